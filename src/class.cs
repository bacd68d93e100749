/*
 * Class entity keyed by class_id with a description, linked to the medicines and salt pairings
 * that reference it.
 */
namespace QMProject.Models
{
    using System.Collections.Generic;
    
    public partial class @class
    {
        public @class()
        {
            // Collections start empty, so links can be added without null checks.
            this.medicines = new HashSet<medicine>();
            this.salt_class = new HashSet<salt_class>();
        }
    
        public int class_id { get; set; }
        public string description { get; set; }
    
        public virtual ICollection<medicine> medicines { get; set; }
        public virtual ICollection<salt_class> salt_class { get; set; }
    }
}
