/*
 * Renders an edit form for one LocDtl record by building the Blazor render tree in code.
 * BuildRenderTree wraps a RadzenTemplateForm bound to the inherited locdtl field. BuildFormFields
 * emits one labelled row per column through AddTextRow or AddNumericRow, which both use
 * OpenFieldRow for the label and the column layout, and then adds the button row. Each edit writes
 * straight back into locdtl through its setter lambda, so the instance loaded by the base class is
 * the one that gets saved. Labels, validator messages and button texts come from the injected
 * localizer.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using System;
using System.Linq.Expressions;

namespace BraleNex.Pages
{
    /// <summary>
    /// All ten route segments are required and bind to the same-named parameters in the base class,
    /// which together select the one record to edit.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/edit-loc-dtl/{WHSE_NO}/{SU_ID}/{PLANT}/{STGE_LOC}/{SKU_NO}/{BATCH_NO}/{STK_CAT}/{STK_SPECIAL_IND}/{STK_SPECIAL_NO}/{GTIN_UNIT}")]
    public class EditLocDtl : EditLocDtlComponent
    {
	    /// <summary>
	    /// Resource keys are built from field names, so WHSE_NO reads "WHSE_NOLabel.Text" and, when
	    /// required, "WHSE_NORequiredValidator.Text".
	    /// </summary>
	    [Microsoft.AspNetCore.Components.Inject]
        protected Microsoft.Extensions.Localization.IStringLocalizer<EditLocDtl> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(0, "div");
                content.AddAttribute(1, "class", "row");
                content.OpenElement(2, "div");
                content.AddAttribute(3, "class", "col-md-12");
                content.OpenComponent<RadzenTemplateForm<LocDtl>>(4);
                content.AddAttribute(5, "Data", locdtl);
                // The form stays hidden until LoadData has assigned locdtl, because every field
                // row reads locdtl members directly.
                content.AddAttribute(6, "Visible", locdtl != null);
                // Form0Submit saves the locdtl field itself, which the bindings have already
                // updated, rather than the LocDtl argument.
                content.AddAttribute(7, "Submit", EventCallback.Factory.Create<LocDtl>(this, Form0Submit));
                // The EditContext parameter is unused; the returned fragment emits every field row
                // plus the buttons.
                content.AddAttribute(8, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormFields(form)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The sequence argument gives each row a fixed identity from 0 to 26, which the renderer
        /// uses to match rows between renders, so keep each row's number stable when reordering.
        /// Text rows take a per-column maximum length and a required flag; numeric rows take
        /// neither.
        /// </summary>
        private void BuildFormFields(RenderTreeBuilder builder)
        {
            AddTextRow(builder, 0, "WHSE_NO", 10, true, locdtl.WHSE_NO, value => locdtl.WHSE_NO = value, () => locdtl.WHSE_NO);
            AddTextRow(builder, 1, "STGE_TYPE", 10, true, locdtl.STGE_TYPE, value => locdtl.STGE_TYPE = value, () => locdtl.STGE_TYPE);
            AddTextRow(builder, 2, "STGE_BIN", 20, true, locdtl.STGE_BIN, value => locdtl.STGE_BIN = value, () => locdtl.STGE_BIN);
            AddTextRow(builder, 3, "SU_ID", 20, true, locdtl.SU_ID, value => locdtl.SU_ID = value, () => locdtl.SU_ID);
            AddTextRow(builder, 4, "SU_TYPE", 10, true, locdtl.SU_TYPE, value => locdtl.SU_TYPE = value, () => locdtl.SU_TYPE);
            AddTextRow(builder, 5, "LOC_NO", 50, true, locdtl.LOC_NO, value => locdtl.LOC_NO = value, () => locdtl.LOC_NO);
            AddTextRow(builder, 6, "PLANT", 10, true, locdtl.PLANT, value => locdtl.PLANT = value, () => locdtl.PLANT);
            AddTextRow(builder, 7, "STGE_LOC", 10, true, locdtl.STGE_LOC, value => locdtl.STGE_LOC = value, () => locdtl.STGE_LOC);
            AddTextRow(builder, 8, "SKU_NO", 30, true, locdtl.SKU_NO, value => locdtl.SKU_NO = value, () => locdtl.SKU_NO);
            // TValue is inferred from the model property's type, so the numeric editor matches
            // whatever numeric or nullable type LocDtl declares.
            AddNumericRow(builder, 9, "GTIN_QTY", locdtl.GTIN_QTY, value => locdtl.GTIN_QTY = value, () => locdtl.GTIN_QTY);
            AddTextRow(builder, 10, "SKU_UNIT", 10, true, locdtl.SKU_UNIT, value => locdtl.SKU_UNIT = value, () => locdtl.SKU_UNIT);
            AddNumericRow(builder, 11, "SKU_QTY", locdtl.SKU_QTY, value => locdtl.SKU_QTY = value, () => locdtl.SKU_QTY);
            AddNumericRow(builder, 12, "GTIN_NUMERATOR", locdtl.GTIN_NUMERATOR, value => locdtl.GTIN_NUMERATOR = value, () => locdtl.GTIN_NUMERATOR);
            AddNumericRow(builder, 13, "GTIN_DENOMINATOR", locdtl.GTIN_DENOMINATOR, value => locdtl.GTIN_DENOMINATOR = value, () => locdtl.GTIN_DENOMINATOR);
            AddNumericRow(builder, 14, "GROSS_WEIGHT", locdtl.GROSS_WEIGHT, value => locdtl.GROSS_WEIGHT = value, () => locdtl.GROSS_WEIGHT);
            AddNumericRow(builder, 15, "NET_WEIGHT", locdtl.NET_WEIGHT, value => locdtl.NET_WEIGHT = value, () => locdtl.NET_WEIGHT);
            // Passing false here skips the required validator, so this field may be left empty.
            AddTextRow(builder, 16, "WEIGHT_UNIT", 10, false, locdtl.WEIGHT_UNIT, value => locdtl.WEIGHT_UNIT = value, () => locdtl.WEIGHT_UNIT);
            AddNumericRow(builder, 17, "VOLUME", locdtl.VOLUME, value => locdtl.VOLUME = value, () => locdtl.VOLUME);
            AddTextRow(builder, 18, "VOLUME_UNIT", 10, false, locdtl.VOLUME_UNIT, value => locdtl.VOLUME_UNIT = value, () => locdtl.VOLUME_UNIT);
            AddNumericRow(builder, 19, "GTIN_ALO_QTY", locdtl.GTIN_ALO_QTY, value => locdtl.GTIN_ALO_QTY = value, () => locdtl.GTIN_ALO_QTY);
            AddNumericRow(builder, 20, "SKU_ALO_QTY", locdtl.SKU_ALO_QTY, value => locdtl.SKU_ALO_QTY = value, () => locdtl.SKU_ALO_QTY);
            // A null maxLength means no MaxLength attribute is emitted, leaving this field without
            // a length limit.
            AddTextRow(builder, 21, "REMARK", null, false, locdtl.REMARK, value => locdtl.REMARK = value, () => locdtl.REMARK);
            AddTextRow(builder, 22, "TRN_USER", 50, true, locdtl.TRN_USER, value => locdtl.TRN_USER = value, () => locdtl.TRN_USER);
            AddTextRow(builder, 23, "TRN_DATE", 20, false, locdtl.TRN_DATE, value => locdtl.TRN_DATE = value, () => locdtl.TRN_DATE);
            AddTextRow(builder, 24, "CRT_USER", 50, true, locdtl.CRT_USER, value => locdtl.CRT_USER = value, () => locdtl.CRT_USER);
            AddTextRow(builder, 25, "CRT_DATE", 20, false, locdtl.CRT_DATE, value => locdtl.CRT_DATE = value, () => locdtl.CRT_DATE);
            AddButtonRow(builder, 26);
        }

        /// <summary>
        /// Opens the row div and the col-md-9 input div and leaves both open, so each caller must
        /// add its editor and then call CloseElement twice. The label's Component value equals the
        /// editor's Name, which links the two.
        /// </summary>
        private void OpenFieldRow(RenderTreeBuilder builder, string name)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            builder.AddAttribute(6, "Text", L[name + "Label.Text"].Value);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        private void AddTextRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> valueChanged, Expression<Func<string>> valueExpression)
        {
            // The region restarts sequence numbering, so every row can reuse numbers 0 to 21
            // internally without clashing with other rows.
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(11);
            // MaxLength is added only when a value is given.
            if (maxLength.HasValue)
            {
                // The cast boxes the long? value, so the attribute carries a plain long.
                builder.AddAttribute(12, "MaxLength", (object)maxLength);
            }
            // Required rows use block display, and the validator below is absolutely positioned.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // The callback is created with this component as receiver, so the page re-renders
            // after each change.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, valueChanged));
            // The expression identifies the bound property so form validation can track this
            // field.
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            // The validator finds its editor by matching Component to the editor's Name. Numbers
            // 18 to 21 stay reserved even when the validator is skipped, so optional frames keep
            // stable sequence numbers.
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(18);
                builder.AddAttribute(19, "Component", name);
                builder.AddAttribute(20, "Text", L[name + "RequiredValidator.Text"].Value);
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Numeric rows follow the same layout as text rows. They have no length limit and no
        /// required validator.
        /// </summary>
        private void AddNumericRow<TValue>(RenderTreeBuilder builder, int sequence, string name, TValue value, Action<TValue> valueChanged, Expression<Func<TValue>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenNumeric<TValue>>(11);
            builder.AddAttribute(12, "style", "width: 100%");
            builder.AddAttribute(13, "Name", name);
            builder.AddAttribute(14, "Value", value);
            builder.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<TValue>(this, valueChanged));
            builder.AddAttribute(16, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        private void AddButtonRow(RenderTreeBuilder builder, int sequence)
        {
            // Sequence 26 places this region after every field row.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            // As a submit button, it triggers the form's validation and then its Submit callback,
            // Form0Submit.
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", L["button1.Text"].Value);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(9);
            builder.AddAttribute(10, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(11, "style", "margin-left: 1rem");
            builder.AddAttribute(12, "Text", L["button2.Text"].Value);
            // Button2Click closes the dialog without passing a result.
            builder.AddAttribute(13, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
