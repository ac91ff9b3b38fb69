/*
 * Renders a page at /A0001 with three tabs: users, groups and programs, each shown as a plain HTML
 * table with every column. OnInitialized stores three ordered queries in fields. BuildRenderTree
 * later passes each query to AddTable, together with a header list and a lambda that maps a row to
 * its cells, and AddTable enumerates the rows while rendering. The header arrays and the mapping
 * lambdas are matched only by position, so each pair must keep the same count and order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Radzen.Blazor;

using BraleNex.DHData;
using EvteLin.DH.Tools;
using BraleNex.DHModels;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    [Layout(typeof(MainLayout))]
    [Route("/A0001")]    
    public class A0001 : ComponentBase
    {
        [Inject]
        DHDBContext db { get; set; }
        [Inject]
        SyncIdentityService util { get; set; }

        IEnumerable<UserMst> UserMsts;
        IEnumerable<GroupMst> GroupMsts;
        IEnumerable<ProgMst> ProgMsts;

        /// <summary>
        /// Header captions for the user tab, in the same order as the cells built by its mapping
        /// lambda: 16 captions for 16 cells.
        /// </summary>
        static readonly string[] UserColumns =
        {
            "USER_ID", "DEPT_NAME", "USER_NAME", "USER_PSWD", "TELPHONE", "MOBILE", "EMAIL", "LANGUAGE",
            "ENABLE", "REMARK", "TRN_USER", "TRN_DATE", "CRT_USER", "CRT_DATE", "PSWD_DATE", "LAST_DATE"
        };

        static readonly string[] GroupColumns =
        {
            "GROUP_ID", "GROUP_NAME", "OWNER_ID", "OWNER_NAME", "ENABLE", "REMARK",
            "TRN_USER", "TRN_DATE", "CRT_USER", "CRT_DATE"
        };

        static readonly string[] ProgColumns =
        {
            "PROD_ID", "PROG_NAME", "PROG_TYPE", "PARENT_ID", "PROG_NODE", "PROG_PATH", "PROG_SNO", "ENABLE",
            "REMARK", "TRN_USER", "TRN_DATE", "CRT_USER", "CRT_DATE", "TW_NAME", "CN_NAME", "TH_NAME", "VN_NAME"
        };

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>A0001</h3>\r\n\r\n\r\n\r\n");
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-xl-12");
            builder.OpenComponent<RadzenTabs>(5);
            builder.AddAttribute(6, "style", "height: 880px");
            // Tabs is a RenderFragment, so this lambda runs when RadzenTabs renders its content,
            // and it gets its own builder.
            builder.AddAttribute(7, "Tabs", (RenderFragment)(tabs =>
            {
                tabs.OpenComponent<RadzenTabsItem>(8);
                tabs.AddAttribute(9, "Text", "用戶基本數據");
                // The password cell is a fixed mask, so the stored password value is never
                // rendered. Offset 11 makes AddTable use sequences 11 to 18, which stay below the
                // 20 used by the next tab item.
                tabs.AddAttribute(10, "ChildContent", (RenderFragment)(content =>
                    AddTable(content, 11, "用戶基本數據", UserColumns, UserMsts, c => new object[]
                    {
                        c.UserId, c.DeptName, c.UserName, "********", c.Telphone, c.Mobile, c.Email, c.Language,
                        c.Enable, c.Remark, c.TrnUser, c.TrnDate, c.CrtUser, c.CrtDate, c.PswdDate, c.LastDate
                    })));
                tabs.CloseComponent();

                tabs.OpenComponent<RadzenTabsItem>(20);
                tabs.AddAttribute(21, "Text", "群組基本數據");
                // Offset 23 gives AddTable sequences 23 to 30, which stay below the 40 used by the
                // third tab item.
                tabs.AddAttribute(22, "ChildContent", (RenderFragment)(content =>
                    AddTable(content, 23, "群組基本數據", GroupColumns, GroupMsts, c => new object[]
                    {
                        c.GroupId, c.GroupName, c.OwnerId, c.OwnerName, c.Enable, c.Remark,
                        c.TrnUser, c.TrnDate, c.CrtUser, c.CrtDate
                    })));
                tabs.CloseComponent();

                tabs.OpenComponent<RadzenTabsItem>(40);
                tabs.AddAttribute(41, "Text", "程序清單");
                // Offset 43 gives AddTable sequences 43 to 50.
                tabs.AddAttribute(42, "ChildContent", (RenderFragment)(content =>
                    AddTable(content, 43, "程序清單", ProgColumns, ProgMsts, c => new object[]
                    {
                        c.ProgId, c.ProgName, c.ProgType, c.ParentId, c.ProgNode, c.ProgPath, c.ProgSno, c.Enable,
                        c.Remark, c.TrnUser, c.TrnDate, c.CrtUser, c.CrtDate, c.TwName, c.CnName, c.ThName, c.VnName
                    })));
                tabs.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Writes a heading and a table: one header row from columns, then one tr per row with one
        /// td per value from cells. It uses eight sequence numbers starting at sequence, so 11 runs
        /// from 11 for the heading up to 18 for cell content. Cells are not checked against
        /// columns, so a shorter array leaves trailing headers with no cell in that row.
        /// </summary>
        static void AddTable<T>(RenderTreeBuilder builder, int sequence, string title, string[] columns, IEnumerable<T> rows, Func<T, object[]> cells)
        {
            builder.AddMarkupContent(sequence, "<h3>" + title + "</h3>\r\n");
            builder.OpenElement(sequence + 1, "table");
            builder.AddAttribute(sequence + 2, "class", "gridtable");
            builder.AddAttribute(sequence + 3, "style", "white-space: nowrap;");
            // The whole header row is one markup frame. For example, columns
            // {"USER_ID","DEPT_NAME"} becomes <tr><th>USER_ID</th><th>DEPT_NAME</th></tr>.
            builder.AddMarkupContent(sequence + 4, "<tr>" + string.Concat(columns.Select(name => "<th>" + name + "</th>")) + "</tr>");
            // Enumerating rows here is what runs the deferred query from OnInitialized. An empty
            // result renders only the header row.
            foreach (T row in rows)
            {
                // Every row and cell reuses the same sequence numbers, as Blazor expects for
                // frames emitted from one source position inside a loop.
                builder.OpenElement(sequence + 5, "tr");
                foreach (object value in cells(row))
                {
                    builder.OpenElement(sequence + 6, "td");
                    builder.AddContent(sequence + 7, value);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            // OrderBy only builds a deferred query. It is walked when AddTable renders, and walked
            // again on each re-render.
            this.UserMsts = db.UserMst.OrderBy(x => x.UserId);
            this.GroupMsts = db.GroupMst.OrderBy(x => x.GroupId);
            this.ProgMsts = db.ProgMst.OrderBy(x => x.ProgId);
        }
    }
}
