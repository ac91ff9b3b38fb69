/*
 * Renders a fixed page at /M060 inside MainLayout for users in the M060 role. It has no state,
 * data access or handlers: it shows one heading with the page code and one that gives the title in
 * several languages.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    [Authorize(Roles = "M060")]
    [Route("/M060")]
    [Layout(typeof(MainLayout))]

    public class M060Page : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Both blocks are static markup, so the renderer inserts them as raw HTML and never
            // diffs their contents.
            __builder.AddMarkupContent(0, "<h3>M060 Page</h3>\r\n");
            __builder.AddMarkupContent(1, "<h4>Physical Inventory Count Data Maintain<br>盘点单数据维护<br>盤點單數據維護<br>สร้างหรืออัพเดทข้อมูลการนับสินค้าคงคลัง<br></h4>");
        }
    }

}
