/*
 * Tests the inbound and outbound list, add, edit, history, query and report pages by rendering
 * them directly in an admin bUnit context, plus the export endpoint over HTTP. Rows are seeded
 * through app.Save with the Line and Serial builders, forms are filled and submitted by Save, and
 * results are read back through Db. Download signs in again as an HTTP client and fetches whatever
 * URL the page's export navigated to, decoding CSV or a single-sheet workbook into comma-joined
 * rows. Key values such as J1, K2 or Q1 differ between tests so rows from the shared fixture do
 * not match another test's queries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bunit;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Pages;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Xunit;

namespace BraleNex.Tests
{
    public class InOutTests : IClassFixture<AppFactory>
    {
        private readonly AppFactory app;

        public InOutTests(AppFactory app)
        {
            this.app = app;
        }

        /// <summary>
        /// BATCH_NO is "B-" plus inNo and DATE_CODE is "DC1"; the R030 test expects both in its
        /// exported row.
        /// </summary>
        private static InDtl Line(string inNo, string inLine, string sku) => new InDtl
        {
            WHSE_NO = "W1", IN_NO = inNo, IN_LINE = inLine, MOVM_TYPE = "101", TRN_NO = "T", TRN_LINE = "1", SKU_NO = sku, GTIN_NO = "G",
            REQM_NO = "R", REQM_TYPE = "RT", PLANT = "P", STGE_LOC = "L", STK_CAT = "C", GR_DATE = "d", SKU_UNIT = "EA", GTIN_UNIT = "EA",
            TRN_USER = "t", CRT_USER = "t", BATCH_NO = "B-" + inNo, DATE_CODE = "DC1",
        };

        /// <summary>
        /// SKU_RCV_QTY 4 and TRN_DATE "2024/01/05" both appear in the R030 expected export row.
        /// </summary>
        private static InSno Serial(string inNo, string inLine, string sno, string sku) => new InSno
        {
            WHSE_NO = "W1", IN_NO = inNo, IN_LINE = inLine, SU_ID = "SU1", IN_SNO1 = sno, SKU_NO = sku, GTIN_NO = "G", REQM_NO = "R",
            SKU_RCV_QTY = 4, TRN_USER = "t", CRT_USER = "t", TRN_DATE = "2024/01/05",
        };

        /// <summary>
        /// Types the given values into the form (first every empty input, when all: numbers 3, texts
        /// a short value within the box's length) and submits it.
        /// </summary>
        private static void Save<T>(IRenderedComponent<T> page, bool all, params (string Name, string Value)[] values) where T : IComponent
        {
            // Given values come first; the loop below only adds names not already present, since
            // TryAdd keeps existing entries.
            var given = values.ToDictionary(v => v.Name, v => v.Value);
            // With all false the list is empty, so only the given values are typed and the other
            // inputs keep what they hold.
            foreach (var input in all ? page.FindAll("form input[name]").ToList() : new())
            {
                var name = input.GetAttribute("name");
                // The filler text is the name without underscores, cut to the shortest of
                // maxlength, 8 and its own length: STGE_LOC with maxlength 4 gives "STGELOC" cut
                // to "STGE".
                var text = name.Replace("_", "");
                var max = int.TryParse(input.GetAttribute("maxlength"), out var length) ? length : 8;
                // Spinner inputs get "3", which is why quantities not typed by a test read back as
                // 3m.
                given.TryAdd(name, input.ClassList.Contains("rz-spinner-input") ? "3" : text.Substring(0, Math.Min(Math.Min(max, 8), text.Length)));
            }
            foreach (var (name, value) in given)
            {
                // An explicit "" is typed as an empty value, which is how a test leaves a required
                // input blank.
                page.Find($"input[name='{name}']").Change(value);
            }
            page.Find("form").Submit();
        }

        private static void Click<T>(IRenderedComponent<T> page, string selector, string text) where T : IComponent
        {
            // First throws if no element under the selector contains the text.
            page.FindAll(selector).First(e => e.TextContent.Contains(text)).Click();
        }

        private T Db<T>(Func<Mark10Sqlexpress04Context, T> read)
        {
            return app.Scoped(s => read(s.GetRequiredService<Mark10Sqlexpress04Context>()));
        }

        /// <summary>
        /// Fetches the file the page's export navigated to and gives its rows as comma-joined cells.
        /// </summary>
        private async Task<string[]> Download(BunitContext context)
        {
            // The export is fetched over HTTP, so a signed-in client is needed beside the rendered
            // context.
            var client = await app.SignIn("admin", "admin123");
            // After an export click the context's NavigationManager holds the export URL the page
            // navigated to.
            var url = context.Services.GetRequiredService<NavigationManager>().Uri;
            var bytes = await client.GetByteArrayAsync(url);
            if (url.Contains("/csv"))
            {
                // CSV bodies are decoded as UTF-8, stripped of a leading byte order mark and split
                // on CR or LF with blank lines dropped.
                return System.Text.Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF').Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
            // Anything not under /csv is read as a workbook with exactly one worksheet; each row
            // becomes its cells' InnerText joined by commas.
            using var xlsx = SpreadsheetDocument.Open(new MemoryStream(bytes), false);
            return xlsx.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>()
                .Select(r => string.Join(",", r.Elements<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InnerText))).ToArray();
        }

        [Fact]
        public async Task InDtlsListsOpensAddAndEditDeletesAfterConfirmAndExports()
        {
            app.Save(Line("J1", "1", "SKU-J1"), Line("J1", "2", "SKU-J2"), Line("J9", "1", "SKU-J9"));
            using var context = app.Render("admin");
            var dialogs = context.Services.GetRequiredService<DialogService>();
            var opened = new List<string>();
            // Records each open as title plus parameter values joined by "/"; a null parameter set
            // leaves a trailing space, as in "Add InDtl ".
            dialogs.OnOpen += (title, type, parameters, options) => opened.Add($"{title} {string.Join("/", parameters?.Values.ToArray() ?? new object[0])}");
            var page = context.Render<InDtls>();
            Assert.Contains("SKU-J9", page.Markup);
            var inNoFilter = page.FindAll("thead th").First(th => th.TextContent.Contains("grid0.IN_NO.Title"));
            inNoFilter.QuerySelector("input.rz-textbox").Change("J1");
            // Applying the IN_NO filter "J1" hides the J9 line, which the wait below confirms.
            inNoFilter.QuerySelectorAll("button").First(b => b.TextContent.Contains("Apply")).Click();
            page.WaitForAssertion(() => Assert.DoesNotContain("SKU-J9", page.Markup));

            Click(page, "button", "button0.Text");
            page.FindAll("tbody tr").First(r => r.TextContent.Contains("SKU-J2")).QuerySelector("td").Click();
            // The add button opens with no parameters; a row click opens the edit with that row's
            // key W1/J1/2.
            Assert.Equal(new[] { "Add InDtl ", "Edit InDtl W1/J1/2" }, opened);
            // Closing with null makes the page reload its list, which must still honour the J1
            // filter.
            await page.InvokeAsync(() => dialogs.Close(null));
            page.WaitForAssertion(() => Assert.Contains("SKU-J2", page.Markup));
            Assert.DoesNotContain("SKU-J9", page.Markup);

            page.FindAll("tbody tr").First(r => r.TextContent.Contains("SKU-J1")).QuerySelector("button").Click();
            await page.InvokeAsync(() => dialogs.Close(true));
            page.WaitForAssertion(() => Assert.DoesNotContain("SKU-J1", page.Markup));
            Assert.Equal(new[] { "2" }, Db(db => db.InDtls.Where(d => d.IN_NO == "J1").Select(d => d.IN_LINE).ToList()));

            page.Find(".rz-splitbutton button").Click();
            Assert.Contains(await Download(context), r => r.StartsWith("W1,J1,2,101,T,1,,SKU-J2,"));
            Click(page, "li", "splitbutton0.csv.Text");
            // The first 31 characters of the CSV header are exactly
            // "WHSE_NO,IN_NO,IN_LINE,MOVM_TYPE" (7+1+5+1+7+1+9).
            Assert.Equal("WHSE_NO,IN_NO,IN_LINE,MOVM_TYPE", (await Download(context))[0][..31]);
        }

        [Fact]
        public void AddInDtlRefusesAnEmptyRequiredFieldThenSavesAndEditInDtlUpdatesTheLine()
        {
            using var context = app.Render("admin");
            var add = context.Render<AddInDtl>();
            // SKU_NO is given as "" so it overrides the filler and stays empty, and the required
            // validator refuses the submit.
            Save(add, true, ("WHSE_NO", "W1"), ("IN_NO", "J2"), ("IN_LINE", "1"), ("SKU_NO", ""));
            Assert.Contains("SKU_NORequiredValidator.Text", add.Markup);
            Assert.False(Db(db => db.InDtls.Any(d => d.IN_NO == "J2")));
            // Only SKU_NO is typed now; the other inputs keep the values from the first fill.
            Save(add, false, ("SKU_NO", "SKU-J"));

            var edit = context.Render<EditInDtl>(p => p.Add(e => e.WHSE_NO, "W1").Add(e => e.IN_NO, "J2").Add(e => e.IN_LINE, "1"));
            Assert.Equal("SKU-J", edit.Find("input[name='SKU_NO']").GetAttribute("value"));
            Save(edit, false, ("BATCH_NO", "B7"), ("SKU_IN_QTY", "9"));
            var line = Db(db => db.InDtls.Single(d => d.IN_NO == "J2"));
            // GTIN_IN_QTY is 3m from the spinner filler of the first fill, while SKU_IN_QTY takes
            // the typed 9.
            Assert.Equal(("SKU-J", "B7", 9m, 3m), (line.SKU_NO, line.BATCH_NO, line.SKU_IN_QTY, line.GTIN_IN_QTY));
        }

        [Fact]
        public async Task InDtlHisListsTheHistoryAndExportsIt()
        {
            app.Save(new InDtlHi { WHSE_NO = "W1", IN_NO = "J3", IN_LINE = "1", LOG_DATE = "2024/01/02 10:00:00", LOG_USER = "bob", SKU_NO = "SKU-H" });
            using var context = app.Render("admin");
            var page = context.Render<InDtlHis>();
            Assert.Contains("SKU-H", page.Markup);
            page.Find(".rz-splitbutton button").Click();
            // The history row's LOG_DATE and LOG_USER close the exported row, after the key
            // columns open it.
            Assert.Contains(await Download(context), r => r.StartsWith("W1,J3,1,") && r.EndsWith("2024/01/02 10:00:00,bob"));
        }

        [Fact]
        public void SerialsAndTheirHistoryAreAddedAndEdited()
        {
            using var context = app.Render("admin");
            var add = context.Render<AddInSno>();
            Save(add, true, ("WHSE_NO", "W1"), ("IN_NO", "J4"), ("IN_LINE", "1"), ("SU_ID", "SU1"), ("IN_SNO1", "SN-J4"));
            var edit = context.Render<EditInSno>(p => p.Add(e => e.WHSE_NO, "W1").Add(e => e.IN_NO, "J4").Add(e => e.IN_LINE, "1").Add(e => e.SU_ID, "SU1").Add(e => e.IN_SNO1, "SN-J4"));
            Save(edit, false, ("LOC_NO", "A-01"));
            Assert.Equal("A-01", Db(db => db.InSnos.Single(s => s.IN_SNO1 == "SN-J4").LOC_NO));

            var addHi = context.Render<AddInSnoHi>();
            // Only IN_SNO is given; LOG_DATE is not typed by the test.
            Save(addHi, true, ("IN_SNO", "SN-J4"));
            var logDate = Db(db => db.InSnoHis.Single(s => s.IN_SNO == "SN-J4").LOG_DATE);
            // The page stamps LOG_DATE as yyyy/MM/dd HH:mm:ss, and that stamp is then part of the
            // edit key.
            Assert.Matches(@"^\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2}$", logDate);
            var editHi = context.Render<EditInSnoHi>(p => p.Add(e => e.IN_SNO, "SN-J4").Add(e => e.LOG_DATE, logDate));
            Save(editHi, false, ("REMARK", "moved"), ("SKU_OUT_QTY", "1"));
            var history = Db(db => db.InSnoHis.Single(s => s.IN_SNO == "SN-J4"));
            // SKU_IN_QTY keeps 3m from the spinner filler while SKU_OUT_QTY takes the typed 1.
            Assert.Equal(("moved", (decimal?)1m, (decimal?)3m), (history.REMARK, history.SKU_OUT_QTY, history.SKU_IN_QTY));
        }

        [Fact]
        public void OutDtlsAreAddedEditedAndListed()
        {
            using var context = app.Render("admin");
            Save(context.Render<AddOutDtl>(), true, ("WHSE_NO", "W1"), ("OUT_NO", "K1"), ("OUT_LINE", "1"), ("SKU_NO", "SKU-K"));
            var edit = context.Render<EditOutDtl>(p => p.Add(e => e.WHSE_NO, "W1").Add(e => e.OUT_NO, "K1").Add(e => e.OUT_LINE, "1"));
            Save(edit, false, ("GROSS_WEIGHT", "12.5"));
            Assert.Equal(12.5m, Db(db => db.OutDtls.Single(d => d.OUT_NO == "K1").GROSS_WEIGHT));
            Assert.Contains("SKU-K", context.Render<OutDtls>().Markup);
        }

        [Fact]
        public async Task OutMstsAreAddedAndEditedAndTheirHistoryExported()
        {
            using var context = app.Render("admin");
            Save(context.Render<AddOutMst>(), true, ("WHSE_NO", "W1"), ("OUT_NO", "K2"));
            var edit = context.Render<EditOutMst>(p => p.Add(e => e.WHSE_NO, "W1").Add(e => e.OUT_NO, "K2"));
            Save(edit, false, ("SHIP_TO_NAME", "ACME Ltd"));
            Assert.Equal("ACME Ltd", Db(db => db.OutMsts.Single(m => m.OUT_NO == "K2").SHIP_TO_NAME));

            app.Save(new OutMstHi { WHSE_NO = "W1", OUT_NO = "K2", OUT_TYPE = "SO", LOG_DATE = "2024/02/01 09:00:00", LOG_USER = "bob" });
            var history = context.Render<OutMstHis>();
            // Picks the CSV entry from the split button's menu items instead of the default
            // export.
            Click(history, "li", "splitbutton0.csv.Text");
            Assert.Contains(await Download(context), r => r.StartsWith("W1,K2,SO,") && r.EndsWith(",bob"));
        }

        [Fact]
        public void PickingSerialsAreAddedAndEdited()
        {
            using var context = app.Render("admin");
            // PICKED_QTY is given as "2", so it is not replaced by the spinner filler "3".
            Save(context.Render<AddOutSno>(), true, ("OUT_SNO1", "PK-K3"), ("PICKED_QTY", "2"));
            var edit = context.Render<EditOutSno>(p => p.Add(e => e.OUT_SNO1, "PK-K3"));
            Save(edit, false, ("SU_ID_TO", "SU9"));
            var serial = Db(db => db.OutSnos.Single(s => s.OUT_SNO1 == "PK-K3"));
            Assert.Equal(("SU9", 2m), (serial.SU_ID_TO, serial.PICKED_QTY));
        }

        [Fact]
        public void Q040ShowsTheSelectedHeadersLinesAndTheSerialsOfItsFirstLineInKeyOrder()
        {
            // One save each, so the rows are stored out of key order (one save writes them sorted by key).
            app.Save(new InMst { WHSE_NO = "W1", IN_NO = "Q1" }, Line("Q1", "2", "SKU-Q2"), Serial("Q1", "2", "SN-Q2", "SKU-Q2"), Serial("Q1", "1", "SN-Q1b", "SKU-Q1"));
            app.Save(Line("Q1", "1", "SKU-Q1"), Serial("Q1", "1", "SN-Q1a", "SKU-Q1"));
            using var context = app.Render("admin");
            var page = context.Render<Q040>();
            // Selecting the Q1 header row fills the tabs with its lines and serials.
            page.FindAll("tbody tr").First(r => r.TextContent.Contains("Q1")).QuerySelector("td").Click();

            // Returns the distinct regex matches inside the tab panels in the order they appear,
            // so the asserts also check order.
            var shown = (string pattern) => System.Text.RegularExpressions.Regex.Matches(page.Find(".rz-tabview-panels").InnerHtml, pattern).Select(m => m.Value).Distinct().ToArray();
            Click(page, ".rz-tabview-nav a", "TR Items.");
            page.WaitForAssertion(() => Assert.Equal(new[] { "SKU-Q1", "SKU-Q2" }, shown("SKU-Q\\d")));
            Click(page, ".rz-tabview-nav a", "Serial Items.");
            page.WaitForAssertion(() => Assert.Equal(new[] { "SN-Q1a", "SN-Q1b" }, shown("SN-Q\\w+")));
        }

        [Fact]
        public async Task R030ReportsTheInboundSerialsWithTheirSkuAndLineAndExportsThem()
        {
            app.Save(Line("R1", "1", "SKU-R"), Serial("R1", "1", "SN-R1", "SKU-R"), new SkuMst
            {
                SKU_NO = "SKU-R", SKU_DESC = "Apple juice", SKU_UNIT = "BOX", GTIN_NO = "G", STGE_CONDITION = "N", CAT_GROUP = "C",
                XPLANT_STS = "0", TRN_USER = "t", CRT_USER = "t",
            });
            using var context = app.Render("admin");
            var page = context.Render<RptR030S>();
            Assert.Contains("Apple juice", page.Markup);
            page.Find(".rz-splitbutton button").Click();
            // The expected row is built from the fixtures: serial TRN_DATE, SKU, description,
            // DATE_CODE "DC1", an empty cell, BATCH_NO "B-R1", serial, received quantity 4 and
            // unit "BOX".
            Assert.Contains("2024/01/05,SKU-R,Apple juice,DC1,,B-R1,SN-R1,4,BOX", await Download(context));
        }

        [Fact]
        public async Task AnExportKeepsOnlyTheRowsOfItsFilter()
        {
            app.Save(Line("F1", "1", "SKU-F1"), Line("F1", "2", "SKU-F2"), Line("F2", "1", "SKU-F3"));
            var client = await app.SignIn("admin", "admin123");
            var csv = await client.GetStringAsync("/export/Mark10Sqlexpress04/indtls/csv(fileName='F')?$filter=IN_NO == \"F1\"&$orderby=IN_LINE desc&$select=IN_LINE,SKU_NO");
            Assert.Equal(new[] { "IN_LINE,SKU_NO", "2,SKU-F2", "1,SKU-F1" }, csv.TrimStart('\uFEFF').Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void EditingALineDeletedMeanwhileShowsTheErrorAndKeepsTheDialogOpen()
        {
            app.Save(Line("D1", "1", "SKU-D"));
            using var context = app.Render("admin");
            var closed = false;
            context.Services.GetRequiredService<DialogService>().OnClose += _ => closed = true;
            var edit = context.Render<EditInDtl>(p => p.Add(e => e.WHSE_NO, "W1").Add(e => e.IN_NO, "D1").Add(e => e.IN_LINE, "1"));
            // The line is deleted with raw SQL after the edit page loaded it, so the page's save
            // targets a row that no longer exists.
            app.Scoped(s => s.GetRequiredService<Mark10Sqlexpress04Context>().Database.ExecuteSqlRaw("DELETE FROM IN_DTL WHERE IN_NO = {0}", "D1"));

            Save(edit, false, ("REMARK", "too late"));
            // The failed update raises exactly one notification, and OnClose never fires, so the
            // dialog stays open.
            Assert.Equal("Unable to update InDtl", context.Services.GetRequiredService<NotificationService>().Messages.Single().Detail);
            Assert.False(closed);
            Assert.False(Db(db => db.InDtls.Any(d => d.IN_NO == "D1")));
        }
    }
}
