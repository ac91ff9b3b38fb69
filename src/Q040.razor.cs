/*
 * Serves an authorized-only page at /Q040 inside MainLayout, inheriting its behavior from
 * Q040Component.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Radzen;
using BraleNex.Models;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/Q040")]//Q040
    public partial class Q040 : Q040Component
    {
        /// <summary>
        /// The localizer is typed to MainLayout, so text lookups use that layout's resources.
        /// </summary>
        [Inject]
        private IStringLocalizer<MainLayout> L { get; set; }
    }
}
