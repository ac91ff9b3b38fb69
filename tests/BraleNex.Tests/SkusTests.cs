/*
 * Tests for the SKU pages render Blazor components with bUnit against a shared application
 * fixture, then read the database back to check what was stored. Each test seeds rows through
 * Save, opens a page in a dialog host or as a rendered grid, fills fields by name, saves or
 * clicks, and asserts on both the markup and rows read in a fresh scope through Row. The grid
 * tests also sign in an HTTP client and download csv and xlsx exports from the address the page
 * navigates to. One AppFactory serves every test in the class, and each test uses its own SKU
 * numbers, so the counts and Single lookups see only that test's rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bunit;
using Bunit.TestDoubles;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Pages;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Radzen.Blazor;
using Xunit;

namespace BraleNex.Tests
{
    public class SkusTests : IClassFixture<AppFactory>
    {
        private readonly AppFactory app;

        public SkusTests(AppFactory app)
        {
            this.app = app;
        }

        /// <summary>
        /// Fills the required columns so a seeded row can be saved; gross defaults to 1 and GTIN_NO
        /// is derived from the key, so Sku("SKU-G01", "Apple") gets "G-SKU-G01".
        /// </summary>
        private static SkuMst Sku(string skuNo, string name, decimal gross = 1) => new SkuMst
        {
            SKU_NO = skuNo, SKU_NAME = name, SKU_GROSS_WEIGHT = gross, GTIN_NO = "G-" + skuNo, STGE_CONDITION = "C1", CAT_GROUP = "CG",
            XPLANT_STS = "ACT", TRN_USER = "t", CRT_USER = "t",
        };

        /// <summary>
        /// The keys W1, CS and PLT match the parameters EditSkuSut is opened with, and SKU_NAME
        /// "first" is the value the cancel test expects to survive.
        /// </summary>
        private static SkuSut Sut(string skuNo) => new SkuSut
        {
            WHSE_NO = "W1", SKU_NO = skuNo, GTIN_UNIT = "CS", SU_TYPE = "PLT", SKU_NAME = "first", SU_UNIT = "PLT", SU_DIM_UNIT = "CM",
            GTIN_NO = "G", SKU_MAX_QTY = 480, TRN_USER = "t", CRT_USER = "t",
        };

        /// <summary>
        /// The remaining required fields, passed to Fill as a second object next to each test's own
        /// values; one test later blanks its GTIN_NO.
        /// </summary>
        private static readonly object SkuFields = new { GTIN_NO = "G-1", STGE_CONDITION = "C1", CAT_GROUP = "CG", XPLANT_STS = "ACT", TRN_USER = "admin", CRT_USER = "admin" };

        /// <summary>
        /// Parameters are name/value pairs handed to the page, such as ("SKU_NO", "SKU-A01") for an
        /// edit dialog.
        /// </summary>
        private DialogHost Open<TPage>(params (string Name, object Value)[] parameters) where TPage : ComponentBase
            => DialogHost.Open<TPage>(app, parameters);

        /// <summary>
        /// Resolves a context inside app.Scoped and returns whatever the read produces, so
        /// assertions query the database apart from the page under test.
        /// </summary>
        private T Row<T>(Func<Mark10Sqlexpress04Context, T> read) => app.Scoped(s => read(s.GetRequiredService<Mark10Sqlexpress04Context>()));

        /// <summary>
        /// Header rows have no td, so the null-conditional skips them; Single throws when no row or
        /// more than one row shows the SKU number in its first data cell.
        /// </summary>
        private static AngleSharp.Dom.IElement GridRow(IRenderedComponent<SkuMsts> page, string skuNo) =>
            page.FindAll("tr").Single(r => r.QuerySelector("td .rz-cell-data")?.TextContent.Trim() == skuNo);

        [Fact]
        public void TheSkuGridAddsOpensForEditAndDeletesThroughItsDialogs()
        {
            app.Save(Sku("SKU-G01", "Apple"), Sku("SKU-G02", "Banana"));
            using var screen = new DialogHost(app);
            var page = screen.Context.Render<SkuMsts>();
            // The grid loads its data asynchronously, so the markup is polled until a seeded name
            // appears.
            page.WaitForAssertion(() => Assert.Contains("Banana", page.Markup));

            // The button label renders as its resource key; the text sits in a span, so Closest
            // climbs to the clickable button.
            page.FindAll(".rz-button-text").Single(t => t.TextContent.Trim() == "button0.Text").Closest("button").Click();
            screen.Host.WaitForElement("form");
            screen.Fill(new { SKU_NO = "SKU-G03", SKU_NAME = "Cherry" }, SkuFields);
            screen.Save();
            page.WaitForAssertion(() => Assert.Contains("Cherry", page.Markup));

            // Clicking a data cell of a row opens that row in the edit dialog.
            GridRow(page, "SKU-G02").QuerySelector("td").Click();
            screen.Host.WaitForElement("form");
            // The edit form must come pre-filled with the stored name before it is changed.
            Assert.Equal("Banana", screen.Host.Find("input[name=SKU_NAME]").GetAttribute("value"));
            screen.Fill(new { SKU_NAME = "Banana crate" });
            screen.Save();
            page.WaitForAssertion(() => Assert.Contains("Banana crate", page.Markup));

            // The first button in the row is the one that asks for delete confirmation.
            GridRow(page, "SKU-G01").QuerySelector("button").Click();
            screen.Host.WaitForAssertion(() => Assert.Contains("Are you sure you want to delete this record?", screen.Host.Markup));
            screen.Click("Ok");
            page.WaitForAssertion(() => Assert.DoesNotContain("Apple", page.Markup));

            // G01 was deleted, G02 renamed and G03 added, so ordering by SKU_NO leaves "Banana
            // crate" then "Cherry".
            Assert.Equal(new[] { "Banana crate", "Cherry" }, Row(db => db.SkuMsts.Where(s => s.SKU_NO.StartsWith("SKU-G")).OrderBy(s => s.SKU_NO).Select(s => s.SKU_NAME).ToArray()));
        }
        [Fact]
        public async Task ASkuIsAddedThenEditedAndAnEmptyRequiredFieldIsRefused()
        {
            // The using block closes the add dialog before the edit dialog opens on the same row.
            using (var add = Open<AddSkuMst>())
            {
                add.Fill(new { SKU_NO = "SKU-A01", SKU_NAME = "Apple juice", SKU_GROSS_WEIGHT = "1.5" }, SkuFields);
                // Blanks the GTIN_NO that SkuFields supplied, so the save must be refused by the
                // required validator and no row written.
                add.Fill(new { GTIN_NO = "" });
                add.Save();
                Assert.Contains("GTIN_NORequiredValidator.Text", add.Host.Markup);
                Assert.Equal(0, Row(db => db.SkuMsts.Count(s => s.SKU_NO == "SKU-A01")));

                add.Fill(new { GTIN_NO = "G-A01" });
                add.Save();
                // Result completes with the saved entity once the corrected save succeeds.
                Assert.Equal("SKU-A01", ((SkuMst)await add.Result).SKU_NO);
            }

            using var edit = Open<EditSkuMst>(("SKU_NO", "SKU-A01"));
            Assert.Equal("Apple juice", edit.Host.Find("input[name=SKU_NAME]").GetAttribute("value"));
            // MIN_SHELF_LIFE is typed as text "30" and must be stored as 30m.
            edit.Fill(new { SKU_DESC = "1 l carton", MIN_SHELF_LIFE = "30" });
            edit.Save();
            await edit.Result;

            var row = Row(db => db.SkuMsts.Single(s => s.SKU_NO == "SKU-A01"));
            // Fields the edit did not touch, gross weight 1.5 and GTIN "G-A01" from the add, must
            // keep their values.
            Assert.Equal(("1 l carton", 30m, 1.5m, "G-A01"), (row.SKU_DESC, row.MIN_SHELF_LIFE, row.SKU_GROSS_WEIGHT, row.GTIN_NO));
        }

        [Fact]
        public async Task AStorageUnitTypeIsAddedWithItsGtinUnitThenEdited()
        {
            using (var add = Open<AddSkuSut>())
            {
                // Every required field except GTIN_UNIT is filled, so the first save fails on that
                // validator alone.
                add.Fill(new { WHSE_NO = "W1", SKU_NO = "SKU-S01", SU_TYPE = "PLT", SU_UNIT = "PLT", SU_DIM_UNIT = "CM", GTIN_NO = "G", SKU_MAX_QTY = "240", TRN_USER = "admin", CRT_USER = "admin" });
                add.Save();
                Assert.Contains("GTIN_UNITRequiredValidator.Text", add.Host.Markup);
                Assert.Equal(0, Row(db => db.SkuSuts.Count(s => s.SKU_NO == "SKU-S01")));

                add.Fill(new { GTIN_UNIT = "CS" });
                add.Save();
                await add.Result;
            }
            // The typed "240" must be stored as 240m under the GTIN_UNIT supplied on the second
            // try.
            Assert.Equal(240m, Row(db => db.SkuSuts.Single(s => s.SKU_NO == "SKU-S01" && s.GTIN_UNIT == "CS")).SKU_MAX_QTY);

            // All four key columns are passed to find the single storage unit row.
            using var edit = Open<EditSkuSut>(("WHSE_NO", "W1"), ("SKU_NO", "SKU-S01"), ("GTIN_UNIT", "CS"), ("SU_TYPE", "PLT"));
            edit.Fill(new { SKU_NAME = "on pallet", GTIN_LAYER = "6" });
            edit.Save();
            await edit.Result;

            var row = Row(db => db.SkuSuts.Single(s => s.SKU_NO == "SKU-S01"));
            // SKU_MAX_QTY was not edited and must stay 240.
            Assert.Equal(("on pallet", 6m, 240m), (row.SKU_NAME, row.GTIN_LAYER, row.SKU_MAX_QTY));
        }

        [Fact]
        public async Task AGtinRowIsEdited()
        {
            app.Save(new GtinMst { SKU_NO = "SKU-T01", GTIN_UNIT = "CS", GTIN_NO = "G-CS", GTIN_DESC = "Case of 12", GTIN_NUMERATOR = 12, GTIN_DENOMINATOR = 1, TRN_USER = "t", CRT_USER = "t" });

            using var edit = Open<EditGtinMst>(("SKU_NO", "SKU-T01"), ("GTIN_UNIT", "CS"));
            Assert.Equal("Case of 12", edit.Host.Find("input[name=GTIN_DESC]").GetAttribute("value"));
            edit.Fill(new { GTIN_DESC = "Case of 24", GTIN_NUMERATOR = "24" });
            edit.Save();
            await edit.Result;

            var row = Row(db => db.GtinMsts.Single(g => g.SKU_NO == "SKU-T01"));
            // GTIN_NO is not part of the edit and must keep "G-CS".
            Assert.Equal(("Case of 24", 24m, "G-CS"), (row.GTIN_DESC, row.GTIN_NUMERATOR, row.GTIN_NO));
        }

        [Fact]
        public async Task TheSkuHistoryGridShowsItsRowsAndExportsThem()
        {
            app.Save(new SkuMstHi { SKU_NO = "SKU-H01", LOG_DATE = "2026/12/01 09:00:00", SKU_NAME = "v1", LOG_USER = "admin" },
                new SkuMstHi { SKU_NO = "SKU-H01", LOG_DATE = "2026/12/05 10:30:00", SKU_NAME = "v2", LOG_USER = "planner" });
            // The signed-in client performs the export downloads, and the render context uses the
            // same user.
            var client = await app.SignIn("admin", "admin123");
            using var context = app.Render("admin");
            var page = context.Render<SkuMstHis>();
            page.WaitForAssertion(() => Assert.Contains("2026/12/05 10:30:00", page.Markup));

            var (csv, xlsx) = await Export(page, context, client, "Sku Mst His");
            // Skip(1) drops the header; the expected values show that columns 0, 2, 68 and 69 hold
            // SKU_NO, SKU_NAME, LOG_DATE and LOG_USER.
            Assert.Equal(new[] { "SKU-H01,v1,2026/12/01 09:00:00,admin", "SKU-H01,v2,2026/12/05 10:30:00,planner" },
                csv.Skip(1).Select(l => l.Split(',')).Select(c => string.Join(",", c[0], c[2], c[68], c[69])));
            // Each xlsx row, with its cells comma-joined, must match the csv line at the same
            // position, header included.
            Assert.Equal(csv, xlsx);
        }

        [Fact]
        public async Task TheGridsFilterAndOrderReachTheDatabaseQueryAndTheExportsHoldOnlyItsRows()
        {
            // Gross weights 3, 7 and 5; only the two "SKU-F1" rows pass the later filter.
            app.Save(Sku("SKU-F10", "Fig", 3), Sku("SKU-F11", "Fennel", 7), Sku("SKU-H12", "Hazel", 5));
            var client = await app.SignIn("admin", "admin123");
            using var context = app.Render("admin");
            var page = context.Render<SkuMsts>();
            page.WaitForAssertion(() => Assert.Contains("Hazel", page.Markup));

            // The filter input is found by an id ending in SKU_NO; "SKU-F1" removes SKU-H12.
            page.Find("input[id$=SKU_NO]").Change("SKU-F1");
            // Clicking the SKU_NAME title sorts the grid by name.
            page.FindAll("th > div").Single(title => title.TextContent.Trim() == "grid0.SKU_NAME.Title").Click();
            page.WaitForAssertion(() => Assert.DoesNotContain("Hazel", page.Markup));

            var (csv, xlsx) = await Export(page, context, client, "Sku Msts");
            // Ascending by name puts Fennel (SKU-F11) before Fig (SKU-F10), and Hazel is absent.
            Assert.Equal(new[] { "SKU-F11", "SKU-F10" }, csv.Skip(1).Select(l => l.Split(',')[0]));
            Assert.Equal(csv, xlsx);

            var navigation = context.Services.GetRequiredService<NavigationManager>();
            // After the export click the navigation address carries the grid's $filter and
            // $orderby as query parameters.
            var grid = System.Web.HttpUtility.ParseQueryString(new Uri(navigation.Uri).Query);
            var service = context.Services.GetRequiredService<Mark10Sqlexpress04Service>();
            // Over the filtered, ordered rows [F11, F10], Skip 1 and Top 1 leave F10.
            var rows = await service.GetSkuMsts(new Query { Filter = grid["$filter"], OrderBy = grid["$orderby"], Skip = 1, Top = 1 });
            // The generated SQL must contain the filter and ordering, so they run in the database
            // query.
            Assert.Contains("WHERE", rows.ToQueryString());
            Assert.Contains("ORDER BY", rows.ToQueryString());
            Assert.Equal("SKU-F10", rows.Single().SKU_NO);
        }

        /// <summary>
        /// Picks the csv, then the xlsx item of a grid page's export button and downloads both
        /// from the address the page navigates to; the rows of each, comma-joined.
        /// </summary>
        private static async Task<(string[] Csv, string[] Xlsx)> Export<TPage>(IRenderedComponent<TPage> page, BunitContext context, System.Net.Http.HttpClient client, string fileName)
            where TPage : ComponentBase
        {
            var navigation = context.Services.GetRequiredService<NavigationManager>();
            // Clicking an export item navigates, and the address it leaves in NavigationManager is
            // downloaded next.
            page.FindAll("li").Single(li => li.TextContent.Trim() == "splitbutton0.csv.Text").Click();
            var csv = await client.GetAsync(navigation.Uri);
            Assert.Equal(fileName + ".csv", csv.Content.Headers.ContentDisposition.FileNameStar);
            // The byte-order mark is removed, and splitting on both CR and LF with
            // RemoveEmptyEntries keeps CRLF endings from producing blank rows.
            var csvRows = (await csv.Content.ReadAsStringAsync()).TrimStart('\uFEFF').Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            page.FindAll("li").Single(li => li.TextContent.Trim() == "splitbutton0.excel.Text").Click();
            var excel = await client.GetAsync(navigation.Uri);
            Assert.Equal(fileName + ".xlsx", excel.Content.Headers.ContentDisposition.FileNameStar);
            // Opened read-only; Single requires the workbook to hold exactly one worksheet.
            using var xlsx = SpreadsheetDocument.Open(new MemoryStream(await excel.Content.ReadAsByteArrayAsync()), false);
            var xlsxRows = xlsx.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>()
                .Select(r => string.Join(",", r.Elements<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InnerText))).ToArray();
            return (csvRows, xlsxRows);
        }

        [Fact]
        public async Task ACancelledStorageUnitEditIsNotSavedByALaterSave()
        {
            app.Save(Sut("SKU-C01"));

            using var edit = Open<EditSkuSut>(("WHSE_NO", "W1"), ("SKU_NO", "SKU-C01"), ("GTIN_UNIT", "CS"), ("SU_TYPE", "PLT"));
            edit.Fill(new { SKU_NAME = "not saved" });
            // Clicking button2.Text closes the dialog without saving; the create that follows
            // commits through the same service.
            edit.Click("button2.Text");
            var service = edit.Context.Services.GetRequiredService<Mark10Sqlexpress04Service>();
            await service.CreateSkuMst(Sku("SKU-C02", "saved later"));

            // The later commit must not carry the discarded SKU_NAME change, so the stored name
            // stays "first".
            Assert.Equal("first", Row(db => db.SkuSuts.Single(s => s.SKU_NO == "SKU-C01")).SKU_NAME);
        }

        [Fact]
        public void AFailedSaveShowsTheErrorAndKeepsTheDialogOpen()
        {
            // Seeding SKU-D01 makes the add below fail on a duplicate key.
            app.Save(Sku("SKU-D01", "kept"));
            var messages = new List<NotificationMessage>();

            using var add = Open<AddSkuMst>();
            // The handler is attached before saving so the notification raised by the failed
            // create is captured.
            add.Context.Services.GetRequiredService<NotificationService>().Messages.CollectionChanged +=
                (_, e) => messages.AddRange(e.NewItems?.Cast<NotificationMessage>() ?? Enumerable.Empty<NotificationMessage>());
            add.Fill(new { SKU_NO = "SKU-D01", SKU_NAME = "duplicate" }, SkuFields);
            add.Save();

            // Exactly one notification is expected, carrying the create error.
            Assert.Equal("Unable to create SkuMst", Assert.Single(messages).Detail);
            Assert.True(add.IsOpen);
            // Result stays incomplete while the dialog remains open after the failure.
            Assert.False(add.Result.IsCompleted);
            Assert.Equal("kept", Row(db => db.SkuMsts.Single(s => s.SKU_NO == "SKU-D01")).SKU_NAME);
        }
    }
}
