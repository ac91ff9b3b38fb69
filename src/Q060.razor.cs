/*
 * Static page at /Q060 that shows a title and a heading, in several languages, for physical
 * inventory count data queries. It reads no data and has no interactive behavior.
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
    /// Only users in the Q060 role can open this page, and it renders inside MainLayout.
    /// </summary>
    [Authorize(Roles = "Q060")]
    [Layout(typeof(Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/Q060")]
    public class Q060Page : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<h3>Q060 Page</h3>\r\n");
            __builder.AddMarkupContent(1, "<h4>Physical Inventory Count Data Query<br>盘点单数据查询<br>盤點單數據查詢<br>สอบถามข้อมูลการตรวจนับสินค้าคงคลัง<br></h4>");
        }
    }
}
