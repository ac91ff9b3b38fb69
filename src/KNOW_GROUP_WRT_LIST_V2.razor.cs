/*
 * Renders an administration page for one user, taken from the route, that lays out side by side
 * the GROUP_WRT, GROUP_MST, GROUP_DTL, USER_MST, PROG_WRT and PROG_MST rows, then a SyncIdentity
 * component and the user's role list. OnInitialized fills every list from DHDBContext and
 * SyncIdentityService. OnParametersSet repeats that load when USER_ID changes, so BuildRenderTree
 * only walks lists already held in memory. Each 新增 or 編輯 button opens a Radzen dialog through
 * DialogService, and once the dialog closes the handler forces a full reload of the current
 * address, which is how edits become visible. The group tables list every row, while USER_MST,
 * PROG_WRT and the role table are filtered to USER_ID.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using EvteLin.DH.Tools;

using BraleNex.DHModels;

using System;
using System.Collections.Generic;
using System.Net.Http;

using System.Threading.Tasks;

using Radzen;
using System.Linq;
using BraleNex.DHData;
using Microsoft.EntityFrameworkCore;

namespace BraleNex.Pages
{
    /// <summary>
    /// The Route template's {USER_ID} segment binds to the USER_ID parameter by name, so visiting
    /// /KNOW_GROUP_WRT_LIST_V2/abc sets USER_ID to "abc". Navigating between two such addresses can
    /// reuse this instance, which is why OnParametersSet checks whether the value changed.
    /// </summary>
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Route("/KNOW_GROUP_WRT_LIST_V2/{USER_ID}")]
    public class KNOW_GROUP_WRT_LIST_V2 : WelcomeComponent
    {
        //
        //    需使用到  User Identity 
        //

        [Parameter]
        public string USER_ID { get; set; }

        //
        //    KNOW_GROUP_WRT_LIST_V2
        //     HELP:  从 PROG_WRT  取得数据, 可编辑新增 group_wrt 数据...
        //         USERID 变化 会有变化...
        //
        int ROLE_CNT;
        /// <summary>
        /// Holds the USER_ID the current lists were loaded for. OnInitialized sets it before
        /// querying, and OnParametersSet compares against it to decide whether to reload.
        /// </summary>
        string loadedUserId;
        /// <summary>
        /// Holds the sync source rows for USER_ID, ordered by PROG_ID, while ROLE_CNT holds their
        /// count. Both are filled in OnInitialized.
        /// </summary>
        IEnumerable<SYNC_SRC> ListX;
        IEnumerable<SYNC_NAME_CNT> CntList;

        /// <summary>
        /// These are materialized lists read by BuildRenderTree. Each one is replaced with a new
        /// list on every load rather than changed in place.
        /// </summary>
        IEnumerable<GroupWrt> List1;
        IEnumerable<GroupMst> ListGroupMst;
        IEnumerable<GroupDtl> ListGroupDtl;

        /// <summary>
        /// List2 holds the USER_MST rows for USER_ID, and List3 holds the PROG_MST rows whose
        /// ProgId starts with C or P.
        /// </summary>
        IEnumerable<UserMst> List2;
        IEnumerable<ProgMst> List3;

        /// <summary>
        /// Role rows are matched on UserName, not UserId, against the route's USER_ID.
        /// </summary>
        IEnumerable<VUserRole> List4;

        /// <summary>
        /// Holds the PROG_WRT rows whose UserId equals USER_ID.
        /// </summary>
        IEnumerable<ProgWrt> ListProgWrt;

        /// <summary>
        /// Builds the whole page by hand: an outer one-row table whose cells hold the group, user
        /// and program tables, then a horizontal rule, the SyncIdentity component and a second
        /// one-row table for roles. Every OpenElement needs its matching CloseElement in nesting
        /// order. Sequence numbers are tied to source position and repeat on each loop pass,
        /// because Blazor's diff pairs elements by these numbers; each position keeps one constant
        /// number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Outer layout: the first td (valign top) holds the GROUP_WRT and GROUP_MST tables
            // stacked with a <br>, and it is closed only after GROUP_MST.
            builder.OpenElement(0, "table");
            builder.OpenElement(1, "tr");
            builder.OpenElement(2, "td");
            builder.AddAttribute(3, "valign", "top");

            // GROUP_WRT
            builder.OpenElement(4, "table");
            // The title row has a 新增 button followed by the table name, in a borderless cell
            // spanning four columns.
            builder.AddAttribute(5, "class", "gridtable");
            builder.OpenElement(6, "tr");
            builder.OpenElement(7, "td");
            builder.AddAttribute(8, "colspan", "4");
            builder.AddAttribute(9, "align", "left");
            builder.AddAttribute(10, "style", "border-width:0;font-size:110%");
            builder.OpenElement(11, "button");
            builder.AddAttribute(12, "class", "btn btn-primary");
            // Passing this as the receiver ties the click to this component, so Blazor re-renders
            // it once the handler's task finishes.
            builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToAddGroupWrt()));
            builder.AddMarkupContent(14, "\n                            新增\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(15, "&nbsp;&nbsp;&nbsp;&nbsp;GROUP_WRT\n                    ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(16, "\n                ");
            builder.AddMarkupContent(17, "<tr><th>#</th><th>GROUP_ID</th><th>PROG_ID</th><th>ENABLE</th></tr>");
            // Select with an index pairs each row with its zero-based position. n = 1 + i gives
            // the visible row number, so the third GROUP_WRT row shows 3.
            foreach (var row in List1.Select((value, i) => new { value, i }))
            {
                // x is declared inside the loop body, so each button lambda captures its own row;
                // the 編輯 button on row 3 passes that row's GroupId and ProgId.
                var x = row.value;
                int n = 1 + row.i;
                builder.OpenElement(18, "tr");
                builder.OpenElement(19, "th");
                builder.AddContent(20, n);
                builder.CloseElement();
                builder.AddMarkupContent(21, "\n        ");
                builder.OpenElement(22, "td");
                builder.AddContent(23, x.GroupId);
                builder.CloseElement();
                builder.AddMarkupContent(24, "\n        ");
                builder.OpenElement(25, "td");
                builder.AddContent(26, x.ProgId);
                builder.CloseElement();
                builder.AddMarkupContent(27, "\n        ");
                builder.OpenElement(28, "td");
                builder.AddContent(29, x.Enable);
                builder.AddMarkupContent(30, "\n            ");
                // The ENABLE cell also holds the row's 編輯 button, so the button is closed first,
                // then its td, then the tr.
                builder.OpenElement(31, "button");
                builder.AddAttribute(32, "class", "btn btn-primary");
                builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditGroupWrt(x.GroupId, x.ProgId)));
                builder.AddMarkupContent(34, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            // Closes the GROUP_WRT table; the first outer td stays open for GROUP_MST below.
            builder.CloseElement();
            builder.AddMarkupContent(35, "\n\n            <br>\n            ");

            // GROUP_MST
            builder.OpenElement(36, "table");
            builder.AddAttribute(37, "class", "gridtable");
            builder.OpenElement(38, "tr");
            builder.OpenElement(39, "td");
            builder.AddAttribute(40, "colspan", "4");
            builder.AddAttribute(41, "align", "left");
            builder.AddAttribute(42, "style", "border-width:0;font-size:110%");
            builder.OpenElement(43, "button");
            builder.AddAttribute(44, "class", "btn btn-primary");
            builder.AddAttribute(45, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToAddGroupMst()));
            builder.AddMarkupContent(46, "\n                            新增\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(47, "&nbsp;&nbsp;&nbsp;&nbsp;GROUP_MST\n                    ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(48, "\n                ");
            builder.AddMarkupContent(49, "<tr><th>#</th><th>GROUP_ID</th><th>ENABLE</th></tr>");
            // Follows the same pattern as GROUP_WRT with one column fewer, and row numbering
            // restarts at 1 for this table.
            foreach (var row in ListGroupMst.Select((value, i) => new { value, i }))
            {
                var x = row.value;
                int n = 1 + row.i;
                builder.OpenElement(50, "tr");
                builder.OpenElement(51, "th");
                builder.AddContent(52, n);
                builder.CloseElement();
                builder.AddMarkupContent(53, "\n        ");
                builder.OpenElement(54, "td");
                builder.AddContent(55, x.GroupId);
                builder.CloseElement();
                builder.AddMarkupContent(56, "\n        ");
                builder.OpenElement(57, "td");
                builder.AddContent(58, x.Enable);
                builder.AddMarkupContent(59, "\n            ");
                builder.OpenElement(60, "button");
                builder.AddAttribute(61, "class", "btn btn-primary");
                builder.AddAttribute(62, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditGroupMst(x.GroupId)));
                builder.AddMarkupContent(63, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            // Closes the first outer td; the spacer cell that follows is static markup.
            builder.CloseElement();
            builder.AddMarkupContent(64, "\n        ");
            builder.AddMarkupContent(65, "<td>&nbsp;&nbsp;&nbsp;</td>\n        ");

            // GROUP_DTL
            builder.OpenElement(66, "td");
            builder.AddAttribute(67, "valign", "top");
            builder.OpenElement(68, "table");
            builder.AddAttribute(69, "class", "gridtable");
            builder.OpenElement(70, "tr");
            builder.OpenElement(71, "td");
            builder.AddAttribute(72, "colspan", "4");
            builder.AddAttribute(73, "align", "left");
            builder.AddAttribute(74, "style", "border-width:0;font-size:110%");
            builder.OpenElement(75, "button");
            builder.AddAttribute(76, "class", "btn btn-primary");
            builder.AddAttribute(77, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToAddGroupDtl()));
            builder.AddMarkupContent(78, "\n                            新增\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(79, "&nbsp;&nbsp;&nbsp;&nbsp;GROUP_DTL\n                    ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(80, "\n                ");
            builder.AddMarkupContent(81, "<tr><th>#</th><th>GROUP_ID</th><th>USER_ID</th><th>ENABLE</th></tr>");
            foreach (var row in ListGroupDtl.Select((value, i) => new { value, i }))
            {
                var x = row.value;
                int n = 1 + row.i;
                builder.OpenElement(82, "tr");
                builder.OpenElement(83, "th");
                builder.AddContent(84, n);
                builder.CloseElement();
                builder.AddMarkupContent(85, "\n        ");
                builder.OpenElement(86, "td");
                builder.AddContent(87, x.GroupId);
                builder.CloseElement();
                builder.AddMarkupContent(88, "\n        ");
                builder.OpenElement(89, "td");
                builder.AddContent(90, x.UserId);
                builder.CloseElement();
                builder.AddMarkupContent(91, "\n        ");
                builder.OpenElement(92, "td");
                builder.AddContent(93, x.Enable);
                builder.AddMarkupContent(94, "\n            ");
                builder.OpenElement(95, "button");
                builder.AddAttribute(96, "class", "btn btn-primary");
                // GroupId and UserId together identify the row being edited, and they go to
                // ToEditGroupDtl in that order.
                builder.AddAttribute(97, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditGroupDtl(x.GroupId, x.UserId)));
                builder.AddMarkupContent(98, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(99, "\n\n            <br>\n\n            ");

            // USER_MST
            builder.OpenElement(100, "table");
            builder.AddAttribute(101, "class", "gridtable");
            // USER_MST and the two tables after it have no 新增 button, so their title and header
            // rows are written as single markup blocks.
            builder.AddMarkupContent(102, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">USER_MST</td></tr>\n                ");
            builder.AddMarkupContent(103, "<tr><th>#</th>\n                    <th>USER_ID</th>\n                    <th>ENABLE</th></tr>");
            foreach (var row in List2.Select((value, i) => new { value, i }))
            {
                var x = row.value;
                int n = 1 + row.i;
                builder.OpenElement(104, "tr");
                builder.OpenElement(105, "th");
                builder.AddContent(106, n);
                builder.CloseElement();
                builder.AddMarkupContent(107, "\n        ");
                builder.OpenElement(108, "td");
                builder.AddContent(109, x.UserId);
                builder.CloseElement();
                builder.AddMarkupContent(110, "\n        ");
                builder.OpenElement(111, "td");
                builder.AddContent(112, x.Enable);
                // Plain text content that separates the Enable value from the button.
                builder.AddContent(113, "  ");
                builder.OpenElement(114, "button");
                builder.AddAttribute(115, "class", "btn btn-primary");
                // ToEdit2 receives the row's UserId.
                builder.AddAttribute(116, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEdit2(x.UserId)));
                builder.AddMarkupContent(117, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            // Closes the second outer td after both of its tables.
            builder.CloseElement();
            builder.AddMarkupContent(118, "\n        ");
            builder.AddMarkupContent(119, "<td>&nbsp;&nbsp;&nbsp;</td>\n        ");

            // PROG_WRT
            builder.OpenElement(120, "td");
            builder.AddAttribute(121, "valign", "top");
            builder.OpenElement(122, "table");
            builder.AddAttribute(123, "class", "gridtable");
            builder.AddMarkupContent(124, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">PROG_WRT</td></tr>\n                ");
            builder.AddMarkupContent(125, "<tr><th>#</th><th>USER_ID</th><th>PROG_ID</th><th>ENABLE</th></tr>");
            foreach (var row in ListProgWrt.Select((value, i) => new { value, i }))
            {
                var x = row.value;
                int n = 1 + row.i;
                builder.OpenElement(126, "tr");
                builder.OpenElement(127, "th");
                builder.AddContent(128, n);
                builder.CloseElement();
                builder.AddMarkupContent(129, "\n        ");
                builder.OpenElement(130, "td");
                builder.AddContent(131, x.UserId);
                builder.CloseElement();
                builder.AddMarkupContent(132, "\n        ");
                builder.OpenElement(133, "td");
                builder.AddContent(134, x.ProgId);
                builder.CloseElement();
                builder.AddMarkupContent(135, "\n        ");
                builder.OpenElement(136, "td");
                builder.AddContent(137, x.Enable);
                builder.AddMarkupContent(138, "\n            ");
                builder.OpenElement(139, "button");
                builder.AddAttribute(140, "class", "btn btn-primary");
                // Inside this lambda x.UserId is the row's value, and it reaches ToEditProgWrt's
                // own USER_ID parameter, which hides the page property there.
                builder.AddAttribute(141, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditProgWrt(x.UserId, x.ProgId)));
                builder.AddMarkupContent(142, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(143, "\n        ");
            builder.AddMarkupContent(144, "<td>&nbsp;&nbsp;&nbsp;</td>\n\n        ");

            // PROG_MST
            builder.OpenElement(145, "td");
            builder.AddAttribute(146, "valign", "top");
            builder.OpenElement(147, "table");
            builder.AddAttribute(148, "class", "gridtable");
            builder.AddMarkupContent(149, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">PROG_MST</td></tr>\n                ");
            builder.AddMarkupContent(150, "<tr><th>#</th>\n                    <th>PROG_ID</th>\n                    <th>ENABLE</th></tr>");
            foreach (var row in List3.Select((value, i) => new { value, i }))
            {
                var x = row.value;
                int n = 1 + row.i;
                builder.OpenElement(151, "tr");
                builder.OpenElement(152, "th");
                builder.AddContent(153, n);
                builder.CloseElement();
                builder.AddMarkupContent(154, "\n        ");
                builder.OpenElement(155, "td");
                builder.AddContent(156, x.ProgId);
                builder.CloseElement();
                builder.AddMarkupContent(157, "\n        ");
                builder.OpenElement(158, "td");
                builder.AddContent(159, x.Enable);
                builder.AddContent(160, "   ");
                builder.OpenElement(161, "button");
                builder.AddAttribute(162, "class", "btn btn-primary");
                builder.AddAttribute(163, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEdit(x.ProgId)));
                builder.AddMarkupContent(164, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            // Closes the outer tr and then the outer table. With the td closed just before, this
            // balances the three elements opened at the top.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(165, "\n<hr>\n");

            // A child component rendered between the two layouts, with no attributes passed from
            // this page.
            builder.OpenComponent<SyncIdentity>(166);
            builder.CloseComponent();
            builder.AddMarkupContent(167, "\n\n");

            // User - Roles
            builder.OpenElement(168, "table");
            builder.OpenElement(169, "tr");
            builder.OpenElement(170, "td");
            builder.AddAttribute(171, "valign", "top");
            builder.OpenElement(172, "table");
            builder.AddAttribute(173, "class", "gridtable");
            builder.AddMarkupContent(174, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">User - Roles</td></tr>\n                ");
            builder.AddMarkupContent(175, "<tr><th>#</th><th>UserId</th><th>UserName</th><th>RoleId</th><th>RoleName</th></tr>");
            // Role rows have no buttons; each row has five cells, matching the five header
            // columns.
            foreach (var row in List4.Select((value, i) => new { value, i }))
            {
                var x = row.value;
                int n = 1 + row.i;
                builder.OpenElement(176, "tr");
                builder.OpenElement(177, "th");
                builder.AddContent(178, n);
                builder.CloseElement();
                builder.OpenElement(179, "td");
                builder.AddContent(180, x.UserId);
                builder.CloseElement();
                builder.OpenElement(181, "td");
                builder.AddContent(182, x.UserName);
                builder.CloseElement();
                builder.OpenElement(183, "td");
                builder.AddContent(184, x.RoleId);
                builder.CloseElement();
                builder.OpenElement(185, "td");
                builder.AddContent(186, x.RoleName);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(187, "\n        ");
            builder.AddMarkupContent(188, "<td>&nbsp;&nbsp;&nbsp;</td>");
            // Closes the second layout's tr and table.
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// All lists are loaded synchronously on the circuit thread, once per page load and again
        /// whenever USER_ID changes; since every dialog ends in a forced reload, this is the only
        /// place the data is refreshed.
        /// </summary>
        protected override void OnInitialized()
        {
            // Records the loaded USER_ID first, so a later OnParametersSet with the same value
            // skips reloading.
            loadedUserId = USER_ID;
            // L1 is ordered and listed into ListX, and counted separately into ROLE_CNT.
            var L1 = SyncIdentityService.GetSyncSrc_PROG_WRT(USER_ID);
            ListX = L1.OrderBy(x => x.PROG_ID).ToList();
            ROLE_CNT = L1.Count();

            // The three group lists are unfiltered: every GROUP_WRT, GROUP_MST and GROUP_DTL row
            // is loaded whatever USER_ID is, ordered by the key columns each table shows.
            List1 = Context.GroupWrt.OrderBy(x => x.GroupId).ThenBy(x => x.ProgId).ToList();
            ListGroupMst = Context.GroupMst.OrderBy(x => x.GroupId).ToList();
            ListGroupDtl = Context.GroupDtl.OrderBy(x => x.GroupId).ThenBy(x => x.UserId).ToList();


            // List2, List4 and ListProgWrt depend on USER_ID. ToList runs each query once here, so
            // BuildRenderTree only reads memory.
            List2 = Context.UserMst.Where(x => x.UserId == USER_ID).ToList();
            // Keeps ids by their first character, so ids such as C100 and P20 are listed and A5 is
            // dropped. Results are sorted by ProgId.
            List3 = Context.ProgMst.Where(x => x.ProgId.StartsWith("C")||x.ProgId.StartsWith("P")).OrderBy(x => x.ProgId).ToList();
            List4 = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();
            ListProgWrt = Context.ProgWrt.Where(x => x.UserId == USER_ID).OrderBy(x => x.ProgId).ToList();
        }

        /// <summary>
        /// On first load OnInitialized has already set loadedUserId to USER_ID, so nothing reloads.
        /// When the address changes from /KNOW_GROUP_WRT_LIST_V2/a to /KNOW_GROUP_WRT_LIST_V2/b on
        /// the same instance, the values differ and every list is reloaded synchronously before the
        /// next render. The != comparison is ordinal and case-sensitive, so a change in letter case
        /// alone also reloads.
        /// </summary>
        protected override void OnParametersSet()
        {
            base.OnParametersSet();
            if (USER_ID != loadedUserId)
            {
                // Calls the page's own OnInitialized directly, because the framework runs it only
                // once per instance.
                OnInitialized();
            }
        }


        /// <summary>
        /// Opens EditUserMst with the page's USER_ID. List2 holds only rows whose UserId equals
        /// USER_ID, so that is the same id the clicked row shows.
        /// </summary>
        protected async Task ToEdit2(string PROG_ID)
        {
            DialogParameters d = new DialogParameters();
            d.Add("USER_ID", USER_ID);
            // OpenAsync completes when the dialog closes, and the returned value is not inspected
            // here.
            dynamic result = await DialogService.OpenAsync<EditUserMst>("Edit USER MST", d);
            await InvokeAsync(() => { StateHasChanged(); });
            // NavigateTo with the current Uri and forceLoad true reloads the whole page. A fresh
            // instance then runs OnInitialized and shows whatever the dialog saved. Every dialog
            // handler below ends the same way.
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }
        /// <summary>
        /// Opens EditProgMstPage for the clicked PROG_MST row, passing its ProgId as PROG_ID.
        /// </summary>
        protected async Task ToEdit(string PROG_ID)
        {
            DialogParameters d = new DialogParameters();
            d.Add("PROG_ID", PROG_ID);
            dynamic result = await DialogService.OpenAsync<EditProgMstPage>("Edit PROG MST", d);
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }

        /// <summary>
        /// The USER_ID parameter hides the page property inside this method, so the dialog receives
        /// the clicked row's UserId.
        /// </summary>
        protected async Task ToEditProgWrt(string USER_ID, string PROG_ID)
        {
            DialogParameters d = new DialogParameters();
            d.Add("USER_ID", USER_ID);
            d.Add("PROG_ID", PROG_ID);
            dynamic result = await DialogService.OpenAsync<EditProgWrt>("Edit Prog Wrt", d);
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }
        /// <summary>
        /// GROUP_ID and PROG_ID together select the GROUP_WRT row to edit.
        /// </summary>
        protected async Task ToEditGroupWrt(string GROUP_ID, string PROG_ID)
        {
            DialogParameters d = new DialogParameters();
            d.Add("GROUP_ID", GROUP_ID);
            d.Add("PROG_ID", PROG_ID);
            dynamic result = await DialogService.OpenAsync<EditGroupWrt>("Edit GROUP WRT", d);
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }
        /// <summary>
        /// As in ToEditProgWrt, the USER_ID parameter here is the clicked row's value, not the
        /// page's.
        /// </summary>
        protected async Task ToEditGroupDtl(string GROUP_ID, string USER_ID)
        {
            DialogParameters d = new DialogParameters();
            d.Add("GROUP_ID", GROUP_ID);
            d.Add("USER_ID", USER_ID);
            dynamic result = await DialogService.OpenAsync<EditGroupDtl>("Edit GROUP DTL", d);
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }


        /// <summary>
        /// Edits one GROUP_MST row, keyed by GROUP_ID alone.
        /// </summary>
        protected async Task ToEditGroupMst(string GROUP_ID)
        {
            DialogParameters d = new DialogParameters();
            d.Add("GROUP_ID", GROUP_ID);
            dynamic result = await DialogService.OpenAsync<EditGroupMst>("Edit GROUP MST", d);
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }

        /// <summary>
        /// The add dialogs get an empty DialogParameters, so they start with no key values. The
        /// forced reload then shows any new row in its sorted place.
        /// </summary>
        protected async Task ToAddGroupWrt()
        {
            DialogParameters d = new DialogParameters();
            dynamic result = await DialogService.OpenAsync<AddGroupWrt>("Add GROUP WRT", d);
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }

        /// <summary>
        /// Adds a GROUP_DTL row; after the reload it appears ordered by GroupId, then UserId.
        /// </summary>
        protected async Task ToAddGroupDtl()
        {
            DialogParameters d = new DialogParameters();
            dynamic result = await DialogService.OpenAsync<AddGroupDtl>("Add GROUP DTL", d);
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }


        /// <summary>
        /// Adds a GROUP_MST row; after the reload it appears ordered by GroupId.
        /// </summary>
        protected async Task ToAddGroupMst()
        {
            DialogParameters d = new DialogParameters();
            dynamic result = await DialogService.OpenAsync<AddGroupMst>("Add GROUP MST", d);
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }

        void Change(object value, string name, string action)
        {
        }

        /// <summary>
        /// OnInitialized reads through SyncIdentityService and Context; util and db are injected
        /// with the same two service types.
        /// </summary>
        [Inject]
        protected SyncIdentityService SyncIdentityService { get; set; }

        [Inject]
        protected DHDBContext Context { get; set; }
        [Inject]
        protected DHDBContext db { get; set; }
        [Inject]
        protected SyncIdentityService util { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        /// <summary>
        /// Used for the forced reload after each dialog.
        /// </summary>
        [Inject]
        protected NavigationManager uriHelper { get; set; }

        /// <summary>
        /// Opens every add and edit dialog, and OpenAsync's task finishes when the dialog closes.
        /// </summary>
        [Inject]
        protected DialogService DialogService { get; set; }
    }
}
