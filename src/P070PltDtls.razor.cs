/*
 * Renders a page at route /P070, which requires authorization, with two PltDtl grids side by side:
 * a source on the left and a target on the right, each under its own text box. BuildRenderTree
 * lays out the localized heading and one row, then calls BuildSide once per side. Between the two
 * sides it places a narrow column whose ">>" and "<<" buttons invoke ToAdd and ToRemove. The text
 * boxes report through OnTxt1Change and OnTxt2Change, the grids read pltDtlsList1 and
 * pltDtlsList2, and both grids send row selection to Grid0RowSelect, all of which belong to the
 * base component.
 */
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using System;
using System.Collections.Generic;
using D = BraleNex.Models.Mark10Sqlexpress04.PltDtl;

namespace BraleNex.Pages
{
    [Authorize]
    [Route("/P070")]
    [Layout(typeof(BraleNex.Shared.MainLayout))]

    public class P070PltDtls : P070PltDtlsComponent
    {
        /// <summary>
        /// Each name is bound as a column's Property, so it must match a PltDtl property name, and
        /// also as its Title, so the headers show these raw names.
        /// </summary>
        private static readonly string[] GridColumns =
        {
            "SU_ID", "SU_TYPE", "IN_SNO", "WHSE_NO", "IN_NO", "IN_LINE", "GR_DATE", "EXPIRE_DATE",
            "DATE_CODE", "SKU_NO", "PLANT", "STGE_LOC", "BATCH_NO", "STK_CAT", "STK_SPECIAL_IND",
            "STK_SPECIAL_NO", "GTIN_UNIT", "GTIN_QTY", "SKU_UNIT", "SKU_QTY", "COUNT_DATE",
            "GTIN_ALO_QTY", "SKU_ALO_QTY"
        };

        /// <summary>
        /// Uses MainLayout's resources; here it supplies only the heading text under the key
        /// "P070.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<MainLayout> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<RadzenHeading>(3);
                content.AddAttribute(4, "Size", "H1");
                content.AddAttribute(5, "Text", (string)L["P070.Text"]);
                content.CloseComponent();
                content.AddMarkupContent(6, "\r\n");
                content.OpenElement(7, "div");
                content.AddAttribute(8, "class", "row");

                // BuildSide uses sequence numbers from its base up to base+15, so this side takes
                // 10 to 25, below the middle column's 40 to 51, and the right side takes 60 to 75.
                // Separate ranges let Blazor's diff tell the two sides apart. Each text box passes
                // its value along with the fixed tag "TextBox".
                BuildSide(content, 10, "Source SU_ID.", args => OnTxt1Change(args, "TextBox"), pltDtlsList1);

                content.AddMarkupContent(40, "\r\n");
                content.OpenElement(41, "div");
                content.AddAttribute(42, "class", "col-md-1");
                content.AddMarkupContent(43, "<br>\r\n<br>\r\n<br>\r\n<br>\r\n<br>\r\n");
                content.OpenComponent<RadzenButton>(44);
                content.AddAttribute(45, "Text", ">> ");
                content.AddAttribute(46, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ToAdd));
                content.CloseComponent();
                content.AddMarkupContent(47, "\r\n<br>\r\n<br>\r\n");
                content.OpenComponent<RadzenButton>(48);
                content.AddAttribute(49, "Text", " <<");
                content.AddAttribute(50, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ToRemove));
                content.CloseComponent();
                content.CloseElement();
                content.AddMarkupContent(51, "\r\n");

                BuildSide(content, 60, "Target SU_ID.", args => OnTxt2Change(args, "TextBox"), pltDtlsList2);

                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits one col-md-5 column containing the caption inserted as markup, a text box whose
        /// Change event calls change, and a paged grid over rows with a row-number column followed
        /// by one column per GridColumns entry.
        /// </summary>
        private void BuildSide(RenderTreeBuilder builder, int sequence, string caption, Action<string> change, IList<D> rows)
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "class", "col-md-5");
            builder.AddMarkupContent(sequence + 2, "\r\n" + caption + "\r\n");
            builder.OpenComponent<RadzenTextBox>(sequence + 3);
            builder.AddAttribute(sequence + 4, "Change", EventCallback.Factory.Create<string>(this, change));
            builder.CloseComponent();
            builder.AddMarkupContent(sequence + 5, "\r\n<div>&nbsp;</div>\r\n");
            builder.OpenComponent<RadzenGrid<D>>(sequence + 6);
            builder.AddAttribute(sequence + 7, "ColumnWidth", "125px");
            builder.AddAttribute(sequence + 8, "AllowColumnResize", true);
            builder.AddAttribute(sequence + 9, "AllowFiltering", false);
            builder.AddAttribute(sequence + 10, "FilterMode", FilterMode.Advanced);
            builder.AddAttribute(sequence + 11, "AllowPaging", true);
            builder.AddAttribute(sequence + 12, "AllowSorting", false);
            // The cast gives the value the IEnumerable<D> type that the grid's Data parameter
            // takes.
            builder.AddAttribute(sequence + 13, "Data", (IEnumerable<D>)rows);
            builder.AddAttribute(sequence + 14, "RowSelect", EventCallback.Factory.Create<D>(this, Grid0RowSelect));
            builder.AddAttribute(sequence + 15, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<RadzenGridColumn<D>>(0);
                columns.AddAttribute(1, "Width", "50px");
                columns.AddAttribute(2, "Title", "");
                columns.AddAttribute(3, "Filterable", false);
                columns.AddAttribute(4, "Sortable", false);
                columns.AddAttribute(5, "TextAlign", TextAlign.Center);
                // Shows the row's 1-based position in the whole list rather than on the page, so
                // the row at index 11 shows 12 on any page. A row that is not found gets IndexOf
                // -1 and shows 0, and duplicate rows show the position of the first match.
                columns.AddAttribute(6, "Template", (RenderFragment<D>)(row => cell =>
                    cell.AddContent(0, rows.IndexOf(row) + 1)));
                columns.CloseComponent();

                foreach (var column in GridColumns)
                {
                    // Sequence numbers start again inside this fragment, and every column reuses
                    // 10 to 12 because each pass of the loop emits frames of the same shape.
                    columns.OpenComponent<RadzenGridColumn<D>>(10);
                    columns.AddAttribute(11, "Property", column);
                    columns.AddAttribute(12, "Title", column);
                    columns.CloseComponent();
                }
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

    }
}
