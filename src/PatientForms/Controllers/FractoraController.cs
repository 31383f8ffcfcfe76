/*
 * Manages a Fractora treatment record per patient, keyed by patient_id, with actions to show the
 * blank form, insert, load for editing and update. The record tracks fourteen numbered treatment
 * rows across parallel column groups such as date, loc, length, FTT, coup, initials and FE. It
 * also carries a second run of coup columns and single fields for a picture and the provider
 * signature. Save and Update both catch any exception and turn the outcome into a TempData
 * message. Update then redirects to Edit for the same patient whether or not the update succeeded.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace PatientForms.Controllers
{
    public class FractoraController : Controller
    {
        /// <summary>
        /// Context for this controller instance, disposed in Dispose.
        /// </summary>
        private MediFormEntities db = new MediFormEntities();
        // GET: Fractora
        public ActionResult Create()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(Fractora f)
        {
            // A failed insert is caught and reported through TempData instead of raising an error
            // page.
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
            // Rendered directly, so the message is read in this request.
            return View("Create");
        }


        public ActionResult Edit(int id)
        {
            // An unknown patient_id leaves c null, and the view receives no model.
            Fractora c = db.Fractoras.Where(x => x.patient_id == id).FirstOrDefault();
            return View(c);
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Update(Fractora f)
        {
            try
            {
                // If nothing matches, fr is null and the first assignment throws into the catch.
                // Otherwise the first matching row is the one changed.
                Fractora fr = db.Fractoras.Where(x => x.patient_id == f.patient_id).FirstOrDefault();
                fr.patient_id = f.patient_id;
                fr.patient_name = f.patient_name;
                // date is a separate field copied alongside the numbered dates. The order of these
                // assignments does not matter because each one sets an independent property.
                fr.date1 = f.date1;
                fr.date2 = f.date2;
                fr.date3 = f.date3;
                fr.date4 = f.date4;
                fr.date5 = f.date5;
                fr.date6 = f.date6;
                fr.date7 = f.date7;
                fr.date8 = f.date8;
                fr.date = f.date;
                fr.date9 = f.date9;
                fr.date10 = f.date10;
                fr.date11 = f.date11;
                fr.date12 = f.date12;
                fr.date13 = f.date13;
                fr.date14 = f.date14;
                fr.loc1 = f.loc1;
                fr.loc2 = f.loc2;
                fr.loc3 = f.loc3;
                fr.loc4 = f.loc4;
                fr.loc5 = f.loc5;
                fr.loc6 = f.loc6;
                fr.loc7 = f.loc7;
                fr.loc8 = f.loc8;
                fr.loc9 = f.loc9;
                fr.loc10 = f.loc10;
                fr.loc11 = f.loc11;
                fr.loc12 = f.loc12;
                fr.loc13 = f.loc13;
                fr.loc14 = f.loc14;
                fr.length1 = f.length1;
                fr.length2 = f.length2;
                fr.length3 = f.length3;
                fr.length4 = f.length4;
                fr.length5 = f.length5;
                fr.length6 = f.length6;
                fr.length7 = f.length7;
                fr.length8 = f.length8;
                fr.length9 = f.length9;
                fr.length10 = f.length10;
                fr.length11 = f.length11;
                fr.length12 = f.length12;
                fr.length13 = f.length13;
                fr.length14 = f.length14;
                // FTT, like loc, length, initials and FE, has one column per row for rows 1 to 14.
                // Row 7, for instance, is date7, loc7, length7, FTT7, coup7, initials7 and FE7.
                fr.FTT1 = f.FTT1;
                fr.FTT2 = f.FTT2;
                fr.FTT3 = f.FTT3;
                fr.FTT4 = f.FTT4;
                fr.FTT5 = f.FTT5;
                fr.FTT6 = f.FTT6;
                fr.FTT7 = f.FTT7;
                fr.FTT8 = f.FTT8;
                fr.FTT9 = f.FTT9;
                fr.FTT10 = f.FTT10;
                fr.FTT11 = f.FTT11;
                fr.FTT12 = f.FTT12;
                fr.FTT13 = f.FTT13;
                fr.FTT14 = f.FTT14;
                fr.coup1 = f.coup1;
                fr.coup2 = f.coup2;
                fr.coup3 = f.coup3;
                fr.coup4 = f.coup4;
                fr.coup5 = f.coup5;
                fr.coup6 = f.coup6;
                fr.coup7 = f.coup7;
                fr.coup8 = f.coup8;
                fr.coup9 = f.coup9;
                fr.coup10 = f.coup10;
                fr.coup11 = f.coup11;
                fr.coup12 = f.coup12;
                fr.coup13 = f.coup13;
                fr.coup14 = f.coup14;
                fr.initials1 = f.initials1;
                fr.initials2 = f.initials2;
                fr.initials3 = f.initials3;
                fr.initials4 = f.initials4;
                fr.initials5 = f.initials5;
                fr.initials6 = f.initials6;
                fr.initials7 = f.initials7;
                fr.initials8 = f.initials8;
                fr.initials9 = f.initials9;
                fr.initials10 = f.initials10;
                fr.initials11 = f.initials11;
                fr.initials12 = f.initials12;
                fr.initials13 = f.initials13;
                fr.initials14 = f.initials14;
                fr.FE1 = f.FE1;
                fr.FE2 = f.FE2;
                fr.FE3 = f.FE3;
                fr.FE4 = f.FE4;
                fr.FE5 = f.FE5;
                fr.FE6 = f.FE6;
                fr.FE7 = f.FE7;
                fr.FE8 = f.FE8;
                fr.FE9 = f.FE9;
                fr.FE10 = f.FE10;
                fr.FE11 = f.FE11;
                fr.FE12 = f.FE12;
                fr.FE13 = f.FE13;
                fr.FE14 = f.FE14;
                // Single fields outside the numbered groups.
                fr.picture1 = f.picture1;
                fr.provider_signature = f.provider_signature;
                // coup continues from 15 to 28 here, so coup has twice as many columns as the
                // other numbered groups.
                fr.coup15 = f.coup15;
                fr.coup16 = f.coup16;
                fr.coup17 = f.coup17;
                fr.coup18 = f.coup18;
                fr.coup19 = f.coup19;
                fr.coup20 = f.coup20;
                fr.coup21 = f.coup21;
                fr.coup22 = f.coup22;
                fr.coup23 = f.coup23;
                fr.coup24 = f.coup24;
                fr.coup25 = f.coup25;
                fr.coup26 = f.coup26;
                fr.coup27 = f.coup27;
                fr.coup28 = f.coup28;
                // Writes all assigned properties of the tracked entity. An exception skips the
                // success message.
                db.SaveChanges();
                TempData["updateMessage"] = "Record Updated Successfully";
            }
            catch (Exception e)
            {
                // Handles both a missing record and a save failure. The exception is not kept.
                TempData["updateMessage"] = "Record Not Updated...";
            }
            // TempData carries the message across this redirect to the Edit page.
            return RedirectToAction("Edit", "Fractora", new { id = f.patient_id });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the context along with the controller.
                db.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
