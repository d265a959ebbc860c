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
            var make = new tblMakeMgmt { Make = "Perodua" };
            var myvi = new tblModelMgmt { Name = "Myvi", Seq = 1 };
            var axia = new tblModelMgmt { Name = "Axia", Seq = 2 };
            make.tblModelMgmts.Add(myvi);
            make.tblModelMgmts.Add(axia);
            var av = new tblTrimMgmt { Trim = "AV" };
            var g = new tblTrimMgmt { Trim = "G" };
            myvi.tblModelTrimMgmts.Add(new tblModelTrimMgmt { tblTrimMgmt = av, Seq = 1 });
            myvi.tblModelTrimMgmts.Add(new tblModelTrimMgmt { tblTrimMgmt = g, Seq = 2 });
            var engine = new tblEngine();
            var cvt = new tblTransmission { Name = "CVT" };
            var year = new tblYearMgmt { Year = "2022" };
            myvi.tblModelTrimEngineTransmissions.Add(new tblModelTrimEngineTransmission { tblTrimMgmt = av, tblEngine = engine, tblTransmission = cvt });
            myvi.tblModelTrimEngineTransmissionYears.Add(new tblModelTrimEngineTransmissionYear { tblTrimMgmt = g, tblEngine = engine, tblTransmission = cvt, tblYearMgmt = year });
            using (var db = database.Open())
            {
                db.tblMakeMgmts.Add(make);
                db.SaveChanges();
            }

            using (var db = database.Open())
            {
                var loaded = db.tblMakeMgmts.Single();
                Assert.Equal(new[] { "Myvi", "Axia" }, loaded.tblModelMgmts.OrderBy(m => m.Seq).Select(m => m.Name));
                var model = loaded.tblModelMgmts.Single(m => m.Name == "Myvi");
                Assert.Equal(make.id, model.idMake);
                Assert.Equal(new[] { "AV", "G" }, model.tblModelTrimMgmts.OrderBy(t => t.Seq).Select(t => t.tblTrimMgmt.Trim));
                Assert.All(model.tblModelTrimMgmts, t => Assert.Equal(t.tblTrimMgmt.id, t.idTrim));

                var combination = model.tblModelTrimEngineTransmissions.Single();
                Assert.Equal((myvi.id, av.id, engine.id, cvt.id), (combination.idModel, combination.idTrim, combination.idEngine, combination.idTransmission));
                Assert.Equal("AV", combination.tblTrimMgmt.Trim);
                Assert.Equal(engine.id, combination.tblEngine.id);
                Assert.Same(combination, combination.tblTransmission.tblModelTrimEngineTransmissions.Single());

                var withYear = db.tblYearMgmts.Single().tblModelTrimEngineTransmissionYears.Single();
                Assert.Equal((myvi.id, g.id, engine.id, cvt.id, year.id), (withYear.idModel, withYear.idTrim, withYear.idEngine, withYear.idTransmission, withYear.idYear));
                Assert.Equal("Myvi", withYear.tblModelMgmt.Name);
                Assert.Equal("G", withYear.tblTrimMgmt.Trim);
                Assert.Equal(engine.id, withYear.tblEngine.id);
                Assert.Same(withYear, withYear.tblTransmission.tblModelTrimEngineTransmissionYears.Single());
                Assert.Same(withYear, withYear.tblTrimMgmt.tblModelTrimEngineTransmissionYears.Single());
            }
        }
    }
}
