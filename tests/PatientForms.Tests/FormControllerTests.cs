using System;
using PatientForms.Controllers;
using Xunit;
using static PatientForms.Tests.Ids;

namespace PatientForms.Tests
{
    // Each form through its controller against the database: Save, Edit, Update, Edit, delete, Edit.
    public class FormControllerTests
    {
        private static readonly DateTime Day = new DateTime(2026, 12, 1, 9, 30, 0);

        [Fact]
        public void Picosure_is_saved_updated_and_deleted()
        {
            var id = Next();
            var save = new PicosureController();
            save.Save(new Picosure { client_id = id, client_name = "Ann Lee", t_day = 1, date1 = Day, area1 = "cheek" });
            Assert.Equal("Record Saved Successfully", save.TempData["saveMessage"]);
            var saved = Model<Picosure>(new PicosureController().Edit(id));
            Assert.Equal("Ann Lee", saved.client_name);
            Assert.Equal(Day, saved.date1);
            Assert.Equal("cheek", saved.area1);

            var update = new PicosureController();
            update.Update(new Picosure { client_id = id, client_name = "Ann Park", t_day = saved.t_day, date1 = Day });
            Assert.Equal("Record Updated Successfully", update.TempData["updateMessage"]);
            var updated = Model<Picosure>(new PicosureController().Edit(id));
            Assert.Equal("Ann Park", updated.client_name);
            Assert.Equal(2, updated.t_day);
            Assert.Equal("cheek", updated.area1);

            new PicosureController().delete(id);
            Assert.Null(Model<Picosure>(new PicosureController().Edit(id)));
        }

        [Fact]
        public void FotoFacial_is_saved_updated_and_deleted()
        {
            var id = Next();
            var save = new FotoFacialController();
            save.Save(new FotoFacial { client_id = id, client_name = "Ann Lee", date = Day, eye_color = 2 });
            Assert.Equal("Record Saved Successfully", save.TempData["saveMessage"]);
            var saved = Model<FotoFacial>(new FotoFacialController().Edit(id));
            Assert.Equal("Ann Lee", saved.client_name);
            Assert.Equal(Day, saved.date);
            Assert.Equal(2, saved.eye_color);

            var update = new FotoFacialController();
            update.Update(new FotoFacial { client_id = id, client_name = "Ann Lee", date = Day, eye_color = 3 });
            Assert.Equal("Record Updated Successfully", update.TempData["updateMessage"]);
            Assert.Equal(3, Model<FotoFacial>(new FotoFacialController().Edit(id)).eye_color);

            new FotoFacialController().delete(id);
            Assert.Null(Model<FotoFacial>(new FotoFacialController().Edit(id)));
        }

        [Fact]
        public void FotoFacialRF_is_saved_updated_and_deleted()
        {
            var id = Next();
            var save = new FotoFacialRFController();
            save.Save(new FotoFacialRF { client_id = id, client_name = "Ann Lee", t_day = 1, date1 = Day, energy1 = "12J" });
            Assert.Equal("Record Saved Successfully", save.TempData["saveMessage"]);
            // PostgreSQL refuses a NUL in text: the failed save must not be reported as saved.
            var failed = new FotoFacialRFController();
            failed.Save(new FotoFacialRF { client_id = Next(), client_name = "Ann\0Lee" });
            Assert.Equal("Record not Saved", failed.TempData["saveMessage"]);
            var saved = Model<FotoFacialRF>(new FotoFacialRFController().Edit(id));
            Assert.Equal("Ann Lee", saved.client_name);
            Assert.Equal(Day, saved.date1);
            Assert.Equal("12J", saved.energy1);

            var update = new FotoFacialRFController();
            update.Update(new FotoFacialRF { client_id = id, client_name = "Ann Lee", t_day = saved.t_day, date1 = Day, energy1 = "14J" });
            Assert.Equal("Record Updated Successfully", update.TempData["updateMessage"]);
            var updated = Model<FotoFacialRF>(new FotoFacialRFController().Edit(id));
            Assert.Equal("14J", updated.energy1);
            Assert.Equal(2, updated.t_day);

            new FotoFacialRFController().delete(id);
            Assert.Null(Model<FotoFacialRF>(new FotoFacialRFController().Edit(id)));
        }

