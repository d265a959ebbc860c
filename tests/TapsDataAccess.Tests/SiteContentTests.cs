/*
 * Saves only the menu and relies on that one Add reaching its structure rows, the two pages they
 * point at, and the home page's meta rows. In a new context it reads the structure in LeftNumber
 * order and the meta rows of both the menu and the page. It then checks that the page found by id
 * links back to the same menu instance.
 */
using System.Linq;
using TapsDataAccess.Model;
using Xunit;

namespace TapsDataAccess.Tests
{
    public class SiteContentTests
    {
        [Fact]
        public void PagesAndMenuLoadTheirMetaRowsAndMenuStructure()
        {
            using var database = new Database();
            var home = new tblPageMgmt { id = 11, Title = "Home", Slug = "home" };
            home.tblPageMetaMgmts.Add(new tblPageMetaMgmt { MetaKey = "description", MetaValue = "Auto parts" });
            home.tblPageMetaMgmts.Add(new tblPageMetaMgmt { MetaKey = "keywords", MetaValue = "brakes" });
            var contact = new tblPageMgmt { id = 12, Title = "Contact", Slug = "contact" };
            var menu = new tblMenuMgmt { id = 3, MenuLabel = "Main" };
            menu.tblMenuStructures.Add(new tblMenuStructure { tblPageMgmt = home, NavigationLabel = "Home", Depth = 0, LeftNumber = 1, RightNumber = 2 });
            menu.tblMenuStructures.Add(new tblMenuStructure { tblPageMgmt = contact, NavigationLabel = "Contact us", Depth = 0, LeftNumber = 3, RightNumber = 4 });
            menu.tblMenuMetaMgmts.Add(new tblMenuMetaMgmt { MetaKey = "location", MetaValue = "header" });
            menu.tblMenuMetaMgmts.Add(new tblMenuMetaMgmt { MetaKey = "style", MetaValue = "bar" });
            database.Save(menu);

            using var db = database.Open();
            var loaded = db.tblMenuMgmts.Single();
            // LeftNumber 1 then 3 puts Home before Contact us; idMenu 3 and idPage 11 and 12 come
            // from the navigations, not from values set on the rows.
            Assert.Equal(new[] { ("Home", "home", 3, 11, 1), ("Contact us", "contact", 3, 12, 3) },
                loaded.tblMenuStructures.OrderBy(s => s.LeftNumber).Select(s => (s.NavigationLabel, s.tblPageMgmt.Slug, s.idMenu, s.idPage, s.LeftNumber.Value)));
            Assert.Equal(new[] { ("location", "header", 3), ("style", "bar", 3) }, loaded.tblMenuMetaMgmts.Select(m => (m.MetaKey, m.MetaValue, m.idMenu)).OrderBy(m => m));
            var page = db.tblPageMgmts.Find(11);
            // Within one context, the lazy load through the page's structure row reaches the menu
            // instance already tracked.
            Assert.Same(loaded, page.tblMenuStructures.Single().tblMenuMgmt);
            Assert.Equal(new[] { ("description", "Auto parts", 11), ("keywords", "brakes", 11) }, page.tblPageMetaMgmts.Select(m => (m.MetaKey, m.MetaValue, m.idPage)).OrderBy(m => m));
        }
    }
}
