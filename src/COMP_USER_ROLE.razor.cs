/*
 * Loads user-role rows from the data context and a per-user count of those rows. When the selected
 * user is blank, all rows load, sorted by user name and then role; otherwise only that user's rows
 * load, sorted by role. A drop-down change stores the selection, reruns the loading method and
 * redraws the page. Each edit method opens a modal dialog with its keys as parameters, then forces
 * a full reload of the current address, so the lists are read again from the database.
 */
namespace BraleNex.Pages
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.EntityFrameworkCore;
    using Radzen;
    using Radzen.Blazor;
    using BraleNex.DHData;
    using BraleNex.DHModels;
    using System.Net.Http;
    using Microsoft.JSInterop;

    using System.Collections;
        using EvteLin.DH.Tools;
    using BraleNex.Shared;


    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Route("/application-users")]
    public partial class COMP_USER_ROLE : BraleNex.Pages.WelcomeComponent
    {

        int ROLE_CNT = 0;
        public string USER_ID { get; set; }
        IEnumerable<SYNC_SRC> ListX;
        IEnumerable<SYNC_NAME_CNT> ListVUserRoleCnt;
        IEnumerable<ProgWrt> List1;
        IEnumerable<UserMst> List2;
        IEnumerable<ProgMst> List3;
        IEnumerable<VUserRole> ListVUserRole;

        protected override void OnInitialized()
        {
            // Null and empty are treated alike, so both a first visit and a cleared drop-down show
            // every user's roles.
            if (USER_ID == null || USER_ID == "")
            {
                ListVUserRole = Context.VUserRole.OrderBy(x => x.UserName).ThenBy(x => x.RoleName).ToList();
            }
            else 
            {
                // USER_ID is compared with UserName, not UserId, so the selection must hold a user
                // name.
                ListVUserRole = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();
            }
                // The counts always cover every user, whatever the filter. Grouping on both id and
                // name means two users with the same name appear as two entries with equal NAME.
                var x3 = Context.VUserRole.GroupBy(x => new { x.UserId, x.UserName }).
                  Select(g => new SYNC_NAME_CNT { NAME = g.Key.UserName, CNT = g.Count() }).OrderBy(x=> x.NAME).ToList();
                ListVUserRoleCnt = x3;
   }


     protected async Task ToEdit2(string PROG_ID)
        {

            // The dialog receives the page's USER_ID field.
            var dialogResult = await DialogService.OpenAsync<EditUserMst>("Edit USER MST",
                    new Dictionary<string, object>() { { "USER_ID", USER_ID } });
            await InvokeAsync(() => { StateHasChanged(); });
            // The forced reload rebuilds the page, so any edits saved in the dialog show up in the
            // lists.
            uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
        }

    protected async Task ToEdit(string PROG_ID)
    {

        var dialogResult = await DialogService.OpenAsync<EditProgMstPage>("Edit PROG MST",
                new Dictionary<string, object>() { { "PROG_ID", PROG_ID } });
        await InvokeAsync(() => { StateHasChanged(); });
        uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
    }

    /// <summary>
    /// These parameters hide the page's USER_ID property inside this method.
    /// </summary>
    protected async Task ToEditProgWrt(string USER_ID, string PROG_ID)
    {
        var dialogResult = await DialogService.OpenAsync<EditProgWrt>("Edit Prog Wrt",
            new Dictionary<string, object>() { { "USER_ID", USER_ID }, { "PROG_ID", PROG_ID } });
        await InvokeAsync(() => { StateHasChanged(); });
        uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
    }

    void OnChange(object value, string name)
        {
            // A multi-select value such as "a" and "b" becomes the single string "a, b".
            var result = value is IEnumerable<object> ? string.Join(", ", (IEnumerable<object>)value) : value;
         if(result == null)
                USER_ID = "";
            else
                USER_ID = result.ToString() ;

            // Clearing the drop-down sets USER_ID to an empty string, for which OnInitialized
            // loads the full list.
            OnInitialized();
            StateHasChanged();
        }


        bool IsShowId = true;
        void OnChangeSwitch(object value, string name)
        {
            var result = value is IEnumerable<object> ? string.Join(", ", (IEnumerable<object>)value) : value;

            StateHasChanged();

        }

    }
}
