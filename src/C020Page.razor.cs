using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Radzen;
using Radzen.Blazor;
using BraleNex.Shared;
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
