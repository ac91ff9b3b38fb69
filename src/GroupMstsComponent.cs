/*
 * Manages which users belong to which group. Load fetches the group and user lists. Selecting a
 * group row records it and loads its GroupDtl members, while selecting a user or member row only
 * records the choice. ToAdd links the chosen user to the chosen group and ToRemove deletes the
 * chosen member, and each is followed by a reload of the member list. The selection fields are
 * shared state, and selectedGroup must be set before any member load, since LoadGroupDtls filters
 * on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class GroupMstsComponent : ComponentBase
    {
        [Inject]
        protected NavigationManager UriHelper { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected SecurityService Security { get; set; }

        [Inject]
        protected AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        protected RadzenGrid<GroupMst> grid0;

        protected List<GroupMst> getGroupMstsList;

        protected IEnumerable<UserMst> userMsts;

        protected IEnumerable<GroupDtl> groupDtls;

        GroupMst selectedGroup;

        UserMst selectedUser;

        GroupDtl selectedGroupDtl;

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
            getGroupMstsList = (await Mark10Sqlexpress04.GetGroupMsts()).ToList();
            userMsts = (await Mark10Sqlexpress04.GetUserMsts()).ToList();
        }

        /// <summary>
        /// Shows the members of the chosen group.
        /// </summary>
        protected async Task Grid0RowSelect(GroupMst args)
        {
            selectedGroup = args;
            // Clearing the member choice stops ToRemove from deleting a row picked under the
            // previously selected group.
            selectedGroupDtl = null;
            await LoadGroupDtls();
        }

        protected async Task GridUserRowSelect(UserMst args)
        {
            selectedUser = args;
        }

        protected async Task GridGroupUserRowSelect(GroupDtl args)
        {
            selectedGroupDtl = args;
        }

        /// <summary>
        /// Puts the chosen user into the chosen group.
        /// </summary>
        protected async Task ToAdd()
        {
            if (selectedGroup == null || selectedUser == null)
            {
                return;
            }
            // Local time as text with the four-digit year first and a 24-hour clock; the same
            // string fills both TRN_DATE and CRT_DATE.
            var now = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            var user = Security.Principal.Identity.Name;
            try
            {
                // The new member copies USER_NAME and DEPT_NAME from the user row and starts with
                // ENABLE set to "Y". Its creator and last-change user fields both get the
                // signed-in name.
                await Mark10Sqlexpress04.CreateGroupDtl(new GroupDtl
                {
                    GROUP_ID = selectedGroup.GROUP_ID, USER_ID = selectedUser.USER_ID, USER_NAME = selectedUser.USER_NAME,
                    DEPT_NAME = selectedUser.DEPT_NAME, ENABLE = "Y", TRN_USER = user, TRN_DATE = now, CRT_USER = user, CRT_DATE = now,
                });
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to create GroupDtl" });
            }
            // The reload runs even after a failed create, so the member list is refreshed in both
            // cases.
            await LoadGroupDtls();
        }

        /// <summary>
        /// Takes the chosen member out of the group.
        /// </summary>
        protected async Task ToRemove()
        {
            if (selectedGroupDtl == null)
            {
                return;
            }
            try
            {
                await Mark10Sqlexpress04.DeleteGroupDtl(selectedGroupDtl.GROUP_ID, selectedGroupDtl.USER_ID);
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to delete GroupDtl" });
            }
            // Cleared so that a second click does nothing until another member is chosen.
            selectedGroupDtl = null;
            await LoadGroupDtls();
        }

        async Task LoadGroupDtls()
        {
            // The filter is a Radzen Query string whose @0 is bound to the selected group's
            // GROUP_ID, so selectedGroup must not be null here.
            groupDtls = (await Mark10Sqlexpress04.GetGroupDtls(new Query { Filter = "i => i.GROUP_ID == @0", FilterParameters = new object[] { selectedGroup.GROUP_ID } })).ToList();
        }
    }
}
