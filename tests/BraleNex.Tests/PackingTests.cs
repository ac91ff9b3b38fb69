/*
 * Exercises the packing and pallet pages end to end. Each test seeds rows through the shared
 * AppFactory, renders a page with bUnit as "admin", drives its inputs and buttons, and then checks
 * the stored data through a separate read. The Add and Edit page pairs for pick headers, pick
 * lines, picked serials and pallet rows are checked for saving and reloading. The P070 and P090
 * pages are checked for moving rows between pallets. One test calls
 * Mark10Sqlexpress04Service.MovePltDtls directly to show that a failed move leaves every source
 * row where it was.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bunit;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Pages;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Xunit;

namespace BraleNex.Tests
{
    /// <summary>
    /// xUnit gives every test in this class the same AppFactory instance, so each test keeps to its
    /// own keys (PK1, E1, M1, G0, F1, H1 and so on) to stay clear of rows that other tests leave
    /// behind.
    /// </summary>
    public class PackingTests : IClassFixture<AppFactory>
    {
        private readonly AppFactory app;

        public PackingTests(AppFactory app)
        {
            this.app = app;
        }

        /// <summary>
        /// Only SU_ID, IN_SNO and SKU_NO vary, and every other column is fixed (SKU_QTY is always
        /// 10), so the seeded rows differ only in their pallet, serial and SKU.
        /// </summary>
        private static PltDtl Plt(string suId, string inSno, string skuNo = "K1") => new PltDtl
        {
            SU_ID = suId, SU_TYPE = "P", IN_SNO = inSno, WHSE_NO = "W1", IN_NO = "IN1", IN_LINE = "1", SKU_NO = skuNo, PLANT = "PL",
            STGE_LOC = "SL", BATCH_NO = "B1", STK_CAT = "A", STK_SPECIAL_IND = "N", STK_SPECIAL_NO = "X", GTIN_UNIT = "EA", GTIN_QTY = 1,
            SKU_UNIT = "EA", SKU_QTY = 10,
        };

        /// <summary>
        /// Runs the query against a context resolved inside app.Scoped, not through the rendered
        /// page's services, so assertions look at what was stored.
        /// </summary>
        private T Read<T>(System.Func<Mark10Sqlexpress04Context, T> read) =>
            app.Scoped(s => read(s.GetRequiredService<Mark10Sqlexpress04Context>()));

        /// <summary>
        /// Returns each serial's SU_ID in the order the serials are given; for example ("M1-1",
        /// "M1-2") gives ["M1", "M2"] after M1-2 has moved. Single throws if a serial has no row or
        /// has several.
        /// </summary>
        private string[] SuIds(params string[] inSnos) =>
            Read(db => inSnos.Select(sno => db.PltDtls.AsNoTracking().Single(p => p.IN_SNO == sno).SU_ID).ToArray());

        /// <summary>
        /// Sets each named input and then submits the page's form. Find throws if a name has no
        /// input, so a misspelt field fails the test instead of being skipped.
        /// </summary>
        private static void FillAndSave<T>(IRenderedComponent<T> page, IDictionary<string, string> values) where T : Microsoft.AspNetCore.Components.IComponent
        {
            foreach (var (name, value) in values)
            {
                page.Find($"input[name={name}]").Change(value);
            }
            page.Find("form").Submit();
        }

        [Fact]
        public void APickHeaderIsAddedAndEditedAndAnEmptyRequiredFieldIsRefused()
        {
            using var context = app.Render("admin");
            var add = context.Render<AddPckMst>();
            // CRT_USER is left out here, so the save is expected to be refused: the validator's
            // text shows and no PK1 header exists.
            FillAndSave(add, new Dictionary<string, string> { ["WHSE_NO"] = "W1", ["PCK_NO"] = "PK1", ["PCK_TYPE"] = "T1", ["SU_ID"] = "SU1", ["TRN_USER"] = "u" });
            Assert.Contains("CRT_USERRequiredValidator.Text", add.Markup);
            Assert.Equal(0, Read(db => db.PckMsts.Count(p => p.PCK_NO == "PK1")));

            // The same rendered page is reused, so the earlier values stay in their inputs and
            // only CRT_USER and REMARK are added before the second submit.
            FillAndSave(add, new Dictionary<string, string> { ["CRT_USER"] = "u", ["REMARK"] = "first" });
            Assert.Equal("first", Read(db => db.PckMsts.Single(p => p.PCK_NO == "PK1").REMARK));

            // The edit page is addressed by the header's key, WHSE_NO and PCK_NO, and must first
            // show the stored PCK_TYPE T1 before it is changed to T2.
            var edit = context.Render<EditPckMst>(p => p.Add(x => x.WHSE_NO, "W1").Add(x => x.PCK_NO, "PK1"));
            Assert.Equal("T1", edit.Find("input[name=PCK_TYPE]").GetAttribute("value"));
            FillAndSave(edit, new Dictionary<string, string> { ["PCK_TYPE"] = "T2" });
            Assert.Equal("T2", Read(db => db.PckMsts.Single(p => p.PCK_NO == "PK1").PCK_TYPE));
        }

        [Fact]
        public void APickLineIsAddedAndEdited()
        {
            using var context = app.Render("admin");
            var add = context.Render<AddPckDtl>();
            FillAndSave(add, new Dictionary<string, string>
            {
                ["WHSE_NO"] = "W1", ["PCK_NO"] = "PK2", ["PCK_LINE"] = "1", ["SU_ID"] = "SU1", ["SU_TYPE"] = "P", ["LOC_NO"] = "L1", ["PLANT"] = "PL",
                ["STGE_LOC"] = "SL", ["SKU_NO"] = "K1", ["STK_CAT"] = "A", ["ALO_NO"] = "A1", ["ALO_LINE"] = "1", ["GTIN_UNIT"] = "EA",
                ["GTIN_ALO_QTY"] = "5", ["SKU_UNIT"] = "EA", ["SKU_ALO_QTY"] = "10", ["TRN_USER"] = "u", ["CRT_USER"] = "u",
            });
            Assert.Equal(10m, Read(db => db.PckDtls.Single(p => p.PCK_NO == "PK2").SKU_ALO_QTY));

            var edit = context.Render<EditPckDtl>(p => p.Add(x => x.WHSE_NO, "W1").Add(x => x.PCK_NO, "PK2").Add(x => x.PCK_LINE, "1"));
            // Only SKU_FIN_QTY and PCK_STS are changed. Checking that SKU_NO is still K1 shows
            // that the edit keeps the fields it was not given, and the text "7.5" must come back
            // as the decimal 7.5.
            FillAndSave(edit, new Dictionary<string, string> { ["SKU_FIN_QTY"] = "7.5", ["PCK_STS"] = "F" });
            var line = Read(db => db.PckDtls.Single(p => p.PCK_NO == "PK2"));
            Assert.Equal((7.5m, "F", "K1"), (line.SKU_FIN_QTY, line.PCK_STS, line.SKU_NO));
        }

        [Fact]
        public void APickedSerialIsAddedAndEdited()
        {
            using var context = app.Render("admin");
            var add = context.Render<AddPckSno>();
            FillAndSave(add, new Dictionary<string, string>
            {
                ["WHSE_NO"] = "W1", ["PCK_NO"] = "PK3", ["PCK_LINE"] = "1", ["SU_ID"] = "SU1", ["SU_TYPE"] = "P", ["LOC_NO"] = "L1", ["PLANT"] = "PL",
                ["STGE_LOC"] = "SL", ["SKU_NO"] = "K1", ["STK_CAT"] = "A", ["IN_SNO"] = "SN1", ["IN_NO"] = "IN1", ["IN_LINE"] = "1",
                ["ALO_NO"] = "A1", ["ALO_LINE"] = "1", ["GTIN_UNIT"] = "EA", ["SKU_UNIT"] = "EA", ["SKU_FIN_QTY"] = "3", ["TRN_USER"] = "u", ["CRT_USER"] = "u",
            });
            Assert.Equal(3m, Read(db => db.PckSnos.Single(p => p.IN_SNO == "SN1").SKU_FIN_QTY));

            // A picked serial is addressed by WHSE_NO, PCK_NO and IN_SNO, and the change of
            // SU_ID_TO to SU2 is what gets checked.
            var edit = context.Render<EditPckSno>(p => p.Add(x => x.WHSE_NO, "W1").Add(x => x.PCK_NO, "PK3").Add(x => x.IN_SNO, "SN1"));
            FillAndSave(edit, new Dictionary<string, string> { ["SU_ID_TO"] = "SU2" });
            Assert.Equal("SU2", Read(db => db.PckSnos.Single(p => p.IN_SNO == "SN1").SU_ID_TO));
        }

        [Fact]
        public void APalletRowIsEdited()
        {
            app.Save(Plt("E1", "E1-1"));
            using var context = app.Render("admin");
            // The pallet row is addressed by eight key parameters, all matching the values that
            // Plt filled in.
            var edit = context.Render<EditPltDtl>(p => p.Add(x => x.SU_ID, "E1").Add(x => x.IN_SNO, "E1-1").Add(x => x.WHSE_NO, "W1")
                .Add(x => x.IN_NO, "IN1").Add(x => x.IN_LINE, "1").Add(x => x.STK_CAT, "A").Add(x => x.STK_SPECIAL_IND, "N").Add(x => x.STK_SPECIAL_NO, "X"));
            FillAndSave(edit, new Dictionary<string, string> { ["SKU_QTY"] = "12", ["GTIN_ALO_QTY"] = "2" });
            var row = Read(db => db.PltDtls.Single(p => p.IN_SNO == "E1-1"));
            // GTIN_ALO_QTY is nullable, hence the cast in the expected tuple. Plt leaves it unset,
            // so this edit gives it its first value.
            Assert.Equal((12m, (decimal?)2m), (row.SKU_QTY, row.GTIN_ALO_QTY));
        }

        [Fact]
        public void P070MovesTheSelectedRowToTheTargetPalletAndBack()
        {
            // M1 starts with two rows (K1, K2) and M2 with one (K3).
            app.Save(Plt("M1", "M1-1", "K1"), Plt("M1", "M1-2", "K2"), Plt("M2", "M2-1", "K3"));
            using var context = app.Render("admin");
            var page = context.Render<P070PltDtls>();
            // The first textbox takes the source pallet and the second the target. The boxes are
            // queried again after the first change because that change re-renders the page.
            var boxes = page.FindAll("input.rz-textbox");
            boxes[0].Change("M1");
            page.FindAll("input.rz-textbox")[1].Change("M2");
            // Each .col-md-5 block lists one pallet's rows: two for M1 on the left and one for M2
            // on the right.
            Assert.Equal((2, 1), (page.FindAll(".col-md-5")[0].QuerySelectorAll("tbody tr").Length, page.FindAll(".col-md-5")[1].QuerySelectorAll("tbody tr").Length));

            // Clicking a row's first cell selects that row, and ">>" then moves the selected M1-2
            // to M2. This gives SU_IDs M1, M2, M2 for M1-1, M1-2, M2-1, and two rows on the right.
            page.FindAll(".col-md-5 tbody tr").First(r => r.TextContent.Contains("M1-2")).QuerySelector("td").Click();
            page.FindAll("button").First(b => b.TextContent.Contains(">>")).Click();
            Assert.Equal(new[] { "M1", "M2", "M2" }, SuIds("M1-1", "M1-2", "M2-1"));
            Assert.Equal(2, page.FindAll(".col-md-5")[1].QuerySelectorAll("tbody tr").Length);

            // "<<" moves rows the other way: the selected M2-1 goes to M1, while M1-2 stays on M2.
            page.FindAll(".col-md-5 tbody tr").First(r => r.TextContent.Contains("M2-1")).QuerySelector("td").Click();
            page.FindAll("button").First(b => b.TextContent.Contains("<<")).Click();
            Assert.Equal(new[] { "M1", "M2", "M1" }, SuIds("M1-1", "M1-2", "M2-1"));
        }

        [Fact]
        public void P090MergesTheListedChildPalletsIntoTheParent()
        {
            // G0 is the parent with one row of its own; G1 has two rows, and G2 and G3 have one
            // each.
            app.Save(Plt("G0", "G0-1"), Plt("G1", "G1-1"), Plt("G1", "G1-2"), Plt("G2", "G2-1"), Plt("G3", "G3-1"));
            using var context = app.Render("admin");
            var page = context.Render<P090>();
            page.FindAll("input.rz-textbox")[0].Change("G0");
            // Each pallet typed into the second textbox is added to the list of children to merge.
            foreach (var child in new[] { "G1", "G2", "G3" })
            {
                page.FindAll("input.rz-textbox")[1].Change(child);
            }
            // Each listed child has a button that takes it off the list. G2 and G3 are removed and
            // G2 is typed again, so the list ends as G1, G2, and G3 must stay out of the merge.
            page.FindAll("tbody tr").First(r => r.TextContent.Contains("G2")).QuerySelector("button").Click();
            page.FindAll("tbody tr").First(r => r.TextContent.Contains("G3")).QuerySelector("button").Click();
            page.FindAll("input.rz-textbox")[1].Change("G2");
            Assert.Equal(new[] { "G1", "G2" }, page.FindAll("tbody tr .rz-cell-data").Select(c => c.TextContent.Trim()).Where(t => t.StartsWith("G")));

            // Execute moves every row of the listed children to G0: G1-1, G1-2 and G2-1 join G0-1,
            // while G3-1 stays on G3.
            page.FindAll("button").First(b => b.TextContent.Contains("Execute")).Click();
            Assert.Equal(new[] { "G0", "G0", "G0", "G0", "G3" }, SuIds("G0-1", "G1-1", "G1-2", "G2-1", "G3-1"));
        }

        [Fact]
        public async Task AMoveWhoseCreateFailsLeavesEverySourceRowInPlace()
        {
            // F2 already holds a row with serial F-2, the same serial as one of F1's two rows.
            // Moving both F1 rows into F2 is expected to throw DbUpdateException.
            app.Save(Plt("F1", "F-1"), Plt("F1", "F-2"), Plt("F2", "F-2", "other"));
            using var context = app.Render("admin");
            var service = context.Services.GetRequiredService<Mark10Sqlexpress04Service>();
            // The Query filter is a string with @0 bound to FilterParameters, here SU_ID == "F1".
            // Ordering by IN_SNO gives F-1 then F-2.
            var rows = (await service.GetPltDtls(new Query { Filter = "i => i.SU_ID == @0", FilterParameters = new object[] { "F1" }, OrderBy = "IN_SNO" })).ToList();

            await Assert.ThrowsAsync<DbUpdateException>(() => service.MovePltDtls(rows, "F2"));
            // After the failure both rows still sit on F1, and F2's row keeps SKU_NO "other". No
            // part of the move stays stored, not even F-1, which had no clash.
            Assert.Equal(2, Read(db => db.PltDtls.Count(p => p.SU_ID == "F1")));
            Assert.Equal("other", Read(db => db.PltDtls.Single(p => p.SU_ID == "F2").SKU_NO));

            // The same service then moves just F-1, which has no clash, and that move succeeds.
            await service.MovePltDtls(rows.Where(r => r.IN_SNO == "F-1"), "F2");
            Assert.Equal(new[] { "F2" }, SuIds("F-1"));
        }

        [Fact]
        public void MergingAChildThatHasNoRowsMovesNothingForItAndStillMergesTheOthers()
        {
            app.Save(Plt("H1", "H1-1"));
            using var context = app.Render("admin");
            var page = context.Render<P090>();
            // H0 has no rows of its own and EMPTY has none at all; only H1 has a row to move.
            page.FindAll("input.rz-textbox")[0].Change("H0");
            page.FindAll("input.rz-textbox")[1].Change("EMPTY");
            page.FindAll("input.rz-textbox")[1].Change("H1");
            page.FindAll("button").First(b => b.TextContent.Contains("Execute")).Click();

            Assert.Equal(new[] { "H0" }, SuIds("H1-1"));
            // Single requires exactly one notification: a success reporting one row moved to H0,
            // with no second message for the empty child.
            var notice = context.Services.GetRequiredService<NotificationService>().Messages.Single();
            Assert.Equal((NotificationSeverity.Success, "1 rows moved to H0"), (notice.Severity, notice.Detail));
        }
    }
}
