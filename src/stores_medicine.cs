/*
 * Join row recording that one store stocks one medicine; search reads its store_id.
 */
namespace QMProject.Models
{
    public class stores_medicine
    {
        public int Id { get; set; }
        public int medicine_reg { get; set; }
        public int store_id { get; set; }
    
        public virtual medicine medicine { get; set; }
        public virtual medicine_stores medicine_stores { get; set; }
    }
}
