/*
 * Edits one inbound serial-number record located by five keys: warehouse, inbound number, line,
 * SU_ID and IN_SNO1. Initialization awaits the security service, sends anonymous users to the
 * login page, and otherwise loads the record into insno. Submitting writes insno back under the
 * same keys and closes the dialog with it. Any exception from the update is turned into an error
 * notification instead, and cancel closes with null.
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
    public class EditInSnoComponent : ComponentBase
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

        [Parameter]
        public string SU_ID { get; set; }

        [Parameter]
        public string IN_SNO1 { get; set; }

        protected InSno insno;

        protected async Task Load()
        {
            // All five string keys together identify the record, and the same five are passed
            // again, in the same order, to the update.
            insno = await Mark10Sqlexpress04.GetInSnoByWhseNoAndInNoAndInLineAndSuIdAndInSno1(WHSE_NO, IN_NO, IN_LINE, SU_ID, IN_SNO1);
        }

        protected async Task Form0Submit(InSno args)
        {
            try
            {
                await Mark10Sqlexpress04.UpdateInSno(WHSE_NO, IN_NO, IN_LINE, SU_ID, IN_SNO1, insno);
                DialogService.Close(insno);
            }
            catch (Exception)
            {
                // The dialog stays open after this message, so the user can correct the form and
                // submit again.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = "Error", Detail = "Unable to update InSno" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
