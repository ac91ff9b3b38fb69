/*
 * Renders an edit page for one OutDtl record, which the page reaches by warehouse number, out
 * number and line, and which it reads and writes through the inherited outdtl field.
 * BuildRenderTree puts a RadzenTemplateForm bound to outdtl on the page, and BuildFormContent
 * fills it with one labelled row per field. Text fields go through AddTextRow and numeric fields
 * through AddNumericRow; both call OpenRow to start a row and CloseRow to end it. Labels, button
 * captions and required-field messages come from the injected localizer, under keys built from
 * each field name. Submitting calls Form0Submit and the second button calls Button2Click; this
 * class does not declare either handler, so both come from EditOutDtlComponent.
 */
#pragma warning disable 1591

namespace BraleNex.Pages
{
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.EntityFrameworkCore;
    using Radzen;
    using Radzen.Blazor;
    using BraleNex;
    using BraleNex.Models.Mark10Sqlexpress04;
    using System;
    using System.Linq.Expressions;
    using System.Threading.Tasks;

    /// <summary>
    /// With no policy or roles given, the page is only rendered for an authenticated user.
    /// </summary>
    [Authorize]

    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/edit-out-dtl/{WHSE_NO}/{OUT_NO}/{OUT_LINE}")]
    public class EditOutDtl : EditOutDtlComponent
    {
        /// <summary>
        /// Resource lookups are tied to EditOutDtl; keys look like "PLANTLabel.Text" or
        /// "button1.Text", and each call reads the string's Value.
        /// </summary>
        [Inject]
        private Microsoft.Extensions.Localization.IStringLocalizer<EditOutDtl> L { get; set; }

