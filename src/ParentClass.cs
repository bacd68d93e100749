/*
 * Holds one slot per entity type, so one list can carry results that mix entity kinds. Slots that
 * are never assigned stay null.
 */
using System.Web;

namespace QMProject.Models
{
    public class ParentClass
    {
        public Add_cart add_cart { get; set; }
        public @class cls { get; set; }
        public medicine med { get; set; }
        public medicine_stores med_store { get; set; }
        public salt slt { get; set; }
        public salt_class slt_cls { get; set; }
        public stores_medicine store_med { get; set; }
        public user usr { get; set; }
        public users_medicine usr_med { get; set; }
    }
}
