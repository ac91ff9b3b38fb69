/*
 * Reads SkuMst and SkuMstHi rows as untracked IQueryables through ApplyQuery, exports either set
 * to CSV or Excel by browser navigation, and creates SkuMst and SkuSut rows through CreateItem.
 */
using System.Linq;
using System.Threading.Tasks;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        public async Task<IQueryable<SkuMst>> GetSkuMsts(Query query = null)
        {
            return ApplyQuery(Context.SkuMsts, query);
        }

        public async Task<SkuMst> CreateSkuMst(SkuMst skuMst)
        {
            return CreateItem(skuMst);
        }

        /// <summary>
        /// Passing the grid's Query limits the export to that filter and order; fileName 'items'
        /// gives export/Mark10Sqlexpress04/skumsts/csv(fileName='items').
        /// </summary>
        public async Task ExportSkuMstsToCSV(Query query = null, string fileName = null)
        {
            Export("skumsts", "csv", query, fileName);
        }

        public async Task ExportSkuMstsToExcel(Query query = null, string fileName = null)
        {
            Export("skumsts", "excel", query, fileName);
        }

        public async Task<IQueryable<SkuMstHi>> GetSkuMstHis(Query query = null)
        {
            return ApplyQuery(Context.SkuMstHis, query);
        }

        public async Task ExportSkuMstHisToCSV(Query query = null, string fileName = null)
        {
            Export("skumsthis", "csv", query, fileName);
        }

        public async Task ExportSkuMstHisToExcel(Query query = null, string fileName = null)
        {
            Export("skumsthis", "excel", query, fileName);
        }

        /// <summary>
        /// GetCountCandidates joins SkuSut rows on WHSE_NO, SU_TYPE, SKU_NO and GTIN_UNIT and reads
        /// their GTIN_MAX_QTY.
        /// </summary>
        public async Task<SkuSut> CreateSkuSut(SkuSut skuSut)
        {
            return CreateItem(skuSut);
        }
    }
}
