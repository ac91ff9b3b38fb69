using System.Web;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

using Radzen;
using BraleNex.Data.Mark10Sqlexpress04;

namespace BraleNex.Controllers
{
    public partial class ExportMark10Sqlexpress04Controller : ExportController
    {
        private Context context;
        private readonly IConfiguration configuration;
        /// <summary>
        /// Both dependencies are supplied by dependency injection per request.
        /// </summary>
        public ExportMark10Sqlexpress04Controller(Context context, IConfiguration configuration)
        {
            this.configuration = configuration;
            this.context = context;
        }
    }
}
