/*
 * Static page at /Q050 that shows a title and a heading, in several languages, for delivery order
 * data queries. It reads no data and has no interactive behavior.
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
    /// Only users in the Q050 role can open this page, and it renders inside MainLayout.
    /// </summary>
    [Authorize(Roles = "Q050")]
    [Layout(typeof(Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/Q050")]
    public class Q050Page : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<h3>Q050 Page</h3>\r\n");
            __builder.AddMarkupContent(1, "<h4>Delivery Order Data Query<br>发货单数据查询<br>發貨單數據查詢<br>สอบถามข้อมูลการสั่งซื้อการจัดส่งสินค้า<br></h4>");
        }
    }
}
