/*
 * Join row linking one user to one medicine through user_id and medicine_reg, both required by the
 * context mapping.
 */
namespace QMProject.Models
{
    public class users_medicine
    {
        public int Id { get; set; }
        public int user_id { get; set; }
        public int medicine_reg { get; set; }
    
        public virtual medicine medicine { get; set; }
        public virtual user user { get; set; }
    }
}
