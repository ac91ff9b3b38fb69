/*
 * Supplies lookup, update, delete and undo operations for the PicDtls, PicMsts, PicSnos, PltDtls,
 * ProgMsts, ProgWrts and SkuMsts sets of the shared EF Core Context, one group of methods per set.
 * Each row is found by comparing every key argument for equality and taking the first match.
 * Update and delete load a tracked row, throw a plain Exception when none matches, and call
 * SaveChanges at once. Get methods read with AsNoTracking, so edits to what they return are not
 * saved unless passed to an Update method. The cancel methods roll an entity's current values back
 * to the originals the context recorded. No method awaits real I/O, so each one runs
 * synchronously.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.EntityFrameworkCore;
using BraleNex.Data;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        /// <summary>
        /// Loads the tracked row by its three keys, copies every same-named property value from
        /// picDtl onto it, then forces the Modified state so SaveChanges writes every column, not
        /// just the ones that differ. Returns the caller's picDtl object rather than the tracked
        /// entity, so later edits to the returned object are not tracked.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PicDtl> UpdatePicDtl(string whseNo, string picNo, string picLine, BraleNex.Models.Mark10Sqlexpress04.PicDtl picDtl)
        {
            // FirstOrDefault runs the query here; a tracking query hands back the instance the
            // context already tracks for that key, if there is one.
            var item = Context.PicDtls.Where(i => i.WHSE_NO == whseNo && i.PIC_NO == picNo && i.PIC_LINE == picLine).FirstOrDefault();

            if (item == null)
            {
               // Reached when no row matches, for example when the row was deleted after the
               // caller read it.
               throw new Exception("Item no longer available");
            }
            var entry = Context.Entry(item);
            // SetValues copies only values; the tracked instance stays the one the context knows.
            entry.CurrentValues.SetValues(picDtl);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return picDtl;
        }

        /// <summary>
        /// Deletes one row by warehouse and pick keys and returns the removed entity.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PicMst> DeletePicMst(string whseNo, string picNo)
        {
            var item = Context.PicMsts.Where(i => i.WHSE_NO == whseNo && i.PIC_NO == picNo).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            // Remove only marks the entity Deleted; nothing reaches the database until
            // SaveChanges.
            Context.PicMsts.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // On a failed save, such as a database constraint rejecting the delete, this
                // clears the pending deletion so a later SaveChanges on the shared context does
                // not retry it. The bare throw then rethrows the original exception with its stack
                // trace.
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Returns null when no row matches; the result is detached from Context.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PicMst> GetPicMstByWhseNoAndPicNo(string whseNo, string picNo)
        {
            var items = Context.PicMsts
                              .AsNoTracking()
                              .Where(i => i.WHSE_NO == whseNo && i.PIC_NO == picNo);


            var result = items.FirstOrDefault();

            // The query already ran synchronously above; Task.FromResult only wraps its value.
            return await Task.FromResult(result);
        }

        /// <summary>
        /// Copies OriginalValues, which are the values as loaded or last saved, back over the
        /// current ones. Marking the entity Unchanged then makes SaveChanges skip it, so pending
        /// edits are discarded in memory and in the database write.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PicMst> CancelPicMstChanges(BraleNex.Models.Mark10Sqlexpress04.PicMst item)
        {
            var entityToCancel = Context.Entry(item);
            entityToCancel.CurrentValues.SetValues(entityToCancel.OriginalValues);
            entityToCancel.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// Same flow as UpdatePicDtl, keyed by warehouse and pick number; every column of the
        /// matched row is written from picMst.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PicMst> UpdatePicMst(string whseNo, string picNo, BraleNex.Models.Mark10Sqlexpress04.PicMst picMst)
        {
            var item = Context.PicMsts.Where(i => i.WHSE_NO == whseNo && i.PIC_NO == picNo).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(picMst);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return picMst;
        }

        /// <summary>
        /// Deletes a PicSnos row that matches all three keys, using the same rollback-on-failure
        /// steps as DeletePicMst.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PicSno> DeletePicSno(string whseNo, string picNo, string inSno)
        {
            var item = Context.PicSnos.Where(i => i.WHSE_NO == whseNo && i.PIC_NO == picNo && i.IN_SNO == inSno).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.PicSnos.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // Keeps a failed delete from lingering in the shared context before rethrowing.
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Uses a no-tracking read; null means no row has all three key values.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PicSno> GetPicSnoByWhseNoAndPicNoAndInSno(string whseNo, string picNo, string inSno)
        {
            var items = Context.PicSnos
                              .AsNoTracking()
                              .Where(i => i.WHSE_NO == whseNo && i.PIC_NO == picNo && i.IN_SNO == inSno);


            var result = items.FirstOrDefault();

            return await Task.FromResult(result);
        }

        /// <summary>
        /// Reverts in-memory edits to a PicSnos entity and marks it Unchanged.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PicSno> CancelPicSnoChanges(BraleNex.Models.Mark10Sqlexpress04.PicSno item)
        {
            var entityToCancel = Context.Entry(item);
            entityToCancel.CurrentValues.SetValues(entityToCancel.OriginalValues);
            entityToCancel.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// Writes all picSno values onto the row found by warehouse, pick and serial keys, and
        /// throws if that row is gone.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PicSno> UpdatePicSno(string whseNo, string picNo, string inSno, BraleNex.Models.Mark10Sqlexpress04.PicSno picSno)
        {
            var item = Context.PicSnos.Where(i => i.WHSE_NO == whseNo && i.PIC_NO == picNo && i.IN_SNO == inSno).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(picSno);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return picSno;
        }

        /// <summary>
        /// A PltDtls row is found only when all eight key arguments match; a mismatch in any one of
        /// them ends in the not-found exception.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PltDtl> DeletePltDtl(string suId, string inSno, string whseNo, string inNo, string inLine, string stkCat, string stkSpecialInd, string stkSpecialNo)
        {
            var item = Context.PltDtls.Where(i => i.SU_ID == suId && i.IN_SNO == inSno && i.WHSE_NO == whseNo && i.IN_NO == inNo && i.IN_LINE == inLine && i.STK_CAT == stkCat && i.STK_SPECIAL_IND == stkSpecialInd && i.STK_SPECIAL_NO == stkSpecialNo).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.PltDtls.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // Undoes the Deleted mark after a failed save so the context stays usable.
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Reads without tracking using the same eight-part key as the delete and update methods.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PltDtl> GetPltDtlBySuIdAndInSnoAndWhseNoAndInNoAndInLineAndStkCatAndStkSpecialIndAndStkSpecialNo(string suId, string inSno, string whseNo, string inNo, string inLine, string stkCat, string stkSpecialInd, string stkSpecialNo)
        {
            var items = Context.PltDtls
                              .AsNoTracking()
                              .Where(i => i.SU_ID == suId && i.IN_SNO == inSno && i.WHSE_NO == whseNo && i.IN_NO == inNo && i.IN_LINE == inLine && i.STK_CAT == stkCat && i.STK_SPECIAL_IND == stkSpecialInd && i.STK_SPECIAL_NO == stkSpecialNo);


            var result = items.FirstOrDefault();

            return await Task.FromResult(result);
        }

        /// <summary>
        /// Restores the original values of a PltDtls entity and clears its pending change.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PltDtl> CancelPltDtlChanges(BraleNex.Models.Mark10Sqlexpress04.PltDtl item)
        {
            var entityToCancel = Context.Entry(item);
            entityToCancel.CurrentValues.SetValues(entityToCancel.OriginalValues);
            entityToCancel.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// The eight key arguments only locate the row; the values written come from pltDtl, and
        /// the state is forced to Modified before saving.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.PltDtl> UpdatePltDtl(string suId, string inSno, string whseNo, string inNo, string inLine, string stkCat, string stkSpecialInd, string stkSpecialNo, BraleNex.Models.Mark10Sqlexpress04.PltDtl pltDtl)
        {
            var item = Context.PltDtls.Where(i => i.SU_ID == suId && i.IN_SNO == inSno && i.WHSE_NO == whseNo && i.IN_NO == inNo && i.IN_LINE == inLine && i.STK_CAT == stkCat && i.STK_SPECIAL_IND == stkSpecialInd && i.STK_SPECIAL_NO == stkSpecialNo).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(pltDtl);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return pltDtl;
        }

        /// <summary>
        /// Deletes a ProgMsts row found by its single PROG_ID key.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.ProgMst> DeleteProgMst(string progId)
        {
            var item = Context.ProgMsts.Where(i => i.PROG_ID == progId).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.ProgMsts.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // Returns the entity to Unchanged so the failed removal is not saved later.
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Returns null for an unknown progId; the result is not tracked.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.ProgMst> GetProgMstByProgId(string progId)
        {
            var items = Context.ProgMsts
                              .AsNoTracking()
                              .Where(i => i.PROG_ID == progId);


            var result = items.FirstOrDefault();

            return await Task.FromResult(result);
        }

        /// <summary>
        /// Discards unsaved edits to a ProgMsts entity.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.ProgMst> CancelProgMstChanges(BraleNex.Models.Mark10Sqlexpress04.ProgMst item)
        {
            var entityToCancel = Context.Entry(item);
            entityToCancel.CurrentValues.SetValues(entityToCancel.OriginalValues);
            entityToCancel.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// Overwrites the row matching progId with progMst's values, then saves and returns
        /// progMst.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.ProgMst> UpdateProgMst(string progId, BraleNex.Models.Mark10Sqlexpress04.ProgMst progMst)
        {
            var item = Context.ProgMsts.Where(i => i.PROG_ID == progId).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(progMst);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return progMst;
        }

        /// <summary>
        /// Deletes a ProgWrts row keyed by user and program ids; both must match.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.ProgWrt> DeleteProgWrt(string userId, string progId)
        {
            var item = Context.ProgWrts.Where(i => i.USER_ID == userId && i.PROG_ID == progId).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.ProgWrts.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // Clears the pending deletion on failure before rethrowing.
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Null result means that user and program pair has no row.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.ProgWrt> GetProgWrtByUserIdAndProgId(string userId, string progId)
        {
            var items = Context.ProgWrts
                              .AsNoTracking()
                              .Where(i => i.USER_ID == userId && i.PROG_ID == progId);


            var result = items.FirstOrDefault();

            return await Task.FromResult(result);
        }

        /// <summary>
        /// Resets a ProgWrts entity to its recorded original values.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.ProgWrt> CancelProgWrtChanges(BraleNex.Models.Mark10Sqlexpress04.ProgWrt item)
        {
            var entityToCancel = Context.Entry(item);
            entityToCancel.CurrentValues.SetValues(entityToCancel.OriginalValues);
            entityToCancel.State = EntityState.Unchanged;

            return item;
        }

        /// <summary>
        /// Copies progWrt onto the row for the user and program pair and saves every column.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.ProgWrt> UpdateProgWrt(string userId, string progId, BraleNex.Models.Mark10Sqlexpress04.ProgWrt progWrt)
        {
            var item = Context.ProgWrts.Where(i => i.USER_ID == userId && i.PROG_ID == progId).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }
            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(progWrt);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return progWrt;
        }

        /// <summary>
        /// Deletes a SkuMsts row by SKU_NO and returns it once the delete is saved.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.SkuMst> DeleteSkuMst(string skuNo)
        {
            var item = Context.SkuMsts.Where(i => i.SKU_NO == skuNo).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.SkuMsts.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // Same recovery as the other deletes: the entity returns to Unchanged before the
                // exception propagates.
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }

        /// <summary>
        /// Returns the first SkuMsts row with this SKU_NO, untracked, or null.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.SkuMst> GetSkuMstBySkuNo(string skuNo)
        {
            var items = Context.SkuMsts
                              .AsNoTracking()
                              .Where(i => i.SKU_NO == skuNo);


            var result = items.FirstOrDefault();

            return await Task.FromResult(result);
        }

        /// <summary>
        /// Rolls back unsaved edits to a SkuMsts entity and marks it Unchanged.
        /// </summary>
        public async Task<BraleNex.Models.Mark10Sqlexpress04.SkuMst> CancelSkuMstChanges(BraleNex.Models.Mark10Sqlexpress04.SkuMst item)
        {
            var entityToCancel = Context.Entry(item);
            entityToCancel.CurrentValues.SetValues(entityToCancel.OriginalValues);
            entityToCancel.State = EntityState.Unchanged;

            return item;
        }
    }
}
