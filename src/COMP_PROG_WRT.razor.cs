/*
 * Shows every program-permission row as a table and lets the user add rows through a dialog or
 * hand one row's key to SyncIdentityService for an edit. OnInitialized reads all data once, from
 * the database context and from SyncIdentityService, before the first render. BuildRenderTree then
 * draws ListProgWrt, with one edit button per row and two add buttons. Each action handler ends
 * the same way: it re-renders, then forces a full page reload of the current address. The reload
 * is what makes OnInitialized run again and re-query, so edits become visible.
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
	public class COMP_PROG_WRT : WelcomeComponent
	{
		/// <summary>
		/// Injected properties are filled in by the framework before OnInitialized runs, so they
		/// cannot be used from a constructor.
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
		/// BuildRenderTree reads ListProgWrt directly. It relies on OnInitialized having assigned
		/// the list before the first render, since looping over a null list would throw.
		/// </summary>
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
{
    // Sequence numbers are constant literals tied to each source position. The loop reuses 19 to
    // 35 for every row, which is what the diffing expects, so any edit must keep each position's
    // number fixed and in source order.
    __builder.OpenElement(0, "table");
    __builder.AddAttribute(1, "class", "gridtable");
    __builder.OpenElement(2, "tr");
    __builder.OpenElement(3, "td");
    __builder.AddAttribute(4, "colspan", "4");
    __builder.AddAttribute(5, "align", "left");
    __builder.AddAttribute(6, "style", "border-width:0");
    __builder.OpenElement(7, "button");
    __builder.AddAttribute(8, "class", "btn btn-primary");
    // Passing this as the receiver makes the component re-render after the handler's task
    // completes.
    __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(9, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new System.Func<System.Threading.Tasks.Task>(() => {
    return ToAddProgWrt();
}
)));
    __builder.AddMarkupContent(10, "\r\n                新增\r\n            ");
    __builder.CloseElement();
    __builder.AddMarkupContent(11, "\r\n            ");
    __builder.OpenElement(12, "button");
    __builder.AddAttribute(13, "class", "btn btn-primary");
    __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(14, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new System.Func<System.Threading.Tasks.Task>(() => {
    return ToAddProgWrtV2();
}
)));
    __builder.AddMarkupContent(15, "\r\n                新增V2\r\n            ");
    __builder.CloseElement();
    __builder.AddMarkupContent(16, "&nbsp;&nbsp;&nbsp;&nbsp;PROG_WRT\r\n\r\n        ");
    __builder.CloseElement();
    __builder.CloseElement();
    __builder.AddMarkupContent(17, "\r\n\r\n    ");
    __builder.AddMarkupContent(18, "<tr><th>#</th><th>USER_ID</th><th>PROG_ID</th><th>ENABLE</th></tr>");

	// Select with an index pairs each row with its zero-based position. For example, the third row
	// has i = 2 and is shown as number 3.
	var ListC = ListProgWrt.Select((value, i) => new { i, value });
	foreach (var c in ListC)
	{
		// x is declared inside the loop body, so each edit button's lambda captures its own row
		// rather than the last one.
		var x = c.value;
		var t = 1 + c.i;

    __builder.OpenElement(19, "tr");
    __builder.OpenElement(20, "th");
    __builder.AddContent(21, 
    t
    );
    __builder.CloseElement();
    __builder.AddMarkupContent(22, "\r\n    ");
    __builder.OpenElement(23, "td");
    __builder.AddContent(24, 
    x.UserId
    );
    __builder.CloseElement();
    __builder.AddMarkupContent(25, "\r\n    ");
    __builder.OpenElement(26, "td");
    __builder.AddContent(27, 
    x.ProgId
    );
    __builder.CloseElement();
    __builder.AddMarkupContent(28, "\r\n    ");
    __builder.OpenElement(29, "td");
    __builder.AddContent(30, 
    x.Enable
    );
    // The ENABLE cell is not closed before this point, so the edit button renders inside the same
    // cell as the Enable value.
    __builder.AddMarkupContent(31, "\r\n        ");
    __builder.OpenElement(32, "button");
    __builder.AddAttribute(33, "class", "btn btn-primary");
    __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(34, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new System.Func<System.Threading.Tasks.Task>(() => {
    // The row's UserId is passed, not the page's USER_ID parameter.
    return ToEditProgWrt(x.UserId, x.ProgId);
}
)));
    __builder.AddMarkupContent(35, "\r\n            編輯\r\n        ");
    __builder.CloseElement();
    // The first close ends the ENABLE cell and the second ends the row. Both must match the opens
    // at 96 and 77.
    __builder.CloseElement();
    __builder.CloseElement();
	}

    __builder.CloseElement();
}

	private void Change(object value, string name, string action)
	{
	}
		/// <summary>
		/// USER_ID is supplied by the caller or route. It filters ListX, List2 and List4, but
		/// ListProgWrt is not filtered by it.
		/// </summary>
		[Microsoft.AspNetCore.Components.ParameterAttribute]
		public string USER_ID { get; set; }

		IEnumerable<BraleNex.DHData.SYNC_SRC> ListX;
		IEnumerable<BraleNex.DHData.SYNC_NAME_CNT> CntList;
		IEnumerable<BraleNex.DHModels.ProgWrt> ListProgWrt;
		IEnumerable<BraleNex.DHModels.UserMst> List2;
		IEnumerable<BraleNex.DHModels.ProgMst> List3;
		IEnumerable<BraleNex.DHModels.VUserRole> List4;

		int ROLE_CNT;
		protected override void OnInitialized()
		{
			// GetSyncSrc_PROG_WRT returns the entries for the given user. ListX is a sorted copy
			// and ROLE_CNT is the count of the same source.
			var list = SyncIdentityService.GetSyncSrc_PROG_WRT(USER_ID);
			ListX = list.OrderBy(x => x.PROG_ID).ToList<BraleNex.DHData.SYNC_SRC>();
			ROLE_CNT = list.Count();
			// No filter is applied, so the table lists every user's rows, sorted by UserId and
			// then ProgId. ToList runs the query once here, so rendering does not hit the context.
			ListProgWrt = Context.ProgWrt.OrderBy(x => x.UserId).ThenBy(x => x.ProgId).ToList<BraleNex.DHModels.ProgWrt>();
			List2 = Context.UserMst.Where(x => x.UserId == USER_ID).ToList<BraleNex.DHModels.UserMst>();
			// Only programs whose ProgId starts with "C" are kept.
			List3 = Context.ProgMst.Where(x => x.ProgId.StartsWith("C")).OrderBy(x => x.ProgId).ToList<BraleNex.DHModels.ProgMst>();
			List4 = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList<BraleNex.DHModels.VUserRole>();
		}

		protected async System.Threading.Tasks.Task ToEdit2(string PROG_ID)
		{
				// The page's USER_ID is passed to the dialog. Awaiting OpenAsync pauses until the
				// dialog closes, whatever the result.
				var dialogResult = await DialogService.OpenAsync<EditUserMst>("Edit USER MST", new Dictionary<string, object>() {
				{"USER_ID", USER_ID},
					 }
				);
				
				// InvokeAsync runs StateHasChanged on the renderer's context. The reload on the
				// next line then replaces the page anyway.
				await InvokeAsync(() => { StateHasChanged(); });
			// forceLoad true makes the browser reload fully instead of navigating in the app. This
			// creates a new component, so OnInitialized re-reads the data.
			uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
		}


		protected async System.Threading.Tasks.Task ToEdit(string PROG_ID)
		{
				var dialogResult = await DialogService.OpenAsync<EditProgMstPage>("Edit PROG MST", new Dictionary<string, object>() {
				{"PROG_ID", PROG_ID},
					 }
				);
				
				await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
		}

		protected async System.Threading.Tasks.Task ToEditProgWrt(string USER_ID, string PROG_ID)
		{
				// The USER_ID argument here shadows the page property of the same name. The call
				// runs synchronously, before the reload.
				SyncIdentityService.EditProgWrtEnable(USER_ID, PROG_ID);
			
				await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
		}
		protected async System.Threading.Tasks.Task ToAddProgWrt()
		{
				// No parameters are passed, so the dialog starts without a preselected user or
				// program.
				var dialogResult = await DialogService.OpenAsync<AddProgWrtLite>("Add Prog Wrt", new Dictionary<string, object>() 
				{
					
				}
				);
			
				await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
		}
		protected async System.Threading.Tasks.Task ToAddProgWrtV2()
		{
				// Same flow as ToAddProgWrt; the page reloads once the dialog closes.
				var dialogResult = await DialogService.OpenAsync<AddProgWrtLite>("Add PROG WRT 快速版本", new Dictionary<string, object>() 
				{
					
				}
				);
			
				// The reload runs whether the dialog was saved or cancelled, because dialogResult
				// is not checked.
				await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, forceLoad: true);
		}
	}
}
