/*
 * Backs a dialog that edits one EquCmdDetailLog entry, identified by LogDT, CmdSno, EquNo and
 * CmdMode. OnInitializedAsync loads the signed-in user into Security, then either sends an
 * unauthenticated visitor to Login or calls Load to fetch the entry into equcmddetaillog.
 * Form0Submit updates the entry under the same four keys and closes the dialog with it;
 * Button2Click closes the dialog with null.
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
    public class EditEquCmdDetailLogComponent : ComponentBase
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
        public string LogDT { get; set; }

        [Parameter]
        public string CmdSno { get; set; }

        [Parameter]
        public string EquNo { get; set; }

        [Parameter]
        public string CmdMode { get; set; }

        protected EquCmdDetailLog equcmddetaillog;

        protected override async Task OnInitializedAsync()
        {
            // Security has to be initialized before IsAuthenticated is asked, since its Principal
            // starts as an empty, unauthenticated identity.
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
            equcmddetaillog = await Mark10Sqlexpress04.GetEquCmdDetailLogByLogDtAndCmdSnoAndEquNoAndCmdMode(LogDT, CmdSno, EquNo, CmdMode);
        }

        protected async Task Form0Submit(EquCmdDetailLog args)
        {
            try
            {
                var result = await Mark10Sqlexpress04.UpdateEquCmdDetailLog(LogDT, CmdSno, EquNo, CmdMode, equcmddetaillog);
                // Closing with the saved object returns it to whoever awaits the dialog, while the
                // cancel path returns null, so the two outcomes can be told apart.
                DialogService.Close(equcmddetaillog);
            }
            catch (System.Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update EquCmdDetailLog" });
            }
        }

        protected async Task Button2Click(MouseEventArgs args)
        {
            DialogService.Close(null);
        }
    }
}
