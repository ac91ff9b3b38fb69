/*
 * Renders a Blazor page that lists every GroupWrt row in a table, sorted by GroupId and then
 * ProgId, with an add button above the table and an edit button on each row. Before the first
 * render, OnInitialized loads that list, along with several related lists for the USER_ID
 * parameter, from DHDBContext and SyncIdentityService. BuildRenderTree then reads List1. Each
 * handler either opens a Radzen dialog or calls SyncIdentityService directly, then forces a full
 * reload of the current URI, so OnInitialized runs again and the table shows the current database
 * state.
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
    public class COMP_GROUP_WRT : WelcomeComponent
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

        /// <summary>
        /// Id of the user the page is built for. OnInitialized passes it to GetSyncSrc_PROG_WRT and
        /// filters UserMst, VUserRole and ProgWrt by it. The lists are read only once, so a later
        /// change to this parameter alone does not reload them.
        /// </summary>
        [Parameter]
        public String USER_ID { get; set; }
        private IEnumerable<SYNC_SRC> ListX { get; set; }
        private IEnumerable<SYNC_NAME_CNT> CntList { get; set; }

        /// <summary>
        /// Set in OnInitialized to the number of entries GetSyncSrc_PROG_WRT returns for USER_ID,
        /// and zero until then.
        /// </summary>
        private int ROLE_CNT = 0;

        /// <summary>
        /// The rows BuildRenderTree shows. OnInitialized fills this before the first render,
        /// because the render loop enumerates it and would fail on null.
        /// </summary>
        private IEnumerable<GroupWrt> List1 { get; set; }
        private IEnumerable<GroupMst> ListGroupMst { get; set; }
        private IEnumerable<GroupDtl> ListGroupDtl { get; set; }
        private IEnumerable<UserMst> List2 { get; set; }
        private IEnumerable<ProgMst> List3 { get; set; }
        private IEnumerable<VUserRole> List4 { get; set; }
        private IEnumerable<ProgWrt> ListProgWrt { get; set; }

        /// <summary>
        /// Builds the table by hand: a top row with the add button, a caption row, then one row per
        /// GroupWrt entry. Sequence numbers are fixed constants, reused on every loop pass, so
        /// Blazor's diff can match each element to the same position from render to render.
        /// Computing or renumbering them would break that matching.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "table");
            builder.AddAttribute(1, "class", "gridtable");
            builder.OpenElement(2, "tr");
            builder.OpenElement(3, "td");
            // Spans the four columns of the caption row below: #, GROUP_ID, PROG_ID and ENABLE.
            builder.AddAttribute(4, "colspan", "4");
            builder.AddAttribute(5, "align", "left");
            builder.AddAttribute(6, "style", "border-width:0");
            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "class", "btn btn-primary");
            builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToAddGroupWrt()));
            builder.AddMarkupContent(10, "\n                            新增\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(11, "&nbsp;&nbsp;&nbsp;&nbsp;GROUP_WRT\n                    ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(12, "\n                ");
            builder.AddMarkupContent(13, "<tr><th>#</th><th>GROUP_ID</th><th>PROG_ID</th><th>ENABLE</th></tr>");
            // Select pairs each row with its zero-based index so the first column can show a
            // 1-based count; for example, the third entry has i = 2 and shows 3.
            foreach (var row in List1.Select((value, i) => new { value, i }))
            {
                // x is declared inside the loop, so each edit button's lambda captures its own
                // row's GroupId and ProgId rather than the last row's.
                var x = row.value;
                int g = 1 + row.i;
                builder.OpenElement(14, "tr");
                builder.OpenElement(15, "th");
                builder.AddContent(16, g);
                builder.CloseElement();
                builder.AddMarkupContent(17, "\n        ");
                builder.OpenElement(18, "td");
                builder.AddContent(19, x.GroupId);
                builder.CloseElement();
                builder.AddMarkupContent(20, "\n        ");
                builder.OpenElement(21, "td");
                builder.AddContent(22, x.ProgId);
                builder.CloseElement();
                builder.AddMarkupContent(23, "\n        ");
                builder.OpenElement(24, "td");
                builder.AddContent(25, x.Enable);
                builder.AddMarkupContent(26, "\n            ");
                builder.OpenElement(27, "button");
                builder.AddAttribute(28, "class", "btn btn-primary");
                // The GroupId and ProgId pair identifies which GroupWrt row the click changes.
                builder.AddAttribute(29, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditGroupWrt(x.GroupId, x.ProgId)));
                builder.AddMarkupContent(30, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// Runs once before the first render. Each query ends in ToList, so the data is
        /// materialized here and enumerating it in BuildRenderTree does not query the database
        /// again.
        /// </summary>
        protected override void OnInitialized()
        {
            // The service result is enumerated twice: once for the sorted copy and once for Count.
            var List = SyncIdentityService.GetSyncSrc_PROG_WRT(USER_ID);
            ListX = List.OrderBy(x => x.PROG_ID).ToList();
            ROLE_CNT = List.Count();

            List1 = Context.GroupWrt.OrderBy(x => x.GroupId).ThenBy(x => x.ProgId).ToList();
            ListGroupMst = Context.GroupMst.OrderBy(x => x.GroupId).ToList();
            ListGroupDtl = Context.GroupDtl.OrderBy(x => x.GroupId).ThenBy(x => x.UserId).ToList();
            List2 = Context.UserMst.Where(x => x.UserId == USER_ID).ToList();
            List3 = Context.ProgMst.Where(x => (x.ProgId.StartsWith("C")|| x.ProgId.StartsWith("P"))).OrderBy(x => x.ProgId).ToList();
            List4 = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();
            ListProgWrt = Context.ProgWrt.Where(x => x.UserId == USER_ID).OrderBy(x => x.ProgId).ToList();
        }


        protected async Task ToEdit2(string PROG_ID)
        {
            // Waits until the dialog closes. The result is not examined, so the reload below
            // happens whether the dialog saved or was cancelled.
            var res = await DialogService.OpenAsync<EditUserMst>("Edit USER MST",
                 new Dictionary<string, object> { { "USER_ID", USER_ID } });
            await InvokeAsync(() => StateHasChanged());
            // Force-loading the current URI rebuilds the component, which re-runs OnInitialized
            // and re-reads every list; without it the table would keep the rows loaded at
            // start-up. The StateHasChanged call just before only re-renders the data already
            // held.
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }
        protected async Task ToEdit(string PROG_ID)
        {
            var res = await DialogService.OpenAsync<EditProgMstPage>("Edit PROG MST",
                 new Dictionary<string, object> { { "PROG_ID", PROG_ID } });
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

        protected async Task ToEditGroupWrt(string GROUP_ID, string PROG_ID)
        {
            // Changes the row through the service right away, with no dialog or confirmation,
            // before the reload shows the new Enable value.
            SyncIdentityService.EditGroupWrtEnable(GROUP_ID, PROG_ID);
            await InvokeAsync(() => StateHasChanged());
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }

        protected async Task ToEditGroupDtl(string GROUP_ID, string USER_ID)
        {
            var res = await DialogService.OpenAsync<EditGroupDtl>("Edit GROUP DTL",
                new Dictionary<string, object> { { "GROUP_ID", GROUP_ID }, { "USER_ID", USER_ID } });
            await InvokeAsync(() => StateHasChanged());
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }

        protected async Task ToEditGroupMst(string GROUP_ID)
        {
            var res = await DialogService.OpenAsync<EditGroupMst>("Edit GROUP MST",
                new Dictionary<string, object> { { "GROUP_ID", GROUP_ID } });
            await InvokeAsync(() => StateHasChanged());
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }

        /// <summary>
        /// Opens AddGroupWrt with no parameters. A row it adds appears only after the reload,
        /// because List1 is read only in OnInitialized.
        /// </summary>
        protected async Task ToAddGroupWrt()
        {
            var res = await DialogService.OpenAsync<AddGroupWrt>("Add GROUP WRT",
                new Dictionary<string, object> { });
            await InvokeAsync(() => StateHasChanged());
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }

        protected async Task ToAddGroupDtl()
        {
            var res = await DialogService.OpenAsync<AddGroupDtl>("Add GROUP DTL",
                new Dictionary<string, object> { });
            await InvokeAsync(() => StateHasChanged());
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }

        protected async Task ToAddGroupMst()
        {
            var res = await DialogService.OpenAsync<AddGroupMst>("Add GROUP MST",
                new Dictionary<string, object> { });
            await InvokeAsync(() => StateHasChanged());
            uriHelper.NavigateTo(uriHelper.Uri, true);

        }

        void Change(object value, string name, string action)
        {

        }
    }
}
