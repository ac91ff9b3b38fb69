/*
 * Builds stock counts from location stock rows. The user picks a selection mode and can type a
 * SKU, queries the candidate LOC_DTL rows, and can turn the whole listed set into one count.
 * Selecting a row shows that pallet's PLT_DTL rows in a second list. Both lists live only in this
 * component: a query replaces them, and a delete removes the row from its list only after the
 * database call succeeds. Nothing is loaded at start-up, so rows appear only after a query.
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
    public class LocDtlsComponent : ComponentBase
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

        protected RadzenGrid<LocDtl> grid0;

        /// <summary>
        /// The selection mode of the radio list: 1 SKU_NO, 2 fast move, 3 slow move, 4 not full.
        /// </summary>
        protected int value = 1;

        /// <summary>
        /// Passed to the candidate query together with the mode on every query.
        /// </summary>
        protected string skuNo;

        protected List<LocDtl> locDtlsList = new List<LocDtl>();

        protected List<PltDtl> pltDtlsList = new List<PltDtl>();

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                UriHelper.NavigateTo("Login", true);
            }
        }

        protected void OnChange(int args, string name)
        {
        }

        protected async Task ButtonQueryClick(MouseEventArgs args)
        {
            locDtlsList = await Mark10Sqlexpress04.GetCountCandidates(value, skuNo);
            // Clears the pallet list so it does not go on showing a pallet from the previous
            // result.
            pltDtlsList = new List<PltDtl>();
        }

        /// <summary>
        /// Makes the listed rows one count (PIC_MST with a PIC_DTL line per row), which C030 lists.
        /// </summary>
        protected async Task ButtonExecuteClick(MouseEventArgs args)
        {
            // With nothing listed, no count is created and no message is shown.
            if (locDtlsList.Count == 0)
            {
                return;
            }
            try
            {
                // The mode is passed as text, so value 2 becomes "2", together with the signed-in
                // user's name.
                var picMst = await Mark10Sqlexpress04.CreateCount(locDtlsList, $"{value}", Security.Principal.Identity.Name);
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Success, Summary = $"Count created", Detail = $"PIC_NO = {picMst.PIC_NO}" });
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to create PicMst" });
            }
        }

        /// <summary>
        /// The pallet tab shows the PLT_DTL rows of the selected row's SU_ID.
        /// </summary>
        protected async Task Grid0RowSelect(LocDtl args)
        {
            // Read straight from the context without tracking, and the query runs synchronously;
            // rows are ordered by SKU_NO, then GR_DATE, then IN_SNO.
            pltDtlsList = AppDb.PltDtls.AsNoTracking().Where(p => p.SU_ID == args.SU_ID)
                .OrderBy(p => p.SKU_NO).ThenBy(p => p.GR_DATE).ThenBy(p => p.IN_SNO).ToList();
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, LocDtl data)
        {
            try
            {
                // The row is deleted at once, without a confirm dialog, by its full ten-part key.
                await Mark10Sqlexpress04.DeleteLocDtl(data.WHSE_NO, data.SU_ID, data.PLANT, data.STGE_LOC, data.SKU_NO, data.BATCH_NO, data.STK_CAT, data.STK_SPECIAL_IND, data.STK_SPECIAL_NO, data.GTIN_UNIT);
                // Builds a new list without the deleted row, so the grid gets a new instance to
                // bind; if the delete fails, the list stays unchanged.
                locDtlsList = locDtlsList.Where(i => i != data).ToList();
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to delete LocDtl" });
            }
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, PltDtl data)
        {
            try
            {
                // Deletes the pallet row by its eight-part key and, as above, rebuilds the list
                // without it only after the delete succeeds.
                await Mark10Sqlexpress04.DeletePltDtl(data.SU_ID, data.IN_SNO, data.WHSE_NO, data.IN_NO, data.IN_LINE, data.STK_CAT, data.STK_SPECIAL_IND, data.STK_SPECIAL_NO);
                pltDtlsList = pltDtlsList.Where(i => i != data).ToList();
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to delete PltDtl" });
            }
        }
    }
}
