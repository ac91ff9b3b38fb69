/*
 * Merges child pallets into a parent pallet. The user types a parent SU_ID and then child SU_IDs
 * one at a time. Each child is added to an in-memory list shown in a grid, and a row's delete
 * button removes it from the list. Execute gathers the PLT_DTL rows of all listed children and
 * moves them to the parent in one call. The child list is not cleared after a run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using Radzen.Blazor;
using BraleNex.Helpers;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class P090Component : ComponentBase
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

        protected RadzenGrid<SimpleOneColumn> grid0;

        protected string ParentPalletID { get; set; }

        /// <summary>
        /// Child pallet IDs as typed; an ID typed twice is listed twice.
        /// </summary>
        protected IList<SimpleOneColumn> simpleOneColumnList = new List<SimpleOneColumn>();

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                UriHelper.NavigateTo("Login", true);
            }
        }

        protected async Task OnTxtParentChange(string value, string name)
        {
            ParentPalletID = value;
        }

        protected async Task OnTxtChildChange(string value, string name)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            // The list is changed in place, so the grid must be reloaded to show the new entry.
            simpleOneColumnList.Add(new SimpleOneColumn { OneColumn = value });
            await grid0.Reload();
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, SimpleOneColumn data)
        {
            // Removes the clicked entry from the list and then redraws the grid.
            simpleOneColumnList.Remove(data);
            await grid0.Reload();
        }

        /// <summary>
        /// Merges: every PLT_DTL row of the listed child pallets moves to the parent pallet, all
        /// in one transaction.
        /// </summary>
        protected async Task OnExecuteClick(string name)
        {
            if (string.IsNullOrEmpty(ParentPalletID))
            {
                return;
            }
            try
            {
                var rows = new List<PltDtl>();
                foreach (var child in simpleOneColumnList)
                {
                    // All children are read before anything moves, so a failed read leaves every
                    // pallet as it was.
                    rows.AddRange(await Mark10Sqlexpress04.GetPltDtls(new Query { Filter = "i => i.SU_ID == @0", FilterParameters = new object[] { child.OneColumn } }));
                }
                await Mark10Sqlexpress04.MovePltDtls(rows, ParentPalletID);
                // Example: children with 3 and 2 rows give "5 rows moved to" the parent; an empty
                // child list still calls the move and reports 0 rows.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Success, Summary = $"Execute", Detail = $"{rows.Count} rows moved to {ParentPalletID}" });
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to merge PltDtl" });
            }
        }
    }
}
