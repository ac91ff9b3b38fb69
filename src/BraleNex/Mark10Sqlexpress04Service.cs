/*
 * Provides create-free data access for several tables through the shared `Context`, each table
 * addressed by a composite key of string columns passed in as separate arguments. Get methods
 * query without tracking and return null when no row matches. Update and Delete methods first load
 * the row as a tracked entity, throw if it is absent, then change or remove it and call
 * `SaveChanges` at once. Cancel methods roll a tracked entity back to its original values. All
 * database calls here are synchronous, so each returned task has already completed when the method
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Http;
using Radzen;
using BraleNex.Data;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        /// <summary>
        /// Finds the row by `CodeType` and `Code`, copies the caller's values onto it and saves;
        /// the caller's object is returned, not the tracked entity.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquCodeDef> UpdateEquCodeDef(string codeType, string code, BraleNex.Models.Mark10Sqlexpress04.EquCodeDef equCodeDef)
        {
            // The query is tracked, unlike the Get methods, because the entry obtained below must
            // belong to the context for the save to write it.
            var item = Context.EquCodeDefs.Where(i => i.CodeType == codeType && i.Code == code).FirstOrDefault();

            // A missing row ends the update here with a plain `Exception`; nothing is written.
            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            // `SetValues` copies property values by matching name from `equCodeDef` onto the
            // tracked entity.
            entry.CurrentValues.SetValues(equCodeDef);
            // Setting `Modified` flags every property, so the UPDATE writes all columns, even
            // those whose values did not change.
            entry.State = EntityState.Modified;

            // If this throws, the entry stays `Modified` in the context and the exception reaches
            // the caller.
            Context.SaveChanges();

            return equCodeDef;
        }

        /// <summary>
        /// Deletes the `EquModeLog` row matching all four key parts and returns the removed entity.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquModeLog> DeleteEquModeLog(string equNo, string carNo, string strDt, string equMode)
        {
            var item = Context.EquModeLogs.Where(i => i.EquNo == equNo && i.CarNo == carNo && i.StrDT == strDt && i.EquMode == equMode).FirstOrDefault();

            if (item == null)
            {
                throw new Exception("Item no longer available");
            }

            // `Remove` only marks the entity `Deleted`; no SQL runs until `SaveChanges`.
            Context.EquModeLogs.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // Resetting to `Unchanged` withdraws the pending delete, so a later `SaveChanges`
                // on the same context does not retry it.
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            // After a successful save the deleted entity is no longer tracked, but its property
            // values are still readable by the caller.
            return item;
        }

        /// <summary>
        /// Returns null when no row matches; if several rows match, `FirstOrDefault` without
        /// ordering leaves which one is returned unspecified.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquModeLog> GetEquModeLogByEquNoAndCarNoAndStrDtAndEquMode(string equNo, string carNo, string strDt, string equMode)
        {
            // `AsNoTracking` means the returned entity is not attached to `Context`, so editing it
            // and calling `SaveChanges` writes nothing.
            var items = Context.EquModeLogs.AsNoTracking().Where(i => i.EquNo == equNo && i.CarNo == carNo && i.StrDT == strDt && i.EquMode == equMode);

            var item = items.FirstOrDefault();
            // `Task.FromResult` only wraps the value already fetched.
            return await Task.FromResult(item);
        }

        /// <summary>
        /// Reverts the tracked entity's edits in memory and returns the same instance.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquModeLog> CancelEquModeLogChanges(BraleNex.Models.Mark10Sqlexpress04.EquModeLog item)
        {
            var entry = Context.Entry(item);
            // `OriginalValues` holds the snapshot taken when the entity was loaded or last saved.
            // For example, a `CarNo` edited from "A" to "B" goes back to "A".
            entry.CurrentValues.SetValues(entry.OriginalValues);
            // Marking it `Unchanged` makes a later `SaveChanges` skip this entity.
            entry.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// Same load, copy, mark-Modified and save sequence as `UpdateEquCodeDef`, keyed by
        /// `EquNo`, `CarNo`, `StrDT` and `EquMode`.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquModeLog> UpdateEquModeLog(string equNo, string carNo, string strDt, string equMode, BraleNex.Models.Mark10Sqlexpress04.EquModeLog equModeLog)
        {
            var item = Context.EquModeLogs.Where(i => i.EquNo == equNo && i.CarNo == carNo && i.StrDT == strDt && i.EquMode == equMode).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(equModeLog);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return equModeLog;
        }

        /// <summary>
        /// Deletes by a five-part key; on a failed save the delete is withdrawn and the error
        /// rethrown.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquMplcCmdHi> DeleteEquMplcCmdHi(string equNo, string d0, string d1, string d14, string logDt)
        {
            var item = Context.EquMplcCmdHis.Where(i => i.EquNo == equNo && i.D0 == d0 && i.D1 == d1 && i.D14 == d14 && i.LogDT == logDt).FirstOrDefault();

            if (item == null)
            {
                throw new Exception("Item no longer available");
            }

            Context.EquMplcCmdHis.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Untracked lookup by the same five key columns; null when absent.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquMplcCmdHi> GetEquMplcCmdHiByEquNoAndD0AndD1AndD14AndLogDt(string equNo, string d0, string d1, string d14, string logDt)
        {
            var items = Context.EquMplcCmdHis.AsNoTracking().Where(i => i.EquNo == equNo && i.D0 == d0 && i.D1 == d1 && i.D14 == d14 && i.LogDT == logDt);

            var item = items.FirstOrDefault();
            return await Task.FromResult(item);
        }

        /// <summary>
        /// Restores the original values of a tracked `EquMplcCmdHi` and leaves it `Unchanged`.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquMplcCmdHi> CancelEquMplcCmdHiChanges(BraleNex.Models.Mark10Sqlexpress04.EquMplcCmdHi item)
        {
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            entry.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// The returned object is the `equMplcCmdHi` argument, so values set on the stored row but
        /// not on it are not reflected in the result.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquMplcCmdHi> UpdateEquMplcCmdHi(string equNo, string d0, string d1, string d14, string logDt, BraleNex.Models.Mark10Sqlexpress04.EquMplcCmdHi equMplcCmdHi)
        {
            var item = Context.EquMplcCmdHis.Where(i => i.EquNo == equNo && i.D0 == d0 && i.D1 == d1 && i.D14 == d14 && i.LogDT == logDt).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(equMplcCmdHi);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return equMplcCmdHi;
        }

        /// <summary>
        /// Two-part key: `EquNo` and `SerialNo`.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquPlcDatum> DeleteEquPlcDatum(string equNo, string serialNo)
        {
            var item = Context.EquPlcData.Where(i => i.EquNo == equNo && i.SerialNo == serialNo).FirstOrDefault();

            if (item == null)
            {
                throw new Exception("Item no longer available");
            }

            Context.EquPlcData.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Untracked read by `EquNo` and `SerialNo`; null when not found.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquPlcDatum> GetEquPlcDatumByEquNoAndSerialNo(string equNo, string serialNo)
        {
            var items = Context.EquPlcData.AsNoTracking().Where(i => i.EquNo == equNo && i.SerialNo == serialNo);

            var item = items.FirstOrDefault();
            return await Task.FromResult(item);
        }

        /// <summary>
        /// Intended for entities tracked by this `Context`; those returned by the Get methods are
        /// untracked.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquPlcDatum> CancelEquPlcDatumChanges(BraleNex.Models.Mark10Sqlexpress04.EquPlcDatum item)
        {
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            entry.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// A missing row throws before any values are copied.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquPlcDatum> UpdateEquPlcDatum(string equNo, string serialNo, BraleNex.Models.Mark10Sqlexpress04.EquPlcDatum equPlcDatum)
        {
            var item = Context.EquPlcData.Where(i => i.EquNo == equNo && i.SerialNo == serialNo).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(equPlcDatum);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return equPlcDatum;
        }

        /// <summary>
        /// Removes the `EquStsLog` row matching `EquNo`, `CarNo`, `StrDT` and `EquSts`.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquStsLog> DeleteEquStsLog(string equNo, string carNo, string strDt, string equSts)
        {
            var item = Context.EquStsLogs.Where(i => i.EquNo == equNo && i.CarNo == carNo && i.StrDT == strDt && i.EquSts == equSts).FirstOrDefault();

            if (item == null)
            {
                throw new Exception("Item no longer available");
            }

            Context.EquStsLogs.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Null when no status log matches all four values.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquStsLog> GetEquStsLogByEquNoAndCarNoAndStrDtAndEquSts(string equNo, string carNo, string strDt, string equSts)
        {
            var items = Context.EquStsLogs.AsNoTracking().Where(i => i.EquNo == equNo && i.CarNo == carNo && i.StrDT == strDt && i.EquSts == equSts);

            var item = items.FirstOrDefault();
            return await Task.FromResult(item);
        }

        /// <summary>
        /// Undoes in-memory edits to a tracked `EquStsLog`.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquStsLog> CancelEquStsLogChanges(BraleNex.Models.Mark10Sqlexpress04.EquStsLog item)
        {
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            entry.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// Marks all columns modified, so the UPDATE sends every property of `equStsLog`.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquStsLog> UpdateEquStsLog(string equNo, string carNo, string strDt, string equSts, BraleNex.Models.Mark10Sqlexpress04.EquStsLog equStsLog)
        {
            var item = Context.EquStsLogs.Where(i => i.EquNo == equNo && i.CarNo == carNo && i.StrDT == strDt && i.EquSts == equSts).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(equStsLog);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return equStsLog;
        }

        /// <summary>
        /// The key order here starts with `TrnDT`, unlike the other log tables, and the parameter
        /// order follows it.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquTrnLog> DeleteEquTrnLog(string trnDt, string cmdSno, string equNo, string cmdMode)
        {
            var item = Context.EquTrnLogs.Where(i => i.TrnDT == trnDt && i.CmdSno == cmdSno && i.EquNo == equNo && i.CmdMode == cmdMode).FirstOrDefault();

            if (item == null)
            {
                throw new Exception("Item no longer available");
            }

            Context.EquTrnLogs.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Untracked lookup; argument order is `trnDt`, `cmdSno`, `equNo`, `cmdMode`.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquTrnLog> GetEquTrnLogByTrnDtAndCmdSnoAndEquNoAndCmdMode(string trnDt, string cmdSno, string equNo, string cmdMode)
        {
            var items = Context.EquTrnLogs.AsNoTracking().Where(i => i.TrnDT == trnDt && i.CmdSno == cmdSno && i.EquNo == equNo && i.CmdMode == cmdMode);

            var item = items.FirstOrDefault();
            return await Task.FromResult(item);
        }

        /// <summary>
        /// Rollback for tracked `EquTrnLog` entities only.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquTrnLog> CancelEquTrnLogChanges(BraleNex.Models.Mark10Sqlexpress04.EquTrnLog item)
        {
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            entry.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// Throws "Item no longer available" when no row matches, as every Update and Delete here
        /// does.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.EquTrnLog> UpdateEquTrnLog(string trnDt, string cmdSno, string equNo, string cmdMode, BraleNex.Models.Mark10Sqlexpress04.EquTrnLog equTrnLog)
        {
            var item = Context.EquTrnLogs.Where(i => i.TrnDT == trnDt && i.CmdSno == cmdSno && i.EquNo == equNo && i.CmdMode == cmdMode).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(equTrnLog);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return equTrnLog;
        }

        /// <summary>
        /// Removes one user's membership row identified by `GROUP_ID` and `USER_ID`.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.GroupDtl> DeleteGroupDtl(string groupId, string userId)
        {
            // These columns use upper-case names in the model, unlike the other entities here.
            var item = Context.GroupDtls.Where(i => i.GROUP_ID == groupId && i.USER_ID == userId).FirstOrDefault();

            if (item == null)
            {
                throw new Exception("Item no longer available");
            }

            Context.GroupDtls.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Untracked membership lookup; a null result means the user is not in that group.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.GroupDtl> GetGroupDtlByGroupIdAndUserId(string groupId, string userId)
        {
            var items = Context.GroupDtls.AsNoTracking().Where(i => i.GROUP_ID == groupId && i.USER_ID == userId);

            var item = items.FirstOrDefault();
            return await Task.FromResult(item);
        }
    }
}
