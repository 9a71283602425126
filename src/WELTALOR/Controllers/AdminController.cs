/*
 * Product administration for the user named admin: it shows admin views, passes product saves,
 * deletes and updates to the injected Iproduct, and reads product lists straight from its own
 * context.
 */
using WELTALOR.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace WELTALOR.Controllers
{
    /// <summary>
    /// Only an authenticated user whose name is exactly admin reaches any action here; everyone
    /// else is refused.
    /// </summary>
    [Authorize(Users = "admin")]
    public class AdminController : Controller
    {

        private Iproduct pro;
        private EStoreDBEntities db = new EStoreDBEntities();
        public AdminController(Iproduct p)
        {
             pro = p;
        }
            public ActionResult adminView()
            {
             return View();
            }
            public ActionResult add()
            {
                     return View();
            }
        public ActionResult viewAll()
        {
            return View(db.Products.ToList());
        }
        public ActionResult Edit()
        {
            return View();
        }
        [HttpPost]
        public ActionResult SaveProduct(Product p)
        {
            // The values of form fields t2 and t3 go to save in that order, after the product.
            string c = Request["t2"];
            string b = Request["t3"];
            HttpPostedFileBase file = null;
            // Each uploaded file is written to ~/Files under its bare file name, so a file with
            // the same name overwrites the earlier one.
            for (int i = 0; i < Request.Files.Count; i++)
            {
                file = Request.Files[i];
                file.SaveAs(Server.MapPath("~/Files/" + Path.GetFileName(file.FileName)));

            }
            // The stored path comes from the last uploaded file only; uploading a.jpg then b.jpg
            // records \Files\b.jpg.
            string str = "\\Files\\" + Path.GetFileName(file.FileName);
                pro.save(p, c, b, str);
            return RedirectToAction("adminView");
            
        }
        public ActionResult Delete(int id)
        {
            pro.delete(id);
            return RedirectToAction("viewAll");
        }
        public ActionResult UpdateMenu(int id)
        {
            Product p = pro.edit(id);
            return View(p);
        }
        public ActionResult UpdateProduct(Product product)
        {
            // The category and brand come from the Category and Brand form fields, not from the
            // bound product.
            string c = Request["Category"];
            string b = Request["Brand"];
            pro.updateConfirm(product,c,b);
            return RedirectToAction("adminView");


        }
        public ActionResult search()
        {
            ViewBag.MyMessageToUsers = "Hello from me.";
            ViewBag.AnswerText = "Your answer goes here.";
             return View();
        }
        public JsonResult CheckproductRange()
        {
            // First throws InvalidOperationException when no product has that exact title; the
            // JSON returned is the second product found.
            Product lm = db.Products.First(x => x.Title.Equals("Lumia 620"));
            List<int> ids = new List<int>();
            ids.Add(lm.Id);
            lm = db.Products.First(x => x.Title.Equals("Nokia Lumia 530"));
            ids.Add(lm.Id);

            return Json(lm, JsonRequestBehavior.AllowGet);
        }
    }
}
