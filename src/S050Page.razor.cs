/*
 * Renders a static page at /S050 for users in role S050: a heading with the page code and a
 * subtitle that states the page's purpose in several languages, with no data or interaction.
 */
namespace BraleNex.Pages
{
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using BraleNex.Shared;

    [Authorize(Roles = "S050")]
    [Route("/S050")]
    [Layout(typeof(MainLayout))]
    public class S050Page : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>S050 Page</h3>\r\n");
            builder.AddMarkupContent(1, "<h4>Program Authorization by Group<br>程序使用授权维护(依群组)<br>程序使用授權維護(依群組)<br>สร้างหรืออัปเดตการอนุญาตโปรแกรมตามกลุ่ม<br></h4>");
        }
    }
}
