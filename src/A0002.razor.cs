/*
 * Renders a page at /A0002 with the same three tables as A0001, but with only a few columns each:
 * user id, department and name; group id, name and owner; program id, name, type and four language
 * names. The flow matches A0001: OnInitialized stores ordered queries, and BuildRenderTree gives
 * each one to AddTable with a header list and a mapping lambda. Here each tab writes its own
 * heading before calling AddTable, and the user tab heading also includes a string from the
 * injected localizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Radzen.Blazor;
using BraleNex.DHData;
using EvteLin.DH.Tools;
using BraleNex.DHModels;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    [Layout(typeof(MainLayout))]
    [Route("/A0002")]    
    public class A0002 : ComponentBase
    {
        [Inject]
        IStringLocalizer<A0002> L { get; set; }
                
        [Inject]
        DHDBContext db { get; set; }
        [Inject]
        SyncIdentityService util { get; set; }

        IEnumerable<UserMst> UserMsts;
        IEnumerable<GroupMst> GroupMsts;
        IEnumerable<ProgMst> ProgMsts;

        static readonly string[] UserColumns = { "USER_ID", "DEPT_NAME", "USER_NAME" };

        static readonly string[] GroupColumns = { "GROUP_ID", "GROUP_NAME", "OWNER_ID" };

        /// <summary>
        /// Seven captions, matched by position with the seven values mapped in the program tab.
        /// </summary>
        static readonly string[] ProgColumns = { "PROD_ID", "PROG_NAME", "PROG_TYPE", "TW_NAME", "CN_NAME", "TH_NAME", "VN_NAME" };

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>A0001</h3>\r\n\r\n\r\n\r\n\r\n");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-xl-12");
            builder.OpenComponent<RadzenTabs>(5);
            builder.AddAttribute(6, "style", "height: 880px");
            builder.AddAttribute(7, "Tabs", (RenderFragment)(tabs =>
            {
                tabs.OpenComponent<RadzenTabsItem>(8);
                tabs.AddAttribute(9, "Text", "用戶基本數據");
                // The heading is built as an element, so the localized text goes in as a separate
                // content frame. This fragment uses sequences 11 to 13, and AddTable at 14 takes
                // 14 to 19, below the 20 of the next tab item.
                tabs.AddAttribute(10, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenElement(11, "h3");
                    content.AddMarkupContent(12, "用戶基本數據   Testing AAA => ");
                    // The cast turns the LocalizedString for key AAA into a plain string for
                    // AddContent.
                    content.AddContent(13, (string)L["AAA"]);
                    content.CloseElement();
                    AddTable(content, 14, UserColumns, UserMsts, c => new object[] { c.UserId, c.DeptName, c.UserName });
                }));
                tabs.CloseComponent();

                tabs.OpenComponent<RadzenTabsItem>(20);
                tabs.AddAttribute(21, "Text", "群組基本數據");
                tabs.AddAttribute(22, "ChildContent", (RenderFragment)(content =>
                {
                    // Offset 23 for the heading and 24 for AddTable keep this fragment within
                    // sequences 23 to 29, below the 30 of the next tab item.
                    content.AddMarkupContent(23, "<h3>群組基本數據</h3>\r\n");
                    AddTable(content, 24, GroupColumns, GroupMsts, c => new object[] { c.GroupId, c.GroupName, c.OwnerId });
                }));
                tabs.CloseComponent();

                tabs.OpenComponent<RadzenTabsItem>(30);
                tabs.AddAttribute(31, "Text", "程序清單");
                tabs.AddAttribute(32, "ChildContent", (RenderFragment)(content =>
                {
                    // Offset 33 for the heading and 34 for AddTable keep this fragment within
                    // sequences 33 to 39.
                    content.AddMarkupContent(33, "<h3>程序清單</h3>\r\n");
                    AddTable(content, 34, ProgColumns, ProgMsts, c => new object[]
                    {
                        c.ProgId, c.ProgName, c.ProgType, c.TwName, c.CnName, c.ThName, c.VnName
                    });
                }));
                tabs.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits only the table, with no heading and no white-space style. It uses six sequence
        /// numbers starting at sequence: table, class, header markup, tr, td and cell content. Rows
        /// appear in enumeration order with one td per value from cells, and a mismatch with
        /// columns is not checked.
        /// </summary>
        static void AddTable<T>(RenderTreeBuilder builder, int sequence, string[] columns, IEnumerable<T> rows, Func<T, object[]> cells)
        {
            builder.OpenElement(sequence, "table");
            builder.AddAttribute(sequence + 1, "class", "gridtable");
            // Header captions are joined into one markup frame, as in A0001.
            builder.AddMarkupContent(sequence + 2, "<tr>" + string.Concat(columns.Select(name => "<th>" + name + "</th>")) + "</tr>");
            // Walking rows runs the deferred query set in OnInitialized. With no rows, only the
            // header appears.
            foreach (T row in rows)
            {
                // The tr and td frames reuse fixed offsets on every pass of the loop, so their
                // sequence numbers stay stable between renders.
                builder.OpenElement(sequence + 3, "tr");
                foreach (object value in cells(row))
                {
                    builder.OpenElement(sequence + 4, "td");
                    builder.AddContent(sequence + 5, value);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            // These are the same deferred ordered queries as in A0001. They are enumerated during
            // each render, not here.
            this.UserMsts = db.UserMst.OrderBy(x => x.UserId);
            this.GroupMsts = db.GroupMst.OrderBy(x => x.GroupId);
            this.ProgMsts = db.ProgMst.OrderBy(x => x.ProgId);
        }
    }
}
