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
    using DocumentFormat.OpenXml.Office.CustomUI;
    using BraleNex.Models.Mark10Sqlexpress04;
    public partial class RptR030SComponent : Microsoft.AspNetCore.Components.ComponentBase
    {
        protected Radzen.Blazor.RadzenGrid<BraleNex.Models.Mark10Sqlexpress04.RptR030> grid0;
        private System.Collections.Generic.IEnumerable<BraleNex.Models.Mark10Sqlexpress04.RptR030> _getRptR030sResult;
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
        protected System.Collections.Generic.IEnumerable<BraleNex.Models.Mark10Sqlexpress04.RptR030> getRptR030sResult
        {
            get
            {
                return _getRptR030sResult;
            }
            set
            {
                if (!object.Equals(_getRptR030sResult, value))
                {
                    var args = new PropertyChangedEventArgs(){ Name = "getRptR030sResult", NewValue = value, OldValue = _getRptR030sResult };
                    _getRptR030sResult = value;
                    OnPropertyChanged(args);
                    Reload();
                }
            }
        }

        protected override async System.Threading.Tasks.Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                UriHelper.NavigateTo("Login", true);
            }
            else
            {
                await Load();
            }
        }
        protected async System.Threading.Tasks.Task Load()
        {
            getRptR030sResult = await Mark10Sqlexpress04.GetRptR030S(null);
        }

        protected async System.Threading.Tasks.Task Splitbutton0Click(Radzen.Blazor.RadzenSplitButtonItem args)
        {
            if (args?.Value == "csv")
            {
                await Mark10Sqlexpress04.ExportRptR030SToCSV(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}", Expand = "", Select = "TRN_DATE,SKU_NO,SKU_DESC,DATE_CODE,EXPIRE_DATE,BATCH_NO,IN_SNO,RCV_QTY,SKU_UNIT" }, "Rpt R 030 S");
            }

            if (args == null || args.Value == "xlsx")
            {
                await Mark10Sqlexpress04.ExportRptR030SToExcel(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}", Expand = "", Select = "TRN_DATE,SKU_NO,SKU_DESC,DATE_CODE,EXPIRE_DATE,BATCH_NO,IN_SNO,RCV_QTY,SKU_UNIT" }, "Rpt R 030 S");
            }
        }
    }
}
