/*
 * Backs an edit dialog for one user row. On first render it checks sign-in and sends an anonymous
 * caller to the Login page with a full reload; otherwise it loads the row whose key is USER_ID.
 * Submitting writes the row back through the same service and closes the dialog with the saved
 * row. A thrown error leaves the dialog open and shows an error notification. Cancel closes the
 * dialog with null, so the opener can tell a save from a cancel.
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
    public class EditUserMstComponent : ComponentBase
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
        public object USER_ID { get; set; }

        protected UserMst usermst;

        // The stored password stays on the server: the form shows this mask in its place and
        // saves only a password typed over it.
        protected const string PasswordMask = "********";
        protected string password = PasswordMask;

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

        protected async Task Load()
        {
            usermst = await Mark10Sqlexpress04.GetUserMstByUserId($"{USER_ID}");
        }

        protected async Task Form0Submit(UserMst args)
        {
            try
            {
                // An untouched field still equals the mask, so usermst keeps the password it was
                // loaded with; only a typed value, even one left empty, overwrites it before the
                // update.
                if (password != PasswordMask) usermst.USER_PSWD = password;
                var result = await Mark10Sqlexpress04.UpdateUserMst($"{USER_ID}", usermst);
                DialogService.Close(usermst);
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update UserMst" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
