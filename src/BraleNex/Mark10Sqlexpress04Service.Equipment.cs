/*
 * Looks up and updates single CmdMst, EquCmd, EquCmdHi and EquCmdDetailLog rows by the column
 * values callers pass, and creates rows in those tables and in EquMplcCmdHi, StnMst, TxLog and
 * PcLog through CreateItem. Each Get reads untracked and yields null when nothing matches. Each
 * Update reads the row again with tracking, copies the passed object's values onto it and saves. A
 * caller that Gets a row, edits that copy and passes it to Update has every column of the database
 * row overwritten from the copy.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        public async Task<CmdMst> CreateCmdMst(CmdMst cmdMst)
        {
            return CreateItem(cmdMst);
        }

        /// <summary>
        /// Reads untracked, so the CmdMst returned is a detached copy; changing it writes nothing
        /// until it is passed to UpdateCmdMst.
        /// </summary>
        public async Task<CmdMst> GetCmdMstByCmdDateAndCmdSno(string cmdDate, string cmdSno)
        {
            var items = Context.CmdMsts
                              .AsNoTracking()
                              .Where(i => i.CMD_DATE == cmdDate && i.CMD_SNO == cmdSno);

            // Null when no row matches both values; with no OrderBy, which of several matching
            // rows comes first is up to the database.
            var item = items.FirstOrDefault();

            // Task.FromResult wraps a value already in hand, so this await returns item at once;
            // the query ran synchronously above.
            return await Task.FromResult(item);
        }

        public async Task<CmdMst> UpdateCmdMst(string cmdDate, string cmdSno, CmdMst cmdMst)
        {
            // Tracked, unlike the Get, so the entry below is the instance the context follows and
            // SaveChanges writes it.
            var item = Context.CmdMsts
                              .Where(i => i.CMD_DATE == cmdDate && i.CMD_SNO == cmdSno)
                              .FirstOrDefault();

            // A row deleted, or whose match values changed, since the caller read it stops here
            // with this plain Exception.
            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            // Copies each property of cmdMst onto the tracked row's current values, matching them
            // by property name.
            entry.CurrentValues.SetValues(cmdMst);
            // Marking the whole entry Modified makes SaveChanges write every mapped column, even
            // those whose values did not change.
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            // Returns the caller's cmdMst, not the tracked row that was just saved.
            return cmdMst;
        }

        /// <summary>
        /// All four values must match. The columns are char(n), and SQL Server ignores trailing
        /// spaces when comparing with =, so a caller's 'A' finds a row stored as 'A' padded with
        /// spaces.
        /// </summary>
        public async Task<EquCmd> GetEquCmdByCmdSnoAndEquNoAndCmdModeAndSource(string cmdSno, string equNo, string cmdMode, string source)
        {
            var items = Context.EquCmds
                              .AsNoTracking()
                              .Where(i => i.CmdSno == cmdSno && i.EquNo == equNo && i.CmdMode == cmdMode && i.Source == source);

            var item = items.FirstOrDefault();

            return await Task.FromResult(item);
        }

        /// <summary>
        /// Same steps as UpdateCmdMst: a tracked read by the four values, the not-found Exception,
        /// SetValues, the whole row marked Modified, then one save.
        /// </summary>
        public async Task<EquCmd> UpdateEquCmd(string cmdSno, string equNo, string cmdMode, string source, EquCmd equCmd)
        {
            var item = Context.EquCmds
                              .Where(i => i.CmdSno == cmdSno && i.EquNo == equNo && i.CmdMode == cmdMode && i.Source == source)
                              .FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(equCmd);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return equCmd;
        }

        public async Task<EquCmdHi> CreateEquCmdHi(EquCmdHi equCmdHi)
        {
            return CreateItem(equCmdHi);
        }

        public async Task<EquCmdHi> GetEquCmdHiByHisdtAndCmdSnoAndEquNoAndCmdModeAndSource(string hisdt, string cmdSno, string equNo, string cmdMode, string source)
        {
            var items = Context.EquCmdHis
                              .AsNoTracking()
                              .Where(i => i.HISDT == hisdt && i.CmdSno == cmdSno && i.EquNo == equNo && i.CmdMode == cmdMode && i.Source == source);

            var item = items.FirstOrDefault();

            return await Task.FromResult(item);
        }

        /// <summary>
        /// All five values, HISDT among them, must match the row as it now stands in the database.
        /// </summary>
        public async Task<EquCmdHi> UpdateEquCmdHi(string hisdt, string cmdSno, string equNo, string cmdMode, string source, EquCmdHi equCmdHi)
        {
            var item = Context.EquCmdHis
                              .Where(i => i.HISDT == hisdt && i.CmdSno == cmdSno && i.EquNo == equNo && i.CmdMode == cmdMode && i.Source == source)
                              .FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(equCmdHi);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return equCmdHi;
        }

        public async Task<EquCmdDetailLog> CreateEquCmdDetailLog(EquCmdDetailLog equCmdDetailLog)
        {
            return CreateItem(equCmdDetailLog);
        }

        /// <summary>
        /// LogDT, CmdSno, EquNo and CmdMode pick the row; unlike EquCmd, Source is not among them.
        /// </summary>
        public async Task<EquCmdDetailLog> GetEquCmdDetailLogByLogDtAndCmdSnoAndEquNoAndCmdMode(string logDt, string cmdSno, string equNo, string cmdMode)
        {
            var items = Context.EquCmdDetailLogs
                              .AsNoTracking()
                              .Where(i => i.LogDT == logDt && i.CmdSno == cmdSno && i.EquNo == equNo && i.CmdMode == cmdMode);

            var item = items.FirstOrDefault();

            return await Task.FromResult(item);
        }

        public async Task<EquCmdDetailLog> UpdateEquCmdDetailLog(string logDt, string cmdSno, string equNo, string cmdMode, EquCmdDetailLog equCmdDetailLog)
        {
            var item = Context.EquCmdDetailLogs
                              .Where(i => i.LogDT == logDt && i.CmdSno == cmdSno && i.EquNo == equNo && i.CmdMode == cmdMode)
                              .FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(equCmdDetailLog);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return equCmdDetailLog;
        }

        public async Task<EquMplcCmdHi> CreateEquMplcCmdHi(EquMplcCmdHi equMplcCmdHi)
        {
            return CreateItem(equMplcCmdHi);
        }

        public async Task<StnMst> CreateStnMst(StnMst stnMst)
        {
            return CreateItem(stnMst);
        }

        public async Task<TxLog> CreateTxLog(TxLog txLog)
        {
            return CreateItem(txLog);
        }

        public async Task<PcLog> CreatePcLog(PcLog pcLog)
        {
            return CreateItem(pcLog);
        }
    }
}
