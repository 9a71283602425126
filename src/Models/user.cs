/*
 * Holds a user record: an integer Id, a name and a password string.
 */
namespace WELTALOR.Models
{
    public class user
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string password { get; set; }
    }
}
