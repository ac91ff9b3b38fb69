/*
 * Renders an authorized page listing OutDtl records in a Radzen grid with filtering, paging and
 * sorting, plus an add button, an export split button and a per-row delete button. BuildRenderTree
 * wraps everything in a RadzenContent whose child content is BuildContent, which in turn hands the
 * split button its items from BuildExportItems and the grid its columns from BuildGridColumns.
 * Each visible text comes from the injected localizer by key. The grid reads its rows from
 * getOutDtlsResult on every render and stores the rendered grid instance in grid0.
 */
namespace BraleNex.Pages
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.Extensions.Localization;
    using Radzen;
    using Radzen.Blazor;
    using BraleNex.Models.Mark10Sqlexpress04;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using BraleNex.Shared;

    /// <summary>
    /// Only authenticated users reach this page at /out-dtls, and it renders inside MainLayout.
    /// </summary>
    [Authorize]
    [Route("/out-dtls")]
    [Layout(typeof(MainLayout))]
    public class OutDtls : OutDtlsComponent
    {
        /// <summary>
        /// Each name becomes one grid column bound to the OutDtl property of that name, and it also
        /// forms that column's title key, so the order here is the column order.
        /// </summary>
        private static readonly string[] gridColumns = new[]
        {
            "WHSE_NO", "OUT_NO", "OUT_LINE", "PLANT", "STGE_LOC", "SKU_NO", "BATCH_NO", "STK_CAT",
            "STK_SPECIAL_IND", "STK_SPECIAL_NO", "GTIN_UNIT", "GTIN_NO", "GTIN_NUMERATOR", "GTIN_DENOMINATOR",
            "GTIN_OUT_QTY", "SKU_UNIT", "SKU_OUT_QTY", "GROSS_WEIGHT", "NET_WEIGHT", "WEIGHT_UNIT", "VOLUME",
            "VOLUME_UNIT", "GTIN_DESC", "DD_LINE", "REQM_NO", "REQM_LINE", "DOC_NO", "DOC_LINE", "MOVM_TYPE",
            "SKU_GROUP", "TP_GROUP", "CREATEUSER", "CREATEDATE", "CREATETIME", "GTIN_ALO_QTY", "GTIN_FIN_QTY",
            "SKU_ALO_QTY", "SKU_FIN_QTY", "START_DATE", "END_DATE", "OUT_USER", "OUT_DATE", "OUT_LOC", "OUT_STS",
            "SOURCE", "APPROVE_IND", "REMARK", "TRN_USER", "TRN_DATE", "CRT_USER", "CRT_DATE"
        };

        /// <summary>
        /// Resolves every label key used below, such as "pageTitle.Text" or the per-column
        /// "grid0.&lt;name&gt;.Title" keys.
        /// </summary>
        [Inject]
        private IStringLocalizer<OutDtls> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            // Passing the method group as a RenderFragment defers the page body until
            // RadzenContent renders its child content.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
            builder.CloseComponent();
        }

        private void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenHeading>(0);
            builder.AddAttribute(1, "Size", "H1");
            builder.AddAttribute(2, "Text", (string)L["pageTitle.Text"]);
            builder.CloseComponent();
            // Sequence numbers restart at 0 inside this fragment because each RenderFragment has
            // its own numbering scope.
            builder.AddMarkupContent(3, "\n    ");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "row");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "col-md-12");

            builder.OpenComponent<RadzenButton>(8);
            builder.AddAttribute(9, "Icon", "add_circle_outline");
            builder.AddAttribute(10, "style", "margin-bottom: 10px");
            builder.AddAttribute(11, "Text", (string)L["button0.Text"]);
            // Button0Click runs on each click of the add button.
            builder.AddAttribute(12, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new System.Func<MouseEventArgs, Task>(Button0Click)));
            builder.CloseComponent();
            builder.AddMarkupContent(13, "\n        ");

            builder.OpenComponent<RadzenSplitButton>(14);
            builder.AddAttribute(15, "Icon", "get_app");
            builder.AddAttribute(16, "style", "margin-left: 10px; margin-bottom: 10px");
            builder.AddAttribute(17, "Text", (string)L["splitbutton0.Text"]);
            // Splitbutton0Click receives the clicked RadzenSplitButtonItem, whose Value is "xlsx"
            // or "csv" as set in BuildExportItems.
            builder.AddAttribute(18, "Click", EventCallback.Factory.Create<RadzenSplitButtonItem>(this, new System.Func<RadzenSplitButtonItem, Task>(Splitbutton0Click)));
            builder.AddAttribute(19, "ChildContent", (RenderFragment)BuildExportItems);
            builder.CloseComponent();
            builder.AddMarkupContent(20, "\n        ");

            builder.OpenComponent<RadzenGrid<OutDtl>>(21);
            builder.AddAttribute(22, "AllowFiltering", true);
            builder.AddAttribute(23, "FilterMode", FilterMode.Simple);
            builder.AddAttribute(24, "AllowPaging", true);
            builder.AddAttribute(25, "AllowSorting", true);
            // The current getOutDtlsResult is read each time this fragment renders, so a re-render
            // after it changes shows the new rows.
            builder.AddAttribute(26, "Data", (IEnumerable<OutDtl>)getOutDtlsResult);
            builder.AddAttribute(27, "RowSelect", EventCallback.Factory.Create<OutDtl>(this, new System.Func<OutDtl, Task>(Grid0RowSelect)));
            builder.AddAttribute(28, "Columns", (RenderFragment)BuildGridColumns);
            // After render, the live grid instance is stored in grid0 so other members can reach
            // it.
            builder.AddComponentReferenceCapture(29, value => grid0 = (RadzenGrid<OutDtl>)value);
            builder.CloseComponent();

            // Closes the col-md-12 div first, then the row div, matching the nesting opened above.
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildExportItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenSplitButtonItem>(0);
            builder.AddAttribute(1, "Text", (string)L["splitbutton0.excel.Text"]);
            builder.AddAttribute(2, "Value", "xlsx");
            builder.CloseComponent();

            builder.OpenComponent<RadzenSplitButtonItem>(3);
            builder.AddAttribute(4, "Text", (string)L["splitbutton0.csv.Text"]);
            builder.AddAttribute(5, "Value", "csv");
            builder.CloseComponent();
        }

        private void BuildGridColumns(RenderTreeBuilder builder)
        {
            // Every pass reuses sequence numbers 0–2, which is the expected pattern for frames
            // emitted in a loop.
            foreach (var column in gridColumns)
            {
                builder.OpenComponent<RadzenGridColumn<OutDtl>>(0);
                builder.AddAttribute(1, "Property", column);
                // For "SKU_NO" this looks up the key "grid0.SKU_NO.Title".
                builder.AddAttribute(2, "Title", (string)L["grid0." + column + ".Title"]);
                builder.CloseComponent();
            }

            // The template closes over the row it is rendered for, so each delete button passes
            // its own OutDtl to GridDeleteButtonClick.
            RenderFragment<OutDtl> deleteTemplate = outDtl => template =>
            {
                template.OpenComponent<RadzenButton>(0);
                template.AddAttribute(1, "ButtonStyle", ButtonStyle.Danger);
                template.AddAttribute(2, "Icon", "close");
                template.AddAttribute(3, "Size", ButtonSize.Small);
                template.AddAttribute(4, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new System.Func<MouseEventArgs, Task>(args => GridDeleteButtonClick(args, outDtl))));
                // Stopping propagation keeps a delete click from bubbling to the row, which would
                // otherwise also raise RowSelect.
                template.AddEventStopPropagationAttribute(5, "onclick", true);
                template.CloseComponent();
            };

            // Sequence numbers 3–8 keep this fixed column's frames distinct from the looped
            // columns. With filtering and sorting turned off, it holds only the delete button.
            builder.OpenComponent<RadzenGridColumn<OutDtl>>(3);
            builder.AddAttribute(4, "Filterable", false);
            builder.AddAttribute(5, "Sortable", false);
            builder.AddAttribute(6, "Width", "70px");
            builder.AddAttribute(7, "TextAlign", TextAlign.Center);
            builder.AddAttribute(8, "Template", deleteTemplate);
            builder.CloseComponent();
        }
    }
}
