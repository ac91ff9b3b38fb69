using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Radzen;
using Radzen.Blazor;
using BraleNex_DataLayer.Data;
using BraleNex_DataLayer.Models;
using BraleNex.Shared;
using BraleNex.Generic;
using BraleNex_DataLayer.Models.Message;
using BraleNex.Shared.Services;
using BraleNex_DataLayer.Services;
using System.Web;
using System.Security.Claims;

namespace BraleNex.Pages
{
    [Authorize(Roles = "C020")]
    [Layout(typeof(MainLayout))]
    public partial class C020Page : ComponentBase
    {
    }
}
