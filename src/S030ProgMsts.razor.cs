/*
 * Code-behind for a Razor page that extends ProgMstsComponent and adds localized strings keyed by
 * MainLayout's resources.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;
using System.Linq.Dynamic.Core;

namespace BraleNex.Pages
{
    public partial class S030ProgMsts : ProgMstsComponent
    {
        /// <summary>
        /// Blazor sets this after construction, so it is still null inside the constructor.
        /// </summary>
        [Inject]
        private IStringLocalizer<MainLayout> L { get; set; }
        
    }
}
