using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Radzen;
using Radzen.Blazor;
using System.Security.Claims;
using BraleNex.Shared;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(MainLayout))]
    public partial class AddPcLog : AddPcLogComponent
    {
    }
}
