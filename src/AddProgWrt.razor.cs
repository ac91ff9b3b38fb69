/*
 * Marks the /add-prog-wrt page as needing an authenticated user and places it in MainLayout; it
 * extends AddProgWrtComponent and injects a localizer keyed to this page.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using System.Linq.Expressions;
namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(BraleNex.Shared.MainLayout))]
    [Route("/add-prog-wrt")]
    public partial class AddProgWrt:AddProgWrtComponent
    {
        [Inject]
        protected  IStringLocalizer<AddProgWrt> L { get; set; }

    }
}
