/*
 * Covers the rights pages: the A000x lists of users, groups and programs with their filters, and
 * the Sol3 and COMP_USER_ROLE views of synced Identity roles. It also covers the KNOW_* list pages
 * and their edit dialogs, the help pages, the ENABLE toggles on the COMP_* panels, and how
 * disabling a user or program changes what a sync grants. Users and grants are seeded through
 * AppFactory, pages are rendered with bUnit as "admin", and some pages are fetched over HTTP after
 * a real sign-in. Dialog tests render a RadzenDialog first so that dialogs opened by a page appear
 * there and can be driven through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AngleSharp.Dom;
using Bunit;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Radzen.Blazor;
using Xunit;

namespace BraleNex.Tests
{
    /// <summary>
    /// Every test shares one AppFactory through xUnit, so each seeds its own ids under its own
    /// prefix (ra, rn, rs, ru, rk, rt, rd).
    /// </summary>
    public class RightsTests : IClassFixture<AppFactory>
    {
        private readonly AppFactory app;

        public RightsTests(AppFactory app)
        {
            this.app = app;
        }

        /// <summary>
        /// Queries through a context resolved inside app.Scoped, apart from the rendered pages' own
        /// services.
        /// </summary>
        private T Find<T>(Func<Mark10Sqlexpress04Context, T> query) => app.Scoped(s => query(s.GetRequiredService<Mark10Sqlexpress04Context>()));

        /// <summary>
        /// Builds a render fragment for a component known only by its Type. USER_ID is passed as a
        /// parameter only when a user is given, so pages without that parameter can be rendered the
        /// same way.
        /// </summary>
        private static IRenderedComponent<IComponent> Render(BunitContext context, Type type, string userId = null) => context.Render(builder =>
        {
            builder.OpenComponent(0, type);
            if (userId != null)
            {
                builder.AddAttribute(1, "USER_ID", userId);
            }
            builder.CloseComponent();
        });

        /// <summary>
        /// Clicks the first button whose text contains the given text; First throws when none
        /// matches.
        /// </summary>
        private static void Button<T>(IRenderedComponent<T> root, string text) where T : IComponent =>
            root.FindAll("button").First(b => b.TextContent.Contains(text)).Click();

        /// <summary>
        /// Switches tabs by clicking the nav link whose text contains the label.
        /// </summary>
        private static void Tab<T>(IRenderedComponent<T> page, string text) where T : IComponent =>
            page.FindAll(".rz-tabview-nav a").First(a => a.TextContent.Contains(text)).Click();

        /// <summary>The gridtable whose first row holds the panel's name.</summary>
        private static IElement Panel<T>(IRenderedComponent<T> page, string name) where T : IComponent =>
            page.FindAll("table.gridtable").First(t => t.QuerySelector("tr").TextContent.Contains(name));

        /// <summary>
        /// Finds the first row in which each given text equals some cell's trimmed text; cell order
        /// is not checked and extra cells are allowed. For example, ("RSG", "rs1") matches a row
        /// with cells RSG, rs1 and a button. It throws when no row matches, which several tests
        /// rely on as the assertion.
        /// </summary>
        private static IElement Row(IElement table, params string[] cells) => table.QuerySelectorAll("tr")
            .First(tr => cells.All(c => tr.QuerySelectorAll("td").Any(td => td.TextContent.Trim() == c)));

        /// <summary>
        /// Only sets the inputs; submitting or closing the dialog is left to the caller.
        /// </summary>
        private static void Fill<T>(IRenderedComponent<T> dialog, params (string Name, string Value)[] fields) where T : IComponent
        {
            foreach (var (name, value) in fields)
            {
                dialog.Find($"input[name={name}]").Change(value);
            }
        }

        /// <summary>
        /// Returns the value attributes in the order the names are given, so the result can be
        /// compared straight to a row's cells.
        /// </summary>
        private static string[] Keys<T>(IRenderedComponent<T> dialog, params string[] names) where T : IComponent =>
            names.Select(n => dialog.Find($"input[name={n}]").GetAttribute("value")).ToArray();

        /// <summary>
        /// Builds an enabled program whose name equals its id; for example, Prog("RT01") has
        /// PROG_NAME "RT01".
        /// </summary>
        private static ProgMst Prog(string id) => new ProgMst
        {
            PROG_ID = id, PROG_NAME = id, PROG_TYPE = "P", PROG_NODE = "N", PROG_SNO = 1, ENABLE = "Y", TRN_USER = "t", CRT_USER = "t",
        };

        /// <summary>
        /// Builds a group grant with every right and ENABLE set to "Y".
        /// </summary>
        private static GroupWrt GroupGrant(string group, string prog) => new GroupWrt
        {
            GROUP_ID = group, PROG_ID = prog, QUERY_WRT = "Y", PRINT_WRT = "Y", IMPORT_WRT = "Y", EXPORT_WRT = "Y",
            UPDATE_WRT = "Y", DELETE_WRT = "Y", APPROVE_WRT = "Y", ENABLE = "Y", TRN_USER = "t", CRT_USER = "t",
        };

        /// <summary>The data rows (a # cell, then cells) of a page's n-th gridtable, each as its cells joined by '/'.</summary>
        private static string[] RoleRows<T>(IRenderedComponent<T> page, int table) where T : IComponent => page.FindAll("table.gridtable")[table].QuerySelectorAll("tr")
            .Where(tr => tr.FirstElementChild.TagName == "TH" && tr.QuerySelector("td") != null)
            .Select(tr => string.Join("/", tr.QuerySelectorAll("td").Select(td => td.TextContent.Trim()))).ToArray();

        [Fact]
        public void TheA000PagesListUsersGroupsAndProgramsAndTheirFiltersNarrowTheLists()
        {
            // The two users differ in DEPT_NAME (IT and Ops), so the department filter has
            // something to drop; both have the password "pw".
            app.Save(
                new UserMst { USER_ID = "ra1", USER_NAME = "Ann IT", DEPT_NAME = "IT", USER_PSWD = "pw", TRN_USER = "t", CRT_USER = "t" },
                new UserMst { USER_ID = "ra2", USER_NAME = "Ben Ops", DEPT_NAME = "Ops", USER_PSWD = "pw", TRN_USER = "t", CRT_USER = "t" },
                new GroupMst { GROUP_ID = "RAG", GROUP_NAME = "A group", OWNER_ID = "admin" });
            using var context = app.Render("admin");
            // Each of the four list pages must show the user and never show the password as a
            // cell's text. Its other two tabs must show the group and the program C030, which this
            // class does not save itself.
            foreach (var type in new[] { typeof(A0001), typeof(A0002), typeof(A0003), typeof(A0004) })
            {
                var page = Render(context, type);
                Assert.Contains("Ann IT", page.Markup);
                Assert.DoesNotContain(">pw<", page.Markup);
                Tab(page, "群組基本數據");
                Assert.Contains("A group", page.Markup);
                Tab(page, "程序清單");
                Assert.Contains("C030", page.Markup);
            }

            var a4 = context.Render<A0004>();
            // The third input of A0004 takes a department. After querying, only Ann IT from IT
            // stays, and neither Ben Ops nor "Administrator" shows.
            a4.FindAll("input")[2].Change("IT");
            Button(a4, "查詢");
            Assert.Contains("Ann IT", a4.Markup);
            Assert.DoesNotContain("Ben Ops", a4.Markup);
            Assert.DoesNotContain("Administrator", a4.Markup);

            var a5 = context.Render<A0005>();
            // Both A0005 inputs apply together: "C0" in the first and "C02" in the second leave
            // only C020. Skip(1) drops the header row, and each remaining row's first cell is
            // read.
            a5.FindAll("input")[0].Change("C0");
            a5.FindAll("input")[1].Change("C02");
            Button(a5, "查詢");
            Assert.Equal(new[] { "C020" }, a5.FindAll("tr").Skip(1).Select(tr => tr.QuerySelector("td").TextContent).ToArray());
        }

        [Fact]
        public void A0005sNameFilterLeavesOutAProgramWithoutAName()
        {
            // A program with a null PROG_NAME must simply be left out by the name filter in the
            // second input, without breaking the query. RN01-nine matches "nine" through its name,
            // which Prog set equal to the id.
            var nameless = Prog("RN02");
            nameless.PROG_NAME = null;
            app.Save(Prog("RN01-nine"), nameless);
            using var context = app.Render("admin");
            var a5 = context.Render<A0005>();
            a5.FindAll("input")[1].Change("nine");
            Button(a5, "查詢");
            Assert.Equal(new[] { "RN01-nine" }, a5.FindAll("tr").Skip(1).Select(tr => tr.QuerySelector("td").TextContent).ToArray());
        }

        [Fact]
        public void Topic1SyncsShowsTheRolesOfAChosenUserAndItsPanelsAddAndEditThroughTheirDialogs()
        {
            app.AddUser("rs1", "pw");
            app.Grant("rs1", "C030");
            using var context = app.Render("admin");
            // The dialog host is rendered before the page so that dialogs the page opens appear in
            // it.
            var dialog = context.Render<RadzenDialog>();
            var page = context.Render<Sol3>();
            // rs1 is not listed until "Sync Identity" runs and the page is refreshed. The first
            // table then shows "rs1/1"; the cell after the id matches the user's grant count, one
            // here and two for ru1 in the next test.
            Assert.DoesNotContain("rs1", page.Markup);
            Button(page, "Sync Identity");
            Button(page, "頁面刷新");
            Assert.Contains("rs1/1", RoleRows(page, 0));
            page.FindAll(".rz-dropdown-item").First(li => li.TextContent.Trim() == "rs1").Click();
            // Picking rs1 in the dropdown narrows the third table to rs1's rows. Cutting off each
            // row's leading cell leaves, for example, "rs1/role-C030/C030".
            Assert.Equal(new[] { "rs1/role-C030/C030" }, RoleRows(page, 2).Select(r => r.Substring(r.IndexOf('/') + 1)).ToArray());

            Tab(page, "GROUP_WRT 相關");
            // Each panel's first button opens its add dialog. A group, the group's member rs1 and
            // a program are added in turn and then read back from the database.
            Panel(page, "GROUP_MST").QuerySelector("button").Click();
            Fill(dialog, ("GROUP_ID", "RSG"), ("GROUP_NAME", "Sol group"), ("ENABLE", "Y"));
            dialog.Find("form").Submit();
            Panel(page, "GROUP_DTL").QuerySelector("button").Click();
            Fill(dialog, ("GROUP_ID", "RSG"), ("USER_ID", "rs1"), ("ENABLE", "Y"));
            dialog.Find("form").Submit();
            Tab(page, "PROG_WRT 相關");
            Panel(page, "PROG_MST").QuerySelector("button").Click();
            Fill(dialog, ("PROG_ID", "RS01"), ("PROG_NAME", "Sol prog"), ("PROG_TYPE", "P"), ("PROG_NODE", "N"), ("PROG_SNO", "5"), ("TRN_USER", "admin"), ("CRT_USER", "admin"));
            dialog.Find("form").Submit();
            Assert.Equal(("Sol group", "Y", "Sol prog"), Find(db => (db.GroupMsts.Single(g => g.GROUP_ID == "RSG").GROUP_NAME,
                db.GroupDtls.Single(d => d.GROUP_ID == "RSG" && d.USER_ID == "rs1").ENABLE, db.ProgMsts.Single(p => p.PROG_ID == "RS01").PROG_NAME)));

            // A freshly rendered Sol3 must list the new rows; Row throws if RS01 or RSG is
            // missing.
            page = context.Render<Sol3>();
            Tab(page, "PROG_WRT 相關");
            Row(Panel(page, "PROG_MST"), "RS01");
            Tab(page, "GROUP_WRT 相關");
            Row(Panel(page, "GROUP_MST"), "RSG");
            // The GROUP_DTL row's button opens the edit dialog, which fills in asynchronously, so
            // the test waits until its key inputs show RSG and rs1.
            Row(Panel(page, "GROUP_DTL"), "RSG", "rs1").QuerySelector("button").Click();
            dialog.WaitForAssertion(() => Assert.Equal(new[] { "RSG", "rs1" }, Keys(dialog, "GROUP_ID", "USER_ID")));
            Fill(dialog, ("DEPT_NAME", "Sol dept"));
            dialog.Find("form").Submit();
            // After an edit that changes only DEPT_NAME, the stored detail row is expected to read
            // "Sol dept|N", with ENABLE N.
            Assert.Equal("Sol dept|N", Find(db => db.GroupDtls.Where(d => d.GROUP_ID == "RSG").Select(d => d.DEPT_NAME + "|" + d.ENABLE).Single()));
        }

        [Fact]
        public void ApplicationUsersListsTheIdentityUsersAndTheirRolesFilteredByUserName()
        {
            app.AddUser("ru1", "pw");
            app.Grant("ru1", "C010");
            app.Grant("ru1", "C020");
            // The sync runs straight through SyncIdentityService here, not through a page button.
            app.Scoped(s => s.GetRequiredService<EvteLin.DH.Tools.SyncIdentityService>().SyncAll());
            using var context = app.Render("admin");
            var page = context.Render<COMP_USER_ROLE>();
            // Two grants give "ru1/2". The full row count of the role table is kept so it can be
            // compared after the filter is cleared.
            Assert.Contains("ru1/2", RoleRows(page, 0));
            var all = RoleRows(page, 2).Length;

            page.FindAll(".rz-dropdown-item").First(li => li.TextContent.Trim() == "ru1").Click();
            Assert.Equal(new[] { "ru1/role-C010/C010", "ru1/role-C020/C020" }, RoleRows(page, 2).Select(r => r.Substring(r.IndexOf('/') + 1)).ToArray());
            // Clearing the dropdown brings the role table back to its full length.
            page.Find(".rz-dropdown-clear-icon").Click();
            Assert.Equal(all, RoleRows(page, 2).Length);
        }

        [Theory]
        [InlineData(typeof(KNOW_GROUP_WRT_LIST))]
        [InlineData(typeof(KNOW_GROUP_WRT_LIST_V2))]
        [InlineData(typeof(KNOW_PROG_WRT_LIST))]
        public async Task TheKnowListsShowAUsersGrantsAndGroupsAndEditThemWithTheRowsKeys(Type type)
        {
            // The ids come from the page name's length, so each case gets its own user and group.
            // KNOW_GROUP_WRT_LIST has 19 characters and gives rk19 and RK19,
            // KNOW_GROUP_WRT_LIST_V2 gives rk22, and KNOW_PROG_WRT_LIST gives rk18.
            var user = "rk" + type.Name.Length;
            var group = "RK" + type.Name.Length;
            app.AddUser(user, "pw");
            app.Grant(user, "C040");
            // The user gets a direct grant of C040 and, through group membership, a group grant of
            // P040.
            app.Save(new GroupMst { GROUP_ID = group, ENABLE = "Y" }, new GroupDtl { GROUP_ID = group, USER_ID = user, ENABLE = "Y" }, GroupGrant(group, "P040"));
            var client = await app.SignIn("admin", "admin123");
            // The page is fetched over HTTP with the user id in the route, and its content must
            // mention that user.
            Assert.Contains(user, await client.GetStringAsync($"/{type.Name}/{user}"));

            using var context = app.Render("admin");
            var dialog = context.Render<RadzenDialog>();
            var page = Render(context, type, user);
            // Each entry names a panel, the cells that pick its row, and the dialog inputs that
            // must show those cells as keys.
            var edits = new List<(string Panel, string[] Row, string[] Keys)>
            {
                ("PROG_WRT", new[] { user, "C040" }, new[] { "USER_ID", "PROG_ID" }),
                ("USER_MST", new[] { user }, new[] { "USER_ID" }),
                ("PROG_MST", new[] { "C040" }, new[] { "PROG_ID" }),
            };
            // The group panels are checked only on the two group list pages.
            if (type != typeof(KNOW_PROG_WRT_LIST))
            {
                edits.Add(("GROUP_WRT", new[] { group, "P040" }, new[] { "GROUP_ID", "PROG_ID" }));
                edits.Add(("GROUP_DTL", new[] { group, user }, new[] { "GROUP_ID", "USER_ID" }));
                edits.Add(("GROUP_MST", new[] { group }, new[] { "GROUP_ID" }));
            }
            foreach (var (panel, row, keys) in edits)
            {
                // For each panel, the row's button opens a dialog whose key inputs must come to
                // match the row. The button whose text is "button2.Text" is then clicked before
                // the next panel.
                Row(Panel(page, panel), row).QuerySelector("button").Click();
                dialog.WaitForAssertion(() => Assert.Equal(row, Keys(dialog, keys)));
                Button(dialog, "button2.Text");
            }
        }

        [Fact]
        public async Task TheHelpPagesRenderTheirText()
        {
            var client = await app.SignIn("admin", "admin123");
            // The help pages are checked over HTTP for their text and for the accordion markup.
            Assert.Contains("ASP.NET Identity", await client.GetStringAsync("/KNOW_SYNC"));
            Assert.Contains("rz-accordion", await client.GetStringAsync("/KNOW_PROG_WRT"));

            using var context = app.Render("admin");
            var page = context.Render<KNOW_PROG_WRT>();
            // The first two accordion headers are clicked so that their sections render and their
            // text can be found.
            for (var i = 0; i < 2; i++)
            {
                page.FindAll(".rz-accordion-header a")[i].Click();
            }
            Assert.Contains("USER_ID 在其主檔 USER_MST ENABLE 為 Y", page.Markup);
            Assert.Contains("更改 PROG_ID 在其主檔 PROG_MST ENABLE 為 N 時", page.Markup);
        }

        [Fact]
        public void ThePanelsEnableButtonsTurnYToNAndBack()
        {
            app.AddUser("rt1", "pw");
            app.Grant("rt1", "C040");
            app.Save(Prog("RT01"), new GroupMst { GROUP_ID = "RTG", ENABLE = "Y" }, new GroupDtl { GROUP_ID = "RTG", USER_ID = "rt1", ENABLE = "Y" }, GroupGrant("RTG", "C040"));
            // Each entry pairs a panel component with the cells of its seeded row and a query that
            // reads that row's ENABLE back.
            var panels = new (Type Type, string[] Row, Func<Mark10Sqlexpress04Context, string> Enable)[]
            {
                (typeof(COMP_PROG_WRT), new[] { "rt1", "C040" }, db => db.ProgWrts.Single(w => w.USER_ID == "rt1" && w.PROG_ID == "C040").ENABLE),
                (typeof(COMP_USER_MST), new[] { "rt1" }, db => db.UserMsts.Single(u => u.USER_ID == "rt1").ENABLE),
                (typeof(COMP_PROG_MST), new[] { "RT01" }, db => db.ProgMsts.Single(p => p.PROG_ID == "RT01").ENABLE),
                (typeof(COMP_GROUP_WRT), new[] { "RTG", "C040" }, db => db.GroupWrts.Single(w => w.GROUP_ID == "RTG").ENABLE),
                (typeof(COMP_GROUP_DTL), new[] { "RTG", "rt1" }, db => db.GroupDtls.Single(d => d.GROUP_ID == "RTG").ENABLE),
                (typeof(COMP_GROUP_MST), new[] { "RTG" }, db => db.GroupMsts.Single(g => g.GROUP_ID == "RTG").ENABLE),
            };
            using var context = app.Render("admin");
            foreach (var (type, row, enable) in panels)
            {
                var seen = new List<string>();
                // Each pass renders the panel afresh so its grid shows the current state, clicks
                // the row's button and reads ENABLE. Starting from Y, the two clicks must give N
                // and then Y.
                for (var i = 0; i < 2; i++)
                {
                    Row(Render(context, type).Find("table.gridtable"), row).QuerySelector("button").Click();
                    seen.Add(Find(enable));
                }
                Assert.Equal(new[] { "N", "Y" }, seen);
            }
        }

        [Fact]
        public void AfterASyncADisabledUserOrProgramLosesItsRoles()
        {
            app.AddUser("rd1", "pw");
            app.AddUser("rd2", "pw");
            app.Save(Prog("RD01"));
            app.Grant("rd1", "C010");
            app.Grant("rd1", "RD01");
            app.Grant("rd2", "C010");
            using var context = app.Render("admin");
            var sync = context.Render<SyncIdentity>();
            sync.Find("button").Click();
            // Reads the rd users' roles from COMP_USER_ROLE's third table as user:program. A row
            // "x/rd1/role-C010/C010" splits into rd1 at index 1 and C010 at index 3, giving
            // "rd1:C010".
            string[] Roles() => RoleRows(context.Render<COMP_USER_ROLE>(), 2).Where(r => r.Contains("/rd")).Select(r => r.Split('/')[1] + ":" + r.Split('/')[3]).ToArray();
            Assert.Equal(new[] { "rd1:C010", "rd1:RD01", "rd2:C010" }, Roles());

            // These buttons toggle ENABLE, as the toggle test shows, so this disables program RD01
            // and user rd2. After the second sync, rd1 keeps only C010 and rd2 has no roles left.
            Row(context.Render<COMP_PROG_MST>().Find("table.gridtable"), "RD01").QuerySelector("button").Click();
            Row(context.Render<COMP_USER_MST>().Find("table.gridtable"), "rd2").QuerySelector("button").Click();
            sync.Find("button").Click();
            Assert.Equal(new[] { "rd1:C010" }, Roles());
        }
    }
}
