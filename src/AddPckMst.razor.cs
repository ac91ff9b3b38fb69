/*
 * Renders a page where a signed-in user edits a PckMst record through a Radzen template form,
 * building the render tree in code rather than from markup. BuildRenderTree lays out the container
 * and form, calls BuildTextField once per record column in a fixed order, and ends with a save
 * button and a second button. Each field reads from and writes back to the inherited pckmst object
 * through a value and a setter lambda, so typed text lands on that object before Form0Submit
 * receives it. Label, button and validation texts come from the injected localizer by key.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using BraleNex.Models.Mark10Sqlexpress04;
using Radzen;
using Radzen.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(Shared.MainLayout))]
    [Route("/add-pck-mst")]
    public class AddPckMst : AddPckMstComponent
    {
        /// <summary>
        /// Keys are built from field names: WHSE_NO looks up WHSE_NOLabel.Text and, being required,
        /// WHSE_NORequiredValidator.Text.
        /// </summary>
        [Inject]
        IStringLocalizer<AddPckMst> L { get; set; }

        /// <summary>
        /// Sequence numbers must stay fixed for each position so Blazor's diff can match frames
        /// between renders. Here they run 0 to 47 in the outer tree, and each text field takes a
        /// single number from 12 to 33 because its inner frames live in a region.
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
                content.OpenComponent<RadzenTemplateForm<PckMst>>(7);
                content.AddAttribute(8, "Data", pckmst);
                // Visible is false while pckmst is null, so the form shows nothing until the
                // component has a record to edit.
                content.AddAttribute(9, "Visible", pckmst != null);
                // Submit passes the bound PckMst to Form0Submit once the form's validators,
                // including the required-field ones added in BuildTextField, pass.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<PckMst>(this, Form0Submit));
                // The EditContext argument is not used, since every field reads pckmst directly.
                // The boolean marks the required fields (WHSE_NO, PCK_NO, PCK_TYPE, SU_ID,
                // TRN_USER, CRT_USER), and the number caps input length.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form =>
                {
                    BuildTextField(form, 12, "WHSE_NO", 10, true, pckmst.WHSE_NO, value => pckmst.WHSE_NO = value, () => pckmst.WHSE_NO);
                    BuildTextField(form, 13, "PCK_NO", 30, true, pckmst.PCK_NO, value => pckmst.PCK_NO = value, () => pckmst.PCK_NO);
                    BuildTextField(form, 14, "PCK_TYPE", 10, true, pckmst.PCK_TYPE, value => pckmst.PCK_TYPE = value, () => pckmst.PCK_TYPE);
                    BuildTextField(form, 15, "STGE_TYPE", 10, false, pckmst.STGE_TYPE, value => pckmst.STGE_TYPE = value, () => pckmst.STGE_TYPE);
                    BuildTextField(form, 16, "STGE_BIN", 20, false, pckmst.STGE_BIN, value => pckmst.STGE_BIN = value, () => pckmst.STGE_BIN);
                    BuildTextField(form, 17, "SU_ID", 20, true, pckmst.SU_ID, value => pckmst.SU_ID = value, () => pckmst.SU_ID);
                    BuildTextField(form, 18, "SU_TYPE", 10, false, pckmst.SU_TYPE, value => pckmst.SU_TYPE = value, () => pckmst.SU_TYPE);
                    BuildTextField(form, 19, "LOC_NO", 50, false, pckmst.LOC_NO, value => pckmst.LOC_NO = value, () => pckmst.LOC_NO);
                    BuildTextField(form, 20, "CMD_DATE", 6, false, pckmst.CMD_DATE, value => pckmst.CMD_DATE = value, () => pckmst.CMD_DATE);
                    BuildTextField(form, 21, "CMD_SNO", 5, false, pckmst.CMD_SNO, value => pckmst.CMD_SNO = value, () => pckmst.CMD_SNO);
                    BuildTextField(form, 22, "STN_NO", 5, false, pckmst.STN_NO, value => pckmst.STN_NO = value, () => pckmst.STN_NO);
                    BuildTextField(form, 23, "START_DATE", 20, false, pckmst.START_DATE, value => pckmst.START_DATE = value, () => pckmst.START_DATE);
                    BuildTextField(form, 24, "END_DATE", 20, false, pckmst.END_DATE, value => pckmst.END_DATE = value, () => pckmst.END_DATE);
                    BuildTextField(form, 25, "PCK_USER", 50, false, pckmst.PCK_USER, value => pckmst.PCK_USER = value, () => pckmst.PCK_USER);
                    BuildTextField(form, 26, "PCK_DATE", 20, false, pckmst.PCK_DATE, value => pckmst.PCK_DATE = value, () => pckmst.PCK_DATE);
                    BuildTextField(form, 27, "PCK_STS", 1, false, pckmst.PCK_STS, value => pckmst.PCK_STS = value, () => pckmst.PCK_STS);
                    BuildTextField(form, 28, "APPROVE_IND", 1, false, pckmst.APPROVE_IND, value => pckmst.APPROVE_IND = value, () => pckmst.APPROVE_IND);
                    // REMARK passes null as its length, so no MaxLength attribute is emitted and
                    // its text box has no length cap.
                    BuildTextField(form, 29, "REMARK", null, false, pckmst.REMARK, value => pckmst.REMARK = value, () => pckmst.REMARK);
                    BuildTextField(form, 30, "TRN_USER", 50, true, pckmst.TRN_USER, value => pckmst.TRN_USER = value, () => pckmst.TRN_USER);
                    BuildTextField(form, 31, "TRN_DATE", 20, false, pckmst.TRN_DATE, value => pckmst.TRN_DATE = value, () => pckmst.TRN_DATE);
                    BuildTextField(form, 32, "CRT_USER", 50, true, pckmst.CRT_USER, value => pckmst.CRT_USER = value, () => pckmst.CRT_USER);
                    BuildTextField(form, 33, "CRT_DATE", 20, false, pckmst.CRT_DATE, value => pckmst.CRT_DATE = value, () => pckmst.CRT_DATE);

                    // The button row is offset so it lines up with the input column rather than
                    // the label column.
                    form.OpenElement(34, "div");
                    form.AddAttribute(35, "class", "row");
                    form.OpenElement(36, "div");
                    form.AddAttribute(37, "class", "col offset-sm-3");
                    form.OpenComponent<RadzenButton>(38);
                    // The Submit button type makes this button submit the form, so it goes through
                    // validation and then Form0Submit. It has no click handler of its own.
                    form.AddAttribute(39, "ButtonType", ButtonType.Submit);
                    form.AddAttribute(40, "Icon", "save");
                    form.AddAttribute(41, "Text", (string)L["button1.Text"]);
                    form.AddAttribute(42, "ButtonStyle", ButtonStyle.Primary);
                    form.CloseComponent();
                    // The second button gets a click handler that goes to Button2Click instead of
                    // a submit type.
                    form.OpenComponent<RadzenButton>(43);
                    form.AddAttribute(44, "ButtonStyle", ButtonStyle.Light);
                    form.AddAttribute(45, "style", "margin-left: 1rem");
                    form.AddAttribute(46, "Text", (string)L["button2.Text"]);
                    form.AddAttribute(47, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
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
        /// Emits one labeled row, with the label in a 3-wide column, the text box in a 9-wide
        /// column and, for required fields, a validator after the box. The text box Name, the label
        /// Component and the validator Component all use the same name, which ties the label and
        /// validator to their text box.
        /// </summary>
        void BuildTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> valueChanged, Expression<Func<string>> valueExpression)
        {
            // The region gives each call its own sequence space, so the inner numbers 0 to 21
            // repeat for every field without clashing with each other or with the caller's
            // numbers.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            builder.AddAttribute(6, "Text", (string)L[$"{name}Label.Text"]);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.OpenComponent<RadzenTextBox>(11);
            // When no length is given, sequence 12 is left out. For a given field this choice is
            // the same on every render, so diffing stays consistent.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            // Required fields add display: block. The validator after the box is positioned
            // absolutely, so its message does not add to the row's height.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // The callback runs the caller's setter, for example writing the typed text into
            // pckmst.PCK_NO. Because the receiver is this component, Blazor re-renders it
            // afterwards, so Value shows the new text.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, valueChanged));
            // ValueExpression tells the form's EditContext which pckmst property this box edits,
            // so validation state is tracked per field.
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (required)
            {
                // The validator is emitted only for required fields, and it checks the component
                // registered under the same name.
                builder.OpenComponent<RadzenRequiredValidator>(18);
                builder.AddAttribute(19, "Component", name);
                builder.AddAttribute(20, "Text", (string)L[$"{name}RequiredValidator.Text"]);
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
