/*
 * Holds the logic for editing one PicSno record located by WHSE_NO, PIC_NO and IN_SNO.
 * Initialization runs the security setup, then loads the record into picsno unless the user must
 * first log in. On submit the component saves picsno with the same three parameters and closes the
 * dialog, passing the record back. The cancel handler passes null, so the opener receives no
 * record.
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
    public class EditPicSnoComponent : ComponentBase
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
        public string IN_SNO { get; set; }

        protected PicSno picsno;

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                UriHelper.NavigateTo("Login", true);
            }
            else
                await Load();
        }

        protected async Task Load()
        {
            // Loading happens once, during initialization; a later change to these parameters does
            // not reload picsno.
            picsno = await Mark10Sqlexpress04.GetPicSnoByWhseNoAndPicNoAndInSno(WHSE_NO, PIC_NO, IN_SNO);
        }

        protected async Task Form0Submit(PicSno args)
        {
            try
            {
                var result = await Mark10Sqlexpress04.UpdatePicSno(WHSE_NO, PIC_NO, IN_SNO, picsno);
                // The dialog is closed only after a successful update, and the result handed back
                // is the edited picsno object itself.
                DialogService.Close(picsno);
            }
            catch (System.Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update PicSno" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
