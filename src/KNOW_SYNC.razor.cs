/*
 * Renders a static page at /KNOW_SYNC, which the Authorize attribute limits to authenticated
 * users, explaining permission sync. The database holds three master tables (users, groups,
 * programs) and three relation tables, while ASP.NET Identity here uses users, roles and
 * user-roles. Each program is mapped to a role so that Identity's access checks can control whole
 * pages and parts of pages.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using System.Linq.Dynamic.Core;

using EvteLin.DH.Tools;

using Radzen;
using Radzen.Blazor;

using BraleNex.DHData;
using BraleNex.DHModels;

using BraleNex.Shared;
 
using System.Net.Http;
using Microsoft.Extensions.Configuration;

namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/KNOW_SYNC")]
    public class KNOW_SYNC : WelcomeComponent
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddMarkupContent(0, "<h2>權限同步 </h2>\n");
            builder.AddMarkupContent(1, "<h3>概述</h3>\n WES Database 有 6 張 Table 和用戶權限相關，分為三個主檔, 和三個關係檔。\n主檔分別為 [用戶][群組][程序],關係檔則為[用戶-程序][群組-用戶][群組-程序]。\n\nASP.NET Identity 在本應用裡權限相關的, 則為 [用戶][角色]和[用戶-角色]。\n\n解決方案是以[程序]應對[角色], 就可以充分運用 ASP.NET Identity 所提供的權限機制, 包括對整個頁面以及頁面局部的顯示和訪問管制。\n\n\n");
        }

        [Inject]
        private IStringLocalizer<Welcome> L { get; set; }

        [Inject]
        private SyncIdentityService SyncIdentityService { get; set; }

        [Inject]
        private DHDBContext Context { get; set; }
    }


} // BraleNex.Pages
