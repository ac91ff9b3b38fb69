/*
 * Renders a fixed help page at /KNOW_PROG_WRT as a Radzen accordion with two items. The first item
 * explains that each PROG_WRT record pairs a PROG_ID with a USER_ID to give that user access to
 * that program. It also lists the conditions for that access: ENABLE is Y on the PROG_WRT record,
 * on the program's PROG_MST row and on the user's USER_MST row. The second item lists test cases
 * that switch each of those ENABLE flags between N and Y and check, after a permission sync,
 * whether the matching user-role entry disappears or reappears.
 */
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
using System.Web;
using System.Net.Http;
using Microsoft.Extensions.Configuration;

namespace BraleNex.Pages {
    [Layout(typeof(MainLayout))]
    [Route("/KNOW_PROG_WRT")]
    public class KNOW_PROG_WRT : WelcomeComponent {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenAccordion>(0);
            // Multiple set to true lets both items stay expanded together instead of opening one
            // closing the other.
            builder.AddAttribute(1, "Multiple", true);
            // Items takes a child RenderFragment; each accordion item is opened, given its Text,
            // Icon and ChildContent, and closed before the next one starts.
            builder.AddAttribute(2, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<RadzenAccordionItem>(3);
                items.AddAttribute(4, "Text", "概述");
                items.AddAttribute(5, "Icon", "help_outline");
                items.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddMarkupContent(7, "<h3>概述</h3>\n            PROG_WRT 在每筆記錄裡  PROG_ID 和 USER_ID 表示指定用戶具有訪問指定程序的權限\n\n            <br>\n            ");
                    content.AddMarkupContent(8, "<h3>必要條件</h3>\n            ");
                    content.AddMarkupContent(9, "<ul><li>PROG_WRT 記錄裡 ENABLE 為 Y</li>\n                <li>PROG_ID 在其主檔 PROG_MST ENABLE 為 Y</li>\n                <li>USER_ID 在其主檔 USER_MST ENABLE 為 Y</li></ul>");
                }));
                items.CloseComponent();
                items.AddMarkupContent(10, "\n\n\n\n        ");
                items.OpenComponent<RadzenAccordionItem>(11);
                items.AddAttribute(12, "Text", "  測試用例實做: 預先新建用戶AAA, 在 PROG_WRT 記錄裡, 給予C000, C010, C020 三個權限");
                items.AddAttribute(13, "Icon", "done");
                items.AddAttribute(14, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddMarkupContent(15, "<ul><li>更改 PROG_WRT 記錄裡 ENABLE 為 N 時,權限同步後, 應對的 [用戶-角色] 不出現</li>\n                <li>更改 PROG_WRT 記錄裡 ENABLE 為 Y 時,權限同步後, 應對的 [用戶-角色] 重新出現</li>\n\n                <li>更改 USER_ID 在其主檔 USER_MST ENABLE 為 N 時,權限同步後 , 應對的 [用戶-角色] 不出現</li>\n                <li>更改 USER_ID 在其主檔 USER_MST ENABLE 為 Y 時,權限同步後 , 應對的 [用戶-角色] 重新出現</li>\n\n                <li>更改 PROG_ID 在其主檔 PROG_MST ENABLE 為 N 時,權限同步後 , 應對的 [用戶-角色] 不出現</li>\n\n                <li>更改 PROG_ID 在其主檔 PROG_MST ENABLE 為 Y 時,權限同步後 , 應對的 [用戶-角色] 重新出現</li></ul>");
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        [Inject]
        private IStringLocalizer<Welcome> L { get; set; }

        [Inject]
        private SyncIdentityService SyncIdentityService { get; set; }

        [Inject]
        private DHDBContext Context { get; set; }
    }
}
