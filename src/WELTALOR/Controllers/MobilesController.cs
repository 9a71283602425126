/*
 * Controller with two actions, Nokia and Samsung, each rendering its same-named view with no
 * model.
 */
using System.Web;
using System.Web.Mvc;

namespace WELTALOR.Controllers
{
    public class MobilesController : Controller
    {
        public ActionResult Nokia()
        {
            return View();
        }
        public ActionResult Samsung()
        {
            return View();
        }
    }
}
