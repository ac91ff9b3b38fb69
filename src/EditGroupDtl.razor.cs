/*
 * Renders a page, open only to authorized users, that edits one group-detail record through a
 * Radzen template form built with direct RenderTreeBuilder calls. The route fills GROUP_ID and
 * USER_ID, while the record groupdtl and the handlers Form0Submit and Button2Click come from the
 * base class EditGroupDtlComponent. BuildRenderTree wraps the form in a row and column, calls
 * BuildTextField once per property for ten labelled text boxes bound to groupdtl, and ends with a
 * save and a cancel button. Labels, button texts and validator messages are looked up in the
 * injected localizer by keys built from the field name.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using Microsoft.Extensions.Localization;
using System;
using System.Linq.Expressions;
using System.Net.Http;
using System.Text.Json;
using BraleNex.Models.Mark10Sqlexpress04;
using Radzen;
using Radzen.Blazor;

namespace BraleNex.Pages
{
    /// <summary>
    /// Authorize requires an authorized user for this route, and the two route segments are set as
    /// the parameters GROUP_ID and USER_ID.
    /// </summary>
    [Authorize]
    [Layout(typeof(BraleNex.Shared.MainLayout))]
    [Route("/edit-group-dtl/{GROUP_ID}/{USER_ID}")]
    public class EditGroupDtl : EditGroupDtlComponent
    {
        [Inject]
        private IStringLocalizer<EditGroupDtl> L { get; set; }

        /// <summary>
        /// Sequence numbers need only increase and stay fixed per source position, so the gap from
        /// 22 to 26 is allowed.
        /// </summary>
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
                content.OpenComponent<RadzenTemplateForm<GroupDtl>>(7);
                content.AddAttribute(8, "Data", groupdtl);
                // While groupdtl is null the form is hidden, so nothing is shown until a record is
                // present.
                content.AddAttribute(9, "Visible", groupdtl != null);
                // Submit only fires once all required validators pass, and hands Form0Submit the
                // bound groupdtl instance.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<GroupDtl>(this, Form0Submit));
                // The fragment takes the form's EditContext as context and returns a builder named
                // form, so fields and buttons go into the form's own child content rather than the
                // outer builder.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form =>
                {
                    // The form's ChildContent only runs while the form is visible, which requires
                    // groupdtl to be non-null; these direct dereferences depend on that.
                    BuildTextField(form, 12, "GROUP_ID", 10, true, true, groupdtl.GROUP_ID, value => groupdtl.GROUP_ID = value, () => groupdtl.GROUP_ID);
                    BuildTextField(form, 13, "USER_ID", 20, true, true, groupdtl.USER_ID, value => groupdtl.USER_ID = value, () => groupdtl.USER_ID);
                    BuildTextField(form, 14, "USER_NAME", 50, false, false, groupdtl.USER_NAME, value => groupdtl.USER_NAME = value, () => groupdtl.USER_NAME);
                    BuildTextField(form, 15, "DEPT_NAME", 50, false, false, groupdtl.DEPT_NAME, value => groupdtl.DEPT_NAME = value, () => groupdtl.DEPT_NAME);
                    BuildTextField(form, 16, "ENABLE", 1, false, false, groupdtl.ENABLE, value => groupdtl.ENABLE = value, () => groupdtl.ENABLE);
                    // REMARK passes a null maxLength, so BuildTextField adds no MaxLength and the
                    // box takes text of any length.
                    BuildTextField(form, 17, "REMARK", null, false, false, groupdtl.REMARK, value => groupdtl.REMARK = value, () => groupdtl.REMARK);
                    BuildTextField(form, 18, "TRN_USER", 50, false, false, groupdtl.TRN_USER, value => groupdtl.TRN_USER = value, () => groupdtl.TRN_USER);
                    BuildTextField(form, 19, "TRN_DATE", 20, false, false, groupdtl.TRN_DATE, value => groupdtl.TRN_DATE = value, () => groupdtl.TRN_DATE);
                    BuildTextField(form, 20, "CRT_USER", 50, false, false, groupdtl.CRT_USER, value => groupdtl.CRT_USER = value, () => groupdtl.CRT_USER);
                    BuildTextField(form, 21, "CRT_DATE", 20, false, false, groupdtl.CRT_DATE, value => groupdtl.CRT_DATE = value, () => groupdtl.CRT_DATE);

                    form.OpenElement(27, "div");
                    form.AddAttribute(28, "class", "row");
                    form.OpenElement(29, "div");
                    form.AddAttribute(30, "class", "col offset-sm-3");
                    form.OpenComponent<RadzenButton>(31);
                    form.AddAttribute(32, "ButtonType", ButtonType.Submit);
                    form.AddAttribute(33, "Icon", "save");
                    form.AddAttribute(34, "Text", (string)L["button1.Text"]);
                    form.AddAttribute(35, "ButtonStyle", ButtonStyle.Primary);
                    form.CloseComponent();
                    // The cancel button is not a submit button, so clicking it skips validation
                    // and only calls Button2Click.
                    form.OpenComponent<RadzenButton>(36);
                    form.AddAttribute(37, "ButtonStyle", ButtonStyle.Light);
                    form.AddAttribute(38, "style", "margin-left: 1rem");
                    form.AddAttribute(39, "Text", (string)L["button2.Text"]);
                    form.AddAttribute(40, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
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
        /// Emits one label, text box and optional required validator for a groupdtl property; name
        /// serves as the text box Name, the target of the label and validator, and the prefix of
        /// the localizer keys.
        /// </summary>
        private void BuildTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool displayBlock, bool required, string value, Action<string> valueChanged, Expression<Func<string>> valueExpression)
        {
            // Each field opens its own region, so the sequence numbers 0–21 inside restart per
            // field and don't clash with the outer numbers; the outer sequence (12–21) must stay
            // unique and constant per call site so diffing can match fields across renders.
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
            if (maxLength.HasValue)
            {
                // With maxLength 10, as for GROUP_ID, the text box refuses input beyond 10
                // characters; the attribute is left out entirely when no limit is given.
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            builder.AddAttribute(13, "style", displayBlock ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            // Because the ValueChanged callback's receiver is this component, each change
            // re-renders it, and that rebuild reads the updated property back into Value.
            builder.AddAttribute(15, "Value", value);
            // ValueChanged writes straight into groupdtl through the setter lambda;
            // ValueExpression names the same property so validation messages attach to the right
            // field.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, valueChanged));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (required)
            {
                // The validator finds its text box through Component = name, so both must carry
                // the same name string.
                builder.OpenComponent<RadzenRequiredValidator>(18);
                builder.AddAttribute(19, "Component", name);
                // Keys follow the field name, e.g. USER_IDRequiredValidator.Text for USER_ID, just
                // as labels use GROUP_IDLabel.Text.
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
