/*
 * Stores one cervical treatment form per patient through an Entity Framework context and lets
 * staff create, edit, update and delete it. Create shows the empty form, Save inserts the posted
 * model, Edit loads a record by patient_id, Update copies the posted fields onto that record and
 * redirects back to Edit, and delete removes it. Save, Update and delete report their outcome
 * through TempData. The view they return or the redirect they issue shows that message on the next
 * page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace PatientForms.Controllers
{
    public class CervicalController : Controller
    {
        /// <summary>
        /// One context per controller instance, shared by every action of the request and released
        /// in Dispose.
        /// </summary>
        private MediFormEntities db = new MediFormEntities();
        public ActionResult Create()
        {
            
            return View();
        }

        //save data

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(Cervical cervical)
        {
            // The parameter is filled by model binding from the posted form fields. There is no
            // try block here, so a database error during SaveChanges propagates out of the action.
            db.Cervicals.Add(cervical);
            db.SaveChanges();
            TempData["saveMessage"] = "Record Saved Successfully";
            // The Create view is rendered within this POST rather than by a redirect, so the
            // TempData message is read in the same request.
            return View("Create");
            
        }


       //update records
       [HttpPost]
       [ValidateAntiForgeryToken]
       public ActionResult Update(Cervical c)
        {
            try
            {
                // Where several rows share the id, only the first one returned is updated. If none
                // matches, cv is null and the next line throws, which the catch below turns into
                // the failure message.
                Cervical cv = db.Cervicals.Where(x => x.patient_id == c.patient_id).FirstOrDefault();
                // The key is re-assigned with the value it was matched on, so it does not change.
                cv.patient_id = c.patient_id;
                cv.patient_name = c.patient_name;
                cv.patient_img1 = c.patient_img1;
                cv.patient_img2 = c.patient_img2;
                cv.date1 = c.date1;
                cv.date2 = c.date2;
                cv.date3 = c.date3;
                cv.date4 = c.date4;
                cv.date5 = c.date5;
                cv.area1 = c.area1;
                cv.area2 = c.area2;
                cv.area3 = c.area3;
                cv.area4 = c.area4;
                cv.area5 = c.area5;
                cv.product1 = c.product1;
                cv.product2 = c.product2;
                cv.product3 = c.product3;
                cv.product4 = c.product4;
                cv.product5 = c.product5;
                cv.amount1 = c.amount1;
                cv.amount2 = c.amount2;
                cv.amount3 = c.amount3;
                cv.amount4 = c.amount4;
                cv.amount5 = c.amount5;
                cv.lot1 = c.lot1;
                cv.lot2 = c.lot2;
                cv.lot3 = c.lot3;
                cv.lot4 = c.lot4;
                cv.lot5 = c.lot5;
                cv.pregnant = c.pregnant;
                cv.products_in_10_days = c.products_in_10_days;
                cv.first_treatment = c.first_treatment;
                cv.pictures_taken = c.pictures_taken;
                cv.num_it_applied = c.num_it_applied;
                cv.num_it_applied_areas = c.num_it_applied_areas;
                cv.cyro_used = c.cyro_used;
                cv.cyro_used_areas = c.cyro_used_areas;
                cv.prone_to_cold = c.prone_to_cold;
                cv.vertex_given = c.vertex_given;
                cv.C25g_cannula_used_for = c.C25g_cannula_used_for;
                cv.C22g_cannula_used_for = c.C22g_cannula_used_for;
                cv.needles_used_for = c.needles_used_for;
                cv.filters = c.filters;
                cv.cold_pack_applied = c.cold_pack_applied;
                cv.procedure_tolerated = c.procedure_tolerated;
                cv.post_treatment_reviewed = c.post_treatment_reviewed;
                cv.given_to_patient = c.given_to_patient;
                cv.notes = c.notes;
                cv.Signature = c.Signature;
                // cv is tracked by the context, so the property assignments above become an UPDATE
                // of that row here.
                db.SaveChanges();
                TempData["updateMessage"] = "Record Updated Successfully";


            }
            catch(Exception e)
            {
                // Any exception lands here, including the null lookup and a failed SaveChanges.
                // The exception itself is discarded.
                TempData["updateMessage"] = "Record not Updated...";
            }
            // Redirects to the Edit page for the posted id whether or not the update succeeded,
            // and TempData carries the message across the redirect.
            return RedirectToAction("Edit", "Cervical", new { id = c.patient_id });
        }


       //edit

        public ActionResult Edit(int id)
        {
            // For an unknown id, c is null and the Edit view receives a null model.
            Cervical c = db.Cervicals.Where(x => x.patient_id == id).FirstOrDefault();
            return View(c);
        }


        //delete

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult delete(int id)
        {
            Cervical c = db.Cervicals.Where(x => x.patient_id == id).FirstOrDefault();
            // A missing id yields a 404 instead of an exception from Remove.
            if (c == null)
            {
                return HttpNotFound();
            }
            db.Cervicals.Remove(c);
            db.SaveChanges();
            TempData["saveMessage"] = "Record delted successfully";
            return View("Create");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the context's database resources when MVC disposes the controller.
                db.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
