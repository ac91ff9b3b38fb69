/*
 * Lists ProgMst rows and lets the user add, edit or delete them through dialogs. ProgMsts holds a
 * deferred query ordered by ProgId. ApplyFilters rebuilds it from the two input fields, both at
 * initialization and again after the first render, followed by StateHasChanged so the component
 * redraws. The edit paths reload the whole page by forcing navigation to the current URI, so the
 * list is queried afresh. A delete reloads only when the service returns a result, while adding
 * only redraws the component.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex.DHData;
using BraleNex.DHModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using EvteLin.DH.Tools; 

namespace BraleNex.Pages
{
    public partial class A0006
    {



        IEnumerable<ProgMst> ProgMsts;
        [Inject]
        private DHDBContext db { set; get; }
        [Inject]
        private SyncIdentityService util { set; get; }
        [Inject]
        NotificationService NotificationService { get; set; }

        [Inject]
        private Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        [Inject]
        private NavigationManager uriHelper { get; set; }

        [Inject]
        private DialogService DialogService { get; set; }

        private string InputValue { set; get; }
        private string Input_PROG_ID { set; get; }
        private string Input_PROG_NAME { set; get; }

        protected override void OnInitialized()
        {

            ProgMsts = db.ProgMst.OrderBy(x => x.ProgId);

            ApplyFilters();

        }
        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);

            // Runs only on the first render, because calling StateHasChanged after every render
            // would schedule another render each time.
            if (firstRender)
            {
                ApplyFilters();
                StateHasChanged();
            }
        }

        protected async Task Button0Click(MouseEventArgs args)
        {
            var dialogResult = await DialogService.OpenAsync<AddProgMstPage>("Add Prog Mst Page");
            // Redraws on the component's dispatcher once the dialog closes, without a page reload,
            // so the list shows whatever the deferred query returns at that point.
            await InvokeAsync(() =>
            {
                this.StateHasChanged();
            });
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            var dialogResult = await DialogService.OpenAsync<EditProgMstPage>("Edit Prog Wrt", new Dictionary<string, object> { { "PROG_ID", "P020" } });
            await InvokeAsync(() =>
            {
                this.StateHasChanged();
            });
            uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true); // refresh Page

        }
        /// <summary>
        /// Passes the given id to the edit dialog as its PROG_ID parameter, then forces a full
        /// reload after the dialog closes.
        /// </summary>
        protected async Task ToEdit(string PROG_ID)
        {
            var dialogResult = await DialogService.OpenAsync<EditProgMstPage>("Edit Prog Wrt", new Dictionary<string, object> { { "PROG_ID", PROG_ID } });
            await InvokeAsync(() =>
            {
                this.StateHasChanged();
            });
            uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true); // refresh Page

        }
        protected async Task ToDelete(string PROG_ID)
        {

            try
            {
                // Nothing is deleted unless the confirm dialog returns true, so a cancelled or
                // dismissed dialog skips the delete.
                if (await DialogService.Confirm("Are you sure you want to delete this record?") == true)
                {
                    // A null id is sent as an empty string, and the page reloads only when the
                    // service returns a non-null result.
                    var rtnvalue = await Mark10Sqlexpress04.DeleteProgMst(PROG_ID ?? "");
                    if (rtnvalue != null)
                    {
                        uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true); // refresh Page

                    }
                }
            }
            catch (System.Exception)
            {
                // Any exception from the confirm dialog or the delete call is caught here and
                // shown as an error notification, and the page is not reloaded.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = "Error", Detail = $"Unable to delete ProgMst" });
            }

        }

        /// <summary>
        /// A null input adds no condition. Values are trimmed before matching, and every filter
        /// that is set must hold.
        /// </summary>
        void ApplyFilters()
        {
            //判斷參數和是否 Match
            IQueryable<ProgMst> query = db.ProgMst;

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

    }
}
