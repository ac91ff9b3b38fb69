/*
 * Reads ProgMst, GroupMst, UserMst and GroupDtl rows as untracked queries through ApplyQuery, and
 * creates rows in those tables and in ProgWrt and GroupWrt through CreateItem, each with its own
 * save.
 */
using System.Linq;
using System.Threading.Tasks;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        /// <summary>
        /// Returns the query without running it: filter, order, includes, skip and top are built
        /// into the IQueryable, and rows are read only when the caller enumerates it.
        /// </summary>
        public async Task<IQueryable<ProgMst>> GetProgMsts(Query query = null)
        {
            return ApplyQuery(Context.ProgMsts, query);
        }

        public async Task<IQueryable<GroupMst>> GetGroupMsts(Query query = null)
        {
            return ApplyQuery(Context.GroupMsts, query);
        }

        public async Task<IQueryable<UserMst>> GetUserMsts(Query query = null)
        {
            return ApplyQuery(Context.UserMsts, query);
        }

        public async Task<IQueryable<GroupDtl>> GetGroupDtls(Query query = null)
        {
            return ApplyQuery(Context.GroupDtls, query);
        }

        /// <summary>
        /// Saves at once; if the save fails, the row is detached and the exception rethrown, so
        /// nothing of it stays in the shared context.
        /// </summary>
        public async Task<ProgMst> CreateProgMst(ProgMst progMst)
        {
            return CreateItem(progMst);
        }

        public async Task<ProgWrt> CreateProgWrt(ProgWrt progWrt)
        {
            return CreateItem(progWrt);
        }

        public async Task<GroupWrt> CreateGroupWrt(GroupWrt groupWrt)
        {
            return CreateItem(groupWrt);
        }

        public async Task<GroupDtl> CreateGroupDtl(GroupDtl groupDtl)
        {
            return CreateItem(groupDtl);
        }

        public async Task<UserMst> CreateUserMst(UserMst userMst)
        {
            return CreateItem(userMst);
        }
    }
}
