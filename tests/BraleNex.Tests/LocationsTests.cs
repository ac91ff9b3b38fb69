/*
 * xUnit tests for the location, stock-row and count pages and for the service's count-candidate
 * rules, sharing one AppFactory across the class. Helpers seed a whole pallet (location, SKU,
 * SKU_SUT, stock row and pallet lines) and outbound lines, with dates set relative to now.
 * Age-based rules are therefore tested by how many days back each row is dated. Page tests render
 * components with bUnit and check the database through a context from the fixture's Scoped call.
 * The Q100 test instead signs in over HTTP and parses the tables in the served HTML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using AngleSharp.Dom;
using Bunit;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Pages;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BraleNex.Tests
{
    public class LocationsTests : IClassFixture<AppFactory>
    {
        private readonly AppFactory app;

        public LocationsTests(AppFactory app)
        {
            this.app = app;
        }

        /// <summary>
        /// Formats the moment that many days before now as yyyy/MM/dd HH:mm:ss, the text form used
        /// for the date columns; Days(0) is now.
        /// </summary>
        private static string Days(int ago) => DateTime.Now.AddDays(-ago).ToString("yyyy/MM/dd HH:mm:ss");

        /// <summary>
        /// Status defaults to S with no pallet; every location is placed in warehouse W1, zone Z1,
        /// with EQU_NO C1.
        /// </summary>
        private static LocMst Loc(string locNo, int row, int bay, int lvl, string sts = "S", string suId = null) => new LocMst
        {
            WHSE_NO = "W1", LOC_NO = locNo, ZONE_NO = "Z1", LOC_NAME = locNo, EQU_NO = "C1", ROW_X = row, BAY_Y = bay, LVL_Z = lvl, LOC_STS = sts, SU_ID = suId, TRN_USER = "t",
        };

        /// <summary>
        /// A stored pallet of one SKU: its location, stock row, pallet lines (one per quantity),
        /// the SKU and its SKU_SUT with the given GTIN_MAX_QTY.
        /// </summary>
        private void Pallet(string suId, string sku, int movedAgo = 10, int countedAgo = 60, decimal allocated = 0, decimal max = 100, params decimal[] lines)
        {
            // With no lines given, the pallet holds a single line of 100, which equals the default
            // max of 100.
            lines = lines.Length == 0 ? new decimal[] { 100 } : lines;
            // Every pallet sits at location L-<suId>, at row 9, bay 1, level 1. The stock row's
            // GTIN_QTY and SKU_QTY are the sum of the lines, and its TRN_DATE is set movedAgo days
            // back, while each pallet line's COUNT_DATE is set countedAgo days back.
            var rows = new List<object>
            {
                Loc("L-" + suId, 9, 1, 1, "S", suId),
                new SkuMst { SKU_NO = sku, GTIN_NO = sku, STGE_CONDITION = "", CAT_GROUP = "", XPLANT_STS = "", TRN_USER = "t", CRT_USER = "t" },
                new SkuSut { WHSE_NO = "W1", SKU_NO = sku, GTIN_UNIT = "BOX", SU_TYPE = "PLT", SU_UNIT = "PLT", SU_DIM_UNIT = "CM", GTIN_NO = sku, GTIN_MAX_QTY = max, TRN_USER = "t", CRT_USER = "t" },
                new LocDtl
                {
                    WHSE_NO = "W1", SU_ID = suId, PLANT = "PL1", STGE_LOC = "SL1", SKU_NO = sku, BATCH_NO = "B1", STK_CAT = "F", STK_SPECIAL_IND = "N", STK_SPECIAL_NO = "0", GTIN_UNIT = "BOX",
                    STGE_TYPE = "ATR", STGE_BIN = "L-" + suId, SU_TYPE = "PLT", LOC_NO = "L-" + suId, GTIN_QTY = lines.Sum(), SKU_UNIT = "EA", SKU_QTY = lines.Sum(),
                    GTIN_ALO_QTY = allocated, TRN_USER = "t", TRN_DATE = Days(movedAgo), CRT_USER = "t",
                },
            };
            // One PltDtl per quantity, numbered <suId>-1, <suId>-2 and so on, all received 90 days
            // ago.
            rows.AddRange(lines.Select((qty, i) => new PltDtl
            {
                SU_ID = suId, IN_SNO = $"{suId}-{i + 1}", WHSE_NO = "W1", IN_NO = "IN1", IN_LINE = $"{i + 1}", STK_CAT = "F", STK_SPECIAL_IND = "N", STK_SPECIAL_NO = "0", SU_TYPE = "PLT",
                SKU_NO = sku, PLANT = "PL1", STGE_LOC = "SL1", BATCH_NO = "B1", GTIN_UNIT = "BOX", GTIN_QTY = qty, SKU_UNIT = "EA", SKU_QTY = qty, GR_DATE = Days(90), COUNT_DATE = Days(countedAgo),
            }));
            app.Save(rows.ToArray());
        }

        private void Shipped(string sku, int lines, int daysAgo)
        {
            // Writes the given number of outbound lines for the SKU under one OUT_NO per SKU and
            // age, all dated daysAgo days back.
            app.Save(Enumerable.Range(1, lines).Select(i => (object)new OutDtl
            {
                WHSE_NO = "W1", OUT_NO = $"O-{sku}-{daysAgo}", OUT_LINE = $"{i}", PLANT = "PL1", STGE_LOC = "SL1", SKU_NO = sku, STK_CAT = "F", GTIN_NO = sku, REQM_NO = "R", REQM_LINE = "1",
                MOVM_TYPE = "601", CREATEUSER = "t", CREATEDATE = "d", CREATETIME = "t", TRN_USER = "t", TRN_DATE = Days(daysAgo), CRT_USER = "t",
            }).ToArray());
        }

        private T Db<T>(Func<Mark10Sqlexpress04Context, T> read) => app.Scoped(s => read(s.GetRequiredService<Mark10Sqlexpress04Context>()));

        /// <summary>
        /// Calls the service directly and blocks on Result. mode selects the rule, and sku, when
        /// given, limits the SKU as in the "ZZR" call that matches ZZR1 to ZZR3.
        /// </summary>
        private List<string> Candidates(int mode, string sku = null) => app.Scoped(s =>
            s.GetRequiredService<Mark10Sqlexpress04Service>().GetCountCandidates(mode, sku).Result.Select(r => r.SU_ID).ToList());

        private static IElement Button(IRenderedComponent<Microsoft.AspNetCore.Components.IComponent> page, string text) =>
            page.FindAll("button").First(b => b.TextContent.Contains(text));

        /// <summary>
        /// Joins each data row's trimmed cells with "|", so a test picks a column by splitting; in
        /// the C010 grid, index 4 is SU_ID.
        /// </summary>
        private static string[] GridRows(IRenderedComponent<Microsoft.AspNetCore.Components.IComponent> page) =>
            page.FindAll(".rz-datatable-data tr").Select(tr => string.Join("|", tr.QuerySelectorAll(".rz-cell-data").Select(td => td.TextContent.Trim()))).ToArray();

        [Fact]
        public void ALocationIsAddedAndEditedAndAnEmptyRequiredFieldIsRefused()
        {
            using var context = app.Render("admin");
            var add = context.Render<AddLocMst>();
            // ROW_X, BAY_Y and LVL_Z are typed as text and must be stored as the decimals 9, 2 and
            // 3.
            foreach (var (name, value) in new[] { ("WHSE_NO", "W1"), ("LOC_NO", "L-ADD"), ("ZONE_NO", "Z1"), ("EQU_NO", "C1"), ("ROW_X", "9"), ("BAY_Y", "2"), ("LVL_Z", "3"), ("TRN_USER", "admin") })
            {
                add.Find($"input[name={name}]").Change(value);
            }
            add.Find("form").Submit();
            Assert.Contains("LOC_NAMERequiredValidator.Text", add.Markup);
            Assert.Equal(0, Db(db => db.LocMsts.Count(l => l.LOC_NO == "L-ADD")));

            add.Find("input[name=LOC_NAME]").Change("added");
            add.Find("form").Submit();
            var saved = Db(db => db.LocMsts.Single(l => l.LOC_NO == "L-ADD"));
            Assert.Equal(("W1", "Z1", "added", 9m, 2m, 3m), (saved.WHSE_NO, saved.ZONE_NO, saved.LOC_NAME, saved.ROW_X, saved.BAY_Y, saved.LVL_Z));

            // The edit page is keyed by warehouse, location and zone, and must show the saved name
            // before the change.
            var edit = context.Render<EditLocMst>(p => p.Add(c => c.WHSE_NO, "W1").Add(c => c.LOC_NO, "L-ADD").Add(c => c.ZONE_NO, "Z1"));
            Assert.Equal("added", edit.Find("input[name=LOC_NAME]").GetAttribute("value"));
            edit.Find("input[name=LOC_NAME]").Change("edited");
            edit.Find("form").Submit();
            Assert.Equal("edited", Db(db => db.LocMsts.Single(l => l.LOC_NO == "L-ADD").LOC_NAME));
        }

        [Fact]
        public void AStockRowIsAddedWithItsWholeKeyAndEdited()
        {
            using var context = app.Render("admin");
            var add = context.Render<AddLocDtl>();
            foreach (var (name, value) in new[] { ("WHSE_NO", "W1"), ("STGE_TYPE", "ATR"), ("STGE_BIN", "B"), ("SU_ID", "ADD1"), ("SU_TYPE", "PLT"), ("LOC_NO", "L"), ("PLANT", "PL1"),
                ("STGE_LOC", "SL1"), ("SKU_NO", "K1"), ("BATCH_NO", "B7"), ("GTIN_UNIT", "BOX"), ("GTIN_QTY", "12"), ("SKU_UNIT", "EA"), ("TRN_USER", "admin"), ("CRT_USER", "admin") })
            {
                add.Find($"input[name={name}]").Change(value);
            }
            add.Find("form").Submit();
            var saved = Db(db => db.LocDtls.Single(l => l.SU_ID == "ADD1"));
            // STK_CAT and the two special-stock columns are left blank in the form and must be
            // saved as empty strings. EditLocDtl therefore receives those empty values as part of
            // the key.
            Assert.Equal(("B7", "", "", "", "BOX", 12m), (saved.BATCH_NO, saved.STK_CAT, saved.STK_SPECIAL_IND, saved.STK_SPECIAL_NO, saved.GTIN_UNIT, saved.GTIN_QTY));

            var edit = context.Render<EditLocDtl>(p => p.Add(c => c.WHSE_NO, "W1").Add(c => c.SU_ID, "ADD1").Add(c => c.PLANT, "PL1").Add(c => c.STGE_LOC, "SL1").Add(c => c.SKU_NO, "K1")
                .Add(c => c.BATCH_NO, "B7").Add(c => c.STK_CAT, "").Add(c => c.STK_SPECIAL_IND, "").Add(c => c.STK_SPECIAL_NO, "").Add(c => c.GTIN_UNIT, "BOX"));
            edit.Find("input[name=GTIN_QTY]").Change("15");
            edit.Find("form").Submit();
            Assert.Equal(15m, Db(db => db.LocDtls.Single(l => l.SU_ID == "ADD1").GTIN_QTY));
        }

        [Fact]
        public void C010ListsTheTypedSkusCandidatesShowsTheirPalletDeletesAndExecutesACount()
        {
            Pallet("CA1", "ZZA1", lines: new decimal[] { 60, 40 });
            Pallet("CA2", "ZZA2");
            Pallet("CA3", "ZZB1");
            using var context = app.Render("admin", "C010");
            var page = context.Render<C010LocDtls>();
            // The leading space and lower case in " zza" must still match ZZA1 and ZZA2 and leave
            // out ZZB1.
            page.Find("input[placeholder=SKU_NO]").Change(" zza");
            Button(page, "Query").Click();
            Assert.Equal(new[] { "CA1", "CA2" }, GridRows(page).Select(r => r.Split('|')[4]));

            // Clicking the first row selects CA1, whose lines CA1-1 and CA1-2 the Pallet Items tab
            // lists; deleting the second line must leave only CA1-1 stored.
            page.FindAll(".rz-datatable-data tr td")[1].Click();
            page.FindAll(".rz-tabview-nav a").First(a => a.TextContent.Contains("Pallet Items.")).Click();
            Assert.Equal(new[] { "CA1-1", "CA1-2" }, GridRows(page).Select(r => r.Split('|')[3]));
            page.FindAll(".rz-datatable-data tr button")[1].Click();
            Assert.Single(GridRows(page));
            Assert.Equal(new[] { "CA1-1" }, Db(db => db.PltDtls.Where(p => p.SU_ID == "CA1").Select(p => p.IN_SNO).ToArray()));

            // Back on Stock Items, re-querying and deleting the second row removes CA2's stock
            // row.
            page.FindAll(".rz-tabview-nav a").First(a => a.TextContent.Contains("Stock Items.")).Click();
            Button(page, "Query").Click();
            page.FindAll(".rz-datatable-data tr button")[1].Click();
            Assert.Single(GridRows(page));
            Assert.Equal(0, Db(db => db.LocDtls.Count(l => l.SU_ID == "CA2")));

            Button(page, "Execute").Click();
            var count = Db(db => db.PicMsts.Single(p => db.PicDtls.Any(d => d.PIC_NO == p.PIC_NO && d.SU_ID == "CA1")));
            Assert.Equal(DateTime.Now.ToString("yyMMdd"), count.PIC_NO.Substring(0, 6));
            Assert.Equal(("0", "C010", "admin"), (count.PIC_STS, count.PIC_TYPE, count.COUNT_USER));
            var line = Db(db => db.PicDtls.Single(d => d.PIC_NO == count.PIC_NO));
            Assert.Equal(("0001", "ZZA1", "B1", "BOX"), (line.PIC_LINE, line.SKU_NO, line.BATCH_NO, line.COUNT_UNIT));
        }

        [Fact]
        public void C010LeavesOutAllocatedStockAndPalletsCountedSinceTheirLastMove()
        {
            // RA2 has 5 allocated, and RA3 was counted 30 days ago after its move 60 days ago.
            // Only RA1, moved 10 days ago and counted 60 days ago, passes rule 1.
            Pallet("RA1", "ZZR1");
            Pallet("RA2", "ZZR2", allocated: 5);
            Pallet("RA3", "ZZR3", movedAgo: 60, countedAgo: 30);
            Assert.Equal(new[] { "RA1" }, Candidates(1, "ZZR"));
        }

        [Fact]
        public void C010NotFullListsPalletsHoldingLessThanTheirMaximum()
        {
            // NF1 holds 30 + 69 = 99 against a maximum of 100 and is listed; NF2 holds 60 + 40 =
            // 100 and is not.
            Pallet("NF1", "ZZN1", max: 100, lines: new decimal[] { 30, 69 });
            Pallet("NF2", "ZZN2", max: 100, lines: new decimal[] { 60, 40 });
            Assert.Contains("NF1", Candidates(4));
            Assert.DoesNotContain("NF2", Candidates(4));
        }

        [Fact]
        public void C010FastAndSlowMoveCountTheSkusOutboundLinesOfTheLast31Days()
        {
            Pallet("FM1", "ZZF1");
            Pallet("FM2", "ZZF2");
            Pallet("FM3", "ZZF3");
            // Rule 2 must list only FM1, whose 21 lines fall 30 days back, and not FM2, whose 20
            // lines fall one day back; so 20 lines inside the window are too few. Rule 3 must list
            // FM3, whose 5 lines are 31 days old.
            Shipped("ZZF1", 21, 30);
            Shipped("ZZF2", 20, 1);
            Shipped("ZZF3", 5, 31);
            Assert.Equal(new[] { "FM1" }, Candidates(2).Where(s => s.StartsWith("FM")));
            Assert.Equal(new[] { "FM3" }, Candidates(3).Where(s => s.StartsWith("FM")));
        }

        [Fact]
        public void M090DisablesAndEnablesALocationAndDeletesItsPalletRow()
        {
            Pallet("MA1", "ZZM1");
            using var context = app.Render("admin", "M090");
            var page = context.Render<M090>();
            // The second header filter input narrows the grid to the L-MA1 location, which is then
            // selected.
            page.FindAll("thead input")[1].Change("L-MA1");
            page.FindAll(".rz-datatable-data tr td").First(td => td.TextContent.Contains("L-MA1")).Click();

            // Disabling must set LOC_STS to D and keep the former status S in LOC_OSTS; enabling
            // must bring LOC_STS back to S.
            Button(page, "Disable(D)").Click();
            Assert.Equal(("D", "S"), Db(db => db.LocMsts.Where(l => l.LOC_NO == "L-MA1").Select(l => ValueTuple.Create(l.LOC_STS, l.LOC_OSTS)).Single()));
            // Column 11 of the single grid row shows the new status.
            Assert.Equal("D", Assert.Single(GridRows(page)).Split('|')[11]);
            Button(page, "Enable(D)").Click();
            Assert.Equal("S", Db(db => db.LocMsts.Single(l => l.LOC_NO == "L-MA1").LOC_STS));

            page.FindAll(".rz-tabview-nav a").First(a => a.TextContent.Contains("Pallet Details")).Click();
            Assert.Contains("MA1-1", Assert.Single(GridRows(page)));
            page.Find(".rz-datatable-data tr button").Click();
            Assert.Equal(0, Db(db => db.PltDtls.Count(p => p.SU_ID == "MA1")));
        }

        [Fact]
        public async Task Q100AndQ100LocMstsShowEachRackRowsStatusesByLevelThenBayAndQ100AAloneIsEmpty()
        {
            // Rack row 1 has three bays on level 1 and two on level 2, and rack row 2 has two bays
            // on level 1. Statuses are chosen so each expected string reads level first, then
            // statuses by bay: level 2 of row 1 gives "2 D E".
            app.Save(Loc("Q-1-3-1", 1, 3, 1, "I"), Loc("Q-1-1-1", 1, 1, 1, "S"), Loc("Q-1-2-1", 1, 2, 1, "N"), Loc("Q-1-2-2", 1, 2, 2, "E"), Loc("Q-1-1-2", 1, 1, 2, "D"),
                Loc("Q-2-2-1", 2, 2, 1, "N"), Loc("Q-2-1-1", 2, 1, 1, "S"));
            var client = await app.SignIn("admin", "admin123");

            // Each gridtable becomes an array of rows, and each row becomes its th and td texts
            // joined by single spaces.
            var tables = Regex.Matches(await client.GetStringAsync("/Q100"), "<table class=\"gridtable\">(.*?)</table>", RegexOptions.Singleline)
                .Select(t => Regex.Matches(t.Groups[1].Value, "<tr>(.*?)</tr>", RegexOptions.Singleline)
                    .Select(tr => string.Join(" ", Regex.Matches(tr.Groups[1].Value, "<t[hd]>(.*?)</t[hd]>").Select(c => c.Groups[1].Value))).ToArray())
                .ToArray();
            // One table per rack row. Rack row 1's table must end with level 2 above level 1 after
            // its first ten rows, and rack row 2's level 1 must read "1 S N".
            Assert.Equal(2, tables.Length);
            Assert.Equal(new[] { "2 D E", "1 S N I" }, tables[0].Skip(10));
            Assert.Equal("12", tables[0][0]);
            Assert.Equal("1 S N", tables[1][11]);
            using var context = app.Render("admin", "Q100");
            // Rendering the component directly must produce the same level-1 row for rack row 1.
            Assert.Contains("<th>1</th><td>S</td><td>N</td><td>I</td>", context.Render<Q100LocMsts>().Markup);

            var alone = await client.GetStringAsync("/Q100A");
            // The Q100A page must serve twelve rows with no data cells.
            Assert.Equal(12, Regex.Matches(alone, "<tr>").Count);
            Assert.DoesNotContain("<td>", alone);
        }
    }
}
