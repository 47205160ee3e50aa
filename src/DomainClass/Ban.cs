/*
 * A stored record keyed by its Ma string, with Ten and an integer GioiTinh.
 */
using System.ComponentModel.DataAnnotations;

namespace Project_Template_SM22_Csharp.DomainClass
{
    public class Ban
    {
        [Key]
        public string Ma { get; set; }
        public string Ten { get; set; }
        public int GioiTinh { get; set; }
    }
}
