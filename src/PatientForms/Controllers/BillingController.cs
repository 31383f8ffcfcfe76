/*
 * Lets staff create and edit Billing records through one entity context held per controller
 * instance. Create shows an empty form. Save adds the posted Billing and renders the Create view
 * again with a result message in TempData. Edit loads the first Billing whose patient_id matches
 * the id. Update copies the posted fields onto that stored row, saves it and redirects back to
 * Edit, so TempData carries the message across the redirect.
 */
namespace PatientForms.Controllers
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    
    public partial class BillingController : Controller
    {
        /// <summary>
        /// Lives as long as the controller and is released in Dispose, so each action here uses the
        /// same context.
        /// </summary>
        private MediFormEntities db = new MediFormEntities();

        public ActionResult Create()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(Billing b)
        {
            try
            {
                // Any exception from Add or SaveChanges ends in the catch below and only changes
                // the message the view shows.
                db.Billings.Add(b);
                db.SaveChanges();
                TempData["saveMessage"] = "Record Saved Successfully";
            }
            catch (Exception e)
            {
                TempData["saveMessage"] = "Record not Saved";
            }

            return View("Create");
        }

        public ActionResult Edit(int id)
        {
            // FirstOrDefault yields null when no row has this patient_id, and the view then gets a
            // null model.
            Billing records = db.Billings.Where((x) => x.patient_id == id).FirstOrDefault();
            return View(records);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Update(Billing b)
        {
            try
            {
                // If no row matches, n is null and the first assignment throws, which the catch
                // turns into the "not Updated" message. Properties not copied below, including
                // patient_id, keep their stored values.
                Billing n = db.Billings.Where((x) => x.patient_id == b.patient_id).FirstOrDefault();
                n.patient_name = b.patient_name;
                n.consult = b.consult;
                n.retention = b.retention;
                n.csr = b.csr;
                n.appointment = b.appointment;
                n.ps1 = b.ps1;
                n.ps2 = b.ps2;
                n.ps3 = b.ps3;
                n.ntr = b.ntr;
                n.pre_photos = b.pre_photos;
                n.retail1 = b.retail1;
                n.retail2 = b.retail2;
                n.retail3 = b.retail3;
                n.retail4 = b.retail4;
                n.coupon = b.coupon;
                n.price = b.price;
                n.comments = b.comments;
                n.provider_signature = b.provider_signature;

                db.SaveChanges();
                TempData["updateMessage"] = "Record Updated Successfully";
            }
            catch(Exception e)
            {
                TempData["updateMessage"] = "Record not Updated...";
            }
            // Uses the posted patient_id, so the redirect goes back to the same record whether or
            // not the save worked.
            return RedirectToAction("Edit", "Billing", new { id = b.patient_id });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
