/*
 * Renders the add form for a GroupMst record as a routed page that requires authorization. The
 * markup is built in code on top of AddGroupMstComponent, which supplies groupmst, Form0Submit and
 * Button2Click. BuildRenderTree wraps RenderContent in a RadzenContent. RenderContent places a
 * template form bound to groupmst. RenderFields then emits ten labelled text boxes through
 * RenderField, followed by the save and cancel buttons, with every visible text looked up in L by
 * key.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;

namespace BraleNex.Pages
{
  [Authorize]
  [Layout(typeof(MainLayout))]
  [Route("/add-group-mst")]
  public class AddGroupMst : AddGroupMstComponent
  {
    [Inject]
    private IStringLocalizer<AddGroupMst> L { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
      builder.OpenComponent<RadzenContent>(0);
      builder.AddAttribute(1, "Container", "main");
      builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderContent);
      builder.CloseComponent();
    }

    void RenderContent(RenderTreeBuilder builder)
    {
      builder.OpenElement(0, "div");
      builder.AddAttribute(1, "class", "row");
      builder.OpenElement(2, "div");
      builder.AddAttribute(3, "class", "col-md-12");
      // Submit passes the bound GroupMst, which is the same groupmst object, so the base class's
      // save of the field picks up everything typed in.
      builder.OpenComponent<RadzenTemplateForm<GroupMst>>(4);
      builder.AddAttribute(5, "Data", groupmst);
      // groupmst is set outside this file, and the form stays hidden until it is non-null.
      // RenderFields dereferences groupmst directly, so it must not render before then.
      builder.AddAttribute(6, "Visible", groupmst != null);
      builder.AddAttribute(7, "Submit", EventCallback.Factory.Create<GroupMst>(this, Form0Submit));
      // The EditContext argument is ignored; the fields bind straight to groupmst through the
      // value and expression lambdas.
      builder.AddAttribute(8, "ChildContent", (RenderFragment<EditContext>)(context => RenderFields));
      builder.CloseComponent();
      builder.CloseElement();
      builder.CloseElement();
    }

    /// <summary>
    /// The fields come in a fixed order with sequences 0–9. GROUP_ID is the only required field,
    /// capped at 10 characters. GROUP_NAME, OWNER_ID, OWNER_NAME and REMARK pass a null limit and
    /// so have none.
    /// </summary>
    void RenderFields(RenderTreeBuilder builder)
    {
      RenderField(builder, 0, "GROUP_ID", 10, true, groupmst.GROUP_ID, value => groupmst.GROUP_ID = value, () => groupmst.GROUP_ID);
      RenderField(builder, 1, "GROUP_NAME", null, false, groupmst.GROUP_NAME, value => groupmst.GROUP_NAME = value, () => groupmst.GROUP_NAME);
      RenderField(builder, 2, "OWNER_ID", null, false, groupmst.OWNER_ID, value => groupmst.OWNER_ID = value, () => groupmst.OWNER_ID);
      RenderField(builder, 3, "OWNER_NAME", null, false, groupmst.OWNER_NAME, value => groupmst.OWNER_NAME = value, () => groupmst.OWNER_NAME);
      RenderField(builder, 4, "ENABLE", 1, false, groupmst.ENABLE, value => groupmst.ENABLE = value, () => groupmst.ENABLE);
      RenderField(builder, 5, "REMARK", null, false, groupmst.REMARK, value => groupmst.REMARK = value, () => groupmst.REMARK);
      RenderField(builder, 6, "TRN_USER", 50, false, groupmst.TRN_USER, value => groupmst.TRN_USER = value, () => groupmst.TRN_USER);
      RenderField(builder, 7, "TRN_DATE", 20, false, groupmst.TRN_DATE, value => groupmst.TRN_DATE = value, () => groupmst.TRN_DATE);
      RenderField(builder, 8, "CRT_USER", 50, false, groupmst.CRT_USER, value => groupmst.CRT_USER = value, () => groupmst.CRT_USER);
      RenderField(builder, 9, "CRT_DATE", 20, false, groupmst.CRT_DATE, value => groupmst.CRT_DATE = value, () => groupmst.CRT_DATE);

      builder.OpenElement(20, "div");
      builder.AddAttribute(21, "class", "row");
      builder.OpenElement(22, "div");
      builder.AddAttribute(23, "class", "col offset-sm-3");
      // This is a submit-type button: pressing it submits the template form, which runs the
      // required validator before Form0Submit is called.
      builder.OpenComponent<RadzenButton>(24);
      builder.AddAttribute(25, "ButtonType", ButtonType.Submit);
      builder.AddAttribute(26, "Icon", "save");
      builder.AddAttribute(27, "Text", (string)L["button1.Text"]);
      builder.AddAttribute(28, "ButtonStyle", ButtonStyle.Primary);
      builder.CloseComponent();
      // This is a plain button: its Click goes to Button2Click, which closes the dialog with null
      // without validating or saving.
      builder.OpenComponent<RadzenButton>(29);
      builder.AddAttribute(30, "ButtonStyle", ButtonStyle.Light);
      builder.AddAttribute(31, "style", "margin-left: 1rem");
      builder.AddAttribute(32, "Text", (string)L["button2.Text"]);
      builder.AddAttribute(33, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
      builder.CloseComponent();
      builder.CloseElement();
      builder.CloseElement();
    }

    /// <summary>
    /// Builds one row with a label in a 3-column cell and a text box in a 9-column cell, plus a
    /// validator when required is true. For name "GROUP_ID", the label text comes from key
    /// "GROUP_IDLabel.Text" and the validator text from "GROUP_IDRequiredValidator.Text".
    /// </summary>
    void RenderField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
    {
      // Each field sits in its own region, so the sequence numbers inside restart at 0 and the
      // diff still matches elements across fields. The sequence passed in must be unique per
      // field, and the button block starts at 20 to stay clear of the field range 0–9.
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
      // When there is no limit, the MaxLength attribute is left out entirely rather than passed as
      // null, so the text box keeps its own default.
      if (maxLength.HasValue)
      {
        builder.AddAttribute(12, "MaxLength", maxLength);
      }
      builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
      builder.AddAttribute(14, "Name", name);
      builder.AddAttribute(15, "Value", value);
      // The callback's receiver is this component, so after setValue writes the property the page
      // re-renders with the new value.
      builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
      // The expression identifies the bound property, so the form's EditContext can track and
      // validate this field.
      builder.AddAttribute(17, "ValueExpression", valueExpression);
      builder.CloseComponent();
      if (required)
      {
        // The validator finds its text box through Component, which matches the box's Name; both
        // come from name, so they stay paired. Sequence 12 and sequences 18–21 are simply absent
        // when their branch is off, which the diff handles because each number is fixed.
        builder.OpenComponent<RadzenRequiredValidator>(18);
        builder.AddAttribute(19, "Component", name);
        builder.AddAttribute(20, "Text", (string)L[name + "RequiredValidator.Text"]);
        builder.AddAttribute(21, "style", "position: absolute");
        builder.CloseComponent();
      }
      builder.CloseElement();
      builder.CloseElement();
      builder.CloseRegion();
    }
  }
}
