/*
 * A Blazor page, routed at /A0007 inside MainLayout, that lists ProgMst rows from the injected
 * database context, with two text filters, a Query button, an Add button and per-row Edit and
 * Delete buttons. ApplyFilters builds a deferred, ordered query and stores it in ProgMsts, and
 * BuildRenderTree enumerates that query on every render, so each render reads the table again. The
 * filter inputs only update their properties on change, and the list changes only when Query runs
 * ApplyFilters. Edit and a successful Delete end with a forced reload of the current address,
 * while Add only asks for a re-render.
 */
using EvteLin.DH.Tools;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using Radzen.Blazor;
using BraleNex.DHData;
using BraleNex.DHModels;
using BraleNex.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BraleNex.Pages
{
    [Microsoft.AspNetCore.Components.LayoutAttribute(typeof(MainLayout))]
    [Microsoft.AspNetCore.Components.RouteAttribute("/A0007")]
    public class A0007 : ComponentBase
    {
        [Inject]
        DHDBContext db { get; set; }
        [Inject]
        SyncIdentityService util { get; set; }
        [Inject]
        NotificationService NotificationService { get; set; }
        [Inject]
        Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }
        [Inject]
        NavigationManager uriHelper { get; set; }
        [Inject]
        DialogService DialogService { get; set; }

        /// <summary>
        /// Holds the query rather than a materialized list, so the foreach in BuildRenderTree runs
        /// it against the database on each render; it must be set before the first render, which
        /// OnInitialized ensures.
        /// </summary>
        IEnumerable<ProgMst> ProgMsts;

        string InputValue { get; set; }
        /// <summary>
        /// Filter text bound to the first input; null means no filter on ProgId.
        /// </summary>
        string Input_PROG_ID { get; set; }
        /// <summary>
        /// Filter text bound to the second input; null means no filter on ProgName.
        /// </summary>
        string Input_PROG_NAME { get; set; }

        /// <summary>
        /// Hand-written render tree for the page, with sequence numbers that must stay unique and
        /// increasing within each builder so the renderer can diff one render against the next.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-xl-12");
            builder.OpenComponent<RadzenTabs>(4);
            builder.AddAttribute(5, "style", "height: 880px");
            builder.AddAttribute(6, "Tabs", (RenderFragment)(tabs =>
            {
                tabs.OpenComponent<RadzenTabsItem>(7);
                tabs.AddAttribute(8, "Text", "Program List");
                tabs.AddAttribute(9, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddMarkupContent(10, "<h3>Program List</h3>\r\n\r\n                    ");
                    content.OpenElement(11, "p");
                    content.AddMarkupContent(12, "\r\n                        PROG_ID. ");
                    content.OpenElement(13, "input");
                    // The input is written as value plus onchange, so the property changes only
                    // when the field loses focus or Enter is pressed, not on each keystroke.
                    content.AddAttribute(14, "value", BindConverter.FormatValue(Input_PROG_ID));
                    content.AddAttribute(15, "onchange", EventCallback.Factory.CreateBinder(this, value => Input_PROG_ID = value, Input_PROG_ID));
                    // Tells the renderer that the onchange handler above updates the value
                    // attribute, so the rendered value stays in step with what the user typed.
                    content.SetUpdatesAttributeName("value");
                    content.CloseElement();
                    content.AddContent(16, " \u00A0\u00A0\u00A0  PROG_NAME. ");
                    content.OpenElement(17, "input");
                    content.AddAttribute(18, "value", BindConverter.FormatValue(Input_PROG_NAME));
                    content.AddAttribute(19, "onchange", EventCallback.Factory.CreateBinder(this, value => Input_PROG_NAME = value, Input_PROG_NAME));
                    content.SetUpdatesAttributeName("value");
                    content.CloseElement();
                    content.CloseElement();
                    content.AddMarkupContent(20, "\r\n                    ");
                    content.OpenElement(21, "button");
                    // Query reruns ApplyFilters with the current filter text; the event callback
                    // then re-renders the component, showing the new result.
                    content.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ApplyFilters));
                    content.AddMarkupContent(23, "\r\n                        Query\r\n                    ");
                    content.CloseElement();
                    content.AddMarkupContent(24, "\r\n\r\n\r\n                    ");
                    content.OpenElement(25, "button");
                    content.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Button0Click));
                    content.AddMarkupContent(27, "\r\n                        Add\r\n                    ");
                    content.CloseElement();
                    content.AddMarkupContent(28, "\r\n\r\n                    <hr>\r\n\r\n                    ");
                    content.OpenElement(29, "table");
                    content.AddAttribute(30, "class", "gridtable");
                    content.AddMarkupContent(31, "<tr><th>#</th>\r\n\r\n                            <th>---</th>\r\n                            <th>PROD_ID</th>\r\n                            <th>PROG_NAME</th>\r\n                            <th>PROG_TYPE</th>\r\n                            <th>TW_NAME</th>\r\n                            <th>CN_NAME</th>\r\n                            <th>TH_NAME</th>\r\n                            <th>VN_NAME</th></tr>");
                    // Pairs each row with its zero-based index for the # column, e.g. the third
                    // row has i = 2 and shows 3; the sequence numbers inside the loop repeat for
                    // every row, as loops in a render tree expect.
                    foreach (var row in ProgMsts.Select((value, i) => new { value, i }))
                    {
                        // x is declared inside the loop, so each Edit and Delete lambda below
                        // captures its own row and passes that row's ProgId.
                        var x = row.value;
                        int number = 1 + row.i;
                        content.OpenElement(32, "tr");
                        content.OpenElement(33, "th");
                        content.AddContent(34, number);
                        content.CloseElement();
                        content.AddMarkupContent(35, "\r\n                                ");
                        content.OpenElement(36, "td");
                        content.OpenElement(37, "button");
                        content.AddAttribute(38, "class", "btn btn-primary");
                        content.AddAttribute(39, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToEdit(x.ProgId)));
                        content.AddMarkupContent(40, "\r\n                                        Edit\r\n                                    ");
                        content.CloseElement();
                        content.AddMarkupContent(41, "\r\n                                    ");
                        content.OpenElement(42, "button");
                        content.AddAttribute(43, "class", "btn btn-danger");
                        content.AddAttribute(44, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ToDelete(x.ProgId)));
                        content.AddContent(45, "Delete");
                        content.CloseElement();
                        content.CloseElement();
                        content.AddMarkupContent(46, "\r\n                                ");
                        content.OpenElement(47, "td");
                        content.AddContent(48, x.ProgId);
                        content.CloseElement();
                        content.AddMarkupContent(49, "\r\n                                ");
                        content.OpenElement(50, "td");
                        content.AddContent(51, x.ProgName);
                        content.CloseElement();
                        content.AddMarkupContent(52, "\r\n                                ");
                        content.OpenElement(53, "td");
                        content.AddContent(54, x.ProgType);
                        content.CloseElement();
                        content.AddMarkupContent(55, "\r\n                                ");
                        content.OpenElement(56, "td");
                        content.AddContent(57, x.TwName);
                        content.CloseElement();
                        content.AddMarkupContent(58, "\r\n                                ");
                        content.OpenElement(59, "td");
                        content.AddContent(60, x.CnName);
                        content.CloseElement();
                        content.AddMarkupContent(61, "\r\n                                ");
                        content.OpenElement(62, "td");
                        content.AddContent(63, x.ThName);
                        content.CloseElement();
                        content.AddMarkupContent(64, "\r\n                                ");
                        content.OpenElement(65, "td");
                        content.AddContent(66, x.VnName);
                        content.CloseElement();
                        content.CloseElement();
                    }
                    // Closes the table; the tab item and tabs component are closed by their own
                    // builders below.
                    content.CloseElement();
                }));
                tabs.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            // ApplyFilters below replaces this assignment at once. It starts from the same table
            // with no filters and the same ordering.
            ProgMsts = db.ProgMst.OrderBy(x => x.ProgId);


            // Runs once per component instance; a forced reload elsewhere on the page creates a
            // new instance, so this runs again then with empty filters.
            ApplyFilters();
        }

        protected override void OnAfterRender(bool firstRender)
        {
            base.OnAfterRender(firstRender);
            // On the first render only, the query is rebuilt and another render is requested,
            // which enumerates the query a second time; later renders skip this branch.
            if (firstRender)
            {
                ApplyFilters();
                StateHasChanged();
            }
        }

        /// <summary>
        /// Opens the add dialog and waits until it closes; the re-render then re-enumerates
        /// ProgMsts, so rows added through the dialog show without a reload.
        /// </summary>
        protected async Task Button0Click(MouseEventArgs args)
        {

            object result = await DialogService.OpenAsync<AddProgMstPage>("Add Prog Mst Page");

            // InvokeAsync runs the re-render on the renderer's synchronization context after the
            // await.
            await InvokeAsync(() =>
            {
                StateHasChanged();

            });
        }

        /// <summary>
        /// Opens the edit dialog with a fixed PROG_ID value and, once it closes, reloads the page
        /// the same way ToEdit does.
        /// </summary>
        protected async Task Button2Click(MouseEventArgs args)
        {

            object result = await DialogService.OpenAsync<EditProgMstPage>("Edit Prog Wrt", new Dictionary<string, object>() { { "PROG_ID", "P020" } });

            await InvokeAsync(() =>
            {
                StateHasChanged();

            });
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }

        /// <summary>
        /// Opens the edit dialog for the clicked row, passing its id under the PROG_ID parameter
        /// name that the dialog receives.
        /// </summary>
        protected async Task ToEdit(string PROG_ID)
        {

            object result = await DialogService.OpenAsync<EditProgMstPage>("Edit Prog Wrt", new Dictionary<string, object>() { { "PROG_ID", PROG_ID } });

            await InvokeAsync(() =>
            {
                StateHasChanged();

            });
            // Forces a full reload of the current address after the dialog closes, whether or not
            // anything was saved, so the list is rebuilt from the database.
            uriHelper.NavigateTo(uriHelper.Uri, true);
        }

        /// <summary>
        /// Deletes one row after the user confirms it, reloading the page if the delete returns a
        /// value.
        /// </summary>
        protected async Task ToDelete(string PROG_ID)
        {
            try
            {

                // Confirm returns a nullable bool, so comparing with true treats both No and a
                // dismissed dialog as no.
                if (await DialogService.Confirm("Are you sure you want to delete this record?") == true)
                {
                    // A null PROG_ID is passed as an empty string; a null result from the delete
                    // leaves the page as it is, with no message.
                    if (await Mark10Sqlexpress04.DeleteProgMst(PROG_ID ?? "") != null)
                    {
                        uriHelper.NavigateTo(uriHelper.Uri, true);
                    }
                }

            }
            catch (Exception)
            {
                // Any exception, from either the confirm dialog or the delete call, ends here and
                // is shown only as this generic error notification.
                NotificationService.Notify(new NotificationMessage
                {
                    Severity = NotificationSeverity.Error,
                    Summary = "Error",
                    Detail = "Unable to delete ProgMst"
                });
            }

        }

        /// <summary>
        /// Rebuilds the query from the full table, adding a Contains filter for each non-null input
        /// and ordering by ProgId; nothing is read until the query is enumerated.
        /// </summary>
        private void ApplyFilters()
        {
            IQueryable<ProgMst> query = db.ProgMst;

            if (Input_PROG_ID != null)
            {
                // Trims the input before matching, so " P0 " matches any ProgId that contains
                // "P0"; the Where clauses combine as AND when both inputs are set.
                query = query.Where(x => x.ProgId.Contains(Input_PROG_ID.Trim()));
            }

            if (Input_PROG_NAME != null)
            {
                query = query.Where(x => x.ProgName.Contains(Input_PROG_NAME.Trim()));
            }

            // Ordering by ProgId keeps the row numbers stable between renders for the same filters
            // and data.
            ProgMsts = query.OrderBy(x => x.ProgId);

        }

    }
}
