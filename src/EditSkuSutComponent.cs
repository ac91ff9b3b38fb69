/*
 * Loads one SkuSut row by the four route parameters, holds it in a field that the rendered form
 * edits in place, and saves it through the data service on submit. The caller of the dialog gets
 * the record after a save succeeds, or null after a cancel, and a failed save shows an error
 * notification instead.
 */
using Radzen;
using Radzen.Blazor;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Localization;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.JSInterop;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Authorization;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public partial class EditSkuSutComponent : ComponentBase
    {
        [Inject]
        protected DialogService DialogService { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        [Parameter]
        public string WHSE_NO { get; set; }

        [Parameter]
        public string SKU_NO { get; set; }

        [Parameter]
        public string GTIN_UNIT { get; set; }

        [Parameter]
        public string SU_TYPE { get; set; }

        /// <summary>
        /// Null until OnInitializedAsync finishes, and it stays null if no row matches the keys.
        /// </summary>
        protected BraleNex.Models.Mark10Sqlexpress04.SkuSut skusut;

        protected async override System.Threading.Tasks.Task OnInitializedAsync()
        {
            // The entity is read with AsNoTracking, so the context does not track the edits made
            // in the form; saving relies on the explicit update call.
            skusut = await Mark10Sqlexpress04.Context.SkuSuts.AsNoTracking().Where(i => i.WHSE_NO == Convert.ToString(WHSE_NO)).Where(i => i.SKU_NO == Convert.ToString(SKU_NO)).Where(i => i.GTIN_UNIT == Convert.ToString(GTIN_UNIT)).Where(i => i.SU_TYPE == Convert.ToString(SU_TYPE)).FirstOrDefaultAsync();
        }
        protected async System.Threading.Tasks.Task Form0Submit(BraleNex.Models.Mark10Sqlexpress04.SkuSut args)
        {
            try
            {
                // Passes the route keys and the edited field rather than the submit argument.
                var dh5bf10dbcontextSkuSutsUpdateResult = await Mark10Sqlexpress04.UpdateSkuSut(WHSE_NO, SKU_NO, GTIN_UNIT, SU_TYPE, skusut);
                DialogService.Close(skusut);
            }
            catch (System.Exception dh5bf10dbcontextSkuSutsUpdateException)
            {
                // Any exception ends up here, and the dialog stays open so the user can retry or
                // cancel.
                NotificationService.Notify(new NotificationMessage(){ Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update SkuSut"});
            }
        }
        protected async System.Threading.Tasks.Task Button2Click(MouseEventArgs args)
        {
            // Closing with null tells the caller nothing was saved.
            DialogService.Close(null);
        }
    }
}
