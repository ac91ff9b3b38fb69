/*
 * Backs a dialog that edits one PckDtl row, chosen by three string parameters that
 * Mark10Sqlexpress04Service uses both to load it and to save it. OnInitializedAsync fills the
 * pckdtl field, Form0Submit writes that same field back, and Button2Click cancels. The dialog
 * closes with the saved object on success and with null on cancel, so the caller can tell the two
 * apart.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class EditPckDtlComponent : ComponentBase
    {
        [Inject]
        protected IJSRuntime JSRuntime { get; set; }

        [Inject]
        protected NavigationManager UriHelper { get; set; }

        [Inject]
        protected DialogService DialogService { get; set; }

        [Inject]
        protected TooltipService TooltipService { get; set; }

        [Inject]
        protected ContextMenuService ContextMenuService { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04Service { get; set; }

        [Inject]
        protected IStringLocalizer<EditPckDtl> L { get; set; }

        /// <summary>
        /// WHSE_NO, PCK_NO and PCK_LINE together pick the row; they go to the service unchanged, as
        /// strings.
        /// </summary>
        [Parameter]
        public string WHSE_NO { get; set; }

        [Parameter]
        public string PCK_NO { get; set; }

        [Parameter]
        public string PCK_LINE { get; set; }
        protected override async Task OnInitializedAsync()
        {
            // The lookup matches all three route values, so only one line is loaded. If nothing
            // matches, pckdtl stays null and the form is hidden.
            pckdtl = await Mark10Sqlexpress04Service.GetPckDtlByWhseNoAndPckNoAndPckLine(WHSE_NO, PCK_NO, PCK_LINE);
        }
        /// <summary>
        /// Set to true only when a submit fails; nothing in this class sets it back to false.
        /// </summary>
        protected bool errorVisible;
        /// <summary>
        /// Stays null until the load in OnInitializedAsync completes.
        /// </summary>
        protected Models.Mark10Sqlexpress04.PckDtl pckdtl;

        protected async Task Form0Submit(Models.Mark10Sqlexpress04.PckDtl args)
        {
            try
            {
                // The update is keyed by the three parameters, not by key values read from pckdtl,
                // and its result is not used.
                var result = await Mark10Sqlexpress04Service.UpdatePckDtl(WHSE_NO, PCK_NO, PCK_LINE, pckdtl);
                // Reached only if UpdatePckDtl did not throw.
                DialogService.Close(pckdtl);
            }
            catch (System.Exception ex)
            {
                // Any failure keeps the dialog open, raises errorVisible and shows a notification;
                // the exception itself is not logged.
                errorVisible = true;
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update PckDtl" });
            }
        }

        protected async System.Threading.Tasks.Task Button2Click(MouseEventArgs args)
        {
            // A null result marks a cancel, as opposed to the PckDtl object returned on a save.
            DialogService.Close(null);
        }
    }
}
