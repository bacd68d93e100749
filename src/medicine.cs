/*
 * Medicine keyed by reg_Id, carrying salt_id and class_id for its salt and class. It appears in
 * carts, in store stock through stores_medicine, and in user links.
 */
namespace QMProject.Models
{
    using System;
    using System.Collections.Generic;
    
    public class medicine
    {
        public medicine()
        {
            // Empty collections let a new medicine gain links before it is saved.
            this.Add_cart = new HashSet<Add_cart>();
            this.stores_medicine = new HashSet<stores_medicine>();
            this.users_medicine = new HashSet<users_medicine>();
        }
    
        public int reg_Id { get; set; }
        public string brand_name { get; set; }
        public string company { get; set; }
        /// <summary>
        /// Null potency means no value is recorded.
        /// </summary>
        public Nullable<int> potency { get; set; }
        public int salt_id { get; set; }
        public int class_id { get; set; }
    
        public virtual ICollection<Add_cart> Add_cart { get; set; }
        public virtual @class @class { get; set; }
        public virtual salt salt { get; set; }
        public virtual ICollection<stores_medicine> stores_medicine { get; set; }
        public virtual ICollection<users_medicine> users_medicine { get; set; }
    }
}
