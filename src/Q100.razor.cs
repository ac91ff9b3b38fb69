/*
 * Page at /Q100 that lays out location status grids for eight storage rows, two rows per tab
 * across four lane tabs. The heading text comes from the injected localizer. Each grid is a
 * Q100Row component that gets its row number through the ROW_NUM parameter and loads its own data,
 * so this page holds no state and runs no queries itself.
 */
using System;
using Radzen;
using Radzen.Blazor;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Linq.Dynamic.Core;
using BraleNex.Data;

using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// Access needs the Q100 role, the same role that Q100Row and Q100LocMsts carry.
    /// </summary>
    [Authorize(Roles = "Q100")]
    [Layout(typeof(Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/Q100")]
    public class Q100Page : ComponentBase
    {
        /// <summary>
        /// Each Open/Add call passes a fixed sequence number that Blazor uses to diff renders. When
        /// editing the markup, keep every number unique and unchanged within this method, including
        /// the numbers inside the nested tab fragments.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "h3");
            // The title is looked up under the key Q100.Text in the MainLayout resources, and
            // Q100LocMsts uses the same key for its heading.
            __builder.AddContent(1, this.L["Q100.Text"]);
            __builder.CloseElement();
            __builder.AddMarkupContent(2, "\r\n\r\n\r\n");
            // The row and col-xl-12 CSS classes give the tab strip the full width of the content
            // area.
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "row");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "col-xl-12");
            // RadzenTabs receives its items through the Tabs render fragment. Each RadzenTabsItem
            // sets its label with Text and its body with ChildContent.
            __builder.OpenComponent<Radzen.Blazor.RadzenTabs>(7);
            __builder.AddAttribute(8, "Tabs", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Lane n holds rows 2n-1 and 2n. For example, Lane 1 gets rows 1 and 2, Lane 3
                // gets rows 5 and 6, and Lane 4 gets rows 7 and 8.
                __builder2.OpenComponent<Radzen.Blazor.RadzenTabsItem>(9);
                __builder2.AddAttribute(10, "Text", "Lane 1");
                __builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // Each Q100Row that renders runs its own database queries for its row, so the
                    // number of grids shown sets the query load.
                    __builder3.OpenComponent<BraleNex.Pages.Q100Row>(12);
                    // TypeCheck<int> makes the build fail if the value is not an int, which keeps
                    // it in step with the int ROW_NUM parameter on Q100Row.
                    __builder3.AddAttribute(13, "ROW_NUM", (object) Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1));
                    __builder3.CloseComponent();
                    // Two line breaks separate the upper grid from the lower grid inside one lane.
                    __builder3.AddMarkupContent(14, "\r\n                    <br><br>\r\n                    ");
                    __builder3.OpenComponent<BraleNex.Pages.Q100Row>(15);
                    __builder3.AddAttribute(16, "ROW_NUM", (object) Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(2));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(17, "\r\n                ");
                __builder2.OpenComponent<Radzen.Blazor.RadzenTabsItem>(18);
                __builder2.AddAttribute(19, "Text", "Lane 2");
                __builder2.AddAttribute(20, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<BraleNex.Pages.Q100Row>(21);
                    __builder3.AddAttribute(22, "ROW_NUM", (object) Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(3));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(23, "\r\n                    <br><br>\r\n                    ");
                    __builder3.OpenComponent<BraleNex.Pages.Q100Row>(24);
                    __builder3.AddAttribute(25, "ROW_NUM", (object) Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(4));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(26, "\r\n\r\n                ");
                __builder2.OpenComponent<Radzen.Blazor.RadzenTabsItem>(27);
                __builder2.AddAttribute(28, "Text", "Lane 3");
                __builder2.AddAttribute(29, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<BraleNex.Pages.Q100Row>(30);
                    __builder3.AddAttribute(31, "ROW_NUM", (object) Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(5));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(32, "\r\n                    <br><br>\r\n                    ");
                    __builder3.OpenComponent<BraleNex.Pages.Q100Row>(33);
                    __builder3.AddAttribute(34, "ROW_NUM", (object) Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(35, "\r\n                ");
                // A fifth lane would need a new item with rows 9 and 10, plus sequence numbers
                // above 43.
                __builder2.OpenComponent<Radzen.Blazor.RadzenTabsItem>(36);
                __builder2.AddAttribute(37, "Text", "Lane 4");
                __builder2.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<BraleNex.Pages.Q100Row>(39);
                    __builder3.AddAttribute(40, "ROW_NUM", (object) Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(7));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(41, "\r\n                    <br><br>\r\n                    ");
                    __builder3.OpenComponent<BraleNex.Pages.Q100Row>(42);
                    __builder3.AddAttribute(43, "ROW_NUM", (object) Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(8));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
        }
        /// <summary>
        /// Dependency injection sets this before the first render. BuildRenderTree reads it for the
        /// heading, so the localizer must be registered.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private IStringLocalizer<Shared.MainLayout> L { get; set; }
    }
}
