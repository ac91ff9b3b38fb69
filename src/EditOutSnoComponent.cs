/*
 * Backs an edit dialog for one OutSno record looked up by the OUT_SNO1 parameter. Security is set
 * up first. An authenticated user then gets Load, which fills outsno. Form0Submit later sends that
 * same object back under the same key and closes the dialog with it. Button2Click closes with null
 * instead, so the opener can tell a cancel from a save.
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
    public class EditOutSnoComponent : ComponentBase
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
                // Passing true forces a full browser load of the login route; Load is skipped
                // here, so outsno stays null.
                UriHelper.NavigateTo("Login", true);
            }
            else
            {
                await Load();
            }
        }

        [Parameter]
        public string OUT_SNO1 { get; set; }

        protected OutSno outsno;

        protected async Task Load()
        {
            outsno = await Mark10Sqlexpress04.GetOutSnoByOutSno1(OUT_SNO1);
        }

        protected async Task Form0Submit(OutSno args)
        {
            try
            {
                await Mark10Sqlexpress04.UpdateOutSno(OUT_SNO1, outsno);
                // Close is reached only when the update returned without throwing, so a failed
                // save keeps the dialog and its edits open.
                DialogService.Close(outsno);
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = "Error", Detail = "Unable to update OutSno" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
