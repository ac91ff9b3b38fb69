/*
 * Drives a dialog that adds one LocDtl row. The security service is initialized from the
 * authentication state before it is asked whether the user is signed in. An unauthenticated user
 * is sent to Login; otherwise Load builds the record that Form0Submit saves through
 * Mark10Sqlexpress04Service and then hands back to the dialog's opener.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class AddLocDtlComponent : ComponentBase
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
        protected Microsoft.AspNetCore.Components.Authorization.AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        /// <summary>
        /// Null until Load runs; the submit handler saves and returns this same instance.
        /// </summary>
        protected LocDtl locdtl;

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                // The true argument forces a full page load, and Load is not called, so locdtl
                // stays null.
                UriHelper.NavigateTo("Login", true);
            }
            else
                await Load();
        }

        /// <summary>
        /// Builds a new record each time it runs, dropping any earlier input; properties not set
        /// below keep the model's defaults.
        /// </summary>
        protected async Task Load()
        {
            // BATCH_NO, STK_CAT, STK_SPECIAL_IND, STK_SPECIAL_NO and GTIN_UNIT are key columns
            // (NOT NULL) that the model leaves optional, so they start as empty strings, not null.
            locdtl = new LocDtl() { BATCH_NO = "", STK_CAT = "", STK_SPECIAL_IND = "", STK_SPECIAL_NO = "", GTIN_UNIT = "" };
        }

        protected async Task Form0Submit(LocDtl args)
        {
            try
            {
                var result = await Mark10Sqlexpress04.CreateLocDtl(locdtl);
                // This is reached only when the create call did not throw, so the opener receives
                // the saved record.
                DialogService.Close(locdtl);
            }
            catch (Exception)
            {
                // Any exception from the create lands here, and the dialog stays open with the
                // values already entered.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to create LocDtl" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            // A null result lets the opener tell a cancel from a save.
            DialogService.Close(null);
        }
    }
}
