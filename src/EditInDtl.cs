/*
 * Renders an authorized page that edits one InDtl record, reached by a route with three segments,
 * as a Radzen template form with one labeled input row per field. BuildRenderTree lays out the
 * container and the form, and the form's content is BuildFormFields, which calls AddTextRow or
 * AddNumericRow once per field and then adds two buttons. Each row helper wraps its output in a
 * region and puts the input between OpenRow and CloseRow, which open and close the row markup, the
 * label and an optional required validator. Inputs read from and write back to indtl through a
 * value, setter and expression passed per field, and every visible text comes from the injected
 * localizer.
 */
using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    [Authorize]
    [Microsoft.AspNetCore.Components.Route("/edit-in-dtl/{WHSE_NO}/{IN_NO}/{IN_LINE}")]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    public class EditInDtl : EditInDtlComponent
    {
        /// <summary>
        /// Style given to inputs of required fields; optional fields get WidthStyle instead.
        /// </summary>
        private const string BlockStyle = "display: block; width: 100%";
        private const string WidthStyle = "width: 100%";

        /// <summary>
        /// Looks up label, button and validator texts by key; the cast to string takes the
        /// localized value.
        /// </summary>
        [Inject]
        private IStringLocalizer<EditInDtl> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", new RenderFragment(content =>
            {
                content.OpenElement(3, "div");
                content.AddAttribute(4, "class", "row");
                content.OpenElement(5, "div");
                content.AddAttribute(6, "class", "col-md-12");
                // The form is bound to indtl and shown only while indtl is not null, so the field
                // rows are not displayed until a record is present.
                content.OpenComponent<RadzenTemplateForm<InDtl>>(7);
                content.AddAttribute(8, "Data", indtl);
                content.AddAttribute(9, "Visible", indtl != null);
                // A submit button inside the form raises this callback with the bound InDtl, which
                // hands it to Form0Submit.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<InDtl>(this, Form0Submit));
                // The lambda ignores the EditContext and returns BuildFormFields as the form's
                // RenderFragment, so the fields are rebuilt on every render of the form.
                content.AddAttribute(11, "ChildContent", new RenderFragment<EditContext>(context => BuildFormFields));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Each call passes a distinct sequence from 1 to 54 that opens that row's region, so the
        /// helpers can reuse the same inner sequence numbers without clashing. The value is read at
        /// render time, the setter writes edits back into indtl, and the expression names the bound
        /// property for the form's edit context.
        /// </summary>
        private void BuildFormFields(RenderTreeBuilder form)
        {
            AddTextRow(form, 1, "WHSE_NO", 10, true, indtl.WHSE_NO, value => indtl.WHSE_NO = value, () => indtl.WHSE_NO);
            AddTextRow(form, 2, "IN_NO", 30, true, indtl.IN_NO, value => indtl.IN_NO = value, () => indtl.IN_NO);
            AddTextRow(form, 3, "IN_LINE", 10, true, indtl.IN_LINE, value => indtl.IN_LINE = value, () => indtl.IN_LINE);
            AddTextRow(form, 4, "MOVM_TYPE", 10, true, indtl.MOVM_TYPE, value => indtl.MOVM_TYPE = value, () => indtl.MOVM_TYPE);
            AddTextRow(form, 5, "TRN_NO", 30, true, indtl.TRN_NO, value => indtl.TRN_NO = value, () => indtl.TRN_NO);
            AddTextRow(form, 6, "TRN_LINE", 10, true, indtl.TRN_LINE, value => indtl.TRN_LINE = value, () => indtl.TRN_LINE);
            AddTextRow(form, 7, "ITEM_STS", 1, false, indtl.ITEM_STS, value => indtl.ITEM_STS = value, () => indtl.ITEM_STS);
            AddTextRow(form, 8, "SKU_NO", 30, true, indtl.SKU_NO, value => indtl.SKU_NO = value, () => indtl.SKU_NO);
            AddTextRow(form, 9, "GTIN_NO", 30, true, indtl.GTIN_NO, value => indtl.GTIN_NO = value, () => indtl.GTIN_NO);
            AddTextRow(form, 10, "REQM_NO", 30, true, indtl.REQM_NO, value => indtl.REQM_NO = value, () => indtl.REQM_NO);
            AddTextRow(form, 11, "REQM_TYPE", 10, true, indtl.REQM_TYPE, value => indtl.REQM_TYPE = value, () => indtl.REQM_TYPE);
            AddTextRow(form, 12, "STK_SEGMENT", 20, false, indtl.STK_SEGMENT, value => indtl.STK_SEGMENT = value, () => indtl.STK_SEGMENT);
            AddTextRow(form, 13, "PLANT", 10, true, indtl.PLANT, value => indtl.PLANT = value, () => indtl.PLANT);
            AddTextRow(form, 14, "STGE_LOC", 10, true, indtl.STGE_LOC, value => indtl.STGE_LOC = value, () => indtl.STGE_LOC);
            AddTextRow(form, 15, "BATCH_NO", 30, false, indtl.BATCH_NO, value => indtl.BATCH_NO = value, () => indtl.BATCH_NO);
            AddTextRow(form, 16, "STK_CAT", 10, true, indtl.STK_CAT, value => indtl.STK_CAT = value, () => indtl.STK_CAT);
            AddTextRow(form, 17, "STK_SPECIAL_IND", 1, false, indtl.STK_SPECIAL_IND, value => indtl.STK_SPECIAL_IND = value, () => indtl.STK_SPECIAL_IND);
            AddTextRow(form, 18, "STK_SPECIAL_NO", 30, false, indtl.STK_SPECIAL_NO, value => indtl.STK_SPECIAL_NO = value, () => indtl.STK_SPECIAL_NO);
            AddTextRow(form, 19, "EXPIRE_DATE", 20, false, indtl.EXPIRE_DATE, value => indtl.EXPIRE_DATE = value, () => indtl.EXPIRE_DATE);
            AddTextRow(form, 20, "INSP_LOT", 20, false, indtl.INSP_LOT, value => indtl.INSP_LOT = value, () => indtl.INSP_LOT);
            AddTextRow(form, 21, "GR_DATE", 20, true, indtl.GR_DATE, value => indtl.GR_DATE = value, () => indtl.GR_DATE);
            AddNumericRow(form, 22, "SKU_IN_QTY", true, indtl.SKU_IN_QTY, value => indtl.SKU_IN_QTY = value, () => indtl.SKU_IN_QTY);
            AddNumericRow(form, 23, "SKU_ALO_QTY", false, indtl.SKU_ALO_QTY, value => indtl.SKU_ALO_QTY = value, () => indtl.SKU_ALO_QTY);
            AddNumericRow(form, 24, "SKU_FIN_QTY", false, indtl.SKU_FIN_QTY, value => indtl.SKU_FIN_QTY = value, () => indtl.SKU_FIN_QTY);
            AddTextRow(form, 25, "SKU_UNIT", 10, true, indtl.SKU_UNIT, value => indtl.SKU_UNIT = value, () => indtl.SKU_UNIT);
            AddNumericRow(form, 26, "GTIN_IN_QTY", true, indtl.GTIN_IN_QTY, value => indtl.GTIN_IN_QTY = value, () => indtl.GTIN_IN_QTY);
            AddNumericRow(form, 27, "GTIN_ALO_QTY", false, indtl.GTIN_ALO_QTY, value => indtl.GTIN_ALO_QTY = value, () => indtl.GTIN_ALO_QTY);
            AddNumericRow(form, 28, "GTIN_FIN_QTY", false, indtl.GTIN_FIN_QTY, value => indtl.GTIN_FIN_QTY = value, () => indtl.GTIN_FIN_QTY);
            AddTextRow(form, 29, "GTIN_UNIT", 10, true, indtl.GTIN_UNIT, value => indtl.GTIN_UNIT = value, () => indtl.GTIN_UNIT);
            AddNumericRow(form, 30, "GTIN_NUMERATOR", false, indtl.GTIN_NUMERATOR, value => indtl.GTIN_NUMERATOR = value, () => indtl.GTIN_NUMERATOR);
            AddNumericRow(form, 31, "GTIN_DENOMINATOR", false, indtl.GTIN_DENOMINATOR, value => indtl.GTIN_DENOMINATOR = value, () => indtl.GTIN_DENOMINATOR);
            AddNumericRow(form, 32, "GROSS_WEIGHT", false, indtl.GROSS_WEIGHT, value => indtl.GROSS_WEIGHT = value, () => indtl.GROSS_WEIGHT);
            AddNumericRow(form, 33, "NET_WEIGHT", false, indtl.NET_WEIGHT, value => indtl.NET_WEIGHT = value, () => indtl.NET_WEIGHT);
            AddTextRow(form, 34, "WEIGHT_UNIT", 10, false, indtl.WEIGHT_UNIT, value => indtl.WEIGHT_UNIT = value, () => indtl.WEIGHT_UNIT);
            AddNumericRow(form, 35, "VOLUME", false, indtl.VOLUME, value => indtl.VOLUME = value, () => indtl.VOLUME);
            AddTextRow(form, 36, "VOLUME_UNIT", 10, false, indtl.VOLUME_UNIT, value => indtl.VOLUME_UNIT = value, () => indtl.VOLUME_UNIT);
            AddTextRow(form, 37, "TO_NO", 30, false, indtl.TO_NO, value => indtl.TO_NO = value, () => indtl.TO_NO);
            AddTextRow(form, 38, "TO_DATE", 20, false, indtl.TO_DATE, value => indtl.TO_DATE = value, () => indtl.TO_DATE);
            AddNumericRow(form, 39, "TO_SKU_QTY", false, indtl.TO_SKU_QTY, value => indtl.TO_SKU_QTY = value, () => indtl.TO_SKU_QTY);
            AddNumericRow(form, 40, "TO_GTIN_QTY", false, indtl.TO_GTIN_QTY, value => indtl.TO_GTIN_QTY = value, () => indtl.TO_GTIN_QTY);
            AddTextRow(form, 41, "DATE_CODE", 20, false, indtl.DATE_CODE, value => indtl.DATE_CODE = value, () => indtl.DATE_CODE);
            AddTextRow(form, 42, "START_DATE", 20, false, indtl.START_DATE, value => indtl.START_DATE = value, () => indtl.START_DATE);
            AddTextRow(form, 43, "END_DATE", 20, false, indtl.END_DATE, value => indtl.END_DATE = value, () => indtl.END_DATE);
            AddTextRow(form, 44, "IN_USER", 50, false, indtl.IN_USER, value => indtl.IN_USER = value, () => indtl.IN_USER);
            AddTextRow(form, 45, "IN_DATE", 20, false, indtl.IN_DATE, value => indtl.IN_DATE = value, () => indtl.IN_DATE);
            AddTextRow(form, 46, "IN_LOC", 50, false, indtl.IN_LOC, value => indtl.IN_LOC = value, () => indtl.IN_LOC);
            AddTextRow(form, 47, "IN_STS", 1, false, indtl.IN_STS, value => indtl.IN_STS = value, () => indtl.IN_STS);
            AddTextRow(form, 48, "SOURCE", 1, false, indtl.SOURCE, value => indtl.SOURCE = value, () => indtl.SOURCE);
            AddTextRow(form, 49, "APPROVE_IND", 1, false, indtl.APPROVE_IND, value => indtl.APPROVE_IND = value, () => indtl.APPROVE_IND);
            // REMARK passes a null maxLength, so AddTextRow sets no MaxLength on its textbox.
            AddTextRow(form, 50, "REMARK", null, false, indtl.REMARK, value => indtl.REMARK = value, () => indtl.REMARK);
            AddTextRow(form, 51, "TRN_USER", 50, true, indtl.TRN_USER, value => indtl.TRN_USER = value, () => indtl.TRN_USER);
            AddTextRow(form, 52, "TRN_DATE", 20, false, indtl.TRN_DATE, value => indtl.TRN_DATE = value, () => indtl.TRN_DATE);
            AddTextRow(form, 53, "CRT_USER", 50, true, indtl.CRT_USER, value => indtl.CRT_USER = value, () => indtl.CRT_USER);
            AddTextRow(form, 54, "CRT_DATE", 20, false, indtl.CRT_DATE, value => indtl.CRT_DATE = value, () => indtl.CRT_DATE);

            // Button sequences start at 100, above the last field region at 54, which keeps
            // sequence numbers rising in this builder.
            form.OpenElement(100, "div");
            form.AddAttribute(101, "class", "row");
            form.OpenElement(102, "div");
            form.AddAttribute(103, "class", "col offset-sm-3");
            // ButtonType.Submit makes this button submit the enclosing template form, which ends
            // in Form0Submit.
            form.OpenComponent<RadzenButton>(104);
            form.AddAttribute(105, "ButtonType", ButtonType.Submit);
            form.AddAttribute(106, "Icon", "save");
            form.AddAttribute(107, "Text", (string)L["button1.Text"]);
            form.AddAttribute(108, "ButtonStyle", ButtonStyle.Primary);
            form.CloseComponent();
            // This button is not a submit button; its click goes only to Button2Click.
            form.OpenComponent<RadzenButton>(109);
            form.AddAttribute(110, "ButtonStyle", ButtonStyle.Light);
            form.AddAttribute(111, "style", "margin-left: 1rem");
            form.AddAttribute(112, "Text", (string)L["button2.Text"]);
            form.AddAttribute(113, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            form.CloseComponent();
            form.CloseElement();
            form.CloseElement();
        }

        /// <summary>
        /// Builds one labeled textbox row inside its own region. For example, ITEM_STS passes 1 as
        /// maxLength and false as required, giving a textbox limited to one character, width-only
        /// style and no validator.
        /// </summary>
        private void AddTextRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // The region scopes the fixed sequence numbers below to this call, so 54 rows can all
            // use 0 to 33 and still be diffed correctly.
            builder.OpenRegion(sequence);
            OpenRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(20);
            // A null maxLength adds no attribute at all rather than a null limit.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(21, "MaxLength", maxLength);
            }
            builder.AddAttribute(22, "style", required ? BlockStyle : WidthStyle);
            // Name identifies the input; the label in OpenRow and the validator in CloseRow point
            // at it through the same name.
            builder.AddAttribute(23, "Name", name);
            builder.AddAttribute(24, "Value", value);
            // Each keystroke-driven change calls setValue, which assigns the new text to the
            // matching indtl property.
            builder.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // The expression lets the form's edit context identify which property this input
            // binds.
            builder.AddAttribute(26, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// Same layout as AddTextRow but with a numeric input whose type TValue is taken from the
        /// property passed in; it has no length limit, so sequence 21 is left unused.
        /// </summary>
        private void AddNumericRow<TValue>(RenderTreeBuilder builder, int sequence, string name, bool required, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenRow(builder, name);
            // The component type is chosen by TValue, so a field's numeric type decides which
            // RadzenNumeric is built.
            builder.OpenComponent<RadzenNumeric<TValue>>(20);
            builder.AddAttribute(22, "style", required ? BlockStyle : WidthStyle);
            builder.AddAttribute(23, "Name", name);
            builder.AddAttribute(24, "Value", value);
            builder.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
            builder.AddAttribute(26, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// Opens the outer row div and the input column div and leaves both open; the caller must
        /// add its input and then call CloseRow, or the tree stays unbalanced.
        /// </summary>
        private void OpenRow(RenderTreeBuilder builder, string name)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // The label key is the field name plus a suffix, for example SKU_NO gives
            // "SKU_NOLabel.Text".
            builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
            // Component ties the label to the input whose Name equals this field name.
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            // This column div stays open after the method returns so the input and validator land
            // inside it.
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        /// <summary>
        /// Closes the two divs left open by OpenRow, after placing the validator inside the input
        /// column when the field is required.
        /// </summary>
        private void CloseRow(RenderTreeBuilder builder, string name, bool required)
        {
            if (required)
            {
                // The validator checks the input named by Component and shows the text under the
                // key field name plus "RequiredValidator.Text", for example
                // "PLANTRequiredValidator.Text".
                builder.OpenComponent<RadzenRequiredValidator>(30);
                builder.AddAttribute(31, "Component", name);
                builder.AddAttribute(32, "Text", (string)L[name + "RequiredValidator.Text"]);
                builder.AddAttribute(33, "style", "position: absolute");
                builder.CloseComponent();
            }
            // First closes the col-md-9 column, then the row div, in reverse of the order OpenRow
            // opened them.
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
