/*
 * Lists ProgMst rows in a grid and lets a signed-in user add, edit and delete them through
 * dialogs. OnInitializedAsync checks the user first and sends anyone not signed in to the Login
 * page with a full reload, so Load runs only for signed-in users. Each add or edit, and each
 * delete that gets a non-null result, ends the same way: Load refills progMstsList, then
 * grid0.Reload redraws the grid. That order lets the grid read the fresh rows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class ProgMstsComponent : ComponentBase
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

        protected RadzenGrid<ProgMst> grid0;

        /// <summary>
        /// Created by the first Load and only refilled after that.
        /// </summary>
        protected List<ProgMst> progMstsList;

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
            // Refilled in place: a new list would make the grid drop its filter, sort and page.
            progMstsList ??= new List<ProgMst>();
            progMstsList.Clear();
            progMstsList.AddRange(await Mark10Sqlexpress04.GetProgMsts());
        }

        protected async Task Button0Click(MouseEventArgs args)
        {
            // The dialog's result is not read, so the list reloads whether the user saved or
            // cancelled.
            var dialogResult = await DialogService.OpenAsync<AddProgMst>("Add Prog Mst", null);
            await Load();
            await grid0.Reload();
        }

        protected async Task Grid0RowSelect(ProgMst args)
        {
            // The clicked row's PROG_ID goes to the edit dialog as its PROG_ID parameter.
            var dialogResult = await DialogService.OpenAsync<EditProgMst>("Edit Prog Mst", new Dictionary<string, object>() { { "PROG_ID", args.PROG_ID } });
            await Load();
            await grid0.Reload();
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, ProgMst data)
        {
            try
            {
                // Confirm yields a nullable bool, so comparing with true treats a dialog closed
                // without an answer like Cancel.
                if (await DialogService.Confirm("Are you sure you want to delete this record?") == true)
                {
                    // The key is passed as a string, and a null result leaves the list and grid as
                    // they were.
                    var result = await Mark10Sqlexpress04.DeleteProgMst($"{data.PROG_ID}");
                    if (result != null)
                    {
                        await Load();
                        await grid0.Reload();
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception from the confirm, the delete or the reload ends here, and the user
                // sees one generic error notice.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to delete ProgMst" });
            }
        }
    }
}
