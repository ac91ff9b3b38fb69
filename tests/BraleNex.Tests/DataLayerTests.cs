/*
 * Checks the data layer under the pages: the Cmd OData endpoint, the service's CSV and Excel
 * exports, and its get, update and delete by key. Rows go in through app.Save or a scoped context.
 * Each test then works through a signed-in HTTP client or a Mark10Sqlexpress04Service from a bUnit
 * context on the same database file. Exports are checked by downloading the URI the service
 * navigates to.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Xunit;

namespace BraleNex.Tests
{
    public class DataLayerTests : IClassFixture<AppFactory>
    {
        /// <summary>
        /// Shared by every test here through the class fixture, so all of them write to one
        /// database.
        /// </summary>
        private readonly AppFactory app;

        public DataLayerTests(AppFactory app)
        {
            this.app = app;
        }

        /// <summary>
        /// CMD_DATE is fixed at 261213, so a key lookup pairs that date with the serial, as in
        /// /Cmd/261213/00002.
        /// </summary>
        private static CmdMst Cmd(string sno, string equNo) => new CmdMst
        {
            CMD_DATE = "261213", CMD_SNO = sno, EQU_NO = equNo, PRTY = "5", STN_NO = "S1", CMD_MODE = "1", IO_TYPE = "11",
            TRACE = "0", PROG_ID = "P010", TRN_USER = "t", TRN_DATE = "d", CRT_USER = "t", CRT_DATE = "d",
        };

        /// <summary>
        /// Station rows differ only by STN_NO, and STN_DESC is left unset.
        /// </summary>
        private static StnMst Stn(string stnNo) => new StnMst
        {
            STN_NO = stnNo, EQU_TYPE = "T", EQU_NO = "E1", AREA = "A", STN_HOT = "N", STN_MODE = "1", ENABLE = "Y", TRN_USER = "t", CRT_USER = "t",
        };

        [Fact]
        public async Task TheCmdODataEndpointAppliesTheQueryAndFindsOneRowByItsKey()
        {
            app.Save(Cmd("00001", "E1"), Cmd("00002", "E2"), Cmd("00003", "E1"));
            // An anonymous request is refused with 401.
            Assert.Equal(HttpStatusCode.Unauthorized, (await app.CreateClient().GetAsync("/odata/Mark10Sqlexpress04/Cmd")).StatusCode);

            var client = await app.SignIn("admin", "admin123");
            // Of E1's commands 00001 and 00003, the descending order with $top=1 keeps only 00003;
            // the response body is a plain JSON array.
            var list = JsonDocument.Parse(await client.GetStringAsync("/odata/Mark10Sqlexpress04/Cmd?$filter=EQU_NO eq 'E1'&$orderby=CMD_SNO desc&$top=1"));
            Assert.Equal("00003", list.RootElement.EnumerateArray().Single().GetProperty("CMD_SNO").GetString());

            // The two key parts go as path segments, date first, then serial.
            var one = JsonDocument.Parse(await client.GetStringAsync("/odata/Mark10Sqlexpress04/Cmd/261213/00002"));
            Assert.Equal("E2", one.RootElement.GetProperty("EQU_NO").GetString());
        }

        [Fact]
        public async Task TheServiceExportsTheInMstsGridAsCsvAndExcelHonouringItsFilter()
        {
            // Two W1 rows and one W2 row, so the filter must drop IN003.
            app.Save(new InMst { WHSE_NO = "W1", IN_NO = "IN001" }, new InMst { WHSE_NO = "W1", IN_NO = "IN002" }, new InMst { WHSE_NO = "W2", IN_NO = "IN003" });
            var client = await app.SignIn("admin", "admin123");
            using var context = app.Render("admin");
            var service = context.Services.GetRequiredService<Mark10Sqlexpress04Service>();
            var navigation = context.Services.GetRequiredService<NavigationManager>();
            // Filter and OrderBy are expression strings, and Select narrows the export to two
            // columns.
            var query = new Query { Filter = "WHSE_NO == \"W1\"", OrderBy = "IN_NO desc", Select = "WHSE_NO,IN_NO" };

            // The export navigates to a download URI, which the signed-in client fetches next.
            await service.ExportInMstsToCSV(query, "In Msts");
            var csv = await client.GetAsync(navigation.Uri);
            Assert.Equal("In Msts.csv", csv.Content.Headers.ContentDisposition.FileNameStar);
            // Header first, then the W1 rows in descending IN_NO order: IN002 before IN001.
            Assert.Equal(new[] { "WHSE_NO,IN_NO", "W1,IN002", "W1,IN001" },
                (await csv.Content.ReadAsStringAsync()).TrimStart('\uFEFF').Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

            await service.ExportInMstsToExcel(query, "In Msts");
            using var xlsx = SpreadsheetDocument.Open(new MemoryStream(await client.GetByteArrayAsync(navigation.Uri)), false);
            var rows = xlsx.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>()
                .Select(r => string.Join(",", r.Elements<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InnerText))).ToArray();
            // The Excel sheet holds the same three rows, joined here with commas to compare.
            Assert.Equal(new[] { "WHSE_NO,IN_NO", "W1,IN002", "W1,IN001" }, rows);
        }

        [Fact]
        public async Task TheServiceGetsUpdatesAndDeletesAStationByItsKey()
        {
            app.Save(Stn("ST01"), Stn("ST02"));
            using var context = app.Render("admin");
            var service = context.Services.GetRequiredService<Mark10Sqlexpress04Service>();

            var station = await service.GetStnMstByStnNo("ST01");
            station.STN_DESC = "dock 1";
            await service.UpdateStnMst("ST01", station);
            Assert.Equal("dock 1", (await service.GetStnMstByStnNo("ST01")).STN_DESC);
            // ST02's description is still null, so the update reached only ST01.
            Assert.Null((await service.GetStnMstByStnNo("ST02")).STN_DESC);

            await service.DeleteStnMst("ST01");
            // A deleted key reads back as null, not as an exception.
            Assert.Null(await service.GetStnMstByStnNo("ST01"));
        }

        [Fact]
        public async Task UpdatingARowDeletedMeanwhileReportsItNoLongerAvailable()
        {
            app.Save(Stn("ST03"));
            using var context = app.Render("admin");
            var service = context.Services.GetRequiredService<Mark10Sqlexpress04Service>();
            var station = await service.GetStnMstByStnNo("ST03");
            // Deletes the row through another scope's context after the service has read it.
            app.Scoped(s => s.GetRequiredService<Mark10Sqlexpress04Context>().Database.ExecuteSqlRaw("DELETE FROM STN_MST WHERE STN_NO = {0}", "ST03"));

            // ThrowsAsync needs exactly Exception, not a subtype, carrying this message.
            var error = await Assert.ThrowsAsync<Exception>(() => service.UpdateStnMst("ST03", station));
            Assert.Equal("Item no longer available", error.Message);
        }

        [Fact]
        public async Task AFailedDeleteLeavesTheContextUsable()
        {
            app.Save(Stn("ST04"), Stn("ST05"));
            using var context = app.Render("admin");
            var service = context.Services.GetRequiredService<Mark10Sqlexpress04Service>();
            // The trigger aborts only deletes of ST04, and it stays in the shared database file
            // afterwards.
            service.Context.Database.ExecuteSqlRaw("CREATE TRIGGER KEEP_ST04 BEFORE DELETE ON STN_MST WHEN OLD.STN_NO = 'ST04' BEGIN SELECT RAISE(ABORT, 'kept'); END");

            // The aborted delete comes back as a DbUpdateException.
            await Assert.ThrowsAsync<DbUpdateException>(() => service.DeleteStnMst("ST04"));
            var other = await service.GetStnMstByStnNo("ST05");
            other.STN_DESC = "still works";
            // The same service and context must still save after the failure.
            await service.UpdateStnMst("ST05", other);

            // ST04 is still stored, and ST05 kept its change.
            Assert.NotNull(await service.GetStnMstByStnNo("ST04"));
            Assert.Equal("still works", (await service.GetStnMstByStnNo("ST05")).STN_DESC);
        }

        [Fact]
        public async Task ACompositeKeyLookupMatchesEveryKeyPart()
        {
            app.Scoped(s =>
            {
                var db = s.GetRequiredService<Mark10Sqlexpress04Context>();
                // Two rows share WHSE_NO and TX_NO and differ only in TX_LINE.
                db.AddRange(
                    new TxLog { WHSE_NO = "W1", TX_NO = "TX1", TX_LINE = "1", STGE_TYPE = "a", STGE_TYPE_TO = "a", STGE_BIN = "b", STGE_BIN_TO = "b", SU_ID = "SU1", SU_ID_TO = "SU2", PLANT = "p", STGE_LOC = "l", SKU_NO = "K1", STK_CAT = "c", GTIN_UNIT = "EA", GTIN_QTY = 1, TRN_USER = "t", CRT_USER = "t" },
                    new TxLog { WHSE_NO = "W1", TX_NO = "TX1", TX_LINE = "2", STGE_TYPE = "a", STGE_TYPE_TO = "a", STGE_BIN = "b", STGE_BIN_TO = "b", SU_ID = "SU1", SU_ID_TO = "SU3", PLANT = "p", STGE_LOC = "l", SKU_NO = "K1", STK_CAT = "c", GTIN_UNIT = "EA", GTIN_QTY = 2, TRN_USER = "t", CRT_USER = "t" });
                // Scoped needs a return value, and the count of saved rows serves.
                return db.SaveChanges();
            });
            using var context = app.Render("admin");
            var service = context.Services.GetRequiredService<Mark10Sqlexpress04Service>();

            Assert.Equal(2, (await service.GetTxLogByWhseNoAndTxNoAndTxLine("W1", "TX1", "2")).GTIN_QTY);
            // A wrong warehouse with the other parts matching finds nothing.
            Assert.Null(await service.GetTxLogByWhseNoAndTxNoAndTxLine("W2", "TX1", "2"));
        }
    }
}
