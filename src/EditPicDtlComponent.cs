/*
 * Backs a dialog that edits a single PicDtl line identified by WHSE_NO, PIC_NO and PIC_LINE. The
 * order is fixed: security setup first, then either a forced redirect to the login page or Load,
 * which puts the line into picdtl. Saving sends picdtl back under the same three keys and closes
 * the dialog with the saved object. The second button closes it with null.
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
    public class EditPicDtlComponent : ComponentBase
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

        [Parameter]
        public string WHSE_NO { get; set; }

        [Parameter]
        public string PIC_NO { get; set; }

        [Parameter]
        public string PIC_LINE { get; set; }

        protected PicDtl picdtl;

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                // Load is not called on this branch, so picdtl stays null for an anonymous user.
                UriHelper.NavigateTo("Login", true);
            }
            else
                await Load();
        }

        protected async Task Load()
        {
            picdtl = await Mark10Sqlexpress04.GetPicDtlByWhseNoAndPicNoAndPicLine(WHSE_NO, PIC_NO, PIC_LINE);
        }

        protected async Task Form0Submit(PicDtl args)
        {
            try
            {
                // The update is keyed by the three parameters, not by fields of picdtl, and Close
                // follows only when the update did not throw.
                var result = await Mark10Sqlexpress04.UpdatePicDtl(WHSE_NO, PIC_NO, PIC_LINE, picdtl);
                DialogService.Close(picdtl);
            }
            catch (System.Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update PicDtl" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
