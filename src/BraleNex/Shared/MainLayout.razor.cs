/*
 * Builds the application's page shell in code: a header with a sidebar toggle and title, the
 * routed page body, a sidebar holding a role-filtered panel menu, and a footer. BuildRenderTree
 * lays out the frame, BuildMenu fills the sidebar menu, and AddMenuItem emits each menu entry.
 * Menu groups come from the static MenuGroups table, and each entry's visibility comes from a
 * Security.IsInRole check made during rendering. All visible texts except the version line come
 * from the injected localizer.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Radzen.Blazor;
using BraleNex.Layouts;

namespace BraleNex.Shared
{
    public class MainLayout : MainLayoutComponent
    {
        /// <summary>
        /// Supplies the localized texts; every lookup key used below, such as "label0.Text" or
        /// "Q010.Text", must exist in this layout's resources.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private IStringLocalizer<MainLayout> L { get; set; }

        /// <summary>
        /// Each tuple is one collapsible menu group. Role decides whether the group shows and
        /// TextKey is its localized title. Each entry in Pages serves as the route path, as the
        /// role name and as the prefix of its text key: "C010" gives Path "C010", text
        /// L["C010.Text"], and is visible only if IsInRole("C010").
        /// </summary>
        private static readonly (string Role, string TextKey, string[] Pages)[] MenuGroups =
        {
            ("P000", "panelmenu0.p000ProcessExecuting.Text",
                new[] { "P010", "P020", "P030", "P040", "P050", "P060", "P070", "P080", "P090", "P100" }),
            ("M000", "panelmenu0.m000DataMaintenance.Text",
                new[] { "M010", "M020", "M030", "M040", "M050", "M060", "M070", "M080", "M090" }),
            ("C000", "panelmenu0.c000PhysicalInventoryCount.Text",
                new[] { "C010", "C020", "C030", "C040" }),
            ("Q000", "panelmenu0.q000DataInquire.Text",
                new[] { "Q010", "Q020", "Q030", "Q040", "Q050", "Q060", "Q070", "Q080", "Q090", "Q100" }),
            ("S000", "panelmenu0.s000SystemSetting.Text",
                new[] { "S010", "S020", "S030", "S040", "S050", "S060", "S070", "S080" }),
        };

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Dialog, notification, tooltip and context menu hosts are rendered once here, outside
            // the header, body and sidebar.
            builder.OpenComponent<RadzenDialog>(0);
            builder.CloseComponent();
            builder.OpenComponent<RadzenNotification>(1);
            builder.CloseComponent();
            builder.OpenComponent<RadzenTooltip>(2);
            builder.CloseComponent();
            builder.OpenComponent<RadzenContextMenu>(3);
            builder.CloseComponent();

            builder.OpenComponent<RadzenHeader>(4);
            // The lambda is a separate fragment, so its own sequence numbers start again at 0 and
            // do not clash with the outer builder's numbers.
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenElement(0, "div");
                header.AddAttribute(1, "class", "row justify-content-start align-items-center");
                header.OpenElement(2, "div");
                header.AddAttribute(3, "class", "col-6 d-flex align-items-center");
                header.OpenComponent<RadzenSidebarToggle>(4);
                header.AddAttribute(5, "Click", EventCallback.Factory.Create<EventArgs>(this, new Func<EventArgs, Task>(SidebarToggle0Click)));
                header.CloseComponent();
                header.AddMarkupContent(6, "\n        ");
                header.OpenComponent<RadzenLabel>(7);
                header.AddAttribute(8, "Text", (string)L["label0.Text"]);
                header.CloseComponent();
                header.CloseElement();
                header.AddMarkupContent(9, "\n        ");
                // Fixed markup that is not looked up through the localizer, so it reads the same
                // in every language.
                header.AddMarkupContent(10, "<div>2021-04-14 版本</div>");
                header.CloseElement();
            }));
            builder.CloseComponent();

            builder.OpenComponent<RadzenBody>(6);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<RadzenContentContainer>(0);
                content.AddAttribute(1, "Name", "main");
                // Body is the page selected by the router; it renders inside the container named
                // "main".
                content.AddAttribute(2, "ChildContent", (RenderFragment)(main => main.AddContent(0, Body)));
                content.CloseComponent();
            }));
            // Blazor requires all attributes of a component to be added before a reference
            // capture, so the capture comes after ChildContent and before CloseComponent.
            builder.AddComponentReferenceCapture(8, component => body0 = (RadzenBody)component);
            builder.CloseComponent();

            builder.OpenComponent<RadzenSidebar>(9);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(sidebar =>
            {
                sidebar.OpenComponent<RadzenPanelMenu>(0);
                sidebar.AddAttribute(1, "style", "height: 100%");
                // The BuildMenu method group is converted to a RenderFragment, so the menu items
                // are produced when the panel menu renders its children.
                sidebar.AddAttribute(2, "ChildContent", (RenderFragment)BuildMenu);
                sidebar.CloseComponent();
            }));
            builder.AddComponentReferenceCapture(11, component => sidebar0 = (RadzenSidebar)component);
            builder.CloseComponent();

            builder.OpenComponent<RadzenFooter>(12);
            builder.AddAttribute(13, "ChildContent", (RenderFragment)(footer =>
            {
                footer.OpenComponent<RadzenLabel>(0);
                footer.AddAttribute(1, "Text", (string)L["footerText.Text"]);
                footer.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildMenu(RenderTreeBuilder menu)
        {
            AddMenuItem(menu, "wysiwyg", "/", "Home Page", Security.IsInRole("Authenticated"), null);

            foreach (var group in MenuGroups)
            {
                // The nested fragment runs later, when the group item renders, so it captures this
                // group's own page array.
                var pages = group.Pages;
                AddMenuItem(menu, "tab", null, L[group.TextKey], Security.IsInRole(group.Role), items =>
                {
                    foreach (var page in pages)
                    {
                        AddMenuItem(items, "loyalty", page, L[page + ".Text"], Security.IsInRole(page), null);
                    }
                });
            }

            // Menu entries below the groups keep a fixed order: login, the Admin group and then
            // profile, each gated by its own role.
            AddMenuItem(menu, "login", "login", L["panelmenu0.login.Text"], Security.IsInRole("Everybody"), null);
            AddMenuItem(menu, "admin_panel_settings", null, L["panelmenu0.aspNetIdentity.Text"], Security.IsInRole("Admin"), items =>
            {
                // Passing null for visible leaves out the Visible attribute, so these items have
                // no role check of their own and appear whenever the Admin group does.
                AddMenuItem(items, "supervised_user_circle", "application-users", L["application-users.Text"], null, null);
                AddMenuItem(items, "sync_alt", "syncidentity", L["syncidentity.Text"], null, null);
            });
            AddMenuItem(menu, "exit_to_app", "profile", L["panelmenu0.profile.Text"], Security.IsInRole("Authenticated"), null);
        }

        /// <summary>
        /// Adds an attribute only when its value is given. A null path leaves an item without a
        /// route, which is how group headers are made; a null visible omits Visible; a null
        /// childContent makes a leaf item.
        /// </summary>
        private static void AddMenuItem(RenderTreeBuilder builder, string icon, string path, string text, bool? visible, RenderFragment childContent)
        {
            builder.OpenComponent<RadzenPanelMenuItem>(0);
            builder.AddAttribute(1, "Icon", icon);
            if (path != null)
            {
                builder.AddAttribute(2, "Path", path);
            }
            builder.AddAttribute(3, "Text", text);
            if (visible.HasValue)
            {
                builder.AddAttribute(4, "Visible", visible.Value);
            }
            if (childContent != null)
            {
                builder.AddAttribute(5, "ChildContent", childContent);
            }
            builder.CloseComponent();
        }
    }
}
