/*
 * xUnit tests that drive the identity and program-master pages with bUnit and then read the
 * database to check what each page wrote. One AppFactory is shared by the whole class through
 * IClassFixture. Each test therefore uses its own keys (Z030, F001, grant1, GW1, new1, or ids
 * built from a prefix) so rows left by one test do not collide with another's. Helpers fill inputs
 * by their name attribute, submit forms and query a context taken from the fixture's Scoped call,
 * so assertions see stored rows rather than the page's own objects.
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
using EvteLin.DH.Tools;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Radzen.Blazor;
using Xunit;

namespace BraleNex.Tests
{
    public class IdentityTests : IClassFixture<AppFactory>
    {
        private readonly AppFactory app;

        public IdentityTests(AppFactory app)
        {
            this.app = app;
        }

        /// <summary>
        /// Fills every other column the row needs with fixed values. The name defaults to null, so
        /// in the A000 test only the row given a name can match a name filter.
        /// </summary>
        private static ProgMst Prog(string id, string name = null) => new ProgMst
        {
            PROG_ID = id, PROG_NAME = name, PROG_TYPE = "P", PROG_NODE = "N", PROG_SNO = 1, ENABLE = "Y", TRN_USER = "t", CRT_USER = "t",
        };

        /// <summary>
        /// Pairs are applied in order, so a later pair for the same input overrides an earlier one;
        /// each input gets a change event, as a user edit would.
        /// </summary>
        private static void Fill(IElement root, params (string Name, string Value)[] fields)
        {
            foreach (var (name, value) in fields)
            {
                root.QuerySelector($"input[name={name}]").Change(value);
            }
        }

        /// <summary>
        /// PROG_ID is left out so each test can prepend its own key. PROG_SNO "9" is the value the
        /// P030 test reads back as 9m.
        /// </summary>
        private static readonly (string, string)[] ProgFields =
            { ("PROG_NAME", "Name"), ("PROG_TYPE", "P"), ("PROG_NODE", "N"), ("PROG_SNO", "9"), ("TRN_USER", "admin"), ("CRT_USER", "admin") };

        /// <summary>
        /// Grants query rights only. The grant tests prepend the user or group key and the program
        /// key, then turn on one more flag in the edit form.
        /// </summary>
        private static readonly (string, string)[] WrtFields =
        {
            ("QUERY_WRT", "Y"), ("PRINT_WRT", "N"), ("IMPORT_WRT", "N"), ("EXPORT_WRT", "N"), ("UPDATE_WRT", "N"), ("DELETE_WRT", "N"),
            ("APPROVE_WRT", "N"), ("ENABLE", "Y"), ("TRN_USER", "admin"), ("CRT_USER", "admin"),
        };

        /// <summary>
        /// Compares trimmed cell text exactly and takes the first hit, throwing if none matches, so
        /// the searched text must be unique in that part of the page.
        /// </summary>
        private static IElement Cell(IElement root, string text) => root.QuerySelectorAll("td .rz-cell-data").First(td => td.TextContent.Trim() == text);

        /// <summary>
        /// Reads through a context from the fixture's Scoped call instead of the page's, so the
        /// check sees what the page actually saved.
        /// </summary>
        private T Find<T>(Func<Mark10Sqlexpress04Context, T> query) => app.Scoped(s => query(s.GetRequiredService<Mark10Sqlexpress04Context>()));

        private static IRenderedComponent<TPage> Submit<TPage>(IRenderedComponent<TPage> page) where TPage : IComponent
        {
            page.Find("form").Submit();
            return page;
        }

        [Fact]
        public void S030AddsEditsAndDeletesAProgramThroughItsDialogs()
        {
            using var context = app.Render("admin", "S030");
            var dialog = context.Render<RadzenDialog>();
            var page = context.Render<S030ProgMsts>();

            // The page's first button opens the add dialog, which is drawn inside the separately
            // rendered RadzenDialog host and is reached through dialog, not page.
            page.Find("button").Click();
            Fill(dialog.Find("form"), ProgFields.Prepend(("PROG_ID", "Z030")).ToArray());
            dialog.Find("form").Submit();
            Assert.Equal("Name", Find(db => db.ProgMsts.Single(p => p.PROG_ID == "Z030").PROG_NAME));
            // The new row is looked for only after moving the grid to its last page.
            page.Find(".rz-paginator-last").Click();
            var row = page.FindAll("tr").Single(r => r.TextContent.Contains("Z030"));

            // Clicking the third cell opens the edit dialog; the wait lets the dialog load Z030
            // into the form before the form is filled.
            row.QuerySelector("td:nth-child(3)").Click();
            dialog.WaitForAssertion(() => Assert.Equal("Z030", dialog.Find("input[name=PROG_ID]").GetAttribute("value")));
            Fill(dialog.Find("form"), ("PROG_NAME", "Renamed"));
            dialog.Find("form").Submit();
            Assert.Equal("Renamed", Find(db => db.ProgMsts.Single(p => p.PROG_ID == "Z030").PROG_NAME));
            page.WaitForAssertion(() => Assert.Contains("Renamed", page.Markup));

            // The row's first button asks to delete it, and the dialog's Ok confirms the delete.
            page.FindAll("tr").Single(r => r.TextContent.Contains("Z030")).QuerySelector("button").Click();
            dialog.FindAll("button").Single(b => b.TextContent.Contains("Ok")).Click();
            Assert.False(Find(db => db.ProgMsts.Any(p => p.PROG_ID == "Z030")));
            page.WaitForAssertion(() => Assert.DoesNotContain("Renamed", page.Markup));
        }

        [Theory]
        [InlineData(typeof(S040GroupMsts))]
        [InlineData(typeof(M070Page))]
        public void TheGroupPagesShowAGroupsMembersAndAddAndRemoveOne(Type pageType)
        {
            // The group key is the first four characters of the page type's name: S040GroupMsts
            // gives "S040" and M070Page gives "M070". Those four characters then prefix the user
            // and member ids.
            var group = pageType.Name.Substring(0, 4);
            app.AddUser(group + "u1", "pw");
            // The group starts with one member, <group>m0, whose CRT_USER is tagged with the group
            // key so the members column (.col-md-5) can be checked for it.
            app.Save(
                new GroupMst { GROUP_ID = group, GROUP_NAME = group + " group", ENABLE = "Y" },
                new GroupDtl { GROUP_ID = group, USER_ID = group + "m0", ENABLE = "Y", TRN_USER = "trn", CRT_USER = "crt-" + group });
            using var context = app.Render("admin");
            var page = context.Render(builder => { builder.OpenComponent(0, pageType); builder.CloseComponent(); });

            Cell(page.Find(".col-md-12"), group + " group").Click();
            Assert.Contains("crt-" + group, page.Find(".col-md-5").TextContent);
            // Picking the user in the .col-md-4 list and pressing Add must create a GroupDtl that
            // is enabled and has admin as both TRN_USER and CRT_USER.
            Cell(page.Find(".col-md-4"), group + "u1").Click();
            page.FindAll("button").Single(b => b.TextContent.Contains(">> Add")).Click();
            var added = Find(db => db.GroupDtls.Single(d => d.GROUP_ID == group && d.USER_ID == group + "u1"));
            Assert.Equal(("Y", "admin", "admin"), (added.ENABLE, added.TRN_USER, added.CRT_USER));
            page.WaitForAssertion(() => Assert.Contains(group + "u1", page.Find(".col-md-5").TextContent));

            // Removing the seeded member must leave the added user as the group's only member.
            Cell(page.Find(".col-md-5"), group + "m0").Click();
            page.FindAll("button").Single(b => b.TextContent.Contains("Remove <<")).Click();
            Assert.Equal(new[] { group + "u1" }, Find(db => db.GroupDtls.Where(d => d.GROUP_ID == group).Select(d => d.USER_ID).ToArray()));
        }

        [Fact]
        public void TheProgMstFormsAddAndEditARowAndRefuseAnEmptyRequiredField()
        {
            // Both add components are driven the same way. A first submit without PROG_TYPE must
            // show the required-validator text and write nothing. A second submit with PROG_TYPE
            // saves the row with PROG_SNO 9.
            using var context = app.Render("admin", "P030");
            foreach (var (add, id) in new[] { (typeof(AddProgMst), "F001"), (typeof(AddProgMstPage), "F002") })
            {
                var page = context.Render(builder => { builder.OpenComponent(0, add); builder.CloseComponent(); });
                Fill(page.Find("form"), ProgFields.Where(f => f.Item1 != "PROG_TYPE").Prepend(("PROG_ID", id)).ToArray());
                page.Find("form").Submit();
                Assert.Contains("PROG_TYPERequiredValidator.Text", page.Markup);
                Assert.False(Find(db => db.ProgMsts.Any(p => p.PROG_ID == id)));
                Fill(page.Find("form"), ("PROG_TYPE", "P"));
                page.Find("form").Submit();
                Assert.Equal(9m, Find(db => db.ProgMsts.Single(p => p.PROG_ID == id).PROG_SNO));
            }

            // EditProgMst must refuse an emptied TRN_USER. The final check expects F001 edited by
            // editor, and F002 still carrying admin from its add form.
            var edit = context.Render<EditProgMst>(ps => ps.Add(p => p.PROG_ID, "F001"));
            Fill(edit.Find("form"), ("PROG_NAME", "Edited"), ("TRN_USER", ""));
            Submit(edit);
            Assert.Contains("TRN_USER is required", edit.Markup);
            Fill(edit.Find("form"), ("TRN_USER", "editor"));
            Submit(edit);
            var editPage = context.Render<EditProgMstPage>(ps => ps.Add(p => p.PROG_ID, "F002"));
            Fill(editPage.Find("form"), ("PROG_NAME", "Edited too"));
            Submit(editPage);
            Assert.Equal(new[] { "Edited|editor", "Edited too|admin" },
                Find(db => db.ProgMsts.Where(p => p.PROG_ID == "F001" || p.PROG_ID == "F002").OrderBy(p => p.PROG_ID).Select(p => p.PROG_NAME + "|" + p.TRN_USER).ToArray()));
        }

        [Fact]
        public void AUserGetsAProgramGrantThatIsThenEdited()
        {
            app.AddUser("grant1", "pw");
            using var context = app.Render("admin");
            var add = context.Render<AddProgWrtLite>();
            // The two Prepend calls put USER_ID first and PROG_ID second ahead of the grant flags.
            Fill(add.Find("form"), WrtFields.Prepend(("PROG_ID", "S060")).Prepend(("USER_ID", "grant1")).ToArray());
            Submit(add);
            var edit = context.Render<EditProgWrt>(ps => ps.Add(p => p.USER_ID, "grant1").Add(p => p.PROG_ID, "S060"));
            Fill(edit.Find("form"), ("UPDATE_WRT", "Y"));
            Submit(edit);
            var grant = Find(db => db.ProgWrts.Single(w => w.USER_ID == "grant1" && w.PROG_ID == "S060"));
            // After the edit turns UPDATE_WRT on, QUERY_WRT must still be Y and DELETE_WRT still
            // N.
            Assert.Equal(("Y", "Y", "N"), (grant.QUERY_WRT, grant.UPDATE_WRT, grant.DELETE_WRT));
        }

        [Fact]
        public void AGroupGetsAProgramGrantThatIsThenEditedWhateverElseTheCallerPasses()
        {
            using var context = app.Render("admin");
            var add = context.Render<AddGroupWrt>();
            Fill(add.Find("form"), WrtFields.Prepend(("PROG_ID", "S070")).Prepend(("GROUP_ID", "GW1")).ToArray());
            Submit(add);
            var edit = context.Render<EditGroupWrt>(ps => ps.Add(p => p.GROUP_ID, "GW1").Add(p => p.PROG_ID, "S070"));
            Fill(edit.Find("form"), ("DELETE_WRT", "Y"));
            Submit(edit);
            var grant = Find(db => db.GroupWrts.Single(w => w.GROUP_ID == "GW1" && w.PROG_ID == "S070"));
            // Here DELETE_WRT fills the tuple's second slot, because it is the flag the edit
            // turned on, and UPDATE_WRT must stay N.
            Assert.Equal(("Y", "Y", "N"), (grant.QUERY_WRT, grant.DELETE_WRT, grant.UPDATE_WRT));
        }

        [Fact]
        public async Task AnAddedUserSignsInWithItsPasswordAfterASyncAndIsThenEdited()
        {
            using var context = app.Render("admin");
            var add = context.Render<AddUserMst>();
            Fill(add.Find("form"), ("USER_ID", "new1"), ("USER_NAME", "New One"), ("USER_PSWD", "secret"), ("ENABLE", "Y"), ("TRN_USER", "admin"), ("CRT_USER", "admin"));
            // The user is added through the form, granted S050, synced to the identity store, and
            // then signed in over HTTP with the password typed in the form.
            Submit(add);
            app.Grant("new1", "S050");
            app.Scoped(s => s.GetRequiredService<SyncIdentityService>().SyncAll());
            var client = await app.SignIn("new1", "secret");
            Assert.Contains("S050 Page", await client.GetStringAsync("/S050"));

            // The edit form must not show the stored password. Saving with the field untouched
            // keeps "secret", while typing a new value replaces it.
            var edit = context.Render<EditUserMst>(ps => ps.Add(p => p.USER_ID, "new1"));
            Assert.DoesNotContain("secret", edit.Markup);
            Fill(edit.Find("form"), ("DEPT_NAME", "Ops"));
            Submit(edit);
            Assert.Equal(("Ops", "secret"), Find(db => db.UserMsts.Where(u => u.USER_ID == "new1").Select(u => ValueTuple.Create(u.DEPT_NAME, u.USER_PSWD)).Single()));
            Fill(edit.Find("form"), ("USER_PSWD", "changed"));
            Submit(edit);
            Assert.Equal("changed", Find(db => db.UserMsts.Single(u => u.USER_ID == "new1").USER_PSWD));
        }

        [Theory]
        [InlineData(typeof(A0006), "A6")]
        [InlineData(typeof(A0007), "A7")]
        [InlineData(typeof(A0008), "A8")]
        public void TheA000PagesFilterAddEditAndDeletePrograms(Type pageType, string prefix)
        {
            // Two programs per prefix, of which only <prefix>01 has a name, so a later name filter
            // can single it out.
            app.Save(Prog(prefix + "01", prefix + " first"), Prog(prefix + "02"));
            using var context = app.Render("admin");
            var dialog = context.Render<RadzenDialog>();
            var page = context.Render(builder => { builder.OpenComponent(0, pageType); builder.CloseComponent(); });
            // Reads the second cell of every gridtable row after the header row.
            var rows = () => page.FindAll("table.gridtable tr").Skip(1).Select(r => r.QuerySelectorAll("td")[1].TextContent).ToArray();

            // The first filter input takes the id prefix, and the first button runs the query.
            page.FindAll("p input")[0].Change(prefix);
            page.FindAll("button").First().Click();
            Assert.Equal(new[] { prefix + "01", prefix + "02" }, rows());

            // The second button opens the add dialog.
            page.FindAll("button")[1].Click();
            Fill(dialog.Find("form"), ProgFields.Prepend(("PROG_ID", prefix + "03")).ToArray());
            dialog.Find("form").Submit();
            page.WaitForAssertion(() => Assert.Equal(new[] { prefix + "01", prefix + "02", prefix + "03" }, rows()));

            // Index 3 is the third data row after the header, which is the <prefix>03 row just
            // added.
            page.FindAll("table.gridtable tr")[3].QuerySelector("button.btn-primary").Click();
            Fill(dialog.Find("form"), ("PROG_NAME", "Edited"));
            dialog.Find("form").Submit();
            Assert.Equal("Edited", Find(db => db.ProgMsts.Single(p => p.PROG_ID == prefix + "03").PROG_NAME));

            page.FindAll("table.gridtable tr")[3].QuerySelector("button.btn-danger").Click();
            dialog.FindAll("button").Single(b => b.TextContent.Contains("Ok")).Click();
            Assert.False(Find(db => db.ProgMsts.Any(p => p.PROG_ID == prefix + "03")));

            // The second input filters by name: " fir" occurs in "A6 first" but not in the unnamed
            // <prefix>02 row.
            page.FindAll("p input")[1].Change(" fir");
            page.FindAll("button").First().Click();
            Assert.Equal(new[] { prefix + "01" }, rows());
        }

        [Fact]
        public void A0008PagesThroughTheAlarmDefinitions()
        {
            // Eight alarms, AL01 to AL08. The checks expect six per page, with AL06 but not AL07
            // on page one and AL08 but not AL01 on page two.
            app.Save(Enumerable.Range(1, 8).Select(i => (object)new AlarmDef { AlarmCode = $"AL{i:00}", AlarmDesc = $"Alarm {i}" }).ToArray());
            using var context = app.Render("admin");
            var page = context.Render<A0008>();
            page.FindAll(".rz-tabview-nav a").Single(a => a.TextContent.Trim() == "Pager").Click();
            var pager = page.FindComponents<RadzenPager>().First();
            Assert.Equal(8, pager.Instance.Count);
            Assert.Contains("AL06", page.Markup);
            Assert.DoesNotContain("AL07", page.Markup);

            page.FindAll(".rz-paginator-page").Single(a => a.TextContent.Trim() == "2").Click();
            Assert.Contains("AL08", page.Markup);
            Assert.DoesNotContain("AL01", page.Markup);
        }

        [Fact]
        public void ADuplicateKeyOnCreateIsReportedAndKeepsTheDialogOpen()
        {
            using var context = app.Render("admin", "S030");
            var dialog = context.Render<RadzenDialog>();
            var page = context.Render<S030ProgMsts>();
            page.Find("button").Click();
            // P010 must already exist with its id as its name, so creating it again is expected to
            // fail as a duplicate key.
            Fill(dialog.Find("form"), ProgFields.Prepend(("PROG_ID", "P010")).ToArray());
            dialog.Find("form").Submit();

            var notifications = context.Services.GetRequiredService<NotificationService>().Messages;
            Assert.Equal("Unable to create ProgMst", notifications.Single().Detail);
            // A failed create must show exactly one notification and keep the dialog's form open,
            // while the stored row stays unchanged.
            Assert.NotEmpty(dialog.FindAll("form"));
            Assert.Equal("P010", Find(db => db.ProgMsts.Single(p => p.PROG_ID == "P010").PROG_NAME));
        }

        [Fact]
        public void DeletingAProgramThatIsAlreadyGoneIsReported()
        {
            app.Save(Prog("0GONE", "Gone"));
            using var context = app.Render("admin", "S030");
            var dialog = context.Render<RadzenDialog>();
            var page = context.Render<S030ProgMsts>();
            // The row is deleted directly in the database after the grid has loaded it, so the
            // later delete through the page targets a row that no longer exists.
            app.Scoped(s => s.GetRequiredService<Mark10Sqlexpress04Context>().ProgMsts.Where(p => p.PROG_ID == "0GONE").ExecuteDelete());

            page.Find(".rz-paginator-last").Click();
            page.FindAll("tr").Single(r => r.TextContent.Contains("0GONE")).QuerySelector("button").Click();
            dialog.FindAll("button").Single(b => b.TextContent.Contains("Ok")).Click();

            var notifications = context.Services.GetRequiredService<NotificationService>().Messages;
            Assert.Equal("Unable to delete ProgMst", notifications.Single().Detail);
        }
    }
}
