/*
 * Renders a fixed inventory transfer page at /P080 inside MainLayout, open only to users in role
 * P080. It shows two static headings and has no state, input or event handlers.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Radzen;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    /// <summary>
    /// Page: Inventory Transfer<br>库存转移<br>庫存轉移<br>โอนสินค้าคงคลัง<br>
    /// </summary>
    [Authorize(Roles = "P080")]
    [Layout(typeof(MainLayout))]
    [Route("/P080")]
    public class P080Page : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>P080 Page</h3>\r\n");
            builder.AddMarkupContent(1, "<h4>Inventory Transfer<br>库存转移<br>庫存轉移<br>โอนสินค้าคงคลัง<br></h4>");
        }
    }
}
