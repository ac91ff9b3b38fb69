/*
 * Lists SKU masters for signed-in users, with add and edit dialogs, a confirmed delete and CSV or
 * Excel export of the filtered grid. After the sign-in check, Load fills getSkuMstsResult once.
 * The add and edit handlers call grid0.Reload and then ask for a new render; a delete reloads the
 * grid only. The export builds its query from the grid's current filter and sort.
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
    public class SkuMstsComponent : ComponentBase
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

        protected RadzenGrid<SkuMst> grid0;

        /// <summary>
        /// Assigned only by Load.
        /// </summary>
        protected IEnumerable<SkuMst> getSkuMstsResult;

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
            getSkuMstsResult = await Mark10Sqlexpress04.GetSkuMsts();
        }

        protected async Task Button0Click(MouseEventArgs args)
        {
            // The dialog's result is ignored, so the grid reloads whether the user saved or
            // cancelled.
            var dialogResult = await DialogService.OpenAsync<AddSkuMst>("Add Sku Mst", null);
            await grid0.Reload();
            // InvokeAsync runs StateHasChanged on the renderer's context after the awaited dialog
            // and reload, so the page redraws.
            await InvokeAsync(() => { StateHasChanged(); });
        }

        protected async Task Splitbutton0Click(RadzenSplitButtonItem args)
        {
            // Both checks run: csv gives only CSV, while a null item or xlsx gives Excel.
            if (args?.Value == "csv")
            {
                await Mark10Sqlexpress04.ExportSkuMstsToCSV(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}", Expand = "" }, "Sku Msts");
            }

            if (args == null || args.Value == "xlsx")
            {
                // Same query as the CSV branch: the grid's filter and sort as text, with Expand
                // empty.
                await Mark10Sqlexpress04.ExportSkuMstsToExcel(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}", Expand = "" }, "Sku Msts");
            }
        }

        protected async Task Grid0RowSelect(SkuMst args)
        {
            // The clicked row's SKU_NO is the key the edit dialog receives.
            var dialogResult = await DialogService.OpenAsync<EditSkuMst>("Edit Sku Mst", new Dictionary<string, object> { { "SKU_NO", args.SKU_NO } });
            await grid0.Reload();
            await InvokeAsync(() => { StateHasChanged(); });
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, SkuMst data)
        {
            try
            {
                // A null answer from Confirm, when the dialog is closed without a choice, counts
                // as no.
                if (await DialogService.Confirm("Are you sure you want to delete this record?") == true)
                {
                    // SKU_NO is passed as it is, and only a non-null result reloads the grid.
                    if (await Mark10Sqlexpress04.DeleteSkuMst(data.SKU_NO) != null)
                    {
                        await grid0.Reload();
                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception in the confirm, the delete or the reload lands here as one error
                // notice.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to delete SkuMst" });
            }
        }
    }
}
