/*
 * Renders a fixed page at /M050 inside MainLayout for users in the M050 role. It has no state or
 * event handling: it shows a heading with the page code and a second heading repeating the title
 * in several languages.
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
    [Authorize(Roles = "M050")]
    [Route("/M050")]
    [Layout(typeof(MainLayout))]

    public class M050Page : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Sequence numbers 0 and 1 are constants, so the renderer matches these two markup
            // blocks to the same frames on every render.
            __builder.AddMarkupContent(0, "<h3>M050 Page</h3>\r\n");
            __builder.AddMarkupContent(1, "<h4>Delivery Order Data Maintain<br>发货单数据维护<br>發貨單數據維護<br>สร้างหรืออัปเดตข้อมูลคำขอส่งมอบ<br></h4>");
        }
    }

}
