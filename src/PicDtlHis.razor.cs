/*
 * Renders an authorized page of PicDtlHi records, building the Radzen markup in code rather than
 * from a Razor template. BuildRenderTree wraps BuildContent, which adds a localized heading, an
 * export split button and a grid. The grid is bound to getPicDtlHisResult, supplied by
 * PicDtlHisComponent, and its instance is captured into grid0. The button's export items and the
 * grid columns come from separate builder methods; each column title is looked up by the column's
 * name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/pic-dtl-his")]
    public class PicDtlHis : PicDtlHisComponent
    {
        /// <summary>
        /// Order here is the grid's column order. Each entry is the PicDtlHi property the column
        /// binds to and also the middle of its resource key, so "SKU_NO" needs a
        /// "grid0.SKU_NO.Title" entry.
        /// </summary>
        private static readonly string[] GridColumns =
        {
            "WHSE_NO",
            "PIC_NO",
            "PIC_LINE",
            "STGE_TYPE",
            "STGE_BIN",
            "SU_ID",
            "PLANT",
            "STGE_LOC",
            "SKU_NO",
            "BATCH_NO",
            "COUNT_USER",
            "COUNT_QTY",
            "COUNT_UNIT",
            "WMSLOC_IND",
            "REASON1",
            "REASON2",
            "REASON3",
            "REASON4",
            "REASON5",
            "REASON6",
            "REASON7",
            "REASON8",
            "REASON9",
            "REASON10",
            "BATCH_IND",
            "SERIAL_IND",
            "START_DATE",
            "END_DATE",
            "PIC_STS",
            "REMARK",
            "SOURCE",
            "APPROVE_IND",
            "TRN_USER",
            "TRN_DATE",
            "CRT_USER",
            "CRT_DATE",
            "LOG_DATE",
            "LOG_USER"
        };

        /// <summary>
        /// When a key is missing, IStringLocalizer returns the key text itself, so a missing title
        /// shows as the raw key.
        /// </summary>
        [Inject]
        private IStringLocalizer<PicDtlHis> L { get; set; }

        /// <summary>
        /// Sequence numbers restart at 0 in each builder method because every RenderFragment
        /// delegate is its own frame range. They must stay literal constants so Blazor's diff can
        /// match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
            builder.CloseComponent();
        }

        private void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenHeading>(0);
            builder.AddAttribute(1, "Size", "H1");
            builder.AddAttribute(2, "Text", L["pageTitle.Text"].Value);
            builder.CloseComponent();

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "row");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "col-md-12");

            builder.OpenComponent<RadzenSplitButton>(7);
            builder.AddAttribute(8, "Icon", "get_app");
            builder.AddAttribute(9, "style", "margin-left: 0px; margin-bottom: 10px");
            builder.AddAttribute(10, "Text", L["splitbutton0.Text"].Value);
            // Splitbutton0Click receives the clicked item, whose Value is "xlsx" or "csv".
            builder.AddAttribute(11, "Click", EventCallback.Factory.Create<RadzenSplitButtonItem>(this, new Func<RadzenSplitButtonItem, Task>(Splitbutton0Click)));
            builder.AddAttribute(12, "ChildContent", (RenderFragment)BuildExportItems);
            builder.CloseComponent();

            builder.OpenComponent<RadzenGrid<PicDtlHi>>(13);
            builder.AddAttribute(14, "AllowFiltering", true);
            builder.AddAttribute(15, "FilterMode", FilterMode.Simple);
            builder.AddAttribute(16, "AllowPaging", true);
            builder.AddAttribute(17, "AllowSorting", true);
            // The cast is needed because AddAttribute takes object. The grid sees a new list only
            // when this component re-renders.
            builder.AddAttribute(18, "Data", (IEnumerable<PicDtlHi>)getPicDtlHisResult);
            builder.AddAttribute(19, "Columns", (RenderFragment)BuildGridColumns);
            // grid0 stays null until the first render completes, so code running before that
            // cannot use it.
            builder.AddComponentReferenceCapture(20, value => grid0 = (RadzenGrid<PicDtlHi>)value);
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildExportItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenSplitButtonItem>(0);
            builder.AddAttribute(1, "Text", L["splitbutton0.excel.Text"].Value);
            builder.AddAttribute(2, "Value", "xlsx");
            builder.CloseComponent();

            builder.OpenComponent<RadzenSplitButtonItem>(3);
            builder.AddAttribute(4, "Text", L["splitbutton0.csv.Text"].Value);
            builder.AddAttribute(5, "Value", "csv");
            builder.CloseComponent();
        }

        private void BuildGridColumns(RenderTreeBuilder builder)
        {
            foreach (var column in GridColumns)
            {
                // Every column reuses sequences 0 to 2. The diff therefore matches columns by
                // position, which holds because GridColumns never changes.
                builder.OpenComponent<RadzenGridColumn<PicDtlHi>>(0);
                builder.AddAttribute(1, "Property", column);
                builder.AddAttribute(2, "Title", L[$"grid0.{column}.Title"].Value);
                builder.CloseComponent();
            }
        }
    }
}
