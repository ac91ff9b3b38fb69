/*
 * Renders the page at /A0004, which shows user, group and program tables in Radzen tabs plus three
 * text boxes and a query button that filter the user table. Each box is two-way bound to a string
 * property through its onchange event. Clicking the button calls ApplyFilters, which replaces the
 * user query with one keeping rows whose UserId, UserName and DeptName contain the trimmed text of
 * each filled box. The framework then re-renders, and BuildRenderTree enumerates the new query.
 * The group and program queries stay as OnInitialized set them.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Radzen.Blazor;

using BraleNex.Shared;
using BraleNex.DHData;
using BraleNex.DHModels;

using EvteLin.DH.Tools;

namespace BraleNex.Pages
{
    [Layout(typeof(MainLayout))]
    [Route("/A0004")]
    public class A0004 : ComponentBase
    {

        /// <summary>
        /// These hold deferred queries; ApplyFilters replaces UserMsts with a new query, and the
        /// next render runs it.
        /// </summary>
        IQueryable<UserMst> UserMsts;
        /// <summary>
        /// Unlike UserMsts, these are never reassigned, so filtering leaves the group and program
        /// tabs unchanged.
        /// </summary>
        IEnumerable<GroupMst> GroupMsts;
        IEnumerable<ProgMst> ProgMsts;


        string InputValue { get; set; }

        /// <summary>
        /// Each property holds the text of one filter box. It stays null until that box first
        /// raises onchange, and null means the column is not filtered. Text is kept as typed and
        /// trimmed only inside the query.
        /// </summary>
        string Input_USER_ID { get; set; }
        string Input_USER_NAME { get; set; }
        string Input_DEPT_NAME { get; set; }

        [Inject] DHDBContext db { get; set; }  //  Connection DB CONTEXT

        [Inject] SyncIdentityService util { get; set; }


        /// <summary>
        /// Starts with all three tables unfiltered and ordered by their id. Nothing is read from
        /// the database until the first render enumerates the queries.
        /// </summary>
        protected override void OnInitialized()
        {


            UserMsts = db.UserMst.OrderBy(x => x.UserId);

            GroupMsts = db.GroupMst.OrderBy(x => x.GroupId);

            ProgMsts = db.ProgMst.OrderBy(x => x.ProgId);

        }


        /// <summary>
        /// Each non-null box adds one Where, and the clauses combine as AND. For example, USER_ID "
        /// A1 " and DEPT_NAME "IT" with USER_NAME null give users whose UserId contains "A1" and
        /// whose DeptName contains "IT", sorted by UserId.
        /// </summary>
        void ApplyFilters()
        {

            if(InputValue != null) {
                UserMsts = db.UserMst.Where(x => x.UserId.Contains(InputValue.Trim())).OrderBy(x => x.UserId);
            }

            // Restarts from the full user set on every click, so filters from earlier clicks do
            // not accumulate; each Where below narrows this query.
            UserMsts = db.UserMst;

            if (Input_USER_ID != null)
            {
                // The lambda captures this component, so Input_USER_ID is read and trimmed when
                // the query runs during rendering, not when ApplyFilters runs. A later edit that
                // raises onchange re-renders the page with the new text.
                UserMsts = UserMsts.Where(x => x.UserId.Contains(Input_USER_ID.Trim()));
            }
            if (Input_USER_NAME != null)
            {
                UserMsts = UserMsts.Where(x => x.UserName.Contains(Input_USER_NAME.Trim()));
            }
            if (Input_DEPT_NAME != null)
            {
                UserMsts = UserMsts.Where(x => x.DeptName.Contains(Input_DEPT_NAME.Trim()));
            }

            // Ordering is applied after every Where, so the filtered rows come out sorted by
            // UserId. The result is still a deferred query.
            UserMsts = UserMsts.OrderBy(x => x.UserId);

        }

        /// <summary>
        /// Sequence numbers here follow the same rule as any hand-built tree: they mark code
        /// positions, must keep rising in code order, and are reused unchanged inside the row
        /// loops. Every Open call needs a matching Close.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>A0001</h3>\r\n\r\n\r\n\r\n");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-xl-12");
            builder.OpenComponent<RadzenTabs>(5);
            builder.AddAttribute(6, "style", "height: 880px");
            builder.AddAttribute(7, "Tabs", (RenderFragment)(tabs =>
            {
                // 用戶基本數據
                tabs.OpenComponent<RadzenTabsItem>(8);
                tabs.AddAttribute(9, "Text", "用戶基本數據");
                tabs.AddAttribute(10, "ChildContent", (RenderFragment)(tab =>
                {
                    tab.AddMarkupContent(11, "<h3>用戶基本數據</h3>\r\n\r\n                    ");
                    tab.OpenElement(12, "p");
                    tab.AddMarkupContent(13, "\r\n                        USER_ID. ");
                    tab.OpenElement(14, "input");
                    // These three calls form a two-way binding. The value attribute shows the
                    // current property, the onchange binder writes the box text back, and
                    // SetUpdatesAttributeName tells the renderer that this handler updates value,
                    // so its record of the attribute stays in step with the browser.
                    tab.AddAttribute(15, "value", BindConverter.FormatValue(Input_USER_ID));
                    // A binder created with this as receiver re-renders the component after the
                    // assignment. onchange fires when the user commits the edit, not on each
                    // keystroke.
                    tab.AddAttribute(16, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => Input_USER_ID = value, Input_USER_ID));
                    tab.SetUpdatesAttributeName("value");
                    tab.CloseElement();
                    tab.AddContent(17, "   USER_NAME. ");
                    tab.OpenElement(18, "input");
                    tab.AddAttribute(19, "value", BindConverter.FormatValue(Input_USER_NAME));
                    tab.AddAttribute(20, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => Input_USER_NAME = value, Input_USER_NAME));
                    tab.SetUpdatesAttributeName("value");
                    tab.CloseElement();
                    tab.AddContent(21, "   DEPT_NAME. ");
                    tab.OpenElement(22, "input");
                    tab.AddAttribute(23, "value", BindConverter.FormatValue(Input_DEPT_NAME));
                    tab.AddAttribute(24, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => Input_DEPT_NAME = value, Input_DEPT_NAME));
                    tab.SetUpdatesAttributeName("value");
                    tab.CloseElement();
                    // Closes the p that wraps the three labels and boxes.
                    tab.CloseElement();
                    tab.AddMarkupContent(25, "\r\n                    ");
                    tab.OpenElement(26, "button");
                    // Using this as the receiver makes the framework re-render the component after
                    // ApplyFilters returns, and that render enumerates the new UserMsts query.
                    tab.AddAttribute(27, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ApplyFilters));
                    tab.AddMarkupContent(28, "\r\n                        查詢\r\n                    ");
                    tab.CloseElement();
                    tab.AddMarkupContent(29, "\r\n                 <hr>\r\n                    ");
                    tab.OpenElement(30, "table");
                    tab.AddAttribute(31, "class", "gridtable");
                    tab.AddMarkupContent(32, "<tr><th>USER_ID</th>\r\n                            <th>DEPT_NAME</th>\r\n                            <th>USER_NAME</th></tr>");
                    // Enumerates whichever query UserMsts holds at render time: the ordered full
                    // set before any click, the filtered one afterwards. A filter that matches
                    // nothing leaves only the header row.
                    foreach (var UserMst in UserMsts)
                    {
                        tab.OpenElement(33, "tr");
                        tab.OpenElement(34, "td");
                        tab.AddContent(35, UserMst.UserId);
                        tab.CloseElement();
                        tab.AddMarkupContent(36, "\r\n                                ");
                        tab.OpenElement(37, "td");
                        tab.AddContent(38, UserMst.DeptName);
                        tab.CloseElement();
                        tab.AddMarkupContent(39, "\r\n                                ");
                        tab.OpenElement(40, "td");
                        tab.AddContent(41, UserMst.UserName);
                        tab.CloseElement();
                        tab.CloseElement();
                    }
                    // Closes the user table; the closing tags that follow end this tab's content
                    // fragment.
                    tab.CloseElement();
                }));
                tabs.CloseComponent();
                tabs.AddMarkupContent(42, "\r\n                ");

                // 群組基本數據
                tabs.OpenComponent<RadzenTabsItem>(43);
                tabs.AddAttribute(44, "Text", "群組基本數據");
                tabs.AddAttribute(45, "ChildContent", (RenderFragment)(tab =>
                {
                    tab.AddMarkupContent(46, "<h3>群組基本數據</h3>\r\n                    ");
                    tab.OpenElement(47, "table");
                    tab.AddAttribute(48, "class", "gridtable");
                    tab.AddMarkupContent(49, "<tr><th>GROUP_ID</th>\r\n                            <th>GROUP_NAME</th>\r\n                            <th>OWNER_ID</th></tr>");
                    // Group rows use sequence numbers 50 to 58, one tr per group with GroupId,
                    // GroupName and OwnerId cells.
                    foreach (var GroupMst in GroupMsts)
                    {
                        tab.OpenElement(50, "tr");
                        tab.OpenElement(51, "td");
                        tab.AddContent(52, GroupMst.GroupId);
                        tab.CloseElement();
                        tab.AddMarkupContent(53, "\r\n                                ");
                        tab.OpenElement(54, "td");
                        tab.AddContent(55, GroupMst.GroupName);
                        tab.CloseElement();
                        tab.AddMarkupContent(56, "\r\n                                ");
                        tab.OpenElement(57, "td");
                        tab.AddContent(58, GroupMst.OwnerId);
                        tab.CloseElement();
                        tab.CloseElement();
                    }
                    tab.CloseElement();
                }));
                tabs.CloseComponent();
                tabs.AddMarkupContent(59, "\r\n                ");

                // 程序清單
                tabs.OpenComponent<RadzenTabsItem>(60);
                tabs.AddAttribute(61, "Text", "程序清單");
                tabs.AddAttribute(62, "ChildContent", (RenderFragment)(tab =>
                {
                    tab.AddMarkupContent(63, "<h3>程序清單</h3>\r\n                    ");
                    tab.OpenElement(64, "table");
                    tab.AddAttribute(65, "class", "gridtable");
                    tab.AddMarkupContent(66, "<tr><th>PROD_ID</th>\r\n                            <th>PROG_NAME</th>\r\n                            <th>PROG_TYPE</th>\r\n                            <th>TW_NAME</th>\r\n                            <th>CN_NAME</th>\r\n                            <th>TH_NAME</th>\r\n                            <th>VN_NAME</th></tr>");
                    // Program rows use sequence numbers 67 to 87, seven cells each, matching the
                    // seven header columns in order.
                    foreach (var ProgMst in ProgMsts)
                    {
                        tab.OpenElement(67, "tr");
                        tab.OpenElement(68, "td");
                        tab.AddContent(69, ProgMst.ProgId);
                        tab.CloseElement();
                        tab.AddMarkupContent(70, "\r\n                                ");
                        tab.OpenElement(71, "td");
                        tab.AddContent(72, ProgMst.ProgName);
                        tab.CloseElement();
                        tab.AddMarkupContent(73, "\r\n                                ");
                        tab.OpenElement(74, "td");
                        tab.AddContent(75, ProgMst.ProgType);
                        tab.CloseElement();
                        tab.AddMarkupContent(76, "\r\n                                ");
                        tab.OpenElement(77, "td");
                        tab.AddContent(78, ProgMst.TwName);
                        tab.CloseElement();
                        tab.AddMarkupContent(79, "\r\n                                ");
                        tab.OpenElement(80, "td");
                        tab.AddContent(81, ProgMst.CnName);
                        tab.CloseElement();
                        tab.AddMarkupContent(82, "\r\n                                ");
                        tab.OpenElement(83, "td");
                        tab.AddContent(84, ProgMst.ThName);
                        tab.CloseElement();
                        tab.AddMarkupContent(85, "\r\n                                ");
                        tab.OpenElement(86, "td");
                        tab.AddContent(87, ProgMst.VnName);
                        tab.CloseElement();
                        tab.CloseElement();
                    }
                    tab.CloseElement();
                }));
                tabs.CloseComponent();
            }));
            // Closes RadzenTabs, then the col-xl-12 div, then the row div, in reverse order of
            // opening.
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
