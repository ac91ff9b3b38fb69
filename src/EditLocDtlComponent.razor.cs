/*
 * Holds the route parameters, injected Radzen services and the record behind the edit page. On
 * initialization, LoadData fetches one LocDtl by the ten key parameters into locdtl, and the
 * derived page binds its form to that field. Form0Submit sends the edited locdtl back together
 * with the same ten keys, then closes the dialog with it on success or shows an error notification
 * on failure. Button2Click closes the dialog with no result.
 */
using Microsoft.AspNetCore.Components;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace BraleNex.Pages
{
    public partial class EditLocDtlComponent : ComponentBase
    {
        [Parameter]
        public string WHSE_NO { get; set; }

        [Parameter]
        public string SU_ID { get; set; }

        [Parameter]
        public string PLANT { get; set; }

        [Parameter]
        public string STGE_LOC { get; set; }

        [Parameter]
        public string SKU_NO { get; set; }

        [Parameter]
        public string BATCH_NO { get; set; }

        [Parameter]
        public string STK_CAT { get; set; }

        [Parameter]
        public string STK_SPECIAL_IND { get; set; }

        [Parameter]
        public string STK_SPECIAL_NO { get; set; }

        [Parameter]
        public string GTIN_UNIT { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected DialogService DialogService { get; set; }

        [Inject]
        protected TooltipService TooltipService { get; set; }

        [Inject]
        protected ContextMenuService ContextMenuService { get; set; }
        /// <summary>
        /// Stays null until LoadData completes, and the derived form's bindings change its members
        /// in place.
        /// </summary>
        protected LocDtl locdtl;
        protected override async System.Threading.Tasks.Task OnInitializedAsync()
        {
            await LoadData();
        }

        protected async System.Threading.Tasks.Task LoadData()
        {
            // Each key parameter is coalesced before the lookup, and non-null route values pass
            // through unchanged.
            WHSE_NO = WHSE_NO ?? Convert.ToString(null);
            SU_ID = SU_ID ?? Convert.ToString(null);
            PLANT = PLANT ?? Convert.ToString(null);
            STGE_LOC = STGE_LOC ?? Convert.ToString(null);
            SKU_NO = SKU_NO ?? Convert.ToString(null);
            BATCH_NO = BATCH_NO ?? Convert.ToString(null);
            STK_CAT = STK_CAT ?? Convert.ToString(null);
            STK_SPECIAL_IND = STK_SPECIAL_IND ?? Convert.ToString(null);
            STK_SPECIAL_NO = STK_SPECIAL_NO ?? Convert.ToString(null);
            GTIN_UNIT = GTIN_UNIT ?? Convert.ToString(null);

            locdtl = await Mark10Sqlexpress04Service.GetLocDtlByWhseNoAndSuIdAndPlantAndStgeLocAndSkuNoAndBatchNoAndStkCatAndStkSpecialIndAndStkSpecialNoAndGtinUnit(WHSE_NO, SU_ID, PLANT, STGE_LOC, SKU_NO, BATCH_NO, STK_CAT, STK_SPECIAL_IND, STK_SPECIAL_NO, GTIN_UNIT);
        }
        protected async System.Threading.Tasks.Task Form0Submit(LocDtl args)
        {
            try
            {
                // The record to update is identified by the route keys, not by the key fields
                // edited in locdtl.
                var result = await Mark10Sqlexpress04Service.UpdateLocDtl(WHSE_NO, SU_ID, PLANT, STGE_LOC, SKU_NO, BATCH_NO, STK_CAT, STK_SPECIAL_IND, STK_SPECIAL_NO, GTIN_UNIT, locdtl);
                DialogService.Close(locdtl);
            }
            catch (Exception ex)
            {
                // On any exception the dialog stays open and only this fixed message is shown.
                NotificationService.Notify(new NotificationMessage(){ Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update LocDtl" });
            }
        }
        protected async System.Threading.Tasks.Task Button2Click(Microsoft.AspNetCore.Components.Web.MouseEventArgs args)
        {
            DialogService.Close();
        }
    }
}
