/*
 * Salt keyed by salt_id with a name, linked to the medicines and salt_class pairings that
 * reference it.
 */
namespace QMProject.Models
{
    using System.Collections.Generic;
    
    public class salt
    {
        public salt()
        {
            // Collections start empty to avoid null checks.
            this.medicines = new HashSet<medicine>();
            this.salt_class = new HashSet<salt_class>();
        }
    
        public int salt_id { get; set; }
        public string salt_name { get; set; }
    
        public virtual ICollection<medicine> medicines { get; set; }
        public virtual ICollection<salt_class> salt_class { get; set; }
    }
}
