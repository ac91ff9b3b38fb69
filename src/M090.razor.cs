/*
 * Renders a location master enquiry page by building the Blazor render tree in code instead of
 * markup. The top-level render draws a heading and a two-tab strip. Each tab, and each grid's
 * column set, is produced by its own builder method, and the column builders loop over the static
 * name arrays. The grid data (locMstsList, pltDtlsList), the grid0 reference and the click and
 * row-select handlers are not declared here, so they come from LocMstsComponent. Rendering only
 * reads those lists, so whatever fills them must finish before a re-render to show new rows.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.Extensions.Localization;
using BraleNex.Models;
using BraleNex.Data;
using System.Security.Claims;
using Radzen;
using Radzen.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Web;
using System.Security.Policy;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections;
using static BraleNex.Shared.MainLayout;
using static System.Net.Mime.MediaTypeNames;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Helpers;
using System.Data.Common;

namespace BraleNex.Pages
{
    /// <summary>
    /// Only authenticated users in the M090 role can reach the /M090 route, and the page renders
    /// inside MainLayout.
    /// </summary>
    [Authorize(Roles = "M090")]
    [Microsoft.AspNetCore.Components.Route("/M090")]
    [Microsoft.AspNetCore.Components.Layout(typeof(Shared.MainLayout))]
    public class M090 : LocMstsComponent
    {
        #region Pagedeclaration
        // Purpose: Location Master enquiry
        #region Variables

        [Microsoft.AspNetCore.Components.Inject]
        private IStringLocalizer<Shared.MainLayout> L { get; set; } = null!;

        /// <summary>
        /// Each name is bound as the grid column's Property, so it must match a LocMst property
        /// name exactly; it is also shown as the raw, unlocalized column title.
        /// </summary>
        private static readonly string[] LocMstColumns =
        {
            "WHSE_NO", "LOC_NO", "LOC_NAME", "ZONE_NO", "LANE_NO", "EQU_NO",
            "ROW_X", "BAY_Y", "LVL_Z", "LOC_ASRS", "LOC_STS", "LOC_OSTS",
            "AVAIL", "DEPTH", "LOC_SIZE", "LOC_TYPE", "LOC_ABC", "LOC_SPECIAL",
            "LOC_HOT", "LOC_RCV", "LOC_STOCK", "LOC_QC", "LOC_NG", "LOC_RETURN",
            "LOC_SORT", "LOC_PICK", "LOC_STAGE", "LOC_DEL", "SU_ID", "COUNT_DATE",
            "REMARK", "TRN_USER", "TRN_DATE"
        };

        /// <summary>
        /// These names are both PltDtl property names and part of localization keys, so renaming
        /// one means changing the resource key too.
        /// </summary>
        private static readonly string[] PltDtlColumns =
        {
            "SU_ID", "SU_TYPE", "IN_SNO", "WHSE_NO", "IN_NO", "IN_LINE",
            "GR_DATE", "EXPIRE_DATE", "DATE_CODE", "SKU_NO", "PLANT", "STGE_LOC",
            "BATCH_NO", "STK_CAT", "STK_SPECIAL_IND", "STK_SPECIAL_NO", "GTIN_UNIT", "GTIN_QTY",
            "SKU_UNIT", "SKU_QTY", "COUNT_DATE", "GTIN_ALO_QTY", "SKU_ALO_QTY"
        };
        #endregion Variables
        #endregion Pagedeclaration

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers restart at 0 in each builder method because every RenderFragment
            // here is rendered by its own component, and fixed numbers let the diff match frames
            // between renders.
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<RadzenHeading>(3);
                content.AddAttribute(4, "Size", "H1");
                content.AddAttribute(5, "Text", L["M090.Text"].Value);
                content.CloseComponent();

                content.OpenElement(6, "div");
                content.AddAttribute(7, "class", "row");
                content.OpenElement(8, "div");
                content.AddAttribute(9, "class", "col-md-12");
                content.OpenComponent<RadzenTabs>(10);
                content.AddAttribute(11, "style", "height: 880px");
                // RadzenTabs takes its tab items through the Tabs parameter, not ChildContent, so
                // BuildTabs is passed there.
                content.AddAttribute(12, "Tabs", (RenderFragment)BuildTabs);
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void BuildTabs(RenderTreeBuilder tabs)
        {
            tabs.OpenComponent<RadzenTabsItem>(0);
            tabs.AddAttribute(1, "Text", "Query Details");
            tabs.AddAttribute(2, "ChildContent", (RenderFragment)BuildQueryDetails);
            tabs.CloseComponent();

            tabs.OpenComponent<RadzenTabsItem>(3);
            tabs.AddAttribute(4, "Text", "Pallet Details");
            tabs.AddAttribute(5, "ChildContent", (RenderFragment)BuildPalletDetails);
            tabs.CloseComponent();
        }

        private void BuildQueryDetails(RenderTreeBuilder tab)
        {
            tab.OpenComponent<RadzenButton>(0);
            tab.AddAttribute(1, "style", "margin-bottom: 10px");
            tab.AddAttribute(2, "Text", L["Disable(D)"].Value);
            // Creating the callback with this as receiver makes the page re-render once the async
            // handler completes.
            tab.AddAttribute(3, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(BtnDisableClick)));
            tab.CloseComponent();

            tab.OpenComponent<RadzenButton>(4);
            tab.AddAttribute(5, "style", "margin-bottom: 10px");
            tab.AddAttribute(6, "Text", L["Enable(D)"].Value);
            tab.AddAttribute(7, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(BtnEnableClick)));
            tab.CloseComponent();

            tab.OpenComponent<RadzenGrid<LocMst>>(8);
            tab.AddAttribute(9, "ColumnWidth", "125px");
            tab.AddAttribute(10, "AllowColumnResize", true);
            tab.AddAttribute(11, "AllowFiltering", true);
            tab.AddAttribute(12, "FilterMode", FilterMode.Simple);
            tab.AddAttribute(13, "AllowPaging", true);
            tab.AddAttribute(14, "AllowSorting", true);
            // The grid reads locMstsList when it renders, so a new or changed list only appears
            // after the next render.
            tab.AddAttribute(15, "Data", (IEnumerable<LocMst>)locMstsList);
            // Selecting a row calls Grid0RowSelect with that row's LocMst.
            tab.AddAttribute(16, "RowSelect", EventCallback.Factory.Create<LocMst>(this, new Func<LocMst, Task>(Grid0RowSelect)));
            tab.AddAttribute(17, "Columns", (RenderFragment)BuildLocMstColumns);
            // grid0 is only assigned once the grid has rendered, so it is not set during the first
            // render.
            tab.AddComponentReferenceCapture(18, value => grid0 = (RadzenGrid<LocMst>)value);
            tab.CloseComponent();
        }

        private void BuildLocMstColumns(RenderTreeBuilder columns)
        {
            columns.OpenComponent<RadzenGridColumn<LocMst>>(0);
            columns.AddAttribute(1, "Width", "50px");
            columns.AddAttribute(2, "Title", "");
            columns.AddAttribute(3, "Filterable", false);
            columns.AddAttribute(4, "Sortable", false);
            columns.AddAttribute(5, "TextAlign", TextAlign.Center);
            // Row number is the record's zero-based position in locMstsList plus one, so the third
            // list item shows 3. Because it comes from list order, it does not follow the grid's
            // sorting, filtering or paging, and each cell does a linear search.
            columns.AddAttribute(6, "Template", (RenderFragment<LocMst>)(context => row =>
                row.AddContent(7, locMstsList.IndexOf(context) + 1)));
            columns.CloseComponent();

            // Reusing the same sequence numbers on every pass is the usual pattern for loops, as
            // generated Razor code does.
            foreach (var name in LocMstColumns)
            {
                columns.OpenComponent<RadzenGridColumn<LocMst>>(8);
                columns.AddAttribute(9, "Property", name);
                columns.AddAttribute(10, "Title", name);
                columns.CloseComponent();
            }
        }

        private void BuildPalletDetails(RenderTreeBuilder tab)
        {
            // While no pallet details are loaded (null), the tab renders nothing rather than an
            // empty grid.
            if (pltDtlsList != null)
            {
                tab.OpenComponent<RadzenGrid<PltDtl>>(0);
                tab.AddAttribute(1, "ColumnWidth", "125px");
                tab.AddAttribute(2, "AllowColumnResize", true);
                tab.AddAttribute(3, "AllowFiltering", true);
                tab.AddAttribute(4, "FilterMode", FilterMode.Simple);
                tab.AddAttribute(5, "AllowPaging", true);
                tab.AddAttribute(6, "AllowSorting", true);
                tab.AddAttribute(7, "Data", (IEnumerable<PltDtl>)pltDtlsList);
                tab.AddAttribute(8, "Columns", (RenderFragment)BuildPltDtlColumns);
                tab.CloseComponent();
            }
        }

        private void BuildPltDtlColumns(RenderTreeBuilder columns)
        {
            foreach (var name in PltDtlColumns)
            {
                columns.OpenComponent<RadzenGridColumn<PltDtl>>(0);
                columns.AddAttribute(1, "Property", name);
                // Titles are looked up by key, so SKU_NO uses "grid0.SKU_NO.Title"; with no
                // matching resource, the localizer returns the key text itself.
                columns.AddAttribute(2, "Title", L[$"grid0.{name}.Title"].Value);
                columns.CloseComponent();
            }

            // The delete column is added after the data columns, so it is always the last column
            // on the right.
            columns.OpenComponent<RadzenGridColumn<PltDtl>>(3);
            columns.AddAttribute(4, "Filterable", false);
            columns.AddAttribute(5, "Sortable", false);
            columns.AddAttribute(6, "Width", "70px");
            columns.AddAttribute(7, "TextAlign", TextAlign.Center);
            columns.AddAttribute(8, "Template", (RenderFragment<PltDtl>)(pltDtl => cell =>
            {
                cell.OpenComponent<RadzenButton>(9);
                cell.AddAttribute(10, "ButtonStyle", ButtonStyle.Danger);
                cell.AddAttribute(11, "Icon", "close");
                cell.AddAttribute(12, "Size", ButtonSize.Small);
                // The lambda captures this row's pltDtl, so each button passes its own record to
                // GridDeleteButtonClick.
                cell.AddAttribute(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(args => GridDeleteButtonClick(args, pltDtl))));
                // Stopping propagation keeps the button's click from also reaching the surrounding
                // grid row.
                cell.AddEventStopPropagationAttribute(14, "onclick", true);
                cell.CloseComponent();
            }));
            columns.CloseComponent();
        }
    }
}
