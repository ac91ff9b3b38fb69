/*
 * Serves SkuMsts and SkuMstHis as CSV or Excel files, passing each set with the request's query
 * string through ApplyQuery and then to ToCSV or ToExcel.
 */
using Microsoft.AspNetCore.Mvc;

namespace BraleNex.Controllers
{
    public partial class ExportMark10Sqlexpress04Controller
    {
        /// <summary>
        /// The path form skumsts/csv(fileName='Items') hands "Items" to fileName, while the plain
        /// route leaves it null.
        /// </summary>
        [HttpGet("/export/Mark10Sqlexpress04/skumsts/csv")]
        [HttpGet("/export/Mark10Sqlexpress04/skumsts/csv(fileName='{fileName}')")]
        public FileStreamResult ExportSkuMstsToCSV(string fileName = null)
        {
            return ToCSV(ApplyQuery(context.SkuMsts, Request.Query), fileName);
        }

        [HttpGet("/export/Mark10Sqlexpress04/skumsts/excel")]
        [HttpGet("/export/Mark10Sqlexpress04/skumsts/excel(fileName='{fileName}')")]
        public FileStreamResult ExportSkuMstsToExcel(string fileName = null)
        {
            return ToExcel(ApplyQuery(context.SkuMsts, Request.Query), fileName);
        }

        /// <summary>
        /// The skumsthis segment uses the same two routes and shape, so a query string that works
        /// for one format also works for the other.
        /// </summary>
        [HttpGet("/export/Mark10Sqlexpress04/skumsthis/csv")]
        [HttpGet("/export/Mark10Sqlexpress04/skumsthis/csv(fileName='{fileName}')")]
        public FileStreamResult ExportSkuMstHisToCSV(string fileName = null)
        {
            return ToCSV(ApplyQuery(context.SkuMstHis, Request.Query), fileName);
        }

        [HttpGet("/export/Mark10Sqlexpress04/skumsthis/excel")]
        [HttpGet("/export/Mark10Sqlexpress04/skumsthis/excel(fileName='{fileName}')")]
        public FileStreamResult ExportSkuMstHisToExcel(string fileName = null)
        {
            return ToExcel(ApplyQuery(context.SkuMstHis, Request.Query), fileName);
        }
    }
}
