/*
 * Renders a read-only page at /A0003 that shows three master tables from the database (users,
 * groups and programs), each in its own Radzen tab. OnInitialized stores one ordered query per
 * table in the fields. BuildRenderTree later walks each query and emits one HTML table row per
 * record, so data flows from the injected context, through those fields, into the render tree. The
 * user tab heading also shows a localized string from the A0002 resources. Nothing on the page
 * reassigns the fields after initialization.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Radzen.Blazor;

using BraleNex.Shared;
using BraleNex.DHData;
using BraleNex.DHModels;

using EvteLin.DH.Tools;

namespace BraleNex.Pages
{
    /// <summary>
    /// Route makes the component reachable at /A0003 and Layout wraps it in MainLayout. The class
    /// declares no parameters, so its output depends only on the injected services and the database
    /// contents.
    /// </summary>
    [Layout(typeof(MainLayout))]
    [Route("/A0003")]
    public class A0003 : ComponentBase
    {
        /// <summary>
        /// Each field is set once in OnInitialized and only read afterwards. Because they hold
        /// deferred queries rather than lists, every render that enumerates them reads the rows
        /// from the database again.
        /// </summary>
        IEnumerable<UserMst> UserMsts;
        IEnumerable<GroupMst> GroupMsts;
        IEnumerable<ProgMst> ProgMsts;

        [Inject] DHDBContext db { get; set; }  //  Connection DB CONTEXT

        [Inject] SyncIdentityService util { get; set; }

        /// <summary>
        /// The localizer is typed on A0002, so keys such as AAA are resolved from that component's
        /// resources rather than from resources for A0003.
        /// </summary>
        [Inject] IStringLocalizer<A0002> L { get; set; }

        /// <summary>
        /// OrderBy only builds the queries here, so no rows are read during initialization; the
        /// database is queried when BuildRenderTree enumerates these fields.
        /// </summary>
        protected override void OnInitialized()
        {

            UserMsts = db.UserMst.OrderBy(x => x.UserId);

            GroupMsts = db.GroupMst.OrderBy(x => x.GroupId);

            ProgMsts = db.ProgMst.OrderBy(x => x.ProgId);

        }

        /// <summary>
        /// Hand-built render tree. Each frame's sequence number identifies its position in this
        /// code, not in the output, and the renderer compares these numbers between renders to find
        /// changes. New frames need numbers that keep rising in code order, and every OpenElement
        /// or OpenComponent needs its matching Close call.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // AddMarkupContent inserts the string as raw HTML, so it must already be valid markup.
            // Database values go through AddContent instead, which encodes them as text.
            builder.AddMarkupContent(0, "<h3>A0001</h3>\r\n\r\n\r\n\r\n\r\n");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-xl-12");
            // RadzenTabs receives its tab list through the Tabs parameter. Attributes on a
            // component or element must be added right after the Open call, before any child
            // content.
            builder.OpenComponent<RadzenTabs>(5);
            builder.AddAttribute(6, "style", "height: 880px");
            // The lambda is not run here. It is stored and invoked when RadzenTabs renders its
            // content, and that is the moment the queries inside are enumerated.
            builder.AddAttribute(7, "Tabs", (RenderFragment)(tabs =>
            {
                // 用戶基本數據
                tabs.OpenComponent<RadzenTabsItem>(8);
                tabs.AddAttribute(9, "Text", "用戶基本數據");
                // ChildContent holds the body of the user tab, while Text sets the label on the
                // tab header.
                tabs.AddAttribute(10, "ChildContent", (RenderFragment)(tab =>
                {
                    tab.OpenElement(11, "h3");
                    // Fixed heading text followed by the localized value for key AAA. That value
                    // is text-encoded by AddContent and looked up again on each render.
                    tab.AddMarkupContent(12, "用戶基本數據  resource files in A0002, NO th-TH testing,  Testing AAA => ");
                    tab.AddContent(13, L["AAA"].Value);
                    tab.CloseElement();
                    tab.AddMarkupContent(14, "\r\n                    ");
                    tab.OpenElement(15, "table");
                    tab.AddAttribute(16, "class", "gridtable");
                    tab.AddMarkupContent(17, "<tr><th>USER_ID</th>\r\n                            <th>DEPT_NAME</th>\r\n                            <th>USER_NAME</th></tr>");
                    // The loop reuses sequence numbers 18 to 26 for every user; repeating them per
                    // row is correct because they name a code position. For example, three users
                    // give three tr elements, each with cells in the order UserId, DeptName,
                    // UserName, matching the header row.
                    foreach (var UserMst in UserMsts)
                    {
                        tab.OpenElement(18, "tr");
                        tab.OpenElement(19, "td");
                        tab.AddContent(20, UserMst.UserId);
                        tab.CloseElement();
                        tab.AddMarkupContent(21, "\r\n                                ");
                        tab.OpenElement(22, "td");
                        tab.AddContent(23, UserMst.DeptName);
                        tab.CloseElement();
                        tab.AddMarkupContent(24, "\r\n                                ");
                        tab.OpenElement(25, "td");
                        tab.AddContent(26, UserMst.UserName);
                        tab.CloseElement();
                        // Closes the tr; each of the three CloseElement calls above closed one td.
                        tab.CloseElement();
                    }
                    // Closes the table opened before the loop. With no users, the table still
                    // renders with only its header row.
                    tab.CloseElement();
                }));
                tabs.CloseComponent();
                tabs.AddMarkupContent(27, "\r\n                ");

                // 群組基本數據
                tabs.OpenComponent<RadzenTabsItem>(28);
                tabs.AddAttribute(29, "Text", "群組基本數據");
                tabs.AddAttribute(30, "ChildContent", (RenderFragment)(tab =>
                {
                    tab.AddMarkupContent(31, "<h3>群組基本數據</h3>\r\n                    ");
                    tab.OpenElement(32, "table");
                    tab.AddAttribute(33, "class", "gridtable");
                    tab.AddMarkupContent(34, "<tr><th>GROUP_ID</th>\r\n                            <th>GROUP_NAME</th>\r\n                            <th>OWNER_ID</th></tr>");
                    // Same row pattern as the user tab, using sequence numbers 35 to 43: GroupId,
                    // GroupName and OwnerId for each group, in GroupId order from OnInitialized.
                    foreach (var GroupMst in GroupMsts)
                    {
                        tab.OpenElement(35, "tr");
                        tab.OpenElement(36, "td");
                        tab.AddContent(37, GroupMst.GroupId);
                        tab.CloseElement();
                        tab.AddMarkupContent(38, "\r\n                                ");
                        tab.OpenElement(39, "td");
                        tab.AddContent(40, GroupMst.GroupName);
                        tab.CloseElement();
                        tab.AddMarkupContent(41, "\r\n                                ");
                        tab.OpenElement(42, "td");
                        tab.AddContent(43, GroupMst.OwnerId);
                        tab.CloseElement();
                        tab.CloseElement();
                    }
                    tab.CloseElement();
                }));
                tabs.CloseComponent();
                tabs.AddMarkupContent(44, "\r\n                ");

                // 程序清單
                tabs.OpenComponent<RadzenTabsItem>(45);
                tabs.AddAttribute(46, "Text", "程序清單");
                tabs.AddAttribute(47, "ChildContent", (RenderFragment)(tab =>
                {
                    tab.AddMarkupContent(48, "<h3>程序清單</h3>\r\n                    ");
                    tab.OpenElement(49, "table");
                    tab.AddAttribute(50, "class", "gridtable");
                    tab.AddMarkupContent(51, "<tr><th>PROD_ID</th>\r\n                            <th>PROG_NAME</th>\r\n                            <th>PROG_TYPE</th>\r\n                            <th>TW_NAME</th>\r\n                            <th>CN_NAME</th>\r\n                            <th>TH_NAME</th>\r\n                            <th>VN_NAME</th></tr>");
                    // Seven cells per program in the header's column order: ProgId, ProgName and
                    // ProgType, then TwName, CnName, ThName and VnName.
                    foreach (var ProgMst in ProgMsts)
                    {
                        tab.OpenElement(52, "tr");
                        tab.OpenElement(53, "td");
                        tab.AddContent(54, ProgMst.ProgId);
                        tab.CloseElement();
                        tab.AddMarkupContent(55, "\r\n                                ");
                        tab.OpenElement(56, "td");
                        tab.AddContent(57, ProgMst.ProgName);
                        tab.CloseElement();
                        tab.AddMarkupContent(58, "\r\n                                ");
                        tab.OpenElement(59, "td");
                        tab.AddContent(60, ProgMst.ProgType);
                        tab.CloseElement();
                        tab.AddMarkupContent(61, "\r\n                                ");
                        tab.OpenElement(62, "td");
                        tab.AddContent(63, ProgMst.TwName);
                        tab.CloseElement();
                        tab.AddMarkupContent(64, "\r\n                                ");
                        tab.OpenElement(65, "td");
                        tab.AddContent(66, ProgMst.CnName);
                        tab.CloseElement();
                        tab.AddMarkupContent(67, "\r\n                                ");
                        tab.OpenElement(68, "td");
                        tab.AddContent(69, ProgMst.ThName);
                        tab.CloseElement();
                        tab.AddMarkupContent(70, "\r\n                                ");
                        tab.OpenElement(71, "td");
                        tab.AddContent(72, ProgMst.VnName);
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
