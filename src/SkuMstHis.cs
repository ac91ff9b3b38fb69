/*
 * Renders an authorized page at /sku-mst-his inside MainLayout, building its markup by hand in
 * BuildRenderTree. The page shows a localized heading, then an export split button offering xlsx
 * or csv, then a filterable, pageable, sortable grid of SkuMstHi rows. The button's clicks go to
 * the inherited Splitbutton0Click, and the grid reads its rows from the inherited
 * getSkuMstHisResult. The grid's columns come from GridColumns, and the rendered grid instance is
 * stored in the inherited grid0 field.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using Microsoft.EntityFrameworkCore;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Data;

namespace BraleNex.Pages
{
    [Authorize]
    [Microsoft.AspNetCore.Components.Layout (typeof (BraleNex.Shared.MainLayout))]
    [Route ("/sku-mst-his")]
    public class SkuMstHis : SkuMstHisComponent
    {
        /// <summary>
        /// Supplies every visible string on the page, looked up by key.
        /// </summary>
        [Inject]
        IStringLocalizer<SkuMstHis> L { get; set; }

        /// <summary>
        /// The order here is the column order on screen. Each entry is bound as a SkuMstHi property
        /// name and also forms the localization key grid0.{name}.Title.
        /// </summary>
        private static readonly string[] GridColumns =
        {
            "SKU_NO", "EAN13_NO", "SKU_NAME", "SKU_DESC", "SKU_BRAND", "SKU_CAT", "SKU_TYPE", "SKU_INDUSTRY",
            "SKU_GROUP", "SKU_GROSS_WEIGHT", "SKU_NET_WEIGHT", "SKU_WEIGHT_UNIT", "SKU_VOLUME", "SKU_VOLUME_UNIT",
            "GTIN_NO", "GTIN_CAT", "SKU_LENGTH", "SKU_WIDTH", "SKU_HEIGHT", "SKU_DIM_UNIT", "SKU_UNIT", "SKU_BATCH",
            "SKU_LOC_SIZE", "SKU_LOC_HOT", "MIN_SHELF_LIFE", "MAX_SHELF_LIFE", "VALID_DATE_FROM", "VALID_DATE_TO",
            "SKU_BLOCKED", "SKU_SNO_IND", "OLD_SKU_NO", "STGE_CONDITION", "CAT_GROUP", "TP_GROUP", "DIVISION",
            "LABEL_TYPE", "LABEL_FORM", "SOURCE_SUPPLY", "SEASON", "PRODUCT_HIERACHY", "CAD_IND", "XSITE_STS",
            "XDISTR_STS", "XSITE_DATE", "XDISTR_DATE", "TAX_CLASSIFICATION", "CONTENT_UNIT", "NET_CONTENT",
            "COMPARISON_PRICE", "GROSS_CONTENT", "DANGEROUS_IND", "BATCH_IND", "PERIOD_SLED", "ROUND_SLED",
            "ASSOR_TYPE", "WH_SKU_GROUP", "COUNTRY", "LOAD_UNIT_GROUP", "FREE_CHAR", "ZMATERIAL", "XPLANT_STS",
            "SOURCE", "APPROVE_IND", "REMARK", "TRN_USER", "TRN_DATE", "CRT_USER", "CRT_DATE", "LOG_DATE", "LOG_USER"
        };

        /// <summary>
        /// Sequence numbers are fixed literals tied to source position, so Blazor's diffing can
        /// match frames between renders; they must not be computed at run time.
        /// </summary>
        protected override void BuildRenderTree (RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent> (0);
            builder.AddAttribute (1, "Container", "main");
            builder.AddAttribute (2, "ChildContent", (RenderFragment) (content =>
            {
                content.OpenComponent<RadzenHeading> (3);
                content.AddAttribute (4, "Size", "H1");
                content.AddAttribute (5, "Text", (string) L["pageTitle.Text"]);
                content.CloseComponent ();
                content.AddMarkupContent (6, "\n    ");

                content.OpenElement (7, "div");
                content.AddAttribute (8, "class", "row");
                content.OpenElement (9, "div");
                content.AddAttribute (10, "class", "col-md-12");

                content.OpenComponent<RadzenSplitButton> (11);
                content.AddAttribute (12, "Icon", "get_app");
                content.AddAttribute (13, "style", "margin-left: 0px; margin-bottom: 10px");
                content.AddAttribute (14, "Text", (string) L["splitbutton0.Text"]);
                // The handler receives the RadzenSplitButtonItem that was chosen, and its Value
                // tells the export format.
                content.AddAttribute (15, "Click", EventCallback.Factory.Create<RadzenSplitButtonItem> (this, Splitbutton0Click));
                content.AddAttribute (16, "ChildContent", (RenderFragment) (items =>
                {
                    items.OpenComponent<RadzenSplitButtonItem> (17);
                    items.AddAttribute (18, "Text", (string) L["splitbutton0.excel.Text"]);
                    // This value is the string the click handler receives as the chosen format;
                    // the csv item below works the same way.
                    items.AddAttribute (19, "Value", "xlsx");
                    items.CloseComponent ();
                    items.AddMarkupContent (20, "\n            ");
                    items.OpenComponent<RadzenSplitButtonItem> (21);
                    items.AddAttribute (22, "Text", (string) L["splitbutton0.csv.Text"]);
                    items.AddAttribute (23, "Value", "csv");
                    items.CloseComponent ();
                }));
                content.CloseComponent ();
                content.AddMarkupContent (24, "\n        ");

                content.OpenComponent<RadzenGrid<SkuMstHi>> (25);
                content.AddAttribute (26, "AllowFiltering", true);
                content.AddAttribute (27, "FilterMode", FilterMode.Simple);
                content.AddAttribute (28, "AllowPaging", true);
                content.AddAttribute (29, "AllowSorting", true);
                // Bound on every render, so the grid shows whatever getSkuMstHisResult holds at
                // that moment.
                content.AddAttribute (30, "Data", getSkuMstHisResult);
                content.AddAttribute (31, "Columns", (RenderFragment) (columns =>
                {
                    // Every iteration reuses sequence numbers 32 to 35. Blazor accepts this inside
                    // loops because the numbers stay tied to the code position.
                    for (var i = 0; i < GridColumns.Length; i++)
                    {
                        // Whitespace goes only between columns. For i = 0 the column SKU_NO is
                        // emitted with nothing before it, and each later column gets a newline
                        // first.
                        if (i > 0)
                        {
                            columns.AddMarkupContent (32, "\n            ");
                        }
                        columns.OpenComponent<RadzenGridColumn<SkuMstHi>> (33);
                        columns.AddAttribute (34, "Property", GridColumns[i]);
                        // For example, SKU_NO gets its title from L["grid0.SKU_NO.Title"].
                        columns.AddAttribute (35, "Title", (string) L[$"grid0.{GridColumns[i]}.Title"]);
                        columns.CloseComponent ();
                    }
                }));
                // The reference capture follows all attributes and comes before CloseComponent, as
                // Blazor requires, so grid0 is set once the grid is rendered.
                content.AddComponentReferenceCapture (36, value => grid0 = (RadzenGrid<SkuMstHi>) value);
                content.CloseComponent ();

                // Closes the col-md-12 div and then the row div, in reverse order of opening.
                content.CloseElement ();
                content.CloseElement ();
            }));
            builder.CloseComponent ();
        }
    }
}
