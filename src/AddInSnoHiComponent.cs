/*
 * Runs a dialog that adds one InSnoHi record. OnInitializedAsync first checks the user's sign-in
 * and then either sends them to Login or calls Load to make a blank record. Form0Submit stamps
 * that record's LOG_DATE, saves it through Mark10Sqlexpress04Service and closes the dialog with
 * it; Button2Click closes it with null.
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
    public partial class AddInSnoHiComponent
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
                // Passing true forces a full browser load instead of in-app routing, and Load is
                // skipped, so insnohi stays null.
                UriHelper.NavigateTo("Login", true);
            }
            else
            {
                await Load();
            }
        }

        /// <summary>
        /// Null until Load runs; Form0Submit saves and returns this same instance.
        /// </summary>
        protected InSnoHi insnohi;

        protected async Task Load()
        {
            insnohi = new InSnoHi();
        }

        protected async Task Form0Submit(InSnoHi args)
        {
            try
            {
                // This is local time. In a custom format, "/" and ":" are the current culture's
                // separators, so the stored text depends on the server culture.
                insnohi.LOG_DATE = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                await Mark10Sqlexpress04.CreateInSnoHi(insnohi);
                DialogService.Close(insnohi);
            }
            catch (Exception)
            {
                // Close is never reached, so the dialog stays open with the entered values for
                // another try.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = "Error", Detail = "Unable to create InSnoHi" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            // Null tells the opener nothing was saved, since a successful submit closes with the
            // record itself.
            DialogService.Close(null);
        }
    }
}
