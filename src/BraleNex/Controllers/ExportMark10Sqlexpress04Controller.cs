/*
 * Takes the database context and configuration by constructor injection and keeps them in fields.
 * Other members of this partial export controller can then use them without resolving services
 * themselves.
 */
using System.Web;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

using Radzen;
using BraleNex.Data;

namespace BraleNex.Controllers
{
    public partial class ExportMark10Sqlexpress04Controller : ExportController
    {
        private Mark10Sqlexpress04Context context;
        private readonly IConfiguration configuration;
        public ExportMark10Sqlexpress04Controller(Mark10Sqlexpress04Context context, IConfiguration configuration)
        {
            this.configuration = configuration;
            this.context = context;
        }
    }
}
