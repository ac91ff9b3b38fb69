/*
 * Saves the record from the add form after the user confirms. If the user confirms, it stamps a
 * local timestamp, creates the record and closes the dialog with true; any failure is shown as an
 * error notification.
 */
using System;
using System.Dynamic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
     
namespace BraleNex.Pages
{
    public partial class AddEquMplcCmdHiComponent : ComponentBase
    {
        protected async Task Form0Submit(EquMplcCmdHi equmplccmdhi)
        {
            try {
                if (await DialogService.Confirm("Are you sure you want to save this information?") == true)
                {
                    // Stored as text in the "yyyy/MM/dd HH:mm:ss" format, using local server time.
                    equmplccmdhi.LogDT = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                    await Mark10Sqlexpress04.CreateEquMplcCmdHi(equmplccmdhi);
                    DialogService.Close(true);
                }
            } catch (System.Exception ex) {
                NotificationService.Notify(new NotificationMessage(){ Severity = NotificationSeverity.Error, Summary = $"Error",
                    Detail = $"Unable to create new EquMplcCmdHi: {ex.Message}" });
            }
        }
    }
}
