/*
 * Defines an authorized Blazor page at /in-dtls that builds its markup by hand in a render tree
 * instead of Razor. BuildRenderTree wraps everything in a RadzenContent whose child content comes
 * from BuildContent. BuildContent adds a heading, an add button, an export split button and a
 * grid. The split button's items come from BuildExportItems, and the grid's columns come from
 * BuildGridColumns. Data, click handlers and the grid0 field belong to the InDtlsComponent base
 * class, and all visible text is looked up through the injected localizer L.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(BraleNex.Shared.MainLayout))]
    [Route("/in-dtls")]
    public class InDtls : InDtlsComponent
    {
        /// <summary>
        /// Column order in the grid follows this array. Each name is both the bound property on
        /// InDtl and part of the localization key for the column title.
        /// </summary>
        static readonly string[] GridColumns = new[]
        {
            "WHSE_NO", "IN_NO", "IN_LINE", "MOVM_TYPE", "TRN_NO", "TRN_LINE", "ITEM_STS", "SKU_NO", "GTIN_NO",
            "REQM_NO", "REQM_TYPE", "STK_SEGMENT", "PLANT", "STGE_LOC", "BATCH_NO", "STK_CAT", "STK_SPECIAL_IND",
            "STK_SPECIAL_NO", "EXPIRE_DATE", "INSP_LOT", "GR_DATE", "SKU_IN_QTY", "SKU_ALO_QTY", "SKU_FIN_QTY",
            "SKU_UNIT", "GTIN_IN_QTY", "GTIN_ALO_QTY", "GTIN_FIN_QTY", "GTIN_UNIT", "GTIN_NUMERATOR",
            "GTIN_DENOMINATOR", "GROSS_WEIGHT", "NET_WEIGHT", "WEIGHT_UNIT", "VOLUME", "VOLUME_UNIT", "TO_NO",
            "TO_DATE", "TO_SKU_QTY", "TO_GTIN_QTY", "DATE_CODE", "START_DATE", "END_DATE", "IN_USER", "IN_DATE",
            "IN_LOC", "IN_STS", "SOURCE", "APPROVE_IND", "REMARK", "TRN_USER", "TRN_DATE", "CRT_USER", "CRT_DATE"
        };

        [Inject]
        private IStringLocalizer<InDtls> L { get; set; }

        /// <summary>
        /// Sequence numbers are fixed literals so that Blazor's diffing can match frames between
        /// renders. Reusing or reordering them across different components would confuse that
        /// matching.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            // Casting the method group to RenderFragment defers BuildContent until RadzenContent
            // renders its child content.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
            builder.CloseComponent();
        }

        void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenHeading>(3);
            builder.AddAttribute(4, "Size", "H1");
            builder.AddAttribute(5, "Text", L["pageTitle.Text"].Value);
            builder.CloseComponent();

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "row");
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-12");

            builder.OpenComponent<RadzenButton>(11);
            builder.AddAttribute(12, "Icon", "add_circle_outline");
            builder.AddAttribute(13, "style", "margin-bottom: 10px");
            builder.AddAttribute(14, "Text", L["button0.Text"].Value);
            builder.AddAttribute(15, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button0Click));
            builder.CloseComponent();

            builder.OpenComponent<RadzenSplitButton>(17);
            builder.AddAttribute(18, "Icon", "get_app");
            builder.AddAttribute(19, "style", "margin-left: 10px; margin-bottom: 10px");
            builder.AddAttribute(20, "Text", L["splitbutton0.Text"].Value);
            builder.AddAttribute(21, "Click", EventCallback.Factory.Create<RadzenSplitButtonItem>(this, Splitbutton0Click));
            // Each item's Value reaches Splitbutton0Click through the RadzenSplitButtonItem
            // argument and tells the handler which export format was chosen.
            builder.AddAttribute(22, "ChildContent", (RenderFragment)BuildExportItems);
            builder.CloseComponent();

            builder.OpenComponent<RadzenGrid<InDtl>>(31);
            builder.AddAttribute(32, "AllowFiltering", true);
            builder.AddAttribute(33, "FilterMode", FilterMode.Advanced);
            builder.AddAttribute(34, "AllowPaging", true);
            builder.AddAttribute(35, "AllowSorting", true);
            // The grid takes getInDtlsResult as it stands at each render, so new rows appear only
            // after the base class assigns that member and the page re-renders.
            builder.AddAttribute(36, "Data", getInDtlsResult);
            builder.AddAttribute(37, "RowSelect", EventCallback.Factory.Create<InDtl>(this, Grid0RowSelect));
            builder.AddAttribute(38, "Columns", (RenderFragment)BuildGridColumns);
            // After the grid renders, the grid instance is stored in grid0, so code in the base
            // class can reach it only after the first render.
            builder.AddComponentReferenceCapture(267, value => grid0 = (RadzenGrid<InDtl>)value);
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }

        void BuildExportItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenSplitButtonItem>(23);
            builder.AddAttribute(24, "Text", L["splitbutton0.excel.Text"].Value);
            builder.AddAttribute(25, "Value", "xlsx");
            builder.CloseComponent();

            builder.OpenComponent<RadzenSplitButtonItem>(27);
            builder.AddAttribute(28, "Text", L["splitbutton0.csv.Text"].Value);
            builder.AddAttribute(29, "Value", "csv");
            builder.CloseComponent();
        }

        void BuildGridColumns(RenderTreeBuilder builder)
        {
            foreach (var column in GridColumns)
            {
                // Every column in the loop shares sequence numbers 39 to 41. This is the usual
                // pattern for loops, because the frames come from a single source location.
                builder.OpenComponent<RadzenGridColumn<InDtl>>(39);
                builder.AddAttribute(40, "Property", column);
                // For example, SKU_NO looks up "grid0.SKU_NO.Title".
                builder.AddAttribute(41, "Title", L[$"grid0.{column}.Title"].Value);
                builder.CloseComponent();
            }

            // Each row's template closes over its own data, so a delete click passes that row's
            // InDtl to GridDeleteButtonClick.
            RenderFragment<InDtl> deleteTemplate = data => rowBuilder =>
            {
                rowBuilder.OpenComponent<RadzenButton>(261);
                rowBuilder.AddAttribute(262, "ButtonStyle", ButtonStyle.Danger);
                rowBuilder.AddAttribute(263, "Icon", "close");
                rowBuilder.AddAttribute(264, "Size", ButtonSize.Small);
                rowBuilder.AddAttribute(265, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, args => GridDeleteButtonClick(args, data)));
                // Stopping propagation keeps the delete click from also reaching the row and
                // firing Grid0RowSelect.
                rowBuilder.AddEventStopPropagationAttribute(266, "onclick", true);
                rowBuilder.CloseComponent();
            };

            // The action column comes after all data columns, and filtering and sorting are turned
            // off because it holds only the button.
            builder.OpenComponent<RadzenGridColumn<InDtl>>(255);
            builder.AddAttribute(256, "Filterable", false);
            builder.AddAttribute(257, "Sortable", false);
            builder.AddAttribute(258, "Width", "70px");
            builder.AddAttribute(259, "TextAlign", TextAlign.Center);
            builder.AddAttribute(260, "Template", deleteTemplate);
            builder.CloseComponent();
        }
    }
}
