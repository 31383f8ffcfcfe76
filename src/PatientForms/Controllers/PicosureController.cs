/*
 * Serves a clinic treatment form that is stored as one row per client id: a blank entry form,
 * saving a new row, loading a row for editing, updating it and deleting it. Every action works
 * through a single data context held in a field, which Dispose releases. Save and Update put a
 * status message in TempData and then redirect, so the next GET request (Create or Edit) can show
 * it. Update loads the stored row and copies each submitted field onto it, rather than attaching
 * the posted object, and then saves that row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using PatientForms;

namespace PatientForms.Controllers
{
    public class PicosureController : Controller
    {
        /// <summary>
        /// Renders the default view with no model.
        /// </summary>
        public ActionResult Index()
        {

            return View();
        }
        /// <summary>
        /// Renders the empty entry form; Save redirects here and delete renders this view too.
        /// </summary>
        public ActionResult Create()
        {
  
            return View();
        }


        /// <summary>
        /// One context per controller instance, shared by every action below and released in
        /// Dispose.
        /// </summary>
        MediFormEntities db = new MediFormEntities();
        /// <summary>
        /// The model binder fills the entity from the posted form, and the anti-forgery token must
        /// match. If Add or SaveChanges throws for any reason, the error message replaces the
        /// success message and no row is kept.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(Picosure picosure)
        {
            try
            {
                db.Picosures.Add(picosure);
                db.SaveChanges();
                TempData["saveMessage"] = "Record Saved Successfully";

            }
            catch (System.Exception ex)
            {
                TempData["saveMessage"] = "Error Saving Record";
            }

            // Redirecting rather than rendering means a browser refresh does not post the form
            // again; TempData lasts across this one redirect.
            return RedirectToAction("Create");
        }

        public ActionResult Edit(int id)
        {

            // FirstOrDefault takes the first row with this client id, or null when there is none,
            // and a null model is passed to the view unchanged.
            var data = db.Picosures.Where(x => x.client_id == id).FirstOrDefault();
            return View("Edit", data);
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Update(Picosure picosure)
        {

            try
            {
                // If no row matches, data is null and the next assignment throws; the catch turns
                // that into "Record Not Updated".
                var data = db.Picosures.Where(x => x.client_id == picosure.client_id).FirstOrDefault();
                // The stored value is the submitted one plus one, so a form posting 2 saves 3 and
                // the next edit shows 3.
                data.t_day = picosure.t_day + 1;
                data.client_name = picosure.client_name;
                data.skin_type = picosure.skin_type;
                data.pre_photo_taken = picosure.pre_photo_taken;
                data.post_photo_taken = picosure.post_photo_taken;
                data.date1 = picosure.date1;
                data.date2 = picosure.date2;
                data.date3 = picosure.date3;
                data.treatment_site1 = picosure.treatment_site1;
                data.treatment_site2 = picosure.treatment_site2;
                data.treatment_site3 = picosure.treatment_site3;
                data.treatment1 = picosure.treatment1;
                data.treatment2 = picosure.treatment2;
                data.treatment3 = picosure.treatment3;
                data.medication_changes1 = picosure.medication_changes1;
                data.medication_changes2 = picosure.medication_changes2;
                data.medication_changes3 = picosure.medication_changes3;
                data.sun_exposure1 = picosure.sun_exposure1;
                data.sun_exposure2 = picosure.sun_exposure2;
                data.sun_exposure3 = picosure.sun_exposure3;
                data.eye_protection1 = picosure.eye_protection1;
                data.eye_protection2 = picosure.eye_protection2;
                data.eye_protection3 = picosure.eye_protection3;
                data.cryo_cooler1 = picosure.cryo_cooler1;
                data.cryo_cooler2 = picosure.cryo_cooler2;
                data.cryo_cooler3 = picosure.cryo_cooler3;
                data.anesthetic_type_and_amount1 = picosure.anesthetic_type_and_amount1;
                data.anesthetic_type_and_amount2 = picosure.anesthetic_type_and_amount2;
                data.anesthetic_type_and_amount3 = picosure.anesthetic_type_and_amount3;
                data.laser_and_wavelength1 = picosure.laser_and_wavelength1;
                data.laser_and_wavelength2 = picosure.laser_and_wavelength2;
                data.laser_and_wavelength3 = picosure.laser_and_wavelength3;
                data.spot_size1 = picosure.spot_size1;
                data.spot_size2 = picosure.spot_size2;
                data.spot_size3 = picosure.spot_size3;
                data.fluence1 = picosure.fluence1;
                data.fluence2 = picosure.fluence2;
                data.fluence3 = picosure.fluence3;
                data.hertz1 = picosure.hertz1;
                data.hertz2 = picosure.hertz2;
                data.hertz3 = picosure.hertz3;
                data.focus_lens_array1 = picosure.focus_lens_array1;
                data.focus_lens_array2 = picosure.focus_lens_array2;
                data.focus_lens_array3 = picosure.focus_lens_array3;
                data.zoom_lens1 = picosure.zoom_lens1;
                data.zoom_lens2 = picosure.zoom_lens2;
                data.zoom_lens3 = picosure.zoom_lens3;
                data.number_of_pulses1 = picosure.number_of_pulses1;
                data.number_of_pulses2 = picosure.number_of_pulses2;
                data.number_of_pulses3 = picosure.number_of_pulses3;
                data.erythema1 = picosure.erythema1;
                data.erythema2 = picosure.erythema2;
                data.erythema3 = picosure.erythema3;
                data.frosting1 = picosure.frosting1;
                data.frostring2 = picosure.frostring2;
                data.frostring3 = picosure.frostring3;
                data.tattoo_dressing1 = picosure.tattoo_dressing1;
                data.tattoo_dressing2 = picosure.tattoo_dressing2;
                data.tattoo_dressing3 = picosure.tattoo_dressing3;
                data.progress_photos_taken1 = picosure.progress_photos_taken1;
                data.progress_photos_taken2 = picosure.progress_photos_taken2;
                data.progress_photos_taken3 = picosure.progress_photos_taken3;
                data.post_treatment_sheet_reviewd1 = picosure.post_treatment_sheet_reviewd1;
                data.post_treatment_sheet_reviewd2 = picosure.post_treatment_sheet_reviewd2;
                data.post_treatment_sheet_reviewd3 = picosure.post_treatment_sheet_reviewd3;
                data.comments1 = picosure.comments1;
                data.comments2 = picosure.comments2;
                data.comments3 = picosure.comments3;
                data.provider_signature1 = picosure.provider_signature1;
                data.provider_signature2 = picosure.provider_signature2;
                data.provider_signature3 = picosure.provider_signature3;
                // Only this call writes to the store, so an exception in the assignments above
                // means none of them is saved.
                db.SaveChanges();
                TempData["updateMessage"] = "Record Updated Successfully";
            }
            catch (System.Exception ex)
            {
                TempData["updateMessage"] = "Record Not Updated";
            }

            // Redirects to Edit with the same client id, so Edit reloads the row from the store
            // and can show updateMessage.
            return RedirectToAction("Edit", "Picosure", new { id = picosure.client_id });
        }

        /// <summary>
        /// Removes the first row with this client id, or returns 404 if there is none. There is no
        /// try block, so an exception from SaveChanges reaches the caller.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult delete(int id)
        {
            var data = db.Picosures.Where(x => x.client_id == id).FirstOrDefault();
            if (data == null)
            {
                return HttpNotFound();
            }
            db.Picosures.Remove(data);
            db.SaveChanges();
            // Uses the same TempData key as Save, so the Create view displays it the same way.
            TempData["saveMessage"] = "Record delted successfully";
            // Renders the Create view directly with no redirect, so the browser stays on the
            // delete URL.
            return View("Create");


        }

        /// <summary>
        /// The context is released only when disposing is true, meaning Dispose was called directly
        /// and not from a finalizer; the base class then releases its own resources.
        /// </summary>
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
