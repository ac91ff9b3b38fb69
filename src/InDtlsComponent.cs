/*
 * Lists IN_DTL rows in a grid where they can be exported, added, edited and deleted. Start-up
 * checks authentication and loads the rows only for a signed-in user. Adding and editing happen in
 * dialogs, and each handler waits for its dialog to close before it reloads the grid. A row is
 * keyed by WHSE_NO, IN_NO and IN_LINE, the same three values the edit dialog receives and the
 * delete call uses.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class InDtlsComponent : ComponentBase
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
                UriHelper.NavigateTo("Login", true);
            }
            else
            {
                await Load();
            }
        }

        protected RadzenGrid<InDtl> grid0;

        protected IEnumerable<InDtl> getInDtlsResult;

        protected async Task Load()
        {
            getInDtlsResult = await Mark10Sqlexpress04.GetInDtls();
        }

        protected async Task Splitbutton0Click(RadzenSplitButtonItem args)
        {
            if (args?.Value == "csv")
            {
                // Filter and OrderBy come from the grid's current state, and interpolation turns a
                // null into an empty string.
                await Mark10Sqlexpress04.ExportInDtlsToCSV(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}" }, "In Dtls");
            }

            if (args == null || args.Value == "xlsx")
            {
                await Mark10Sqlexpress04.ExportInDtlsToExcel(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}" }, "In Dtls");
            }
        }

        protected async Task Button0Click(MouseEventArgs args)
        {
            // OpenAsync completes only when the dialog closes, so the reload below shows the added
            // row.
            await DialogService.OpenAsync<AddInDtl>("Add InDtl", null);
            await grid0.Reload();
        }

        protected async Task Grid0RowSelect(InDtl args)
        {
            await DialogService.OpenAsync<EditInDtl>("Edit InDtl", new Dictionary<string, object> { { "WHSE_NO", args.WHSE_NO }, { "IN_NO", args.IN_NO }, { "IN_LINE", args.IN_LINE } });
            await grid0.Reload();
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, InDtl data)
        {
            try
            {
                // Confirm yields a nullable bool, and comparing it with true treats a dismissed
                // dialog like "No".
                if (await DialogService.Confirm("Are you sure you want to delete this record?") == true)
                {
                    await Mark10Sqlexpress04.DeleteInDtl(data.WHSE_NO, data.IN_NO, data.IN_LINE);
                    await grid0.Reload();
                }
            }
            catch (Exception)
            {
                // A failure in the confirm, the delete or the reload ends up here and only shows a
                // message; the grid is left as it was.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = "Error", Detail = "Unable to delete InDtl" });
            }
        }
    }
}
