/*
 * Renders a Blazor page at /topic1 with three Radzen tabs. The first tab holds the SyncIdentity
 * component, a refresh button and tables built from Context.VUserRole. The second and third tabs
 * each place three child components side by side in a one-row table. ReloadPage fills
 * ListVUserRole and ListVUserRoleCnt, which BuildRenderTree reads directly. OnInitialized,
 * ToReloadPage and the dropdown and switch handlers all call it. USER_ID decides which rows
 * ReloadPage loads, and IsShowId decides which columns the user-role table shows.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.DHData;
using BraleNex.DHModels;
using BraleNex.Shared;
using EvteLin.DH.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Microsoft.EntityFrameworkCore;
using DocumentFormat.OpenXml.Bibliography;
using DocumentFormat.OpenXml.ExtendedProperties;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Linq.Dynamic.Core;

namespace BraleNex.Pages
{
    /// <summary>
    /// The page is wrapped in MainLayout and builds its markup by hand in BuildRenderTree instead
    /// of from a template.
    /// </summary>
    [Layout(typeof(MainLayout))]
    [Route("/topic1")]
    public class Sol3 : WelcomeComponent
    {
        IEnumerable<SYNC_SRC> ListX { get; set; }

        IEnumerable<SYNC_NAME_CNT> CntList { get; set; }
#nullable enable
        /// <summary>
        /// Holds the user name picked in the dropdown, not an id. Null or empty means no filter, so
        /// ReloadPage loads every user's rows. OnChange only ever sets it to a string, empty when
        /// the value is null.
        /// </summary>
        public string? USER_ID { get; set; }
#nullable disable
        /// <summary>
        /// Starts true, so the first render shows the five-column table with UserId and RoleId. The
        /// switch's ValueChanged callback writes the toggled value back here.
        /// </summary>
        bool IsShowId = true;
        int ROLE_CNT;
        /// <summary>
        /// Holds one entry per (UserId, UserName) pair with that pair's role count. The tables in
        /// the first tab render only when this is not null.
        /// </summary>
        IEnumerable<SYNC_NAME_CNT> ListVUserRoleCnt { get; set; }

        IEnumerable<ProgWrt> List1 { get; set; }
        IEnumerable<UserMst> List2 { get; set; }
        IEnumerable<ProgMst> List3 { get; set; }

        /// <summary>
        /// Holds the rows of the lower user-role table, already filtered and sorted by ReloadPage.
        /// </summary>
        IEnumerable<VUserRole> ListVUserRole { get; set; }

        [Inject]
        private IStringLocalizer<Welcome> L { get; set; }
        [Inject]
        SyncIdentityService SyncIdentityService { get; set; }
        /// <summary>
        /// Database context queried synchronously for VUserRole on every reload and filter change.
        /// </summary>
        [Inject]
        DHDBContext Context { get; set; }
        [Inject]
        NotificationService NotificationService { get; set; }
        [Inject]
        Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }
        [Inject]
        NavigationManager uriHelper { get; set; }
        [Inject]
        DialogService DialogService { get; set; }

        /// <summary>
        /// Each Open call must be matched by a Close at the same nesting. The integer sequence
        /// numbers are fixed per source position so Blazor's diffing can match frames between
        /// renders. Numbers inside the loops therefore repeat for every row.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-xl-12");
            builder.OpenComponent<RadzenTabs>(4);
            // RadzenTabs receives its items through the Tabs render fragment, and each
            // RadzenTabsItem gets its body through ChildContent.
            builder.AddAttribute(5, "Tabs", (RenderFragment)(tabs =>
            {
                tabs.OpenComponent<RadzenTabsItem>(6);
                tabs.AddAttribute(7, "Text", "同步 [WES]用戶-群組-程序 到 [Identity]User-Role");
                tabs.AddAttribute(8, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<SyncIdentity>(9);
                    content.CloseComponent();
                    content.AddMarkupContent(10, "\r\n<hr>\r\n");
                    content.OpenElement(11, "button");
                    content.AddAttribute(12, "class", "btn btn-primary");
                    // The click is wrapped in an EventCallback bound to this component, so Blazor
                    // re-renders it after ToReloadPage returns.
                    content.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToReloadPage));
                    content.AddMarkupContent(14, "\r\n頁面刷新\r\n");
                    content.CloseElement();
                    // Before the first refresh click the message is null, so nothing shows beside
                    // the button.
                    content.AddContent(15, strReloadMsg);
                    // OnInitialized runs ReloadPage before the first render, so this list is
                    // normally set by the time this check runs.
                    if (ListVUserRoleCnt != null)
                    {
                        content.OpenElement(16, "table");
                        content.AddAttribute(17, "class", "gridtable");
                        content.AddMarkupContent(18, "<tr><td colspan=\"4\" align=\"center\" style=\"border-width:0;font-size:110%\">User - Role Count</td></tr>");
                        content.AddMarkupContent(19, "<tr><th>#</th><th>UserName</th><th>Role Count</th></tr>");
                        // Select with an index pairs each entry with its zero-based position. For
                        // example, the third user gets i = 2 and is shown as row 3.
                        foreach (var item in ListVUserRoleCnt.Select((value, i) => new { value, i }))
                        {
                            SYNC_NAME_CNT g = item.value;
                            int no = 1 + item.i;
                            content.OpenElement(20, "tr");
                            content.OpenElement(21, "th");
                            content.AddContent(22, no);
                            content.CloseElement();
                            content.OpenElement(23, "td");
                            content.AddContent(24, g.NAME);
                            content.CloseElement();
                            content.OpenElement(25, "td");
                            content.AddContent(26, g.CNT);
                            content.CloseElement();
                            content.CloseElement();
                        }
                        content.CloseElement();
                        content.AddMarkupContent(27, "\r\n<hr>");
                        content.OpenElement(28, "table");
                        content.AddAttribute(29, "class", "gridtable");
                        content.OpenElement(30, "tr");
                        content.AddMarkupContent(31, "<td align=\"left\" style=\"border-width:0;font-size:90%\">\r\nUserName\r\n</td>\r\n");
                        content.OpenElement(32, "td");
                        content.AddAttribute(33, "align", "left");
                        content.AddAttribute(34, "style", "border-width:0;font-size:90%");
                        content.OpenComponent<RadzenDropDown<string>>(35);
                        content.AddAttribute(36, "AllowClear", true);
                        // Anonymous objects compare by value, so Distinct drops repeated names.
                        // Two ids sharing one UserName therefore appear once. Text and value both
                        // use UserName, so the selected value is the name string.
                        content.AddAttribute(37, "Data", ListVUserRoleCnt.Select(c => new { UserName = c.NAME }).Distinct());
                        content.AddAttribute(38, "TextProperty", "UserName");
                        content.AddAttribute(39, "ValueProperty", "UserName");
                        // The selected value goes to OnChange, which turns a null value into an
                        // empty filter.
                        content.AddAttribute(40, "Change", EventCallback.Factory.Create<object>(this, args => { OnChange(args, "DropDown"); }));
                        content.CloseComponent();
                        content.CloseElement();
                        content.AddMarkupContent(42, "<td align=\"left\" style=\"border-width:0;font-size:90%\">\r\nShow ID\r\n</td>\r\n");
                        content.OpenElement(43, "td");
                        content.AddAttribute(44, "align", "left");
                        content.AddAttribute(45, "style", "border-width:0;font-size:90%");
                        content.OpenComponent<RadzenSwitch>(46);
                        content.AddAttribute(47, "Style", "margin-bottom: 20px");
                        // Change triggers a data reload. Value, ValueChanged and ValueExpression
                        // together form the two-way binding that keeps IsShowId in step with the
                        // switch.
                        content.AddAttribute(48, "Change", EventCallback.Factory.Create<bool>(this, args => { OnChangeSwitch(args, "Switch"); }));
                        content.AddAttribute(49, "Value", IsShowId);
                        content.AddAttribute(50, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => { IsShowId = value; }));
                        content.AddAttribute(51, "ValueExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => IsShowId));
                        content.CloseComponent();
                        content.CloseElement();
                        content.CloseElement();
                        content.CloseElement();
                        content.OpenElement(53, "table");
                        content.AddAttribute(54, "class", "gridtable");
                        // Chooses between the five-column layout with ids and the three-column
                        // layout without them. Both number their rows from 1.
                        if (IsShowId)
                        {
                            content.AddMarkupContent(55, "<tr><th>#</th><th>UserId</th><th>UserName</th><th>RoleId</th><th>RoleName</th></tr>");
                            // No null check is needed here because ReloadPage always sets
                            // ListVUserRole together with ListVUserRoleCnt.
                            foreach (var item in ListVUserRole.Select((value, i) => new { value, i }))
                            {
                                VUserRole x = item.value;
                                int no = 1 + item.i;
                                content.OpenElement(56, "tr");
                                content.OpenElement(57, "th");
                                content.AddContent(58, no);
                                content.CloseElement();
                                content.OpenElement(59, "td");
                                content.AddContent(60, x.UserId);
                                content.CloseElement();
                                content.OpenElement(61, "td");
                                content.AddContent(62, x.UserName);
                                content.CloseElement();
                                content.OpenElement(63, "td");
                                content.AddContent(64, x.RoleId);
                                content.CloseElement();
                                content.OpenElement(65, "td");
                                content.AddContent(66, x.RoleName);
                                content.CloseElement();
                                content.CloseElement();
                            }
                        }
                        else
                        {
                            content.AddMarkupContent(67, "<tr><th>#</th><th>UserName</th><th>RoleName</th></tr>");
                            foreach (var item in ListVUserRole.Select((value, i) => new { value, i }))
                            {
                                VUserRole x = item.value;
                                int no = 1 + item.i;
                                content.OpenElement(68, "tr");
                                content.OpenElement(69, "th");
                                content.AddContent(70, no);
                                content.CloseElement();
                                content.OpenElement(71, "td");
                                content.AddContent(72, x.UserName);
                                content.CloseElement();
                                content.OpenElement(73, "td");
                                content.AddContent(74, x.RoleName);
                                content.CloseElement();
                                content.CloseElement();
                            }
                        }
                        content.CloseElement();
                    }
                }));
                tabs.CloseComponent();

                // Shows COMP_PROG_WRT, COMP_USER_MST and COMP_PROG_MST in one table row. Spacer
                // cells separate them, and every cell is top-aligned so components of different
                // heights line up.
                tabs.OpenComponent<RadzenTabsItem>(76);
                tabs.AddAttribute(77, "Text", "PROG_WRT 相關");
                tabs.AddAttribute(78, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenElement(79, "table");
                    content.OpenElement(80, "tr");
                    content.OpenElement(81, "td");
                    content.AddAttribute(82, "valign", "top");
                    content.OpenComponent<COMP_PROG_WRT>(83);
                    content.CloseComponent();
                    content.CloseElement();
                    content.AddMarkupContent(85, "<td valign=\"top\"> &nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n");
                    content.OpenElement(86, "td");
                    content.AddAttribute(87, "valign", "top");
                    content.OpenComponent<COMP_USER_MST>(88);
                    content.CloseComponent();
                    content.CloseElement();
                    content.AddMarkupContent(90, "<td valign=\"top\"> &nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n");
                    content.OpenElement(91, "td");
                    content.AddAttribute(92, "valign", "top");
                    content.OpenComponent<COMP_PROG_MST>(93);
                    content.CloseComponent();
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                }));
                tabs.CloseComponent();

                // Uses the same three-cell layout as the previous tab, this time for the group
                // components.
                tabs.OpenComponent<RadzenTabsItem>(95);
                tabs.AddAttribute(96, "Text", "GROUP_WRT 相關");
                tabs.AddAttribute(97, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenElement(98, "table");
                    content.OpenElement(99, "tr");
                    content.OpenElement(100, "td");
                    content.AddAttribute(101, "valign", "top");
                    content.OpenComponent<COMP_GROUP_WRT>(102);
                    content.CloseComponent();
                    content.CloseElement();
                    content.AddMarkupContent(104, "<td valign=\"top\"> &nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n");
                    content.OpenElement(105, "td");
                    content.AddAttribute(106, "valign", "top");
                    content.OpenComponent<COMP_GROUP_DTL>(107);
                    content.CloseComponent();
                    content.CloseElement();
                    content.AddMarkupContent(109, "<td valign=\"top\"> &nbsp;&nbsp;&nbsp;&nbsp;</td>\r\n");
                    content.OpenElement(110, "td");
                    content.AddAttribute(111, "valign", "top");
                    content.OpenComponent<COMP_GROUP_MST>(112);
                    content.CloseComponent();
                    content.CloseElement();
                    content.CloseElement();
                    content.CloseElement();
                }));
                tabs.CloseComponent();
            }));
            // These three closes match the RadzenTabs and the two divs opened at the top of the
            // method.
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        // 重整
        protected void ReloadPage()
        {            
            // 查詢
            if (USER_ID == null || USER_ID == "")
            {
                // With no user selected, all rows load, sorted by UserName and then RoleName.
                ListVUserRole = Context.VUserRole.OrderBy(x => x.UserName).ThenBy(x => x.RoleName).ToList();
            }
            else
            {
                // Matches UserName exactly against the dropdown's value and sorts that user's
                // roles by name.
                ListVUserRole = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();
            }

            // Counts always cover every user, whatever the filter, so the count table and the
            // dropdown options stay complete while only the detail table narrows. Grouping by
            // UserId as well as UserName keeps same-named users with different ids as separate
            // rows. For example, a user with three role rows gets CNT 3.
            ListVUserRoleCnt = Context.VUserRole.GroupBy(x => new { x.UserId, x.UserName })
                .Select(g => new SYNC_NAME_CNT() { NAME = g.Key.UserName, CNT = g.Count() }).OrderBy(x => x.NAME).ToList();
        }

        /// <summary>
        /// Text shown next to the refresh button and used as the notification detail.
        /// </summary>
        private string strReloadMsg;
        // 刷新
        private void ToReloadPage()
        {
            ReloadPage();
            // The timestamp uses DateTime.Now formatted in the culture where the code runs.
            strReloadMsg = "【" + DateTime.Now.ToString() + "】頁面已刷新";
            // A Duration of 5000 milliseconds keeps the toast visible for five seconds.
            ShowNotification(new NotificationMessage
            {
                Severity = NotificationSeverity.Success,
                Summary = $"Success Summary",
                Detail = strReloadMsg,
                Duration = 5000
            });
            // Requests a re-render so the new lists and message appear.
            StateHasChanged();
        }

        void ShowNotification(NotificationMessage message)
        {
            NotificationService.Notify(message);
        }

        /// <summary>
        /// Runs once before the first render and loads data synchronously, so the tables can appear
        /// on that first render.
        /// </summary>
        protected override void OnInitialized()
        {
            ReloadPage();
        }

        void OnChange(object value, string name)
        {
            // A collection value becomes its items joined by a comma and space; for example, a and
            // b give "a, b". Any other value passes through unchanged.
            var val = value is IEnumerable<object> ? string.Join(", ", (IEnumerable<object>)value) : value;

#nullable enable
            string? str = val != null ? val.ToString() : "";
            // An empty string, as from a null value, makes ReloadPage load every user again.
            if (str == null) USER_ID = ""; else USER_ID = str;
#nullable disable

            ListVUserRole = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();

            // ReloadPage reapplies the USER_ID filter and recomputes the counts.
            ReloadPage();
        }

        /// <summary>
        /// IsShowId itself is updated by the switch's ValueChanged binding. This handler reloads
        /// the data so the table rebuilds with the current choice of columns.
        /// </summary>
        void OnChangeSwitch(object value, string name)
        {
            var val = value is IEnumerable<object> ? string.Join(", ", (IEnumerable<object>)value) : value;
            ReloadPage();
        }
    }
}
