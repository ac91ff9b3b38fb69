/*
 * Serves grids the InDtl, InDtlHi, OutDtl and OutMstHi tables and the RptR030 rows. Each Get
 * returns an untracked IQueryable shaped by ApplyQuery, each Create saves one row with CreateItem,
 * and each Export sends the browser to the export URL for the same entity set. Gets and Exports
 * take the same Query, so an export can carry the grid's current filter and order.
 */
using System.Linq;
using System.Threading.Tasks;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        public async Task<IQueryable<InDtl>> GetInDtls(Query query = null)
        {
            return ApplyQuery(Context.InDtls, query);
        }

        public async Task<InDtl> CreateInDtl(InDtl inDtl)
        {
            return CreateItem(inDtl);
        }

        /// <summary>
        /// With no file name this builds export/Mark10Sqlexpress04/indtls/csv(fileName='indtls'),
        /// and a given Query is added to that URL by ToUrl.
        /// </summary>
        public async Task ExportInDtlsToCSV(Query query = null, string fileName = null)
        {
            Export("indtls", "csv", query, fileName);
        }

        public async Task ExportInDtlsToExcel(Query query = null, string fileName = null)
        {
            Export("indtls", "excel", query, fileName);
        }

        public async Task<IQueryable<InDtlHi>> GetInDtlHis(Query query = null)
        {
            return ApplyQuery(Context.InDtlHis, query);
        }

        public async Task ExportInDtlHisToCSV(Query query = null, string fileName = null)
        {
            Export("indtlhis", "csv", query, fileName);
        }

        public async Task ExportInDtlHisToExcel(Query query = null, string fileName = null)
        {
            Export("indtlhis", "excel", query, fileName);
        }

        public async Task<InSno> CreateInSno(InSno inSno)
        {
            return CreateItem(inSno);
        }

        public async Task<InSnoHi> CreateInSnoHi(InSnoHi inSnoHi)
        {
            return CreateItem(inSnoHi);
        }

        /// <summary>
        /// With query null only AsNoTracking is applied, so enumerating the result reads the whole
        /// OutDtl table.
        /// </summary>
        public async Task<IQueryable<OutDtl>> GetOutDtls(Query query = null)
        {
            return ApplyQuery(Context.OutDtls, query);
        }

        public async Task<OutDtl> CreateOutDtl(OutDtl outDtl)
        {
            return CreateItem(outDtl);
        }

        public async Task ExportOutDtlsToCSV(Query query = null, string fileName = null)
        {
            Export("outdtls", "csv", query, fileName);
        }

        public async Task ExportOutDtlsToExcel(Query query = null, string fileName = null)
        {
            Export("outdtls", "excel", query, fileName);
        }

        /// <summary>
        /// Saves the header alone; OutDtl rows are saved by separate CreateOutDtl calls, each with
        /// its own SaveChanges.
        /// </summary>
        public async Task<OutMst> CreateOutMst(OutMst outMst)
        {
            return CreateItem(outMst);
        }

        public async Task<IQueryable<OutMstHi>> GetOutMstHis(Query query = null)
        {
            return ApplyQuery(Context.OutMstHis, query);
        }

        public async Task ExportOutMstHisToCSV(Query query = null, string fileName = null)
        {
            Export("outmsthis", "csv", query, fileName);
        }

        public async Task ExportOutMstHisToExcel(Query query = null, string fileName = null)
        {
            Export("outmsthis", "excel", query, fileName);
        }

        public async Task<OutSno> CreateOutSno(OutSno outSno)
        {
            return CreateItem(outSno);
        }

        /// <summary>
        /// Skip is applied before Take, so a Query with Skip 40 and Top 20 reads rows 41 to 60 in
        /// the Query's order.
        /// </summary>
        public async Task<IQueryable<RptR030>> GetRptR030S(Query query = null)
        {
            return ApplyQuery(Context.RptR030s, query);
        }

        public async Task ExportRptR030SToCSV(Query query = null, string fileName = null)
        {
            Export("rptr030s", "csv", query, fileName);
        }

        public async Task ExportRptR030SToExcel(Query query = null, string fileName = null)
        {
            Export("rptr030s", "excel", query, fileName);
        }
    }
}
