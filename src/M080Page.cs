/*
 * Renders a fixed page at /M080 inside MainLayout for users in the M080 role. It has no state or
 * handlers: it shows a heading with the page code and another giving the title in several
 * languages.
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
    [Authorize(Roles = "M080")]
    [Route("/M080")]
    [Layout(typeof(MainLayout))]

    public class M080Page : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The markup uses literal sequence numbers 0 and 1, so adding blocks means giving them
            // new, higher numbers.
            __builder.AddMarkupContent(0, "<h3>M080 Page</h3>\r\n");
            __builder.AddMarkupContent(1, "<h4>Inventory Data Maintain<br>存货数据维护<br>存貨數據維護<br>อัปเดตข้อมูลสินค้าคงคลัง<br></h4>");
        }
    }

}
