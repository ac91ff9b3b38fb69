/*
 * Drives the equipment, command, station and log add and edit dialogs end to end through
 * DialogHost against a shared AppFactory. Each test types values into a page's form, submits it,
 * awaits the dialog result and then reads the stored row back through a scoped database context.
 * Edit dialogs get the row's key columns as parameters, and each edit test checks a column it did
 * not type to show untouched fields survive. Other tests cover a required-field validator, a save
 * confirmation, Cancel and a failed insert. Every test uses its own key values so rows from other
 * tests in the class fixture do not match its queries.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Bunit;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Pages;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Radzen.Blazor;
using Xunit;

namespace BraleNex.Tests
{
    public class EquipmentTests : IClassFixture<AppFactory>
    {
        private readonly AppFactory app;

        public EquipmentTests(AppFactory app)
        {
            this.app = app;
        }

        private DialogHost Open<TPage>(params (string Name, object Value)[] parameters) where TPage : Microsoft.AspNetCore.Components.ComponentBase
            => DialogHost.Open<TPage>(app, parameters);

        /// <summary>
        /// Hands the read a Mark10Sqlexpress04Context resolved inside app.Scoped, apart from the
        /// context the page rendered with.
        /// </summary>
        private T Row<T>(Func<Mark10Sqlexpress04Context, T> read) => app.Scoped(s => read(s.GetRequiredService<Mark10Sqlexpress04Context>()));

        /// <summary>
        /// Checks a stamp the page wrote itself at save time, so the test cannot know the exact
        /// value in advance.
        /// </summary>
        private static void AssertSavedAt(string time)
        {
            // ParseExact throws unless the text matches exactly, e.g. "2026/12/13 10:11:12"; the
            // invariant culture keeps "/" literal.
            var saved = DateTime.ParseExact(time, "yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
            // Allows one minute either side of local now to cover the time between the save and
            // this check.
            Assert.InRange(saved, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public async Task ACommandIsAddedThenEdited()
        {
            // The add dialog and its context are disposed before the edit dialog opens, so the
            // edit must load the row from the database.
            using (var add = Open<AddCmdMst>())
            {
                add.Fill(new
                {
                    CMD_DATE = "261213", CMD_SNO = "10001", CMD_STS = "0", EQU_NO = "E01", PRTY = "5", STN_NO = "A01", CMD_MODE = "1",
                    IO_TYPE = "11", TRACE = "0", PROG_ID = "M010", TRN_USER = "admin", TRN_DATE = "d", CRT_USER = "admin", CRT_DATE = "d",
                });
                add.Save();
                // The add dialog closes with the saved entity, so the awaited result is cast to
                // CmdMst.
                Assert.Equal("E01", ((CmdMst)await add.Result).EQU_NO);
            }

            // CMD_DATE and CMD_SNO are passed as the key the edit page loads by.
            using var edit = Open<EditCmdMst>(("CMD_DATE", "261213"), ("CMD_SNO", "10001"));
            // The input shows the value saved by the add dialog, which proves the edit page loaded
            // the existing row.
            Assert.Equal("E01", edit.Host.Find("input[name=EQU_NO]").GetAttribute("value"));
            edit.Fill(new { CMD_STS = "9", REMARK = "edited" });
            edit.Save();
            await edit.Result;
            var row = Row(db => db.CmdMsts.Single(c => c.CMD_SNO == "10001"));
            // STN_NO was not typed in the edit, so "A01" shows that the edit keeps the columns it
            // did not change.
            Assert.Equal(("9", "edited", "A01"), (row.CMD_STS, row.REMARK, row.STN_NO));
        }

        [Fact]
        public async Task ALiveEquipmentCommandIsEdited()
        {
            // The row is seeded directly, and the four parameters below are the key the edit page
            // finds it by.
            app.Save(new EquCmd { CmdSno = "20001", EquNo = "01", CmdMode = "1", Source = "A01", CmdSts = "0" });

            using var edit = Open<EditEquCmd>(("CmdSno", "20001"), ("EquNo", "01"), ("CmdMode", "1"), ("Source", "A01"));
            edit.Fill(new { CmdSts = "2", Destination = "B02" });
            edit.Save();
            await edit.Result;

            var row = Row(db => db.EquCmds.Single(c => c.CmdSno == "20001"));
            Assert.Equal(("2", "B02"), (row.CmdSts, row.Destination));
        }

        [Fact]
        public async Task CommandHistoryIsAddedAtTheTimeOfTheSaveThenEdited()
        {
            using (var add = Open<AddEquCmdHi>())
            {
                add.Fill(new { CmdSno = "30001", EquNo = "02", CmdMode = "1", CmdSts = "0", Source = "A01" });
                add.Save();
                await add.Result;
            }
            // HISDT is not typed into the form, so the value stored on save is read back and later
            // reused as part of the edit key.
            var hisdt = Row(db => db.EquCmdHis.Single(c => c.CmdSno == "30001")).HISDT;
            AssertSavedAt(hisdt);

            using var edit = Open<EditEquCmdHi>(("HISDT", hisdt), ("CmdSno", "30001"), ("EquNo", "02"), ("CmdMode", "1"), ("Source", "A01"));
            edit.Fill(new { CmdSts = "7", PLT_ID = "PLT1" });
            edit.Save();
            await edit.Result;

            var row = Row(db => db.EquCmdHis.Single(c => c.CmdSno == "30001"));
            Assert.Equal(("7", "PLT1"), (row.CmdSts, row.PLT_ID));
        }

        [Fact]
        public async Task ADetailLogRowIsAddedThenEdited()
        {
            using (var add = Open<AddEquCmdDetailLog>())
            {
                // LogDT is typed as text with milliseconds, and the same string is passed back as
                // the edit key.
                add.Fill(new { LogDT = "2026-12-13 10:11:12.123", CmdSno = "40001", EquNo = "03", CmdMode = "2", Notes = "first" });
                add.Save();
                await add.Result;
            }

            using var edit = Open<EditEquCmdDetailLog>(("LogDT", "2026-12-13 10:11:12.123"), ("CmdSno", "40001"), ("EquNo", "03"), ("CmdMode", "2"));
            edit.Fill(new { Notes = "second", CompleteCode = "99" });
            edit.Save();
            await edit.Result;

            var row = Row(db => db.EquCmdDetailLogs.Single(c => c.CmdSno == "40001"));
            Assert.Equal(("second", "99"), (row.Notes, row.CompleteCode));
        }

        [Fact]
        public async Task APlcCommandIsSavedOnlyWhenTheConfirmIsAnsweredOk()
        {
            // This page asks for confirmation before saving, and the confirm dialog renders in the
            // same host.
            using var add = Open<AddEquMplcCmdHi>();
            add.Fill(new { EquNo = "01", D0 = "1", D1 = "2", D2 = "3", D14 = "15" });

            add.Save();
            // WaitForAssertion is needed because the confirm text appears only after the submit
            // handler opens the confirmation.
            add.Host.WaitForAssertion(() => Assert.Contains("Are you sure you want to save this information?", add.Host.Markup));
            add.Click("Cancel");
            // After Cancel no row exists and the form is still open, so the page can be saved
            // again.
            Assert.Equal(0, Row(db => db.EquMplcCmdHis.Count(c => c.EquNo == "01")));
            Assert.True(add.IsOpen);

            add.Save();
            add.Host.WaitForAssertion(() => Assert.Contains("Are you sure you want to save this information?", add.Host.Markup));
            add.Click("Ok");
            // This page closes with true rather than with the saved entity.
            Assert.Equal(true, await add.Result);
            var row = Row(db => db.EquMplcCmdHis.Single(c => c.EquNo == "01"));
            Assert.Equal(("1", "2", "3", "15"), (row.D0, row.D1, row.D2, row.D14));
            // LogDT was not typed; the page stamped it at save time.
            AssertSavedAt(row.LogDT);
        }

        [Fact]
        public async Task AStationIsAddedThenEdited()
        {
            using (var add = Open<AddStnMst>())
            {
                add.Fill(new { STN_NO = "S6001", EQU_TYPE = "CONV", EQU_NO = "E01", AREA = "A", STN_IDX = "3.5", STN_HOT = "N", STN_MODE = "1", ENABLE = "Y", TRN_USER = "admin", CRT_USER = "admin" });
                add.Save();
                await add.Result;
            }
            // STN_IDX typed as "3.5" is stored as the decimal 3.5m.
            Assert.Equal(3.5m, Row(db => db.StnMsts.Single(s => s.STN_NO == "S6001")).STN_IDX);

            using var edit = Open<EditStnMst>(("STN_NO", "S6001"));
            edit.Fill(new { STN_DESC = "dock", STN_IDX = "4" });
            edit.Save();
            await edit.Result;

            var row = Row(db => db.StnMsts.Single(s => s.STN_NO == "S6001"));
            // EQU_TYPE was not typed in the edit and keeps "CONV" from the add.
            Assert.Equal(("dock", 4m, "CONV"), (row.STN_DESC, row.STN_IDX, row.EQU_TYPE));
        }

        [Fact]
        public async Task ATransferLogLineIsAddedThenEdited()
        {
            using (var add = Open<AddTxLog>())
            {
                add.Fill(new
                {
                    WHSE_NO = "W1", TX_NO = "TX7001", TX_LINE = "1", STGE_TYPE = "T1", STGE_TYPE_TO = "T2", STGE_BIN = "B1", STGE_BIN_TO = "B2", SU_ID = "SU1",
                    SU_ID_TO = "SU2", PLANT = "P1", STGE_LOC = "L1", SKU_NO = "K1", STK_CAT = "C", GTIN_UNIT = "EA", GTIN_QTY = "12.5", TRN_USER = "admin", CRT_USER = "admin",
                });
                add.Save();
                await add.Result;
            }
            // The text "12.5" typed into GTIN_QTY is stored as 12.5m.
            Assert.Equal(12.5m, Row(db => db.TxLogs.Single(t => t.TX_NO == "TX7001")).GTIN_QTY);

            using var edit = Open<EditTxLog>(("WHSE_NO", "W1"), ("TX_NO", "TX7001"), ("TX_LINE", "1"));
            edit.Fill(new { GTIN_QTY = "20", REMARK = "moved" });
            edit.Save();
            await edit.Result;

            var row = Row(db => db.TxLogs.Single(t => t.TX_NO == "TX7001"));
            Assert.Equal((20m, "moved", "SU2"), (row.GTIN_QTY, row.REMARK, row.SU_ID_TO));
        }

        [Fact]
        public async Task AStockCategoryChangeLineIsAddedThenEdited()
        {
            using (var add = Open<AddPcLog>())
            {
                add.Fill(new
                {
                    WHSE_NO = "W1", PC_NO = "PC8001", PC_LINE = "1", SU_ID = "SU1", PLANT = "P1", STGE_LOC = "L1", SKU_NO = "K1", BATCH_NO = "B1", STK_CAT = "C",
                    STK_SPECIAL_IND = "N", STK_SPECIAL_NO = "-", SKU_UNIT = "EA", SKU_QTY = "5", MOVM_TYPE = "321", STK_CAT_TO = "Q", STK_SPECIAL_IND_TO = "N",
                    STK_SPECIAL_NO_TO = "-", SKU_QTY_TO = "5", PC_USER = "admin", TRN_USER = "admin", CRT_USER = "admin",
                });
                add.Save();
                await add.Result;
            }

            using var edit = Open<EditPcLog>(("WHSE_NO", "W1"), ("PC_NO", "PC8001"), ("PC_LINE", "1"));
            edit.Fill(new { SKU_QTY_TO = "4", REMARK = "changed" });
            edit.Save();
            await edit.Result;

            var row = Row(db => db.PcLogs.Single(p => p.PC_NO == "PC8001"));
            // STK_CAT, STK_CAT_TO and SKU_QTY keep their added values while SKU_QTY_TO and REMARK
            // take the edit.
            Assert.Equal(("C", "Q", 5m, 4m, "changed"), (row.STK_CAT, row.STK_CAT_TO, row.SKU_QTY, row.SKU_QTY_TO, row.REMARK));
        }

        [Fact]
        public void AnEmptyRequiredFieldIsRefusedByItsValidator()
        {
            using var add = Open<AddCmdMst>();
            // EQU_NO is left out, so that required input stays empty.
            add.Fill(new
            {
                CMD_DATE = "261213", CMD_SNO = "10002", CMD_STS = "0", PRTY = "5", STN_NO = "A01", CMD_MODE = "1",
                IO_TYPE = "11", TRACE = "0", PROG_ID = "M010", TRN_USER = "admin", TRN_DATE = "d", CRT_USER = "admin", CRT_DATE = "d",
            });
            add.Save();

            // The test looks for the validator's text as the page renders it.
            Assert.Contains("EQU_NORequiredValidator.Text", add.Host.Markup);
            Assert.True(add.IsOpen);
            // CMD_SNO "10002" differs from the other tests, so a count of zero means this submit
            // stored nothing.
            Assert.Equal(0, Row(db => db.CmdMsts.Count(c => c.CMD_SNO == "10002")));
        }

        [Fact]
        public async Task CancelClosesWithoutSaving()
        {
            app.Save(new StnMst { STN_NO = "S6002", EQU_TYPE = "CONV", EQU_NO = "E01", AREA = "A", STN_HOT = "N", STN_MODE = "1", ENABLE = "Y", TRN_USER = "t", CRT_USER = "t" });

            using var edit = Open<EditStnMst>(("STN_NO", "S6002"));
            edit.Fill(new { STN_DESC = "not saved" });
            // "button2.Text" is the text the cancel button renders with.
            edit.Click("button2.Text");

            // Cancelling closes the dialog with a null result.
            Assert.Null(await edit.Result);
            Assert.False(edit.IsOpen);
            // STN_DESC stays null because the typed description was never saved.
            Assert.Null(Row(db => db.StnMsts.Single(s => s.STN_NO == "S6002")).STN_DESC);
        }

        [Fact]
        public void AFailedSaveShowsTheErrorAndKeepsTheDialogOpen()
        {
            // A row with key W1/TX7002/1 exists beforehand, so adding the same key below fails.
            app.Save(new TxLog
            {
                WHSE_NO = "W1", TX_NO = "TX7002", TX_LINE = "1", STGE_TYPE = "T1", STGE_TYPE_TO = "T2", STGE_BIN = "B1", STGE_BIN_TO = "B2", SU_ID = "SU1",
                SU_ID_TO = "SU2", PLANT = "P1", STGE_LOC = "L1", SKU_NO = "K1", STK_CAT = "C", GTIN_UNIT = "EA", GTIN_QTY = 1, TRN_USER = "t", CRT_USER = "t",
            });
            var messages = new List<NotificationMessage>();

            using var add = Open<AddTxLog>();
            // Subscribed after Open, so only notifications raised by the save are collected;
            // NewItems is null on a reset, which adds nothing.
            add.Context.Services.GetRequiredService<NotificationService>().Messages.CollectionChanged +=
                (_, e) => messages.AddRange(e.NewItems?.Cast<NotificationMessage>() ?? Enumerable.Empty<NotificationMessage>());
            add.Fill(new
            {
                WHSE_NO = "W1", TX_NO = "TX7002", TX_LINE = "1", STGE_TYPE = "T1", STGE_TYPE_TO = "T2", STGE_BIN = "B1", STGE_BIN_TO = "B2", SU_ID = "SU1",
                SU_ID_TO = "SU2", PLANT = "P1", STGE_LOC = "L1", SKU_NO = "K9", STK_CAT = "C", GTIN_UNIT = "EA", GTIN_QTY = "2", TRN_USER = "admin", CRT_USER = "admin",
            });
            add.Save();

            // Exactly one notification is raised, carrying the create-failure detail.
            Assert.Equal("Unable to create TxLog", Assert.Single(messages).Detail);
            Assert.True(add.IsOpen);
            // The dialog result is never completed because the dialog stays open.
            Assert.False(add.Result.IsCompleted);
            // The stored row keeps SKU_NO "K1" rather than the "K9" typed in the failed add.
            Assert.Equal("K1", Row(db => db.TxLogs.Single(t => t.TX_NO == "TX7002")).SKU_NO);
        }
    }
}
