/*
 * Keeps a photofacial RF treatment record for a client, keyed by client_id, holding four numbered
 * treatment visits. Each visit spreads across parallel columns such as dates, sites, device
 * settings, checklist items, comments and provider signatures. Save inserts a posted record and
 * redirects to Create. Update copies all four visits onto the stored record, advances t_day,
 * saves, and redirects to Edit. delete removes the record and renders Create. TempData carries the
 * outcome message of each of these actions.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace PatientForms.Controllers
{
    public class FotoFacialRFController : Controller
    {
        /// <summary>
        /// One context per controller instance. Dispose releases it.
        /// </summary>
        private MediFormEntities db = new MediFormEntities();
        public ActionResult Create()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(FotoFacialRF foto)
        {
            // Catches insert failures so that they become a TempData message.
            try
            {
                db.FotoFacialRFs.Add(foto);
                db.SaveChanges();
                TempData["saveMessage"] = "Record Saved Successfully";
            }
            catch(Exception ex)
            {
                // Writes the exception to the process console before the failure message is set.
                Console.Write(ex);
                TempData["saveMessage"] = "Record not Saved";
            }
            
            // Redirects in both the success and failure cases, so TempData survives into the
            // Create GET.
            return RedirectToAction("Create");
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        //update for fotofacial
        public ActionResult Update(FotoFacialRF foto)
        {
            try
            {
                // If no record has this client_id, f is null and the next assignment throws into
                // the catch. If several do, only the first one returned is changed.
                FotoFacialRF f = db.FotoFacialRFs.Where(x => x.client_id == foto.client_id).FirstOrDefault();
                // The key is re-assigned with the value it was matched on, so it does not change.
                f.client_id = foto.client_id;
                f.client_name = foto.client_name;
                f.skin_type = foto.skin_type;
                // Each numbered group has four columns, one per visit. For example, visit 2 is
                // date2, treatment_site2, energy2, pulse_duration2, total_pulses2, initials2,
                // comments2 and so on.
                f.date1 = foto.date1;
                f.date2 = foto.date2;
                f.date3 = foto.date3;
                f.date4 = foto.date4;
                f.treatment_site1 = foto.treatment_site1;
                f.treatment_site2 = foto.treatment_site2;
                f.treatment_site3 = foto.treatment_site3;
                f.treatment_site4 = foto.treatment_site4;
                f.treatment1 = foto.treatment1;
                f.treatment2 = foto.treatment2;
                f.treatment3 = foto.treatment3;
                f.treatment4 = foto.treatment4;
                f.maintenance_treatment1 = foto.maintenance_treatment1;
                f.maintenance_treatment2 = foto.maintenance_treatment2;
                f.maintenance_treatment3 = foto.maintenance_treatment3;
                f.maintenance_treatment4 = foto.maintenance_treatment4;
                f.prev_concerns1 = foto.prev_concerns1;
                f.prev_concerns2 = foto.prev_concerns2;
                f.prev_concerns3 = foto.prev_concerns3;
                f.prev_concerns4 = foto.prev_concerns4;
                f.med_changes1 = foto.med_changes1;
                f.med_changes2 = foto.med_changes2;
                f.med_changes3 = foto.med_changes3;
                f.med_changes4 = foto.med_changes4;
                f.sun_exposure1 = foto.sun_exposure1;
                f.sun_exposure2 = foto.sun_exposure2;
                f.sun_exposure3 = foto.sun_exposure3;
                f.sun_exposure4 = foto.sun_exposure4;
                f.num_it_applied_by1 = foto.num_it_applied_by1;
                f.num_it_applied_by2 = foto.num_it_applied_by2;
                f.num_it_applied_by3 = foto.num_it_applied_by3;
                f.num_it_applied_by4 = foto.num_it_applied_by4;
                f.eye_protection1 = foto.eye_protection1;
                f.eye_protection2 = foto.eye_protection2;
                f.eye_protection3 = foto.eye_protection3;
                f.eye_protection4 = foto.eye_protection4;
                f.cro_cooler1 = foto.cro_cooler1;
                f.cro_cooler2 = foto.cro_cooler2;
                f.cro_cooler3 = foto.cro_cooler3;
                f.cro_cooler4 = foto.cro_cooler4;
                f.wavelength1 = foto.wavelength1;
                f.wavelength2 = foto.wavelength2;
                f.wavelength3 = foto.wavelength3;
                f.wavelength4 = foto.wavelength4;
                f.skintell_reading1 = foto.skintell_reading1;
                f.skintell_reading2 = foto.skintell_reading2;
                f.skintell_reading3 = foto.skintell_reading3;
                f.skintell_reading4 = foto.skintell_reading4;
                f.energy1 = foto.energy1;
                f.energy2 = foto.energy2;
                f.energy3 = foto.energy3;
                f.energy4 = foto.energy4;
                f.pulse_duration1 = foto.pulse_duration1;
                f.pulse_duration2 = foto.pulse_duration2;
                f.pulse_duration3 = foto.pulse_duration3;
                f.pulse_duration4 = foto.pulse_duration4;
                f.number_of_passes1 = foto.number_of_passes1;
                f.number_of_passes2 = foto.number_of_passes2;
                f.number_of_passes3 = foto.number_of_passes3;
                f.number_of_passes4 = foto.number_of_passes4;
                f.second_pass_tx_site1 = foto.second_pass_tx_site1;
                f.second_pass_tx_site2 = foto.second_pass_tx_site2;
                f.second_pass_tx_site3 = foto.second_pass_tx_site3;
                f.second_pass_tx_site4 = foto.second_pass_tx_site4;
                f.total_pulses1 = foto.total_pulses1;
                f.total_pulses2 = foto.total_pulses2;
                f.total_pulses3 = foto.total_pulses3;
                f.total_pulses4 = foto.total_pulses4;
                f.immediate_post_care1 = foto.immediate_post_care1;
                f.immediate_post_care2 = foto.immediate_post_care2;
                f.immediate_post_care3 = foto.immediate_post_care3;
                f.immediate_post_care4 = foto.immediate_post_care4;
                f.immediate_post_treatment1 = foto.immediate_post_treatment1;
                f.immediate_post_treatment2 = foto.immediate_post_treatment2;
                f.immediate_post_treatment3 = foto.immediate_post_treatment3;
                f.immediate_post_treatment4 = foto.immediate_post_treatment4;
                f.post_instr_sheet_review1 = foto.post_instr_sheet_review1;
                f.post_instr_sheet_review2 = foto.post_instr_sheet_review2;
                f.post_instr_sheet_review3 = foto.post_instr_sheet_review3;
                f.post_instr_sheet_review4 = foto.post_instr_sheet_review4;
                f.given_to_client1 = foto.given_to_client1;
                f.given_to_client2 = foto.given_to_client2;
                f.given_to_client3 = foto.given_to_client3;
                f.given_to_client4 = foto.given_to_client4;
                f.next_appt_booked1 = foto.next_appt_booked1;
                f.next_appt_booked2 = foto.next_appt_booked2;
                f.next_appt_booked3 = foto.next_appt_booked3;
                f.next_appt_booked4 = foto.next_appt_booked4;
                f.treatment_purchased1 = foto.treatment_purchased1;
                f.treatment_purchased2 = foto.treatment_purchased2;
                f.treatment_purchased3 = foto.treatment_purchased3;
                f.treatment_purchased4 = foto.treatment_purchased4;
                f.laser_sign_posted1 = foto.laser_sign_posted1;
                f.laser_sign_posted2 = foto.laser_sign_posted2;
                f.laser_sign_posted3 = foto.laser_sign_posted3;
                f.laser_sign_posted4 = foto.laser_sign_posted4;
                f.extinguisher_in_room1 = foto.extinguisher_in_room1;
                f.extinguisher_in_room2 = foto.extinguisher_in_room2;
                f.extinguisher_in_room3 = foto.extinguisher_in_room3;
                f.extinguisher_in_room4 = foto.extinguisher_in_room4;
                f.see_notes1 = foto.see_notes1;
                f.see_notes2 = foto.see_notes2;
                f.see_notes3 = foto.see_notes3;
                f.see_notes4 = foto.see_notes4;
                f.initials1 = foto.initials1;
                f.initials2 = foto.initials2;
                f.initials3 = foto.initials3;
                f.initials4 = foto.initials4;
                f.comments1 = foto.comments1;
                f.comments2 = foto.comments2;
                f.comments3 = foto.comments3;
                f.comments4 = foto.comments4;
                // Stores one more than the posted value, so posting 2 saves 3. Each successful
                // update advances t_day by one relative to what the form sent.
                f.t_day = foto.t_day +1;
                // One provider signature per visit, matching the four-slot groups above.
                f.provider_signature1 = foto.provider_signature1;
                f.provider_signature2 = foto.provider_signature2;
                f.provider_signature3 = foto.provider_signature3;
                f.provider_signature4 = foto.provider_signature4;

                // Applies all the assignments above to the tracked row. If this throws, t_day is
                // not advanced in the database.
                db.SaveChanges();
                TempData["updateMessage"] = "Record Updated Successfully";
            }
            catch (Exception e)
            {
                // Unlike Save, this catch does not write the exception anywhere.
                TempData["updateMessage"] = "Record Not Updated...";
            }
            // Uses the posted client_id, so the user lands back on the same record's Edit page.
            return RedirectToAction("Edit", "FotoFacialRF", new { id = foto.client_id });
        }


        

        public ActionResult Edit(int id)
        {
            // Renders the Edit view with a null model when the client has no record.
            FotoFacialRF c = db.FotoFacialRFs.Where(x => x.client_id == id).FirstOrDefault();
            return View("Edit", c);
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult delete(int id)
        {
            FotoFacialRF c = db.FotoFacialRFs.Where(x => x.client_id == id).FirstOrDefault();
            // A 404 is returned for an unknown client_id.
            if (c == null)
            {
                return HttpNotFound();
            }
            db.FotoFacialRFs.Remove(c);
            db.SaveChanges();
            TempData["saveMessage"] = "Record deleted successfully";
            // Renders Create within this POST, unlike Save, which redirects to it.
            return View("Create");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the context when MVC disposes the controller.
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
