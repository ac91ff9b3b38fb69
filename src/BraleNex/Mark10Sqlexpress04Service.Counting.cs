/*
 * Creates PicMst, PicDtl and PicSno rows through CreateItem, which saves each row on its own and
 * detaches it again if the save fails, and reads or exports PicDtlHi rows as an untracked
 * IQueryable.
 */
using System.Linq;
using System.Threading.Tasks;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        public async Task<PicMst> CreatePicMst(PicMst picMst)
        {
            return CreateItem(picMst);
        }

        public async Task<PicDtl> CreatePicDtl(PicDtl picDtl)
        {
            return CreateItem(picDtl);
        }

        public async Task<PicSno> CreatePicSno(PicSno picSno)
        {
            return CreateItem(picSno);
        }

        public async Task<IQueryable<PicDtlHi>> GetPicDtlHis(Query query = null)
        {
            return ApplyQuery(Context.PicDtlHis, query);
        }

        /// <summary>
        /// Navigates with a full page load to export/Mark10Sqlexpress04/picdtlhis/csv, with the
        /// grid's Query added to the URL when one is given.
        /// </summary>
        public async Task ExportPicDtlHisToCSV(Query query = null, string fileName = null)
        {
            Export("picdtlhis", "csv", query, fileName);
        }

        public async Task ExportPicDtlHisToExcel(Query query = null, string fileName = null)
        {
            Export("picdtlhis", "excel", query, fileName);
        }
    }
}
