/*
 * Lists what a signed-in client can do: save a user and search medicines.
 */
using System.Collections.Generic;
using System.Web;

namespace QMProject.Models
{
    public interface IClientLogedIn
    {
        void save(user usr);
        List<ParentClass> search(medicine med, salt slt);
    }
}
