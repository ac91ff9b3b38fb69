/*
 * Builds an authorized page that edits one InDtl record in a Radzen template form, entirely in C#
 * render-tree code. BuildRenderTree lays out the page and hands the form's content to
 * BuildFormFields. BuildFormFields calls AddTextField or AddNumericField once per record property,
 * then adds a Save button and a second button. Each field helper opens a labelled row with
 * OpenFieldRow, adds a bound input, and closes the row with CloseFieldRow, so the two must always
 * be called as a pair. The record (indtl) and the handlers Form0Submit and Button2Click are
 * inherited from AddInDtlComponent.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// Routing still reaches the page, but the authorization layer blocks unauthenticated users
    /// before it renders.
    /// </summary>
    [Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/add-in-dtl")]
    public class AddInDtl : AddInDtlComponent
    {
        /// <summary>
        /// Gives the label, validator and button text; keys are built by appending a fixed suffix
        /// to each field name.
        /// </summary>
        [Inject]
        private IStringLocalizer<AddInDtl> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // These top-level sequence numbers are constants in source order, which lets Blazor's
            // diff match frames between renders.
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(3, "div");
                content.AddAttribute(4, "class", "row");
                content.OpenElement(5, "div");
                content.AddAttribute(6, "class", "col-md-12");
                content.OpenComponent<RadzenTemplateForm<InDtl>>(7);
                content.AddAttribute(8, "Data", indtl);
                // Hides the form until indtl has been assigned.
                content.AddAttribute(9, "Visible", indtl != null);
                // Binding the callback to this component means Blazor re-renders the page after
                // Form0Submit completes.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<InDtl>(this, new Func<InDtl, Task>(Form0Submit)));
                // The EditContext is ignored; fields bind through the lambdas in BuildFormFields,
                // and ValueExpression links them to the form's edit context.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormFields));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Each field gets its own region sequence, 0 to 53, and the buttons use 54; regions
        /// restart numbering inside, so the helpers can reuse fixed inner sequences without
        /// clashing.
        /// </summary>
        private void BuildFormFields(RenderTreeBuilder form)
        {
            // For example, WHSE_NO gets MaxLength 10, label key "WHSE_NOLabel.Text" and, because
            // it is required, validator key "WHSE_NORequiredValidator.Text".
            AddTextField(form, 0, "WHSE_NO", 10, true, indtl.WHSE_NO, value => indtl.WHSE_NO = value, () => indtl.WHSE_NO);
            AddTextField(form, 1, "IN_NO", 30, true, indtl.IN_NO, value => indtl.IN_NO = value, () => indtl.IN_NO);
            AddTextField(form, 2, "IN_LINE", 10, true, indtl.IN_LINE, value => indtl.IN_LINE = value, () => indtl.IN_LINE);
            AddTextField(form, 3, "MOVM_TYPE", 10, true, indtl.MOVM_TYPE, value => indtl.MOVM_TYPE = value, () => indtl.MOVM_TYPE);
            AddTextField(form, 4, "TRN_NO", 30, true, indtl.TRN_NO, value => indtl.TRN_NO = value, () => indtl.TRN_NO);
            AddTextField(form, 5, "TRN_LINE", 10, true, indtl.TRN_LINE, value => indtl.TRN_LINE = value, () => indtl.TRN_LINE);
            // The boolean after the max length decides whether CloseFieldRow adds a
            // RadzenRequiredValidator; ITEM_STS passes false, so it has none.
            AddTextField(form, 6, "ITEM_STS", 1, false, indtl.ITEM_STS, value => indtl.ITEM_STS = value, () => indtl.ITEM_STS);
            AddTextField(form, 7, "SKU_NO", 30, true, indtl.SKU_NO, value => indtl.SKU_NO = value, () => indtl.SKU_NO);
            AddTextField(form, 8, "GTIN_NO", 30, true, indtl.GTIN_NO, value => indtl.GTIN_NO = value, () => indtl.GTIN_NO);
            AddTextField(form, 9, "REQM_NO", 30, true, indtl.REQM_NO, value => indtl.REQM_NO = value, () => indtl.REQM_NO);
            AddTextField(form, 10, "REQM_TYPE", 10, true, indtl.REQM_TYPE, value => indtl.REQM_TYPE = value, () => indtl.REQM_TYPE);
            AddTextField(form, 11, "STK_SEGMENT", 20, false, indtl.STK_SEGMENT, value => indtl.STK_SEGMENT = value, () => indtl.STK_SEGMENT);
            AddTextField(form, 12, "PLANT", 10, true, indtl.PLANT, value => indtl.PLANT = value, () => indtl.PLANT);
            AddTextField(form, 13, "STGE_LOC", 10, true, indtl.STGE_LOC, value => indtl.STGE_LOC = value, () => indtl.STGE_LOC);
            AddTextField(form, 14, "BATCH_NO", 30, false, indtl.BATCH_NO, value => indtl.BATCH_NO = value, () => indtl.BATCH_NO);
            AddTextField(form, 15, "STK_CAT", 10, true, indtl.STK_CAT, value => indtl.STK_CAT = value, () => indtl.STK_CAT);
            AddTextField(form, 16, "STK_SPECIAL_IND", 1, false, indtl.STK_SPECIAL_IND, value => indtl.STK_SPECIAL_IND = value, () => indtl.STK_SPECIAL_IND);
            AddTextField(form, 17, "STK_SPECIAL_NO", 30, false, indtl.STK_SPECIAL_NO, value => indtl.STK_SPECIAL_NO = value, () => indtl.STK_SPECIAL_NO);
            AddTextField(form, 18, "EXPIRE_DATE", 20, false, indtl.EXPIRE_DATE, value => indtl.EXPIRE_DATE = value, () => indtl.EXPIRE_DATE);
            AddTextField(form, 19, "INSP_LOT", 20, false, indtl.INSP_LOT, value => indtl.INSP_LOT = value, () => indtl.INSP_LOT);
            AddTextField(form, 20, "GR_DATE", 20, true, indtl.GR_DATE, value => indtl.GR_DATE = value, () => indtl.GR_DATE);
            // TValue is inferred from the property's type, so the RadzenNumeric component matches
            // it without an explicit type argument.
            AddNumericField(form, 21, "SKU_IN_QTY", true, indtl.SKU_IN_QTY, value => indtl.SKU_IN_QTY = value, () => indtl.SKU_IN_QTY);
            AddNumericField(form, 22, "SKU_ALO_QTY", false, indtl.SKU_ALO_QTY, value => indtl.SKU_ALO_QTY = value, () => indtl.SKU_ALO_QTY);
            AddNumericField(form, 23, "SKU_FIN_QTY", false, indtl.SKU_FIN_QTY, value => indtl.SKU_FIN_QTY = value, () => indtl.SKU_FIN_QTY);
            AddTextField(form, 24, "SKU_UNIT", 10, true, indtl.SKU_UNIT, value => indtl.SKU_UNIT = value, () => indtl.SKU_UNIT);
            AddNumericField(form, 25, "GTIN_IN_QTY", true, indtl.GTIN_IN_QTY, value => indtl.GTIN_IN_QTY = value, () => indtl.GTIN_IN_QTY);
            AddNumericField(form, 26, "GTIN_ALO_QTY", false, indtl.GTIN_ALO_QTY, value => indtl.GTIN_ALO_QTY = value, () => indtl.GTIN_ALO_QTY);
            AddNumericField(form, 27, "GTIN_FIN_QTY", false, indtl.GTIN_FIN_QTY, value => indtl.GTIN_FIN_QTY = value, () => indtl.GTIN_FIN_QTY);
            AddTextField(form, 28, "GTIN_UNIT", 10, true, indtl.GTIN_UNIT, value => indtl.GTIN_UNIT = value, () => indtl.GTIN_UNIT);
            AddNumericField(form, 29, "GTIN_NUMERATOR", false, indtl.GTIN_NUMERATOR, value => indtl.GTIN_NUMERATOR = value, () => indtl.GTIN_NUMERATOR);
            AddNumericField(form, 30, "GTIN_DENOMINATOR", false, indtl.GTIN_DENOMINATOR, value => indtl.GTIN_DENOMINATOR = value, () => indtl.GTIN_DENOMINATOR);
            AddNumericField(form, 31, "GROSS_WEIGHT", false, indtl.GROSS_WEIGHT, value => indtl.GROSS_WEIGHT = value, () => indtl.GROSS_WEIGHT);
            AddNumericField(form, 32, "NET_WEIGHT", false, indtl.NET_WEIGHT, value => indtl.NET_WEIGHT = value, () => indtl.NET_WEIGHT);
            AddTextField(form, 33, "WEIGHT_UNIT", 10, false, indtl.WEIGHT_UNIT, value => indtl.WEIGHT_UNIT = value, () => indtl.WEIGHT_UNIT);
            AddNumericField(form, 34, "VOLUME", false, indtl.VOLUME, value => indtl.VOLUME = value, () => indtl.VOLUME);
            AddTextField(form, 35, "VOLUME_UNIT", 10, false, indtl.VOLUME_UNIT, value => indtl.VOLUME_UNIT = value, () => indtl.VOLUME_UNIT);
            AddTextField(form, 36, "TO_NO", 30, false, indtl.TO_NO, value => indtl.TO_NO = value, () => indtl.TO_NO);
            AddTextField(form, 37, "TO_DATE", 20, false, indtl.TO_DATE, value => indtl.TO_DATE = value, () => indtl.TO_DATE);
            AddNumericField(form, 38, "TO_SKU_QTY", false, indtl.TO_SKU_QTY, value => indtl.TO_SKU_QTY = value, () => indtl.TO_SKU_QTY);
            AddNumericField(form, 39, "TO_GTIN_QTY", false, indtl.TO_GTIN_QTY, value => indtl.TO_GTIN_QTY = value, () => indtl.TO_GTIN_QTY);
            AddTextField(form, 40, "DATE_CODE", 20, false, indtl.DATE_CODE, value => indtl.DATE_CODE = value, () => indtl.DATE_CODE);
            AddTextField(form, 41, "START_DATE", 20, false, indtl.START_DATE, value => indtl.START_DATE = value, () => indtl.START_DATE);
            AddTextField(form, 42, "END_DATE", 20, false, indtl.END_DATE, value => indtl.END_DATE = value, () => indtl.END_DATE);
            AddTextField(form, 43, "IN_USER", 50, false, indtl.IN_USER, value => indtl.IN_USER = value, () => indtl.IN_USER);
            AddTextField(form, 44, "IN_DATE", 20, false, indtl.IN_DATE, value => indtl.IN_DATE = value, () => indtl.IN_DATE);
            AddTextField(form, 45, "IN_LOC", 50, false, indtl.IN_LOC, value => indtl.IN_LOC = value, () => indtl.IN_LOC);
            AddTextField(form, 46, "IN_STS", 1, false, indtl.IN_STS, value => indtl.IN_STS = value, () => indtl.IN_STS);
            AddTextField(form, 47, "SOURCE", 1, false, indtl.SOURCE, value => indtl.SOURCE = value, () => indtl.SOURCE);
            AddTextField(form, 48, "APPROVE_IND", 1, false, indtl.APPROVE_IND, value => indtl.APPROVE_IND = value, () => indtl.APPROVE_IND);
            // A null max length makes AddTextField skip the MaxLength attribute, so REMARK has no
            // length limit in the text box.
            AddTextField(form, 49, "REMARK", null, false, indtl.REMARK, value => indtl.REMARK = value, () => indtl.REMARK);
            AddTextField(form, 50, "TRN_USER", 50, true, indtl.TRN_USER, value => indtl.TRN_USER = value, () => indtl.TRN_USER);
            AddTextField(form, 51, "TRN_DATE", 20, false, indtl.TRN_DATE, value => indtl.TRN_DATE = value, () => indtl.TRN_DATE);
            AddTextField(form, 52, "CRT_USER", 50, true, indtl.CRT_USER, value => indtl.CRT_USER = value, () => indtl.CRT_USER);
            AddTextField(form, 53, "CRT_DATE", 20, false, indtl.CRT_DATE, value => indtl.CRT_DATE = value, () => indtl.CRT_DATE);

            // Opened at 54 so the buttons sit after every field region in sequence order.
            form.OpenRegion(54);
            form.OpenElement(0, "div");
            form.AddAttribute(1, "class", "row");
            form.OpenElement(2, "div");
            form.AddAttribute(3, "class", "col offset-sm-3");
            form.OpenComponent<RadzenButton>(4);
            // As a submit button it submits the enclosing RadzenTemplateForm, which leads to the
            // Submit callback, Form0Submit.
            form.AddAttribute(5, "ButtonType", ButtonType.Submit);
            form.AddAttribute(6, "Icon", "save");
            form.AddAttribute(7, "Text", L["button1.Text"].Value);
            form.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            form.CloseComponent();
            // Keeps the whitespace between the two buttons that inline markup would produce.
            form.AddMarkupContent(9, "\n                ");
            form.OpenComponent<RadzenButton>(10);
            form.AddAttribute(11, "ButtonStyle", ButtonStyle.Light);
            form.AddAttribute(12, "style", "margin-left: 1rem");
            form.AddAttribute(13, "Text", L["button2.Text"].Value);
            // The second button calls Button2Click through its Click callback, and the page
            // re-renders afterwards because the callback is bound to this.
            form.AddAttribute(14, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            form.CloseComponent();
            form.CloseElement();
            form.CloseElement();
            form.CloseRegion();
        }

        /// <summary>
        /// Value, ValueChanged and ValueExpression together give two-way binding: the input shows
        /// value, setValue writes edits back to indtl, and the expression identifies the field for
        /// validation. Inner sequences 11 to 17 fall between OpenFieldRow's 0 to 10 and
        /// CloseFieldRow's 20 to 23, keeping the region in ascending order.
        /// </summary>
        private void AddTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            OpenFieldRow(builder, sequence, name);
            builder.OpenComponent<RadzenTextBox>(11);
            // Sequence 12 is used only when a limit exists; skipping it is fine because each
            // position still keeps the same number on every render.
            if (maxLength != null)
            {
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            // Required fields get display: block on top of full width; optional fields only get
            // the width.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            // This Name is what the row's label and required validator refer to through their
            // Component attribute.
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, required);
        }

        /// <summary>
        /// Mirrors AddTextField without a MaxLength step, so sequence 12 is never used here.
        /// </summary>
        private void AddNumericField<TValue>(RenderTreeBuilder builder, int sequence, string name, bool required, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
        {
            OpenFieldRow(builder, sequence, name);
            builder.OpenComponent<RadzenNumeric<TValue>>(11);
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, required);
        }

        /// <summary>
        /// Leaves the region, the outer row div and the col-md-9 div open; the caller must add its
        /// input and then call CloseFieldRow to close all three.
        /// </summary>
        private void OpenFieldRow(RenderTreeBuilder builder, int sequence, string name)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // With a standard IStringLocalizer, a missing resource returns the key itself, so an
            // untranslated field shows "NAMELabel.Text" rather than failing.
            builder.AddAttribute(6, "Text", L[name + "Label.Text"].Value);
            // Links the label to the input whose Name attribute equals name.
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        /// <summary>
        /// Closes what OpenFieldRow opened in reverse order: the col-md-9 div, the row div, then
        /// the region. Calling it without a matching OpenFieldRow would unbalance the render tree.
        /// </summary>
        private void CloseFieldRow(RenderTreeBuilder builder, string name, bool required)
        {
            if (required)
            {
                // The validator goes inside the input column after the input, and its Component
                // value must match the input's Name to check that field.
                builder.OpenComponent<RadzenRequiredValidator>(20);
                builder.AddAttribute(21, "Component", name);
                builder.AddAttribute(22, "Text", L[name + "RequiredValidator.Text"].Value);
                // Absolute positioning lets the message show without pushing the row's layout
                // down.
                builder.AddAttribute(23, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
