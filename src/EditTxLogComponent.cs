/*
 * Backs an edit dialog for one TxLog row identified by WHSE_NO, TX_NO and TX_LINE. Security is
 * initialized first, and an authenticated user then gets Load, which fetches the row into txlog.
 * Form0Submit sends txlog back under the same three keys and closes the dialog with it.
 * Button2Click closes with null.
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
    public class EditTxLogComponent : ComponentBase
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
        public string WHSE_NO { get; set; }

        [Parameter]
        public string TX_NO { get; set; }

        [Parameter]
        public string TX_LINE { get; set; }

        protected TxLog txlog;

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                UriHelper.NavigateTo("Login", true);
            }
            else
                await Load();
        }

        protected async Task Load()
        {
            // Runs once from initialization, so later parameter changes do not refetch txlog.
            txlog = await Mark10Sqlexpress04.GetTxLogByWhseNoAndTxNoAndTxLine(WHSE_NO, TX_NO, TX_LINE);
        }

        protected async Task Form0Submit(TxLog args)
        {
            try
            {
                // The key order WHSE_NO, TX_NO, TX_LINE matches the lookup in Load, and the dialog
                // only closes if this call does not throw.
                var result = await Mark10Sqlexpress04.UpdateTxLog(WHSE_NO, TX_NO, TX_LINE, txlog);
                DialogService.Close(txlog);
            }
            catch (System.Exception)
            {
                // The exception is discarded, so only this message tells the user the save failed.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update TxLog" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
