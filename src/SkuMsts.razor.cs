/*
 * Shows SkuMst records in a Radzen grid on an authorized page at /sku-msts, building the UI by
 * hand with RenderTreeBuilder instead of Razor markup. BuildRenderTree wraps BuildPageContent in a
 * RadzenContent. BuildPageContent draws a heading, an add button, an export split button whose
 * items come from BuildExportItems, and the grid whose columns come from BuildGridColumns. The
 * data field, the grid0 reference and the click, export, row-select and delete handlers are
 * inherited from SkuMstsComponent. Every visible label is looked up through the injected
 * localizer.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(BraleNex.Shared.MainLayout))]
    [Route("/sku-msts")]
    public class SkuMsts : SkuMstsComponent
    {
        /// <summary>
        /// Array order is the grid's column order. Each name is used twice: as the bound Property
        /// and inside the localizer key "grid0.{name}.Title", so a new entry needs a matching
        /// resource key.
        /// </summary>
        private static readonly string[] GridColumnProperties = new[]
        {
            "SKU_NO", "EAN13_NO", "SKU_NAME", "SKU_DESC", "SKU_BRAND", "SKU_CAT", "SKU_TYPE",
            "SKU_INDUSTRY", "SKU_GROUP", "SKU_GROSS_WEIGHT", "SKU_NET_WEIGHT", "SKU_WEIGHT_UNIT",
            "SKU_VOLUME", "SKU_VOLUME_UNIT", "GTIN_NO", "GTIN_CAT", "SKU_LENGTH", "SKU_WIDTH",
            "SKU_HEIGHT", "SKU_DIM_UNIT", "SKU_UNIT", "SKU_BATCH", "SKU_LOC_SIZE", "SKU_LOC_HOT",
            "MIN_SHELF_LIFE", "MAX_SHELF_LIFE", "VALID_DATE_FROM", "VALID_DATE_TO", "SKU_BLOCKED",
            "SKU_SNO_IND", "OLD_SKU_NO", "STGE_CONDITION", "CAT_GROUP", "TP_GROUP", "DIVISION",
            "LABEL_TYPE", "LABEL_FORM", "SOURCE_SUPPLY", "SEASON", "PRODUCT_HIERACHY", "CAD_IND",
            "XSITE_STS", "XDISTR_STS", "XSITE_DATE", "XDISTR_DATE", "TAX_CLASSIFICATION",
            "CONTENT_UNIT", "NET_CONTENT", "COMPARISON_PRICE", "GROSS_CONTENT", "DANGEROUS_IND",
            "BATCH_IND", "PERIOD_SLED", "ROUND_SLED", "ASSOR_TYPE", "WH_SKU_GROUP", "COUNTRY",
            "LOAD_UNIT_GROUP", "FREE_CHAR", "ZMATERIAL", "XPLANT_STS", "SOURCE", "APPROVE_IND",
            "REMARK", "TRN_USER", "TRN_DATE", "CRT_USER", "CRT_DATE"
        };

        [Inject]
        private IStringLocalizer<SkuMsts> L { get; set; }

        /// <summary>
        /// Sequence numbers restart at 0 inside each RenderFragment method because each fragment is
        /// diffed on its own. They must stay fixed for each source position so the renderer can
        /// match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildPageContent);
            builder.CloseComponent();
        }

        private void BuildPageContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenHeading>(0);
            builder.AddAttribute(1, "Size", "H1");
            builder.AddAttribute(2, "Text", (string)L["pageTitle.Text"]);
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n    ");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "row");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "col-md-12");

            builder.OpenComponent<RadzenButton>(8);
            builder.AddAttribute(9, "Icon", "add_circle_outline");
            builder.AddAttribute(10, "style", "margin-bottom: 10px");
            builder.AddAttribute(11, "Text", (string)L["button0.Text"]);
            builder.AddAttribute<MouseEventArgs>(12, "Click",
                EventCallback.Factory.Create<MouseEventArgs>(this, (Func<MouseEventArgs, Task>)Button0Click));
            builder.CloseComponent();
            builder.AddMarkupContent(13, "\n        ");

            builder.OpenComponent<RadzenSplitButton>(14);
            builder.AddAttribute(15, "Icon", "get_app");
            builder.AddAttribute(16, "style", "margin-left: 10px; margin-bottom: 10px");
            builder.AddAttribute(17, "Text", (string)L["splitbutton0.Text"]);
            builder.AddAttribute<RadzenSplitButtonItem>(18, "Click",
                EventCallback.Factory.Create<RadzenSplitButtonItem>(this, (Func<RadzenSplitButtonItem, Task>)Splitbutton0Click));
            builder.AddAttribute(19, "ChildContent", (RenderFragment)BuildExportItems);
            builder.CloseComponent();
            builder.AddMarkupContent(20, "\n        ");

            builder.OpenComponent<RadzenGrid<SkuMst>>(21);
            builder.AddAttribute(22, "AllowFiltering", true);
            builder.AddAttribute(23, "FilterMode", FilterMode.Simple);
            builder.AddAttribute(24, "AllowPaging", true);
            builder.AddAttribute(25, "AllowSorting", true);
            // getSkuMstsResult is read at render time, so the grid shows whatever the base class
            // holds when this fragment runs.
            builder.AddAttribute(26, "Data", (object)getSkuMstsResult);
            builder.AddAttribute<SkuMst>(27, "RowSelect",
                EventCallback.Factory.Create<SkuMst>(this, (Func<SkuMst, Task>)Grid0RowSelect));
            builder.AddAttribute(28, "Columns", (RenderFragment)BuildGridColumns);
            // grid0 is only assigned once the grid has rendered, so it is still unset before the
            // first render completes.
            builder.AddComponentReferenceCapture(29, value => grid0 = (RadzenGrid<SkuMst>)value);
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildExportItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenSplitButtonItem>(0);
            builder.AddAttribute(1, "Text", (string)L["splitbutton0.excel.Text"]);
            // This Value, "xlsx" here and "csv" below, is what Splitbutton0Click receives through
            // the clicked RadzenSplitButtonItem.
            builder.AddAttribute(2, "Value", "xlsx");
            builder.CloseComponent();
            builder.AddMarkupContent(3, "\n            ");
            builder.OpenComponent<RadzenSplitButtonItem>(4);
            builder.AddAttribute(5, "Text", (string)L["splitbutton0.csv.Text"]);
            builder.AddAttribute(6, "Value", "csv");
            builder.CloseComponent();
        }

        private void BuildGridColumns(RenderTreeBuilder builder)
        {
            // All 68 columns are emitted in one loop. Each iteration reuses sequence numbers 1 to
            // 3, the usual loop pattern, so the diff pairs columns by position.
            for (var i = 0; i < GridColumnProperties.Length; i++)
            {
                var property = GridColumnProperties[i];
                // Whitespace markup goes only between columns. With 68 names that is 67
                // separators, plus the one after the loop that comes before the delete column.
                if (i > 0)
                {
                    builder.AddMarkupContent(0, "\n            ");
                }
                builder.OpenComponent<RadzenGridColumn<SkuMst>>(1);
                builder.AddAttribute(2, "Property", property);
                builder.AddAttribute(3, "Title", (string)L[$"grid0.{property}.Title"]);
                builder.CloseComponent();
            }
            builder.AddMarkupContent(4, "\n            ");

            // The lambda captures each row's skuMst, so the delete handler receives the record of
            // the row whose button was clicked.
            RenderFragment<SkuMst> deleteTemplate = skuMst => templateBuilder =>
            {
                templateBuilder.OpenComponent<RadzenButton>(0);
                templateBuilder.AddAttribute(1, "ButtonStyle", ButtonStyle.Danger);
                templateBuilder.AddAttribute(2, "Icon", "close");
                templateBuilder.AddAttribute(3, "Size", ButtonSize.Small);
                templateBuilder.AddAttribute<MouseEventArgs>(4, "Click",
                    EventCallback.Factory.Create<MouseEventArgs>(this,
                        (Func<MouseEventArgs, Task>)(args => GridDeleteButtonClick(args, skuMst))));
                // Stopping onclick propagation keeps a delete click from bubbling up to the row,
                // which would otherwise also fire RowSelect and Grid0RowSelect.
                templateBuilder.AddEventStopPropagationAttribute(5, "onclick", true);
                templateBuilder.CloseComponent();
            };

            // The delete column binds no Property, so filtering and sorting are turned off. A
            // fixed narrow width leaves room for the small button only.
            builder.OpenComponent<RadzenGridColumn<SkuMst>>(5);
            builder.AddAttribute(6, "Filterable", false);
            builder.AddAttribute(7, "Sortable", false);
            builder.AddAttribute(8, "Width", "70px");
            builder.AddAttribute(9, "TextAlign", TextAlign.Center);
            builder.AddAttribute(10, "Template", deleteTemplate);
            builder.CloseComponent();
        }

        public SkuMsts()
        {
        }
    }
}
