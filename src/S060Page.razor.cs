/*
 * Renders a fixed page at /S060, open only to role S060. It outputs a code heading and a
 * multilingual subtitle as raw markup, and has no state, data or handlers.
 */
namespace BraleNex.Pages
{
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using BraleNex.Shared;

    [Authorize(Roles = "S060")]
    [Route("/S060")]
    [Layout(typeof(MainLayout))]
    public class S060Page : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>S060 Page</h3>\r\n");
            builder.AddMarkupContent(1, "<h4>Program Authorization by User<br>程序使用授权维护(依用户)<br>程序使用授權維護(依用戶)<br>สร้างหรืออัปเดตการอนุญาตโปรแกรมโดยผู้ใช้<br></h4>");
        }
    }
}
