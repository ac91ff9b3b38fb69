/*
 * Renders a login-protected page at /C030 that shows three related record sets on tabs: PicMst
 * rows with a Query/Edit radio choice, PicDtl rows, and PicSno rows, plus a tab of fixed reference
 * text. BuildRenderTree lays out the whole tree with explicit RenderTreeBuilder calls. The data
 * collections, the mode value, the row-select handlers, the delete handler and the grid reference
 * fields are all inherited from PicMstsComponent. User actions reach that class through event
 * callbacks bound to this instance, and it receives two grid instances through reference capture
 * once they have rendered.
 */
using Radzen;
using Radzen.Blazor;
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using Microsoft.Extensions.Localization;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    /// <summary>
    /// Authorize turns away users who are not signed in, when the app's router applies
    /// authorization. Layout wraps the page in MainLayout. Route maps the relative URL /C030 to
    /// this component. All three attributes act on the class itself, so moving the render code
    /// elsewhere without them would lose the page's address and its access check.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/C030")]
    public class C030PicMsts : PicMstsComponent
    {
        /// <summary>
        /// Filled in by dependency injection before the first render. It uses MainLayout as its
        /// resource type, so its keys are looked up in the same resource set as the shared layout.
        /// Only the page heading reads it; the tab labels below are literal strings and stay the
        /// same in every culture.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private IStringLocalizer<MainLayout> L { get; set; }
        /// <summary>
        /// Builds the page's whole UI tree on each render. Each Open call is matched by a Close
        /// call, and every attribute is added right after its Open call and before any child frame,
        /// because the builder rejects attributes once content has started. The integer passed to
        /// each call is a fixed sequence number for that position in the code. The diffing step
        /// pairs up frames between renders by these numbers, so they must stay constant and
        /// increasing, and no two positions in this method may share one.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Outer Radzen content wrapper. Everything on the page sits inside its ChildContent,
            // so it is opened first and closed last.
            __builder.OpenComponent<Radzen.Blazor.RadzenContent>(0);
            // Names the layout placeholder this content fills. The value "main" has to match a
            // placeholder name that the surrounding layout declares.
            __builder.AddAttribute(1, "Container", "main");
            // The ChildContent lambda does not run here. RadzenContent calls it when it renders
            // its own content, later in the same render pass. Fields read inside the lambda, such
            // as the grid data, are therefore read at that point. Each nesting level gets its own
            // builder parameter (__builder2 through __builder6) so that an inner lambda never
            // shadows an outer one.
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The page title comes first, above the tab strip.
                __builder2.OpenComponent<Radzen.Blazor.RadzenHeading>(3);
                __builder2.AddAttribute(4, "Size", "H1");
                // The localizer returns a LocalizedString. TypeCheck<string> makes it convert to
                // string at compile time, and it passes the value through unchanged at runtime.
                // With the default resource-based localizer, a missing "C030.Text" entry shows the
                // key text itself instead of failing.
                __builder2.AddAttribute(5, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["C030.Text"]));
                __builder2.CloseComponent();
                // Whitespace text kept from the page template between the heading and the layout
                // row. It has no effect on data, but it does take a sequence number of its own.
                __builder2.AddMarkupContent(6, "\r\n        ");
                // A Bootstrap-style row holding one full-width column (col-md-12 spans all twelve
                // grid columns). The tabs sit inside that column. These two element frames are
                // closed, innermost first, at the very end of the method.
                __builder2.OpenElement(7, "div");
                __builder2.AddAttribute(8, "class", "row");
                __builder2.OpenElement(9, "div");
                __builder2.AddAttribute(10, "class", "col-md-12");
                // The tab strip holds four tabs: header records, item records, serial records and
                // a note tab. Tabs are laid out in the order their items are added inside the Tabs
                // fragment.
                __builder2.OpenComponent<Radzen.Blazor.RadzenTabs>(11);
                __builder2.AddAttribute(12, "Tabs", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTabsItem>(13);
                    // The first tab pairs the Query/Edit choice with the PicMst grid. Its label is
                    // a fixed English string.
                    __builder3.AddAttribute(14, "Text", "PIC Header.");
                    __builder3.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Radio list typed on int. Value, ValueChanged and ValueExpression
                        // together make up a two-way binding to the inherited QueryOrEdit member.
                        // Nothing else in this render tree reads QueryOrEdit; the page only shows
                        // it and updates it.
                        __builder4.OpenComponent<Radzen.Blazor.RadzenRadioButtonList<int>>(16);
                        // Reads QueryOrEdit and casts it to int for the list's current selection.
                        // The ValueChanged callback below assigns an int back to it, so it must
                        // accept an int.
                        __builder4.AddAttribute(17, "Value", (int)(QueryOrEdit));
                        // On a click, the radio list raises ValueChanged with the chosen int, and
                        // the lambda stores it in QueryOrEdit. The callback is created with this
                        // page as its receiver. If the base class handles events the way
                        // ComponentBase does, the page re-renders afterwards and the list shows
                        // the new selection.
                        __builder4.AddAttribute<int>(18, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<int>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => QueryOrEdit = __value, QueryOrEdit))));
                        // Gives the list an expression that points at QueryOrEdit. Radzen and form
                        // validation can use it to find the bound field. It does not read or
                        // change the value.
                        __builder4.AddAttribute(19, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<Func<int>>>(() => QueryOrEdit));
                        // The selectable options. Their integer values are the only values the
                        // list can send back through ValueChanged.
                        __builder4.AddAttribute(20, "Items", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Adds the "Query" option with value 1. Selecting it sets QueryOrEdit
                            // to 1. The value is passed as object but is a boxed int, which
                            // matches the list's TValue of int.
                            __Blazor.BraleNex.Pages.C030PicMsts.TypeInference.CreateRadzenRadioButtonListItem_0<int>(__builder5, 21, 22, "Query", 23, 1);
                            __builder5.AddMarkupContent(24, "\r\n                                    ");
                            // Adds the "Edit" option with value 2. This call goes through a
                            // separate helper from the first option, but both helpers do the same
                            // thing, so the only difference is the label and the value.
                            __Blazor.BraleNex.Pages.C030PicMsts.TypeInference.CreateRadzenRadioButtonListItem_1<int>(__builder5, 25, 26, "Edit", 27, 2);
                        }
                        ));
                        // Closes the radio list before the grid opens. The grid is a sibling of
                        // the list inside the tab, not a child of it.
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(28, "\r\n\r\n                            ");
                        // Grid of PicMst header records. Every column below binds to a PicMst
                        // property by name, and its title shows that same name.
                        __builder4.OpenComponent<Radzen.Blazor.RadzenGrid<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(29);
                        // Simple filter mode gives each filterable column a single filter input.
                        // The action column turns filtering off for itself because it has no
                        // property to filter on.
                        __builder4.AddAttribute(30, "AllowFiltering", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(31, "FilterMode", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.FilterMode>(Radzen.FilterMode.Simple));
                        // Paging and sorting run in the grid over the collection it was given. No
                        // callback for them is wired here, so changing a page or a sort order does
                        // not call back into the page.
                        __builder4.AddAttribute(32, "AllowPaging", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(33, "AllowSorting", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        // Width for every column that does not set its own. The action column
                        // overrides it with 70px. With AllowColumnResize on, users can drag these
                        // widths at runtime.
                        __builder4.AddAttribute(34, "ColumnWidth", "125px");
                        __builder4.AddAttribute(35, "AllowColumnResize", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        // The rows come from the inherited getPicMstsResult. It must be assignable
                        // to IEnumerable<PicMst>, which TypeCheck enforces at compile time. The
                        // grid receives whatever collection the field holds at each render, so
                        // assigning a new collection and re-rendering is what changes the rows
                        // shown.
                        __builder4.AddAttribute(36, "Data", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(getPicMstsResult));
                        // A click on a header row passes that PicMst to the inherited
                        // Grid0RowSelect. The callback's receiver is this page, so the same
                        // re-render rule applies as for the radio list.
                        __builder4.AddAttribute<BraleNex.Models.Mark10Sqlexpress04.PicMst>(37, "RowSelect", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.PicMst>(this, Grid0RowSelect)));
                        // Column definitions, in the order they appear on screen. Each Property
                        // string is not checked by the compiler, so it must spell a PicMst
                        // property exactly. Renaming a model property without updating the string
                        // breaks that column at runtime, not at build time.
                        __builder4.AddAttribute(38, "Columns", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(39);
                            // Warehouse number. The items and serial grids also start with this
                            // column and PIC_NO, so the three tabs share the same leading key
                            // columns.
                            __builder5.AddAttribute(40, "Property", "WHSE_NO");
                            __builder5.AddAttribute(41, "Title", "WHSE_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(42, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(43);
                            __builder5.AddAttribute(44, "Property", "PIC_NO");
                            __builder5.AddAttribute(45, "Title", "PIC_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(46, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(47);
                            __builder5.AddAttribute(48, "Property", "PIC_GROUP");
                            __builder5.AddAttribute(49, "Title", "PIC_GROUP");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(50, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(51);
                            __builder5.AddAttribute(52, "Property", "PIC_TYPE");
                            __builder5.AddAttribute(53, "Title", "PIC_TYPE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(54, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(55);
                            __builder5.AddAttribute(56, "Property", "PLANT");
                            __builder5.AddAttribute(57, "Title", "PLANT");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(58, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(59);
                            __builder5.AddAttribute(60, "Property", "STGE_LOC");
                            __builder5.AddAttribute(61, "Title", "STGE_LOC");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(62, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(63);
                            __builder5.AddAttribute(64, "Property", "COUNT_USER");
                            __builder5.AddAttribute(65, "Title", "COUNT_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(66, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(67);
                            __builder5.AddAttribute(68, "Property", "SHELF");
                            __builder5.AddAttribute(69, "Title", "SHELF");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(70, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(71);
                            __builder5.AddAttribute(72, "Property", "CREATEUSER");
                            __builder5.AddAttribute(73, "Title", "CREATEUSER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(74, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(75);
                            // CREATEDATE and CREATETIME are separate columns here. Each one sorts
                            // and filters on its own.
                            __builder5.AddAttribute(76, "Property", "CREATEDATE");
                            __builder5.AddAttribute(77, "Title", "CREATEDATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(78, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(79);
                            __builder5.AddAttribute(80, "Property", "CREATETIME");
                            __builder5.AddAttribute(81, "Title", "CREATETIME");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(82, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(83);
                            __builder5.AddAttribute(84, "Property", "PIC_STS");
                            __builder5.AddAttribute(85, "Title", "PIC_STS");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(86, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(87);
                            __builder5.AddAttribute(88, "Property", "REMARK");
                            __builder5.AddAttribute(89, "Title", "REMARK");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(90, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(91);
                            __builder5.AddAttribute(92, "Property", "SOURCE");
                            __builder5.AddAttribute(93, "Title", "SOURCE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(94, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(95);
                            __builder5.AddAttribute(96, "Property", "APPROVE_IND");
                            __builder5.AddAttribute(97, "Title", "APPROVE_IND");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(98, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(99);
                            __builder5.AddAttribute(100, "Property", "TRN_USER");
                            __builder5.AddAttribute(101, "Title", "TRN_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(102, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(103);
                            __builder5.AddAttribute(104, "Property", "TRN_DATE");
                            __builder5.AddAttribute(105, "Title", "TRN_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(106, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(107);
                            __builder5.AddAttribute(108, "Property", "CRT_USER");
                            __builder5.AddAttribute(109, "Title", "CRT_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(110, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(111);
                            __builder5.AddAttribute(112, "Property", "CRT_DATE");
                            __builder5.AddAttribute(113, "Title", "CRT_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(114, "\r\n                                    ");
                            // The trailing action column. It has no Property, so filtering and
                            // sorting are turned off; with no property to act on they would have
                            // nothing to work with. Its cell content comes entirely from the
                            // Template below.
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicMst>>(115);
                            __builder5.AddAttribute(116, "Filterable", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                            __builder5.AddAttribute(117, "Sortable", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                            // Narrower than the 125px default, since it only holds one small
                            // button. It is centered in the cell.
                            __builder5.AddAttribute(118, "Width", "70px");
                            __builder5.AddAttribute(119, "TextAlign", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.TextAlign>(Radzen.TextAlign.Center));
                            // The row template runs once per visible row with that row's PicMst.
                            // The lambda parameter is captured per row, so each button passes its
                            // own record, not the last one rendered.
                            __builder5.AddAttribute(120, "Template", (Microsoft.AspNetCore.Components.RenderFragment<BraleNex.Models.Mark10Sqlexpress04.PicMst>)((braleNexModelsMark10Sqlexpress04PicMst) => (__builder6) => {
                                __builder6.OpenComponent<Radzen.Blazor.RadzenButton>(121);
                                // Danger style, close icon and small size. Together these mark the
                                // button as the row's remove action.
                                __builder6.AddAttribute(122, "ButtonStyle", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonStyle>(Radzen.ButtonStyle.Danger));
                                __builder6.AddAttribute(123, "Icon", "close");
                                __builder6.AddAttribute(124, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonSize>(Radzen.ButtonSize.Small));
                                // On a click, the mouse event and this row's PicMst go to
                                // GridDeleteButtonClick. The items grid calls the same method name
                                // with a PicDtl, so it must accept both record types, through
                                // overloads or a shared parameter type.
                                __builder6.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(125, "Click", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs args) => GridDeleteButtonClick(args, braleNexModelsMark10Sqlexpress04PicMst))));
                                // Passed to the button as an extra attribute. When it reaches the
                                // rendered element, it stops the click from bubbling up to the
                                // row. Without it, the same click could also select the row and
                                // fire Grid0RowSelect along with the delete handler.
                                Microsoft.AspNetCore.Components.Web.WebRenderTreeBuilderExtensions.AddEventStopPropagationAttribute(__builder6, 126, "onclick", true);
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        // After the grid renders, the renderer stores the live grid instance in
                        // the inherited grid0 field. The field is null until this first render
                        // completes, so base-class code that calls into grid0 earlier in the
                        // lifecycle has no instance to use. The capture must stay after all of the
                        // grid's attributes and before CloseComponent.
                        __builder4.AddComponentReferenceCapture(127, (__value) => {
                            grid0 = (Radzen.Blazor.RadzenGrid<BraleNex.Models.Mark10Sqlexpress04.PicMst>)__value;
                        }
                        );
                        // Closes the header grid. The tab's ChildContent holds only the radio list
                        // and this grid.
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // Whitespace between the first and second tab items. It keeps its own sequence
                    // number so that the tab frames that follow keep stable positions.
                    __builder3.AddMarkupContent(128, "\r\n                        ");
                    // The second tab shows PicDtl item records. Its label is a fixed English
                    // string.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTabsItem>(129);
                    __builder3.AddAttribute(130, "Text", "PIC Items.");
                    __builder3.AddAttribute(131, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Grid of PicDtl item lines. It uses the same filtering, paging, sorting,
                        // width and resize settings as the header grid.
                        __builder4.OpenComponent<Radzen.Blazor.RadzenGrid<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(132);
                        __builder4.AddAttribute(133, "AllowFiltering", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(134, "FilterMode", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.FilterMode>(Radzen.FilterMode.Simple));
                        __builder4.AddAttribute(135, "AllowPaging", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(136, "AllowSorting", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(137, "ColumnWidth", "125px");
                        __builder4.AddAttribute(138, "AllowColumnResize", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        // The rows come from the inherited picDtlsList. Nothing in this render
                        // tree fills it. The grid shows whatever list the field holds when the
                        // page renders, and it is empty or blank until something assigns it.
                        __builder4.AddAttribute(139, "Data", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(picDtlsList));
                        // A click on an item row passes that PicDtl to the inherited
                        // Grid2RowSelect, with this page as the receiver.
                        __builder4.AddAttribute<BraleNex.Models.Mark10Sqlexpress04.PicDtl>(140, "RowSelect", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.PicDtl>(this, Grid2RowSelect)));
                        // Item columns start with the shared warehouse and document keys, followed
                        // by PIC_LINE. Each Property string must match a PicDtl property exactly.
                        __builder4.AddAttribute(141, "Columns", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(142);
                            __builder5.AddAttribute(143, "Property", "WHSE_NO");
                            __builder5.AddAttribute(144, "Title", "WHSE_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(145, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(146);
                            __builder5.AddAttribute(147, "Property", "PIC_NO");
                            __builder5.AddAttribute(148, "Title", "PIC_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(149, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(150);
                            __builder5.AddAttribute(151, "Property", "PIC_LINE");
                            __builder5.AddAttribute(152, "Title", "PIC_LINE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(153, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(154);
                            __builder5.AddAttribute(155, "Property", "STGE_TYPE");
                            __builder5.AddAttribute(156, "Title", "STGE_TYPE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(157, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(158);
                            __builder5.AddAttribute(159, "Property", "STGE_BIN");
                            __builder5.AddAttribute(160, "Title", "STGE_BIN");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(161, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(162);
                            __builder5.AddAttribute(163, "Property", "SU_ID");
                            __builder5.AddAttribute(164, "Title", "SU_ID");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(165, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(166);
                            __builder5.AddAttribute(167, "Property", "PLANT");
                            __builder5.AddAttribute(168, "Title", "PLANT");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(169, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(170);
                            __builder5.AddAttribute(171, "Property", "STGE_LOC");
                            __builder5.AddAttribute(172, "Title", "STGE_LOC");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(173, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(174);
                            __builder5.AddAttribute(175, "Property", "SKU_NO");
                            __builder5.AddAttribute(176, "Title", "SKU_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(177, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(178);
                            __builder5.AddAttribute(179, "Property", "BATCH_NO");
                            __builder5.AddAttribute(180, "Title", "BATCH_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(181, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(182);
                            __builder5.AddAttribute(183, "Property", "COUNT_USER");
                            __builder5.AddAttribute(184, "Title", "COUNT_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(185, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(186);
                            __builder5.AddAttribute(187, "Property", "COUNT_QTY");
                            __builder5.AddAttribute(188, "Title", "COUNT_QTY");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(189, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(190);
                            __builder5.AddAttribute(191, "Property", "COUNT_UNIT");
                            __builder5.AddAttribute(192, "Title", "COUNT_UNIT");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(193, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(194);
                            __builder5.AddAttribute(195, "Property", "WMSLOC_IND");
                            __builder5.AddAttribute(196, "Title", "WMSLOC_IND");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(197, "\r\n                                    ");
                            // Ten reason columns follow, REASON1 through REASON10. Each binds
                            // separately by name, so adding or removing one means adding or
                            // removing a whole column block, each with its own distinct sequence
                            // numbers.
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(198);
                            __builder5.AddAttribute(199, "Property", "REASON1");
                            __builder5.AddAttribute(200, "Title", "REASON1");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(201, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(202);
                            __builder5.AddAttribute(203, "Property", "REASON2");
                            __builder5.AddAttribute(204, "Title", "REASON2");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(205, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(206);
                            __builder5.AddAttribute(207, "Property", "REASON3");
                            __builder5.AddAttribute(208, "Title", "REASON3");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(209, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(210);
                            __builder5.AddAttribute(211, "Property", "REASON4");
                            __builder5.AddAttribute(212, "Title", "REASON4");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(213, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(214);
                            __builder5.AddAttribute(215, "Property", "REASON5");
                            __builder5.AddAttribute(216, "Title", "REASON5");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(217, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(218);
                            __builder5.AddAttribute(219, "Property", "REASON6");
                            __builder5.AddAttribute(220, "Title", "REASON6");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(221, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(222);
                            __builder5.AddAttribute(223, "Property", "REASON7");
                            __builder5.AddAttribute(224, "Title", "REASON7");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(225, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(226);
                            __builder5.AddAttribute(227, "Property", "REASON8");
                            __builder5.AddAttribute(228, "Title", "REASON8");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(229, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(230);
                            __builder5.AddAttribute(231, "Property", "REASON9");
                            __builder5.AddAttribute(232, "Title", "REASON9");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(233, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(234);
                            __builder5.AddAttribute(235, "Property", "REASON10");
                            __builder5.AddAttribute(236, "Title", "REASON10");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(237, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(238);
                            __builder5.AddAttribute(239, "Property", "BATCH_IND");
                            __builder5.AddAttribute(240, "Title", "BATCH_IND");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(241, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(242);
                            __builder5.AddAttribute(243, "Property", "SERIAL_IND");
                            __builder5.AddAttribute(244, "Title", "SERIAL_IND");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(245, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(246);
                            __builder5.AddAttribute(247, "Property", "START_DATE");
                            __builder5.AddAttribute(248, "Title", "START_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(249, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(250);
                            __builder5.AddAttribute(251, "Property", "END_DATE");
                            __builder5.AddAttribute(252, "Title", "END_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(253, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(254);
                            __builder5.AddAttribute(255, "Property", "PIC_STS");
                            __builder5.AddAttribute(256, "Title", "PIC_STS");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(257, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(258);
                            __builder5.AddAttribute(259, "Property", "REMARK");
                            __builder5.AddAttribute(260, "Title", "REMARK");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(261, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(262);
                            __builder5.AddAttribute(263, "Property", "SOURCE");
                            __builder5.AddAttribute(264, "Title", "SOURCE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(265, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(266);
                            __builder5.AddAttribute(267, "Property", "APPROVE_IND");
                            __builder5.AddAttribute(268, "Title", "APPROVE_IND");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(269, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(270);
                            __builder5.AddAttribute(271, "Property", "TRN_USER");
                            __builder5.AddAttribute(272, "Title", "TRN_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(273, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(274);
                            __builder5.AddAttribute(275, "Property", "TRN_DATE");
                            __builder5.AddAttribute(276, "Title", "TRN_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(277, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(278);
                            __builder5.AddAttribute(279, "Property", "CRT_USER");
                            __builder5.AddAttribute(280, "Title", "CRT_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(281, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(282);
                            __builder5.AddAttribute(283, "Property", "CRT_DATE");
                            __builder5.AddAttribute(284, "Title", "CRT_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(285, "\r\n                                    ");
                            // The item grid's action column has the same setup as the header's: no
                            // property, no filter or sort, 70px wide, centered, with one delete
                            // button per row.
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicDtl>>(286);
                            __builder5.AddAttribute(287, "Filterable", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                            __builder5.AddAttribute(288, "Sortable", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                            __builder5.AddAttribute(289, "Width", "70px");
                            __builder5.AddAttribute(290, "TextAlign", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.TextAlign>(Radzen.TextAlign.Center));
                            // The template parameter is the current PicDtl row. Each button closes
                            // over its own row.
                            __builder5.AddAttribute(291, "Template", (Microsoft.AspNetCore.Components.RenderFragment<BraleNex.Models.Mark10Sqlexpress04.PicDtl>)((braleNexModelsMark10Sqlexpress04PicDtl) => (__builder6) => {
                                __builder6.OpenComponent<Radzen.Blazor.RadzenButton>(292);
                                __builder6.AddAttribute(293, "ButtonStyle", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonStyle>(Radzen.ButtonStyle.Danger));
                                __builder6.AddAttribute(294, "Icon", "close");
                                __builder6.AddAttribute(295, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonSize>(Radzen.ButtonSize.Small));
                                // Sends the click and this PicDtl row to the same
                                // GridDeleteButtonClick name that the header grid uses with a
                                // PicMst.
                                __builder6.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(296, "Click", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs args) => GridDeleteButtonClick(args, braleNexModelsMark10Sqlexpress04PicDtl))));
                                // Keeps the delete click from reaching the item row. Without it,
                                // Grid2RowSelect could fire along with the delete.
                                Microsoft.AspNetCore.Components.Web.WebRenderTreeBuilderExtensions.AddEventStopPropagationAttribute(__builder6, 297, "onclick", true);
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        // Stores the rendered item grid in the inherited grid2 field once it
                        // exists. Like grid0, it is null before the first render of this tab's
                        // content.
                        __builder4.AddComponentReferenceCapture(298, (__value) => {
                            grid2 = (Radzen.Blazor.RadzenGrid<BraleNex.Models.Mark10Sqlexpress04.PicDtl>)__value;
                        }
                        );
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(299, "\r\n                        ");
                    // The third tab shows PicSno serial records. Its label is a fixed English
                    // string.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTabsItem>(300);
                    __builder3.AddAttribute(301, "Text", "Serial Items.");
                    __builder3.AddAttribute(302, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Grid of PicSno serial rows. It uses the same grid settings as the other
                        // two tabs.
                        __builder4.OpenComponent<Radzen.Blazor.RadzenGrid<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(303);
                        __builder4.AddAttribute(304, "AllowFiltering", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(305, "FilterMode", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.FilterMode>(Radzen.FilterMode.Simple));
                        __builder4.AddAttribute(306, "AllowPaging", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(307, "AllowSorting", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(308, "ColumnWidth", "125px");
                        __builder4.AddAttribute(309, "AllowColumnResize", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        // The rows come from the inherited picSnosList. Nothing here assigns it,
                        // so the grid shows whatever list the field holds at render time.
                        __builder4.AddAttribute(310, "Data", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(picSnosList));
                        // A click on a serial row passes that PicSno to the inherited
                        // Grid3RowSelect, with this page as the receiver.
                        __builder4.AddAttribute<BraleNex.Models.Mark10Sqlexpress04.PicSno>(311, "RowSelect", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.PicSno>(this, Grid3RowSelect)));
                        // Serial columns carry the same keys as the items grid (warehouse,
                        // document, line) plus the serial, unit and quantity fields. Each Property
                        // string must match a PicSno property exactly. Unlike the other two grids,
                        // this one ends without an action column.
                        __builder4.AddAttribute(312, "Columns", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(313);
                            __builder5.AddAttribute(314, "Property", "WHSE_NO");
                            __builder5.AddAttribute(315, "Title", "WHSE_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(316, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(317);
                            __builder5.AddAttribute(318, "Property", "PIC_NO");
                            __builder5.AddAttribute(319, "Title", "PIC_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(320, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(321);
                            __builder5.AddAttribute(322, "Property", "PIC_LINE");
                            __builder5.AddAttribute(323, "Title", "PIC_LINE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(324, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(325);
                            __builder5.AddAttribute(326, "Property", "STGE_TYPE");
                            __builder5.AddAttribute(327, "Title", "STGE_TYPE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(328, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(329);
                            __builder5.AddAttribute(330, "Property", "STGE_BIN");
                            __builder5.AddAttribute(331, "Title", "STGE_BIN");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(332, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(333);
                            __builder5.AddAttribute(334, "Property", "SU_ID");
                            __builder5.AddAttribute(335, "Title", "SU_ID");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(336, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(337);
                            __builder5.AddAttribute(338, "Property", "PLANT");
                            __builder5.AddAttribute(339, "Title", "PLANT");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(340, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(341);
                            __builder5.AddAttribute(342, "Property", "STGE_LOC");
                            __builder5.AddAttribute(343, "Title", "STGE_LOC");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(344, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(345);
                            __builder5.AddAttribute(346, "Property", "SKU_NO");
                            __builder5.AddAttribute(347, "Title", "SKU_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(348, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(349);
                            __builder5.AddAttribute(350, "Property", "BATCH_NO");
                            __builder5.AddAttribute(351, "Title", "BATCH_NO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(352, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(353);
                            // IN_SNO holds the serial number column. The GTIN and SKU unit and
                            // quantity pairs follow it as separate columns.
                            __builder5.AddAttribute(354, "Property", "IN_SNO");
                            __builder5.AddAttribute(355, "Title", "IN_SNO");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(356, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(357);
                            __builder5.AddAttribute(358, "Property", "GTIN_UNIT");
                            __builder5.AddAttribute(359, "Title", "GTIN_UNIT");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(360, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(361);
                            __builder5.AddAttribute(362, "Property", "GTIN_QTY");
                            __builder5.AddAttribute(363, "Title", "GTIN_QTY");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(364, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(365);
                            __builder5.AddAttribute(366, "Property", "SKU_UNIT");
                            __builder5.AddAttribute(367, "Title", "SKU_UNIT");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(368, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(369);
                            __builder5.AddAttribute(370, "Property", "SKU_QTY");
                            __builder5.AddAttribute(371, "Title", "SKU_QTY");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(372, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(373);
                            __builder5.AddAttribute(374, "Property", "COUNT_UNIT");
                            __builder5.AddAttribute(375, "Title", "COUNT_UNIT");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(376, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(377);
                            __builder5.AddAttribute(378, "Property", "COUNT_QTY");
                            __builder5.AddAttribute(379, "Title", "COUNT_QTY");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(380, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(381);
                            __builder5.AddAttribute(382, "Property", "COUNT_USER");
                            __builder5.AddAttribute(383, "Title", "COUNT_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(384, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(385);
                            __builder5.AddAttribute(386, "Property", "COUNT_DATE");
                            __builder5.AddAttribute(387, "Title", "COUNT_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(388, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(389);
                            __builder5.AddAttribute(390, "Property", "APPROVE_USER");
                            __builder5.AddAttribute(391, "Title", "APPROVE_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(392, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(393);
                            __builder5.AddAttribute(394, "Property", "APPROVE_DATE");
                            __builder5.AddAttribute(395, "Title", "APPROVE_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(396, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(397);
                            __builder5.AddAttribute(398, "Property", "START_DATE");
                            __builder5.AddAttribute(399, "Title", "START_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(400, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(401);
                            __builder5.AddAttribute(402, "Property", "END_DATE");
                            __builder5.AddAttribute(403, "Title", "END_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(404, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(405);
                            __builder5.AddAttribute(406, "Property", "PIC_STS");
                            __builder5.AddAttribute(407, "Title", "PIC_STS");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(408, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(409);
                            __builder5.AddAttribute(410, "Property", "REMARK");
                            __builder5.AddAttribute(411, "Title", "REMARK");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(412, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(413);
                            __builder5.AddAttribute(414, "Property", "SOURCE");
                            __builder5.AddAttribute(415, "Title", "SOURCE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(416, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(417);
                            __builder5.AddAttribute(418, "Property", "APPROVE_IND");
                            __builder5.AddAttribute(419, "Title", "APPROVE_IND");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(420, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(421);
                            __builder5.AddAttribute(422, "Property", "TRN_USER");
                            __builder5.AddAttribute(423, "Title", "TRN_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(424, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(425);
                            __builder5.AddAttribute(426, "Property", "TRN_DATE");
                            __builder5.AddAttribute(427, "Title", "TRN_DATE");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(428, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(429);
                            __builder5.AddAttribute(430, "Property", "CRT_USER");
                            __builder5.AddAttribute(431, "Title", "CRT_USER");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(432, "\r\n                                    ");
                            __builder5.OpenComponent<Radzen.Blazor.RadzenGridColumn<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(433);
                            __builder5.AddAttribute(434, "Property", "CRT_DATE");
                            __builder5.AddAttribute(435, "Title", "CRT_DATE");
                            __builder5.CloseComponent();
                        }
                        ));
                        // Closes the serial grid without a reference capture. The base class
                        // receives no instance of this grid, unlike grid0 and grid2.
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(436, "\r\n                        ");
                    // The fourth tab holds only fixed reference markup. No data binding, no
                    // callback and no field read happen inside it.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTabsItem>(437);
                    __builder3.AddAttribute(438, "Text", "DEV NOTE");
                    __builder3.AddAttribute(439, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Markup content is written into the page as raw HTML, not as escaped
                        // text. Any change to these strings must stay valid HTML, and it changes
                        // only what the tab displays.
                        __builder4.AddMarkupContent(440, "<h3>3 Tabs</h3>\r\n                            ");
                        // The block below the first heading lists three DataTable names, one for
                        // each record set on the other tabs. It is preformatted text; none of it
                        // runs.
                        __builder4.AddMarkupContent(441, "<pre>\r\nDataTable dtMST = new DataTable(\"PIC_MST\"); //盤點主檔\r\nDataTable dtDTL = new DataTable(\"PIC_DTL\"); //盤點明細檔\r\nDataTable dtSNO = new DataTable(\"PIC_SNO\"); //盤點序列號檔\r\n</pre>\r\n                            ");
                        __builder4.AddMarkupContent(442, "<h3>PIC Header</h3>\r\n                            ");
                        // Preformatted text showing a header query that filters by status and type
                        // and adds optional LIKE filters. It is display text only, not code that
                        // this page executes.
                        __builder4.AddMarkupContent(443, "<pre>\r\nstring sSQL = string.Format(@\"select distinct a.* from {0} a join {1} b on (a.PIC_NO=b.PIC_NO) where a.PIC_STS  in (\'0\',\'1\',\'2\',\'3\') and a.PIC_TYPE !=\'01\'\", dtMST.TableName, dtDTL.TableName);\r\nif (tbPIC_NO.Text.Trim().Length > 0) sSQL = sSQL + string.Format(@\" and a.PIC_NO like \'%{0}%\'\", tbPIC_NO.Text.Trim().ToUpper());\r\nif (tbSKU_NO.Text.Trim().Length > 0) sSQL = sSQL + string.Format(@\" and b.SKU_NO like \'%{0}%\'\", tbSKU_NO.Text.Trim().ToUpper());\r\nif (tbSU_ID.Text.Trim().Length > 0) sSQL = sSQL + string.Format(@\" and b.SU_ID like \'%{0}%\'\", tbSU_ID.Text.Trim().ToUpper());\r\nif (tbCOUNT_USER.Text.Trim().Length > 0) sSQL = sSQL + string.Format(@\" and a.COUNT_USER like \'%{0}%\'\", tbCOUNT_USER.Text.Trim().ToUpper());\r\nsSQL = sSQL + \" order by a.PIC_NO\";\r\n            \r\n</pre>\r\n\r\n\r\n\r\n                            ");
                        __builder4.AddMarkupContent(444, "<h3>PIC Items</h3>\r\n                            ");
                        // Preformatted text showing an item query that joins the detail table to
                        // another table on matching SU_ID, SKU, batch and unit, ordered by line.
                        // It does not run here.
                        __builder4.AddMarkupContent(445, "<pre>\r\n\r\n\r\nsSQL = string.Format(@\"\r\nselect distinct a.* from {0} a \r\njoin LOC_DTL b on (a.SU_ID=b.SU_ID and a.SKU_NO=b.SKU_NO and a.BATCH_NO=b.BATCH_NO and a.COUNT_UNIT=b.GTIN_UNIT) \r\nwhere a.PIC_NO=\'{1}\' order by a.PIC_LINE\r\n\", dtDTL.TableName, sPIC_NO); \r\n</pre>\r\n\r\n                            ");
                        __builder4.AddMarkupContent(446, "<h3>以 SP 來實現</h3>\r\n\r\n                            ");
                        // Preformatted text showing a stored procedure and a FromSqlRaw call that
                        // would fill picDtlsList by document number. It is display text only; this
                        // page calls neither.
                        __builder4.AddMarkupContent(447, "<pre>\r\n\r\nCREATE PROCEDURE sp_C030 @PIC_NO nvarchar(30)\r\nAS\r\nselect distinct a.* from  PIC_DTL a\r\njoin LOC_DTL b on(a.SU_ID = b.SU_ID\r\nand a.SKU_NO = b.SKU_NO\r\nand a.BATCH_NO = b.BATCH_NO\r\nand a.COUNT_UNIT = b.GTIN_UNIT)\r\nwhere a.PIC_NO = @PIC_NO\r\norder by a.PIC_LINE\r\n\r\nEXEC sp_C030 @PIC_NO=\'2007280001\'\r\n              \r\n\r\npicDtlsList = AppDb.PicDtls.FromSqlRaw(\"EXEC sp_C030 {0}\", SelectedPicMst.PIC_NO).ToList();\r\n\r\n</pre>\r\n\r\n\r\n\r\n                            ");
                        __builder4.AddMarkupContent(448, "<h3>Serial Items</h3>\r\n                            ");
                        // Preformatted text showing a serial query keyed by document and line. It
                        // is the last block in the note tab.
                        __builder4.AddMarkupContent(449, "<pre>\r\nsSQL = string.Format(@\"select * from {0} where PIC_NO=\'{1}\' and PIC_LINE=\'{2}\' order by PIC_NO,PIC_LINE,IN_SNO\", dtSNO.TableName, sPIC_NO, sPIC_LINE);\r\n\r\n            \r\n</pre>");
                    }
                    ));
                    // Closes the note tab. It is the last of the four tab items inside the Tabs
                    // fragment.
                    __builder3.CloseComponent();
                }
                ));
                // Closes the tab strip, then the col-md-12 column div, then the row div, in
                // reverse order of opening. The builder requires this nesting order.
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            // Closes the outer RadzenContent opened at the start of the method, which ends the
            // tree.
            __builder.CloseComponent();
        }
    }
}
namespace __Blazor.BraleNex.Pages.C030PicMsts
{
    #pragma warning disable 219
    internal static class TypeInference
    {
        /// <summary>
        /// Opens a RadzenRadioButtonListItem&lt;TValue&gt; at the caller's sequence number and sets
        /// its Text and Value, using the caller's two further sequence numbers. The Value comes in
        /// as object and is stored as-is. It must be a boxed TValue, or assigning the item's Value
        /// parameter fails at runtime. For example, passing 1 with TValue int works.
        /// </summary>
        public static void CreateRadzenRadioButtonListItem_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.Object __arg1)
        {
        // The outer seq numbers the component frame, while __seq0 and __seq1 number its two
        // attributes. The caller supplies all three so that they keep their fixed places in the
        // page's sequence (21–23 for Query, 25–27 for Edit).
        __builder.OpenComponent<global::Radzen.Blazor.RadzenRadioButtonListItem<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Text", __arg0);
        __builder.AddAttribute(__seq1, "Value", __arg1);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Same steps as the first helper. The Edit option passes through here with its own three
        /// sequence numbers, keeping its frames distinct from the Query option's.
        /// </summary>
        public static void CreateRadzenRadioButtonListItem_1<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.Object __arg1)
        {
        __builder.OpenComponent<global::Radzen.Blazor.RadzenRadioButtonListItem<TValue>>(seq);
        __builder.AddAttribute(__seq0, "Text", __arg0);
        __builder.AddAttribute(__seq1, "Value", __arg1);
        __builder.CloseComponent();
        }
    }
    #pragma warning restore 219
}
