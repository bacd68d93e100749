/*
 * Lists what a signed-out client can do: register, look up credentials, search medicines and check
 * user-name availability.
 */
using System.Collections.Generic;
using System.Web;

namespace QMProject.Models
{
    public interface IClientLogedOut
    {
        void save(user usr);
        List<user> login(user usr);
        List<ParentClass> search(medicine med, salt slt);
        bool checkUserName(user usr);
    }
}
