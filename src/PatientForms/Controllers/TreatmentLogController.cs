/*
 * Answers requests for the treatment log's create action by rendering its default view.
 */
using System.Web;
using System.Web.Mvc;

namespace PatientForms.Controllers
{
    public class TreatmentLogController : Controller
    {
        // GET: TreatmentLog
        public ActionResult create()
        {
            // With no name given, MVC picks the view by the action name.
            return View();
        }


    }
}
