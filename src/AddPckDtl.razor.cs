/*
 * Builds an authorized Blazor page with a Radzen form for entering one PckDtl record, writing its
 * render tree by hand instead of from markup. BuildRenderTree hosts a template form bound to the
 * inherited pckdtl field, and BuildFormContent fills that form with one labelled row per property.
 * AddTextRow and AddNumericRow set up the editor for a row, and AddFieldRow wraps it with a
 * localized label and, for required fields, a required validator. Each editor writes its value
 * straight back into pckdtl through its setter lambda. Submit and cancel go to the inherited
 * Form0Submit and Button2Click handlers.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// Serves the page at /add-pck-dtl, lets only authorized users reach it, and renders it inside
    /// MainLayout.
    /// </summary>
    [Microsoft.AspNetCore.Components.Route("/add-pck-dtl")]
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    public class AddPckDtl : AddPckDtlComponent
    {
        /// <summary>
        /// Supplies every visible string on the page, looked up by key (label, validator and button
        /// text).
        /// </summary>
        [Inject]
        private Microsoft.Extensions.Localization.IStringLocalizer<AddPckDtl> L { get; set; }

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
                // The form is typed to PckDtl, so its Submit callback receives the bound PckDtl
                // instance.
                content.OpenComponent<RadzenTemplateForm<PckDtl>>(7);
                content.AddAttribute(8, "Data", pckdtl);
                // While pckdtl is null the form is hidden rather than rendered empty.
                content.AddAttribute(9, "Visible", pckdtl != null);
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<PckDtl>(this, new Func<PckDtl, Task>(Form0Submit)));
                // The EditContext argument is ignored, and the method group BuildFormContent is
                // converted to the RenderFragment returned for it. The form's own edit context
                // still tracks the fields through each editor's ValueExpression.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormContent));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sequence numbers 0 to 30 each open a separate region, one per field row, and the buttons
        /// start at 31 so none collide. Inserting a row means renumbering everything after it. Each
        /// row reads the current property value at render time, and its setter lambda writes edits
        /// back to pckdtl.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder builder)
        {
            AddTextRow(builder, 0, "WHSE_NO", 10, true, pckdtl.WHSE_NO, value => pckdtl.WHSE_NO = value, () => pckdtl.WHSE_NO);
            AddTextRow(builder, 1, "PCK_NO", 30, true, pckdtl.PCK_NO, value => pckdtl.PCK_NO = value, () => pckdtl.PCK_NO);
            AddTextRow(builder, 2, "PCK_LINE", 10, true, pckdtl.PCK_LINE, value => pckdtl.PCK_LINE = value, () => pckdtl.PCK_LINE);
            AddTextRow(builder, 3, "SU_ID", 10, true, pckdtl.SU_ID, value => pckdtl.SU_ID = value, () => pckdtl.SU_ID);
            AddTextRow(builder, 4, "SU_ID_TO", 10, false, pckdtl.SU_ID_TO, value => pckdtl.SU_ID_TO = value, () => pckdtl.SU_ID_TO);
            AddTextRow(builder, 5, "SU_TYPE", 10, true, pckdtl.SU_TYPE, value => pckdtl.SU_TYPE = value, () => pckdtl.SU_TYPE);
            AddTextRow(builder, 6, "LOC_NO", 50, true, pckdtl.LOC_NO, value => pckdtl.LOC_NO = value, () => pckdtl.LOC_NO);
            AddTextRow(builder, 7, "PLANT", 10, true, pckdtl.PLANT, value => pckdtl.PLANT = value, () => pckdtl.PLANT);
            AddTextRow(builder, 8, "STGE_LOC", 10, true, pckdtl.STGE_LOC, value => pckdtl.STGE_LOC = value, () => pckdtl.STGE_LOC);
            AddTextRow(builder, 9, "SKU_NO", 30, true, pckdtl.SKU_NO, value => pckdtl.SKU_NO = value, () => pckdtl.SKU_NO);
            AddTextRow(builder, 10, "BATCH_NO", 30, false, pckdtl.BATCH_NO, value => pckdtl.BATCH_NO = value, () => pckdtl.BATCH_NO);
            AddTextRow(builder, 11, "STK_CAT", 10, true, pckdtl.STK_CAT, value => pckdtl.STK_CAT = value, () => pckdtl.STK_CAT);
            AddTextRow(builder, 12, "STK_SPECIAL_IND", 1, false, pckdtl.STK_SPECIAL_IND, value => pckdtl.STK_SPECIAL_IND = value, () => pckdtl.STK_SPECIAL_IND);
            AddTextRow(builder, 13, "STK_SPECIAL_NO", 30, false, pckdtl.STK_SPECIAL_NO, value => pckdtl.STK_SPECIAL_NO = value, () => pckdtl.STK_SPECIAL_NO);
            AddTextRow(builder, 14, "ALO_NO", 30, true, pckdtl.ALO_NO, value => pckdtl.ALO_NO = value, () => pckdtl.ALO_NO);
            AddTextRow(builder, 15, "ALO_LINE", 10, true, pckdtl.ALO_LINE, value => pckdtl.ALO_LINE = value, () => pckdtl.ALO_LINE);
            AddTextRow(builder, 16, "GTIN_UNIT", 10, true, pckdtl.GTIN_UNIT, value => pckdtl.GTIN_UNIT = value, () => pckdtl.GTIN_UNIT);
            AddNumericRow(builder, 17, "GTIN_ALO_QTY", pckdtl.GTIN_ALO_QTY, value => pckdtl.GTIN_ALO_QTY = value, () => pckdtl.GTIN_ALO_QTY);
            AddNumericRow(builder, 18, "GTIN_FIN_QTY", pckdtl.GTIN_FIN_QTY, value => pckdtl.GTIN_FIN_QTY = value, () => pckdtl.GTIN_FIN_QTY);
            AddTextRow(builder, 19, "SKU_UNIT", 10, true, pckdtl.SKU_UNIT, value => pckdtl.SKU_UNIT = value, () => pckdtl.SKU_UNIT);
            AddNumericRow(builder, 20, "SKU_ALO_QTY", pckdtl.SKU_ALO_QTY, value => pckdtl.SKU_ALO_QTY = value, () => pckdtl.SKU_ALO_QTY);
            AddNumericRow(builder, 21, "SKU_FIN_QTY", pckdtl.SKU_FIN_QTY, value => pckdtl.SKU_FIN_QTY = value, () => pckdtl.SKU_FIN_QTY);
            AddTextRow(builder, 22, "PCK_USER", 50, false, pckdtl.PCK_USER, value => pckdtl.PCK_USER = value, () => pckdtl.PCK_USER);
            AddTextRow(builder, 23, "PCK_DATE", 20, false, pckdtl.PCK_DATE, value => pckdtl.PCK_DATE = value, () => pckdtl.PCK_DATE);
            AddTextRow(builder, 24, "PCK_STS", 1, false, pckdtl.PCK_STS, value => pckdtl.PCK_STS = value, () => pckdtl.PCK_STS);
            AddTextRow(builder, 25, "APPROVE_IND", 1, false, pckdtl.APPROVE_IND, value => pckdtl.APPROVE_IND = value, () => pckdtl.APPROVE_IND);
            // Passing null as the maximum length means no MaxLength attribute is emitted, so
            // REMARK has no client-side length limit.
            AddTextRow(builder, 26, "REMARK", null, false, pckdtl.REMARK, value => pckdtl.REMARK = value, () => pckdtl.REMARK);
            AddTextRow(builder, 27, "TRN_USER", 50, true, pckdtl.TRN_USER, value => pckdtl.TRN_USER = value, () => pckdtl.TRN_USER);
            AddTextRow(builder, 28, "TRN_DATE", 20, false, pckdtl.TRN_DATE, value => pckdtl.TRN_DATE = value, () => pckdtl.TRN_DATE);
            AddTextRow(builder, 29, "CRT_USER", 50, true, pckdtl.CRT_USER, value => pckdtl.CRT_USER = value, () => pckdtl.CRT_USER);
            AddTextRow(builder, 30, "CRT_DATE", 20, false, pckdtl.CRT_DATE, value => pckdtl.CRT_DATE = value, () => pckdtl.CRT_DATE);

            builder.OpenElement(31, "div");
            builder.AddAttribute(32, "class", "row");
            builder.OpenElement(33, "div");
            builder.AddAttribute(34, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(35);
            // A Submit-type button triggers the form's Submit, which runs the required validators
            // first and only then calls Form0Submit.
            builder.AddAttribute(36, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(37, "Icon", "save");
            builder.AddAttribute(38, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(39, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(40);
            builder.AddAttribute(41, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(42, "style", "margin-left: 1rem");
            builder.AddAttribute(43, "Text", (string)L["button2.Text"]);
            // This button is not a submit button, so clicking it calls Button2Click without
            // validating the form.
            builder.AddAttribute(44, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// When maxLength is given, it is passed to the text box as MaxLength. Required rows get
        /// display: block, so the absolutely positioned validator message sits below the box. Name
        /// must equal the name used by the label and validator in AddFieldRow, because both find
        /// the editor by that string.
        /// </summary>
        private void AddTextRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // The editor's sequence numbers start at 0 again. AddContent in AddFieldRow wraps the
            // fragment in its own region, so they do not clash with the surrounding row.
            AddFieldRow(builder, sequence, name, required, editor =>
            {
                editor.OpenComponent<RadzenTextBox>(0);
                if (maxLength.HasValue)
                {
                    editor.AddAttribute(1, "MaxLength", maxLength);
                }
                editor.AddAttribute(2, "style", required ? "display: block; width: 100%" : "width: 100%");
                editor.AddAttribute(3, "Name", name);
                editor.AddAttribute(4, "Value", value);
                // The setter is wrapped as the ValueChanged callback, which completes two-way
                // binding: typing updates pckdtl, and the next render passes the new value back
                // in.
                editor.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
                // ValueExpression points at the pckdtl property, so validation messages are
                // attached to the right field of the edit context.
                editor.AddAttribute(6, "ValueExpression", valueExpression);
                editor.CloseComponent();
            });
        }

        /// <summary>
        /// Numeric rows are always marked required and never take a length limit. Apart from that
        /// they mirror AddTextRow, using a decimal RadzenNumeric editor.
        /// </summary>
        private void AddNumericRow(RenderTreeBuilder builder, int sequence, string name, decimal value, Action<decimal> setValue, Expression<Func<decimal>> valueExpression)
        {
            AddFieldRow(builder, sequence, name, true, editor =>
            {
                editor.OpenComponent<RadzenNumeric<decimal>>(0);
                editor.AddAttribute(1, "style", "display: block; width: 100%");
                editor.AddAttribute(2, "Name", name);
                editor.AddAttribute(3, "Value", value);
                editor.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<decimal>(this, setValue));
                editor.AddAttribute(5, "ValueExpression", valueExpression);
                editor.CloseComponent();
            });
        }

        /// <summary>
        /// OpenRegion gives each row its own sequence-number scope, which is why the fixed numbers
        /// 0 to 15 can be reused for every call. Localization keys are built from the field name,
        /// for example PCK_NO becomes PCK_NOLabel.Text and PCK_NORequiredValidator.Text.
        /// </summary>
        private void AddFieldRow(RenderTreeBuilder builder, int sequence, string name, bool required, RenderFragment editor)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            builder.AddAttribute(6, "Text", (string)L[$"{name}Label.Text"]);
            // Component links the label to the editor whose Name attribute has the same value.
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.AddContent(11, editor);
            // Sequence numbers 12 to 15 are only emitted for required rows. That is allowed
            // because they stay fixed within the region whether or not they appear.
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(12);
                builder.AddAttribute(13, "Component", name);
                builder.AddAttribute(14, "Text", (string)L[$"{name}RequiredValidator.Text"]);
                // Absolute positioning keeps the validator message from changing the row's height
                // when it appears.
                builder.AddAttribute(15, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
