/*
 * Public storefront pages, customer registration, login and a price search. Saving a customer goes
 * through the injected IUser and price lists come from the injected Iproduct, while username
 * checks and login read custmer rows directly from the context.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Security;
using WELTALOR.Models;
using System.Data.SqlClient;

namespace WELTALOR.Controllers
{
    public class HomeController : Controller
    {
       IUser user;
        Iproduct pro;
        EStoreDBEntities db = new EStoreDBEntities();
        public HomeController(IUser u, Iproduct p)
            {
            user = u;
            pro = p;
            }

       
        public ActionResult Index()
        {
             return View();
               
        }
        public ActionResult Register()
        {
                 return View();
        }
        public ActionResult Login()
        {
              return View();
        }
        public JsonResult CheckUserName()
        {
            // The name to check comes from the request value abc; the JSON result is true when a
            // customer already has that username.
            string userName = Request["abc"];
            Boolean output = db.custmers.Any(x => x.username.Equals(userName));
            return Json(output, JsonRequestBehavior.AllowGet);


        }
        public ActionResult Aboutus()
            {
            
                    return View();
            }
        public ActionResult Contact()
        {
                return View();
        }
        public ActionResult signup(custmer c)
        {
            
            // A customer is saved only when binding validation passes and the username is unused;
            // otherwise the user goes back to Register with no message.
            if (ModelState.IsValid && !db.custmers.Any(x => x.username == c.username))
            { 
                user.save(c);
                return RedirectToAction("Index");
            }
            return RedirectToAction("Register");
           
        }
        public ActionResult LoginUser(user u)
        {
            // ToList loads the matching customers first because the hash check cannot run in SQL;
            // a null password becomes an empty string, since VerifyHashedPassword rejects null.
            bool status= db.custmers.Where(x => x.username == u.name).ToList().Any(x => Crypto.VerifyHashedPassword(x.passwd, u.password ?? ""));
            if (status == true)
            {
                // A non-persistent cookie, so the login ends when the browser session does.
                FormsAuthentication.SetAuthCookie(u.name, false);
                return RedirectToAction("Index");
            }
            else
                return RedirectToAction("Login");
        }
        public ActionResult search(int PriceRange)
        {
            // The price range goes to the view through ViewBag; the view gets no model.
            ViewBag.Range = PriceRange;
            return View();
        }
        public JsonResult CheckproductRange(int Range)
        {
            
         // Whatever getList returns for the range is sent as JSON, and GET requests are allowed.
         return Json(pro.getList(Range),JsonRequestBehavior.AllowGet);
        }

      
    }
}
