/*
 * Shows the IN_DTL history rows in a read-only grid and exports them. Authentication is checked
 * first, and the rows load only for a signed-in user; anyone else is sent to the login page. Each
 * export takes the grid's current filter and sort order, so the file holds the rows the grid
 * shows.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class InDtlHisComponent : ComponentBase
    {
        [Inject]
        protected NavigationManager UriHelper { get; set; }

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
                // The second argument forces a full page load instead of navigating inside the
                // app.
                UriHelper.NavigateTo("Login", true);
            }
            else
            {
                await Load();
            }
        }

        protected RadzenGrid<InDtlHi> grid0;

        protected IEnumerable<InDtlHi> getInDtlHisResult;

        protected async Task Load()
        {
            getInDtlHisResult = await Mark10Sqlexpress04.GetInDtlHis();
        }

        protected async Task Splitbutton0Click(RadzenSplitButtonItem args)
        {
            // A null item means the main part of the button was clicked, which falls through to
            // the Excel export below; "csv" exports only CSV, and any other value exports nothing.
            if (args?.Value == "csv")
            {
                await Mark10Sqlexpress04.ExportInDtlHisToCSV(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}" }, "In Dtl His");
            }

            if (args == null || args.Value == "xlsx")
            {
                await Mark10Sqlexpress04.ExportInDtlHisToExcel(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}" }, "In Dtl His");
            }
        }
    }
}
