/*
 * Renders a Blazor page that lists every ProgMst row in ProgId order, with an add button above the
 * table. Each row has an edit button that calls SyncIdentityService.EditProgMstEnable for that
 * ProgId. OnInitialized loads this list, plus several lists filtered by the USER_ID parameter,
 * before the first render. Every handler ends by forcing a full reload of the current URI, so
 * OnInitialized runs again and the table reflects the latest database state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using DocumentFormat.OpenXml.Spreadsheet;
using BraleNex.DHData;
using BraleNex.DHModels;

using System.Data;
using EvteLin.DH.Tools;
using Radzen;
using System.Net.Mail;

namespace BraleNex.Pages
{
    [Layout(typeof(Shared.MainLayout))]
    public class COMP_PROG_MST : WelcomeComponent
    {
        [Inject]
        private SyncIdentityService SyncIdentityService { get; set; }
        [Inject]
        private DHDBContext Context { get; set; }
        [Inject]
        private DHDBContext db { get; set; }
        [Inject]
        private SyncIdentityService util { get; set; }
        [Inject]
        private NotificationService NotificationService { get; set; }
        [Inject]
        private Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }
        [Inject]
        private NavigationManager uriHelper { get; set; }
        [Inject]
        private DialogService DialogService { get; set; }

        [Parameter]
        public String USER_ID { get; set; }
        private IEnumerable<SYNC_SRC> ListX { get; set; }
        private IEnumerable<SYNC_NAME_CNT> CntList { get; set; }

        /// <summary>
        /// Set in OnInitialized to the number of entries GetSyncSrc_PROG_WRT returns for USER_ID,
        /// and zero until then.
        /// </summary>
        private int ROLE_CNT = 0;

        private IEnumerable<ProgWrt> List1 { get; set; }
        private IEnumerable<UserMst> List2 { get; set; }
        /// <summary>
        /// The rows BuildRenderTree renders. Unlike the other lists it is not filtered by USER_ID.
        /// </summary>
        private IEnumerable<ProgMst> ListProgMst { get; set; }
        private IEnumerable<VUserRole> List4 { get; set; }

        /// <summary>
        /// Hand-built table: a top row with the add button, a caption row, then one row per
        /// program. Sequence numbers are constants reused on each loop pass so the renderer's diff
        /// can match elements between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "table");
            builder.AddAttribute(1, "class", "gridtable");
            builder.OpenElement(2, "tr");
            builder.OpenElement(3, "td");
            builder.AddAttribute(4, "colspan", "4");
            builder.AddAttribute(5, "align", "left");
            builder.AddAttribute(6, "style", "border-width:0");
            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "class", "btn btn-primary");
            builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToAddProgMst()));
            builder.AddMarkupContent(10, "\n                新增\n            ");
            builder.CloseElement();
            builder.AddMarkupContent(11, "&nbsp;&nbsp;&nbsp;&nbsp;PROG_MST\n        ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(12, "\n\n    ");
            builder.AddMarkupContent(13, "<tr><th>#</th>\n        <th>PROG_ID</th>\n        <th>ENABLE</th></tr>");
            // The index i starts at 0, so g shows 1 for the first program and 2 for the second.
            foreach (var row in ListProgMst.Select((value, i) => new { value, i }))
            {
                // Declared per iteration so each button's closure holds its own row's ProgId.
                var x = row.value;
                int g = 1 + row.i;
                builder.OpenElement(14, "tr");
                builder.OpenElement(15, "th");
                builder.AddContent(16, g);
                builder.CloseElement();
                builder.AddMarkupContent(17, "\n    ");
                builder.OpenElement(18, "td");
                builder.AddContent(19, x.ProgId);
                builder.CloseElement();
                builder.AddMarkupContent(20, "\n    ");
                builder.OpenElement(21, "td");
                builder.AddContent(22, x.Enable);
                // Added as text content rather than markup, so the spaces are emitted as encoded
                // text between the Enable value and the button.
                builder.AddContent(23, "   ");
                builder.OpenElement(24, "button");
                builder.AddAttribute(25, "class", "btn btn-primary");
                builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEdit(x.ProgId)));
                builder.AddMarkupContent(27, "\n            編輯\n        ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Reads every list once with ToList before the first render. After that, the lists are
        /// refreshed only by the forced reload the handlers perform.
        /// </summary>
        protected override void OnInitialized()
        {
            var List = SyncIdentityService.GetSyncSrc_PROG_WRT(USER_ID);
            ListX = List.OrderBy(x => x.PROG_ID).ToList();
            ROLE_CNT = List.Count();
            List1 = Context.ProgWrt.Where(x => x.UserId == USER_ID).OrderBy(x => x.ProgId).ToList();
            List2 = Context.UserMst.Where(x => x.UserId == USER_ID).ToList();
            // No filter is applied, so all programs are listed whatever USER_ID is.
            ListProgMst = Context.ProgMst.OrderBy(x => x.ProgId).ToList();
            List4 = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();
        }


        protected async Task ToEdit2(string PROG_ID)
        {
            var res = await DialogService.OpenAsync<EditUserMst>("Edit USER MST",
                 new Dictionary<string, object> { { "USER_ID", USER_ID } });
            await InvokeAsync(() => StateHasChanged());
            // Force-loading the same URI recreates the component, so OnInitialized queries the
            // database again.
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }
        /// <summary>
        /// Acts immediately on the clicked ProgId without a dialog, then reloads so the changed
        /// Enable value is shown.
        /// </summary>
        protected async Task ToEdit(string PROG_ID)
        {
            SyncIdentityService.EditProgMstEnable(PROG_ID);
            await InvokeAsync(() => StateHasChanged());
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }

        /// <summary>
        /// The USER_ID parameter shadows the component property, so the dialog receives the
        /// caller's value, not the page's.
        /// </summary>
        protected async Task ToEditProgWrt(string USER_ID, string PROG_ID)
        {
            var res = await DialogService.OpenAsync<EditProgWrt>("Edit Prog Wrt",
                 new Dictionary<string, object> { { "USER_ID", USER_ID }, { "PROG_ID", PROG_ID } });
            await InvokeAsync(() => StateHasChanged());
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }


        protected async Task ToAddProgMst()
        {
            // The dialog result is ignored; the reload runs whether or not a program was added.
            var res = await DialogService.OpenAsync<AddProgMstPage>("Add PROG MST",
                new Dictionary<string, object> { });
            await InvokeAsync(() => StateHasChanged());
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }

        void Change(object value, string name, string action)
        {

        }
    }
}
