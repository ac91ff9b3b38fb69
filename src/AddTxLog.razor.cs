/*
 * Renders an authorized page holding a Radzen form for entering one TxLog record, with the whole
 * render tree built in C# and no Razor markup. BuildRenderTree wraps the page in a RadzenContent
 * container. BuildContent places a template form bound to txlog, shown only while txlog is
 * non-null, whose Submit goes to Form0Submit. BuildFormFields then emits one labelled row per
 * field through AddTextRow or AddRow, followed by a save and a second button. Each row sits in its
 * own render region, so the sequence numbers inside every row can restart at 0 without clashing.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Radzen;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Radzen.Blazor;
using BraleNex.Shared;
using BraleNex.Models.Mark10Sqlexpress04;


namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route(@"/add-tx-log")]
    public class AddTxLog : AddTxLogComponent
    {
        /// <summary>
        /// Supplies every visible text. Keys are built from a field name plus a fixed suffix, for
        /// example "TX_NOLabel.Text", or they are fixed keys such as "button1.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<AddTxLog> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            // The method group becomes the container's child content, so BuildContent runs only
            // when RadzenContent renders its children.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
            builder.CloseComponent();
        }

        private void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-md-12");
            builder.OpenComponent<RadzenTemplateForm<TxLog>>(4);
            builder.AddAttribute(5, "Data", txlog);
            // While txlog is null the form is hidden, so nothing is shown until a record object
            // has been assigned.
            builder.AddAttribute(6, "Visible", txlog != null);
            // Passing this as the callback receiver makes Blazor re-render this component once
            // Form0Submit's task completes.
            builder.AddAttribute(7, "Submit", EventCallback.Factory.Create<TxLog>(this, new Func<TxLog, Task>(Form0Submit)));
            // The form hands its EditContext to this lambda, but the lambda ignores it and always
            // returns the same field-building fragment.
            builder.AddAttribute(8, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormFields));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // Each name does three jobs: it is the input's Name, the Component that the label and
            // validator point at, and the prefix of the localizer keys. The number sets the
            // maximum length, and the flag decides whether a required validator is added. The two
            // lambdas write and identify the txlog property.
            AddTextRow(builder, 1, "WHSE_NO", 10, true, txlog.WHSE_NO, value => txlog.WHSE_NO = value, () => txlog.WHSE_NO);
            AddTextRow(builder, 2, "TX_NO", 30, true, txlog.TX_NO, value => txlog.TX_NO = value, () => txlog.TX_NO);
            AddTextRow(builder, 3, "TX_LINE", 10, true, txlog.TX_LINE, value => txlog.TX_LINE = value, () => txlog.TX_LINE);
            AddTextRow(builder, 4, "STGE_TYPE", 10, true, txlog.STGE_TYPE, value => txlog.STGE_TYPE = value, () => txlog.STGE_TYPE);
            AddTextRow(builder, 5, "STGE_TYPE_TO", 10, true, txlog.STGE_TYPE_TO, value => txlog.STGE_TYPE_TO = value, () => txlog.STGE_TYPE_TO);
            AddTextRow(builder, 6, "STGE_BIN", 20, true, txlog.STGE_BIN, value => txlog.STGE_BIN = value, () => txlog.STGE_BIN);
            AddTextRow(builder, 7, "STGE_BIN_TO", 20, true, txlog.STGE_BIN_TO, value => txlog.STGE_BIN_TO = value, () => txlog.STGE_BIN_TO);
            AddTextRow(builder, 8, "SU_ID", 20, true, txlog.SU_ID, value => txlog.SU_ID = value, () => txlog.SU_ID);
            AddTextRow(builder, 9, "SU_ID_TO", 20, true, txlog.SU_ID_TO, value => txlog.SU_ID_TO = value, () => txlog.SU_ID_TO);
            AddTextRow(builder, 10, "LOC_NO", 50, false, txlog.LOC_NO, value => txlog.LOC_NO = value, () => txlog.LOC_NO);
            AddTextRow(builder, 11, "PLANT", 10, true, txlog.PLANT, value => txlog.PLANT = value, () => txlog.PLANT);
            AddTextRow(builder, 12, "STGE_LOC", 10, true, txlog.STGE_LOC, value => txlog.STGE_LOC = value, () => txlog.STGE_LOC);
            AddTextRow(builder, 13, "SKU_NO", 30, true, txlog.SKU_NO, value => txlog.SKU_NO = value, () => txlog.SKU_NO);
            AddTextRow(builder, 14, "BATCH_NO", 30, false, txlog.BATCH_NO, value => txlog.BATCH_NO = value, () => txlog.BATCH_NO);
            AddTextRow(builder, 15, "STK_CAT", 10, true, txlog.STK_CAT, value => txlog.STK_CAT = value, () => txlog.STK_CAT);
            AddTextRow(builder, 16, "STK_SPECIAL_IND", 1, false, txlog.STK_SPECIAL_IND, value => txlog.STK_SPECIAL_IND = value, () => txlog.STK_SPECIAL_IND);
            AddTextRow(builder, 17, "STK_SPECIAL_NO", 30, false, txlog.STK_SPECIAL_NO, value => txlog.STK_SPECIAL_NO = value, () => txlog.STK_SPECIAL_NO);
            AddTextRow(builder, 18, "GTIN_UNIT", 10, true, txlog.GTIN_UNIT, value => txlog.GTIN_UNIT = value, () => txlog.GTIN_UNIT);
            // GTIN_QTY is the one decimal field, so it calls AddRow directly with a numeric editor
            // instead of going through AddTextRow, and it is marked required.
            AddRow(builder, 19, "GTIN_QTY", true, NumericEditor("GTIN_QTY", txlog.GTIN_QTY, value => txlog.GTIN_QTY = value, () => txlog.GTIN_QTY));
            AddTextRow(builder, 20, "TX_USER", 50, false, txlog.TX_USER, value => txlog.TX_USER = value, () => txlog.TX_USER);
            AddTextRow(builder, 21, "TX_DATE", 20, false, txlog.TX_DATE, value => txlog.TX_DATE = value, () => txlog.TX_DATE);
            AddTextRow(builder, 22, "TX_STS", 1, false, txlog.TX_STS, value => txlog.TX_STS = value, () => txlog.TX_STS);
            // A null maximum length means TextEditor adds no MaxLength attribute, so REMARK has no
            // length limit on the input.
            AddTextRow(builder, 23, "REMARK", null, false, txlog.REMARK, value => txlog.REMARK = value, () => txlog.REMARK);
            AddTextRow(builder, 24, "SOURCE", 1, false, txlog.SOURCE, value => txlog.SOURCE = value, () => txlog.SOURCE);
            AddTextRow(builder, 25, "APPROVE_IND", 1, false, txlog.APPROVE_IND, value => txlog.APPROVE_IND = value, () => txlog.APPROVE_IND);
            AddTextRow(builder, 26, "TRN_USER", 50, true, txlog.TRN_USER, value => txlog.TRN_USER = value, () => txlog.TRN_USER);
            AddTextRow(builder, 27, "TRN_DATE", 20, false, txlog.TRN_DATE, value => txlog.TRN_DATE = value, () => txlog.TRN_DATE);
            AddTextRow(builder, 28, "CRT_USER", 50, true, txlog.CRT_USER, value => txlog.CRT_USER = value, () => txlog.CRT_USER);
            AddTextRow(builder, 29, "CRT_DATE", 20, false, txlog.CRT_DATE, value => txlog.CRT_DATE = value, () => txlog.CRT_DATE);
            // Sequence 30 follows the 29 field rows, so the button region gets its own unique
            // sequence at this level.
            AddButtonRow(builder, 30);
        }

        /// <summary>
        /// Builds the text editor fragment first, then hands it to AddRow as the right-hand column
        /// content.
        /// </summary>
        private void AddTextRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required,
            string value, Action<string> onChange, Expression<Func<string>> valueExpression)
        {
            AddRow(builder, sequence, name, required, TextEditor(name, maxLength, required, value, onChange, valueExpression));
        }

        /// <summary>
        /// Lays out a label column (col-md-3) and an editor column (col-md-9). OpenRegion(sequence)
        /// scopes the inner sequence numbers 0 to 15, which lets every row reuse them.
        /// </summary>
        private void AddRow(RenderTreeBuilder builder, int sequence, string name, bool required, RenderFragment editor)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // For name "SKU_NO" the lookup key is "SKU_NOLabel.Text", and the indexer result is
            // cast to its string value.
            builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.AddContent(11, editor);
            // The validator goes after the editor in the same column and is tied to the input
            // through the shared name. Absolute positioning takes its message out of the normal
            // flow, so the row height does not change when it appears.
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(12);
                builder.AddAttribute(13, "Component", name);
                // For name "PLANT" the message key is "PLANTRequiredValidator.Text".
                builder.AddAttribute(14, "Text", (string)L[name + "RequiredValidator.Text"]);
                builder.AddAttribute(15, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Returns a deferred fragment that captures value at build time. When the user types,
        /// ValueChanged calls onChange, which writes the txlog property. ValueExpression lets the
        /// form's validation find that property.
        /// </summary>
        private RenderFragment TextEditor(string name, long? maxLength, bool required,
            string value, Action<string> onChange, Expression<Func<string>> valueExpression)
        {
            return builder =>
            {
                builder.OpenComponent<RadzenTextBox>(0);
                if (maxLength.HasValue)
                {
                    // Sequence 1 is skipped when there is no limit. Because the number is fixed to
                    // this source position, the diff still lines up between renders.
                    builder.AddAttribute(1, "MaxLength", maxLength);
                }
                // Required fields get display: block in addition to full width, and optional
                // fields get width only.
                builder.AddAttribute(2, "style", required ? "display: block; width: 100%" : "width: 100%");
                builder.AddAttribute(3, "Name", name);
                builder.AddAttribute(4, "Value", value);
                builder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, onChange));
                builder.AddAttribute(6, "ValueExpression", valueExpression);
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// Works like TextEditor but for decimal values. It has no length option and always uses
        /// the block, full-width style.
        /// </summary>
        private RenderFragment NumericEditor(string name, decimal value, Action<decimal> onChange, Expression<Func<decimal>> valueExpression)
        {
            return builder =>
            {
                builder.OpenComponent<RadzenNumeric<decimal>>(0);
                builder.AddAttribute(1, "style", "display: block; width: 100%");
                builder.AddAttribute(2, "Name", name);
                builder.AddAttribute(3, "Value", value);
                builder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<decimal>(this, onChange));
                builder.AddAttribute(5, "ValueExpression", valueExpression);
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// The first button is a Submit-type button, so clicking it submits the enclosing template
        /// form and leads to Form0Submit. The second is an ordinary button whose Click runs
        /// Button2Click.
        /// </summary>
        private void AddButtonRow(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            // A Submit button needs no Click handler, because the surrounding form handles the
            // submission.
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(9);
            builder.AddAttribute(10, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(11, "style", "margin-left: 1rem");
            builder.AddAttribute(12, "Text", (string)L["button2.Text"]);
            builder.AddAttribute(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
