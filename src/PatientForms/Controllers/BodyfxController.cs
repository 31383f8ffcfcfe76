/*
 * Lets staff create and edit Bodyfx records through one entity context held per controller
 * instance, in the same way as the Billing controller but keyed on client_id. Create shows an
 * empty form. Save inserts the posted record and renders Create again with a TempData message.
 * Edit looks the record up by client_id. Update overwrites a fixed set of columns on the stored
 * row from the posted one, then redirects to Edit. The columns come in groups of sixteen numbered
 * slots (date, sno, region, pow, rf, cut_off_temp, pulse_width, final_temp, initials), plus one
 * provider signature.
 */
namespace PatientForms.Controllers
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    
    public partial class BodyfxController : Controller
    {
        /// <summary>
        /// Shared by every action of this controller instance, and disposed together with the
        /// controller in Dispose.
        /// </summary>
        private MediFormEntities db = new MediFormEntities();

        public ActionResult Create()
        {
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(Bodyfx b)
        {
            try
            {
                // Add only stages the new row. Nothing reaches the database until SaveChanges on
                // the next line, and a failure in either call lands in the catch.
                db.Bodyfxes.Add(b);
                db.SaveChanges();
                TempData["saveMessage"] = "Record Saved Successfully";
            }
            catch (Exception e)
            {
                TempData["saveMessage"] = "Record not Saved";
            }

            // Re-renders the Create view in this same request instead of redirecting, so the
            // saveMessage set above is read during this render.
            return View("Create");
        }

        public ActionResult Edit(int id)
        {
            // Takes the first row whose client_id equals id. With no match, records is null and
            // the Edit view gets a null model.
            Bodyfx records = db.Bodyfxes.Where((x) => x.client_id == id).FirstOrDefault();
            return View(records);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Update(Bodyfx b)
        {
            try
            {
                // This looks up the stored row by the posted client_id. If no row matches, n is
                // null, the first assignment throws and the catch reports "Record not Updated...".
                // Nothing is written in that case.
                Bodyfx n = db.Bodyfxes.Where((x) => x.client_id == b.client_id).FirstOrDefault();
                // Each group has slots 1 through 16. Every slot is copied as posted, so a slot
                // that is empty in the form replaces the stored value with whatever the binder
                // produced for it.
                n.date1 = b.date1;
                n.date2 = b.date2;
                n.date3 = b.date3;
                n.date4 = b.date4;
                n.date5 = b.date5;
                n.date6 = b.date6;
                n.date7 = b.date7;
                n.date8 = b.date8;
                n.date9 = b.date9;
                n.date10 = b.date10;
                n.date11 = b.date11;
                n.date12 = b.date12;
                n.date13 = b.date13;
                n.date14 = b.date14;
                n.date15 = b.date15;
                n.date16 = b.date16;
                // The sno slots 1 to 16 are copied the same way as the dates above, one property
                // per slot.
                n.sno1 = b.sno1;
                n.sno2 = b.sno2;
                n.sno3 = b.sno3;
                n.sno4 = b.sno4;
                n.sno5 = b.sno5;
                n.sno6 = b.sno6;
                n.sno7 = b.sno7;
                n.sno8 = b.sno8;
                n.sno9 = b.sno9;
                n.sno10 = b.sno10;
                n.sno11 = b.sno11;
                n.sno12 = b.sno12;
                n.sno13 = b.sno13;
                n.sno14 = b.sno14;
                n.sno15 = b.sno15;
                n.sno16 = b.sno16;
                // The region slots follow the same numbering, so slot k of each group belongs to
                // the same row of the form.
                n.region1 = b.region1;
                n.region2 = b.region2;
                n.region3 = b.region3;
                n.region4 = b.region4;
                n.region5 = b.region5;
                n.region6 = b.region6;
                n.region7 = b.region7;
                n.region8 = b.region8;
                n.region9 = b.region9;
                n.region10 = b.region10;
                n.region11 = b.region11;
                n.region12 = b.region12;
                n.region13 = b.region13;
                n.region14 = b.region14;
                n.region15 = b.region15;
                n.region16 = b.region16;
                // The pow slots 1 to 16 are copied in the same order.
                n.pow1 = b.pow1;
                n.pow2 = b.pow2;
                n.pow3 = b.pow3;
                n.pow4 = b.pow4;
                n.pow5 = b.pow5;
                n.pow6 = b.pow6;
                n.pow7 = b.pow7;
                n.pow8 = b.pow8;
                n.pow9 = b.pow9;
                n.pow10 = b.pow10;
                n.pow11 = b.pow11;
                n.pow12 = b.pow12;
                n.pow13 = b.pow13;
                n.pow14 = b.pow14;
                n.pow15 = b.pow15;
                n.pow16 = b.pow16;
                // The rf slots 1 to 16 are copied in the same order.
                n.rf1 = b.rf1;
                n.rf2 = b.rf2;
                n.rf3 = b.rf3;
                n.rf4 = b.rf4;
                n.rf5 = b.rf5;
                n.rf6 = b.rf6;
                n.rf7 = b.rf7;
                n.rf8 = b.rf8;
                n.rf9 = b.rf9;
                n.rf10 = b.rf10;
                n.rf11 = b.rf11;
                n.rf12 = b.rf12;
                n.rf13 = b.rf13;
                n.rf14 = b.rf14;
                n.rf15 = b.rf15;
                n.rf16 = b.rf16;
                // The cut_off_temp slots 1 to 16 are copied in the same order.
                n.cut_off_temp1 = b.cut_off_temp1;
                n.cut_off_temp2 = b.cut_off_temp2;
                n.cut_off_temp3 = b.cut_off_temp3;
                n.cut_off_temp4 = b.cut_off_temp4;
                n.cut_off_temp5 = b.cut_off_temp5;
                n.cut_off_temp6 = b.cut_off_temp6;
                n.cut_off_temp7 = b.cut_off_temp7;
                n.cut_off_temp8 = b.cut_off_temp8;
                n.cut_off_temp9 = b.cut_off_temp9;
                n.cut_off_temp10 = b.cut_off_temp10;
                n.cut_off_temp11 = b.cut_off_temp11;
                n.cut_off_temp12 = b.cut_off_temp12;
                n.cut_off_temp13 = b.cut_off_temp13;
                n.cut_off_temp14 = b.cut_off_temp14;
                n.cut_off_temp15 = b.cut_off_temp15;
                n.cut_off_temp16 = b.cut_off_temp16;
                // The pulse_width slots 1 to 16 are copied in the same order.
                n.pulse_width1 = b.pulse_width1;
                n.pulse_width2 = b.pulse_width2;
                n.pulse_width3 = b.pulse_width3;
                n.pulse_width4 = b.pulse_width4;
                n.pulse_width5 = b.pulse_width5;
                n.pulse_width6 = b.pulse_width6;
                n.pulse_width7 = b.pulse_width7;
                n.pulse_width8 = b.pulse_width8;
                n.pulse_width9 = b.pulse_width9;
                n.pulse_width10 = b.pulse_width10;
                n.pulse_width11 = b.pulse_width11;
                n.pulse_width12 = b.pulse_width12;
                n.pulse_width13 = b.pulse_width13;
                n.pulse_width14 = b.pulse_width14;
                n.pulse_width15 = b.pulse_width15;
                n.pulse_width16 = b.pulse_width16;
                // The final_temp slots 1 to 16 are copied in the same order.
                n.final_temp1 = b.final_temp1;
                n.final_temp2 = b.final_temp2;
                n.final_temp3 = b.final_temp3;
                n.final_temp4 = b.final_temp4;
                n.final_temp5 = b.final_temp5;
                n.final_temp6 = b.final_temp6;
                n.final_temp7 = b.final_temp7;
                n.final_temp8 = b.final_temp8;
                n.final_temp9 = b.final_temp9;
                n.final_temp10 = b.final_temp10;
                n.final_temp11 = b.final_temp11;
                n.final_temp12 = b.final_temp12;
                n.final_temp13 = b.final_temp13;
                n.final_temp14 = b.final_temp14;
                n.final_temp15 = b.final_temp15;
                n.final_temp16 = b.final_temp16;
                // The initials slots 1 to 16 are copied in the same order.
                n.initials1 = b.initials1;
                n.initials2 = b.initials2;
                n.initials3 = b.initials3;
                n.initials4 = b.initials4;
                n.initials5 = b.initials5;
                n.initials6 = b.initials6;
                n.initials7 = b.initials7;
                n.initials8 = b.initials8;
                n.initials9 = b.initials9;
                n.initials10 = b.initials10;
                n.initials11 = b.initials11;
                n.initials12 = b.initials12;
                n.initials13 = b.initials13;
                n.initials14 = b.initials14;
                n.initials15 = b.initials15;
                n.initials16 = b.initials16;
                // This is the only field outside the numbered groups that is copied. Any other
                // property of the stored row keeps its current value.
                n.provider_signature = b.provider_signature;
                // One SaveChanges writes all the column changes above together. If it throws, the
                // success message on the next line is never set.
                db.SaveChanges();
                TempData["updateMessage"] = "Record Updated Successfully";
            }
            catch (Exception e)
            {
                TempData["updateMessage"] = "Record not Updated...";
            }
            // Redirects to Edit with the posted client_id. The updateMessage in TempData survives
            // this one redirect and is shown there.
            return RedirectToAction("Edit", "Bodyfx", new { id = b.client_id });
        }

        /// <summary>
        /// The context is disposed only on the managed path (disposing true), and then the base
        /// controller cleans up its own resources.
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
