/*
 * Join row pairing one salt with one class through their ids.
 */
namespace QMProject.Models
{
    public class salt_class
    {
        public int id { get; set; }
        public int salt_id { get; set; }
        public int class_id { get; set; }
    
        public virtual @class @class { get; set; }
        public virtual salt salt { get; set; }
    }
}
