/*
 * Shows a paged list of AlarmDefs from AppDb and a ProgMst list from db, narrowed by two text
 * inputs and ordered by ProgId. The alarm total is counted once at start-up, and each pager event
 * loads only the rows for that page. Add, edit and delete of ProgMst go through dialogs and the
 * injected service. After an edit, or after a delete that returns a result, the page does a full
 * browser reload, which rebuilds the component and runs OnInitialized again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;

using Radzen;
using Radzen.Blazor;
using BraleNex.DHData;
using BraleNex.DHModels;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Data;
using System.ComponentModel.DataAnnotations;

using EvteLin.DH.Tools;

namespace BraleNex.Pages
{
    [Layout(typeof(Shared.MainLayout))]
    public partial class A0008
    {
        [Inject]
        private DHDBContext db { set; get; }

        [Inject]
        private Mark10Sqlexpress04Context AppDb { get; set; }

        [Inject]
        SyncIdentityService util { get; set; }
        [Inject]
        NotificationService NotificationService { get; set; }
        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        [Inject]
        NavigationManager uriHelper { set; get; }
        [Inject]
        protected DialogService DialogService { get; set; }


        /// <summary>
        /// Size of the first page only; later pages use the Top value sent by the pager.
        /// </summary>
        int pageSize = 6;
        /// <summary>
        /// Total row count for the pager, taken once in OnInitialized and not refreshed after
        /// changes.
        /// </summary>
        int count;

        private IEnumerable<AlarmDef> alarmDefs;

        private IEnumerable<DHModels.ProgMst> ProgMsts;
        private string InputValue { set; get; }
        private void PageChanged(PagerEventArgs args)
        {
            alarmDefs = GetAlarmDefs(args.Skip, args.Top);
        }

        /// <summary>
        /// ToList runs the query at once, so only one page of rows is held; for example, skip 6 and
        /// take 6 loads rows 7 to 12.
        /// </summary>
        IEnumerable<AlarmDef> GetAlarmDefs(int skip, int take)
        {
            return AppDb.AlarmDefs.Skip(skip).Take(take).ToList();
        }

        protected override void OnInitialized()
        {
            count = AppDb.AlarmDefs.Count();
            alarmDefs = GetAlarmDefs(0, pageSize);


            // Replaced at once by ApplyFilters, which builds the same ordering with the filters
            // applied.
            ProgMsts = db.ProgMst.OrderBy(x => x.ProgId);
            ApplyFilters();
        }

        /// <summary>
        /// On the first render, the filters are rebuilt and another render is requested so the list
        /// reflects them.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            if (firstRender)
            {
                ApplyFilters();
                StateHasChanged();
            }
        }
        protected async Task Button0Click(MouseEventArgs args)
        {
            dynamic r = await DialogService.OpenAsync<AddProgMstPage>("Add Prog Mst Page");
            await InvokeAsync(() => { StateHasChanged(); });

        }
        protected async Task Button2Click(MouseEventArgs args)
        {
            dynamic r = await DialogService.OpenAsync<EditProgMstPage>("Edit Prog Wrt", new Dictionary<string, object> { { "PROG_ID", "P020" } });
            await InvokeAsync(() => { StateHasChanged(); });
            // Passing true forces a full reload rather than a client-side navigation, so the list
            // is queried again after the dialog closes.
            this.uriHelper.NavigateTo(this.uriHelper.Uri, true);
        }
        protected async Task ToEdit(string PROG_ID)
        {
            dynamic r = await DialogService.OpenAsync<EditProgMstPage>("Edit Prog Wrt", new Dictionary<string, object> { { "PROG_ID", PROG_ID } });
            await InvokeAsync(() => { StateHasChanged(); });
            this.uriHelper.NavigateTo(this.uriHelper.Uri, true);
        }

        protected async Task ToDelete(string PROG_ID)
        {


            try
            {
                if (await DialogService.Confirm("Are you sure you want to delete this record?") == true)
                {
                    // A null id is sent as an empty string, and the page reloads only when the
                    // service returns a non-null result.
                    var _result = await Mark10Sqlexpress04.DeleteProgMst(PROG_ID ?? "");

                    if (_result != null)
                    {
                        uriHelper.NavigateTo(uriHelper.Uri, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the confirm or the delete ends here; the user sees only a
                // generic message, and nothing is rethrown.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to delete ProgMst" });
            }
        }


        /// <summary>
        /// Builds a deferred query, so nothing runs until ProgMsts is enumerated. A null input
        /// skips its filter, and the two filters combine with AND. For example, a PROG_ID input of
        /// " P02 " is trimmed to "P02" and matches P020 and P021.
        /// </summary>
        private void ApplyFilters()
        {
            IQueryable<DHModels.ProgMst> query = db.ProgMst;

            if (Input_PROG_ID != null)
            {
                query = query.Where(x => x.ProgId.Contains(Input_PROG_ID.Trim()));
            }
            if (Input_PROG_NAME != null)
            {
                query = query.Where(x => x.ProgName.Contains(Input_PROG_NAME.Trim()));
            }
            ProgMsts = query.OrderBy(x => x.ProgId);
        }

        /// <summary>
        /// A null value means the matching filter in ApplyFilters is not applied.
        /// </summary>
        private string Input_PROG_ID { get; set; }
        private string Input_PROG_NAME { get; set; }
        
    }
}
