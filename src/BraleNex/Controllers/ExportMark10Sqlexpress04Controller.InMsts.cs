/*
 * Exposes InMsts as CSV and Excel downloads, each passing the set and the request's query string
 * to ApplyQuery first.
 */
using Microsoft.AspNetCore.Mvc;

namespace BraleNex.Controllers
{
    public partial class ExportMark10Sqlexpress04Controller
    {
        /// <summary>
        /// The parenthesised route fills fileName from the path, so csv(fileName='Orders') gives
        /// "Orders", while the plain route leaves it null.
        /// </summary>
        [HttpGet("/export/Mark10Sqlexpress04/inmsts/csv")]
        [HttpGet("/export/Mark10Sqlexpress04/inmsts/csv(fileName='{fileName}')")]
        public FileStreamResult ExportInMstsToCSV(string fileName = null)
        {
            return ToCSV(ApplyQuery(context.InMsts, Request.Query), fileName);
        }

        [HttpGet("/export/Mark10Sqlexpress04/inmsts/excel")]
        [HttpGet("/export/Mark10Sqlexpress04/inmsts/excel(fileName='{fileName}')")]
        public FileStreamResult ExportInMstsToExcel(string fileName = null)
        {
            return ToExcel(ApplyQuery(context.InMsts, Request.Query), fileName);
        }
    }
}
