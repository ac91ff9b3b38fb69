/*
 * Edits one location master record keyed by warehouse, location and zone numbers. Initialization
 * awaits the security service, redirects anonymous users to the login page, and otherwise loads
 * locmst. Submitting writes locmst back under the same three keys and closes the dialog with it.
 * An exception from the update produces an error notification and leaves the dialog open, and
 * cancel closes with null.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class EditLocMstComponent : ComponentBase
    {
        [Inject]
        protected NavigationManager UriHelper { get; set; }

        [Inject]
        protected DialogService DialogService { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected SecurityService Security { get; set; }

        /// <summary>
        /// Named in full because the file has no using directive for the Authorization namespace.
        /// </summary>
        [Inject]
        protected Microsoft.AspNetCore.Components.Authorization.AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        [Parameter]
        public string WHSE_NO { get; set; }

        [Parameter]
        public string LOC_NO { get; set; }

        [Parameter]
        public string ZONE_NO { get; set; }

        protected LocMst locmst;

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
            // The argument order is warehouse, location, zone, and the update below uses the same
            // order.
            locmst = await Mark10Sqlexpress04.GetLocMstByWhseNoAndLocNoAndZoneNo(WHSE_NO, LOC_NO, ZONE_NO);
        }

        protected async Task Form0Submit(LocMst args)
        {
            try
            {
                var result = await Mark10Sqlexpress04.UpdateLocMst(WHSE_NO, LOC_NO, ZONE_NO, locmst);
                DialogService.Close(locmst);
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update LocMst" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            // Closing with null returns no record to the opener, and no save is performed.
            DialogService.Close(null);
        }
    }
}
