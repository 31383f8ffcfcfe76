/*
 * Records a photofacial intake and consent form for a client, keyed by client_id. Unlike most form
 * controllers that render Create straight from a POST, Save and delete here redirect to Create, so
 * the TempData message is carried into the following GET. Update overwrites the stored record's
 * answers with the posted ones and redirects to Edit for the same client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace PatientForms.Controllers
{
    public class FotoFacialController : Controller
    {
        /// <summary>
        /// Context shared by all actions of this controller instance and disposed in Dispose.
        /// </summary>
        private MediFormEntities db = new MediFormEntities();
        public ActionResult Create()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(FotoFacial foto)
        {
            // No try block, so an insert failure escapes the action instead of setting a message.
            db.FotoFacials.Add(foto);
            db.SaveChanges();
            TempData["saveMessage"] = "Record Saved Successfully";
            // A redirect rather than a rendered view, so refreshing the resulting page does not
            // re-post the form.
            return RedirectToAction("Create");
        }

        //update for fotofacial

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Update(FotoFacial o)
        {
            try
            {
                // These fields are single values, not numbered rows. client_id is the lookup key
                // and is not copied. A null result throws on the next line and is handled by the
                // catch.
                FotoFacial f = db.FotoFacials.Where(x => x.client_id == o.client_id).FirstOrDefault();
                f.client_name = o.client_name;
                f.date = o.date;
                f.eye_color = o.eye_color;
                f.hair_color = o.hair_color;
                f.skin_color = o.skin_color;
                f.freckles_skin = o.freckles_skin;
                f.long_sun_exposure = o.long_sun_exposure;
                f.degree_tan = o.degree_tan;
                f.brown_in_several_hours = o.brown_in_several_hours;
                f.facial_sun_reaction = o.facial_sun_reaction;
                f.last_sun_exposed = o.last_sun_exposed;
                f.exposed_treatment_area = o.exposed_treatment_area;
                f.scores = o.scores;
                f.pakcage_purchased = o.pakcage_purchased;
                f.risks_and_benefits = o.risks_and_benefits;
                f.consent_reviewed = o.consent_reviewed;
                f.signed = o.signed;
                f.post_care_package = o.post_care_package;
                f.given_to_client = o.given_to_client;
                f.client_pre_treated = o.client_pre_treated;
                f.ta_face = o.ta_face;
                f.ta_neck = o.ta_neck;
                f.ta_chest = o.ta_chest;
                f.ta_arms = o.ta_arms;
                f.ta_hands = o.ta_hands;
                f.ta_others = o.ta_others;
                f.assessed = o.assessed;
                f.test_sport_completed = o.test_sport_completed;
                f.first_treatment_seven_days = o.first_treatment_seven_days;
                f.client_question1 = o.client_question1;
                f.client_question2 = o.client_question2;
                f.client_question3 = o.client_question3;
                f.answer1 = o.answer1;
                f.answer2 = o.answer2;
                f.answer3 = o.answer3;
                f.notes = o.notes;
                f.signature = o.signature;
                // Persists the changed properties of the tracked entity f.
                db.SaveChanges();
                TempData["updateMessage"] = "Record Updated Successfully";
            }
            catch (Exception e)
            {
                // The exception is dropped, and only the failure message remains.
                TempData["updateMessage"] = "Record Not Updated...";
            }
            return RedirectToAction("Edit", "FotoFacial", new { id = o.client_id });
        }



        public ActionResult Edit(int id)
        {
            // Names the Edit view explicitly. With no matching client, c is null.
            FotoFacial c = db.FotoFacials.Where(x => x.client_id == id).FirstOrDefault();
            return View("Edit", c);
        }



        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult delete(int id)
        {
            // Deletion also matches on client_id, and returns 404 if there is no record.
            FotoFacial c = db.FotoFacials.Where(x => x.client_id == id).FirstOrDefault();
            if (c == null)
            {
                return HttpNotFound();
            }
            db.FotoFacials.Remove(c);
            db.SaveChanges();
            TempData["saveMessage"] = "Record delted successfully";
            // Redirects so that the TempData message is shown on the Create GET.
            return RedirectToAction("Create");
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
