/*
 * Browses and maintains counts on three linked levels: headers (PIC_MST), their lines (PIC_DTL)
 * and each line's serials (PIC_SNO). In query mode, clicking a header lists its lines and clicking
 * a line lists its serials; in edit mode, clicking a row opens that row's edit dialog instead.
 * Load builds the header list, and ReloadChildGrids builds the two lower lists from the selected
 * header and line, so both selections must be set before it is called. All three lists are read
 * straight from the context without tracking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Radzen;
using Radzen.Blazor;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class PicMstsComponent : ComponentBase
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

        /// <summary>
        /// Used for the joined read queries; deletes go through the service.
        /// </summary>
        [Inject]
        protected Mark10Sqlexpress04Context AppDb { get; set; }

        /// <summary>
        /// 1 = Query: a row click lists the next level; 2 = Edit: a row click opens the row's edit dialog.
        /// </summary>
        protected int QueryOrEdit = 1;

        protected RadzenGrid<PicMst> grid0;
        protected IEnumerable<PicMst> getPicMstsResult;
        protected RadzenGrid<PicDtl> grid2;
        protected IList<PicDtl> picDtlsList;
        protected IList<PicSno> picSnosList;
        protected PicMst SelectedPicMst { get; set; }
        protected PicDtl SelectedPicDtl { get; set; }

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

        /// <summary>
        /// The DEV NOTE's header query: distinct headers that have lines, PIC_STS in 0–3, PIC_TYPE not 01, by PIC_NO.
        /// </summary>
        protected async Task Load()
        {
            var statuses = new[] { "0", "1", "2", "3" };
            // The inner join keeps only headers that have lines, and Distinct stops a header with
            // several lines from appearing once per line.
            getPicMstsResult = (from a in AppDb.PicMsts.AsNoTracking()
                                join b in AppDb.PicDtls on a.PIC_NO equals b.PIC_NO
                                where statuses.Contains(a.PIC_STS) && a.PIC_TYPE != "01"
                                select a).Distinct().OrderBy(a => a.PIC_NO).ToList();
        }

        /// <summary>
        /// The DEV NOTE's item query (a header's lines that match LOC_DTL on SU_ID, SKU_NO, BATCH_NO and
        /// COUNT_UNIT = GTIN_UNIT, by PIC_LINE) and its serial query (a line's serials, by PIC_NO, PIC_LINE, IN_SNO).
        /// </summary>
        void ReloadChildGrids()
        {
            // With no header selected, the line list keeps what it held.
            if (SelectedPicMst != null)
            {
                var PIC_NO = SelectedPicMst.PIC_NO;
                // Only lines with matching stock are listed, and Distinct removes repeats when
                // several LOC_DTL rows match one line.
                picDtlsList = (from a in AppDb.PicDtls.AsNoTracking()
                               join b in AppDb.LocDtls on new { a.SU_ID, a.SKU_NO, a.BATCH_NO, UNIT = a.COUNT_UNIT } equals new { b.SU_ID, b.SKU_NO, b.BATCH_NO, UNIT = b.GTIN_UNIT }
                               where a.PIC_NO == PIC_NO
                               select a).Distinct().OrderBy(a => a.PIC_LINE).ToList();
            }

            if (SelectedPicDtl == null)
            {
                // With no line selected, the serial grid is emptied.
                picSnosList = null;
            }
            else
            {
                var PIC_NO = SelectedPicDtl.PIC_NO;
                var PIC_LINE = SelectedPicDtl.PIC_LINE;
                picSnosList = AppDb.PicSnos.AsNoTracking().Where(a => a.PIC_NO == PIC_NO && a.PIC_LINE == PIC_LINE)
                    .OrderBy(a => a.PIC_NO).ThenBy(a => a.PIC_LINE).ThenBy(a => a.IN_SNO).ToList();
            }
        }

        protected async Task Grid0RowSelect(PicMst args)
        {
            // In edit mode, only the header list is read again after the dialog closes.
            if (QueryOrEdit == 2)
            {
                await DialogService.OpenAsync<EditPicMst>("Edit Pic Mst", new Dictionary<string, object>() { { "WHSE_NO", args.WHSE_NO }, { "PIC_NO", args.PIC_NO } });
                await Load();
            }
            else
            {
                SelectedPicMst = args;
                // Clearing the line keeps the serial grid from showing a line of the previous
                // header.
                SelectedPicDtl = null;
                ReloadChildGrids();
            }
        }

        protected async Task Grid2RowSelect(PicDtl args)
        {
            if (QueryOrEdit == 2)
            {
                await DialogService.OpenAsync<EditPicDtl>("Edit Pic Dtl", new Dictionary<string, object>() { { "WHSE_NO", args.WHSE_NO }, { "PIC_NO", args.PIC_NO }, { "PIC_LINE", args.PIC_LINE } });
            }
            else
            {
                SelectedPicDtl = args;
            }
            // Runs in both modes, so after an edit the line list shows the saved changes.
            ReloadChildGrids();
        }

        protected async Task Grid3RowSelect(PicSno args)
        {
            // Serials are the last level, so a click does nothing in query mode; the edit dialog
            // receives WHSE_NO, PIC_NO and IN_SNO.
            if (QueryOrEdit == 2)
            {
                await DialogService.OpenAsync<EditPicSno>("Edit Pic Sno", new Dictionary<string, object>() { { "WHSE_NO", args.WHSE_NO }, { "PIC_NO", args.PIC_NO }, { "IN_SNO", args.IN_SNO } });
                ReloadChildGrids();
            }
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, PicMst data)
        {
            try
            {
                if (await DialogService.Confirm("Are you sure you want to delete this record?") == true)
                {
                    // The line and serial lists are not reloaded here and keep their rows.
                    await Mark10Sqlexpress04.DeletePicMst(data.WHSE_NO, data.PIC_NO);
                    await Load();
                }
            }
            catch (System.Exception)
            {
                // A failure in the confirm, the delete or the reload only shows a message.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to delete PicMst" });
            }
        }

        protected async Task GridDeleteButtonClick(MouseEventArgs args, PicDtl data)
        {
            try
            {
                if (await DialogService.Confirm("Are you sure you want to delete this record?") == true)
                {
                    await Mark10Sqlexpress04.DeletePicDtl(data.WHSE_NO, data.PIC_NO, data.PIC_LINE);
                    // Headers are read again because deleting a header's last line removes that
                    // header from the joined header query.
                    await Load();
                    // The line and serial lists for the current selection are then read again.
                    ReloadChildGrids();
                }
            }
            catch (System.Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to delete PicDtl" });
            }
        }
    }
}
