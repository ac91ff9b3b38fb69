/*
 * Edits a group-write record, keyed by group ID and program ID, inside a dialog. Initialization
 * awaits the security service, redirects anonymous users to the login page, and otherwise loads
 * the record into groupwrt. Submitting sends groupwrt back under the same keys and closes the
 * dialog with it. An exception during the update keeps the dialog open and shows an error
 * notification instead. Cancel closes with null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class EditGroupWrtComponent : ComponentBase
    {
        /// <summary>
        /// Any attribute passed to the component that matches no declared parameter is collected
        /// here instead of causing an error.
        /// </summary>
        [Parameter(CaptureUnmatchedValues = true)]
        public IReadOnlyDictionary<string, object> Attributes { get; set; }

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
        public object GROUP_ID { get; set; }

        [Parameter]
        public object PROG_ID { get; set; }

        protected GroupWrt groupwrt;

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
            // Both object keys are interpolated into strings for the lookup and again for the
            // update, so both calls receive the same string form.
            groupwrt = await Mark10Sqlexpress04.GetGroupWrtByGroupIdAndProgId($"{GROUP_ID}", $"{PROG_ID}");
        }

        protected async Task Form0Submit(GroupWrt args)
        {
            try
            {
                var result = await Mark10Sqlexpress04.UpdateGroupWrt($"{GROUP_ID}", $"{PROG_ID}", groupwrt);
                DialogService.Close(groupwrt);
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update GroupWrt" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
