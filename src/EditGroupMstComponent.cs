/*
 * Loads one group-master record by group ID for editing and saves it back. Initialization first
 * awaits the security service with the current authentication state. Anonymous users are sent to
 * the login page with a full reload, and nothing is loaded for them. Submitting updates groupmst
 * through the data service and closes the dialog with it. A failed update shows an error and keeps
 * the dialog open, and cancel closes the dialog with null.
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
    public class EditGroupMstComponent : ComponentBase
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
        public object GROUP_ID { get; set; }

        /// <summary>
        /// Shared with the derived EditGroupMst page, which binds its form to this instance and
        /// edits it in place.
        /// </summary>
        protected GroupMst groupmst;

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
            groupmst = await Mark10Sqlexpress04.GetGroupMstByGroupId($"{GROUP_ID}");
        }

        protected async Task Form0Submit(GroupMst args)
        {
            try
            {
                // Saves the field that the form edits rather than args.
                var result = await Mark10Sqlexpress04.UpdateGroupMst($"{GROUP_ID}", groupmst);
                DialogService.Close(groupmst);
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update GroupMst" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
