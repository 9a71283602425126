/*
 * IUser defines saving a customer; UserRepo implements it by hashing the password and inserting
 * the row through a new context. UserRepo also carries validation-annotated name, email and
 * password properties.
 */
using System.ComponentModel;
using System.Web;
using System.Web.Helpers;
using System.ComponentModel.DataAnnotations;

namespace WELTALOR.Models
{
    public interface IUser
       {
            void save(custmer u);
       }

            public class UserRepo : IUser
            {
                public int Id { get; set; }
                /// <summary>
                /// These attributes give MVC's labels and validation messages when this type is
                /// bound as a model.
                /// </summary>
                [Required(ErrorMessage = "Enter the First name...!!!")]
                [DisplayName("First Name :")]
                public string fname { get; set; }
                [Required(ErrorMessage = "Enter the last name...!!!")]
                [DisplayName("Last Name :")]
                public string lname { get; set; }
                [Required(ErrorMessage = "Enter the Username...!!!")]
                [DisplayName("UserName :")]
                public string username { get; set; }
                [Required]

                [DisplayName("Email")]
                [EmailAddress(ErrorMessage = "Invalid Email")]
                public string email { get; set; }
                [DisplayName("Password :")]
                [Required(ErrorMessage = "Enter the Password...!!!")]
                public string passwd { get; set; }

                public void save(custmer u)
                {
                    // Each call opens its own context, separate from the controllers' contexts.
                    EStoreDBEntities db = new EStoreDBEntities();
                    // The caller's custmer object is changed in place to hold the salted hash,
                    // which LoginUser checks with VerifyHashedPassword; saving the same object
                    // twice would hash the hash.
                    u.passwd = Crypto.HashPassword(u.passwd);
                    db.custmers.Add(u);

                    db.SaveChanges();
                }
            }
    }
