/*
 * Makes EditCmdMst an authorized page rendered inside MainLayout, inheriting its behaviour from
 * EditCmdMstComponent and injecting an IStringLocalizer<EditCmdMst> into property L.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Radzen;
using BraleNex;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    [Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    public partial class EditCmdMst: EditCmdMstComponent
    {
        [Inject]
        private Microsoft.Extensions.Localization.IStringLocalizer<EditCmdMst> L { get; set; }
    }
}
