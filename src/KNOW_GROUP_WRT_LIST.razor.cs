/*
 * A Blazor page, reached with a user id in the URL, that shows permission tables side by side:
 * group-to-program rows, group masters, group members, the user's user-master row, the user's
 * program grants, programs whose id starts with C or P, and the user's roles. OnInitialized loads
 * every list synchronously into fields before the first render, and BuildRenderTree reads those
 * fields without null checks. Each add or edit button opens a Radzen dialog and, once it closes,
 * forces a full browser reload of the same URL, so changes show up through a fresh load rather
 * than by updating the lists. OnParametersSet reloads the lists when USER_ID changes on a reused
 * instance.
 */
using EvteLin.DH.Tools;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using BraleNex.DHData;
using BraleNex.DHModels;
using System.Collections.Generic;
using System.Linq;

namespace BraleNex.Pages
{
    /// <summary>
    /// The {USER_ID} route segment binds by name to the USER_ID parameter, so every visit to this
    /// page must carry a user id.
    /// </summary>
    [Layout(typeof(Shared.MainLayout))]
    [Route("/KNOW_GROUP_WRT_LIST/{USER_ID}")]
    public class KNOW_GROUP_WRT_LIST : WelcomeComponent
    {
        /// <summary>
        /// Set to the number of rows GetSyncSrc_PROG_WRT returned for USER_ID during loading.
        /// </summary>
        int ROLE_CNT;
        /// <summary>
        /// The USER_ID the lists were last loaded for; OnParametersSet compares against it to
        /// decide whether to reload.
        /// </summary>
        string loadedUserId;
        // 由瀏覽器進來，需要帶入USER_ID
        [Parameter]
        public string USER_ID { get; set; }
        // IService
        [Inject]
        SyncIdentityService SyncIdentityService { get; set; }

        /// <summary>
        /// All queries in OnInitialized go through this context, not through db.
        /// </summary>
        [Inject]
        DHDBContext Context { get; set; }
        [Inject]
        DHDBContext db { get; set; }

        [Inject]
        SyncIdentityService util { get; set; }

        [Inject]
        NotificationService NotificationService { get; set; }

        [Inject]
        Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }
        /// <summary>
        /// Used only to reload the current URI with forceLoad after each dialog closes.
        /// </summary>
        [Inject]
        private Microsoft.AspNetCore.Components.NavigationManager uriHelper { get; set; }
        [Inject]
        DialogService DialogService { get; set; }
        //----宣告變數
        IEnumerable<SYNC_SRC> ListX;
        IEnumerable<SYNC_NAME_CNT> CntList;
        /// <summary>
        /// GROUP_WRT rows sorted by GroupId, then ProgId, shown in the first grid with an edit
        /// button per row.
        /// </summary>
        IEnumerable<GroupWrt> List1;
        IEnumerable<GroupMst> ListGroupMst;
        IEnumerable<GroupDtl> ListGroupDtl;
        /// <summary>
        /// UserMst rows whose UserId equals USER_ID, so this grid shows only the page's user, or
        /// nothing if there is no match.
        /// </summary>
        IEnumerable<UserMst> List2;
        /// <summary>
        /// ProgMst rows whose ProgId begins with "C" or "P", sorted by ProgId; programs with other
        /// prefixes never appear.
        /// </summary>
        IEnumerable<ProgMst> List3;
        /// <summary>
        /// Role rows matched on UserName, not UserId, against the page's USER_ID, sorted by
        /// RoleName.
        /// </summary>
        IEnumerable<VUserRole> List4;
        /// <summary>
        /// Program grants for USER_ID only, sorted by ProgId.
        /// </summary>
        IEnumerable<ProgWrt> ListProgWrt;

        /// <summary>
        /// The render tree is built by hand, and every frame has a fixed sequence number that the
        /// diff uses to match frames between renders. Numbers repeat inside loops, which is
        /// expected. New frames need numbers that do not clash with existing ones, and every
        /// OpenElement needs a matching CloseElement in the right order, or the markup nests
        /// wrongly.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The outer table has a single row of top-aligned cells: GROUP_WRT over GROUP_MST, a
            // spacer, GROUP_DTL over USER_MST, a spacer, PROG_WRT, a spacer, then PROG_MST.
            builder.OpenElement(0, "table");
            builder.OpenElement(1, "tr");

