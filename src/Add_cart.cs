/*
 * Holds one cart entry that links a user, a medicine and a store by their ids, with a navigation
 * property to each.
 */
namespace QMProject.Models
{
    public class Add_cart
    {
        public int Id { get; set; }
        public int user_id { get; set; }
        public int medicine_reg { get; set; }
        public int store_id { get; set; }
    
        public virtual medicine medicine { get; set; }
        public virtual medicine_stores medicine_stores { get; set; }
        public virtual user user { get; set; }
    }
}
