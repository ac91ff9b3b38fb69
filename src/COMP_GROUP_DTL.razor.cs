/*
 * Shows the group-detail rows (group, user, enable flag) as a table with two Add buttons and an
 * Edit button on each row. OnInitialized fills the lists once, from the database context and from
 * the identity service, before the first render. Every handler follows the same order: open a
 * modal page component in a dialog with its parameters, wait for the dialog to close, re-render,
 * then force a full reload of the current address. The reload is what runs OnInitialized again, so
 * the table shows whatever the dialog saved.
 */
#pragma warning disable 1591

namespace BraleNex.Pages
{
    using Microsoft.AspNetCore.Components.Web;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Dynamic.Core;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.JSInterop;
    using EvteLin.DH.Tools;
    using BraleNex;
    using BraleNex.DHData;
    using Radzen;
    using Radzen.Blazor;

    /// <summary>
    /// Renders inside the shared main layout.
    /// </summary>
    [Microsoft.AspNetCore.Components.LayoutAttribute(typeof(BraleNex.Shared.MainLayout))]
    public class COMP_GROUP_DTL : BraleNex.Pages.WelcomeComponent
    {
      /// <summary>
      /// Count of the items GetSyncSrc_PROG_WRT returns for USER_ID, set in OnInitialized.
      /// </summary>
      private int ROLE_CNT;
      [Inject]
      private EvteLin.DH.Tools.SyncIdentityService SyncIdentityService { get; set; }

      [Inject]
      private BraleNex.DHData.DHDBContext Context { get; set; }

      [Inject]
      private BraleNex.DHData.DHDBContext db { get; set; }

      /// <summary>
      /// Supplied by the parent or route; filters the user, role and program-permission queries and
      /// the sync-source call.
      /// </summary>
      [Microsoft.AspNetCore.Components.ParameterAttribute]
      public string USER_ID { get; set; }

      [Inject]
      private EvteLin.DH.Tools.SyncIdentityService util { get; set; }

      [Inject]
      private NotificationService NotificationService { get; set; }

      [Inject]
      private SolteTroService SolteTro { get; set; }

      [Inject]
      private NavigationManager uriHelper { get; set; }

      [Inject]
      private DialogService DialogService { get; set; }

      /// <summary>
      /// Sync-source items for USER_ID, sorted by PROG_ID.
      /// </summary>
      private IEnumerable<BraleNex.DHData.SYNC_SRC> ListX;
      private IEnumerable<BraleNex.DHData.SYNC_NAME_CNT> CntList;
      private IEnumerable<BraleNex.DHModels.GroupWrt> List1;
      private IEnumerable<BraleNex.DHModels.GroupMst> ListGroupMst;
      /// <summary>
      /// The only list BuildRenderTree shows, ordered by GroupId then UserId; it is null until
      /// OnInitialized has run.
      /// </summary>
      private IEnumerable<BraleNex.DHModels.GroupDtl> ListGroupDtl;
      private IEnumerable<BraleNex.DHModels.UserMst> List2;
      private IEnumerable<BraleNex.DHModels.ProgMst> List3;
      private IEnumerable<BraleNex.DHModels.VUserRole> List4;
      private IEnumerable<BraleNex.DHModels.ProgWrt> ListProgWrt;

      /// <summary>
      /// Builds a toolbar row, a column-header row, then one row per ListGroupDtl entry. The
      /// sequence numbers are fixed per call site and repeat on every loop pass, which lets the
      /// render-tree diff match elements between renders, so keep each number constant and unique
      /// to its call site when editing.
      /// </summary>
      protected override void BuildRenderTree(RenderTreeBuilder builder)
      {
          builder.OpenElement(0, "table");
          builder.AddAttribute(1, "class", "gridtable");

          builder.OpenElement(2, "tr");
          builder.OpenElement(3, "td");
          builder.AddAttribute(4, "colspan", "4");
          builder.AddAttribute(5, "align", "left");
          builder.AddAttribute(6, "style", "border-width:0");

          builder.OpenElement(7, "button");
          builder.AddAttribute(8, "class", "btn btn-primary");
          // Binding through EventCallback makes the component re-render once the handler's task
          // completes.
          builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToAddGroupDtl()));
          builder.AddMarkupContent(10, "\r\n                新增\r\n            ");
          builder.CloseElement();
          builder.AddMarkupContent(11, "\r\n            ");

