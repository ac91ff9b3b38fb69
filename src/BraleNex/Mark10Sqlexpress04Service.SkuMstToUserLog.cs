/*
 * Loads, updates, deletes and reverts rows for SkuMst, SkuSut, SnoCtl, StnMst, TxLog, TxSno and
 * UserLog through one shared EF Core Context. Each row is found by an equality filter on its key
 * columns, taking the first match. Get methods read with AsNoTracking and return detached
 * snapshots. Update and Delete load a tracked instance from the same Context and write at once
 * with SaveChanges. Cancel methods roll a tracked entity back to the values the Context recorded
 * when it loaded it, so they only undo edits on entities this Context is tracking.
 */
using System;
using System.Threading.Tasks;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Http;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Data;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        /// <summary>
        /// Copies skuMst onto the stored row whose SKU_NO equals skuNo and saves at once. The
        /// method has no await, so all work, including the database round trips, finishes before
        /// the returned task is handed back.
        /// </summary>
        public async Task<SkuMst> UpdateSkuMst(string skuNo, SkuMst skuMst)
        {
            // This is a tracked query, so the entity found here is the one the Context will write.
            // If more than one row matches, the first one the database returns is taken.
            var item = Context.SkuMsts.Where(i => i.SKU_NO == skuNo).FirstOrDefault<SkuMst>();

            // Null means no row has this key, for example when another user deleted it after it
            // was shown. The caller then gets a plain Exception rather than null.
            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            // SetValues copies each property of skuMst whose name matches onto the tracked entity,
            // so skuMst may be a detached copy, such as one returned by a Get method.
            entry.CurrentValues.SetValues(skuMst);
            // Marking the whole entry Modified flags every non-key property, so the UPDATE writes
            // all columns, not just those whose values changed.
            entry.State = EntityState.Modified;

            // SaveChanges sends the UPDATE synchronously. If it throws, the entry stays Modified
            // in the shared Context.
            Context.SaveChanges();

            // Returns the caller's object, not the tracked one, so values SaveChanges reads back
            // from the database are set on item only.
            return skuMst;
        }

        /// <summary>
        /// Deletes the SkuSut row with this four-part key and returns the removed entity. For
        /// example, ("W1", "A100", "EA", "PAL") matches only a row where all four columns are
        /// equal.
        /// </summary>
        public async Task<SkuSut> DeleteSkuSut(string whseNo, string skuNo, string gtinUnit, string suType)
        {
            var item = Context.SkuSuts
                              .Where(i => i.WHSE_NO == whseNo && i.SKU_NO == skuNo && i.GTIN_UNIT == gtinUnit && i.SU_TYPE == suType)
                              .FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            // Remove only marks the entry Deleted; nothing reaches the database until SaveChanges.
            Context.SkuSuts.Remove(item);

            // The try covers only the save, so a missing row is reported by the throw above and
            // never reaches this catch.
            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // Reverting to Unchanged keeps the shared Context from holding a pending delete
                // that a later SaveChanges, made for some other edit, would try again. The bare
                // throw then passes the original exception on unchanged.
                Context.Entry(item).State = EntityState.Unchanged;
                throw;
            }

            // After a successful save the entity is no longer tracked, so it serves only as a
            // record of what was removed.
            return item;
        }

        /// <summary>
        /// Read-only lookup by the same four key columns. It returns null when nothing matches
        /// instead of throwing.
        /// </summary>
        public async Task<SkuSut> GetSkuSutByWhseNoAndSkuNoAndGtinUnitAndSuType(string whseNo, string skuNo, string gtinUnit, string suType)
        {
            // AsNoTracking leaves the result detached, so edits made to it are not saved by
            // SaveChanges; they must go through UpdateSkuSut.
            var items = Context.SkuSuts
                              .AsNoTracking()
                              .Where(i => i.WHSE_NO == whseNo && i.SKU_NO == skuNo && i.GTIN_UNIT == gtinUnit && i.SU_TYPE == suType);

            var item = items.FirstOrDefault();

            // The query already ran synchronously in FirstOrDefault; Task.FromResult only wraps
            // the value in a completed task.
            return await Task.FromResult(item);
        }

        /// <summary>
        /// Rolls a tracked SkuSut back to the values the Context recorded on load, discarding
        /// in-memory edits without touching the database.
        /// </summary>
        public async Task<SkuSut> CancelSkuSutChanges(SkuSut item)
        {
            var entry = Context.Entry(item);
            // OriginalValues is the snapshot taken on load, so copying it over CurrentValues
            // undoes every property edit in one step.
            entry.CurrentValues.SetValues(entry.OriginalValues);
            // Setting Unchanged clears any Modified or Deleted mark. For an item the Context was
            // not tracking, such as one from GetSkuSutByWhseNoAndSkuNoAndGtinUnitAndSuType, this
            // attaches it instead.
            entry.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// Same flow as UpdateSkuMst with the four-column key: the key arguments select the row,
        /// while skuSut supplies the new values.
        /// </summary>
        public async Task<SkuSut> UpdateSkuSut(string whseNo, string skuNo, string gtinUnit, string suType, SkuSut skuSut)
        {
            var item = Context.SkuSuts
                              .Where(i => i.WHSE_NO == whseNo && i.SKU_NO == skuNo && i.GTIN_UNIT == gtinUnit && i.SU_TYPE == suType)
                              .FirstOrDefault<SkuSut>();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(skuSut);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return skuSut;
        }

        /// <summary>
        /// SNO_TYPE alone identifies the SnoCtl row here, so the delete matches on a single column.
        /// </summary>
        public async Task<SnoCtl> DeleteSnoCtl(string snoType)
        {
            var item = Context.SnoCtls
                              .Where(i => i.SNO_TYPE == snoType)
                              .FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.SnoCtls.Remove(item);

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
        /// Returns a detached SnoCtl or null; it never throws for a missing key.
        /// </summary>
        public async Task<SnoCtl> GetSnoCtlBySnoType(string snoType)
        {
            var items = Context.SnoCtls
                              .AsNoTracking()
                              .Where(i => i.SNO_TYPE == snoType);

            var item = items.FirstOrDefault();

            return await Task.FromResult(item);
        }

        public async Task<SnoCtl> CancelSnoCtlChanges(SnoCtl item)
        {
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            entry.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// Overwrites every column of the SnoCtl row found by snoType with the values in snoCtl.
        /// </summary>
        public async Task<SnoCtl> UpdateSnoCtl(string snoType, SnoCtl snoCtl)
        {
            var item = Context.SnoCtls
                              .Where(i => i.SNO_TYPE == snoType)
                              .FirstOrDefault<SnoCtl>();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(snoCtl);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return snoCtl;
        }

        /// <summary>
        /// StnMst rows are matched by STN_NO alone; the delete, lookup and update below all use
        /// that one column.
        /// </summary>
        public async Task<StnMst> DeleteStnMst(string stnNo)
        {
            var item = Context.StnMsts
                              .Where(i => i.STN_NO == stnNo)
                              .FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.StnMsts.Remove(item);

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

        public async Task<StnMst> GetStnMstByStnNo(string stnNo)
        {
            var items = Context.StnMsts
                              .AsNoTracking()
                              .Where(i => i.STN_NO == stnNo);

            var item = items.FirstOrDefault();

            return await Task.FromResult(item);
        }

        public async Task<StnMst> CancelStnMstChanges(StnMst item)
        {
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            entry.State = EntityState.Unchanged;

            return item;
        }

        public async Task<StnMst> UpdateStnMst(string stnNo, StnMst stnMst)
        {
            var item = Context.StnMsts
                              .Where(i => i.STN_NO == stnNo)
                              .FirstOrDefault<StnMst>();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(stnMst);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return stnMst;
        }

        /// <summary>
        /// TxLog rows are keyed by warehouse, transaction number and line, so deleting one line
        /// leaves the other lines of the same transaction in place.
        /// </summary>
        public async Task<TxLog> DeleteTxLog(string whseNo, string txNo, string txLine)
        {
            var item = Context.TxLogs
                              .Where(i => i.WHSE_NO == whseNo && i.TX_NO == txNo && i.TX_LINE == txLine)
                              .FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.TxLogs.Remove(item);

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

        public async Task<TxLog> GetTxLogByWhseNoAndTxNoAndTxLine(string whseNo, string txNo, string txLine)
        {
            var items = Context.TxLogs
                              .AsNoTracking()
                              .Where(i => i.WHSE_NO == whseNo && i.TX_NO == txNo && i.TX_LINE == txLine);

            var item = items.FirstOrDefault();

            return await Task.FromResult(item);
        }

        public async Task<TxLog> CancelTxLogChanges(TxLog item)
        {
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            entry.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// The filter must match all three key values exactly. For example, ("W1", "T100", "002")
        /// will not find the row stored for line "001" and throws.
        /// </summary>
        public async Task<TxLog> UpdateTxLog(string whseNo, string txNo, string txLine, TxLog txLog)
        {
            var item = Context.TxLogs
                              .Where(i => i.WHSE_NO == whseNo && i.TX_NO == txNo && i.TX_LINE == txLine)
                              .FirstOrDefault<TxLog>();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(txLog);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return txLog;
        }

        /// <summary>
        /// TxSno is matched on TX_NO, TX_LINE and IN_SNO only; unlike TxLog, WHSE_NO takes no part
        /// in the match.
        /// </summary>
        public async Task<TxSno> DeleteTxSno(string txNo, string txLine, string inSno)
        {
            var item = Context.TxSnos
                              .Where(i => i.TX_NO == txNo && i.TX_LINE == txLine && i.IN_SNO == inSno)
                              .FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.TxSnos.Remove(item);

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

        public async Task<TxSno> GetTxSnoByTxNoAndTxLineAndInSno(string txNo, string txLine, string inSno)
        {
            var items = Context.TxSnos
                              .AsNoTracking()
                              .Where(i => i.TX_NO == txNo && i.TX_LINE == txLine && i.IN_SNO == inSno);

            var item = items.FirstOrDefault();

            return await Task.FromResult(item);
        }

        public async Task<TxSno> CancelTxSnoChanges(TxSno item)
        {
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            entry.State = EntityState.Unchanged;

            return item;
        }

        public async Task<TxSno> UpdateTxSno(string txNo, string txLine, string inSno, TxSno txSno)
        {
            var item = Context.TxSnos
                              .Where(i => i.TX_NO == txNo && i.TX_LINE == txLine && i.IN_SNO == inSno)
                              .FirstOrDefault<TxSno>();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(txSno);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return txSno;
        }

        /// <summary>
        /// LOG_DATE is compared as a string, so logDate must equal the stored text exactly. A date
        /// written in another format finds no row and throws.
        /// </summary>
        public async Task<UserLog> DeleteUserLog(string logDate, string logType, string userId, string progId)
        {
            var item = Context.UserLogs
                              .Where(i => i.LOG_DATE == logDate && i.LOG_TYPE == logType && i.USER_ID == userId && i.PROG_ID == progId)
                              .FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.UserLogs.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // As in the other deletes, resetting the entry keeps a failed removal from staying
                // queued in the shared Context.
                Context.Entry(item).State = EntityState.Unchanged;
                throw;
            }

            return item;
        }

        /// <summary>
        /// Returns null rather than throwing when no entry has all four values.
        /// </summary>
        public async Task<UserLog> GetUserLogByLogDateAndLogTypeAndUserIdAndProgId(string logDate, string logType, string userId, string progId)
        {
            var items = Context.UserLogs
                              .AsNoTracking()
                              .Where(i => i.LOG_DATE == logDate && i.LOG_TYPE == logType && i.USER_ID == userId && i.PROG_ID == progId);

            var item = items.FirstOrDefault();

            return await Task.FromResult(item);
        }

        /// <summary>
        /// Same rollback as the other Cancel methods. The item must come from this Context for
        /// OriginalValues to hold the loaded values.
        /// </summary>
        public async Task<UserLog> CancelUserLogChanges(UserLog item)
        {
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            entry.State = EntityState.Unchanged;

            return item;
        }
    }
}
