/*
 * Lists OUT_DTL rows in a grid where they can be exported, added, edited and deleted. Start-up
 * checks authentication and loads the rows only for a signed-in user; anyone else is sent to the
 * login page with a full page load. Adding and editing happen in dialogs, and each handler reloads
 * the grid only after its dialog has closed. A row is keyed by WHSE_NO, OUT_NO and OUT_LINE, which
 * both the edit dialog and the delete receive.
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
    public class OutDtlsComponent : ComponentBase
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

        protected RadzenGrid<OutDtl> grid0;

        protected IEnumerable<OutDtl> getOutDtlsResult;

        protected async Task Load()
        {
            getOutDtlsResult = await Mark10Sqlexpress04.GetOutDtls();
        }

        protected async Task Splitbutton0Click(RadzenSplitButtonItem args)
        {
            // A null item means the main part of the button was clicked and leads to the Excel
            // export; "csv" exports only CSV.
            if (args?.Value == "csv")
            {
                await Mark10Sqlexpress04.ExportOutDtlsToCSV(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}" }, "Out Dtls");
            }

            if (args == null || args.Value == "xlsx")
            {
                await Mark10Sqlexpress04.ExportOutDtlsToExcel(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}" }, "Out Dtls");
            }
        }

        protected async Task Button0Click(MouseEventArgs args)
        {
            // OpenAsync finishes when the dialog closes, so the reload shows any added row.
            await DialogService.OpenAsync<AddOutDtl>("Add OutDtl", null);
            await grid0.Reload();
        }

        protected async Task Grid0RowSelect(OutDtl args)
        {
            await DialogService.OpenAsync<EditOutDtl>("Edit OutDtl", new Dictionary<string, object> { { "WHSE_NO", args.WHSE_NO }, { "OUT_NO", args.OUT_NO }, { "OUT_LINE", args.OUT_LINE } });
            await grid0.Reload();
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, OutDtl data)
        {
            try
            {
                // A dismissed confirm gives null, which is not true, so nothing is deleted.
                if (await DialogService.Confirm("Are you sure you want to delete this record?") == true)
                {
                    await Mark10Sqlexpress04.DeleteOutDtl(data.WHSE_NO, data.OUT_NO, data.OUT_LINE);
                    await grid0.Reload();
                }
            }
            catch (Exception)
            {
                // Reached when the confirm, the delete or the reload throws; the grid stays as it
                // was.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = "Error", Detail = "Unable to delete OutDtl" });
            }
        }
    }
}