          builder.OpenElement(12, "button");
          builder.AddAttribute(13, "class", "btn btn-primary");
          builder.AddAttribute(14, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToAddGroupDtlV2()));
          builder.AddMarkupContent(15, "\r\n                新增V2\r\n            ");
          builder.CloseElement();
          builder.AddMarkupContent(16, "&nbsp;&nbsp;&nbsp;&nbsp;GROUP_DTL\r\n        ");

          builder.CloseElement();
          builder.CloseElement();
          builder.AddMarkupContent(17, "\r\n    ");
          builder.AddMarkupContent(18, "<tr><th>#</th><th>GROUP_ID</th><th>USER_ID</th><th>ENABLE</th></tr>");

          // Pairs each entry with its zero-based index; g adds one for the "#" column, so the
          // third row shows 3.
          foreach (var row in ListGroupDtl.Select((value, i) => new { value, i }))
          {
              var x = row.value;
              var g = 1 + row.i;

              builder.OpenElement(19, "tr");
              builder.OpenElement(20, "th");
              builder.AddContent(21, g);
              builder.CloseElement();
              builder.AddMarkupContent(22, "\r\n    ");

              builder.OpenElement(23, "td");
              builder.AddContent(24, x.GroupId);
              builder.CloseElement();
              builder.AddMarkupContent(25, "\r\n    ");

              builder.OpenElement(26, "td");
              builder.AddContent(27, x.UserId);
              builder.CloseElement();
              builder.AddMarkupContent(28, "\r\n    ");

              builder.OpenElement(29, "td");
              builder.AddContent(30, x.Enable);
              builder.AddMarkupContent(31, "\r\n        ");
              builder.OpenElement(32, "button");
              builder.AddAttribute(33, "class", "btn btn-primary");
              // x is a fresh variable on each pass, so every Edit button passes its own row's
              // GroupId and UserId.
              builder.AddAttribute(34, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEditGroupDtl(x.GroupId, x.UserId)));
              builder.AddMarkupContent(35, "\r\n            編輯\r\n        ");
              builder.CloseElement();
              builder.CloseElement();

              builder.CloseElement();
          }

          builder.CloseElement();
      }

      /// <summary>
      /// Runs synchronously before the first render; each ToList runs its query at once, so every
      /// list is filled before BuildRenderTree enumerates it.
      /// </summary>
      protected override void OnInitialized()
      {
        var tmpX = SyncIdentityService.GetSyncSrc_PROG_WRT(USER_ID);
        this.ListX = tmpX.OrderBy(x => x.PROG_ID).ToList();
        // ROLE_CNT equals the number of items in ListX, since both come from the same result.
        this.ROLE_CNT = tmpX.Count();

          List1 = Context.GroupWrt.OrderBy(x => x.GroupId).ThenBy(x => x.ProgId).ToList();
          ListGroupMst = Context.GroupMst.OrderBy(x => x.GroupId).ToList();
          ListGroupDtl = Context.GroupDtl.OrderBy(x => x.GroupId).ThenBy(x => x.UserId).ToList();
          List2 = Context.UserMst.Where(x => x.UserId == USER_ID).ToList();
          // Keeps only program ids starting with "C" or "P": "P001" stays, "A001" is dropped.
          List3 = Context.ProgMst.Where(x => x.ProgId.StartsWith("C")||x.ProgId.StartsWith("P")).OrderBy(x => x.ProgId).ToList();
          // Roles are matched by UserName against the USER_ID parameter.
          List4 = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();
          // Program permissions for this user only, sorted by ProgId.
          ListProgWrt = Context.ProgWrt.Where(x => x.UserId == USER_ID).OrderBy(x => x.ProgId).ToList();
      }

      /// <summary>
      /// PROG_ID is not read; the dialog gets the page's own USER_ID.
      /// </summary>
      protected async Task ToEdit2(string PROG_ID)
      {
          // OpenAsync completes only when the dialog closes, so the steps below run after the edit
          // is finished or cancelled.
          await DialogService.OpenAsync<BraleNex.Pages.EditUserMst>("Edit USER MST", new Dictionary<string, object> { { "USER_ID", USER_ID } });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          // forceLoad true makes the browser reload the current address, rebuilding the component
          // so OnInitialized queries the data again.
          uriHelper.NavigateTo(uriHelper.Uri, true);
      }

      protected async Task ToEdit(string PROG_ID)
      {
          await DialogService.OpenAsync<BraleNex.Pages.EditProgMstPage>("Edit PROG MST", new Dictionary<string, object> { { "PROG_ID", PROG_ID } });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          uriHelper.NavigateTo(uriHelper.Uri, true);
      }
      /// <summary>
      /// This USER_ID parameter hides the component's USER_ID property, so the dialog receives the
      /// argument, not the page parameter.
      /// </summary>
      protected async Task ToEditProgWrt(string USER_ID, string PROG_ID)
      {
          await DialogService.OpenAsync<BraleNex.Pages.EditProgWrt>("Edit Prog Wrt", new Dictionary<string, object> { { "USER_ID", USER_ID }, { "PROG_ID", PROG_ID } });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          uriHelper.NavigateTo(uriHelper.Uri, true);
      }

      protected async Task ToEditGroupWrt(string GROUP_ID, string PROG_ID)
      {
          // Passes the pair that identifies one group-permission row, GROUP_ID and PROG_ID.
          await DialogService.OpenAsync<BraleNex.Pages.EditGroupWrt>("Edit GROUP WRT", new Dictionary<string, object> { { "GROUP_ID", GROUP_ID }, { "PROG_ID", PROG_ID } });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          uriHelper.NavigateTo(uriHelper.Uri, true);
      }

      /// <summary>
      /// The USER_ID parameter hides the component property, so the row's user is the one used.
      /// </summary>
      protected async Task ToEditGroupDtl(string GROUP_ID, string USER_ID)
      {
          // Runs before the dialog opens, with the row's GROUP_ID and USER_ID.
          SyncIdentityService.EditGroupDtlEnable(GROUP_ID, USER_ID);

          await DialogService.OpenAsync<BraleNex.Pages.EditGroupDtl>("Edit GROUP DTL", new Dictionary<string, object> { { "GROUP_ID", GROUP_ID },{ "USER_ID", USER_ID } });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          uriHelper.NavigateTo(uriHelper.Uri, true);
      }
      
      protected async Task ToEditGroupMst(string GROUP_ID)
      {
          // Passes only GROUP_ID to the group-master edit dialog.
          await DialogService.OpenAsync<BraleNex.Pages.EditGroupMst>("Edit GROUP MST", new Dictionary<string, object> { { "GROUP_ID", GROUP_ID } });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          uriHelper.NavigateTo(uriHelper.Uri, true);
      }

      protected async Task ToAddGroupWrt()
      {
          // The empty dictionary means the dialog opens with no parameters.
          await DialogService.OpenAsync<BraleNex.Pages.AddGroupWrt>("Add GROUP WRT", new Dictionary<string, object> { 
          });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          uriHelper.NavigateTo(uriHelper.Uri, true);
      }

      protected async Task ToAddGroupDtl()
      {
          // Opens AddGroupDtl with no parameters, then reloads the page so a new row appears in
          // the table.
          await DialogService.OpenAsync<BraleNex.Pages.AddGroupDtl>("Add GROUP DTL", new Dictionary<string, object> { 
          });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          uriHelper.NavigateTo(uriHelper.Uri, true);
      }
      
      protected async Task ToAddGroupDtlV2()
      {
          // Opens the same AddGroupDtl component as ToAddGroupDtl; only the dialog title differs.
          await DialogService.OpenAsync<BraleNex.Pages.AddGroupDtl>("Add GROUP DTL 快速版本", new Dictionary<string, object> { 
          });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          uriHelper.NavigateTo(uriHelper.Uri, true);
      }
      
      protected async Task ToAddGroupMst()
      {
          // Opens the AddGroupMst dialog with no parameters, then follows the same
          // re-render-then-reload order as the other handlers.
          await DialogService.OpenAsync<BraleNex.Pages.AddGroupMst>("Add GROUP MST", new Dictionary<string, object> { 
          });

          await InvokeAsync(() =>
          {
              StateHasChanged();
          });

          uriHelper.NavigateTo(uriHelper.Uri, true);
      }

      void Change(object value, string name, string action)
      {
          
      }     
    }
}
#pragma warning restore 1591
