/*
 * Shows an edit form for one PckMst record, built in code with a RenderTreeBuilder rather than
 * Razor markup. The page needs an authorized user and is reached by a route carrying WHSE_NO and
 * PCK_NO. The record in pckmst and the handlers Form0Submit and Button2Click are inherited from
 * EditPckMstComponent. BuildRenderTree lays out a Radzen template form and calls RenderField once
 * per column, which adds a labelled text box bound to that property, plus a required validator for
 * mandatory columns. All visible text comes from the localizer by key.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
  [Authorize]
  [Layout(typeof(BraleNex.Shared.MainLayout))]
  [Route("/edit-pck-mst/{WHSE_NO}/{PCK_NO}")]
  public class EditPckMst : EditPckMstComponent
  {
    /// <summary>
    /// Every label, validator message and button text is looked up here by key, such as
    /// "button1.Text", or a field name followed by "Label.Text".
    /// </summary>
    [Inject]
    private IStringLocalizer<EditPckMst> L { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
      builder.OpenComponent<RadzenContent>(0);
      builder.AddAttribute(1, "Container", "main");
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
      {
        content.OpenElement(3, "div");
        content.AddAttribute(4, "class", "row");
        content.OpenElement(5, "div");
        content.AddAttribute(6, "class", "col-md-12");
        content.OpenComponent<RadzenTemplateForm<PckMst>>(7);
        content.AddAttribute(8, "Data", pckmst);
        // The form stays hidden while pckmst is null.
        content.AddAttribute(9, "Visible", pckmst != null);
        // Form0Submit is called through the form's Submit callback with the bound PckMst instance.
        content.AddAttribute(10, "Submit", EventCallback.Factory.Create<PckMst>(this, new Func<PckMst, Task>(Form0Submit)));
        // Each field gets a setter that writes the edited text straight into pckmst, and a getter
        // expression that the EditContext uses to identify the field.
        content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form =>
        {
          // The second argument becomes a region number, so each field's inner sequence numbers
          // start again at 0 without clashing. The fourth argument is the maximum length. The
          // fifth says whether a required validator is added. For example, SU_ID allows 20
          // characters and gets a validator.
          RenderField(form, 12, "WHSE_NO", 10, true, pckmst.WHSE_NO, value => pckmst.WHSE_NO = value, () => pckmst.WHSE_NO);
          RenderField(form, 13, "PCK_NO", 30, true, pckmst.PCK_NO, value => pckmst.PCK_NO = value, () => pckmst.PCK_NO);
          RenderField(form, 14, "PCK_TYPE", 10, true, pckmst.PCK_TYPE, value => pckmst.PCK_TYPE = value, () => pckmst.PCK_TYPE);
          RenderField(form, 15, "STGE_TYPE", 10, false, pckmst.STGE_TYPE, value => pckmst.STGE_TYPE = value, () => pckmst.STGE_TYPE);
          RenderField(form, 16, "STGE_BIN", 20, false, pckmst.STGE_BIN, value => pckmst.STGE_BIN = value, () => pckmst.STGE_BIN);
          RenderField(form, 17, "SU_ID", 20, true, pckmst.SU_ID, value => pckmst.SU_ID = value, () => pckmst.SU_ID);
          RenderField(form, 18, "SU_TYPE", 10, false, pckmst.SU_TYPE, value => pckmst.SU_TYPE = value, () => pckmst.SU_TYPE);
          RenderField(form, 19, "LOC_NO", 50, false, pckmst.LOC_NO, value => pckmst.LOC_NO = value, () => pckmst.LOC_NO);
          RenderField(form, 20, "CMD_DATE", 6, false, pckmst.CMD_DATE, value => pckmst.CMD_DATE = value, () => pckmst.CMD_DATE);
          RenderField(form, 21, "CMD_SNO", 5, false, pckmst.CMD_SNO, value => pckmst.CMD_SNO = value, () => pckmst.CMD_SNO);
          RenderField(form, 22, "STN_NO", 5, false, pckmst.STN_NO, value => pckmst.STN_NO = value, () => pckmst.STN_NO);
          RenderField(form, 23, "START_DATE", 20, false, pckmst.START_DATE, value => pckmst.START_DATE = value, () => pckmst.START_DATE);
          RenderField(form, 24, "END_DATE", 20, false, pckmst.END_DATE, value => pckmst.END_DATE = value, () => pckmst.END_DATE);
          RenderField(form, 25, "PCK_USER", 50, false, pckmst.PCK_USER, value => pckmst.PCK_USER = value, () => pckmst.PCK_USER);
          RenderField(form, 26, "PCK_DATE", 20, false, pckmst.PCK_DATE, value => pckmst.PCK_DATE = value, () => pckmst.PCK_DATE);
          RenderField(form, 27, "PCK_STS", 1, false, pckmst.PCK_STS, value => pckmst.PCK_STS = value, () => pckmst.PCK_STS);
          RenderField(form, 28, "APPROVE_IND", 1, false, pckmst.APPROVE_IND, value => pckmst.APPROVE_IND = value, () => pckmst.APPROVE_IND);
          // REMARK passes a null length, so RenderField adds no MaxLength attribute for it.
          RenderField(form, 29, "REMARK", null, false, pckmst.REMARK, value => pckmst.REMARK = value, () => pckmst.REMARK);
          RenderField(form, 30, "TRN_USER", 50, true, pckmst.TRN_USER, value => pckmst.TRN_USER = value, () => pckmst.TRN_USER);
          RenderField(form, 31, "TRN_DATE", 20, false, pckmst.TRN_DATE, value => pckmst.TRN_DATE = value, () => pckmst.TRN_DATE);
          RenderField(form, 32, "CRT_USER", 50, true, pckmst.CRT_USER, value => pckmst.CRT_USER = value, () => pckmst.CRT_USER);
          RenderField(form, 33, "CRT_DATE", 20, false, pckmst.CRT_DATE, value => pckmst.CRT_DATE = value, () => pckmst.CRT_DATE);

          // This button row sits inside the form, so the submit button belongs to it.
          form.OpenElement(34, "div");
          form.AddAttribute(35, "class", "row");
          form.OpenElement(36, "div");
          form.AddAttribute(37, "class", "col offset-sm-3");
          form.OpenComponent<RadzenButton>(38);
          // Submit type makes this button raise the form's Submit rather than a Click handler.
          form.AddAttribute(39, "ButtonType", Radzen.ButtonType.Submit);
          form.AddAttribute(40, "Icon", "save");
          form.AddAttribute(41, "Text", (string)L["button1.Text"]);
          form.AddAttribute(42, "ButtonStyle", Radzen.ButtonStyle.Primary);
          form.CloseComponent();
          form.OpenComponent<RadzenButton>(43);
          form.AddAttribute(44, "ButtonStyle", Radzen.ButtonStyle.Light);
          form.AddAttribute(45, "style", "margin-left: 1rem");
          form.AddAttribute(46, "Text", (string)L["button2.Text"]);
          // Not a submit button, so clicking it runs Button2Click without submitting the form.
          form.AddAttribute(47, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
          form.CloseComponent();
          form.CloseElement();
          form.CloseElement();
        }));
        content.CloseComponent();
        content.CloseElement();
        content.CloseElement();
      }));
      builder.CloseComponent();
    }

    /// <summary>
    /// Emits one row: a col-md-3 label and a col-md-9 text box whose Value, ValueChanged and
    /// ValueExpression come from the caller. When required is true it also adds a
    /// RadzenRequiredValidator.
    /// </summary>
    private void RenderField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> valueChanged, Expression<Func<string>> valueExpression)
    {
      // The region gives each call its own sequence scope, so the fixed numbers 0 to 21 below can
      // repeat across all 22 calls.
      builder.OpenRegion(sequence);
      builder.OpenElement(0, "div");
      builder.AddAttribute(1, "style", "margin-bottom: 1rem");
      builder.AddAttribute(2, "class", "row");
      builder.OpenElement(3, "div");
      builder.AddAttribute(4, "class", "col-md-3");
      builder.OpenComponent<RadzenLabel>(5);
      builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
      builder.AddAttribute(7, "Component", name);
      builder.AddAttribute(8, "style", "width: 100%");
      builder.CloseComponent();
      builder.CloseElement();
      builder.OpenElement(9, "div");
      builder.AddAttribute(10, "class", "col-md-9");
      builder.OpenComponent<RadzenTextBox>(11);
      // The attribute is added only when a length is given; sequence 12 is then simply absent from
      // the tree.
      if (maxLength.HasValue)
      {
        builder.AddAttribute(12, "MaxLength", maxLength);
      }
      builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
      builder.AddAttribute(14, "Name", name);
      builder.AddAttribute(15, "Value", value);
      // The setter is wrapped in an EventCallback bound to this component, so the component
      // re-renders after each change.
      builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, valueChanged));
      builder.AddAttribute(17, "ValueExpression", valueExpression);
      builder.CloseComponent();
      // The validator's Component value is the same name as the text box's Name, e.g. "PCK_NO",
      // which ties the two together. Its message key is the name followed by
      // "RequiredValidator.Text".
      if (required)
      {
        builder.OpenComponent<RadzenRequiredValidator>(18);
        builder.AddAttribute(19, "Component", name);
        builder.AddAttribute(20, "Text", (string)L[name + "RequiredValidator.Text"]);
        builder.AddAttribute(21, "style", "position: absolute");
        builder.CloseComponent();
      }
      builder.CloseElement();
      builder.CloseElement();
      // Closes the region opened at the start; every OpenRegion needs this matching close.
      builder.CloseRegion();
    }
  }
}
