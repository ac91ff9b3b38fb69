/*
 * Static page at /Q080 that shows a title and a heading, in several languages, for inventory data
 * queries. It reads no data and has no interactive behavior.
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
    /// Only users in the Q080 role can open this page, and it renders inside MainLayout.
    /// </summary>
    [Authorize(Roles = "Q080")]
    [Layout(typeof(Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/Q080")]
    public class Q080Page : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<h3>Q080 Page</h3>\r\n");
            __builder.AddMarkupContent(1, "<h4>Inventory Data Query<br>存货数据查询<br>存貨數據查詢<br>สอบถามข้อมูลสินค้าคงคลัง<br></h4>");
        }
    }
}
