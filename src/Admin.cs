/*
 * Gives an admin views of the medicine, store and user tables. Each search matches one field by
 * equality, and each get method lists a whole table. Every method opens and disposes its own
 * QuickMedicineEntities, so rows are loaded with ToList before they are wrapped in ParentClass.
 * Saving a user is passed on to ClientLogOut.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace QMProject.Models
{
    public class Admin: IAdmin
    {
        public void save(user usr)
        {
            // Goes through a new ClientLogOut, so a user saved by an admin takes the same path as
            // one saved by a client.
            new ClientLogOut().save(usr);
        }

        public List<ParentClass> searchMedicines(medicine med)
        {
            using (var qm = new QuickMedicineEntities())
            {
                // The first ToList runs the query while the context is still open, and the
                // wrapping then happens in memory. A brand name with no match gives an empty list.
                return qm.medicines.Where(x => x.brand_name == med.brand_name).ToList().Select(x => new ParentClass { med = x }).ToList();
            }
        }

        public List<ParentClass> searchStores(medicine_stores store)
        {
            using (var qm = new QuickMedicineEntities())
            {
                // Only med_store is set on each result; the med and usr members stay unset.
                return qm.medicine_stores.Where(x => x.name == store.name).ToList().Select(x => new ParentClass { med_store = x }).ToList();
            }
        }

        public List<ParentClass> searchUsers(user usr)
        {
            using (var qm = new QuickMedicineEntities())
            {
                return qm.users.Where(x => x.user_name == usr.user_name).ToList().Select(x => new ParentClass { usr = x }).ToList();
            }
        }

        public List<ParentClass> getMed()
        {
            using (var qm = new QuickMedicineEntities())
            {
                // This returns an empty list when the table has no rows.
                return qm.medicines.ToList().Select(x => new ParentClass { med = x }).ToList();
            }
        }

        public List<ParentClass> getStore()
        {
            using (var qm = new QuickMedicineEntities())
            {
                return qm.medicine_stores.ToList().Select(x => new ParentClass { med_store = x }).ToList();
            }
        }

        public List<ParentClass> getUser()
        {
            using (var qm = new QuickMedicineEntities())
            {
                return qm.users.ToList().Select(x => new ParentClass { usr = x }).ToList();
            }
        }
    }
}
