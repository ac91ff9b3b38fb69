/*
 * Builds a pallet screen where the user enters a parent pallet ID and child pallet IDs, then acts
 * through inherited handlers. The state (ParentPalletID, simpleOneColumnList, grid0) and every
 * callback live in the base P090Component, and this class only wires UI events to them. Unlike the
 * sibling pages, it only requires an authenticated user, with no role.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Helpers;
using BraleNex.Shared;
using System;
using System.Linq.Expressions;

namespace BraleNex.Pages
{
    /// <summary>
    /// Page: P090<br>卡板合并<br>多棧板合併<br>
    /// </summary>
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/P090")]
    public class P090 : P090Component
    {
        /// <summary>
        /// Filled by dependency injection before the first render and used only to look up the
        /// heading text under the key P090.Text.
        /// </summary>
        [Inject]
        IStringLocalizer<MainLayout> L { get; set; }

        /// <summary>
        /// The sequence numbers 0 to 61 are fixed for each source position so Blazor's diff can
        /// match frames between renders. Keep each number unique, and never compute them at
        /// runtime.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<RadzenHeading>(3);
                content.AddAttribute(4, "Size", "H1");
                content.AddAttribute(5, "Text", L["P090.Text"].Value);
                content.CloseComponent();
                content.AddMarkupContent(6, "\r\n        ");
                content.OpenElement(7, "div");
                content.AddAttribute(8, "class", "row");
                content.OpenElement(9, "div");
                content.AddAttribute(10, "class", "col-md-12");

                content.OpenComponent<RadzenButton>(11);
                // The mouse arguments are discarded, and OnExecuteClick always receives the
                // constant text "Button with text".
                content.AddAttribute(12, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, args => OnExecuteClick("Button with text")));
                content.AddAttribute(13, "Text", "Execute");
                content.AddAttribute(14, "Style", "margin-bottom: 20px; width: 150px");
                content.CloseComponent();
                content.AddMarkupContent(15, "\r\n\r\n                ");
                // Echoes the stored ParentPalletID as plain text, so after each render the page
                // shows what the bound input last wrote.
                content.AddContent(16, ParentPalletID);
                content.AddMarkupContent(17, "<br>\r\n                Parent Pallet ID.\r\n                ");

                // Value, ValueChanged and ValueExpression form a two-way binding, with
                // ValueChanged writing the typed text into ParentPalletID. Change also hands that
                // text to OnTxtParentChange, tagged "TextBox".
                content.OpenComponent<RadzenTextBox>(18);
                content.AddAttribute(19, "Change", EventCallback.Factory.Create<string>(this, args => OnTxtParentChange(args, "TextBox")));
                content.AddAttribute(20, "Value", ParentPalletID);
                content.AddAttribute(21, "ValueChanged", EventCallback.Factory.Create<string>(this, value => ParentPalletID = value));
                content.AddAttribute(22, "ValueExpression", (Expression<Func<string>>)(() => ParentPalletID));
                content.CloseComponent();
                content.AddMarkupContent(23, "\r\n\r\n                &nbsp;&nbsp;&nbsp;Child PalletID.\r\n                ");

                // With no Value or ValueChanged, the page neither stores nor sets this box's text.
                // A child ID reaches the page only as the argument to OnTxtChildChange.
                content.OpenComponent<RadzenTextBox>(24);
                content.AddAttribute(25, "Change", EventCallback.Factory.Create<string>(this, args => OnTxtChildChange(args, "TextBox")));
                content.CloseComponent();
                content.AddMarkupContent(26, "\r\n\r\n                ");
                content.AddMarkupContent(27, "<div>&nbsp;</div>\r\n                ");

                // Rows come straight from simpleOneColumnList, so list changes made in a callback
                // appear when the component re-renders after that event.
                content.OpenComponent<RadzenGrid<SimpleOneColumn>>(28);
                content.AddAttribute(29, "AllowColumnResize", false);
                content.AddAttribute(30, "AllowFiltering", false);
                content.AddAttribute(31, "FilterMode", FilterMode.Advanced);
                content.AddAttribute(32, "AllowPaging", true);
                content.AddAttribute(33, "AllowSorting", false);
                content.AddAttribute(34, "Data", simpleOneColumnList);
                content.AddAttribute(35, "Columns", (RenderFragment)(columns =>
                {
                    columns.OpenComponent<RadzenGridColumn<SimpleOneColumn>>(36);
                    columns.AddAttribute(37, "Width", "50px");
                    columns.AddAttribute(38, "Title", "");
                    columns.AddAttribute(39, "Filterable", false);
                    columns.AddAttribute(40, "Sortable", false);
                    columns.AddAttribute(41, "TextAlign", TextAlign.Center);
                    columns.AddAttribute(42, "Template", new RenderFragment<SimpleOneColumn>(context => cell =>
                    {
                        // The number is the item's position in the whole list plus one, not its
                        // position within the page, so with ten rows per page the first row of
                        // page two shows 11. IndexOf returns the first match, so a repeated item
                        // shows the same number twice.
                        cell.AddContent(43, simpleOneColumnList.IndexOf(context) + 1);
                    }));
                    columns.CloseComponent();
                    columns.AddMarkupContent(44, "\r\n\r\n                        ");

                    columns.OpenComponent<RadzenGridColumn<SimpleOneColumn>>(45);
                    columns.AddAttribute(46, "Width", "150px");
                    // The column is bound by property name as a string, so renaming OneColumn on
                    // SimpleOneColumn breaks it only at runtime.
                    columns.AddAttribute(47, "Property", "OneColumn");
                    columns.AddAttribute(48, "Title", "Child Pallet ID.");
                    columns.CloseComponent();
                    columns.AddMarkupContent(49, "\r\n\r\n\r\n                        ");

                    columns.OpenComponent<RadzenGridColumn<SimpleOneColumn>>(50);
                    columns.AddAttribute(51, "Filterable", false);
                    columns.AddAttribute(52, "Sortable", false);
                    columns.AddAttribute(53, "Width", "70px");
                    columns.AddAttribute(54, "TextAlign", TextAlign.Center);
                    columns.AddAttribute(55, "Template", new RenderFragment<SimpleOneColumn>(context => cell =>
                    {
                        cell.OpenComponent<RadzenButton>(56);
                        cell.AddAttribute(57, "ButtonStyle", ButtonStyle.Danger);
                        cell.AddAttribute(58, "Icon", "close");
                        cell.AddAttribute(59, "Size", ButtonSize.Small);
                        // The closure captures this row's item and passes it to
                        // GridDeleteButtonClick, which tells the handler which row was clicked.
                        cell.AddAttribute(60, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, args => GridDeleteButtonClick(args, context)));
                        cell.CloseComponent();
                    }));
                    columns.CloseComponent();
                }));
                // grid0 is set only after the grid has rendered, so it is still null while the
                // first render tree is being built.
                content.AddComponentReferenceCapture(61, value => grid0 = (RadzenGrid<SimpleOneColumn>)value);
                content.CloseComponent();

                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
