/*
 * Lists what an administrator-side class must provide: saving users, searching and listing
 * medicines, stores and users, all returned as ParentClass rows.
 */
using System.Collections.Generic;
using System.Web;

namespace QMProject.Models
{
    public interface IAdmin
    {
        void save(user usr);
        List<ParentClass> searchMedicines(medicine med);
        List<ParentClass> searchStores(medicine_stores store);
        List<ParentClass> searchUsers(user usr);
        List<ParentClass> getMed();
        List<ParentClass> getStore();
        List<ParentClass> getUser();
    }
}
