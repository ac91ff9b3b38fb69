/*
 * Drives the count header, line and serial pages and their dialogs through bUnit against the test
 * app's SQLite file, checking both the grids and the stored rows. The Mst, Dtl, Loc and Sno
 * builders fill every required field on warehouse W1, so each test sets only what it checks.
 * Screen helpers click tabs, rows and confirm buttons as a user would. Row reads the database
 * through a fresh scope. Every test shares one database, so each uses its own key values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using AngleSharp.Dom;
using Bunit;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Pages;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Radzen.Blazor;
using Xunit;

namespace BraleNex.Tests
{
    public class CountingTests : IClassFixture<AppFactory>
    {
        /// <summary>
        /// Shared by every test in the class through the class fixture, so rows one test saves are
        /// still there for the next.
        /// </summary>
        private readonly AppFactory app;

        public CountingTests(AppFactory app)
        {
            this.app = app;
        }

        /// <summary>
        /// The defaults give a header in status 1 of type 02, which the header list shows (C1
        /// below); sts and type are overridden to test the list's filter.
        /// </summary>
        private static PicMst Mst(string picNo, string sts = "1", string type = "02") => new PicMst
        {
            WHSE_NO = "W1", PIC_NO = picNo, PIC_GROUP = "G", PIC_TYPE = type, PLANT = "PL", STGE_LOC = "SL", COUNT_USER = "u1", SHELF = "S",
            CREATEUSER = "t", CREATEDATE = "d", CREATETIME = "t", PIC_STS = sts, TRN_USER = "t", CRT_USER = "t",
        };

        /// <summary>
        /// Lines default to count unit EA, which matches the GTIN unit Loc is usually given, so the
        /// line appears under its header.
        /// </summary>
        private static PicDtl Dtl(string picNo, string line, string suId, string unit = "EA") => new PicDtl
        {
            WHSE_NO = "W1", PIC_NO = picNo, PIC_LINE = line, SU_ID = suId, PLANT = "PL", STGE_LOC = "SL", SKU_NO = "K1", BATCH_NO = "B1", COUNT_UNIT = unit, TRN_USER = "t", CRT_USER = "t",
        };

        /// <summary>
        /// A stock row of the storage unit: its GTIN_UNIT decides which count lines on that unit
        /// are listed, and stkCat lets two stock rows share one unit.
        /// </summary>
        private static LocDtl Loc(string suId, string unit, string stkCat = "A") => new LocDtl
        {
            WHSE_NO = "W1", SU_ID = suId, PLANT = "PL", STGE_LOC = "SL", SKU_NO = "K1", BATCH_NO = "B1", STK_CAT = stkCat, STK_SPECIAL_IND = "N", STK_SPECIAL_NO = "-",
            GTIN_UNIT = unit, STGE_TYPE = "T", STGE_BIN = "B", SU_TYPE = "P", LOC_NO = "L", SKU_UNIT = "EA", TRN_USER = "t", CRT_USER = "t",
        };

        /// <summary>
        /// Serials always sit on storage unit SU1 with EA units; only the header, the line and the
        /// serial number vary.
        /// </summary>
        private static PicSno Sno(string picNo, string line, string inSno) => new PicSno
        {
            WHSE_NO = "W1", PIC_NO = picNo, PIC_LINE = line, SU_ID = "SU1", PLANT = "PL", STGE_LOC = "SL", SKU_NO = "K1", IN_SNO = inSno, GTIN_UNIT = "EA", COUNT_UNIT = "EA", TRN_USER = "t", CRT_USER = "t",
        };

        /// <summary>
        /// Reads through a new scope's context, so it sees what was committed and never the
        /// rendered page's tracked entities.
        /// </summary>
        private T Row<T>(Func<Mark10Sqlexpress04Context, T> read) => app.Scoped(s => read(s.GetRequiredService<Mark10Sqlexpress04Context>()));

        /// <summary>
        /// A page with the dialog host beside it, as the layout holds it.
        /// </summary>
        private sealed class Screen<TPage> : DialogHost where TPage : IComponent
        {
            public Screen(AppFactory app) : base(app)
            {
            }

            /// <summary>
            /// The rendered dialog host, where confirms and edit dialogs appear.
            /// </summary>
            public IRenderedComponent<RadzenDialog> Dialogs => Host;
            public IRenderedComponent<TPage> Page;

            /// <summary>
            /// Finds the one tab title with exactly this text and clicks its parent element; Single
            /// throws if the title is missing or appears twice.
            /// </summary>
            public void Tab(string title) => Page.FindAll(".rz-tabview-title").Single(t => t.TextContent == title).ParentElement.Click();

            /// <summary>The first cells' text of each row of the tab shown: the keys.</summary>
            public List<string> Rows(int cells) => Page.FindAll("tbody tr.rz-datatable-even, tbody tr.rz-datatable-odd")
                .Select(r => string.Join(" ", r.QuerySelectorAll(".rz-cell-data").Take(cells).Select(c => c.TextContent.Trim()))).ToList();

            /// <summary>
            /// Only even and odd data rows count, and the text must occur in exactly one of them,
            /// so a key that is part of another row's text makes this throw.
            /// </summary>
            public IElement RowWith(string text) => Page.FindAll("tbody tr.rz-datatable-even, tbody tr.rz-datatable-odd").Single(r => r.TextContent.Contains(text));

            /// <summary>
            /// Clicks the row's first cell, which selects the row or, in edit mode, opens its edit
            /// dialog.
            /// </summary>
            public void Select(string text) => RowWith(text).QuerySelector("td").Click();

            /// <summary>
            /// Clicks the row's first button, which in these grids brings up the delete confirm.
            /// </summary>
            public void Delete(string text) => RowWith(text).QuerySelector("button").Click();

            public void Answer(string button)
            {
                // Waits for the confirm to render, since the click reaches the dialog service
                // asynchronously.
                Dialogs.WaitForAssertion(() => Assert.Contains("Are you sure you want to delete this record?", Dialogs.Markup));
                // Clicks the one button whose trimmed text is exactly the given answer, such as Ok
                // or Cancel.
                Dialogs.FindAll("button").Single(b => b.TextContent.Trim() == button).Click();
            }

        }

        /// <summary>
        /// Builds the screen first so its context exists, then renders the page into that context.
        /// </summary>
        private Screen<TPage> Show<TPage>() where TPage : IComponent
        {
            var screen = new Screen<TPage>(app);
            screen.Page = screen.Context.Render<TPage>();
            return screen;
        }

        /// <summary>
        /// Opens a dialog page on its own, with named parameters in the form a dialog call passes
        /// them.
        /// </summary>
        private DialogHost Open<TPage>(params (string Name, object Value)[] parameters) where TPage : ComponentBase
            => DialogHost.Open<TPage>(app, parameters);

        [Fact]
        public void TheBrowserListsAHeaderThenItsLinesThenALinesSerials()
        {
            // Lines and serials are saved out of order (0002 before 0001, SN-B before SN-A), so
            // the exact lists below show that the page sorts them.
            app.Save(Mst("C1"), Dtl("C1", "0002", "SU-C1"), Dtl("C1", "0001", "SU-C1"), Loc("SU-C1", "EA"), Sno("C1", "0001", "SN-B"), Sno("C1", "0001", "SN-A"), Sno("C1", "0002", "SN-C"));
            using var c030 = Show<C030PicMsts>();

            // Rows(2) joins warehouse and count number, giving W1 C1; Contains tolerates rows
            // other tests left.
            Assert.Contains("W1 C1", c030.Rows(2));
            // Selecting the header picks whose lines the next tab lists.
            c030.Select("C1");
            c030.Tab("PIC Items.");
            // Rows(3) adds the line number as a third cell, as in W1 C1 0001.
            Assert.Equal(new[] { "W1 C1 0001", "W1 C1 0002" }, c030.Rows(3));
            c030.Select("0001");
            c030.Tab("Serial Items.");
            // The eleventh cell of each serial row holds the serial number.
            Assert.Equal(new[] { "SN-A", "SN-B" }, c030.Page.FindAll("tbody tr.rz-datatable-even td:nth-child(11) .rz-cell-data, tbody tr.rz-datatable-odd td:nth-child(11) .rz-cell-data").Select(c => c.TextContent.Trim()));
        }

        [Fact]
        public void ALineAndAHeaderAreDeletedOnlyWhenTheConfirmIsAnsweredOk()
        {
            app.Save(Mst("D1"), Dtl("D1", "0001", "SU-D1"), Dtl("D1", "0002", "SU-D1"), Loc("SU-D1", "EA"));
            using var c030 = Show<C030PicMsts>();
            c030.Select("D1");
            c030.Tab("PIC Items.");

            c030.Delete("0002");
            c030.Answer("Cancel");
            // Cancel must leave both lines stored.
            Assert.Equal(2, Row(db => db.PicDtls.Count(d => d.PIC_NO == "D1")));
            c030.Delete("0002");
            c030.Answer("Ok");
            // The grid refreshes after the delete asynchronously, so the rows are read inside a
            // wait.
            c030.Page.WaitForAssertion(() => Assert.Equal(new[] { "W1 D1 0001" }, c030.Rows(3)));
            Assert.Equal(1, Row(db => db.PicDtls.Count(d => d.PIC_NO == "D1")));

            c030.Tab("PIC Header.");
            c030.Delete("D1");
            c030.Answer("Ok");
            c030.Page.WaitForAssertion(() => Assert.DoesNotContain("W1 D1", c030.Rows(2)));
            Assert.Equal(0, Row(db => db.PicMsts.Count(m => m.PIC_NO == "D1")));
        }

        [Fact]
        public void InEditModeARowClickOpensItsEditDialogAndTheChangeShows()
        {
            app.Save(Mst("E1"), Dtl("E1", "0001", "SU-E1"), Loc("SU-E1", "EA"), Sno("E1", "0001", "SN-E"));
            using var c030 = Show<C030PicMsts>();
            c030.Select("E1");
            c030.Tab("PIC Items.");
            c030.Select("0001");
            c030.Tab("PIC Header.");
            // Switches the page to edit mode through the radio option whose text contains Edit;
            // before this, row clicks only selected.
            c030.Page.FindAll(".rz-radio-btn").Single(r => r.TextContent.Contains("Edit")).Click();

            c030.Select("E1");
            c030.Dialogs.WaitForElement("form");
            // Only the field to change is filled over the loaded values.
            c030.Fill(new { SHELF = "S9" });
            c030.Save();
            c030.Page.WaitForAssertion(() => Assert.Contains("S9", c030.RowWith("E1").TextContent));

            c030.Tab("PIC Items.");
            c030.Select("0001");
            c030.Dialogs.WaitForElement("form");
            c030.Fill(new { COUNT_USER = "counter9" });
            c030.Save();
            c030.Page.WaitForAssertion(() => Assert.Contains("counter9", c030.RowWith("0001").TextContent));

            c030.Tab("Serial Items.");
            c030.Select("SN-E");
            c030.Dialogs.WaitForElement("form");
            c030.Fill(new { COUNT_DATE = "2026/02/02" });
            c030.Save();
            c030.Page.WaitForAssertion(() => Assert.Contains("2026/02/02", c030.RowWith("SN-E").TextContent));

            // Each change was seen in its grid; these fresh reads confirm all three reached the
            // database.
            Assert.Equal("S9", Row(db => db.PicMsts.Single(m => m.PIC_NO == "E1")).SHELF);
            Assert.Equal("counter9", Row(db => db.PicDtls.Single(d => d.PIC_NO == "E1")).COUNT_USER);
            Assert.Equal("2026/02/02", Row(db => db.PicSnos.Single(s => s.IN_SNO == "SN-E")).COUNT_DATE);
        }

        [Fact]
        public void OnlyHeadersWithLinesInStatus0To3AndOfATypeOtherThan01AreListed()
        {
            // R0 and R3 qualify, while RNOLINES has no line, R4 has status 4 and RT01 has type 01,
            // so those three must be missing.
            app.Save(
                Mst("R0", sts: "0"), Dtl("R0", "1", "SU-R"), Mst("R3", sts: "3"), Dtl("R3", "1", "SU-R"), Dtl("R3", "2", "SU-R"),
                Mst("RNOLINES"), Mst("R4", sts: "4"), Dtl("R4", "1", "SU-R"), Mst("RT01", type: "01"), Dtl("RT01", "1", "SU-R"));
            using var c030 = Show<C030PicMsts>();

            // Keeps only this test's R headers, since other tests' rows share the database.
            var listed = c030.Rows(2).Where(r => r.StartsWith("W1 R")).ToList();
            Assert.Equal(new[] { "W1 R0", "W1 R3" }, listed);
        }

        [Fact]
        public void AHeadersLinesAreThoseWhoseCountUnitIsAStockGtinUnitListedOnce()
        {
            app.Save(Mst("J1"), Dtl("J1", "0001", "SU-J", "EA"), Dtl("J1", "0002", "SU-J", "BOX"), Dtl("J1", "0003", "SU-JNONE", "EA"),
                Loc("SU-J", "EA", "A"), Loc("SU-J", "EA", "Q"), Loc("SU-JNONE", "BOX"));
            using var c030 = Show<C030PicMsts>();
            c030.Select("J1");
            c030.Tab("PIC Items.");

            Assert.Equal(new[] { "W1 J1 0001" }, c030.Rows(3));
        }

        [Fact]
        public async Task ACountHeaderIsAddedThenEditedAndAnEmptyRequiredFieldIsRefused()
        {
            using (var add = Open<AddPicMst>())
            {
                // Every required field except SHELF is filled, so the first save must be refused.
                add.Fill(new { WHSE_NO = "W1", PIC_NO = "A1", PIC_GROUP = "G", PIC_TYPE = "02", PLANT = "PL", STGE_LOC = "SL", COUNT_USER = "u1", CREATEUSER = "admin", CREATEDATE = "2026/03/01", CREATETIME = "09:00", TRN_USER = "admin", CRT_USER = "admin" });
                add.Save();
                // The validator's message shows as its resource key text, and no A1 row may have
                // been written.
                Assert.Contains("SHELFRequiredValidator.Text", add.Host.Markup);
                Assert.Equal(0, Row(db => db.PicMsts.Count(m => m.PIC_NO == "A1")));

                add.Fill(new { SHELF = "S1" });
                add.Save();
                // The dialog's awaited result is the saved header, now with S1.
                Assert.Equal("S1", ((PicMst)await add.Result).SHELF);
            }

            // The edit dialog finds the header by both key parts, WHSE_NO and PIC_NO.
            using var edit = Open<EditPicMst>(("WHSE_NO", "W1"), ("PIC_NO", "A1"));
            // The field shows the stored COUNT_USER before any change.
            Assert.Equal("u1", edit.Host.Find("input[name=COUNT_USER]").GetAttribute("value"));
            edit.Fill(new { PIC_STS = "2", REMARK = "recount" });
            edit.Save();
            await edit.Result;
            var row = Row(db => db.PicMsts.Single(m => m.PIC_NO == "A1"));
            // SHELF was not touched in the edit and must keep the S1 from the add.
            Assert.Equal(("2", "recount", "S1"), (row.PIC_STS, row.REMARK, row.SHELF));
        }

        [Fact]
        public async Task ACountLineIsAddedThenEdited()
        {
            using (var add = Open<AddPicDtl>())
            {
                // COUNT_QTY is typed as the text 4.5 and must be stored as the decimal 4.5.
                add.Fill(new { WHSE_NO = "W1", PIC_NO = "A2", PIC_LINE = "0001", SU_ID = "SU1", PLANT = "PL", STGE_LOC = "SL", SKU_NO = "K1", COUNT_UNIT = "EA", COUNT_QTY = "4.5", TRN_USER = "admin", CRT_USER = "admin" });
                add.Save();
                await add.Result;
            }
            Assert.Equal(4.5m, Row(db => db.PicDtls.Single(d => d.PIC_NO == "A2")).COUNT_QTY);

            using var edit = Open<EditPicDtl>(("WHSE_NO", "W1"), ("PIC_NO", "A2"), ("PIC_LINE", "0001"));
            edit.Fill(new { COUNT_QTY = "6", REASON1 = "X" });
            edit.Save();
            await edit.Result;
            var row = Row(db => db.PicDtls.Single(d => d.PIC_NO == "A2"));
            // SKU_NO, not edited, stays K1.
            Assert.Equal((6m, "X", "K1"), (row.COUNT_QTY, row.REASON1, row.SKU_NO));
        }

        [Fact]
        public async Task ACountedSerialIsAddedThenEdited()
        {
            using (var add = Open<AddPicSno>())
            {
                add.Fill(new
                {
                    WHSE_NO = "W1", PIC_NO = "A3", PIC_LINE = "0001", SU_ID = "SU1", PLANT = "PL", STGE_LOC = "SL", SKU_NO = "K1", IN_SNO = "SN-A3",
                    GTIN_UNIT = "EA", GTIN_QTY = "1", SKU_QTY = "2", COUNT_UNIT = "EA", TRN_USER = "admin", CRT_USER = "admin",
                });
                add.Save();
                await add.Result;
            }
            Assert.Equal(2m, Row(db => db.PicSnos.Single(s => s.IN_SNO == "SN-A3")).SKU_QTY);

            // The serial is found by WHSE_NO, PIC_NO and IN_SNO, without its line.
            using var edit = Open<EditPicSno>(("WHSE_NO", "W1"), ("PIC_NO", "A3"), ("IN_SNO", "SN-A3"));
            edit.Fill(new { COUNT_QTY = "1", COUNT_USER = "u3" });
            edit.Save();
            await edit.Result;
            var row = Row(db => db.PicSnos.Single(s => s.IN_SNO == "SN-A3"));
            // GTIN_QTY keeps the 1 from the add while COUNT_QTY and COUNT_USER change.
            Assert.Equal((1m, "u3", 1m), (row.COUNT_QTY, row.COUNT_USER, row.GTIN_QTY));
        }

        [Fact]
        public async Task TheLineHistoryIsFilteredAndExportedToXlsxAndCsv()
        {
            // Two history rows in different warehouses, so a WHSE_NO filter can leave exactly one.
            app.Save(
                new PicDtlHi { WHSE_NO = "HW1", PIC_NO = "H1", PIC_LINE = "0001", COUNT_QTY = 5.5m, LOG_DATE = "2026/01/01 10:00:00", LOG_USER = "admin" },
                new PicDtlHi { WHSE_NO = "HW2", PIC_NO = "H2", PIC_LINE = "0001", COUNT_QTY = 7m, LOG_DATE = "2026/01/02 11:00:00", LOG_USER = "u2" });
            using var his = Show<PicDtlHis>();
            Assert.Contains("H2", his.Page.Markup);

            // Typing HW1 into the WHSE_NO column filter must leave only that row.
            his.Page.Find("thead input[id$=WHSE_NO]").Change("HW1");
            his.Page.WaitForAssertion(() => Assert.Equal(new[] { "HW1 H1" }, his.Rows(2)));
            var navigation = his.Context.Services.GetRequiredService<NavigationManager>();
            // The exported file is fetched over HTTP, which needs a signed-in client.
            var client = await app.SignIn("admin", "admin123");

            // Clicking the Excel item moves the navigation URI to the export address, which the
            // client then downloads.
            his.Page.FindAll(".rz-menuitem").Single(i => i.TextContent.Trim() == "splitbutton0.excel.Text").Click();
            var xlsx = await client.GetAsync(navigation.Uri);
            // The file name comes from the title the page gives the export, with the xlsx
            // extension.
            Assert.Equal("Pic Dtl His.xlsx", xlsx.Content.Headers.ContentDisposition.FileNameStar);
            using (var document = SpreadsheetDocument.Open(new MemoryStream(await xlsx.Content.ReadAsByteArrayAsync()), false))
            {
                var rows = document.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>()
                    .Select(r => r.Elements<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InnerText).ToList()).ToList();
                // One header row plus the one filtered row, so the export honours the grid's
                // filter.
                Assert.Equal(2, rows.Count);
                // Column 0 is WHSE_NO and column 37 is LOG_USER, the first and last of 38 columns.
                Assert.Equal(("WHSE_NO", "LOG_USER"), (rows[0][0], rows[0][37]));
                // Column 11 holds COUNT_QTY, written as 5.5.
                Assert.Equal(("HW1", "5.5", "admin"), (rows[1][0], rows[1][11], rows[1][37]));
            }

            his.Page.FindAll(".rz-menuitem").Single(i => i.TextContent.Trim() == "splitbutton0.csv.Text").Click();
            // The byte order mark is trimmed and empty entries dropped, so CR LF line ends still
            // give one entry per row.
            var csv = (await client.GetStringAsync(navigation.Uri)).TrimStart('\uFEFF').Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, csv.Length);
            Assert.StartsWith("WHSE_NO,PIC_NO,PIC_LINE,", csv[0]);
            Assert.StartsWith("HW1,H1,0001,", csv[1]);
            // The row ends with LOG_DATE and then LOG_USER.
            Assert.EndsWith(",2026/01/01 10:00:00,admin", csv[1]);
        }
    }
}
