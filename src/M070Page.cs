/*
 * Renders a page at /M070 with a filterable, sortable, paged grid of group records. Below it sit
 * two grids, one of user records and one of group-detail records, with Add and Remove buttons
 * between them. The lists, the grid0 field, the row-select handlers and the button handlers all
 * come from the GroupMstsComponent base. This class only builds the render tree and wires each
 * grid event and button click to those inherited members. The two lower grids appear only once
 * their lists are non-null, and every grid numbers its rows by the item's position in its source
 * list.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BraleNex.Pages
{
    /// <summary>
    /// With no roles given, any signed-in user can open this page, unlike the role-bound sibling
    /// pages.
    /// </summary>
    [Authorize]
    [Route("/M070")]
    [Layout(typeof(MainLayout))]

    public class M070Page : GroupMstsComponent
    {
        /// <summary>
        /// Injected localizer; only the heading text is looked up through it, by the key
        /// "S040.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<MainLayout> L { get; set; }

        /// <summary>
        /// Written by hand against RenderTreeBuilder, so each call site needs a fixed sequence
        /// number. The numbers must rise through the method so the diff can pair frames between
        /// renders. Reusing or reordering them can make the renderer rebuild or mismatch
        /// components.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<RadzenContent>(0);
            __builder.AddAttribute(1, "Container", "main");
            // Everything inside this fragment is built only when RadzenContent renders its
            // ChildContent, using the nested builder passed in as content.
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<RadzenHeading>(3);
                content.AddAttribute(4, "Size", "H1");
                content.AddAttribute(5, "Text", (string)L["S040.Text"]);
                content.CloseComponent();
                content.AddMarkupContent(6, "\n        ");

                content.OpenElement(7, "div");
                content.AddAttribute(8, "class", "row");
                content.OpenElement(9, "div");
                content.AddAttribute(10, "class", "col-md-12");
                // The only grid with paging and sorting turned on. It is bound straight to
                // getGroupMstsList, while the two lower grids get copies.
                content.OpenComponent<RadzenGrid<GroupMst>>(11);
                content.AddAttribute(12, "AllowFiltering", true);
                content.AddAttribute(13, "FilterMode", FilterMode.Advanced);
                content.AddAttribute(14, "AllowPaging", true);
                content.AddAttribute(15, "AllowSorting", true);
                content.AddAttribute(16, "Data", (IEnumerable<GroupMst>)getGroupMstsList);
                // Passing this as the receiver makes the page re-render after Grid0RowSelect's
                // task finishes, so state changed by the handler shows up.
                content.AddAttribute(17, "RowSelect", EventCallback.Factory.Create<GroupMst>(this, new Func<GroupMst, Task>(Grid0RowSelect)));
                content.AddAttribute(18, "Columns", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(19);
                    columns.AddAttribute(20, "Width", "50px");
                    columns.AddAttribute(21, "Title", "#");
                    columns.AddAttribute(22, "Filterable", false);
                    columns.AddAttribute(23, "Sortable", false);
                    columns.AddAttribute(24, "TextAlign", TextAlign.Center);
                    // The row number is the item's index in getGroupMstsList plus one, so the
                    // third item shows 3. It follows the source order, not the order after the
                    // grid sorts or filters, and not the position on the current page.
                    columns.AddAttribute(25, "Template", (RenderFragment<GroupMst>)(context => cell =>
                        cell.AddContent(26, getGroupMstsList.IndexOf(context) + 1)));
                    columns.CloseComponent();

                    // Each call opens its own region, so only the outer number must be unique and
                    // rising. The step of 4 between calls leaves room for the three inner frames
                    // the helper adds.
                    AddPropertyColumn<GroupMst>(columns, 28, "GROUP_ID", "GROUP_ID");
                    AddPropertyColumn<GroupMst>(columns, 32, "GROUP_NAME", "GROUP_NAME");
                    AddPropertyColumn<GroupMst>(columns, 36, "OWNER_ID", "OWNER_ID");
                    AddPropertyColumn<GroupMst>(columns, 40, "OWNER_NAME", "OWNER_NAME");
                    AddPropertyColumn<GroupMst>(columns, 44, "ENABLE", "ENABLE");
                    AddPropertyColumn<GroupMst>(columns, 48, "REMARK", "REMARK");
                    AddPropertyColumn<GroupMst>(columns, 52, "TRN_USER", "TRN_USER");
                    AddPropertyColumn<GroupMst>(columns, 56, "TRN_DATE", "TRN_DATE");
                    AddPropertyColumn<GroupMst>(columns, 60, "CRT_USER", "CRT_USER");
                    AddPropertyColumn<GroupMst>(columns, 64, "CRT_DATE", "CRT_DATE");
                }));
                // After each render this stores the live grid instance in grid0, so other members
                // can reach it; it stays unset until the first render finishes.
                content.AddComponentReferenceCapture(67, value => grid0 = (RadzenGrid<GroupMst>)value);
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();

                content.AddMarkupContent(68, "\n\n        <hr>\n        ");

                content.OpenElement(69, "div");
                content.AddAttribute(70, "class", "row");

                content.OpenElement(71, "div");
                content.AddAttribute(72, "class", "col-md-4");
                content.AddMarkupContent(73, "\n                USER\n");
                // While userMsts is null, only the USER label renders, and the grid and its
                // row-select handler are absent.
                if (userMsts != null)
                {
                    content.OpenComponent<RadzenGrid<UserMst>>(74);
                    content.AddAttribute(75, "AllowFiltering", false);
                    content.AddAttribute(76, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
                    content.AddAttribute(77, "FilterMode", FilterMode.Advanced);
                    content.AddAttribute(78, "AllowPaging", false);
                    content.AddAttribute(79, "PageSize", 4);
                    content.AddAttribute(80, "RowSelect", EventCallback.Factory.Create<UserMst>(this, new Func<UserMst, Task>(GridUserRowSelect)));
                    content.AddAttribute(81, "AllowSorting", false);
                    // The contents of userMsts are copied into a new list each render, so the grid
                    // sees a snapshot of the items as they were at render time.
                    content.AddAttribute(82, "Data", (IEnumerable<UserMst>)new List<UserMst>(userMsts));
                    content.AddAttribute(83, "ColumnWidth", "100px");
                    content.AddAttribute(84, "AllowColumnResize", true);
                    content.AddAttribute(85, "LogicalFilterOperator", LogicalFilterOperator.Or);
                    content.AddAttribute(86, "Columns", (RenderFragment)(columns =>
                    {
                        columns.OpenComponent<RadzenGridColumn<UserMst>>(87);
                        columns.AddAttribute(88, "Width", "50px");
                        columns.AddAttribute(89, "Title", "#");
                        columns.AddAttribute(90, "Filterable", false);
                        columns.AddAttribute(91, "Sortable", false);
                        columns.AddAttribute(92, "TextAlign", TextAlign.Center);
                        // A fresh copy of userMsts is built for every cell, and IndexOf's default
                        // equality gives a 1-based position. An item missing from the list yields
                        // 0, and equal items share the first match's number.
                        columns.AddAttribute(93, "Template", (RenderFragment<UserMst>)(context => cell =>
                            cell.AddContent(94, new List<UserMst>(userMsts).IndexOf(context) + 1)));
                        columns.CloseComponent();

                        AddPropertyColumn<UserMst>(columns, 96, "USER_ID", "USER_ID");
                        AddPropertyColumn<UserMst>(columns, 100, "DEPT_NAME", "DEPT_NAME");
                        AddPropertyColumn<UserMst>(columns, 104, "USER_NAME", "USER_NAME");
                    }));
                    content.CloseComponent();
                }
                content.CloseElement();
                content.AddMarkupContent(107, "\n            ");

                content.OpenElement(108, "div");
                content.AddAttribute(109, "class", "col-md-2");
                content.AddAttribute(110, "style", "vertical-align:central");
                content.AddMarkupContent(111, "<br>\n                <br>\n                <br>\n                ");
                // ToAdd takes no arguments, so the Func<Task> overload drops the MouseEventArgs.
                // The page still re-renders after the task, because this is the receiver.
                content.OpenComponent<RadzenButton>(112);
                content.AddAttribute(113, "Text", ">> Add");
                content.AddAttribute(114, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(ToAdd)));
                content.CloseComponent();
                content.AddMarkupContent(115, "\n                <br>\n                <br>\n                ");
                // Same wiring as the Add button, calling ToRemove instead.
                content.OpenComponent<RadzenButton>(116);
                content.AddAttribute(117, "Text", "Remove <<");
                content.AddAttribute(118, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(ToRemove)));
                content.CloseComponent();
                content.CloseElement();
                content.AddMarkupContent(119, "\n            ");

                content.OpenElement(120, "div");
                content.AddAttribute(121, "class", "col-md-5");
                content.AddMarkupContent(122, "\n                USER GROUP LIST\n");
                // Same null guard as the user grid: the USER GROUP LIST label shows alone until
                // groupDtls is set.
                if (groupDtls != null)
                {
                    content.OpenComponent<RadzenGrid<GroupDtl>>(123);
                    content.AddAttribute(124, "AllowFiltering", false);
                    content.AddAttribute(125, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
                    content.AddAttribute(126, "FilterMode", FilterMode.Advanced);
                    content.AddAttribute(127, "AllowPaging", false);
                    content.AddAttribute(128, "PageSize", 4);
                    content.AddAttribute(129, "RowSelect", EventCallback.Factory.Create<GroupDtl>(this, new Func<GroupDtl, Task>(GridGroupUserRowSelect)));
                    content.AddAttribute(130, "AllowSorting", false);
                    // Copied into a new list per render, like the user grid, so Data never holds
                    // groupDtls itself.
                    content.AddAttribute(131, "Data", (IEnumerable<GroupDtl>)new List<GroupDtl>(groupDtls));
                    content.AddAttribute(132, "ColumnWidth", "100px");
                    content.AddAttribute(133, "AllowColumnResize", true);
                    content.AddAttribute(134, "LogicalFilterOperator", LogicalFilterOperator.Or);
                    content.AddAttribute(135, "Columns", (RenderFragment)(columns =>
                    {
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(136);
                        columns.AddAttribute(137, "Width", "50px");
                        columns.AddAttribute(138, "Title", "#");
                        columns.AddAttribute(139, "Filterable", false);
                        columns.AddAttribute(140, "Sortable", false);
                        columns.AddAttribute(141, "TextAlign", TextAlign.Center);
                        // Numbers rows the same way as the user grid, from a per-cell copy of
                        // groupDtls: position plus one, or 0 if the item is not found.
                        columns.AddAttribute(142, "Template", (RenderFragment<GroupDtl>)(context => cell =>
                            cell.AddContent(143, new List<GroupDtl>(groupDtls).IndexOf(context) + 1)));
                        columns.CloseComponent();

                        // Every title here repeats its property name, so the headers show raw
                        // field names.
                        AddPropertyColumn<GroupDtl>(columns, 145, "GROUP_ID", "GROUP_ID");
                        AddPropertyColumn<GroupDtl>(columns, 149, "USER_ID", "USER_ID");
                        AddPropertyColumn<GroupDtl>(columns, 153, "USER_NAME", "USER_NAME");
                        AddPropertyColumn<GroupDtl>(columns, 157, "DEPT_NAME", "DEPT_NAME");
                        AddPropertyColumn<GroupDtl>(columns, 161, "ENABLE", "ENABLE");
                        AddPropertyColumn<GroupDtl>(columns, 165, "REMARK", "REMARK");
                        AddPropertyColumn<GroupDtl>(columns, 169, "TRN_USER", "TRN_USER");
                        AddPropertyColumn<GroupDtl>(columns, 173, "TRN_DATE", "TRN_DATE");
                        AddPropertyColumn<GroupDtl>(columns, 177, "CRT_USER", "CRT_USER");
                        AddPropertyColumn<GroupDtl>(columns, 181, "CRT_DATE", "CRT_DATE");
                    }));
                    content.CloseComponent();
                }
                content.CloseElement();

                content.CloseElement();
            }));
            __builder.CloseComponent();
        }

        /// <summary>
        /// Adds one bound column inside a region opened at the caller's sequence. The inner numbers
        /// 0, 1 and 2 are scoped to that region and cannot clash with the page's own numbers. For
        /// example, sequence 28 opens region 28, holding a column frame 0 with Property at 1 and
        /// Title at 2. The property string is not checked here, so a name TItem lacks only fails
        /// when the grid binds it.
        /// </summary>
        private static void AddPropertyColumn<TItem>(RenderTreeBuilder builder, int sequence, string property, string title)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<RadzenGridColumn<TItem>>(0);
            builder.AddAttribute(1, "Property", property);
            builder.AddAttribute(2, "Title", title);
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }

}
