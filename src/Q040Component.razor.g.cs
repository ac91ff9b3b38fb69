#pragma warning disable 1591

namespace BraleNex.Pages
{
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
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
    public partial class Q040Component : Microsoft.AspNetCore.Components.ComponentBase
    {
        protected Radzen.Blazor.RadzenGrid<BraleNex.Models.Mark10Sqlexpress04.InMst> grid0;
        private System.Collections.Generic.IEnumerable<BraleNex.Models.Mark10Sqlexpress04.InMst> _getInMstsResult;
        public System.Collections.Generic.IEnumerable<BraleNex.Models.Mark10Sqlexpress04.InDtl> getInDtlsResult;
        public System.Collections.Generic.IList<BraleNex.Models.Mark10Sqlexpress04.InMst> inMstsList
        {
            get
            {
                return getInMstsResult.ToList();
            }
        }
        public System.Collections.Generic.IList<BraleNex.Models.Mark10Sqlexpress04.InDtl> inDtlsList{ get; set; }
        public System.Collections.Generic.IEnumerable<BraleNex.Models.Mark10Sqlexpress04.InSno> getInSnosResult;
        public System.Collections.Generic.IList<BraleNex.Models.Mark10Sqlexpress04.InSno> inSnosList{ get; set; }
        BraleNex.Models.Mark10Sqlexpress04.InMst SelectedInMst{ get; set; }

        void ReloadChildGrids()
        {
            var IN_NO = SelectedInMst.IN_NO;

            inDtlsList = AppDb.InDtls.Where(a => a.IN_NO == IN_NO).OrderBy(a => a.IN_LINE).ToList();

            if (inDtlsList.Count == 0) {
                inSnosList = AppDb.InSnos.Take(0).ToList();
            }
            else {
                var IN_LINE = inDtlsList[0].IN_LINE;
                
                inSnosList = AppDb.InSnos.Where(a => a.IN_NO == IN_NO && a.IN_LINE == IN_LINE).OrderBy(a => a.IN_SNO1).ToList();
            }
        }
        protected async System.Threading.Tasks.Task Grid0RowSelect(BraleNex.Models.Mark10Sqlexpress04.InMst args)
        {
            SelectedInMst = args;
            var summary = $@"Row Select";
            var detail = $@"IN_NO = " + SelectedInMst.IN_NO;
            
        ReloadChildGrids();

                    NotificationService.Notify(new NotificationMessage(){ Severity = NotificationSeverity.Success, Summary = summary, Detail = detail, Duration = 4000});

            await InvokeAsync(()=>{StateHasChanged();});
        }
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
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private BraleNex.Data.Mark10Sqlexpress04Context AppDb { get; set; }
        protected System.Collections.Generic.IEnumerable<BraleNex.Models.Mark10Sqlexpress04.InMst> getInMstsResult
        {
            get
            {
                return _getInMstsResult;
            }
            set
            {
                if (!object.Equals(_getInMstsResult, value))
                {
                    var args = new PropertyChangedEventArgs(){ Name = "getInMstsResult", NewValue = value, OldValue = _getInMstsResult };
                    _getInMstsResult = value;
                    OnPropertyChanged(args);
                    Reload();
                }
            }
        }
        public System.Collections.Generic.IList<BraleNex.Models.Mark10Sqlexpress04.InMst> inMstsList2 { get; set; }

        protected override void OnInitialized()
        {
            inMstsList2 = AppDb.InMsts.ToList();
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
            getInMstsResult = await Mark10Sqlexpress04.GetInMsts(null);
        }

        protected async System.Threading.Tasks.Task Splitbutton0Click(Radzen.Blazor.RadzenSplitButtonItem args)
        {
            if (args?.Value == "csv")
            {
                await Mark10Sqlexpress04.ExportInMstsToCSV(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}", Expand = "", Select = "WHSE_NO,IN_NO,HEADER_STS,SHIP_TYPE,PRIORITY,HEADER_TEXT,REQM_NO,REQM_TYPE,MOVM_TYPE,STGE_TYPE_FROM,STGE_BIN_FROM,DYNAMIC_IND_FROM,STGE_TYPE_TO,STGE_BIN_TO,DYNAMIC_IND_TO,PLAN_DATE,TRN_NO,TRN_YEAR,ITEM_COUNT,GROSS_WEIGHT,NET_WEIGHT,WEIGHT_UNIT,VOLUME,VOLUME_UNIT,IN_STS,SOURCE,APPROVE_IND,REMARK,TRN_USER,TRN_DATE,CRT_USER,CRT_DATE" }, "In Msts");
            }

            if (args == null || args.Value == "xlsx")
            {
                await Mark10Sqlexpress04.ExportInMstsToExcel(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}", Expand = "", Select = "WHSE_NO,IN_NO,HEADER_STS,SHIP_TYPE,PRIORITY,HEADER_TEXT,REQM_NO,REQM_TYPE,MOVM_TYPE,STGE_TYPE_FROM,STGE_BIN_FROM,DYNAMIC_IND_FROM,STGE_TYPE_TO,STGE_BIN_TO,DYNAMIC_IND_TO,PLAN_DATE,TRN_NO,TRN_YEAR,ITEM_COUNT,GROSS_WEIGHT,NET_WEIGHT,WEIGHT_UNIT,VOLUME,VOLUME_UNIT,IN_STS,SOURCE,APPROVE_IND,REMARK,TRN_USER,TRN_DATE,CRT_USER,CRT_DATE" }, "In Msts");
            }
        }
    }
}
