/*
 * Dialog that edits one StnMst record, looked up by the STN_NO parameter. On initialization it
 * checks authentication, then loads the record into stnmst, whose setter re-renders the component.
 * Submitting saves stnmst and closes the dialog with the saved record, while the cancel button
 * closes it with null. A failed save leaves the dialog open and shows an error notification.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Security.Claims;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class EditStnMstComponent: Microsoft.AspNetCore.Components.ComponentBase
    {
        [Parameter(CaptureUnmatchedValues = true)]
        public IReadOnlyDictionary<string, object> Attributes { get; set; }

        public void Reload()
        {
            // InvokeAsync runs StateHasChanged on the renderer's context, so this may be called
            // from any thread; the returned task is not awaited.
            InvokeAsync(StateHasChanged);
        }

        public void OnPropertyChanged(PropertyChangedEventArgs args)
        {
        }
        [Inject]
        protected IJSRuntime JSRuntime { get; set; }

        [Inject]
        protected NavigationManager UriHelper { get; set; }

        [Inject]
        protected DialogService DialogService { get; set; }

        [Inject]
        protected TooltipService TooltipService { get; set; }

        [Inject]
        protected ContextMenuService ContextMenuService { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected SecurityService Security { get; set; }

        [Inject]
        protected Microsoft.AspNetCore.Components.Authorization.AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        [Parameter]
        public object STN_NO { get; set; }

        BraleNex.Models.Mark10Sqlexpress04.StnMst _stnmst;
        protected BraleNex.Models.Mark10Sqlexpress04.StnMst stnmst
        {
            get
            {
                return _stnmst;
            }
            set
            {
                // Assigning the same record again, by object.Equals, skips the notification and
                // the re-render.
                if (!object.Equals(_stnmst, value))
                {
                    var args = new PropertyChangedEventArgs(){ Name = "stnmst", NewValue = value, OldValue = _stnmst };
                    _stnmst = value;
                    OnPropertyChanged(args);
                    Reload();
                }
            }
        }




        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            // Unauthenticated users are sent away before Load runs, so the record is never fetched
            // for them.
            if(!Security.IsAuthenticated())
            {
                // The true argument forces a full browser load of the Login page rather than
                // client-side routing.
                UriHelper.NavigateTo("Login", true);
            }
            else
                await Load();
        }
        protected async Task Load()
        {
            // STN_NO is an object, so it is formatted into a string key; a null parameter becomes
            // an empty string.
            stnmst = await Mark10Sqlexpress04.GetStnMstByStnNo(stnNo: $"{STN_NO}");
        }

        protected async System.Threading.Tasks.Task Form0Submit(BraleNex.Models.Mark10Sqlexpress04.StnMst args)
        {
            try
            {
                 // The update sends the bound stnmst field, which the form edits in place, rather
                 // than the args parameter, keyed again by STN_NO.
                 var result = await Mark10Sqlexpress04.UpdateStnMst(stnNo: $"{STN_NO}", stnmst);
                 // Handing the saved record to Close returns it to whoever opened this dialog.
                 DialogService.Close(stnmst);
            }
            catch (System.Exception)
            {
                // Any exception from the update ends here, so the dialog stays open with the
                // user's edits intact.
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to update StnMst" });
            }
        }

        protected async System.Threading.Tasks.Task Button2Click(MouseEventArgs args)
        {
            // Closing with null returns no record to the opener and saves nothing.
            DialogService.Close(null);
        }
    }
}
