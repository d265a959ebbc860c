/*
 * Saves a make with two models, two trims on the first model, one trim-engine-transmission
 * combination and one year row, by adding the make alone. It then reloads and checks each foreign
 * key and each inverse collection.
 */
using System.Linq;
using TapsDataAccess.Model;
using Xunit;

namespace TapsDataAccess.Tests
{
    public class VehicleCatalogueTests
    {
        [Fact]
        public void MakeModelsTrimsEngineTransmissionAndYearLoadBackByTheirNavigations()
        {
            using var database = new Database();
            // Keys set apart, so that an id joined to the wrong table would load the wrong row.
            var make = new tblMakeMgmt { Make = "Perodua" };
            var myvi = new tblModelMgmt { id = 10, Name = "Myvi", Seq = 1 };
            make.tblModelMgmts.Add(myvi);
            make.tblModelMgmts.Add(new tblModelMgmt { id = 11, Name = "Axia", Seq = 2 });
            var av = new tblTrimMgmt { id = 20, Trim = "AV" };
            var g = new tblTrimMgmt { id = 21, Trim = "G" };
            myvi.tblModelTrimMgmts.Add(new tblModelTrimMgmt { tblTrimMgmt = av, Seq = 1 });
            myvi.tblModelTrimMgmts.Add(new tblModelTrimMgmt { tblTrimMgmt = g, Seq = 2 });
            var engine = new tblEngine { id = 30 };
            var cvt = new tblTransmission { id = 40, Name = "CVT" };
            var year = new tblYearMgmt { id = 50, Year = "2022" };
            // The combination uses trim AV (20) and the year row uses trim G (21), so each row's
            // idTrim tells them apart.
            myvi.tblModelTrimEngineTransmissions.Add(new tblModelTrimEngineTransmission { tblTrimMgmt = av, tblEngine = engine, tblTransmission = cvt });
            myvi.tblModelTrimEngineTransmissionYears.Add(new tblModelTrimEngineTransmissionYear { tblTrimMgmt = g, tblEngine = engine, tblTransmission = cvt, tblYearMgmt = year });
            database.Save(make);

            using var db = database.Open();
            var loaded = db.tblMakeMgmts.Single();
            Assert.Equal(new[] { "Myvi", "Axia" }, loaded.tblModelMgmts.OrderBy(m => m.Seq).Select(m => m.Name));
            var model = loaded.tblModelMgmts.Single(m => m.Name == "Myvi");
            Assert.Equal(make.id, model.idMake);
            Assert.Equal(new[] { ("AV", 10, 20), ("G", 10, 21) }, model.tblModelTrimMgmts.OrderBy(t => t.Seq).Select(t => (t.tblTrimMgmt.Trim, t.idModel, t.idTrim)));
            // Going from trim 20 back through its link row must reach the model instance already
            // loaded.
            Assert.Same(model, db.tblTrimMgmts.Find(20).tblModelTrimMgmts.Single().tblModelMgmt);

            var combination = model.tblModelTrimEngineTransmissions.Single();
            Assert.Equal((10, 20, 30, 40), (combination.idModel, combination.idTrim, combination.idEngine, combination.idTransmission));
            Assert.Equal((20, 30), (combination.tblTrimMgmt.id, combination.tblEngine.id));
            // Transmission and trim each list only this combination here; the year row sits in
            // separate collections.
            Assert.Same(combination, combination.tblTransmission.tblModelTrimEngineTransmissions.Single());
            Assert.Same(combination, combination.tblTrimMgmt.tblModelTrimEngineTransmissions.Single());

            // Found from the year side, the one row must carry all five parent ids, including
            // model 10, which came from the model's collection it was added to.
            var withYear = db.tblYearMgmts.Single().tblModelTrimEngineTransmissionYears.Single();
            Assert.Equal((10, 21, 30, 40, 50), (withYear.idModel, withYear.idTrim, withYear.idEngine, withYear.idTransmission, withYear.idYear));
            Assert.Equal(("Myvi", "G", 30), (withYear.tblModelMgmt.Name, withYear.tblTrimMgmt.Trim, withYear.tblEngine.id));
            Assert.Same(withYear, withYear.tblTransmission.tblModelTrimEngineTransmissionYears.Single());
            Assert.Same(withYear, withYear.tblTrimMgmt.tblModelTrimEngineTransmissionYears.Single());
            Assert.Same(withYear, model.tblModelTrimEngineTransmissionYears.Single());
        }
    }
}
