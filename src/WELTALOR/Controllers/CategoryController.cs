/*
 * MVC controller whose Index action only renders the Category view, with no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace WELTALOR.Controllers
{
    public class CategoryController : Controller
    {
        // GET: /Category/
        public ActionResult Index()
        {
            return View();
        }
    }
}
