/*
 * Serves /S070 to users holding role S070 and outputs only two fixed markup blocks: a code heading
 * and a subtitle repeated in several languages.
 */
namespace BraleNex.Pages
{
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using BraleNex.Shared;

    [Authorize(Roles = "S070")]
    [Route("/S070")]
    [Layout(typeof(MainLayout))]
    public class S070Page : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>S070 Page</h3>\r\n");
            builder.AddMarkupContent(1, "<h4>Code Data Maintain<br>代码数据维护<br>代碼數據維護<br>สร้างหรือปรับปรุงข้อมูลรหัส<br></h4>");
        }
    }
}
