/*
 * Gives this partial component class an injected localizer for its text, and turns warning 1591 on
 * missing XML doc comments back on.
 */
#pragma warning restore 1591

using System.Security.Claims;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Localization;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public partial class InDtlHis
    {
        /// <summary>
        /// Blazor sets this after constructing the component and before initialization, so it
        /// cannot be used in the constructor.
        /// </summary>
        [Inject]
        private IStringLocalizer<InDtlHis> L { get; set; }
    }
}