        [Fact]
        public void Billing_is_saved_and_updated()
        {
            var id = Next();
            var save = new BillingController();
            save.Save(new Billing { patient_id = id, patient_name = "Ann Lee", price = "120.00" });
            Assert.Equal("Record Saved Successfully", save.TempData["saveMessage"]);
            var saved = Model<Billing>(new BillingController().Edit(id));
            Assert.Equal("Ann Lee", saved.patient_name);
            Assert.Equal("120.00", saved.price);

            var update = new BillingController();
            update.Update(new Billing { patient_id = id, patient_name = "Ann Lee", price = "95.00" });
            Assert.Equal("Record Updated Successfully", update.TempData["updateMessage"]);
            Assert.Equal("95.00", Model<Billing>(new BillingController().Edit(id)).price);
        }

        [Fact]
        public void Bodyfx_is_saved_and_updated()
        {
            var id = Next();
            var save = new BodyfxController();
            save.Save(new Bodyfx { client_id = id, date1 = Day, region1 = "abdomen" });
            Assert.Equal("Record Saved Successfully", save.TempData["saveMessage"]);
            var saved = Model<Bodyfx>(new BodyfxController().Edit(id));
            Assert.Equal(Day, saved.date1);
            Assert.Equal("abdomen", saved.region1);

            var update = new BodyfxController();
            update.Update(new Bodyfx { client_id = id, date1 = Day, region1 = "flanks" });
            Assert.Equal("Record Updated Successfully", update.TempData["updateMessage"]);
            Assert.Equal("flanks", Model<Bodyfx>(new BodyfxController().Edit(id)).region1);
        }

        [Fact]
        public void Cervical_is_saved_updated_and_deleted()
        {
            var id = Next();
            var save = new CervicalController();
            save.Save(new Cervical { patient_id = id, patient_name = "Ann Lee", date1 = Day, area1 = "neck" });
            Assert.Equal("Record Saved Successfully", save.TempData["saveMessage"]);
            var saved = Model<Cervical>(new CervicalController().Edit(id));
            Assert.Equal("Ann Lee", saved.patient_name);
            Assert.Equal(Day, saved.date1);
            Assert.Equal("neck", saved.area1);

            var update = new CervicalController();
            update.Update(new Cervical { patient_id = id, patient_name = "Ann Lee", date1 = Day, area1 = "jaw" });
            Assert.Equal("Record Updated Successfully", update.TempData["updateMessage"]);
            Assert.Equal("jaw", Model<Cervical>(new CervicalController().Edit(id)).area1);

            new CervicalController().delete(id);
            Assert.Null(Model<Cervical>(new CervicalController().Edit(id)));
        }

        [Fact]
        public void Facialvein_is_saved_updated_and_deleted()
        {
            var id = Next();
            var save = new FacialveinController();
            save.Save(new Facialvein { patient_id = id, patient_name = "Ann Lee", date1 = Day, loc1 = "nose" });
            Assert.Equal("Record Saved Successfully", save.TempData["saveMessage"]);
            var saved = Model<Facialvein>(new FacialveinController().Edit(id));
            Assert.Equal("Ann Lee", saved.patient_name);
            Assert.Equal(Day, saved.date1);
            Assert.Equal("nose", saved.loc1);

            var update = new FacialveinController();
            update.Update(new Facialvein { patient_id = id, patient_name = "Ann Lee", date1 = Day, loc1 = "chin" });
            Assert.Equal("Record Updated Successfully", update.TempData["updateMessage"]);
            Assert.Equal("chin", Model<Facialvein>(new FacialveinController().Edit(id)).loc1);

            new FacialveinController().delete(id);
            Assert.Null(Model<Facialvein>(new FacialveinController().Edit(id)));
        }

