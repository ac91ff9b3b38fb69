#pragma warning disable 1591

namespace BraleNex.Pages
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using Radzen;
    using Radzen.Blazor;
    using DocumentFormat.OpenXml.Bibliography;
    using DocumentFormat.OpenXml.Drawing.Charts;
    using DocumentFormat.OpenXml.VariantTypes;
    using Microsoft.AspNetCore;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Diagnostics;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.HttpsPolicy;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Hosting;
    using Radzen.Blazor;
    using Microsoft.Extensions.Configuration;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.AspNetCore.Authorization;
    using Radzen;
    using Microsoft.AspNetCore.Components.Authorization;
    using Radzen;
    using Radzen;
    using Radzen;
    using BraleNex.Pages;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Diagnostics;
    using Microsoft.AspNetCore.HttpsPolicy;
    using BraleNex.Data;
    using Microsoft.AspNetCore.Identity;
    using BraleNex.Models;
    using DocumentFormat.OpenXml.Office.CustomUI;
    using BraleNex.Models.Mark10Sqlexpress04;
    using BraleNex.Data;
    using BraleNex.Models;
    public partial class RegisterApplicationUserComponent : Microsoft.AspNetCore.Components.ComponentBase
    {
        private BraleNex.Models.ApplicationUser _user;
        [Parameter(CaptureUnmatchedValues = true)]
        public IReadOnlyDictionary<string, object> Attributes { get; set; }
        public void Reload()
        {
            InvokeAsync(StateHasChanged);
        }

        public void OnPropertyChanged(PropertyChangedEventArgs args)
        {
        }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] protected  IJSRuntime JSRuntime { get; set; }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] protected  NavigationManager UriHelper { get; set; }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] protected  DialogService DialogService { get; set; }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] protected  TooltipService TooltipService { get; set; }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] protected  ContextMenuService ContextMenuService { get; set; }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] protected  NotificationService NotificationService { get; set; }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] protected  SecurityService Security { get; set; }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] protected  AuthenticationStateProvider AuthenticationStateProvider { get; set; }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] protected  Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }
        protected BraleNex.Models.ApplicationUser user
        {
            get
            {
                return _user;
            }
            set
            {
                if (!object.Equals(_user, value))
                {
                    var args = new PropertyChangedEventArgs(){ Name = "user", NewValue = value, OldValue = _user };
                    _user = value;
                    OnPropertyChanged(args);
                    Reload();
                }
            }
        }

        protected override async System.Threading.Tasks.Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            await Load();
        }
        protected async System.Threading.Tasks.Task Load()
        {
            user = new BraleNex.Models.ApplicationUser(){};
        }

        protected async System.Threading.Tasks.Task Form0Submit(BraleNex.Models.ApplicationUser args)
        {
            DialogService.Close(null);
            var uriHelper2 = await JSRuntime.InvokeAsync<string>("window.history.back");
        }

        protected async System.Threading.Tasks.Task Button2Click(Microsoft.AspNetCore.Components.Web.MouseEventArgs args)
        {
            DialogService.Close(null);
            var uriHelper2 = await JSRuntime.InvokeAsync<string>("window.history.back");
        }
    }
}
