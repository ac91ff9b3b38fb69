/*
 * Exposes PicDtlHis as CSV and Excel downloads, each sending the set and the request's query
 * string through ApplyQuery before formatting.
 */
using Microsoft.AspNetCore.Mvc;

namespace BraleNex.Controllers
{
    public partial class ExportMark10Sqlexpress04Controller
    {
        /// <summary>
        /// The second route binds fileName from the path, so csv(fileName='Picks') passes "Picks",
        /// while the plain route passes null.
        /// </summary>
        [HttpGet("/export/Mark10Sqlexpress04/picdtlhis/csv")]
        [HttpGet("/export/Mark10Sqlexpress04/picdtlhis/csv(fileName='{fileName}')")]
        public FileStreamResult ExportPicDtlHisToCSV(string fileName = null)
        {
            return ToCSV(ApplyQuery(context.PicDtlHis, Request.Query), fileName);
        }

        [HttpGet("/export/Mark10Sqlexpress04/picdtlhis/excel")]
        [HttpGet("/export/Mark10Sqlexpress04/picdtlhis/excel(fileName='{fileName}')")]
        public FileStreamResult ExportPicDtlHisToExcel(string fileName = null)
        {
            return ToExcel(ApplyQuery(context.PicDtlHis, Request.Query), fileName);
        }
    }
}
