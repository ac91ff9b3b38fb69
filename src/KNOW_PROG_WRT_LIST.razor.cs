/*
 * Shows side-by-side grids for the user named in the route: that user's PROG_WRT rows, the
 * matching USER_MST row and every PROG_MST row whose id starts with "C". Below them it places the
 * SyncIdentity component and a grid of the user's rows from the VUserRole view. OnInitialized
 * loads all lists synchronously from the injected DHDBContext and the sync service, and
 * OnParametersSet repeats that load when the route user changes. Each master-grid row has an edit
 * button that opens a Radzen dialog. After the dialog closes the page reloads the current URL with
 * forceLoad, so the next render re-queries the database rather than patching the lists in place.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using EvteLin.DH.Tools;
using BraleNex.DHData;
using BraleNex.DHModels;
using Radzen;
using System.Threading.Tasks;
using BraleNex.Shared;
using Microsoft.AspNetCore.Components.Web;

namespace BraleNex.Pages
{
    [Layout(typeof(MainLayout))]
    [Route("/KNOW_PROG_WRT_LIST/{USER_ID}")]
    public class KNOW_PROG_WRT_LIST : WelcomeComponent
    {
        /// <summary>
        /// Bound from the {USER_ID} route segment; every query in OnInitialized filters on it, and
        /// loadedUserId records which value the lists were loaded for.
        /// </summary>
        [Parameter]
        public string USER_ID { get; set; }
        /// <summary>
        /// Sync-source rows for the user from GetSyncSrc_PROG_WRT, sorted by PROG_ID;
        /// BuildRenderTree does not draw them.
        /// </summary>
        IEnumerable<SYNC_SRC> ListX { get; set; }

        IEnumerable<SYNC_NAME_CNT> CntList { get; set; }
        /// <summary>
        /// Grid sources filled by OnInitialized, which Blazor runs before the first render;
        /// BuildRenderTree enumerates them without null checks, so they must be assigned before
        /// rendering.
        /// </summary>
        IEnumerable<ProgWrt> List1 { get; set; }

        IEnumerable<UserMst> List2 { get; set; }

        IEnumerable<ProgMst> List3 { get; set; }

        IEnumerable<VUserRole> List4 { get; set; }

        /// <summary>
        /// Number of rows the sync service returned for the user, taken from the same result as
        /// ListX.
        /// </summary>
        int ROLE_CNT;
        /// <summary>
        /// USER_ID value the lists were last loaded for, compared in OnParametersSet to decide
        /// whether to reload.
        /// </summary>
        string loadedUserId;

        /// <summary>
        /// Sequence numbers are fixed per source position and reused on every loop iteration, which
        /// is what Blazor's diffing expects; a newly added element needs its own unused number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "table");
            builder.OpenElement(1, "tr");

            // PROG_WRT
            builder.OpenElement(2, "td");
            builder.AddAttribute(3, "valign", "top");
            builder.OpenElement(4, "table");
            builder.AddAttribute(5, "class", "gridtable");
            builder.AddMarkupContent(6, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">PROG_WRT</td></tr>\n                ");
            builder.AddMarkupContent(7, "<tr><th>#</th><th>USER_ID</th><th>PROG_ID</th><th>ENABLE</th></tr>");
            // Select pairs each row with its zero-based index, and no = 1 + i gives a 1-based
            // label, so index 0 shows "1" and index 2 shows "3".
            foreach (var row in List1.Select((value, i) => new { value, i }))
            {
                var wrt = row.value;
                int no = 1 + row.i;
                builder.OpenElement(8, "tr");
                builder.OpenElement(9, "th");
                builder.AddContent(10, no);
                builder.CloseElement();
                builder.AddMarkupContent(11, "\n        ");
                builder.OpenElement(12, "td");
                builder.AddContent(13, wrt.UserId);
                builder.CloseElement();
                builder.AddMarkupContent(14, "\n        ");
                builder.OpenElement(15, "td");
                builder.AddContent(16, wrt.ProgId);
                builder.CloseElement();
                builder.AddMarkupContent(17, "\n        ");
                builder.OpenElement(18, "td");
                builder.AddContent(19, wrt.Enable);
                builder.AddMarkupContent(20, "\n            ");
                builder.OpenElement(21, "button");
                builder.AddAttribute(22, "class", "btn btn-primary");
                // The lambda captures wrt declared inside the loop body, so each button passes its
                // own row's UserId and ProgId rather than the last row's.
                builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditProgWrt(wrt.UserId, wrt.ProgId)));
                builder.AddMarkupContent(24, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            // The two preceding CloseElement calls end the inner table and its cell; a spacer cell
            // separates it from the next grid.
            builder.AddMarkupContent(25, "\n        ");
            builder.AddMarkupContent(26, "<td>&nbsp;&nbsp;&nbsp;</td>\n        ");

            // USER_MST
            builder.OpenElement(27, "td");
            builder.AddAttribute(28, "valign", "top");
            builder.OpenElement(29, "table");
            builder.AddAttribute(30, "class", "gridtable");
            builder.AddMarkupContent(31, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">USER_MST</td></tr>\n                ");
            builder.AddMarkupContent(32, "<tr><th>#</th>\n                    <th>USER_ID</th>\n                    <th>ENABLE</th></tr>");
            // USER_MST grid; the query matches UserId exactly, so it holds at most the rows for
            // that one id.
            foreach (var row in List2.Select((value, i) => new { value, i }))
            {
                var user = row.value;
                int no = 1 + row.i;
                builder.OpenElement(33, "tr");
                builder.OpenElement(34, "th");
                builder.AddContent(35, no);
                builder.CloseElement();
                builder.AddMarkupContent(36, "\n        ");
                builder.OpenElement(37, "td");
                builder.AddContent(38, user.UserId);
                builder.CloseElement();
                builder.AddMarkupContent(39, "\n        ");
                builder.OpenElement(40, "td");
                builder.AddContent(41, user.Enable);
                builder.AddContent(42, "  ");
                builder.OpenElement(43, "button");
                builder.AddAttribute(44, "class", "btn btn-primary");
                // The button passes the row's UserId to ToEdit2, which opens its dialog with the
                // page's USER_ID property.
                builder.AddAttribute(45, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEdit2(user.UserId)));
                builder.AddMarkupContent(46, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(47, "\n        ");
            builder.AddMarkupContent(48, "<td>&nbsp;&nbsp;&nbsp;</td>\n\n        ");

            // PROG_MST
            builder.OpenElement(49, "td");
            builder.AddAttribute(50, "valign", "top");
            builder.OpenElement(51, "table");
            builder.AddAttribute(52, "class", "gridtable");
            builder.AddMarkupContent(53, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">PROG_MST</td></tr>\n                ");
            builder.AddMarkupContent(54, "<tr><th>#</th>\n                    <th>PROG_ID</th>\n                    <th>ENABLE</th></tr>");
            // Lists every program whose id starts with "C", not only the programs granted to this
            // user.
            foreach (var row in List3.Select((value, i) => new { value, i }))
            {
                var prog = row.value;
                int no = 1 + row.i;
                builder.OpenElement(55, "tr");
                builder.OpenElement(56, "th");
                builder.AddContent(57, no);
                builder.CloseElement();
                builder.AddMarkupContent(58, "\n        ");
                builder.OpenElement(59, "td");
                builder.AddContent(60, prog.ProgId);
                builder.CloseElement();
                builder.AddMarkupContent(61, "\n        ");
                builder.OpenElement(62, "td");
                builder.AddContent(63, prog.Enable);
                builder.AddContent(64, "   ");
                builder.OpenElement(65, "button");
                builder.AddAttribute(66, "class", "btn btn-primary");
                builder.AddAttribute(67, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEdit(prog.ProgId)));
                builder.AddMarkupContent(68, "\n                編輯\n            ");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();

            // Ends the outer row and outer table that hold the three master grids.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(69, "\n\n");

            // SyncIdentity is rendered with no parameters between the master grids and the
            // user-role grid.
            builder.OpenComponent<SyncIdentity>(70);
            builder.CloseComponent();
            builder.AddMarkupContent(71, "\n\n");

            // User - Roles
            builder.OpenElement(72, "table");
            builder.OpenElement(73, "tr");
            builder.OpenElement(74, "td");
            builder.AddAttribute(75, "valign", "top");
            builder.OpenElement(76, "table");
            builder.AddAttribute(77, "class", "gridtable");
            builder.AddMarkupContent(78, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">User - Roles</td></tr>\n                ");
            builder.AddMarkupContent(79, "<tr><th>#</th><th>UserId</th><th>UserName</th><th>RoleId</th><th>RoleName</th></tr>");
            // Rows come from VUserRole matched on UserName; this grid has no edit buttons.
            foreach (var row in List4.Select((value, i) => new { value, i }))
            {
                var userRole = row.value;
                int no = 1 + row.i;
                builder.OpenElement(80, "tr");
                builder.OpenElement(81, "th");
                builder.AddContent(82, no);
                builder.CloseElement();
                builder.OpenElement(83, "td");
                builder.AddContent(84, userRole.UserId);
                builder.CloseElement();
                builder.OpenElement(85, "td");
                builder.AddContent(86, userRole.UserName);
                builder.CloseElement();
                builder.OpenElement(87, "td");
                builder.AddContent(88, userRole.RoleId);
                builder.CloseElement();
                builder.OpenElement(89, "td");
                builder.AddContent(90, userRole.RoleName);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(91, "\n        ");
            builder.AddMarkupContent(92, "<td>&nbsp;&nbsp;&nbsp;</td>");
            // Ends the outer row and table around the user-role grid.
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            // Recorded first so that OnParametersSet, which Blazor calls right after
            // OnInitialized, sees a match and does not load a second time.
            loadedUserId = USER_ID;
            // PROG_WRT * Program - Role

            var r = SyncIdentityService.GetSyncSrc_PROG_WRT(USER_ID);
            ListX = r.OrderBy(x => x.PROG_ID).ToList();
            // ROLE_CNT counts r directly rather than the sorted ListX; both hold the same rows.
            ROLE_CNT = r.Count();

            // PROG_WRT show view

            List1 = Context.ProgWrt.Where(x => x.UserId == USER_ID).OrderBy(x => x.ProgId).ToList();


            /// USER_MST
            List2 = Context.UserMst.Where(x => x.UserId == USER_ID).ToList();

            // PROG_MST
            List3 = Context.ProgMst.Where(x => x.ProgId.StartsWith("C")).OrderBy(x => x.ProgId).ToList();

            /// VUserRole
            List4 = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();
        }

        protected override void OnParametersSet()
        {
            base.OnParametersSet();
            // Blazor reuses the component instance when navigating between two USER_ID routes, so
            // OnInitialized does not run again by itself; calling it here reloads every list for
            // the new user.
            if (USER_ID != loadedUserId)
            {
                OnInitialized();
            }
        }

        /// <summary>
        /// Opens EditUserMst with the page's USER_ID, not with the PROG_ID argument, waits until
        /// the dialog closes, then forces a full reload.
        /// </summary>
        protected async Task ToEdit2(string PROG_ID)
        {

           var dialogResult = await DialogService.OpenAsync<EditUserMst>("Edit USER MST",
                new Dictionary<string, object> { { "USER_ID", USER_ID } },
                null);

            // StateHasChanged is wrapped in InvokeAsync so it runs on the renderer's
            // synchronization context after the awaited dialog.
            await InvokeAsync(() =>
            {
                StateHasChanged();
            });

            // forceLoad: true makes the browser reload the current URI, so a fresh component
            // instance runs OnInitialized again and shows the edited data.
            uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
        }
        /// <summary>
        /// Passes its PROG_ID argument to EditProgMstPage and follows the same close-then-reload
        /// sequence as ToEdit2.
        /// </summary>
        protected async Task ToEdit(string PROG_ID)
        {

            var dialogResult = await DialogService.OpenAsync<EditProgMstPage>("Edit PROG MST",
                 new Dictionary<string, object> { { "PROG_ID", PROG_ID } },
                 null);

            await InvokeAsync(() =>
            {
                StateHasChanged();
            });

            uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
        }

        /// <summary>
        /// Both keys are passed because a PROG_WRT row is identified by the user and program pair.
        /// </summary>
        protected async Task ToEditProgWrt(string USER_ID, string PROG_ID)
        {

            var dialogResult = await DialogService.OpenAsync<EditProgWrt>("Edit Prog Wrt",
                new Dictionary<string, object> { { "USER_ID", USER_ID }, { "PROG_ID", PROG_ID } },
                null);

            await InvokeAsync(() =>
            {
                StateHasChanged();
            });

            uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
        }

        void Change(object value, string name, string action)
        {
        }
        /// <summary>
        /// Context and SyncIdentityService feed OnInitialized, while DialogService and uriHelper
        /// drive the edit-and-reload flow.
        /// </summary>
        [Inject]
        private SyncIdentityService SyncIdentityService { get; set; }

        [Inject]
        private DHDBContext Context { get; set; }

        [Inject]
        private DHDBContext db { get; set; }

        [Inject]
        SyncIdentityService util { get; set; }

        [Inject]
        private NotificationService NotificationService { get; set; }
        [Inject]
        private Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }
        [Inject]
        private NavigationManager uriHelper { get; set; }
        [Inject]
        private DialogService DialogService { get; set; }

    }
}