            // GROUP_WRT、GROUP_MST
            builder.OpenElement(2, "td");
            builder.AddAttribute(3, "valign", "top");
            builder.OpenElement(4, "table");
            builder.AddAttribute(5, "class", "gridtable");
            builder.OpenElement(6, "tr");
            builder.OpenElement(7, "td");
            builder.AddAttribute(8, "colspan", "4");
            builder.AddAttribute(9, "align", "left");
            builder.AddAttribute(10, "style", "border-width:0;font-size:110%");
            builder.OpenElement(11, "button");
            builder.AddAttribute(12, "class", "btn btn-primary");
            // Creating the callback with this as receiver makes the component re-render itself
            // after the handler's Task completes.
            builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToAddGroupWrt));
            builder.AddMarkupContent(14, "\n                            新增\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(15, "&nbsp;&nbsp;&nbsp;&nbsp;GROUP_WRT\n                    ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(16, "\n                ");
            // The column header row is a single raw markup frame, so its cells cannot hold bound
            // content.
            builder.AddMarkupContent(17, "<tr><th>#</th><th>GROUP_ID</th><th>PROG_ID</th><th>ENABLE</th></tr>");
            // Select pairs each row with its zero-based index, and i + 1 is the displayed row
            // number: the third GROUP_WRT row shows 3. List1 must already be loaded, which
            // OnInitialized ensures before the first render.
            foreach (var (x, i) in List1.Select((item, n) => (item, n)))
            {
                builder.OpenElement(18, "tr");
                builder.OpenElement(19, "th");
                builder.AddContent(20, i + 1);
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
                // The ENABLE cell also holds the edit button, so this td closes only after the
                // button closes.
                builder.AddContent(29, x.Enable);
                builder.AddMarkupContent(30, "\n            ");
                builder.OpenElement(31, "button");
                builder.AddAttribute(32, "class", "btn btn-primary");
                // Each foreach iteration has its own x, so each button passes the keys of its own
                // row, here the GroupId and ProgId pair.
                builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditGroupWrt(x.GroupId, x.ProgId)));
                builder.AddMarkupContent(34, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                // The three closes end the button, the ENABLE cell and the row, in that order.
                builder.CloseElement();
            }
            // Ends the GROUP_WRT table. The GROUP_MST table follows a br inside the same outer
            // cell.
            builder.CloseElement();
            builder.AddMarkupContent(35, "\n\n            <br>\n            ");
            builder.OpenElement(36, "table");
            builder.AddAttribute(37, "class", "gridtable");
            builder.OpenElement(38, "tr");
            builder.OpenElement(39, "td");
            builder.AddAttribute(40, "colspan", "4");
            builder.AddAttribute(41, "align", "left");
            builder.AddAttribute(42, "style", "border-width:0;font-size:110%");
            builder.OpenElement(43, "button");
            builder.AddAttribute(44, "class", "btn btn-primary");
            builder.AddAttribute(45, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToAddGroupMst));
            builder.AddMarkupContent(46, "\n                            新增\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(47, "&nbsp;&nbsp;&nbsp;&nbsp;GROUP_MST\n                    ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(48, "\n                ");
            builder.AddMarkupContent(49, "<tr><th>#</th><th>GROUP_ID</th><th>ENABLE</th></tr>");
            foreach (var (x, i) in ListGroupMst.Select((item, n) => (item, n)))
            {
                builder.OpenElement(50, "tr");
                builder.OpenElement(51, "th");
                builder.AddContent(52, i + 1);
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
                // GROUP_MST rows are edited by GroupId alone.
                builder.AddAttribute(62, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditGroupMst(x.GroupId)));
                builder.AddMarkupContent(63, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            // Ends the first outer cell, which holds both group tables.
            builder.CloseElement();
            builder.AddMarkupContent(64, "\n        ");
            // A spacer cell written as raw markup keeps the next section apart.
            builder.AddMarkupContent(65, "<td>&nbsp;&nbsp;&nbsp;</td>\n        ");

            // GROUP_DTL、USER_MST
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
            builder.AddAttribute(77, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToAddGroupDtl));
            builder.AddMarkupContent(78, "\n                            新增\n                        ");
            builder.CloseElement();
            builder.AddMarkupContent(79, "&nbsp;&nbsp;&nbsp;&nbsp;GROUP_DTL\n                    ");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(80, "\n                ");
            builder.AddMarkupContent(81, "<tr><th>#</th><th>GROUP_ID</th><th>USER_ID</th><th>ENABLE</th></tr>");
            foreach (var (x, i) in ListGroupDtl.Select((item, n) => (item, n)))
            {
                builder.OpenElement(82, "tr");
                builder.OpenElement(83, "th");
                builder.AddContent(84, i + 1);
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
                // Group members are keyed by the GroupId and UserId pair.
                builder.AddAttribute(97, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditGroupDtl(x.GroupId, x.UserId)));
                builder.AddMarkupContent(98, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(99, "\n\n            <br>\n\n            ");
            builder.OpenElement(100, "table");
            builder.AddAttribute(101, "class", "gridtable");
            // USER_MST, PROG_WRT, PROG_MST and the roles table have no add button; their titles
            // are plain centered markup rows.
            builder.AddMarkupContent(102, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">USER_MST</td></tr>\n                ");
            builder.AddMarkupContent(103, "<tr><th>#</th>\n                    <th>USER_ID</th>\n                    <th>ENABLE</th></tr>");
            foreach (var (x, i) in List2.Select((item, n) => (item, n)))
            {
                builder.OpenElement(104, "tr");
                builder.OpenElement(105, "th");
                builder.AddContent(106, i + 1);
                builder.CloseElement();
                builder.AddMarkupContent(107, "\n        ");
                builder.OpenElement(108, "td");
                builder.AddContent(109, x.UserId);
                builder.CloseElement();
                builder.AddMarkupContent(110, "\n        ");
                builder.OpenElement(111, "td");
                builder.AddContent(112, x.Enable);
                // A two-space text node separates the Enable value from the button; other grids
                // use a markup newline there instead.
                builder.AddContent(113, "  ");
                builder.OpenElement(114, "button");
                builder.AddAttribute(115, "class", "btn btn-primary");
                // ToEdit2 ignores the id it is given and opens the dialog with the page's USER_ID,
                // which is the same user that List2 was filtered on.
                builder.AddAttribute(116, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEdit2(x.UserId)));
                builder.AddMarkupContent(117, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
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
            foreach (var (x, i) in ListProgWrt.Select((item, n) => (item, n)))
            {
                builder.OpenElement(126, "tr");
                builder.OpenElement(127, "th");
                builder.AddContent(128, i + 1);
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
                // The dialog gets this row's UserId, which for these rows came from the USER_ID
                // filter.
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
            foreach (var (x, i) in List3.Select((item, n) => (item, n)))
            {
                builder.OpenElement(151, "tr");
                builder.OpenElement(152, "th");
                builder.AddContent(153, i + 1);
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
                // The PROG_MST dialog is keyed by ProgId alone.
                builder.AddAttribute(163, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEdit(x.ProgId)));
                builder.AddMarkupContent(164, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();

            // These two closes end the outer row and the outer table.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(165, "\n<hr>\n");
            // The SyncIdentity component is rendered with no parameters, between the permission
            // tables and the roles table.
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
            // Role rows are read-only: they have no buttons and no whitespace text between cells.
            foreach (var (role, i) in List4.Select((item, n) => (item, n)))
            {
                builder.OpenElement(176, "tr");
                builder.OpenElement(177, "th");
                builder.AddContent(178, i + 1);
                builder.CloseElement();
                builder.OpenElement(179, "td");
                builder.AddContent(180, role.UserId);
                builder.CloseElement();
                builder.OpenElement(181, "td");
                builder.AddContent(182, role.UserName);
                builder.CloseElement();
                builder.OpenElement(183, "td");
                builder.AddContent(184, role.RoleId);
                builder.CloseElement();
                builder.OpenElement(185, "td");
                builder.AddContent(186, role.RoleName);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(187, "\n        ");
            builder.AddMarkupContent(188, "<td>&nbsp;&nbsp;&nbsp;</td>");
            // Closing the outer cell, row and table here balances the opens at the start of the
            // roles section.
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            // Recorded first, so that the OnParametersSet that follows first initialization sees a
            // match and does not load everything a second time.
            loadedUserId = USER_ID;
            // 讀取 PROG_ID 
            var ret = SyncIdentityService.GetSyncSrc_PROG_WRT(USER_ID);
            // ToList materializes the sorted rows, so later renders do not run the source again.
            ListX = ret.OrderBy(x => x.PROG_ID).ToList();
            // Counts the same result that was sorted into ListX.
            ROLE_CNT = ret.Count();

            // 讀取 GROUP_WRT
            List1 = Context.GroupWrt.OrderBy(x => x.GroupId).ThenBy(x => x.ProgId).ToList();

            // 讀取 GROUP_MST
            ListGroupMst = Context.GroupMst.OrderBy(x => x.GroupId).ToList();

            // 讀取 GROUP_DTL
            ListGroupDtl = Context.GroupDtl.OrderBy(x => x.GroupId).ThenBy(x => x.UserId).ToList();

            // 讀取 USER_MST
            List2 = Context.UserMst.Where(x => x.UserId == USER_ID).ToList();

            // 讀取 PROG_MST
            List3 = Context.ProgMst.Where(x => x.ProgId.StartsWith("C") || x.ProgId.StartsWith("P")).OrderBy(x => x.ProgId).ToList();

            // 讀取 VUserRole
            List4 = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();

            // 讀取 ProgWrt
            ListProgWrt = Context.ProgWrt.Where(x => x.UserId == USER_ID).OrderBy(x => x.ProgId).ToList();

        }

        /// <summary>
        /// Blazor reuses this instance when navigation only changes the USER_ID segment, and it
        /// then calls OnParametersSet but not OnInitialized. For example, opening
        /// /KNOW_GROUP_WRT_LIST/A loads for A, with loadedUserId equal to A. A link to
        /// /KNOW_GROUP_WRT_LIST/B then sets USER_ID to B, which differs from A, so the lists reload
        /// and loadedUserId becomes B.
        /// </summary>
        protected override void OnParametersSet()
        {
            base.OnParametersSet();
            if (USER_ID != loadedUserId)
            {
                // Calling OnInitialized directly reuses its loading code, which also updates
                // loadedUserId.
                OnInitialized();
            }
        }

        // 回傳Task，不然StateHasChanged()後不會自動刷新畫面，需要強制reload才行
        protected async System.Threading.Tasks.Task ToEdit2(string PROG_ID)
        {
            // Waits until the EditUserMst dialog closes, whether saved or cancelled, and passes
            // the page's USER_ID rather than the argument.
            await DialogService.OpenAsync<EditUserMst>("Edit USER MST", new Dictionary<string, object> { { "USER_ID", USER_ID } });
            // Only re-renders the current fields, which still hold the old rows, because nothing
            // reloads the lists here.
            await InvokeAsync(() => { StateHasChanged(); });
            // Forcing a load of the same URL makes the browser fetch the page again, so a new
            // instance runs OnInitialized and shows the current database rows. Any other in-page
            // state is lost. Every handler below follows the same three steps.
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }
        /// <summary>
        /// Opens the PROG_MST editor for the clicked row's ProgId, then reloads the page the same
        /// way.
        /// </summary>
        protected async System.Threading.Tasks.Task ToEdit(string PROG_ID)
        {
            await DialogService.OpenAsync<EditProgMstPage>("Edit PROG MST", new Dictionary<string, object> { { "PROG_ID", PROG_ID } });
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }
        /// <summary>
        /// The USER_ID parameter shadows the page property, so the dialog gets the clicked row's
        /// user id.
        /// </summary>
        protected async System.Threading.Tasks.Task ToEditProgWrt(string USER_ID, string PROG_ID)
        {
            await DialogService.OpenAsync<EditProgWrt>("Edit Prog Wrt", new Dictionary<string, object> { { "USER_ID", USER_ID }, { "PROG_ID", PROG_ID } });
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }

        /// <summary>
        /// Passes both halves of the GROUP_WRT key, so the editor can find one row by GroupId and
        /// ProgId.
        /// </summary>
        protected async System.Threading.Tasks.Task ToEditGroupWrt(string GROUP_ID, string PROG_ID)
        {
            await DialogService.OpenAsync<EditGroupWrt>("Edit GROUP WRT", new Dictionary<string, object> { { "GROUP_ID", GROUP_ID }, { "PROG_ID", PROG_ID } });
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }
        /// <summary>
        /// The USER_ID parameter shadows the property here too; the dialog gets the member row's
        /// UserId.
        /// </summary>
        protected async System.Threading.Tasks.Task ToEditGroupDtl(string GROUP_ID, string USER_ID)
        {
            await DialogService.OpenAsync<EditGroupDtl>("Edit GROUP DTL", new Dictionary<string, object> { { "GROUP_ID", GROUP_ID }, { "USER_ID", USER_ID } });
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }

        /// <summary>
        /// Passes only GroupId, the key of a GROUP_MST row.
        /// </summary>
        protected async System.Threading.Tasks.Task ToEditGroupMst(string GROUP_ID)
        {
            await DialogService.OpenAsync<EditGroupMst>("Edit GROUP MST", new Dictionary<string, object> { { "GROUP_ID", GROUP_ID } });
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }
        /// <summary>
        /// The empty parameter dictionary opens the add dialog with no preset keys. The page
        /// reloads even if the dialog was cancelled.
        /// </summary>
        protected async System.Threading.Tasks.Task ToAddGroupWrt()
        {
            await DialogService.OpenAsync<AddGroupWrt>("Add GROUP WRT", new Dictionary<string, object>());
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }
        /// <summary>
        /// Adds a group member row and reloads the page whatever the dialog's result.
        /// </summary>
        protected async System.Threading.Tasks.Task ToAddGroupDtl()
        {
            await DialogService.OpenAsync<AddGroupDtl>("Add GROUP DTL", new Dictionary<string, object>());
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }

        /// <summary>
        /// Adds a group master row and reloads the page whatever the dialog's result.
        /// </summary>
        protected async System.Threading.Tasks.Task ToAddGroupMst()
        {
            await DialogService.OpenAsync<AddGroupMst>("Add GROUP MST", new Dictionary<string, object>());
            await InvokeAsync(() => { StateHasChanged(); });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }
        void Change(object value, string name, string action)
        {

        }
    }
}
