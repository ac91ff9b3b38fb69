/*
 * Produces a static page at /S080 restricted to role S080, made of a code heading and a subtitle
 * repeated in several languages, with no fields, data or events.
 */
namespace BraleNex.Pages
{
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using BraleNex.Shared;

    [Authorize(Roles = "S080")]
    [Route("/S080")]
    [Layout(typeof(MainLayout))]
    public class S080Page : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h3>S080 Page</h3>\r\n");
            builder.AddMarkupContent(1, "<h4>User Login Password Change<br>用户登入密码变更<br>用戶登入密碼變更<br>เปลี่ยนรหัสผ่านเข้าสู่ระบบของผู้ใช้<br></h4>");
        }
    }
}
