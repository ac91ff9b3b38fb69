/*
 * Static page at /Q090 that shows a title and a heading, in several languages, for location usage
 * status queries. It reads no data and has no interactive behavior.
 */
using Radzen;
using Radzen.Blazor;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Linq.Dynamic.Core;
using BraleNex.Data;

using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// Only users in the Q090 role can open this page, and it renders inside MainLayout.
    /// </summary>
    [Authorize(Roles = "Q090")]
    [Layout(typeof(Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/Q090")]
    public class Q090Page : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<h3>Q090 Page</h3>\r\n");
            __builder.AddMarkupContent(1, "<h4>Location Usage Status Query<br>自动仓储位容积使用状态查询<br>自動倉儲位容積使用狀態查詢<br>สอบถามสถานที่ตั้งสถานะการใช้งาน<br></h4>");
        }
    }
}
