/*
 * Lists location masters, shows the pallet rows on the selected location, and lets the user
 * disable or re-enable that location. The selected row is the same object the grid shows, so the
 * status buttons change the grid's row in place before saving it. A failed save reloads the
 * locations and clears the selection, so the buttons do nothing until another row is picked.
 * Pallet rows are read straight from the context and read again after each pallet delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class LocMstsComponent : ComponentBase
    {
        [Inject]
        protected NavigationManager UriHelper { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected SecurityService Security { get; set; }

        [Inject]
        protected Microsoft.AspNetCore.Components.Authorization.AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        [Inject]
        private BraleNex.Data.Mark10Sqlexpress04Context AppDb { get; set; }

        protected RadzenGrid<LocMst> grid0;

        protected List<LocMst> locMstsList;

        protected List<PltDtl> pltDtlsList;

        /// <summary>
        /// The row last clicked in the location grid; it is null before the first click and after a
        /// failed save.
        /// </summary>
        LocMst selectedLocMst;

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
            locMstsList = (await Mark10Sqlexpress04.GetLocMsts()).ToList();
        }

        /// <summary>
        /// The pallet tab shows the PLT_DTL rows of the pallet (SU_ID) on the selected location.
        /// </summary>
        protected async Task Grid0RowSelect(LocMst args)
        {
            selectedLocMst = args;
            LoadPallets();
        }

        void LoadPallets()
        {
            // Needs a selected location; rows are read without tracking and sorted by SKU_NO, then
            // GR_DATE, then IN_SNO.
            pltDtlsList = AppDb.PltDtls.AsNoTracking().Where(p => p.SU_ID == selectedLocMst.SU_ID)
                .OrderBy(p => p.SKU_NO).ThenBy(p => p.GR_DATE).ThenBy(p => p.IN_SNO).ToList();
        }

        /// <summary>
        /// Disabling sets LOC_STS to 'D' and keeps the status it had in LOC_OSTS.
        /// </summary>
        protected async Task BtnDisableClick(MouseEventArgs args)
        {
            // Skipping a location that is already disabled keeps LOC_OSTS from being overwritten
            // with 'D', which would lose the status to restore.
            if (selectedLocMst == null || selectedLocMst.LOC_STS == "D")
            {
                return;
            }
            // Example: a location with LOC_STS 'X' ends up with LOC_STS 'D' and LOC_OSTS 'X', and
            // enabling it later sets LOC_STS back to 'X'.
            selectedLocMst.LOC_OSTS = selectedLocMst.LOC_STS;
            selectedLocMst.LOC_STS = "D";
            await SaveSelected();
        }

        /// <summary>
        /// Enabling a disabled location gives it back the status kept in LOC_OSTS.
        /// </summary>
        protected async Task BtnEnableClick(MouseEventArgs args)
        {
            if (selectedLocMst == null || selectedLocMst.LOC_STS != "D")
            {
                return;
            }
            // LOC_OSTS itself is left unchanged.
            selectedLocMst.LOC_STS = selectedLocMst.LOC_OSTS;
            await SaveSelected();
        }

        async Task SaveSelected()
        {
            try
            {
                // The location is found by WHSE_NO, LOC_NO and ZONE_NO and saved with all its
                // current values.
                await Mark10Sqlexpress04.UpdateLocMst(selectedLocMst.WHSE_NO, selectedLocMst.LOC_NO, selectedLocMst.ZONE_NO, selectedLocMst);
            }
            catch (Exception)
            {
                // The grid's row holds the values that were not saved: show the stored ones again.
                selectedLocMst = null;
                await Load();
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update LocMst" });
            }
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, PltDtl data)
        {
            try
            {
                await Mark10Sqlexpress04.DeletePltDtl(data.SU_ID, data.IN_SNO, data.WHSE_NO, data.IN_NO, data.IN_LINE, data.STK_CAT, data.STK_SPECIAL_IND, data.STK_SPECIAL_NO);
                // Reads the list again from the database instead of trimming it, so the grid shows
                // what is stored.
                LoadPallets();
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to delete PltDtl" });
            }
        }
    }
}
