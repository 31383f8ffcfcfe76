/*
 * Keeps a treatment log for a client, keyed by client_id, with actions for the blank form,
 * inserting a record, loading it for editing and updating it in place. The log has sixteen
 * numbered rows. Each row is split across parallel columns: date, sno, region, energy_per_pin,
 * temp, gel, duration, final_temp and initials. Update reads the stored record, overwrites all
 * sixteen rows plus the provider signature from the posted model, saves, and redirects to Edit for
 * the same client. Save and Update catch any exception and report success or failure through
 * TempData, so a database error reaches the user as a message rather than an error page.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace PatientForms.Controllers
{
    public class FormafaceController : Controller
    {
        /// <summary>
        /// Single context for the controller's lifetime, disposed when the controller is disposed.
        /// </summary>
        private MediFormEntities db = new MediFormEntities();
        // GET: Formaface
        public ActionResult Create()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(Formaface b)
        {
            // Wraps the insert so that a failed SaveChanges sets the failure message instead of
            // throwing.
            try
            {
                db.Formafaces.Add(b);
                db.SaveChanges();
                TempData["saveMessage"] = "Record Saved Successfully";
            }
            catch(Exception e)
            {
                TempData["saveMessage"] = "Record not Saved";

            }
            // Returned after both success and failure. Because this is a rendered view and not a
            // redirect, the TempData message is consumed in this request.
            return View("Create");
        }

        public ActionResult Edit(int id)
        {
            // Looks up by client_id, not by a row key. An id with no record gives the view a null
            // model.
            Formaface c = db.Formafaces.Where(x => x.client_id == id).FirstOrDefault();
            return View(c);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Update(Formaface b)
        {
            
             try
                {
                    // The lookup key is the posted client_id, which is not re-assigned below. If
                    // no record matches, f is null and the first assignment throws into the catch.
                    Formaface f = db.Formafaces.Where(x => x.client_id == b.client_id).FirstOrDefault();
                    // Each group has sixteen columns, one per row. Row 5, for instance, is date5,
                    // sno5, region5, energy_per_pin5, temp5, gel5, duration5, final_temp5 and
                    // initials5. That makes 144 row fields in all.
                    f.date1 = b.date1;
                    f.date2 = b.date2;
                    f.date3 = b.date3;
                    f.date4 = b.date4;
                    f.date5 = b.date5;
                    f.date6 = b.date6;
                    f.date7 = b.date7;
                    f.date8 = b.date8;
                    f.date9 = b.date9;
                    f.date10 = b.date10;
                    f.date11 = b.date11;
                    f.date12 = b.date12;
                    f.date13 = b.date13;
                    f.date14 = b.date14;
                    f.date15 = b.date15;
                    f.date16 = b.date16;
                    f.sno1 = b.sno1;
                    f.sno2 = b.sno2;
                    f.sno3 = b.sno3;
                    f.sno4 = b.sno4;
                    f.sno5 = b.sno5;
                    f.sno6 = b.sno6;
                    f.sno7 = b.sno7;
                    f.sno8 = b.sno8;
                    f.sno9 = b.sno9;
                    f.sno10 = b.sno10;
                    f.sno11 = b.sno11;
                    f.sno12 = b.sno12;
                    f.sno13 = b.sno13;
                    f.sno14 = b.sno14;
                    f.sno15 = b.sno15;
                    f.sno16 = b.sno16;
                    f.region1 = b.region1;
                    f.region2 = b.region2;
                    f.region3 = b.region3;
                    f.region4 = b.region4;
                    f.region5 = b.region5;
                    f.region6 = b.region6;
                    f.region7 = b.region7;
                    f.region8 = b.region8;
                    f.region9 = b.region9;
                    f.region10 = b.region10;
                    f.region11 = b.region11;
                    f.region12 = b.region12;
                    f.region13 = b.region13;
                    f.region14 = b.region14;
                    f.region15 = b.region15;
                    f.region16 = b.region16;
                    // A property of Formaface that is not assigned in this block keeps its stored
                    // value, because only these properties are changed on the tracked entity.
                    f.energy_per_pin1 = b.energy_per_pin1;
                    f.energy_per_pin2 = b.energy_per_pin2;
                    f.energy_per_pin3 = b.energy_per_pin3;
                    f.energy_per_pin4 = b.energy_per_pin4;
                    f.energy_per_pin5 = b.energy_per_pin5;
                    f.energy_per_pin6 = b.energy_per_pin6;
                    f.energy_per_pin7 = b.energy_per_pin7;
                    f.energy_per_pin8 = b.energy_per_pin8;
                    f.energy_per_pin9 = b.energy_per_pin9;
                    f.energy_per_pin10 = b.energy_per_pin10;
                    f.energy_per_pin11 = b.energy_per_pin11;
                    f.energy_per_pin12 = b.energy_per_pin12;
                    f.energy_per_pin13 = b.energy_per_pin13;
                    f.energy_per_pin14 = b.energy_per_pin14;
                    f.energy_per_pin15 = b.energy_per_pin15;
                    f.energy_per_pin16 = b.energy_per_pin16;
                    f.temp1 = b.temp1;
                    f.temp2 = b.temp2;
                    f.temp3 = b.temp3;
                    f.temp4 = b.temp4;
                    f.temp5 = b.temp5;
                    f.temp6 = b.temp6;
                    f.temp7 = b.temp7;
                    f.temp8 = b.temp8;
                    f.temp9 = b.temp9;
                    f.temp10 = b.temp10;
                    f.temp11 = b.temp11;
                    f.temp12 = b.temp12;
                    f.temp13 = b.temp13;
                    f.temp14 = b.temp14;
                    f.temp15 = b.temp15;
                    f.temp16 = b.temp16;
                    f.gel1 = b.gel1;
                    f.gel2 = b.gel2;
                    f.gel3 = b.gel3;
                    f.gel4 = b.gel4;
                    f.gel5 = b.gel5;
                    f.gel6 = b.gel6;
                    f.gel7 = b.gel7;
                    f.gel8 = b.gel8;
                    f.gel9 = b.gel9;
                    f.gel10 = b.gel10;
                    f.gel11 = b.gel11;
                    f.gel12 = b.gel12;
                    f.gel13 = b.gel13;
                    f.gel14 = b.gel14;
                    f.gel15 = b.gel15;
                    f.gel16 = b.gel16;
                    f.duration1 = b.duration1;
                    f.duration2 = b.duration2;
                    f.duration3 = b.duration3;
                    f.duration4 = b.duration4;
                    f.duration5 = b.duration5;
                    f.duration6 = b.duration6;
                    f.duration7 = b.duration7;
                    f.duration8 = b.duration8;
                    f.duration9 = b.duration9;
                    f.duration10 = b.duration10;
                    f.duration11 = b.duration11;
                    f.duration12 = b.duration12;
                    f.duration13 = b.duration13;
                    f.duration14 = b.duration14;
                    f.duration15 = b.duration15;
                    f.duration16 = b.duration16;
                    f.final_temp1 = b.final_temp1;
                    f.final_temp2 = b.final_temp2;
                    f.final_temp3 = b.final_temp3;
                    f.final_temp4 = b.final_temp4;
                    f.final_temp5 = b.final_temp5;
                    f.final_temp6 = b.final_temp6;
                    f.final_temp7 = b.final_temp7;
                    f.final_temp8 = b.final_temp8;
                    f.final_temp9 = b.final_temp9;
                    f.final_temp10 = b.final_temp10;
                    f.final_temp11 = b.final_temp11;
                    f.final_temp12 = b.final_temp12;
                    f.final_temp13 = b.final_temp13;
                    f.final_temp14 = b.final_temp14;
                    f.final_temp15 = b.final_temp15;
                    f.final_temp16 = b.final_temp16;
                    f.initials1 = b.initials1;
                    f.initials2 = b.initials2;
                    f.initials3 = b.initials3;
                    f.initials4 = b.initials4;
                    f.initials5 = b.initials5;
                    f.initials6 = b.initials6;
                    f.initials7 = b.initials7;
                    f.initials8 = b.initials8;
                    f.initials9 = b.initials9;
                    f.initials10 = b.initials10;
                    f.initials11 = b.initials11;
                    f.initials12 = b.initials12;
                    f.initials13 = b.initials13;
                    f.initials14 = b.initials14;
                    f.initials15 = b.initials15;
                    f.initials16 = b.initials16;
                    // The one field outside the sixteen-row groups.
                    f.provider_signature = b.provider_signature;
                    // f is tracked, so this writes the assigned values to its row. A failure here
                    // skips the success message.
                    db.SaveChanges();
                    TempData["updateMessage"] = "Record Updated Successfully";
                }
                catch (Exception e)
                {
                    // Covers both the missing record and a save failure, and the exception is
                    // discarded.
                    TempData["updateMessage"] = "Record not Updated...";
                }
                // Always redirects to Edit with the posted client_id. TempData keeps the message
                // for that next request.
                return RedirectToAction("Edit", "Formaface", new { id = b.client_id });
            }

        /// <summary>
        /// Disposes the context together with the controller.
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
