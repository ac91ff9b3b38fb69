/*
 * Serves CMD_MST rows through an authorized OData endpoint under odata/Mark10Sqlexpress04/Cmd.
 * Both actions read through the injected Mark10Sqlexpress04Context and return queryables, so
 * EnableQuery can apply the client's query options before the rows are sent. The parameterless
 * action exposes the whole table. The keyed action narrows the table to one CMD_DATE and CMD_SNO
 * pair, lets OnCmdGet adjust that query, and wraps it for single-entity output. An exception
 * thrown inside either action becomes a bare 500.
 */
namespace BraleNex.Controllers
{
    using System;
    using System.Linq;
    using System.Net;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.OData.Query;
    using Microsoft.AspNetCore.OData.Results;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.Extensions.Configuration;

    using Radzen;
    using Radzen.Blazor.Rendering;
    using BraleNex.Data;


    [Authorize]
    [ApiController]
    [Route("odata/Mark10Sqlexpress04/Cmd")]
    public partial class CmdController : ExportController
    {
        private Mark10Sqlexpress04Context context;
        private readonly IConfiguration configuration;
        public CmdController(Mark10Sqlexpress04Context context, IConfiguration configuration)
        {
            this.configuration = configuration;
            this.context = context;
        }

        [HttpGet]
        [EnableQuery(MaxExpansionDepth=10,MaxAnyAllExpressionDepth=10)]
        public IActionResult GetCmd()
        {
            try
            {
                var items = this.context.CmdMsts;
                if (items == null) {
                    return NotFound();
                }
                return Ok(items);
            }
            catch
            {
                return StatusCode((int)HttpStatusCode.InternalServerError);
            }
        }

        partial void OnCmdGet(ref IQueryable<BraleNex.Models.Mark10Sqlexpress04.CmdMst> items); 


        [HttpGet("{CMD_DATE}/{CMD_SNO}")]
        [EnableQuery(MaxExpansionDepth=10,MaxAnyAllExpressionDepth=10)]
        public IActionResult GetCmd(string CMD_DATE, string CMD_SNO)
        {
            try
            {
                var items = this.context.CmdMsts.Where(i => i.CMD_DATE == CMD_DATE && i.CMD_SNO == CMD_SNO);
                // The hook runs before wrapping, so any change it makes to the query is what
                // SingleResult and the OData options then work on.
                this.OnCmdGet(ref items);
                Console.WriteLine("....." + items);
                return Ok(SingleResult.Create(items));
            }
            catch
            {
                return StatusCode((int)HttpStatusCode.InternalServerError);
            }
        }
}

}
