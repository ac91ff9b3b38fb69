/*
 * Component for the Q100 role that shows a localized heading and the location status grid for row
 * 1 only. The content sits in a RadzenContent container aimed at the main placeholder. It derives
 * from Q100LocMstsComponent and adds its own localizer for the heading text.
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
    [Authorize(Roles = "Q100")]
    [Layout(typeof(Shared.MainLayout))]
    public class Q100LocMsts : Q100LocMstsComponent
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<Radzen.Blazor.RadzenContent>(0);
            __builder.AddAttribute(1, "Container", "main");
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<Radzen.Blazor.RadzenHeading>(3);
                // Size H1 makes this the top-level title, and its text uses the same Q100.Text key
                // as the Q100 page.
                __builder2.AddAttribute(4, "Size", "H1");
                __builder2.AddAttribute(5, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(this.L["Q100.Text"]));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(6, "\n        ");
                __builder2.OpenElement(7, "div");
                __builder2.AddAttribute(8, "class", "row");
                __builder2.OpenElement(9, "div");
                __builder2.AddAttribute(10, "class", "col-md-12");
                __builder2.OpenComponent<Q100Row>(11);
                // ROW_NUM is fixed at 1, so only the first storage row's grid appears. Showing any
                // other row needs another Q100Row with a different value.
                __builder2.AddAttribute(12, "ROW_NUM", 1);
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            __builder.CloseComponent();
        }
        /// <summary>
        /// This localizer reads the MainLayout resources and must be registered for injection
        /// before the first render.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private IStringLocalizer<Shared.MainLayout> L { get; set; }
    }
}
