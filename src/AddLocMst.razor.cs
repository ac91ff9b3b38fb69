using Microsoft.AspNetCore.Components.Server;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex;
using BraleNex.Shared;


namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(MainLayout))]
    public partial class AddLocMst : AddLocMstComponent
    {
    }
}