        /// <summary>
        /// Builds the outer layout by hand: a RadzenContent in the "main" container, holding a row,
        /// then a full-width column, then the form.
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
                content.OpenComponent<RadzenTemplateForm<OutDtl>>(7);
                content.AddAttribute(8, "Data", outdtl);
                // Visible is false while outdtl is null. BuildFormContent reads outdtl's
                // properties with no null checks, so it depends on the form's content not being
                // built in that state.
                content.AddAttribute(9, "Visible", outdtl != null);
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<OutDtl>(this, new Func<OutDtl, Task>(Form0Submit)));
                // The EditContext the form passes in is ignored; the field rows bind straight to
                // outdtl instead.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormContent(form)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps each field in its own region, numbered 0 to 50 in display order. Inside a region,
        /// sequence numbers start over, so every row can reuse the same numbers 0 to 33. A new
        /// field needs the next free region number, and the button region at 51 must stay last and
        /// unique.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder form)
        {
            // The arguments are: region number, field name, current value, setter, binding
            // expression, maximum length, and whether the field is required. The name is used as
            // the label key prefix, the input's Name and the validator's target. For example,
            // WHSE_NO gets a 10-character limit and a required validator.
            AddTextRow(form, 0, "WHSE_NO", outdtl.WHSE_NO, value => outdtl.WHSE_NO = value, () => outdtl.WHSE_NO, 10, true);
            AddTextRow(form, 1, "OUT_NO", outdtl.OUT_NO, value => outdtl.OUT_NO = value, () => outdtl.OUT_NO, 30, true);
            AddTextRow(form, 2, "OUT_LINE", outdtl.OUT_LINE, value => outdtl.OUT_LINE = value, () => outdtl.OUT_LINE, 10, true);
            AddTextRow(form, 3, "PLANT", outdtl.PLANT, value => outdtl.PLANT = value, () => outdtl.PLANT, 10, true);
            AddTextRow(form, 4, "STGE_LOC", outdtl.STGE_LOC, value => outdtl.STGE_LOC = value, () => outdtl.STGE_LOC, 10, true);
            AddTextRow(form, 5, "SKU_NO", outdtl.SKU_NO, value => outdtl.SKU_NO = value, () => outdtl.SKU_NO, 30, true);
            AddTextRow(form, 6, "BATCH_NO", outdtl.BATCH_NO, value => outdtl.BATCH_NO = value, () => outdtl.BATCH_NO, 30, false);
            AddTextRow(form, 7, "STK_CAT", outdtl.STK_CAT, value => outdtl.STK_CAT = value, () => outdtl.STK_CAT, 10, true);
            AddTextRow(form, 8, "STK_SPECIAL_IND", outdtl.STK_SPECIAL_IND, value => outdtl.STK_SPECIAL_IND = value, () => outdtl.STK_SPECIAL_IND, 1, false);
            AddTextRow(form, 9, "STK_SPECIAL_NO", outdtl.STK_SPECIAL_NO, value => outdtl.STK_SPECIAL_NO = value, () => outdtl.STK_SPECIAL_NO, 30, false);
            AddTextRow(form, 10, "GTIN_UNIT", outdtl.GTIN_UNIT, value => outdtl.GTIN_UNIT = value, () => outdtl.GTIN_UNIT, 10, false);
            AddTextRow(form, 11, "GTIN_NO", outdtl.GTIN_NO, value => outdtl.GTIN_NO = value, () => outdtl.GTIN_NO, 30, true);
            // TValue is inferred from the property's type, so each numeric row becomes a
            // RadzenNumeric of exactly that type.
            AddNumericRow(form, 12, "GTIN_NUMERATOR", outdtl.GTIN_NUMERATOR, value => outdtl.GTIN_NUMERATOR = value, () => outdtl.GTIN_NUMERATOR, false);
            AddNumericRow(form, 13, "GTIN_DENOMINATOR", outdtl.GTIN_DENOMINATOR, value => outdtl.GTIN_DENOMINATOR = value, () => outdtl.GTIN_DENOMINATOR, false);
            AddNumericRow(form, 14, "GTIN_OUT_QTY", outdtl.GTIN_OUT_QTY, value => outdtl.GTIN_OUT_QTY = value, () => outdtl.GTIN_OUT_QTY, true);
            AddTextRow(form, 15, "SKU_UNIT", outdtl.SKU_UNIT, value => outdtl.SKU_UNIT = value, () => outdtl.SKU_UNIT, 10, false);
            AddNumericRow(form, 16, "SKU_OUT_QTY", outdtl.SKU_OUT_QTY, value => outdtl.SKU_OUT_QTY = value, () => outdtl.SKU_OUT_QTY, true);
            AddNumericRow(form, 17, "GROSS_WEIGHT", outdtl.GROSS_WEIGHT, value => outdtl.GROSS_WEIGHT = value, () => outdtl.GROSS_WEIGHT, false);
            AddNumericRow(form, 18, "NET_WEIGHT", outdtl.NET_WEIGHT, value => outdtl.NET_WEIGHT = value, () => outdtl.NET_WEIGHT, false);
            AddTextRow(form, 19, "WEIGHT_UNIT", outdtl.WEIGHT_UNIT, value => outdtl.WEIGHT_UNIT = value, () => outdtl.WEIGHT_UNIT, 10, false);
            AddNumericRow(form, 20, "VOLUME", outdtl.VOLUME, value => outdtl.VOLUME = value, () => outdtl.VOLUME, false);
            AddTextRow(form, 21, "VOLUME_UNIT", outdtl.VOLUME_UNIT, value => outdtl.VOLUME_UNIT = value, () => outdtl.VOLUME_UNIT, 10, false);
            AddTextRow(form, 22, "GTIN_DESC", outdtl.GTIN_DESC, value => outdtl.GTIN_DESC = value, () => outdtl.GTIN_DESC, 50, false);
            AddTextRow(form, 23, "DD_LINE", outdtl.DD_LINE, value => outdtl.DD_LINE = value, () => outdtl.DD_LINE, 10, false);
            AddTextRow(form, 24, "REQM_NO", outdtl.REQM_NO, value => outdtl.REQM_NO = value, () => outdtl.REQM_NO, 30, true);
            AddTextRow(form, 25, "REQM_LINE", outdtl.REQM_LINE, value => outdtl.REQM_LINE = value, () => outdtl.REQM_LINE, 10, true);
            AddTextRow(form, 26, "DOC_NO", outdtl.DOC_NO, value => outdtl.DOC_NO = value, () => outdtl.DOC_NO, 30, false);
            AddTextRow(form, 27, "DOC_LINE", outdtl.DOC_LINE, value => outdtl.DOC_LINE = value, () => outdtl.DOC_LINE, 10, false);
            AddTextRow(form, 28, "MOVM_TYPE", outdtl.MOVM_TYPE, value => outdtl.MOVM_TYPE = value, () => outdtl.MOVM_TYPE, 10, true);
            AddTextRow(form, 29, "SKU_GROUP", outdtl.SKU_GROUP, value => outdtl.SKU_GROUP = value, () => outdtl.SKU_GROUP, 10, false);
            AddTextRow(form, 30, "TP_GROUP", outdtl.TP_GROUP, value => outdtl.TP_GROUP = value, () => outdtl.TP_GROUP, 10, false);
            AddTextRow(form, 31, "CREATEUSER", outdtl.CREATEUSER, value => outdtl.CREATEUSER = value, () => outdtl.CREATEUSER, 50, true);
            AddTextRow(form, 32, "CREATEDATE", outdtl.CREATEDATE, value => outdtl.CREATEDATE = value, () => outdtl.CREATEDATE, 10, true);
            AddTextRow(form, 33, "CREATETIME", outdtl.CREATETIME, value => outdtl.CREATETIME = value, () => outdtl.CREATETIME, 10, true);
            AddNumericRow(form, 34, "GTIN_ALO_QTY", outdtl.GTIN_ALO_QTY, value => outdtl.GTIN_ALO_QTY = value, () => outdtl.GTIN_ALO_QTY, false);
            AddNumericRow(form, 35, "GTIN_FIN_QTY", outdtl.GTIN_FIN_QTY, value => outdtl.GTIN_FIN_QTY = value, () => outdtl.GTIN_FIN_QTY, false);
            AddNumericRow(form, 36, "SKU_ALO_QTY", outdtl.SKU_ALO_QTY, value => outdtl.SKU_ALO_QTY = value, () => outdtl.SKU_ALO_QTY, false);
            AddNumericRow(form, 37, "SKU_FIN_QTY", outdtl.SKU_FIN_QTY, value => outdtl.SKU_FIN_QTY = value, () => outdtl.SKU_FIN_QTY, false);
            AddTextRow(form, 38, "START_DATE", outdtl.START_DATE, value => outdtl.START_DATE = value, () => outdtl.START_DATE, 20, false);
            AddTextRow(form, 39, "END_DATE", outdtl.END_DATE, value => outdtl.END_DATE = value, () => outdtl.END_DATE, 20, false);
            AddTextRow(form, 40, "OUT_USER", outdtl.OUT_USER, value => outdtl.OUT_USER = value, () => outdtl.OUT_USER, 50, false);
            AddTextRow(form, 41, "OUT_DATE", outdtl.OUT_DATE, value => outdtl.OUT_DATE = value, () => outdtl.OUT_DATE, 20, false);
            AddTextRow(form, 42, "OUT_LOC", outdtl.OUT_LOC, value => outdtl.OUT_LOC = value, () => outdtl.OUT_LOC, 50, false);
            AddTextRow(form, 43, "OUT_STS", outdtl.OUT_STS, value => outdtl.OUT_STS = value, () => outdtl.OUT_STS, 1, false);
            AddTextRow(form, 44, "SOURCE", outdtl.SOURCE, value => outdtl.SOURCE = value, () => outdtl.SOURCE, 1, false);
            AddTextRow(form, 45, "APPROVE_IND", outdtl.APPROVE_IND, value => outdtl.APPROVE_IND = value, () => outdtl.APPROVE_IND, 1, false);
            // REMARK passes null as its maximum length, so AddTextRow adds no MaxLength attribute
            // and the input has no length limit.
            AddTextRow(form, 46, "REMARK", outdtl.REMARK, value => outdtl.REMARK = value, () => outdtl.REMARK, null, false);
            AddTextRow(form, 47, "TRN_USER", outdtl.TRN_USER, value => outdtl.TRN_USER = value, () => outdtl.TRN_USER, 50, true);
            AddTextRow(form, 48, "TRN_DATE", outdtl.TRN_DATE, value => outdtl.TRN_DATE = value, () => outdtl.TRN_DATE, 20, false);
            AddTextRow(form, 49, "CRT_USER", outdtl.CRT_USER, value => outdtl.CRT_USER = value, () => outdtl.CRT_USER, 50, true);
            AddTextRow(form, 50, "CRT_DATE", outdtl.CRT_DATE, value => outdtl.CRT_DATE = value, () => outdtl.CRT_DATE, 20, false);

            // Adds the action row. It is indented by the offset-sm-3 class and holds a primary
            // Save button and a light secondary button.
            form.OpenRegion(51);
            form.OpenElement(0, "div");
            form.AddAttribute(1, "class", "row");
            form.OpenElement(2, "div");
            form.AddAttribute(3, "class", "col offset-sm-3");
            form.OpenComponent<RadzenButton>(4);
            // As a Submit-type button, it submits the enclosing form, which leads to the form's
            // Submit callback, Form0Submit.
            form.AddAttribute(5, "ButtonType", ButtonType.Submit);
            form.AddAttribute(6, "Icon", "save");
            form.AddAttribute(7, "Text", L["button1.Text"].Value);
            form.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            form.CloseComponent();
            form.OpenComponent<RadzenButton>(9);
            form.AddAttribute(10, "ButtonStyle", ButtonStyle.Light);
            form.AddAttribute(11, "style", "margin-left: 1rem");
            form.AddAttribute(12, "Text", L["button2.Text"].Value);
            // A plain click handler, not a submit; clicking it does not trigger the form's Submit
            // callback.
            form.AddAttribute(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            form.CloseComponent();
            form.CloseElement();
            form.CloseElement();
            form.CloseRegion();
        }

        /// <summary>
        /// Adds one labelled RadzenTextBox inside its own region. Attributes are numbered 20 to 26,
        /// between OpenRow's 0 to 10 and CloseRow's 30 to 33, so they never clash within the
        /// region.
        /// </summary>
        private void AddTextRow(RenderTreeBuilder builder, int sequence, string name, string value, Action<string> setValue, Expression<Func<string>> valueExpression, long? maxLength, bool required)
        {
            builder.OpenRegion(sequence);
            OpenRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(20);
            // MaxLength is only added when a limit is given; otherwise the attribute is left off
            // entirely rather than set to null.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(21, "MaxLength", maxLength);
            }
            // The block display style is the only difference in the input's own markup between
            // required and optional rows.
            builder.AddAttribute(22, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(23, "Name", name);
            builder.AddAttribute(24, "Value", value);
            // ValueChanged writes each edit back through setValue. ValueExpression names the bound
            // property, and Blazor uses it to find the field that validation messages refer to.
            builder.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(26, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// The numeric counterpart of AddTextRow. It uses the same region, row and validator layout
        /// but takes no length limit, and it renders RadzenNumeric of TValue.
        /// </summary>
        private void AddNumericRow<TValue>(RenderTreeBuilder builder, int sequence, string name, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression, bool required)
        {
            builder.OpenRegion(sequence);
            OpenRow(builder, name);
            builder.OpenComponent<RadzenNumeric<TValue>>(20);
            builder.AddAttribute(21, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(22, "Name", name);
            builder.AddAttribute(23, "Value", value);
            builder.AddAttribute(24, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
            builder.AddAttribute(25, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// Leaves two elements open, the outer row div and the col-md-9 input column, and the
        /// caller places its input inside them. Every call must be followed by CloseRow on the same
        /// builder, or the render tree will be unbalanced.
        /// </summary>
        private void OpenRow(RenderTreeBuilder builder, string name)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // The label key is the field name plus "Label.Text", so SKU_NO looks up
            // "SKU_NOLabel.Text". Component ties the label to the input whose Name matches.
            builder.AddAttribute(6, "Text", L[name + "Label.Text"].Value);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        /// <summary>
        /// Adds the optional required validator inside the still-open input column, then closes the
        /// two elements that OpenRow opened.
        /// </summary>
        private void CloseRow(RenderTreeBuilder builder, string name, bool required)
        {
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(30);
                builder.AddAttribute(31, "Component", name);
                // The message key is the field name plus "RequiredValidator.Text". For example,
                // REQM_NO looks up "REQM_NORequiredValidator.Text".
                builder.AddAttribute(32, "Text", L[name + "RequiredValidator.Text"].Value);
                // With absolute positioning, the message takes no space in the layout, so showing
                // it does not move the rows below.
                builder.AddAttribute(33, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
