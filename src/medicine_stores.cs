/*
 * Medicine store keyed by id, holding licence, address and contact fields and an image kept both
 * as bytes and as image_add text. It is linked to stock rows and cart rows.
 */
namespace QMProject.Models
{
    using System;
    using System.Collections.Generic;
    
    public class medicine_stores
    {
        public medicine_stores()
        {
            // Empty collections let links be added before saving.
            this.Add_cart = new HashSet<Add_cart>();
            this.stores_medicine = new HashSet<stores_medicine>();
        }
    
        public int id { get; set; }
        /// <summary>
        /// license_no is nullable, so a store may have none.
        /// </summary>
        public Nullable<int> license_no { get; set; }
        public string name { get; set; }
        public string market { get; set; }
        public string town { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string country { get; set; }
        public string email { get; set; }
        public byte[] cell { get; set; }
        public byte[] image { get; set; }
        public string image_add { get; set; }
    
        public virtual ICollection<Add_cart> Add_cart { get; set; }
        public virtual ICollection<stores_medicine> stores_medicine { get; set; }
    }
}
