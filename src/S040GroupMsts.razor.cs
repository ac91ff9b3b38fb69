/*
 * Renders the group maintenance screen at /S040 for any signed-in user. It shows a localized
 * heading and a filterable, pageable, sortable grid of GroupMst rows, and below that a user grid
 * and a group-member grid with Add and Remove buttons between them. The lists (getGroupMstsList,
 * userMsts, groupDtls), grid0 and every handler are inherited from GroupMstsComponent, and this
 * class only builds the render tree over them. Each callback targets this component, so the page
 * re-renders after a row selection or button click. The lower two grids appear only once their
 * lists are non-null.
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

namespace BraleNex.Pages
{
    /// <summary>
    /// Authorize with no roles lets any authenticated user in, while the S050 to S080 pages below
    /// each also demand a role named after their code.
    /// </summary>
    [Authorize]
    [Route("/S040")]
    [Layout(typeof(MainLayout))]
    public class S040GroupMsts : GroupMstsComponent
    {
        /// <summary>
        /// Strings come from the resource set keyed to MainLayout. Only the heading is localized
        /// here, and all grid column titles are literal text.
        /// </summary>
        [Inject]
        IStringLocalizer<MainLayout> L { get; set; }

        /// <summary>
        /// Every sequence number passed to the builder is a fixed literal. The diff matches frames
        /// across renders by these numbers, so a new frame needs an unused number, and the highest
        /// in use is 183. Reordering or reusing numbers changes how updates are matched.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            // This lambda runs when RadzenContent renders its child content, not during this call,
            // so it reads the inherited fields as they stand at that moment.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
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
                content.OpenComponent<RadzenGrid<GroupMst>>(11);
                content.AddAttribute(12, "AllowFiltering", true);
                content.AddAttribute(13, "FilterMode", FilterMode.Simple);
                content.AddAttribute(14, "AllowPaging", true);
                content.AddAttribute(15, "AllowSorting", true);
                // The whole list is handed to the grid, which filters, sorts and pages it in
                // memory.
                content.AddAttribute(16, "Data", (IEnumerable<GroupMst>)getGroupMstsList);
                // Grid0RowSelect receives the clicked GroupMst. Because the callback is created
                // with this as receiver, the page re-renders afterwards, so the lower grids show
                // whatever the handler loaded.
                content.AddAttribute(17, "RowSelect", EventCallback.Factory.Create<GroupMst>(this, Grid0RowSelect));
                content.AddAttribute(18, "Columns", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(19);
                    columns.AddAttribute(20, "Width", "50px");
                    columns.AddAttribute(21, "Title", "#");
                    columns.AddAttribute(22, "Filterable", false);
                    columns.AddAttribute(23, "Sortable", false);
                    columns.AddAttribute(24, "TextAlign", TextAlign.Center);
                    // The number is the row's position in getGroupMstsList plus one, not its place
                    // on the current page or in the sorted view. For example, the 13th list item
                    // shows 13 on page two, or after a sort moves it to the top. A row not found
                    // in the list gives -1 and shows 0.
                    columns.AddAttribute(25, "Template", (RenderFragment<GroupMst>)(row => cell =>
                        cell.AddContent(26, getGroupMstsList.IndexOf(row) + 1)));
                    columns.CloseComponent();
                    columns.AddMarkupContent(27, "\n\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(28);
                    // Property strings are resolved against GroupMst by name at run time, so
                    // renaming a model property without updating these strings is not caught by
                    // the compiler.
                    columns.AddAttribute(29, "Property", "GROUP_ID");
                    columns.AddAttribute(30, "Title", "GROUP_ID");
                    columns.CloseComponent();
                    columns.AddMarkupContent(31, "\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(32);
                    columns.AddAttribute(33, "Property", "GROUP_NAME");
                    columns.AddAttribute(34, "Title", "GROUP_NAME");
                    columns.CloseComponent();
                    columns.AddMarkupContent(35, "\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(36);
                    columns.AddAttribute(37, "Property", "OWNER_ID");
                    columns.AddAttribute(38, "Title", "OWNER_ID");
                    columns.CloseComponent();
                    columns.AddMarkupContent(39, "\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(40);
                    columns.AddAttribute(41, "Property", "OWNER_NAME");
                    columns.AddAttribute(42, "Title", "OWNER_NAME");
                    columns.CloseComponent();
                    columns.AddMarkupContent(43, "\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(44);
                    columns.AddAttribute(45, "Property", "ENABLE");
                    columns.AddAttribute(46, "Title", "ENABLE");
                    columns.CloseComponent();
                    columns.AddMarkupContent(47, "\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(48);
                    columns.AddAttribute(49, "Property", "REMARK");
                    columns.AddAttribute(50, "Title", "REMARK");
                    columns.CloseComponent();
                    columns.AddMarkupContent(51, "\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(52);
                    columns.AddAttribute(53, "Property", "TRN_USER");
                    columns.AddAttribute(54, "Title", "TRN_USER");
                    columns.CloseComponent();
                    columns.AddMarkupContent(55, "\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(56);
                    columns.AddAttribute(57, "Property", "TRN_DATE");
                    columns.AddAttribute(58, "Title", "TRN_DATE");
                    columns.CloseComponent();
                    columns.AddMarkupContent(59, "\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(60);
                    columns.AddAttribute(61, "Property", "CRT_USER");
                    columns.AddAttribute(62, "Title", "CRT_USER");
                    columns.CloseComponent();
                    columns.AddMarkupContent(63, "\n                        ");
                    columns.OpenComponent<RadzenGridColumn<GroupMst>>(64);
                    columns.AddAttribute(65, "Property", "CRT_DATE");
                    columns.AddAttribute(66, "Title", "CRT_DATE");
                    columns.CloseComponent();
                }));
                // grid0 is assigned when the grid instance is attached, so it stays null until the
                // first render has completed and cannot be used before then.
                content.AddComponentReferenceCapture(67, value => grid0 = (RadzenGrid<GroupMst>)value);
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
                content.AddMarkupContent(68, "\n\n        <hr>\n        ");

                // The second row is split into Bootstrap columns of 4, 2 and 5, for the user list,
                // the buttons and the group members.
                content.OpenElement(69, "div");
                content.AddAttribute(70, "class", "row");
                content.OpenElement(71, "div");
                content.AddAttribute(72, "class", "col-md-4");
                content.AddMarkupContent(73, "\n                USER\n");
                // While userMsts is null only the USER caption renders. The grid appears on a
                // later render once the list is assigned.
                if (userMsts != null)
                {
                    content.OpenComponent<RadzenGrid<UserMst>>(74);
                    content.AddAttribute(75, "AllowFiltering", false);
                    content.AddAttribute(76, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
                    content.AddAttribute(77, "FilterMode", FilterMode.Simple);
                    content.AddAttribute(78, "AllowPaging", false);
                    content.AddAttribute(79, "PageSize", 4);
                    // GridUserRowSelect receives the clicked UserMst and triggers a re-render of
                    // this page when it finishes.
                    content.AddAttribute(80, "RowSelect", EventCallback.Factory.Create<UserMst>(this, GridUserRowSelect));
                    content.AddAttribute(81, "AllowSorting", false);
                    // A new copy of userMsts is built on every render, so the grid holds a
                    // snapshot. Changes to userMsts show only after the next render.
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
                        // Each cell copies userMsts and searches the copy. Sorting, filtering and
                        // paging are all off, so display order equals list order and the numbers
                        // run 1 to n down the grid.
                        columns.AddAttribute(93, "Template", (RenderFragment<UserMst>)(row => cell =>
                            cell.AddContent(94, new List<UserMst>(userMsts).IndexOf(row) + 1)));
                        columns.CloseComponent();
                        columns.AddMarkupContent(95, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<UserMst>>(96);
                        columns.AddAttribute(97, "Property", "USER_ID");
                        columns.AddAttribute(98, "Title", "USER_ID");
                        columns.CloseComponent();
                        columns.AddMarkupContent(99, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<UserMst>>(100);
                        columns.AddAttribute(101, "Property", "DEPT_NAME");
                        columns.AddAttribute(102, "Title", "DEPT_NAME");
                        columns.CloseComponent();
                        columns.AddMarkupContent(103, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<UserMst>>(104);
                        columns.AddAttribute(105, "Property", "USER_NAME");
                        columns.AddAttribute(106, "Title", "USER_NAME");
                        columns.CloseComponent();
                    }));
                    content.CloseComponent();
                }
                content.CloseElement();
                content.AddMarkupContent(107, "\n            ");

                content.OpenElement(108, "div");
                content.AddAttribute(109, "class", "col-md-2");
                content.AddAttribute(110, "style", "vertical-align:central");
                content.AddMarkupContent(111, "<br>\n                <br>\n                <br>\n                ");
                content.OpenComponent<RadzenButton>(112);
                content.AddAttribute(113, "Text", ">> Add");
                // ToAdd and ToRemove take the click's MouseEventArgs. As with the grids, the page
                // re-renders after each handler, which refreshes both lists beside the buttons.
                content.AddAttribute(114, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ToAdd));
                content.CloseComponent();
                content.AddMarkupContent(115, "\n                <br>\n                <br>\n                ");
                content.OpenComponent<RadzenButton>(116);
                content.AddAttribute(117, "Text", "Remove <<");
                content.AddAttribute(118, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ToRemove));
                content.CloseComponent();
                content.CloseElement();
                content.AddMarkupContent(119, "\n            ");

                content.OpenElement(120, "div");
                content.AddAttribute(121, "class", "col-md-5");
                content.AddMarkupContent(122, "\n                USER GROUP LIST\n");
                // The member grid follows the same rule: only the caption shows until groupDtls is
                // non-null.
                if (groupDtls != null)
                {
                    content.OpenComponent<RadzenGrid<GroupDtl>>(123);
                    content.AddAttribute(124, "AllowFiltering", false);
                    content.AddAttribute(125, "FilterCaseSensitivity", FilterCaseSensitivity.CaseInsensitive);
                    content.AddAttribute(126, "FilterMode", FilterMode.Simple);
                    content.AddAttribute(127, "AllowPaging", false);
                    content.AddAttribute(128, "PageSize", 4);
                    content.AddAttribute(129, "RowSelect", EventCallback.Factory.Create<GroupDtl>(this, GridGroupUserRowSelect));
                    content.AddAttribute(130, "AllowSorting", false);
                    // This is a fresh snapshot of groupDtls per render, like the user grid's data.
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
                        // The numbering is the row's position in a fresh copy of groupDtls. With
                        // sorting and paging off, this matches the displayed order.
                        columns.AddAttribute(142, "Template", (RenderFragment<GroupDtl>)(row => cell =>
                            cell.AddContent(143, new List<GroupDtl>(groupDtls).IndexOf(row) + 1)));
                        columns.CloseComponent();
                        columns.AddMarkupContent(144, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(145);
                        columns.AddAttribute(146, "Property", "GROUP_ID");
                        columns.AddAttribute(147, "Title", "GROUP_ID");
                        columns.CloseComponent();
                        columns.AddMarkupContent(148, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(149);
                        columns.AddAttribute(150, "Property", "USER_ID");
                        columns.AddAttribute(151, "Title", "USER_ID");
                        columns.CloseComponent();
                        columns.AddMarkupContent(152, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(153);
                        columns.AddAttribute(154, "Property", "USER_NAME");
                        columns.AddAttribute(155, "Title", "USER_NAME");
                        columns.CloseComponent();
                        columns.AddMarkupContent(156, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(157);
                        columns.AddAttribute(158, "Property", "DEPT_NAME");
                        columns.AddAttribute(159, "Title", "DEPT_NAME");
                        columns.CloseComponent();
                        columns.AddMarkupContent(160, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(161);
                        columns.AddAttribute(162, "Property", "ENABLE");
                        columns.AddAttribute(163, "Title", "ENABLE");
                        columns.CloseComponent();
                        columns.AddMarkupContent(164, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(165);
                        columns.AddAttribute(166, "Property", "REMARK");
                        columns.AddAttribute(167, "Title", "REMARK");
                        columns.CloseComponent();
                        columns.AddMarkupContent(168, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(169);
                        columns.AddAttribute(170, "Property", "TRN_USER");
                        columns.AddAttribute(171, "Title", "TRN_USER");
                        columns.CloseComponent();
                        columns.AddMarkupContent(172, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(173);
                        columns.AddAttribute(174, "Property", "TRN_DATE");
                        columns.AddAttribute(175, "Title", "TRN_DATE");
                        columns.CloseComponent();
                        columns.AddMarkupContent(176, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(177);
                        columns.AddAttribute(178, "Property", "CRT_USER");
                        columns.AddAttribute(179, "Title", "CRT_USER");
                        columns.CloseComponent();
                        columns.AddMarkupContent(180, "\n        ");
                        columns.OpenComponent<RadzenGridColumn<GroupDtl>>(181);
                        columns.AddAttribute(182, "Property", "CRT_DATE");
                        columns.AddAttribute(183, "Title", "CRT_DATE");
                        columns.CloseComponent();
                    }));
                    content.CloseComponent();
                }
                content.CloseElement();
                content.CloseElement();
            }));
            // This closes RadzenContent. Each Open call above has a matching Close on the same
            // builder, and an unbalanced pair would leave the render tree invalid.
            builder.CloseComponent();
        }
    }


}
