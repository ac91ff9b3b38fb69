/*
 * Renders an authorized page with a Radzen template form bound to the InSno record held in insno.
 * BuildRenderTree wraps the form in a content container, and the form's child content calls
 * BuildFormFields. BuildFormFields emits one labelled row per field through AddTextBoxRow or
 * AddNumericRow, and both of these hand their layout to AddFieldRow. Each input binds both ways
 * through a setter lambda and a getter expression, and required fields get a validator tied to the
 * input's Name. Label, button and message texts come from the localizer, with keys built from each
 * field name.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;
using Radzen;
using Radzen.Blazor;
using Microsoft.JSInterop;
using Microsoft.Extensions.FileProviders;
using Microsoft.AspNetCore.Http;
using DocumentFormat.OpenXml;
using System.IO;
using System.Linq.Expressions;

namespace BraleNex.Pages
{
    /// <summary>
    /// Only authenticated users reach this page, which renders inside MainLayout at the given
    /// route.
    /// </summary>
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/add-in-sno")]
    public class AddInSno : AddInSnoComponent
    {
        /// <summary>
        /// Keys are looked up by string, such as "button1.Text" here and name plus "Label.Text" in
        /// AddFieldRow.
        /// </summary>
        [Inject]
        IStringLocalizer<AddInSno> L { get; set; }

        /// <summary>
        /// Sequence numbers are fixed per source position, so the renderer's diff can match frames
        /// between renders.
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
                content.OpenComponent<RadzenTemplateForm<InSno>>(7);
                content.AddAttribute(8, "Data", insno);
                // The form is hidden while insno is null.
                content.AddAttribute(9, "Visible", insno != null);
                // Using this as the receiver makes the component re-render after Form0Submit
                // completes.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<InSno>(this, new Func<InSno, Task>(Form0Submit)));
                // The EditContext argument is ignored, and the fields are written straight into
                // the fragment's own builder.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => fields => BuildFormFields(fields)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // Every row dereferences insno both for its initial value and inside its setter and
            // getter lambdas. The second argument becomes that row's region key, so the order of
            // calls here is the on-screen order.
            AddTextBoxRow(builder, 0, "WHSE_NO", 10, true, insno.WHSE_NO, value => insno.WHSE_NO = value, () => insno.WHSE_NO);
            AddTextBoxRow(builder, 1, "IN_NO", 30, true, insno.IN_NO, value => insno.IN_NO = value, () => insno.IN_NO);
            AddTextBoxRow(builder, 2, "IN_LINE", 10, true, insno.IN_LINE, value => insno.IN_LINE = value, () => insno.IN_LINE);
            AddTextBoxRow(builder, 3, "TRN_NO", 30, false, insno.TRN_NO, value => insno.TRN_NO = value, () => insno.TRN_NO);
            AddTextBoxRow(builder, 4, "TRN_LINE", 10, false, insno.TRN_LINE, value => insno.TRN_LINE = value, () => insno.TRN_LINE);
            AddTextBoxRow(builder, 5, "SKU_NO", 30, true, insno.SKU_NO, value => insno.SKU_NO = value, () => insno.SKU_NO);
            AddTextBoxRow(builder, 6, "GTIN_NO", 30, true, insno.GTIN_NO, value => insno.GTIN_NO = value, () => insno.GTIN_NO);
            AddTextBoxRow(builder, 7, "REQM_NO", 30, true, insno.REQM_NO, value => insno.REQM_NO = value, () => insno.REQM_NO);
            // Numeric rows bind decimal properties and take no length limit.
            AddNumericRow(builder, 8, "SKU_IN_QTY", true, insno.SKU_IN_QTY, value => insno.SKU_IN_QTY = value, () => insno.SKU_IN_QTY);
            AddNumericRow(builder, 9, "SKU_RCV_QTY", false, insno.SKU_RCV_QTY, value => insno.SKU_RCV_QTY = value, () => insno.SKU_RCV_QTY);
            AddNumericRow(builder, 10, "SKU_FIN_QTY", false, insno.SKU_FIN_QTY, value => insno.SKU_FIN_QTY = value, () => insno.SKU_FIN_QTY);
            AddTextBoxRow(builder, 11, "SU_ID", 20, true, insno.SU_ID, value => insno.SU_ID = value, () => insno.SU_ID);
            AddTextBoxRow(builder, 12, "SU_TYPE", 10, false, insno.SU_TYPE, value => insno.SU_TYPE = value, () => insno.SU_TYPE);
            AddTextBoxRow(builder, 13, "LOC_NO", 50, false, insno.LOC_NO, value => insno.LOC_NO = value, () => insno.LOC_NO);
            AddTextBoxRow(builder, 14, "ALO_NO", 30, false, insno.ALO_NO, value => insno.ALO_NO = value, () => insno.ALO_NO);
            AddTextBoxRow(builder, 15, "ALO_LINE", 10, false, insno.ALO_LINE, value => insno.ALO_LINE = value, () => insno.ALO_LINE);
            AddNumericRow(builder, 16, "SKU_ALO_QTY", false, insno.SKU_ALO_QTY, value => insno.SKU_ALO_QTY = value, () => insno.SKU_ALO_QTY);
            AddNumericRow(builder, 17, "SKU_OUT_QTY", false, insno.SKU_OUT_QTY, value => insno.SKU_OUT_QTY = value, () => insno.SKU_OUT_QTY);
            // SOURCE and APPROVE_IND accept a single character.
            AddTextBoxRow(builder, 18, "SOURCE", 1, false, insno.SOURCE, value => insno.SOURCE = value, () => insno.SOURCE);
            AddTextBoxRow(builder, 19, "APPROVE_IND", 1, false, insno.APPROVE_IND, value => insno.APPROVE_IND = value, () => insno.APPROVE_IND);
            // A null maxLength makes AddTextBoxRow skip the MaxLength attribute, leaving REMARK
            // unlimited.
            AddTextBoxRow(builder, 20, "REMARK", null, false, insno.REMARK, value => insno.REMARK = value, () => insno.REMARK);
            AddTextBoxRow(builder, 21, "TRN_USER", 50, true, insno.TRN_USER, value => insno.TRN_USER = value, () => insno.TRN_USER);
            AddTextBoxRow(builder, 22, "TRN_DATE", 20, false, insno.TRN_DATE, value => insno.TRN_DATE = value, () => insno.TRN_DATE);
            AddTextBoxRow(builder, 23, "CRT_USER", 50, true, insno.CRT_USER, value => insno.CRT_USER = value, () => insno.CRT_USER);
            AddTextBoxRow(builder, 24, "CRT_DATE", 20, false, insno.CRT_DATE, value => insno.CRT_DATE = value, () => insno.CRT_DATE);
            AddTextBoxRow(builder, 25, "IN_SNO1", 30, true, insno.IN_SNO1, value => insno.IN_SNO1 = value, () => insno.IN_SNO1);

            // Button sequences start at 100 so they stay clear of the row region keys 0 to 25
            // above.
            builder.OpenElement(100, "div");
            builder.AddAttribute(101, "class", "row");
            builder.OpenElement(102, "div");
            builder.AddAttribute(103, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(104);
            // A Submit-type button submits the enclosing template form, which then runs the row
            // validators before invoking the Submit callback.
            builder.AddAttribute(105, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(106, "Icon", "save");
            builder.AddAttribute(107, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(108, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(109);
            builder.AddAttribute(110, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(111, "style", "margin-left: 1rem");
            builder.AddAttribute(112, "Text", (string)L["button2.Text"]);
            // The second button only raises Button2Click and takes no part in form submission.
            builder.AddAttribute(113, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds the input fragment for a text field and passes it to AddFieldRow, which supplies
        /// the label, column layout and optional validator.
        /// </summary>
        private void AddTextBoxRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> valueChanged, Expression<Func<string>> valueExpression)
        {
            AddFieldRow(builder, sequence, name, required, input =>
            {
                input.OpenComponent<RadzenTextBox>(0);
                // MaxLength is emitted only when a limit is given. Its sequence number 1 is then
                // absent from the frame list, which the renderer tolerates.
                if (maxLength.HasValue)
                {
                    input.AddAttribute(1, "MaxLength", maxLength.Value);
                }
                input.AddAttribute(2, "style", required ? "display: block; width: 100%" : "width: 100%");
                input.AddAttribute(3, "Name", name);
                input.AddAttribute(4, "Value", value);
                // Wrapping the setter in an EventCallback on this re-renders the page after each
                // edit, so the next render reads the updated insno value.
                input.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, valueChanged));
                // The expression identifies the bound property to the form's EditContext, which
                // lets validation messages attach to the right field.
                input.AddAttribute(6, "ValueExpression", valueExpression);
                input.CloseComponent();
            });
        }

        /// <summary>
        /// Mirrors AddTextBoxRow for decimal fields using RadzenNumeric, with the same Name, Value,
        /// ValueChanged and ValueExpression wiring.
        /// </summary>
        private void AddNumericRow(RenderTreeBuilder builder, int sequence, string name, bool required, decimal value, Action<decimal> valueChanged, Expression<Func<decimal>> valueExpression)
        {
            AddFieldRow(builder, sequence, name, required, input =>
            {
                input.OpenComponent<RadzenNumeric<decimal>>(0);
                input.AddAttribute(1, "style", required ? "display: block; width: 100%" : "width: 100%");
                input.AddAttribute(2, "Name", name);
                input.AddAttribute(3, "Value", value);
                input.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<decimal>(this, valueChanged));
                input.AddAttribute(5, "ValueExpression", valueExpression);
                input.CloseComponent();
            });
        }

        /// <summary>
        /// Lays out one row: a col-md-3 label column and a col-md-9 column holding the input and,
        /// if required, a validator.
        /// </summary>
        private void AddFieldRow(RenderTreeBuilder builder, int sequence, string name, bool required, RenderFragment input)
        {
            // The region gives each row its own sequence scope, so the inner numbers 0 to 15 can
            // repeat in every row without clashing. For example, rows 0 and 25 both use 5 for
            // their label.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // For name "SKU_NO", the label key becomes "SKU_NOLabel.Text".
            builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
            // Component matches the input's Name, which links the label to the input rendered
            // below.
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            // The input fragment is invoked in place, so its own sequence numbers start again from
            // 0 inside this row.
            builder.AddContent(11, input);
            if (required)
            {
                // The validator locates its input by the same Name string. For name "SU_ID", its
                // message key is "SU_IDRequiredValidator.Text".
                builder.OpenComponent<RadzenRequiredValidator>(12);
                builder.AddAttribute(13, "Component", name);
                builder.AddAttribute(14, "Text", (string)L[name + "RequiredValidator.Text"]);
                builder.AddAttribute(15, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            // Must pair with OpenRegion above; otherwise the next row's frames would nest inside
            // this one.
            builder.CloseRegion();
        }
    }
}
