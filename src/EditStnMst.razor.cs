/*
 * Code-behind half of the EditStnMst page, which inherits its dialog logic from
 * EditStnMstComponent and only adds a localizer for the page's text.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using Radzen;
using Radzen.Blazor;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Localization;

namespace BraleNex.Pages
{
    public partial class EditStnMst : EditStnMstComponent
    {
        /// <summary>
        /// Injected by the framework after construction, so it is only usable from initialization
        /// onward.
        /// </summary>
        [Inject]
        private IStringLocalizer<EditStnMst> L { get; set; }
    }
}
