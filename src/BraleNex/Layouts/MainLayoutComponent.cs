/*
 * Blazor layout that hands the injected AuthenticationStateProvider to
 * SecurityService.InitializeAsync when it first initializes, and opens or folds the Radzen sidebar
 * and body together from the toggle handler.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Radzen.Blazor;

namespace BraleNex.Layouts
{
    public class MainLayoutComponent : LayoutComponentBase
    {
        [Inject]
        protected SecurityService Security { get; set; }

        [Inject]
        protected AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        protected RadzenBody body0;

        protected RadzenSidebar sidebar0;

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
        }

        protected async Task SidebarToggle0Click(EventArgs args)
        {
            // Both Toggle calls run inside one InvokeAsync, so they happen back to back on the
            // renderer's dispatcher.
            await InvokeAsync(() =>
            {
                sidebar0.Toggle();
                body0.Toggle();
            });
        }
    }
}
