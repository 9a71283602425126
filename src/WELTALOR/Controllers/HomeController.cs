using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WELTALOR.Models;
using System.Data.SqlClient;

namespace WELTALOR.Controllers
{
    public class HomeController : Controller
    {
       IUser user;
        Iproduct pro;
        EStoreDBEntities13 db = new EStoreDBEntities13();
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
            
            if (ModelState.IsValid)
            { 
                user.save(c);
                return RedirectToAction("Index");
            }
            return RedirectToAction("Register");
           
        }
        public ActionResult LoginUser(user u)
        {
            bool status= db.users.Any(x => x.name == u.name && x.password == u.password);
            if (status == true)
                return RedirectToAction("Index");
            else
                return RedirectToAction("Login");
        }
        public ActionResult search(int PriceRange)
        {
            ViewBag.Range = PriceRange;
            return View();
        }
        public JsonResult CheckproductRange(int Range)
        {
            
         return Json(pro.getList(Range),JsonRequestBehavior.AllowGet);
        }

      
    }
}
