/*
 * Renders an authorized edit page for one InSno record, addressed by five route segments, as a
 * Radzen form built by hand in BuildRenderTree. The form is bound to the inherited insno field, is
 * shown only while that field is non-null, and hands submission to Form0Submit. BuildFormContent
 * lays out one labelled row per property through AddTextRow or AddNumericRow. Both delegate the
 * row layout to AddRow and pass it the input to draw, and each input writes edits straight back
 * into insno. Labels, validator messages and button captions come from the injected localizer by
 * key.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages {
    /// <summary>
    /// All five route segments must be present for the route to match, and [Authorize] limits the
    /// page to users that the app's authorization setup admits.
    /// </summary>
    [Authorize]
    [Microsoft.AspNetCore.Components.Route("/edit-in-sno/{WHSE_NO}/{IN_NO}/{IN_LINE}/{SU_ID}/{IN_SNO1}")]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    public class EditInSno : EditInSnoComponent {
        /// <summary>
        /// The localizer is typed to this page, so its keys resolve against the resources for
        /// EditInSno.
        /// </summary>
        [Inject]
        private IStringLocalizer<EditInSno> L { get; set; }

        /// <summary>
        /// Sequence numbers are literal constants so Blazor's diff can match frames between
        /// renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(contentBuilder => {
                contentBuilder.OpenElement(3, "div");
                contentBuilder.AddAttribute(4, "class", "row");
                contentBuilder.OpenElement(5, "div");
                contentBuilder.AddAttribute(6, "class", "col-md-12");
                contentBuilder.OpenComponent<RadzenTemplateForm<InSno>>(7);
                contentBuilder.AddAttribute(8, "Data", insno);
                // Visible is re-evaluated on each render, so the form appears once insno is
                // assigned and the page re-renders.
                contentBuilder.AddAttribute(9, "Visible", insno != null);
                contentBuilder.AddAttribute(10, "Submit", EventCallback.Factory.Create<InSno>(this, Form0Submit));
                // The EditContext passed in is ignored. BuildFormContent reads insno afresh each
                // time the form renders its content, so the inputs show the record's current
                // values.
                contentBuilder.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder => BuildFormContent(formBuilder)));
                contentBuilder.CloseComponent();
                contentBuilder.CloseElement();
                contentBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The row sequence numbers 12–36 become region numbers in AddRow and stay below the
        /// buttons' 40–53, which keeps the frames in this fragment in ascending order. The number
        /// after each name is the text box MaxLength, and null omits it, as for REMARK. The bool
        /// decides whether the row gets a required validator.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder builder) {
            AddTextRow(builder, 12, "WHSE_NO", 10, true, insno.WHSE_NO, value => insno.WHSE_NO = value, () => insno.WHSE_NO);
            AddTextRow(builder, 13, "IN_NO", 30, true, insno.IN_NO, value => insno.IN_NO = value, () => insno.IN_NO);
            AddTextRow(builder, 14, "IN_LINE", 10, true, insno.IN_LINE, value => insno.IN_LINE = value, () => insno.IN_LINE);
            AddTextRow(builder, 15, "TRN_NO", 30, false, insno.TRN_NO, value => insno.TRN_NO = value, () => insno.TRN_NO);
            AddTextRow(builder, 16, "TRN_LINE", 10, false, insno.TRN_LINE, value => insno.TRN_LINE = value, () => insno.TRN_LINE);
            AddTextRow(builder, 17, "SKU_NO", 30, true, insno.SKU_NO, value => insno.SKU_NO = value, () => insno.SKU_NO);
            AddTextRow(builder, 18, "GTIN_NO", 30, true, insno.GTIN_NO, value => insno.GTIN_NO = value, () => insno.GTIN_NO);
            AddTextRow(builder, 19, "REQM_NO", 30, true, insno.REQM_NO, value => insno.REQM_NO = value, () => insno.REQM_NO);
            AddNumericRow(builder, 20, "SKU_IN_QTY", true, insno.SKU_IN_QTY, value => insno.SKU_IN_QTY = value, () => insno.SKU_IN_QTY);
            AddNumericRow(builder, 21, "SKU_RCV_QTY", false, insno.SKU_RCV_QTY, value => insno.SKU_RCV_QTY = value, () => insno.SKU_RCV_QTY);
            AddNumericRow(builder, 22, "SKU_FIN_QTY", false, insno.SKU_FIN_QTY, value => insno.SKU_FIN_QTY = value, () => insno.SKU_FIN_QTY);
            AddTextRow(builder, 23, "SU_ID", 20, true, insno.SU_ID, value => insno.SU_ID = value, () => insno.SU_ID);
            AddTextRow(builder, 24, "SU_TYPE", 10, false, insno.SU_TYPE, value => insno.SU_TYPE = value, () => insno.SU_TYPE);
            AddTextRow(builder, 25, "LOC_NO", 50, false, insno.LOC_NO, value => insno.LOC_NO = value, () => insno.LOC_NO);
            AddTextRow(builder, 26, "ALO_NO", 30, false, insno.ALO_NO, value => insno.ALO_NO = value, () => insno.ALO_NO);
            AddTextRow(builder, 27, "ALO_LINE", 10, false, insno.ALO_LINE, value => insno.ALO_LINE = value, () => insno.ALO_LINE);
            AddNumericRow(builder, 28, "SKU_ALO_QTY", false, insno.SKU_ALO_QTY, value => insno.SKU_ALO_QTY = value, () => insno.SKU_ALO_QTY);
            AddNumericRow(builder, 29, "SKU_OUT_QTY", false, insno.SKU_OUT_QTY, value => insno.SKU_OUT_QTY = value, () => insno.SKU_OUT_QTY);
            AddTextRow(builder, 30, "SOURCE", 1, false, insno.SOURCE, value => insno.SOURCE = value, () => insno.SOURCE);
            AddTextRow(builder, 31, "APPROVE_IND", 1, false, insno.APPROVE_IND, value => insno.APPROVE_IND = value, () => insno.APPROVE_IND);
            AddTextRow(builder, 32, "REMARK", null, false, insno.REMARK, value => insno.REMARK = value, () => insno.REMARK);
            AddTextRow(builder, 33, "TRN_USER", 50, true, insno.TRN_USER, value => insno.TRN_USER = value, () => insno.TRN_USER);
            AddTextRow(builder, 34, "TRN_DATE", 20, false, insno.TRN_DATE, value => insno.TRN_DATE = value, () => insno.TRN_DATE);
            AddTextRow(builder, 35, "CRT_USER", 50, true, insno.CRT_USER, value => insno.CRT_USER = value, () => insno.CRT_USER);
            AddTextRow(builder, 36, "CRT_DATE", 20, false, insno.CRT_DATE, value => insno.CRT_DATE = value, () => insno.CRT_DATE);

            builder.OpenElement(40, "div");
            builder.AddAttribute(41, "class", "row");
            builder.OpenElement(42, "div");
            builder.AddAttribute(43, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(44);
            // As a Submit-type button, this submits the enclosing RadzenTemplateForm, which routes
            // the submission to Form0Submit.
            builder.AddAttribute(45, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(46, "Icon", "save");
            builder.AddAttribute(47, "Text", L["button1.Text"].Value);
            builder.AddAttribute(48, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(49);
            builder.AddAttribute(50, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(51, "style", "margin-left: 1rem");
            builder.AddAttribute(52, "Text", L["button2.Text"].Value);
            // Click goes to the inherited Button2Click. As with every callback here, creating it
            // with this as receiver makes the page re-render after the handler runs.
            builder.AddAttribute(53, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// value is the property's value read during this render, and setValue writes the edit back
        /// into insno. valueExpression names the same property so the form's EditContext can
        /// identify the field for validation.
        /// </summary>
        private void AddTextRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression) {
            AddRow(builder, sequence, name, required, fieldBuilder => {
                fieldBuilder.OpenComponent<RadzenTextBox>(0);
                // Skipping sequence 1 when maxLength is null is harmless, because numbers need
                // only increase within the region, not be contiguous.
                if (maxLength.HasValue) {
                    fieldBuilder.AddAttribute(1, "MaxLength", maxLength);
                }
                fieldBuilder.AddAttribute(2, "style", required ? "display: block; width: 100%" : "width: 100%");
                // Name must equal the name given to AddRow, because the label and the required
                // validator locate this input through their Component attribute.
                fieldBuilder.AddAttribute(3, "Name", name);
                fieldBuilder.AddAttribute(4, "Value", value);
                fieldBuilder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
                fieldBuilder.AddAttribute(6, "ValueExpression", valueExpression);
                fieldBuilder.CloseComponent();
            });
        }

        /// <summary>
        /// Works like AddTextRow, but for decimal properties and with no length limit. Using
        /// RadzenNumeric&lt;decimal&gt; matches the property type, so ValueChanged and
        /// ValueExpression line up.
        /// </summary>
        private void AddNumericRow(RenderTreeBuilder builder, int sequence, string name, bool required, decimal value, Action<decimal> setValue, Expression<Func<decimal>> valueExpression) {
            AddRow(builder, sequence, name, required, fieldBuilder => {
                fieldBuilder.OpenComponent<RadzenNumeric<decimal>>(0);
                fieldBuilder.AddAttribute(1, "style", required ? "display: block; width: 100%" : "width: 100%");
                fieldBuilder.AddAttribute(2, "Name", name);
                fieldBuilder.AddAttribute(3, "Value", value);
                fieldBuilder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<decimal>(this, setValue));
                fieldBuilder.AddAttribute(5, "ValueExpression", valueExpression);
                fieldBuilder.CloseComponent();
            });
        }

        /// <summary>
        /// OpenRegion gives each row its own sequence-number scope, so the inner numbers 0–15 can
        /// repeat in every row without colliding in the diff.
        /// </summary>
        private void AddRow(RenderTreeBuilder builder, int sequence, string name, bool required, RenderFragment field) {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // Keys are derived from the field name, so "SKU_NO" looks up "SKU_NOLabel.Text".
            builder.AddAttribute(6, "Text", L[name + "Label.Text"].Value);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            // The nested region isolates the field fragment's own numbering, which starts at 0 and
            // would otherwise clash with this row's numbers 0–15.
            builder.OpenRegion(11);
            field(builder);
            builder.CloseRegion();
            // Only required rows get a validator, and its Component matches the input's Name. Its
            // text key follows the same pattern as the label, so "IN_NO" looks up
            // "IN_NORequiredValidator.Text".
            if (required) {
                builder.OpenComponent<RadzenRequiredValidator>(12);
                builder.AddAttribute(13, "Component", name);
                builder.AddAttribute(14, "Text", L[name + "RequiredValidator.Text"].Value);
                builder.AddAttribute(15, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
