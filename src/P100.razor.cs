/*
 * Renders a fixed page at /P100 for moving empty pallets out, inside MainLayout and only for role
 * P100. It outputs two static headings and holds no state or handlers.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Radzen;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    /// <summary>
    /// Page: P100<br>空卡板出库<br>空塑膠板稈出庫<br>โอนพาเลทเปล่าออก<br>
    /// </summary>
    [Authorize(Roles = "P100")]
    [Layout(typeof(MainLayout))]
    [Route("/P100")]
    public class P100Page : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>P100 Page</h3>\r\n");
            builder.AddMarkupContent(1, "<h4>Transfer the empty pallets out.<br>空托盘出库<br>空托盤出庫<br>โอนพาเลทเปล่าออก<br></h4>");
        }
    }
}
