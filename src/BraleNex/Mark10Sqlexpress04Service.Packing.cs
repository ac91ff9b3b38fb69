using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        public async Task<PckMst> CreatePckMst(PckMst pckMst)
        {
            return CreateItem(pckMst);
        }

        public async Task<PckDtl> CreatePckDtl(PckDtl pckDtl)
        {
            return CreateItem(pckDtl);
        }

        public async Task<PckSno> CreatePckSno(PckSno pckSno)
        {
            return CreateItem(pckSno);
        }

        public async Task<PltDtl> CreatePltDtl(PltDtl pltDtl)
        {
            return CreateItem(pltDtl);
        }

        public async Task<IQueryable<PltDtl>> GetPltDtls(Query query = null)
        {
            return ApplyQuery(Context.PltDtls, query);
        }

        /// <summary>
        /// Puts pallet rows on another SU_ID. SU_ID is part of PLT_DTL's key, so each row is
        /// deleted and created again under the new SU_ID, all in one transaction: if any step
        /// fails, every row stays where it was.
        /// </summary>
        public async Task MovePltDtls(IEnumerable<PltDtl> rows, string suId)
        {
            using var transaction = Context.Database.BeginTransaction();
            try
            {
                foreach (var row in rows.ToList())
                {
                    var item = await DeletePltDtl(row.SU_ID, row.IN_SNO, row.WHSE_NO, row.IN_NO, row.IN_LINE, row.STK_CAT, row.STK_SPECIAL_IND, row.STK_SPECIAL_NO);
                    item.SU_ID = suId;
                    await CreatePltDtl(item);
                }
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                // Rows moved before the failure are tracked under keys the rollback undid.
                Context.ChangeTracker.Clear();
                throw;
            }
        }
    }
}
