/*
 * Account and profile record keyed by Id. Login matches user_name and password, and checkUserName
 * looks for an existing user_name.
 */
namespace QMProject.Models
{
    using System.Collections.Generic;
    
    public class user
    {
        public user()
        {
            // Empty collections let a new user gain cart and medicine links before saving.
            this.Add_cart = new HashSet<Add_cart>();
            this.users_medicine = new HashSet<users_medicine>();
        }
    
        public int Id { get; set; }
        public string user_name { get; set; }
        public string password { get; set; }
        /// <summary>
        /// category and status are plain strings; nothing here limits their values.
        /// </summary>
        public string category { get; set; }
        public string status { get; set; }
        public string Name { get; set; }
        public string street { get; set; }
        public string town { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string country { get; set; }
        public string cell { get; set; }
        public string email { get; set; }
        public string house { get; set; }
        public byte[] image { get; set; }
        public string image_add { get; set; }
    
        public virtual ICollection<Add_cart> Add_cart { get; set; }
        public virtual ICollection<users_medicine> users_medicine { get; set; }
    }
}
