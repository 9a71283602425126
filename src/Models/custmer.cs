/*
 * Holds an account record of name, username, email and passwd strings; MetadataType takes these
 * properties' annotations from UserRepo.
 */
namespace WELTALOR.Models
{
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(UserRepo))]
    public class custmer
    {
        public int Id { get; set; }
        public string fname { get; set; }
        public string lname { get; set; }
        public string username { get; set; }
        public string email { get; set; }
        public string passwd { get; set; }
    }
}
