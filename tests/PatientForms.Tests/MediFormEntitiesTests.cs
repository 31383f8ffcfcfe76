using System;
using System.Linq;
using Xunit;
using static PatientForms.Tests.Ids;

namespace PatientForms.Tests
{
    public class MediFormEntitiesTests
    {
        // The classes that no controller uses yet, each stored and read back with a field from each of its halves.
        [Fact]
        public void Records_without_a_form_are_stored_and_read_back()
        {
            var id = Next();
            var day = new DateTime(2026, 12, 2);
            using (var db = new MediFormEntities())
            {
                db.GeneralNotes.Add(new GeneralNote { patient_id = id, comment = "follow up" });
                db.Intracells.Add(new Intracell { patient_id = id, patient_name = "Ann Lee" });
                // Area3 and area3 differ only in case; different values show that each keeps its
                // own.
                db.LaserHairRemovals.Add(new LaserHairRemoval { patient_id = id, client_id = id, Area3 = "A", area3 = "a" });
                // Palomar is looked up by client_id, the only id given here.
                db.Palomars.Add(new Palomar { client_id = id, regions = "legs", skin_type = 3 });
                db.Nonsurgicals.Add(new Nonsurgical { patient_id = id, User1 = "RN", pdate1 = day });
                db.SaveChanges();
            }
            // A fresh context, so values are read from the database rather than from entities the
            // first one still tracks.
            using (var db = new MediFormEntities())
            {
                // A missing record gives null here, so the test fails with a
                // NullReferenceException, not an assertion.
                Assert.Equal("follow up", db.GeneralNotes.Where(x => x.patient_id == id).FirstOrDefault().comment);
                Assert.Equal("Ann Lee", db.Intracells.Where(x => x.patient_id == id).FirstOrDefault().patient_name);
                var hair = db.LaserHairRemovals.Where(x => x.patient_id == id).FirstOrDefault();
                Assert.Equal(new[] { "A", "a" }, new[] { hair.Area3, hair.area3 });
                Assert.Equal(id, hair.client_id);
                var palomar = db.Palomars.Where(x => x.client_id == id).FirstOrDefault();
                Assert.Equal("legs", palomar.regions);
                Assert.Equal(3, palomar.skin_type);
                var nonsurgical = db.Nonsurgicals.Where(x => x.patient_id == id).FirstOrDefault();
                Assert.Equal("RN", nonsurgical.User1);
                Assert.Equal(day, nonsurgical.pdate1);
            }
        }
    }
}
