/*
 * Renders an authorized page with a Radzen form for entering one PicMst record. The record lives
 * in the inherited picmst field, and every text box reads from and writes back into that same
 * instance. BuildRenderTree lays out the container, the form and the two buttons, and hands each
 * field to BuildTextField, which emits the label, the text box and an optional required validator.
 * Saving goes through the inherited Form0Submit and the second button goes to Button2Click, so the
 * base class decides what happens to the edited record.
 */
namespace BraleNex.Pages
{
    using System;
    using System.Linq.Expressions;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Identity;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Localization;
    using Microsoft.JSInterop;
    using Radzen;
    using Radzen.Blazor;
    using Radzen.Blazor.Rendering;
    using BraleNex.Models.Mark10Sqlexpress04;

    /// <summary>
    /// Only signed-in users reach this page. It is served at /add-pic-mst inside MainLayout.
    /// </summary>
    [Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/add-pic-mst")]
    public class AddPicMst : AddPicMstComponent
    {
        /// <summary>
        /// Resolves label, button and validator texts by key. Missing keys fall back to the key
        /// string itself.
        /// </summary>
        [Inject]
        private IStringLocalizer<AddPicMst> L { get; set; }

        /// <summary>
        /// Sequence numbers here are fixed literals so Blazor's diff can match frames between
        /// renders. Inserting a frame means keeping the numbers unique and increasing within this
        /// builder scope.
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
                content.OpenComponent<RadzenTemplateForm<Models.Mark10Sqlexpress04.PicMst>>(7);
                content.AddAttribute(8, "Data", picmst);
                // The form is hidden until the base class has assigned picmst, so nothing can be
                // submitted before a record exists.
                content.AddAttribute(9, "Visible", picmst != null);
                // The form raises Submit only after its validators pass, and passes the bound
                // PicMst to Form0Submit.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<Models.Mark10Sqlexpress04.PicMst>(this, Form0Submit));
                // The form's EditContext is supplied but not used, because fields bind through
                // their own ValueExpression instead.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form =>
                {
                    // Arguments are the sequence, the field name (also used as the localization
                    // key prefix), the max length, whether it is required, the current value, a
                    // setter and a getter expression for validation.
                    BuildTextField(form, 12, "WHSE_NO", 10L, true, picmst.WHSE_NO, value => picmst.WHSE_NO = value, () => picmst.WHSE_NO);
                    BuildTextField(form, 13, "PIC_NO", 30L, true, picmst.PIC_NO, value => picmst.PIC_NO = value, () => picmst.PIC_NO);
                    BuildTextField(form, 14, "PIC_GROUP", 10L, true, picmst.PIC_GROUP, value => picmst.PIC_GROUP = value, () => picmst.PIC_GROUP);
                    BuildTextField(form, 15, "PIC_TYPE", 10L, true, picmst.PIC_TYPE, value => picmst.PIC_TYPE = value, () => picmst.PIC_TYPE);
                    BuildTextField(form, 16, "PLANT", 10L, true, picmst.PLANT, value => picmst.PLANT = value, () => picmst.PLANT);
                    BuildTextField(form, 17, "STGE_LOC", 10L, true, picmst.STGE_LOC, value => picmst.STGE_LOC = value, () => picmst.STGE_LOC);
                    BuildTextField(form, 18, "COUNT_USER", 50L, true, picmst.COUNT_USER, value => picmst.COUNT_USER = value, () => picmst.COUNT_USER);
                    BuildTextField(form, 19, "SHELF", 10L, true, picmst.SHELF, value => picmst.SHELF = value, () => picmst.SHELF);
                    BuildTextField(form, 20, "CREATEUSER", 50L, true, picmst.CREATEUSER, value => picmst.CREATEUSER = value, () => picmst.CREATEUSER);
                    BuildTextField(form, 21, "CREATEDATE", 10L, true, picmst.CREATEDATE, value => picmst.CREATEDATE = value, () => picmst.CREATEDATE);
                    BuildTextField(form, 22, "CREATETIME", 10L, true, picmst.CREATETIME, value => picmst.CREATETIME = value, () => picmst.CREATETIME);
                    BuildTextField(form, 23, "PIC_STS", 1L, false, picmst.PIC_STS, value => picmst.PIC_STS = value, () => picmst.PIC_STS);
                    // A null max length makes BuildTextField omit the MaxLength attribute, so
                    // REMARK has no length limit.
                    BuildTextField(form, 24, "REMARK", null, false, picmst.REMARK, value => picmst.REMARK = value, () => picmst.REMARK);
                    BuildTextField(form, 25, "SOURCE", 1L, false, picmst.SOURCE, value => picmst.SOURCE = value, () => picmst.SOURCE);
                    BuildTextField(form, 26, "APPROVE_IND", 1L, false, picmst.APPROVE_IND, value => picmst.APPROVE_IND = value, () => picmst.APPROVE_IND);
                    BuildTextField(form, 27, "TRN_USER", 50L, true, picmst.TRN_USER, value => picmst.TRN_USER = value, () => picmst.TRN_USER);
                    BuildTextField(form, 28, "TRN_DATE", 20L, false, picmst.TRN_DATE, value => picmst.TRN_DATE = value, () => picmst.TRN_DATE);
                    BuildTextField(form, 29, "CRT_USER", 50L, true, picmst.CRT_USER, value => picmst.CRT_USER = value, () => picmst.CRT_USER);
                    BuildTextField(form, 30, "CRT_DATE", 20L, false, picmst.CRT_DATE, value => picmst.CRT_DATE = value, () => picmst.CRT_DATE);

                    form.OpenElement(31, "div");
                    form.AddAttribute(32, "class", "row");
                    form.OpenElement(33, "div");
                    form.AddAttribute(34, "class", "col offset-sm-3");
                    // Being a Submit button, it triggers form validation and then Form0Submit
                    // rather than a click handler.
                    form.OpenComponent<RadzenButton>(35);
                    form.AddAttribute(36, "ButtonType", ButtonType.Submit);
                    form.AddAttribute(37, "Icon", "save");
                    form.AddAttribute(38, "Text", (string)L["button1.Text"]);
                    form.AddAttribute(39, "ButtonStyle", ButtonStyle.Primary);
                    form.CloseComponent();
                    // Not a submit button, so clicking it calls Button2Click without validating
                    // the form.
                    form.OpenComponent<RadzenButton>(40);
                    form.AddAttribute(41, "ButtonStyle", ButtonStyle.Light);
                    form.AddAttribute(42, "style", "margin-left: 1rem");
                    form.AddAttribute(43, "Text", (string)L["button2.Text"]);
                    form.AddAttribute(44, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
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
        /// Builds one labeled form row. The label and validator are tied to the text box through
        /// the shared name.
        /// </summary>
        private void BuildTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // Opening a region gives this call its own sequence space, so the inner numbers 0–21
            // can repeat for every field without clashing with the caller's numbers.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // Keys are built from the field name. For "PLANT" this looks up "PLANTLabel.Text".
            builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.OpenComponent<RadzenTextBox>(11);
            // The attribute is skipped entirely rather than set to null. Its sequence 12 then just
            // goes unused, which the diff allows.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            // Required fields get display: block so the absolutely positioned validator sits under
            // the box.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // Writes each edit straight into the picmst property via the caller's lambda, and the
            // callback re-renders this component.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // Lets the EditContext identify which model property this box edits, which the
            // validator needs.
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            // Optional fields get no validator, so an empty value passes submission for them.
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(18);
                builder.AddAttribute(19, "Component", name);
                // For "PLANT" the message key is "PLANTRequiredValidator.Text".
                builder.AddAttribute(20, "Text", (string)L[name + "RequiredValidator.Text"]);
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            // Must pair with OpenRegion above. Otherwise the following fields' sequence numbers
            // would fall into this region.
            builder.CloseRegion();
        }
    }
}
