/*
 * Handles a facial vein treatment form keyed by patient_id, with actions to create, save, edit,
 * update and delete it through the MediFormEntities context. The form holds eight numbered
 * treatment rows, and each row spreads across parallel columns such as date, loc, length, diode,
 * sol, stock and initials. Update copies every row from the posted model onto the stored entity,
 * then redirects to Edit. Outcome messages pass through TempData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace PatientForms.Controllers
{
    public class FacialveinController : Controller
    {
        /// <summary>
        /// Context lives for the controller instance and is disposed in Dispose.
        /// </summary>
        private MediFormEntities db = new MediFormEntities();
        // GET: Facialvein
        public ActionResult Create()
        {
            return View();
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(Facialvein fv)
        {
            // No exception handling here, so a failed insert surfaces as an error rather than a
            // TempData message.
            db.Facialveins.Add(fv);
            db.SaveChanges();
            TempData["saveMessage"] = "Record Saved Successfully";
            return View("Create");
        }


        public ActionResult Edit(int id)
        {
            // Returns the view with a null model when no record has this patient_id.
            Facialvein c = db.Facialveins.Where(x => x.patient_id == id).FirstOrDefault();
            return View(c);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Update(Facialvein f)
        {
            try
            {
                // Matches on the posted patient_id. A missing record makes fv null, so the first
                // assignment throws into the catch.
                Facialvein fv = db.Facialveins.Where(x => x.patient_id == f.patient_id).FirstOrDefault();
                fv.patient_id= f.patient_id;
                fv.patient_name = f.patient_name;
                // Columns come in groups of eight, one per treatment row. For example, row 3 is
                // date3, loc3, length3, diode3, sol3, stock3 and initials3.
                fv.date1 = f.date1;
                fv.date2 = f.date2;
                fv.date3 = f.date3;
                fv.date4 = f.date4;
                fv.date5 = f.date5;
                fv.date6 = f.date6;
                fv.date7 = f.date7;
                fv.date8 = f.date8;
                fv.loc1 = f.loc1;
                fv.loc2 = f.loc2;
                fv.loc3 = f.loc3;
                fv.loc4 = f.loc4;
                fv.loc5 = f.loc5;
                fv.loc6 = f.loc6;
                fv.loc7 = f.loc7;
                fv.loc8 = f.loc8;
                fv.length1 = f.length1;
                fv.length2 = f.length2;
                fv.length3 = f.length3;
                fv.length4 = f.length4;
                fv.length5 = f.length5;
                fv.length6 = f.length6;
                fv.length7 = f.length7;
                fv.length8 = f.length8;
                fv.diode1 = f.diode1;
                fv.diode2 = f.diode2;
                fv.diode3 = f.diode3;
                fv.diode4 = f.diode4;
                fv.diode5 = f.diode5;
                fv.diode6 = f.diode6;
                fv.diode7 = f.diode7;
                fv.diode8 = f.diode8;
                fv.sol1 = f.sol1;
                fv.sol2 = f.sol2;
                fv.sol3 = f.sol3;
                fv.sol4 = f.sol4;
                fv.sol5 = f.sol5;
                fv.sol6 = f.sol6;
                fv.sol7 = f.sol7;
                fv.sol8 = f.sol8;
                fv.stock1 = f.stock1;
                fv.stock2 = f.stock2;
                fv.stock3 = f.stock3;
                fv.stock4 = f.stock4;
                fv.stock5 = f.stock5;
                fv.stock6 = f.stock6;
                fv.stock7 = f.stock7;
                fv.stock8 = f.stock8;
                fv.initials1 = f.initials1;
                fv.initials2 = f.initials2;
                fv.initials3 = f.initials3;
                fv.initials4 = f.initials4;
                fv.initials5 = f.initials5;
                fv.initials6 = f.initials6;
                fv.initials7 = f.initials7;
                fv.initials8 = f.initials8;
                // picture1 is a single field, not part of the eight-row groups.
                fv.picture1 = f.picture1;
                db.SaveChanges();
                TempData["updateMessage"] = "Record Updated Successfully";
            }
            catch (Exception e)
            {
                // Reached on the null lookup or a failed SaveChanges, and the exception is not
                // kept.
                TempData["updateMessage"] = "Record Not Updated...";
            }
            // The posted id is used for the redirect, so the user returns to the same record
            // either way.
            return RedirectToAction("Edit", "Facialvein", new { id = f.patient_id });
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult delete(int id)
        {
            Facialvein c = db.Facialveins.Where(x => x.patient_id == id).FirstOrDefault();
            // Returns 404 when nothing matches, before Remove is called.
            if (c == null)
            {
                return HttpNotFound();
            }
            db.Facialveins.Remove(c);
            db.SaveChanges();
            TempData["saveMessage"] = "Record deleted Successfully";
            // Renders Create directly, so the message is shown in this same response.
            return View("Create");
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
