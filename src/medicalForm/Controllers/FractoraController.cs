using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace PatientForms.Controllers
{
    public class FractoraController : Controller
    {
        private MediFormEntities db = new MediFormEntities();
        // GET: Fractora
        public ActionResult Create()
        {
            return View();
        }
        public ActionResult Save(Fractora f)
        {
            try
            {
                db.Fractoras.Add(f);
                db.SaveChanges();
                TempData["saveMessage"] = "Record Saved Successfully";
            }
            catch(Exception e)
            {
                TempData["saveMessage"] = "Record Not Saved...";

            }
            return View("Create");
        }


        public ActionResult Edit(int id)
        {
            Fractora c = db.Fractoras.Where(x => x.patient_id == id).FirstOrDefault();
            return View(c);
        }


        public ActionResult Update(Fractora f)
        {
            try
            {

                TempData["updateMessage"] = "Record Updated Successfully";
            }
            catch (Exception e)
            {
                TempData["updateMessage"] = "Record Updated...";
            }
            return RedirectToAction("Edit", "Fractora", new { id = f.patient_id });
        }
    }
}
