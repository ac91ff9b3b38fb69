/*
 * Gives the page localized strings through an injected localizer.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace BraleNex.Pages
{
    public partial class EditSkuMst
    {
        /// <summary>
        /// Blazor assigns this when it creates the component.
        /// </summary>
        [Inject]
        private IStringLocalizer<EditSkuMst> L { get; set; }
    }
}
