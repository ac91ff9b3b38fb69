/*
 * Static page at /Q070 that shows a title and a heading, in several languages, for AS/RS transfer
 * command queries. It reads no data and has no interactive behavior.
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
    /// Only users in the Q070 role can open this page, and it renders inside MainLayout.
    /// </summary>
    [Authorize(Roles = "Q070")]
    [Layout(typeof(Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/Q070")]
    public class Q070Page : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<h3>Q070 Page</h3>\r\n");
            __builder.AddMarkupContent(1, "<h4>AS/RS Transfer Command Query<br>自动仓搬运命令查询<br>自動倉搬運命令查詢<br>สอบถามคำสั่ง AS/RS Transfer<br></h4>");
        }
    }
}
