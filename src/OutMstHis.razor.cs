/*
 * Renders an authorized page at /out-mst-his that shows a localized heading, an export split
 * button and a filterable, sortable, paged grid of OutMstHi rows. The render tree is built by hand
 * with literal sequence numbers; the grid reads its rows from getOutMstHisResult and gets one
 * column per entry in gridColumnProperties. Picking an export item hands it to Splitbutton0Click.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Components.Authorization;
using Radzen;
using Radzen.Blazor;
using BraleNex;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
  [Microsoft.AspNetCore.Authorization.Authorize]
  [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
  [Microsoft.AspNetCore.Components.Route("/out-mst-his")]
  public class OutMstHis : OutMstHisComponent
  {
    /// <summary>
    /// Order here is the grid's column order, and each name also forms a localization key, so
    /// "OUT_NO" looks up "grid0.OUT_NO.Title".
    /// </summary>
    private static readonly string[] gridColumnProperties = new[]
    {
      "WHSE_NO", "OUT_NO", "OUT_TYPE", "OUT_DATE", "OUT_TIME", "PLAN_DATE", "PICK_DATE", "PICK_TIME",
      "LOAD_DATE", "TP_DATE", "WHSE_DOOR", "SHIP_NO", "SHIP_LOC", "SHIP_TO", "SHIP_TO_NAME",
      "SHIP_CONDITION", "QUEUE", "CAR_LIC", "GROSS_WEIGHT", "NET_WEIGHT", "WEIGHT_UNIT", "DD_NO",
      "DOC_DATE", "CREATEUSER", "CREATEDATE", "CREATETIME", "OUT_STS", "SOURCE", "APPROVE_IND",
      "REMARK", "TRN_USER", "TRN_DATE", "CRT_USER", "CRT_DATE", "LOG_DATE", "LOG_USER"
    };

    [Inject]
    private Microsoft.Extensions.Localization.IStringLocalizer<OutMstHis> L { get; set; }

    /// <summary>
    /// Sequence numbers are fixed literals so the renderer's diff can match frames between renders;
    /// renumbering them changes how updates are matched.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
      builder.OpenComponent<RadzenContent>(0);
      builder.AddAttribute(1, "Container", "main");
      // Frames inside this child fragment are numbered from 0 again, since each RenderFragment has
      // its own sequence space.
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
      {
        content.OpenComponent<RadzenHeading>(0);
        content.AddAttribute(1, "Size", "H1");
        content.AddAttribute(2, "Text", L["pageTitle.Text"].Value);
        content.CloseComponent();
        content.AddMarkupContent(3, "\n    ");
        content.OpenElement(4, "div");
        content.AddAttribute(5, "class", "row");
        content.OpenElement(6, "div");
        content.AddAttribute(7, "class", "col-md-12");

        content.OpenComponent<RadzenSplitButton>(8);
        content.AddAttribute(9, "Icon", "get_app");
        content.AddAttribute(10, "style", "margin-left: 0px; margin-bottom: 10px");
        content.AddAttribute(11, "Text", L["splitbutton0.Text"].Value);
        // The callback receives the clicked RadzenSplitButtonItem, whose Value is "xlsx" or "csv".
        content.AddAttribute(12, "Click", EventCallback.Factory.Create<RadzenSplitButtonItem>(this, Splitbutton0Click));
        content.AddAttribute(13, "ChildContent", (RenderFragment)(items =>
        {
          items.OpenComponent<RadzenSplitButtonItem>(0);
          items.AddAttribute(1, "Text", L["splitbutton0.excel.Text"].Value);
          items.AddAttribute(2, "Value", "xlsx");
          items.CloseComponent();
          items.AddMarkupContent(3, "\n            ");
          items.OpenComponent<RadzenSplitButtonItem>(4);
          items.AddAttribute(5, "Text", L["splitbutton0.csv.Text"].Value);
          items.AddAttribute(6, "Value", "csv");
          items.CloseComponent();
        }));
        content.CloseComponent();
        content.AddMarkupContent(14, "\n        ");

        content.OpenComponent<RadzenGrid<OutMstHi>>(15);
        content.AddAttribute(16, "AllowFiltering", true);
        content.AddAttribute(17, "FilterMode", Radzen.FilterMode.Simple);
        content.AddAttribute(18, "AllowPaging", true);
        content.AddAttribute(19, "AllowSorting", true);
        // The grid shows whatever getOutMstHisResult holds when the page renders.
        content.AddAttribute(20, "Data", getOutMstHisResult);
        content.AddAttribute(21, "Columns", (RenderFragment)(columns =>
        {
          // Every pass reuses sequence numbers 0 to 2, so columns are matched by position across
          // renders.
          foreach (var property in gridColumnProperties)
          {
            columns.OpenComponent<RadzenGridColumn<OutMstHi>>(0);
            columns.AddAttribute(1, "Property", property);
            columns.AddAttribute(2, "Title", L[$"grid0.{property}.Title"].Value);
            columns.CloseComponent();
          }
        }));
        // The reference is captured only after rendering, so grid0 stays unassigned until the
        // first render completes.
        content.AddComponentReferenceCapture(22, value => grid0 = (RadzenGrid<OutMstHi>)value);
        content.CloseComponent();

        content.CloseElement();
        content.CloseElement();
      }));
      builder.CloseComponent();
    }
  }
}