        [Fact]
        public void Formaface_is_saved_and_updated()
        {
            var id = Next();
            var save = new FormafaceController();
            save.Save(new Formaface { client_id = id, date1 = Day, region1 = "forehead" });
            Assert.Equal("Record Saved Successfully", save.TempData["saveMessage"]);
            var saved = Model<Formaface>(new FormafaceController().Edit(id));
            Assert.Equal(Day, saved.date1);
            Assert.Equal("forehead", saved.region1);

            var update = new FormafaceController();
            update.Update(new Formaface { client_id = id, date1 = Day, region1 = "cheeks" });
            Assert.Equal("Record Updated Successfully", update.TempData["updateMessage"]);
            Assert.Equal("cheeks", Model<Formaface>(new FormafaceController().Edit(id)).region1);
        }

        [Fact]
        public void Fractora_is_saved_and_updated()
        {
            var id = Next();
            var save = new FractoraController();
            save.Save(new Fractora { patient_id = id, patient_name = "Ann Lee", date1 = Day, loc1 = "lip" });
            Assert.Equal("Record Saved Successfully", save.TempData["saveMessage"]);
            var saved = Model<Fractora>(new FractoraController().Edit(id));
            Assert.Equal("Ann Lee", saved.patient_name);
            Assert.Equal(Day, saved.date1);
            Assert.Equal("lip", saved.loc1);

            var update = new FractoraController();
            update.Update(new Fractora { patient_id = id, patient_name = "Ann Park", date1 = Day, loc1 = "brow" });
            Assert.Equal("Record Updated Successfully", update.TempData["updateMessage"]);
            var updated = Model<Fractora>(new FractoraController().Edit(id));
            Assert.Equal("Ann Park", updated.patient_name);
            Assert.Equal("brow", updated.loc1);
        }

        [Fact]
        public void Update_of_a_record_that_is_not_there_says_so()
        {
            var picosure = new PicosureController();
            picosure.Update(new Picosure { client_id = Next() });
            Assert.Equal("Record Not Updated", picosure.TempData["updateMessage"]);
            var fotoFacial = new FotoFacialController();
            fotoFacial.Update(new FotoFacial { client_id = Next() });
            Assert.Equal("Record Not Updated...", fotoFacial.TempData["updateMessage"]);
            var billing = new BillingController();
            billing.Update(new Billing { patient_id = Next() });
            Assert.Equal("Record not Updated...", billing.TempData["updateMessage"]);
            var bodyfx = new BodyfxController();
            bodyfx.Update(new Bodyfx { client_id = Next() });
            Assert.Equal("Record not Updated...", bodyfx.TempData["updateMessage"]);
            var cervical = new CervicalController();
            cervical.Update(new Cervical { patient_id = Next() });
            Assert.Equal("Record not Updated...", cervical.TempData["updateMessage"]);
            var facialvein = new FacialveinController();
            facialvein.Update(new Facialvein { patient_id = Next() });
            Assert.Equal("Record Not Updated...", facialvein.TempData["updateMessage"]);
            var formaface = new FormafaceController();
            formaface.Update(new Formaface { client_id = Next() });
            Assert.Equal("Record not Updated...", formaface.TempData["updateMessage"]);
            var fractora = new FractoraController();
            fractora.Update(new Fractora { patient_id = Next() });
            Assert.Equal("Record Not Updated...", fractora.TempData["updateMessage"]);
            var fotoFacialRF = new FotoFacialRFController();
            fotoFacialRF.Update(new FotoFacialRF { client_id = Next() });
            Assert.Equal("Record Not Updated...", fotoFacialRF.TempData["updateMessage"]);
        }
    }
}
