/*
 * Controller whose Hp action only renders the Hp view, with no model.
 */
using System.Web;
using System.Web.Mvc;

namespace WELTALOR.Controllers
{
    public class LaptopsController : Controller
    {
        public ActionResult Hp()
        {
            return View();
        }
    }
}
