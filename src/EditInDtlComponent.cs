/*
 * Edits one inbound detail line keyed by warehouse number, inbound number and line number.
 * Initialization awaits the security service and redirects anonymous users to the login page;
 * otherwise it loads the line into indtl. Submitting writes indtl back under the same three keys
 * and closes the dialog with the saved line. A failed update keeps the dialog open with an error
 * notification, and cancel closes with null.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class EditInDtlComponent : ComponentBase
    {
        [Inject]
        protected NavigationManager UriHelper { get; set; }

        [Inject]
        protected DialogService DialogService { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected SecurityService Security { get; set; }

        [Inject]
        protected AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        /// <summary>
        /// Blazor assigns the parameters declared below before this method runs, so Load already
        /// sees WHSE_NO, IN_NO and IN_LINE.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                UriHelper.NavigateTo("Login", true);
            }
            else
            {
                await Load();
            }
        }

        [Parameter]
        public string WHSE_NO { get; set; }

        [Parameter]
        public string IN_NO { get; set; }

        [Parameter]
        public string IN_LINE { get; set; }

        protected InDtl indtl;

        protected async Task Load()
        {
            indtl = await Mark10Sqlexpress04.GetInDtlByWhseNoAndInNoAndInLine(WHSE_NO, IN_NO, IN_LINE);
        }

        protected async Task Form0Submit(InDtl args)
        {
            try
            {
                // Awaited so that an error from the update skips Close and lands in the catch
                // block.
                await Mark10Sqlexpress04.UpdateInDtl(WHSE_NO, IN_NO, IN_LINE, indtl);
                DialogService.Close(indtl);
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = "Error", Detail = "Unable to update InDtl" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
