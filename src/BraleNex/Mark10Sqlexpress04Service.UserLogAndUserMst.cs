/*
 * Updates and deletes user log rows, and reads, updates, deletes and reverts user master rows
 * through the shared Context. Update and delete throw when no row matches the key. Updates copy
 * the incoming object onto the tracked entity and save at once. CancelUserMstChanges needs an
 * entity already tracked by that Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        public async Task<BraleNex.Models.Mark10Sqlexpress04.UserLog> UpdateUserLog(string logDate, string logType, string userId, string progId, BraleNex.Models.Mark10Sqlexpress04.UserLog userLog)
        {
            // The four columns together identify a log row; if several match, only the first one
            // returned is updated.
            var item = Context.UserLogs.Where(i => i.LOG_DATE == logDate && i.LOG_TYPE == logType && i.USER_ID == userId && i.PROG_ID == progId).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            // SetValues copies the properties of userLog whose names match onto the tracked row;
            // marking the whole entry Modified then writes every column, not only the changed
            // ones.
            entry.CurrentValues.SetValues(userLog);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return userLog;
        }

        public async Task<BraleNex.Models.Mark10Sqlexpress04.UserMst> DeleteUserMst(string userId)
        {
            var item = Context.UserMsts.Where(i => i.USER_ID == userId).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            Context.UserMsts.Remove(item);

            try
            {
                Context.SaveChanges();
            }
            catch
            {
                // Moves the entity from Deleted back to Unchanged, so a failed delete does not
                // stay pending in the shared Context for the next save.
                Context.Entry(item).State = EntityState.Unchanged;

                throw;
            }

            return item;
        }
        public async Task<BraleNex.Models.Mark10Sqlexpress04.UserMst> GetUserMstByUserId(string userId)
        {
            var items = Context.UserMsts
                          .AsNoTracking()
                          .Where(i=>i.USER_ID == userId);

            var result =  await Task.FromResult(items.FirstOrDefault());

            return result;
        }

        public async Task<BraleNex.Models.Mark10Sqlexpress04.UserMst> CancelUserMstChanges(BraleNex.Models.Mark10Sqlexpress04.UserMst item)
        {
            var entityToCancel = Context.Entry(item);
            // Overwrites the current values with those loaded from the database, discarding
            // unsaved edits.
            entityToCancel.CurrentValues.SetValues(entityToCancel.OriginalValues);
            entityToCancel.State = EntityState.Unchanged;

            return item;
        }

        public async Task<BraleNex.Models.Mark10Sqlexpress04.UserMst> UpdateUserMst(string userId, BraleNex.Models.Mark10Sqlexpress04.UserMst userMst)
        {
            var item = Context.UserMsts.Where(i => i.USER_ID == userId).FirstOrDefault();

            if (item == null)
            {
               throw new Exception("Item no longer available");
            }

            var entry = Context.Entry(item);
            entry.CurrentValues.SetValues(userMst);
            entry.State = EntityState.Modified;

            Context.SaveChanges();

            return userMst;
        }
    }
}
