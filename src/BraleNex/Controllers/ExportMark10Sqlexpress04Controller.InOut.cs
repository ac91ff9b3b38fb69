/*
 * Serves CSV and Excel downloads for five sets on the context field: InDtls, InDtlHis, OutDtls,
 * OutMstHis and RptR030s. Every action follows one pattern. The named set and the request's query
 * string go to ApplyQuery, and its result goes to ToCSV or ToExcel together with the optional file
 * name.
 */
using Microsoft.AspNetCore.Mvc;

namespace BraleNex.Controllers
{
    public partial class ExportMark10Sqlexpress04Controller
    {
        /// <summary>
        /// Each set has a plain route, which leaves fileName null, and a route whose path fills it,
        /// so indtls/csv(fileName='Lines') passes "Lines".
        /// </summary>
        [HttpGet("/export/Mark10Sqlexpress04/indtls/csv")]
        [HttpGet("/export/Mark10Sqlexpress04/indtls/csv(fileName='{fileName}')")]
        public FileStreamResult ExportInDtlsToCSV(string fileName = null)
        {
            return ToCSV(ApplyQuery(context.InDtls, Request.Query), fileName);
        }

        [HttpGet("/export/Mark10Sqlexpress04/indtls/excel")]
        [HttpGet("/export/Mark10Sqlexpress04/indtls/excel(fileName='{fileName}')")]
        public FileStreamResult ExportInDtlsToExcel(string fileName = null)
        {
            return ToExcel(ApplyQuery(context.InDtls, Request.Query), fileName);
        }

        /// <summary>
        /// Route segments are the lower-cased set names, here indtlhis. The templates start with a
        /// slash, so they are absolute paths.
        /// </summary>
        [HttpGet("/export/Mark10Sqlexpress04/indtlhis/csv")]
        [HttpGet("/export/Mark10Sqlexpress04/indtlhis/csv(fileName='{fileName}')")]
        public FileStreamResult ExportInDtlHisToCSV(string fileName = null)
        {
            return ToCSV(ApplyQuery(context.InDtlHis, Request.Query), fileName);
        }

        [HttpGet("/export/Mark10Sqlexpress04/indtlhis/excel")]
        [HttpGet("/export/Mark10Sqlexpress04/indtlhis/excel(fileName='{fileName}')")]
        public FileStreamResult ExportInDtlHisToExcel(string fileName = null)
        {
            return ToExcel(ApplyQuery(context.InDtlHis, Request.Query), fileName);
        }

        /// <summary>
        /// OutDtls follows the same shape, and its CSV and Excel actions read the same query
        /// string, so one filter and sort serve both formats.
        /// </summary>
        [HttpGet("/export/Mark10Sqlexpress04/outdtls/csv")]
        [HttpGet("/export/Mark10Sqlexpress04/outdtls/csv(fileName='{fileName}')")]
        public FileStreamResult ExportOutDtlsToCSV(string fileName = null)
        {
            return ToCSV(ApplyQuery(context.OutDtls, Request.Query), fileName);
        }

        [HttpGet("/export/Mark10Sqlexpress04/outdtls/excel")]
        [HttpGet("/export/Mark10Sqlexpress04/outdtls/excel(fileName='{fileName}')")]
        public FileStreamResult ExportOutDtlsToExcel(string fileName = null)
        {
            return ToExcel(ApplyQuery(context.OutDtls, Request.Query), fileName);
        }

        /// <summary>
        /// OutMstHis uses the outmsthis segment with the same two routes per format.
        /// </summary>
        [HttpGet("/export/Mark10Sqlexpress04/outmsthis/csv")]
        [HttpGet("/export/Mark10Sqlexpress04/outmsthis/csv(fileName='{fileName}')")]
        public FileStreamResult ExportOutMstHisToCSV(string fileName = null)
        {
            return ToCSV(ApplyQuery(context.OutMstHis, Request.Query), fileName);
        }

        [HttpGet("/export/Mark10Sqlexpress04/outmsthis/excel")]
        [HttpGet("/export/Mark10Sqlexpress04/outmsthis/excel(fileName='{fileName}')")]
        public FileStreamResult ExportOutMstHisToExcel(string fileName = null)
        {
            return ToExcel(ApplyQuery(context.OutMstHis, Request.Query), fileName);
        }

        /// <summary>
        /// RptR030s uses the rptr030s segment, while the action names spell it RptR030S.
        /// </summary>
        [HttpGet("/export/Mark10Sqlexpress04/rptr030s/csv")]
        [HttpGet("/export/Mark10Sqlexpress04/rptr030s/csv(fileName='{fileName}')")]
        public FileStreamResult ExportRptR030SToCSV(string fileName = null)
        {
            return ToCSV(ApplyQuery(context.RptR030s, Request.Query), fileName);
        }

        [HttpGet("/export/Mark10Sqlexpress04/rptr030s/excel")]
        [HttpGet("/export/Mark10Sqlexpress04/rptr030s/excel(fileName='{fileName}')")]
        public FileStreamResult ExportRptR030SToExcel(string fileName = null)
        {
            return ToExcel(ApplyQuery(context.RptR030s, Request.Query), fileName);
        }
    }
}
