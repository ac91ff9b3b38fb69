/*
 * Reads, updates, deletes and reverts rows of several warehouse tables through the shared EF Core
 * Context, with one group of methods per entity. Each method finds its row by matching every part
 * of a composite string key and taking the first hit. Delete and update throw a plain Exception
 * saying "Item no longer available" when no row matches. Every write calls SaveChanges
 * synchronously, so these async methods finish their work before returning. Get methods read
 * without tracking, so their results are detached from the Context that the update and cancel
 * methods work on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;
using Microsoft.EntityFrameworkCore;
using Radzen;
using Radzen.Blazor;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex
{
	public partial class Mark10Sqlexpress04Service
	{
		/// <summary>
		/// Copies the tracker's original snapshot back over the current property values and marks
		/// the entry Unchanged, so a later SaveChanges on the shared Context sends nothing for this
		/// item.
		/// </summary>
		public async System.Threading.Tasks.Task<OutSno> CancelOutSnoChanges(OutSno item)
		{
			var entry = Context.Entry(item);
			// Values are restored before the state is set because setting Unchanged alone would
			// keep the edited values in memory while the tracker treats them as already saved.
			entry.CurrentValues.SetValues(entry.OriginalValues);
			entry.State = EntityState.Unchanged;

			return item;
		}

		/// <summary>
		/// Finds the stored row by OUT_SNO1, copies the incoming object's mapped values onto it and
		/// saves. The caller's object is returned, not the tracked instance.
		/// </summary>
		public async System.Threading.Tasks.Task<OutSno> UpdateOutSno(string outSno1, OutSno outSno)
		{
			// FirstOrDefault yields null when no row has this key, and the check below turns that
			// into an exception.
			var itemToUpdate = Context.OutSnos.Where(i => i.OUT_SNO1 == outSno1).FirstOrDefault();

			if (itemToUpdate == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			var entry = Context.Entry(itemToUpdate);
			entry.CurrentValues.SetValues(outSno);
			// Setting the state to Modified flags every property, so the UPDATE writes all
			// columns. SetValues by itself would flag only the properties whose values differ.
			entry.State = EntityState.Modified;

			Context.SaveChanges();

			return outSno;
		}

		/// <summary>
		/// The row is identified by the three values WHSE_NO, PC_NO and PC_LINE together. A partial
		/// match is never removed.
		/// </summary>
		public async System.Threading.Tasks.Task<PcLog> DeletePcLog(string whseNo, string pcNo, string pcLine)
		{
			var itemToRemove = Context.PcLogs.Where(i => i.WHSE_NO == whseNo && i.PC_NO == pcNo && i.PC_LINE == pcLine).FirstOrDefault();

			if (itemToRemove == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			Context.PcLogs.Remove(itemToRemove);

			try
			{
				// If the save fails, for example on a constraint, the entity stays marked Deleted,
				// and every later SaveChanges on this shared Context would retry the delete.
				Context.SaveChanges();
			}
			catch
			{
				var entry = Context.Entry(itemToRemove);
				// Resetting the entry to Unchanged clears the pending delete before the original
				// exception is rethrown unchanged.
				entry.State = EntityState.Unchanged;

				throw;
			}

			return itemToRemove;
		}

		/// <summary>
		/// Returns null when no row matches. AsNoTracking means edits to the result are not saved
		/// unless the object is passed to an update method.
		/// </summary>
		public async Task<PcLog> GetPcLogByWhseNoAndPcNoAndPcLine(string whseNo, string pcNo, string pcLine)
		{
			var items = Context.PcLogs
				  .AsNoTracking()
				  .Where(i => i.WHSE_NO == whseNo && i.PC_NO == pcNo && i.PC_LINE == pcLine)

				  ;


			// FirstOrDefault runs the query synchronously on the calling thread. Task.FromResult
			// only wraps the finished value, so the await completes at once.
			var itemToReturn = await System.Threading.Tasks.Task.FromResult(items.FirstOrDefault());

			return itemToReturn;
		}

		/// <summary>
		/// Same revert as for OutSno. It works on whatever entry the Context holds for this
		/// instance.
		/// </summary>
		public async System.Threading.Tasks.Task<PcLog> CancelPcLogChanges(PcLog item)
		{
			var entry = Context.Entry(item);
			entry.CurrentValues.SetValues(entry.OriginalValues);
			entry.State = EntityState.Unchanged;

			return item;
		}

		public async System.Threading.Tasks.Task<PcLog> UpdatePcLog(string whseNo, string pcNo, string pcLine, PcLog pcLog)
		{
			// The lookup uses the key arguments, not the key fields inside pcLog, so the two
			// should name the same row.
			var itemToUpdate = Context.PcLogs.Where(i => i.WHSE_NO == whseNo && i.PC_NO == pcNo && i.PC_LINE == pcLine).FirstOrDefault();

			if (itemToUpdate == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			var entry = Context.Entry(itemToUpdate);
			entry.CurrentValues.SetValues(pcLog);
			entry.State = EntityState.Modified;

			// The save runs at once. A database error propagates to the caller, and the entry is
			// left Modified in the Context.
			Context.SaveChanges();

			return pcLog;
		}

		/// <summary>
		/// PC serial rows add IN_SNO as a fourth key part, so each serial under one PC line is
		/// deleted on its own.
		/// </summary>
		public async System.Threading.Tasks.Task<PcSno> DeletePcSno(string whseNo, string pcNo, string pcLine, string inSno)
		{
			var itemToRemove = Context.PcSnos.Where(i => i.WHSE_NO == whseNo && i.PC_NO == pcNo && i.PC_LINE == pcLine && i.IN_SNO == inSno).FirstOrDefault();

			if (itemToRemove == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			Context.PcSnos.Remove(itemToRemove);

			try
			{
				Context.SaveChanges();
			}
			catch
			{
				var entry = Context.Entry(itemToRemove);
				entry.State = EntityState.Unchanged;

				throw;
			}

			return itemToRemove;
		}

		/// <summary>
		/// For example, whseNo "W1", pcNo "P1", pcLine "1" and inSno "S1" return only the row
		/// matching all four values, or null.
		/// </summary>
		public async Task<PcSno> GetPcSnoByWhseNoAndPcNoAndPcLineAndInSno(string whseNo, string pcNo, string pcLine, string inSno)
		{
			var items = Context.PcSnos
				  .AsNoTracking()
				  .Where(i => i.WHSE_NO == whseNo && i.PC_NO == pcNo && i.PC_LINE == pcLine && i.IN_SNO == inSno)

				  ;


			var itemToReturn = await System.Threading.Tasks.Task.FromResult(items.FirstOrDefault());

			return itemToReturn;
		}

		public async System.Threading.Tasks.Task<PcSno> CancelPcSnoChanges(PcSno item)
		{
			var entry = Context.Entry(item);
			entry.CurrentValues.SetValues(entry.OriginalValues);
			entry.State = EntityState.Unchanged;

			return item;
		}

		public async System.Threading.Tasks.Task<PcSno> UpdatePcSno(string whseNo, string pcNo, string pcLine, string inSno, PcSno pcSno)
		{
			// The four-part match here must agree with the arguments given to DeletePcSno and
			// GetPcSno for the same serial.
			var itemToUpdate = Context.PcSnos.Where(i => i.WHSE_NO == whseNo && i.PC_NO == pcNo && i.PC_LINE == pcLine && i.IN_SNO == inSno).FirstOrDefault();

			if (itemToUpdate == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			var entry = Context.Entry(itemToUpdate);
			entry.CurrentValues.SetValues(pcSno);
			entry.State = EntityState.Modified;

			Context.SaveChanges();

			return pcSno;
		}

		/// <summary>
		/// Pick detail rows are keyed by warehouse, pick number and pick line, in the same delete
		/// pattern with rollback on a failed save.
		/// </summary>
		public async System.Threading.Tasks.Task<PckDtl> DeletePckDtl(string whseNo, string pckNo, string pckLine)
		{
			var itemToRemove = Context.PckDtls.Where(i => i.WHSE_NO == whseNo && i.PCK_NO == pckNo && i.PCK_LINE == pckLine).FirstOrDefault();

			if (itemToRemove == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			Context.PckDtls.Remove(itemToRemove);

			try
			{
				Context.SaveChanges();
			}
			catch
			{
				var entry = Context.Entry(itemToRemove);
				entry.State = EntityState.Unchanged;

				throw;
			}

			return itemToRemove;
		}

		/// <summary>
		/// This is an untracked read with the same three-part key that DeletePckDtl and
		/// UpdatePckDtl use.
		/// </summary>
		public async Task<PckDtl> GetPckDtlByWhseNoAndPckNoAndPckLine(string whseNo, string pckNo, string pckLine)
		{
			var items = Context.PckDtls
				  .AsNoTracking()
				  .Where(i => i.WHSE_NO == whseNo && i.PCK_NO == pckNo && i.PCK_LINE == pckLine)

				  ;


			var itemToReturn = await System.Threading.Tasks.Task.FromResult(items.FirstOrDefault());

			return itemToReturn;
		}

		public async System.Threading.Tasks.Task<PckDtl> CancelPckDtlChanges(PckDtl item)
		{
			var entry = Context.Entry(item);
			entry.CurrentValues.SetValues(entry.OriginalValues);
			entry.State = EntityState.Unchanged;

			return item;
		}

		public async System.Threading.Tasks.Task<PckDtl> UpdatePckDtl(string whseNo, string pckNo, string pckLine, PckDtl pckDtl)
		{
			// If another user deleted the row after it was loaded, this lookup returns null and
			// the update stops with the exception below.
			var itemToUpdate = Context.PckDtls.Where(i => i.WHSE_NO == whseNo && i.PCK_NO == pckNo && i.PCK_LINE == pckLine).FirstOrDefault();

			if (itemToUpdate == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			var entry = Context.Entry(itemToUpdate);
			entry.CurrentValues.SetValues(pckDtl);
			entry.State = EntityState.Modified;

			Context.SaveChanges();

			return pckDtl;
		}

		/// <summary>
		/// The pick header uses only a two-part key of warehouse and pick number.
		/// </summary>
		public async System.Threading.Tasks.Task<PckMst> DeletePckMst(string whseNo, string pckNo)
		{
			var itemToRemove = Context.PckMsts.Where(i => i.WHSE_NO == whseNo && i.PCK_NO == pckNo).FirstOrDefault();

			if (itemToRemove == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			Context.PckMsts.Remove(itemToRemove);

			try
			{
				Context.SaveChanges();
			}
			catch
			{
				var entry = Context.Entry(itemToRemove);
				entry.State = EntityState.Unchanged;

				throw;
			}

			return itemToRemove;
		}

		public async Task<PckMst> GetPckMstByWhseNoAndPckNo(string whseNo, string pckNo)
		{
			var items = Context.PckMsts
				  .AsNoTracking()
				  .Where(i => i.WHSE_NO == whseNo && i.PCK_NO == pckNo)

				  ;


			// This wrapped read returns null when the header is absent, not an exception.
			var itemToReturn = await System.Threading.Tasks.Task.FromResult(items.FirstOrDefault());

			return itemToReturn;
		}

		public async System.Threading.Tasks.Task<PckMst> CancelPckMstChanges(PckMst item)
		{
			var entry = Context.Entry(item);
			entry.CurrentValues.SetValues(entry.OriginalValues);
			entry.State = EntityState.Unchanged;

			return item;
		}

		/// <summary>
		/// The pckMst values overwrite every mapped column of the stored header, including any the
		/// caller did not edit.
		/// </summary>
		public async System.Threading.Tasks.Task<PckMst> UpdatePckMst(string whseNo, string pckNo, PckMst pckMst)
		{
			var itemToUpdate = Context.PckMsts.Where(i => i.WHSE_NO == whseNo && i.PCK_NO == pckNo).FirstOrDefault();

			if (itemToUpdate == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			var entry = Context.Entry(itemToUpdate);
			entry.CurrentValues.SetValues(pckMst);
			entry.State = EntityState.Modified;

			Context.SaveChanges();

			return pckMst;
		}

		/// <summary>
		/// Pick serial rows are keyed by warehouse, pick number and IN_SNO, with no line number,
		/// unlike the PC serial rows.
		/// </summary>
		public async System.Threading.Tasks.Task<PckSno> DeletePckSno(string whseNo, string pckNo, string inSno)
		{
			var itemToRemove = Context.PckSnos.Where(i => i.WHSE_NO == whseNo && i.PCK_NO == pckNo && i.IN_SNO == inSno).FirstOrDefault();

			if (itemToRemove == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			Context.PckSnos.Remove(itemToRemove);

			try
			{
				Context.SaveChanges();
			}
			catch
			{
				var entry = Context.Entry(itemToRemove);
				entry.State = EntityState.Unchanged;

				throw;
			}

			return itemToRemove;
		}

		public async Task<PckSno> GetPckSnoByWhseNoAndPckNoAndInSno(string whseNo, string pckNo, string inSno)
		{
			var items = Context.PckSnos
				  .AsNoTracking()
				  .Where(i => i.WHSE_NO == whseNo && i.PCK_NO == pckNo && i.IN_SNO == inSno)

				  ;


			var itemToReturn = await System.Threading.Tasks.Task.FromResult(items.FirstOrDefault());

			return itemToReturn;
		}

		/// <summary>
		/// This discards unsaved edits to a tracked pick serial so the Context stays consistent for
		/// the next save.
		/// </summary>
		public async System.Threading.Tasks.Task<PckSno> CancelPckSnoChanges(PckSno item)
		{
			var entry = Context.Entry(item);
			entry.CurrentValues.SetValues(entry.OriginalValues);
			entry.State = EntityState.Unchanged;

			return item;
		}

		public async System.Threading.Tasks.Task<PckSno> UpdatePckSno(string whseNo, string pckNo, string inSno, PckSno pckSno)
		{
			// The three-part lookup matches the one in DeletePckSno, so both methods act on the
			// same row for the same arguments.
			var itemToUpdate = Context.PckSnos.Where(i => i.WHSE_NO == whseNo && i.PCK_NO == pckNo && i.IN_SNO == inSno).FirstOrDefault();

			if (itemToUpdate == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			var entry = Context.Entry(itemToUpdate);
			entry.CurrentValues.SetValues(pckSno);
			entry.State = EntityState.Modified;

			Context.SaveChanges();

			return pckSno;
		}

		/// <summary>
		/// PIC detail rows are keyed by warehouse, PIC number and PIC line, and a failed save
		/// returns the row to Unchanged.
		/// </summary>
		public async System.Threading.Tasks.Task<PicDtl> DeletePicDtl(string whseNo, string picNo, string picLine)
		{
			var itemToRemove = Context.PicDtls.Where(i => i.WHSE_NO == whseNo && i.PIC_NO == picNo && i.PIC_LINE == picLine).FirstOrDefault();

			if (itemToRemove == null)
			{
			   throw new System.Exception("Item no longer available");
			}

			Context.PicDtls.Remove(itemToRemove);

			try
			{
				Context.SaveChanges();
			}
			catch
			{
				var entry = Context.Entry(itemToRemove);
				entry.State = EntityState.Unchanged;

				throw;
			}

			return itemToRemove;
		}

		/// <summary>
		/// This is an untracked lookup by the same three values, returning null when the line does
		/// not exist.
		/// </summary>
		public async Task<PicDtl> GetPicDtlByWhseNoAndPicNoAndPicLine(string whseNo, string picNo, string picLine)
		{
			var items = Context.PicDtls
				  .AsNoTracking()
				  .Where(i => i.WHSE_NO == whseNo && i.PIC_NO == picNo && i.PIC_LINE == picLine)

				  ;


			var itemToReturn = await System.Threading.Tasks.Task.FromResult(items.FirstOrDefault());

			return itemToReturn;
		}

		/// <summary>
		/// Reverts a tracked PIC detail to its loaded values, so unsaved edits are dropped and not
		/// written by a later SaveChanges.
		/// </summary>
		public async System.Threading.Tasks.Task<PicDtl> CancelPicDtlChanges(PicDtl item)
		{
			var entry = Context.Entry(item);
			entry.CurrentValues.SetValues(entry.OriginalValues);
			entry.State = EntityState.Unchanged;

			return item;
		}
	}
}
