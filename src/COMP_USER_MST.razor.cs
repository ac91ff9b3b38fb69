/*
 * Lists every user-master row with its Enable value, and offers a button per row that hands that
 * user's id to SyncIdentityService for an edit. A separate button opens an add-user dialog.
 * OnInitialized loads all lists once from the database context and SyncIdentityService, and
 * BuildRenderTree draws only ListUserMst. Each handler, whether it opens a dialog or calls the
 * service directly, finishes by re-rendering and then forcing a full reload of the current
 * address. That reload is the only path by which fresh data is queried again.
 */
using EvteLin.DH.Tools;
using EvteLin.DH;
using Microsoft.AspNetCore.Components;
using BraleNex.Shared;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Radzen;
using DocumentFormat.OpenXml.Drawing.Diagrams;
using Radzen.Blazor;
using BraleNex.DHData;
using BraleNex.DHModels;


namespace BraleNex.Pages{
	[Microsoft.AspNetCore.Components.LayoutAttribute(typeof(BraleNex.Shared.MainLayout))]
	public class COMP_USER_MST : WelcomeComponent
	{
		/// <summary>
		/// These services are injected by the framework after construction and before
		/// OnInitialized.
		/// </summary>
		[Microsoft.AspNetCore.Components.Inject]
		private EvteLin.DH.Tools.SyncIdentityService SyncIdentityService { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		private BraleNex.DHData.DHDBContext Context { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		private BraleNex.DHData.DHDBContext db { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		private EvteLin.DH.Tools.SyncIdentityService util { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		private Radzen.NotificationService NotificationService { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		private Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		private Microsoft.AspNetCore.Components.NavigationManager uriHelper { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		private Radzen.DialogService DialogService { get; set; }

		/// <summary>
		/// Draws a header cell with the add button, a three-column title row, then one row per
		/// ListUserMst entry. ListUserMst must be set by OnInitialized before this runs.
		/// </summary>
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
    __builder.OpenElement(0, "table");
    __builder.AddAttribute(1, "class", "gridtable");
    __builder.OpenElement(2, "tr");
    __builder.OpenElement(3, "td");
    __builder.AddAttribute(4, "colspan", "4");
    __builder.AddAttribute(5, "align", "left");
    __builder.AddAttribute(6, "style", "border-width:0");
    __builder.OpenElement(7, "button");
    __builder.AddAttribute(8, "class", "btn btn-primary");
    // Using this as the receiver triggers a re-render once ToAddUserMst's task completes.
    __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(9, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new System.Func<System.Threading.Tasks.Task>(() => {
    return ToAddUserMst();
}
)));
    __builder.AddMarkupContent(10, "\n                新增\n            ");
    __builder.CloseElement();
    __builder.AddMarkupContent(11, "&nbsp;&nbsp;&nbsp;&nbsp;USER_MST\n        ");
    __builder.CloseElement();
    __builder.CloseElement();
    __builder.AddMarkupContent(12, "\n\n    ");
    __builder.AddMarkupContent(13, "<tr><th>#</th>\n        <th>USER_ID</th>\n        <th>ENABLE</th></tr>");
	  // Each user is paired with its zero-based index, so t shows 1 for the first user and 2 for
	  // the second.
	  var ListC = ListUserMst.Select((value, i) => new { i, value });
	  foreach (var c in ListC)
	  {
		// Because x is a fresh variable in each iteration, every edit button's lambda keeps its
		// own user.
		var x = c.value;
		var t = 1 + c.i;

    __builder.OpenElement(14, "tr");
    __builder.OpenElement(15, "th");
    __builder.AddContent(16, 
    t
    );
    __builder.CloseElement();
    __builder.AddMarkupContent(17, "\n    ");
    __builder.OpenElement(18, "td");
    __builder.AddContent(19, 
    x.UserId
    );
    __builder.CloseElement();
    __builder.AddMarkupContent(20, "\n    ");
    __builder.OpenElement(21, "td");
    __builder.AddContent(22, 
    x.Enable
    );
    // Adds a text gap between the Enable value and the button, which share the same cell until the
    // closes at 289.
    __builder.AddContent(23, "  ");
    __builder.OpenElement(24, "button");
    __builder.AddAttribute(25, "class", "btn btn-primary");
    __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(26, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new System.Func<System.Threading.Tasks.Task>(() => {
    // Uses the row's UserId, not the page's USER_ID parameter.
    return ToEditUserMst(x.UserId);
}
)));
    __builder.AddMarkupContent(27, "\n            編輯\n        ");
    __builder.CloseElement();
    __builder.CloseElement();
    __builder.CloseElement();
	  }

    __builder.CloseElement();
}

	private void Change(object value, string name, string action)
	{
	}
		/// <summary>
		/// USER_ID filters List1 and List4, and is also passed to GetSyncSrc_PROG_WRT. It does not
		/// filter ListUserMst.
		/// </summary>
		[Microsoft.AspNetCore.Components.ParameterAttribute]
		public string USER_ID { get; set; }

		IEnumerable<BraleNex.DHData.SYNC_SRC> ListX;
		IEnumerable<BraleNex.DHData.SYNC_NAME_CNT> CntList;
		IEnumerable<BraleNex.DHModels.ProgWrt> List1;
		IEnumerable<BraleNex.DHModels.UserMst> ListUserMst;
		IEnumerable<BraleNex.DHModels.ProgMst> List3;
		IEnumerable<BraleNex.DHModels.VUserRole> List4;

		int ROLE_CNT;
		protected override void OnInitialized()
		{
			var list = SyncIdentityService.GetSyncSrc_PROG_WRT(USER_ID);
			ListX = list.OrderBy(x => x.PROG_ID).ToList<BraleNex.DHData.SYNC_SRC>();
			ROLE_CNT = list.Count();
			// Only this user's program rows are kept, ordered by ProgId.
			List1 = Context.ProgWrt.Where(x => x.UserId == USER_ID).OrderBy(x => x.ProgId).ToList<BraleNex.DHModels.ProgWrt>();
			// Every user is loaded, ordered by UserId. ToList runs the query once, so renders do
			// not query again.
			ListUserMst = Context.UserMst.OrderBy(x => x.UserId).ToList<BraleNex.DHModels.UserMst>();
			// Keeps only programs whose ProgId begins with "C".
			List3 = Context.ProgMst.Where(x => x.ProgId.StartsWith("C")).OrderBy(x => x.ProgId).ToList<BraleNex.DHModels.ProgMst>();
			List4 = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList<BraleNex.DHModels.VUserRole>();
		}


		protected async System.Threading.Tasks.Task ToEditUserMst(string USER_ID)
		{
				// The parameter USER_ID shadows the page property, so the clicked row's id is what
				// gets passed. The call completes before the reload starts.
				SyncIdentityService.EditUserMstEnable(USER_ID);
			
				await InvokeAsync(() => { StateHasChanged(); });
			// forceLoad true reloads the whole page, which builds a new component and runs
			// OnInitialized again against the database.
			uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
		}
		protected async System.Threading.Tasks.Task ToEdit(string PROG_ID)
		{
				// Awaiting OpenAsync holds the handler until the dialog closes. The result is not
				// inspected.
				var dialogResult = await DialogService.OpenAsync<EditProgMstPage>("Edit PROG MST", new Dictionary<string, object>() {
				{"PROG_ID", PROG_ID},
					 }
				);
				
				await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
		}

		protected async System.Threading.Tasks.Task ToEditProgWrt(string USER_ID,string PROG_ID)
		{
				// Both keys are passed, so the dialog can locate one program-permission row.
				var dialogResult = await DialogService.OpenAsync<EditProgWrt>("Edit Prog Wrt", new Dictionary<string, object>() {
				{"USER_ID", USER_ID},{"PROG_ID", PROG_ID},
					 }
				);
				
				await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
		}
		protected async System.Threading.Tasks.Task ToAddUserMst()
		{
				// The dialog is opened with no parameters.
				var dialogResult = await DialogService.OpenAsync<AddUserMst>("Add USER MST", new Dictionary<string, object>() 
				{
					
				}
				);
			
				await InvokeAsync(() => { StateHasChanged(); });
			// The reload follows even if the dialog was cancelled.
			uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
		}	  
	}
}
