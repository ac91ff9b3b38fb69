/*
 * Renders a Blazor page that lists group master rows in a table, with an add button and a per-row
 * edit button, all built through hand-written render-tree calls. OnInitialized loads every list
 * from the injected database context and sync service before the first render reads ListGroupMst,
 * and some of those lists are filtered by the USER_ID parameter. Each button handler either opens
 * a Radzen dialog or calls the sync service. It then forces a full reload of the current URI, so
 * OnInitialized runs again and the table shows the change.
 */
using EvteLin.DH.Tools;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.JSInterop;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using System.Runtime.Versioning;
using System.Security.Claims;
using System.Threading.Tasks;
using DocumentFormat.OpenXml.Presentation;
using DocumentFormat.OpenXml.Spreadsheet;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;
using Radzen;
using Radzen.Blazor;
using BraleNex.DHData;
using BraleNex.DHModels;
using BraleNex.Pages;

namespace BraleNex.Pages
{
	[Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
	public class COMP_GROUP_MST : WelcomeComponent
	{
		/// <summary>
		/// OnInitialized matches this value against user rows, role user names and program-write
		/// rows, and passes it to the sync-source query.
		/// </summary>
		[Microsoft.AspNetCore.Components.Parameter]
		public string USER_ID { get; set; }
		private IEnumerable<BraleNex.DHData.SYNC_SRC> ListX { get; set; }
		/// <summary>
		/// Number of sync-source rows returned for USER_ID, taken from the same sequence that feeds
		/// ListX.
		/// </summary>
		private int ROLE_CNT;
		private IEnumerable<BraleNex.DHData.SYNC_NAME_CNT> CntList { get; set; }
		private IEnumerable<BraleNex.DHModels.GroupWrt> List1 { get; set; }
		private IEnumerable<BraleNex.DHModels.GroupMst> ListGroupMst { get; set; }
		private IEnumerable<BraleNex.DHModels.GroupDtl> ListGroupDtl { get; set; }
		private IEnumerable<BraleNex.DHModels.UserMst> List2 { get; set; }
		private IEnumerable<BraleNex.DHModels.ProgMst> List3 { get; set; }
		private IEnumerable<BraleNex.DHModels.VUserRole> List4 { get; set; }
		private IEnumerable<BraleNex.DHModels.ProgWrt> ListProgWrt { get; set; }
		/// <summary>
		/// Sequence numbers are fixed per source position so the renderer can diff successive
		/// renders. The loop body reuses 14 to 27 for every row. Opens and closes must pair
		/// exactly: the header cell and row close at 65 and 66, and each data row's button, cell
		/// and row close at 89 to 91.
		/// </summary>
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "table");
			builder.AddAttribute(1, "class", "gridtable");
			builder.OpenElement(2, "tr");
			builder.OpenElement(3, "td");
			builder.AddAttribute(4, "colspan", "4");
			builder.AddAttribute(5, "align", "left");
			builder.AddAttribute(6, "style", "border-width:0;");
			builder.OpenElement(7, "button");
			builder.AddAttribute(8, "class", "btn btn-primary");
			// The header button starts the add-group dialog flow.
			builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ToAddGroupMst));
			builder.AddMarkupContent(10, "\n                新增\n            ");
			builder.CloseElement();
			builder.AddMarkupContent(11, "&nbsp;&nbsp;&nbsp;&nbsp;GROUP_MST\n        ");
			builder.CloseElement();
			builder.CloseElement();
			builder.AddMarkupContent(12, "\n    ");
			builder.AddMarkupContent(13, "<tr><th>#</th><th>GROUP_ID</th><th>ENABLE</th></tr>");
			// Pairs each group with its zero-based position to get the displayed row number.
			// ListGroupMst must already be loaded by OnInitialized, or Select throws on null.
			foreach (var item in ListGroupMst.Select((value, i) => new { value, i }))
			{
				var x = item.value;
				// Display numbering starts at one, so the first group (index 0) shows 1.
				int g = 1 + item.i;
				builder.OpenElement(14, "tr");
				builder.OpenElement(15, "th");
				builder.AddContent(16, g);
				builder.CloseElement();
				builder.AddMarkupContent(17, "\n    ");
				builder.OpenElement(18, "td");
				builder.AddContent(19, x.GroupId);
				builder.CloseElement();
				builder.AddMarkupContent(20, "\n    ");
				builder.OpenElement(21, "td");
				builder.AddContent(22, x.Enable);
				builder.AddMarkupContent(23, "\n        ");
				// The edit button sits inside the ENABLE cell rather than in a column of its own.
				builder.OpenElement(24, "button");
				builder.AddAttribute(25, "class", "btn btn-primary");
				// x is declared inside the loop body, so each lambda captures its own row and each
				// button passes that row's GroupId.
				builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => ToEditGroupMst(x.GroupId)));
				builder.AddMarkupContent(27, "\n            編輯\n        ");
				builder.CloseElement();
				builder.CloseElement();
				builder.CloseElement();
			}
			builder.CloseElement();
		}
		/// <summary>
		/// Runs once before the first render. Every query is materialized with ToList, so rendering
		/// reads in-memory lists.
		/// </summary>
		protected override void OnInitialized()
		{
			IEnumerable<SYNC_SRC> ListAll = SyncIdentityService.GetSyncSrc_PROG_WRT(USER_ID);
			this.ListX = ListAll.OrderBy(x => x.PROG_ID).ToList();
			// Counts ListAll rather than ListX, so the sequence returned by the service is
			// enumerated a second time here.
			this.ROLE_CNT = ListAll.Count();
			this.List1 = Context.GroupWrt.OrderBy(x => x.GroupId).ThenBy(x => x.ProgId).ToList();
			this.ListGroupMst = Context.GroupMst.OrderBy(x => x.GroupId).ToList();
			this.ListGroupDtl = Context.GroupDtl.OrderBy(x => x.GroupId).ThenBy(x => x.UserId).ToList();
			this.List2 = Context.UserMst.Where(x => x.UserId == USER_ID).ToList();
			// Keeps only programs whose ID begins with C or P, in ID order.
			this.List3 = Context.ProgMst.Where(x => (x.ProgId.StartsWith("C") || x.ProgId.StartsWith("P"))).OrderBy(x => x.ProgId).ToList();
		    this.List4 = Context.VUserRole.Where(x => x.UserName == USER_ID).OrderBy(x => x.RoleName).ToList();
			this.ListProgWrt = Context.ProgWrt.Where(x => x.UserId == USER_ID).OrderBy(x => x.ProgId).ToList();
		}
		/// <summary>
		/// Opens the user-master editor for the page's USER_ID. Like the other handlers, it waits
		/// for the dialog to close and then reloads the page so every list is queried again.
		/// </summary>
		protected async Task ToEdit2(string PROG_ID)
		{
			dynamic result = await DialogService.OpenAsync<EditUserMst>("Edit USER MST",
				new Dictionary<string, object> { { "USER_ID", USER_ID } });
			await InvokeAsync(() => { StateHasChanged(); });
			// forceLoad true makes the browser fetch the same URI again, which rebuilds the
			// component and reruns OnInitialized. The StateHasChanged above is superseded by that
			// reload.
			uriHelper.NavigateTo(uriHelper.Uri, true);
		}
		protected async Task ToEdit(string PROG_ID)
		{
			dynamic result = await DialogService.OpenAsync<EditProgMstPage>("Edit PROG MST",
				new Dictionary<string, object> { { "PROG_ID", PROG_ID } });
			await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, true);
		}

		protected async Task ToEditProgWrt(string USER_ID, string PROG_ID)
		{
			dynamic result = await DialogService.OpenAsync<EditProgWrt>("Edit Prog Wrt",
				new Dictionary<string, object> { { "USER_ID", USER_ID }, { "PROG_ID", PROG_ID } });
			await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, true);
		}
		protected async Task ToEditGroupWrt(string GROUP_ID, string PROG_ID)
		{
			dynamic result = await DialogService.OpenAsync<EditGroupWrt>("Edit GROUP WRT",
				new Dictionary<string, object> { { "GROUP_ID", GROUP_ID }, { "PROG_ID", PROG_ID } });
			await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, true);
		}
		protected async Task ToEditGroupDtl(string GROUP_ID, string USER_ID)
		{
			dynamic result = await DialogService.OpenAsync<EditGroupDtl>("Edit GROUP DTL",
				new Dictionary<string, object> { { "GROUP_ID", GROUP_ID }, { "USER_ID", USER_ID } });
			await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, true);
		}
		/// <summary>
		/// Changes the group through the service directly, with no dialog, before reloading.
		/// </summary>
		protected async Task ToEditGroupMst(string GROUP_ID)
		{
			SyncIdentityService.EditGroupMstEnable(GROUP_ID);
			await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, true);
		}
		protected async Task ToAddGroupWrt()
		{
			dynamic result = await DialogService.OpenAsync<AddGroupWrt>("Add GROUP WRT",
				new Dictionary<string, object> { });
			await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, true);
		}
		protected async Task ToAddGroupDtl()
		{
			dynamic result = await DialogService.OpenAsync<AddGroupDtl>("Add GROUP DTL",
				new Dictionary<string, object> { });
			await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, true);
		}
		/// <summary>
		/// Called by the header button; the dialog receives an empty parameter dictionary.
		/// </summary>
		protected async Task ToAddGroupMst()
		{
			dynamic result = await DialogService.OpenAsync<AddGroupMst>("Add GROUP MST",
				new Dictionary<string, object> { });
			await InvokeAsync(() => { StateHasChanged(); });
			uriHelper.NavigateTo(uriHelper.Uri, true);
		}
		private void Change(object value, string name, string action)
		{
		}
		/// <summary>
		/// Supplies the sync-source list for USER_ID and handles the group enable change.
		/// </summary>
		[Microsoft.AspNetCore.Components.Inject]
		SyncIdentityService SyncIdentityService { get; set; }
		/// <summary>
		/// Source of all the table queries in OnInitialized.
		/// </summary>
		[Microsoft.AspNetCore.Components.Inject]
		DHDBContext Context { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		DHDBContext db { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		SyncIdentityService util { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		NotificationService NotificationService { get; set; }
		[Microsoft.AspNetCore.Components.Inject]
		Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }
		/// <summary>
		/// Used to read the current URI and to force the reload after each action.
		/// </summary>
		[Microsoft.AspNetCore.Components.Inject]
		Microsoft.AspNetCore.Components.NavigationManager uriHelper { get; set; }
		/// <summary>
		/// Opens the Radzen dialogs whose pages are given as type arguments.
		/// </summary>
		[Microsoft.AspNetCore.Components.Inject]
		Radzen.DialogService DialogService { get; set; }
	}
}
