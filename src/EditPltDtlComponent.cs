/*
 * Backs an edit dialog for one PltDtl row whose key has eight string parts: SU_ID, IN_SNO,
 * WHSE_NO, IN_NO, IN_LINE, STK_CAT, STK_SPECIAL_IND and STK_SPECIAL_NO. After the security check,
 * Load fetches the row into pltdtl. Form0Submit saves it under the same eight values and closes
 * the dialog with it, and Button2Click closes with null.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class EditPltDtlComponent : ComponentBase
    {
        [Inject]
        protected NavigationManager UriHelper { get; set; }

        [Inject]
        protected DialogService DialogService { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected SecurityService Security { get; set; }

        [Inject]
        protected AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        [Parameter]
        public string SU_ID { get; set; }

        [Parameter]
        public string IN_SNO { get; set; }

        [Parameter]
        public string WHSE_NO { get; set; }

        [Parameter]
        public string IN_NO { get; set; }

        [Parameter]
        public string IN_LINE { get; set; }

        [Parameter]
        public string STK_CAT { get; set; }

        [Parameter]
        public string STK_SPECIAL_IND { get; set; }

        [Parameter]
        public string STK_SPECIAL_NO { get; set; }

        protected PltDtl pltdtl;

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                // A full-load redirect in which nothing is fetched, so pltdtl stays null.
                UriHelper.NavigateTo("Login", true);
            }
            else
                await Load();
        }

        protected async Task Load()
        {
            // The eight key parts are passed by position in this exact order, and UpdatePltDtl
            // takes them in the same order. Because all are strings, swapping two still compiles
            // but sends the wrong value to each position.
            pltdtl = await Mark10Sqlexpress04.GetPltDtlBySuIdAndInSnoAndWhseNoAndInNoAndInLineAndStkCatAndStkSpecialIndAndStkSpecialNo(SU_ID, IN_SNO, WHSE_NO, IN_NO, IN_LINE, STK_CAT, STK_SPECIAL_IND, STK_SPECIAL_NO);
        }

        protected async Task Form0Submit(PltDtl args)
        {
            try
            {
                var result = await Mark10Sqlexpress04.UpdatePltDtl(SU_ID, IN_SNO, WHSE_NO, IN_NO, IN_LINE, STK_CAT, STK_SPECIAL_IND, STK_SPECIAL_NO, pltdtl);
                DialogService.Close(pltdtl);
            }
            catch (Exception)
            {
                // Any exception from the update ends here, leaving the dialog open for another
                // attempt.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update PltDtl" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
