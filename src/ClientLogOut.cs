/*
 * Implements the signed-out and signed-in client operations on the QuickMedicineEntities context:
 * registering a user, matching credentials, checking whether a user name is free, and finding the
 * stores that stock a medicine by brand name. Each method opens its own context in a using block
 * and disposes it before returning. No state is shared between calls, and returned entities are no
 * longer tracked by a live context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace QMProject.Models
{
    public class ClientLogOut: IClientLogedOut, IClientLogedIn
    {
        public void save(user usr)
        {
            using(var qm = new QuickMedicineEntities())
            {
                // Add only stages the insert; SaveChanges writes it and fills the generated key
                // before the context is disposed.
                qm.users.Add(usr);
                qm.SaveChanges();
            }
        }

        public List<user> login(user usr)
        {
            using(var qm = new QuickMedicineEntities())
            {
                // Every user whose name and password both match is returned, so an empty list
                // means no match.
                return qm.users.Where(x => x.user_name == usr.user_name && x.password == usr.password).ToList();
            }
        }

        /// <summary>
        /// An empty list comes back when brand_name is null or empty, or when no medicine has that
        /// name. Otherwise only the first matching medicine is used. Each of its stores_medicine
        /// links yields one row with only med_store set, so a store linked twice appears twice.
        /// </summary>
        public List<ParentClass> search(medicine med, salt slt)
        {
            List<ParentClass> list_par_med_stores = new List<ParentClass>();
            using (var qm = new QuickMedicineEntities())
            {
                List<stores_medicine> list_stores_med = null;
                if(med.brand_name != null && med.brand_name != "")
                {
                    medicine found_med = qm.medicines.Where(x => x.brand_name == med.brand_name).FirstOrDefault();
                    if(found_med != null)
                    {
                        // The link collection is read here, while the context is still open.
                        list_stores_med = found_med.stores_medicine.ToList();
                    }
                }
                if(list_stores_med != null)
                {
                    for(int i=0; i<list_stores_med.Count; i++)
                    {
                        ParentClass med_stores = new ParentClass();
                        med_stores.med_store = qm.medicine_stores.Find(list_stores_med[i].store_id);
                        list_par_med_stores.Add(med_stores);
                    }
                }
            }
            return list_par_med_stores;
        }
        public bool checkUserName(user usr)
        {
            using (var qm = new QuickMedicineEntities())
            {
                List<user> user = qm.users.Where(x => x.user_name == usr.user_name).ToList();
                if (user.Count == 0)
                {
                    // True means no user has this name yet, so it is free to register.
                    return true;
                }
                return false;
                
            }
        }
    }
}
