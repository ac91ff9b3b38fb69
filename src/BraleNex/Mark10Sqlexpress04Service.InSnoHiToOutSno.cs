/*
 * Reads, updates and deletes rows of several warehouse tables through Entity Framework Core, each
 * row found by its composite string key. Each entity follows the same pattern: a Get method
 * returns an untracked copy or null, an Update method reloads the tracked row by key and copies a
 * caller's object onto it, a Delete method removes the tracked row, and a Cancel method rolls a
 * tracked instance back to its loaded values. All of them go through the class's Context, so
 * changes left pending by one call can be written by the next SaveChanges. None of the methods
 * awaits anything, so each runs to completion before its task is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.EntityFrameworkCore;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Data;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        /// <summary>
        /// Overwrites the row found by the two-part key with the values of inSnoHi and saves at
        /// once; the key arguments, not the key inside inSnoHi, decide which row is changed.
        /// </summary>
        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.InSnoHi> UpdateInSnoHi(string inSno, string logDate, BraleNex.Models.Mark10Sqlexpress04.InSnoHi inSnoHi)
        {
             // The query result is tracked, because SetValues and the state change below only work
             // on an entity that the context follows.
             InSnoHi item = Context.InSnoHis.Where(i => i.IN_SNO == inSno && i.LOG_DATE == logDate).FirstOrDefault();

             if (item == null)
             {
               // Thrown when no row has this key, for example when another user deleted it after
               // the caller read it; nothing is saved in that case.
               throw new Exception("Item no longer available");
             }
             var entry = Context.Entry(item);
             // Copies each property of the passed object onto the tracked row by matching property
             // name, so the passed object needs the same shape as the entity.
             entry.CurrentValues.SetValues(inSnoHi);
             // Marking the whole entry Modified makes SaveChanges write every column, even ones
             // whose values did not change.
             entry.State = EntityState.Modified;
             // The save is synchronous; if it throws, the entry stays Modified in the context and
             // the exception reaches the caller.
             Context.SaveChanges();

             // The caller's own object comes back, not the tracked instance that was written.
             return inSnoHi;
        }

        /// <summary>
        /// Deletes one location detail row found by a ten-part key and returns the removed entity.
        /// </summary>
        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.LocDtl> DeleteLocDtl(string whseNo, string suId, string plant, string stgeLoc, string skuNo, string batchNo, string stkCat, string stkSpecialInd, string stkSpecialNo, string gtinUnit)
        {
             // All ten columns must equal the arguments; a single differing part, such as another
             // batch number, means no match and the exception below.
             LocDtl item = Context.LocDtls.Where(i => i.WHSE_NO == whseNo && i.SU_ID == suId && i.PLANT == plant && i.STGE_LOC == stgeLoc && i.SKU_NO == skuNo && i.BATCH_NO == batchNo && i.STK_CAT == stkCat && i.STK_SPECIAL_IND == stkSpecialInd && i.STK_SPECIAL_NO == stkSpecialNo && i.GTIN_UNIT == gtinUnit).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             // Only marks the entity Deleted; the row is not gone until SaveChanges succeeds.
             Context.LocDtls.Remove(item);
             try
             {
               Context.SaveChanges();
             }
             catch
             {
               // Puts the entity back to Unchanged so that a later SaveChanges on this context
               // does not try the delete again.
               Context.Entry(item).State = EntityState.Unchanged;

               // A bare throw passes on the original exception with its stack trace.
               throw;
             }

             // After a successful save the returned entity no longer stands for a row in the
             // table.
             return item;
        }

        public async Task<BraleNex.Models.Mark10Sqlexpress04.LocDtl> GetLocDtlByWhseNoAndSuIdAndPlantAndStgeLocAndSkuNoAndBatchNoAndStkCatAndStkSpecialIndAndStkSpecialNoAndGtinUnit(string whseNo, string suId, string plant, string stgeLoc, string skuNo, string batchNo, string stkCat, string stkSpecialInd, string stkSpecialNo, string gtinUnit)
        {
             // AsNoTracking gives a copy the context does not follow, so editing it changes
             // nothing until it is passed to UpdateLocDtl.
             var items = Context.LocDtls.AsNoTracking().Where(i => i.WHSE_NO == whseNo && i.SU_ID == suId && i.PLANT == plant && i.STGE_LOC == stgeLoc && i.SKU_NO == skuNo && i.BATCH_NO == batchNo && i.STK_CAT == stkCat && i.STK_SPECIAL_IND == stkSpecialInd && i.STK_SPECIAL_NO == stkSpecialNo && i.GTIN_UNIT == gtinUnit);

             var item = items.FirstOrDefault();

             // The result is already computed, so Task.FromResult only wraps it; the item is null
             // when no row matches.
             return await Task.FromResult(item);
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.LocDtl> CancelLocDtlChanges(BraleNex.Models.Mark10Sqlexpress04.LocDtl item)
        {
             var entry = Context.Entry(item);
             // OriginalValues holds the values as the context last loaded or saved them, so
             // copying them back discards unsaved edits on this instance.
             entry.CurrentValues.SetValues(entry.OriginalValues);
             // Unchanged stops SaveChanges from writing this entity; this only undoes edits on an
             // instance this context tracks.
             entry.State = EntityState.Unchanged;
             return item;
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.LocDtl> UpdateLocDtl(string whseNo, string suId, string plant, string stgeLoc, string skuNo, string batchNo, string stkCat, string stkSpecialInd, string stkSpecialNo, string gtinUnit, BraleNex.Models.Mark10Sqlexpress04.LocDtl locDtl)
        {
             // Lookup by the same ten-part key as DeleteLocDtl; the row must still exist or
             // nothing is written.
             LocDtl item = Context.LocDtls.Where(i => i.WHSE_NO == whseNo && i.SU_ID == suId && i.PLANT == plant && i.STGE_LOC == stgeLoc && i.SKU_NO == skuNo && i.BATCH_NO == batchNo && i.STK_CAT == stkCat && i.STK_SPECIAL_IND == stkSpecialInd && i.STK_SPECIAL_NO == stkSpecialNo && i.GTIN_UNIT == gtinUnit).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             var entry = Context.Entry(item);
             // Every property of locDtl, not only the edited ones, is copied onto the tracked row
             // before the save.
             entry.CurrentValues.SetValues(locDtl);
             entry.State = EntityState.Modified;
             Context.SaveChanges();

             return locDtl;
        }

        /// <summary>
        /// Deletes a location master row by warehouse, location and zone; for example the call with
        /// "W1", "L05", "Z2" removes only the row holding all three values.
        /// </summary>
        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.LocMst> DeleteLocMst(string whseNo, string locNo, string zoneNo)
        {
             LocMst item = Context.LocMsts.Where(i => i.WHSE_NO == whseNo && i.LOC_NO == locNo && i.ZONE_NO == zoneNo).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             Context.LocMsts.Remove(item);
             try
             {
               // On failure the catch below restores the entry before passing the exception on, as
               // in DeleteLocDtl.
               Context.SaveChanges();
             }
             catch
             {
               Context.Entry(item).State = EntityState.Unchanged;

               throw;
             }

             return item;
        }

        public async Task<BraleNex.Models.Mark10Sqlexpress04.LocMst> GetLocMstByWhseNoAndLocNoAndZoneNo(string whseNo, string locNo, string zoneNo)
        {
             // Untracked read by the three-part key; returns null when no row matches.
             var items = Context.LocMsts.AsNoTracking().Where(i => i.WHSE_NO == whseNo && i.LOC_NO == locNo && i.ZONE_NO == zoneNo);

             var item = items.FirstOrDefault();

             return await Task.FromResult(item);
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.LocMst> CancelLocMstChanges(BraleNex.Models.Mark10Sqlexpress04.LocMst item)
        {
             var entry = Context.Entry(item);
             // Same rollback as CancelLocDtlChanges, applied to a location master entity.
             entry.CurrentValues.SetValues(entry.OriginalValues);
             entry.State = EntityState.Unchanged;
             return item;
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.LocMst> UpdateLocMst(string whseNo, string locNo, string zoneNo, BraleNex.Models.Mark10Sqlexpress04.LocMst locMst)
        {
             // The tracked row is fetched again by key rather than attaching locMst, so the update
             // fails if the row has been deleted meanwhile.
             LocMst item = Context.LocMsts.Where(i => i.WHSE_NO == whseNo && i.LOC_NO == locNo && i.ZONE_NO == zoneNo).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             var entry = Context.Entry(item);
             entry.CurrentValues.SetValues(locMst);
             entry.State = EntityState.Modified;
             Context.SaveChanges();

             return locMst;
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.MsgLang> DeleteMsgLang(string msgId, string language)
        {
             // Message id and language together form the key, so the same message in two languages
             // is two separate rows and only one of them is deleted.
             MsgLang item = Context.MsgLangs.Where(i => i.MSG_ID == msgId && i.LANGUAGE == language).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             Context.MsgLangs.Remove(item);
             try
             {
               Context.SaveChanges();
             }
             catch
             {
               // Keeps the context usable after a failed delete by clearing the Deleted state.
               Context.Entry(item).State = EntityState.Unchanged;

               throw;
             }

             return item;
        }

        public async Task<BraleNex.Models.Mark10Sqlexpress04.MsgLang> GetMsgLangByMsgIdAndLanguage(string msgId, string language)
        {
             // Returns an untracked copy of one message text, or null when that message id has no
             // row for that language.
             var items = Context.MsgLangs.AsNoTracking().Where(i => i.MSG_ID == msgId && i.LANGUAGE == language);

             var item = items.FirstOrDefault();

             return await Task.FromResult(item);
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.MsgLang> CancelMsgLangChanges(BraleNex.Models.Mark10Sqlexpress04.MsgLang item)
        {
             var entry = Context.Entry(item);
             // Restores the loaded values of a tracked message entity and clears its changes.
             entry.CurrentValues.SetValues(entry.OriginalValues);
             entry.State = EntityState.Unchanged;
             return item;
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.MsgLang> UpdateMsgLang(string msgId, string language, BraleNex.Models.Mark10Sqlexpress04.MsgLang msgLang)
        {
             MsgLang item = Context.MsgLangs.Where(i => i.MSG_ID == msgId && i.LANGUAGE == language).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             var entry = Context.Entry(item);
             // The new values come from msgLang while the row is chosen by msgId and language.
             entry.CurrentValues.SetValues(msgLang);
             entry.State = EntityState.Modified;
             Context.SaveChanges();

             return msgLang;
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.OutDtl> DeleteOutDtl(string whseNo, string outNo, string outLine)
        {
             // Deletes one outbound detail line chosen by warehouse, outbound number and line
             // value.
             OutDtl item = Context.OutDtls.Where(i => i.WHSE_NO == whseNo && i.OUT_NO == outNo && i.OUT_LINE == outLine).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             Context.OutDtls.Remove(item);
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

        public async Task<BraleNex.Models.Mark10Sqlexpress04.OutDtl> GetOutDtlByWhseNoAndOutNoAndOutLine(string whseNo, string outNo, string outLine)
        {
             // Untracked read by the three-part key; null when the line does not exist.
             var items = Context.OutDtls.AsNoTracking().Where(i => i.WHSE_NO == whseNo && i.OUT_NO == outNo && i.OUT_LINE == outLine);

             var item = items.FirstOrDefault();

             return await Task.FromResult(item);
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.OutDtl> CancelOutDtlChanges(BraleNex.Models.Mark10Sqlexpress04.OutDtl item)
        {
             var entry = Context.Entry(item);
             // Rolls a tracked outbound detail back to its loaded values.
             entry.CurrentValues.SetValues(entry.OriginalValues);
             entry.State = EntityState.Unchanged;
             return item;
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.OutDtl> UpdateOutDtl(string whseNo, string outNo, string outLine, BraleNex.Models.Mark10Sqlexpress04.OutDtl outDtl)
        {
             // Same lookup as DeleteOutDtl; throws instead of inserting when the line is missing.
             OutDtl item = Context.OutDtls.Where(i => i.WHSE_NO == whseNo && i.OUT_NO == outNo && i.OUT_LINE == outLine).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             var entry = Context.Entry(item);
             entry.CurrentValues.SetValues(outDtl);
             entry.State = EntityState.Modified;
             Context.SaveChanges();

             return outDtl;
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.OutMst> DeleteOutMst(string whseNo, string outNo)
        {
             // Deletes only the outbound master row matching warehouse and outbound number; this
             // method removes no OutDtl rows itself.
             OutMst item = Context.OutMsts.Where(i => i.WHSE_NO == whseNo && i.OUT_NO == outNo).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             Context.OutMsts.Remove(item);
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

        public async Task<BraleNex.Models.Mark10Sqlexpress04.OutMst> GetOutMstByWhseNoAndOutNo(string whseNo, string outNo)
        {
             var items = Context.OutMsts.AsNoTracking().Where(i => i.WHSE_NO == whseNo && i.OUT_NO == outNo);

             var item = items.FirstOrDefault();

             // Null is wrapped in the task when no master row has this key.
             return await Task.FromResult(item);
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.OutMst> CancelOutMstChanges(BraleNex.Models.Mark10Sqlexpress04.OutMst item)
        {
             var entry = Context.Entry(item);
             entry.CurrentValues.SetValues(entry.OriginalValues);
             // Clears the changes on a tracked master entity so a later save skips it.
             entry.State = EntityState.Unchanged;
             return item;
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.OutMst> UpdateOutMst(string whseNo, string outNo, BraleNex.Models.Mark10Sqlexpress04.OutMst outMst)
        {
             // Fetched with tracking so that the copied values and Modified state apply to it.
             OutMst item = Context.OutMsts.Where(i => i.WHSE_NO == whseNo && i.OUT_NO == outNo).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             var entry = Context.Entry(item);
             entry.CurrentValues.SetValues(outMst);
             entry.State = EntityState.Modified;
             Context.SaveChanges();

             return outMst;
        }

        public async System.Threading.Tasks.Task<BraleNex.Models.Mark10Sqlexpress04.OutSno> DeleteOutSno(string outSno1)
        {
             // OutSno has a single key column, so the one argument picks the row.
             OutSno item = Context.OutSnos.Where(i => i.OUT_SNO1 == outSno1).FirstOrDefault();

             if (item == null)
             {
               throw new Exception("Item no longer available");
             }
             Context.OutSnos.Remove(item);
             try
             {
               Context.SaveChanges();
             }
             catch
             {
               // Undoes the Deleted state when the save fails, then the exception is passed on.
               Context.Entry(item).State = EntityState.Unchanged;

               throw;
             }

             return item;
        }

        public async Task<BraleNex.Models.Mark10Sqlexpress04.OutSno> GetOutSnoByOutSno1(string outSno1)
        {
             // Untracked read by the single key; the result is null when no row has this value.
             var items = Context.OutSnos.AsNoTracking().Where(i => i.OUT_SNO1 == outSno1);

             var item = items.FirstOrDefault();

             return await Task.FromResult(item);
        }
    }
}
