/*
 * Renders an authorized edit form for one PcLog record, addressed by the route values WHSE_NO,
 * PC_NO and PC_LINE, by building the Blazor render tree in code rather than markup.
 * BuildRenderTree wraps a RadzenTemplateForm bound to the inherited pclog field, and the form's
 * content comes from BuildFormContent, which writes one labelled row per record property and then
 * a button row. Each row pairs OpenFieldRow with CloseFieldRow around a text box or numeric
 * editor, inside its own render-tree region. Form submission goes to Form0Submit and the second
 * button goes to Button2Click, both taken from the base component.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;

using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// The three route segments are bound by name to component parameters of the same names, and
    /// only authorized users can open the page.
    /// </summary>
    [Authorize]
    [Route("/edit-pc-log/{WHSE_NO}/{PC_NO}/{PC_LINE}")]
    [Layout(typeof(BraleNex.Shared.MainLayout))]
    public class EditPcLog : EditPcLogComponent
    {
        /// <summary>
        /// Every label, validator message and button caption is looked up through this localizer by
        /// a string key.
        /// </summary>
        [Inject]
        private IStringLocalizer<EditPcLog> L { get; set; }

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
                content.OpenComponent<RadzenTemplateForm<PcLog>>(7);
                content.AddAttribute(8, "Data", pclog);
                // The form is hidden while pclog is null, and its field rows read pclog's
                // properties directly.
                content.AddAttribute(9, "Visible", pclog != null);
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<PcLog>(this, Form0Submit));
                // The EditContext argument is ignored. The fragment passes the form's builder to
                // BuildFormContent, so all rows are written inside the form and take part in its
                // validation.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormContent(form)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Rows appear in call order. Each row's sequence, from 1 to 29 and then 30 for the
        /// buttons, opens that row's region, so the numbers must stay distinct and increasing to
        /// let the diff match rows between renders.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder form)
        {
            // Each row passes the current value for display, a setter that writes edits back into
            // pclog, and an expression naming the same property so the form can tie validation to
            // that field.
            AddTextField(form, 1, "WHSE_NO", 10, true, pclog.WHSE_NO, value => pclog.WHSE_NO = value, () => pclog.WHSE_NO);
            AddTextField(form, 2, "PC_NO", 30, true, pclog.PC_NO, value => pclog.PC_NO = value, () => pclog.PC_NO);
            AddTextField(form, 3, "PC_LINE", 10, true, pclog.PC_LINE, value => pclog.PC_LINE = value, () => pclog.PC_LINE);
            AddTextField(form, 4, "SU_ID", 10, true, pclog.SU_ID, value => pclog.SU_ID = value, () => pclog.SU_ID);
            AddTextField(form, 5, "LOC_NO", 50, false, pclog.LOC_NO, value => pclog.LOC_NO = value, () => pclog.LOC_NO);
            AddTextField(form, 6, "PLANT", 10, true, pclog.PLANT, value => pclog.PLANT = value, () => pclog.PLANT);
            AddTextField(form, 7, "STGE_LOC", 10, true, pclog.STGE_LOC, value => pclog.STGE_LOC = value, () => pclog.STGE_LOC);
            AddTextField(form, 8, "SKU_NO", 30, true, pclog.SKU_NO, value => pclog.SKU_NO = value, () => pclog.SKU_NO);
            AddTextField(form, 9, "BATCH_NO", 30, true, pclog.BATCH_NO, value => pclog.BATCH_NO = value, () => pclog.BATCH_NO);
            AddTextField(form, 10, "STK_CAT", 10, true, pclog.STK_CAT, value => pclog.STK_CAT = value, () => pclog.STK_CAT);
            AddTextField(form, 11, "STK_SPECIAL_IND", 1, true, pclog.STK_SPECIAL_IND, value => pclog.STK_SPECIAL_IND = value, () => pclog.STK_SPECIAL_IND);
            AddTextField(form, 12, "STK_SPECIAL_NO", 30, true, pclog.STK_SPECIAL_NO, value => pclog.STK_SPECIAL_NO = value, () => pclog.STK_SPECIAL_NO);
            AddTextField(form, 13, "SKU_UNIT", 10, true, pclog.SKU_UNIT, value => pclog.SKU_UNIT = value, () => pclog.SKU_UNIT);
            // Numeric rows take no required flag because AddNumericField always adds the
            // validator.
            AddNumericField(form, 14, "SKU_QTY", pclog.SKU_QTY, value => pclog.SKU_QTY = value, () => pclog.SKU_QTY);
            AddTextField(form, 15, "MOVM_TYPE", 10, true, pclog.MOVM_TYPE, value => pclog.MOVM_TYPE = value, () => pclog.MOVM_TYPE);
            AddTextField(form, 16, "STK_CAT_TO", 10, true, pclog.STK_CAT_TO, value => pclog.STK_CAT_TO = value, () => pclog.STK_CAT_TO);
            AddTextField(form, 17, "STK_SPECIAL_IND_TO", 1, true, pclog.STK_SPECIAL_IND_TO, value => pclog.STK_SPECIAL_IND_TO = value, () => pclog.STK_SPECIAL_IND_TO);
            AddTextField(form, 18, "STK_SPECIAL_NO_TO", 30, true, pclog.STK_SPECIAL_NO_TO, value => pclog.STK_SPECIAL_NO_TO = value, () => pclog.STK_SPECIAL_NO_TO);
            AddNumericField(form, 19, "SKU_QTY_TO", pclog.SKU_QTY_TO, value => pclog.SKU_QTY_TO = value, () => pclog.SKU_QTY_TO);
            AddTextField(form, 20, "PC_USER", 50, true, pclog.PC_USER, value => pclog.PC_USER = value, () => pclog.PC_USER);
            AddTextField(form, 21, "PC_DATE", 20, false, pclog.PC_DATE, value => pclog.PC_DATE = value, () => pclog.PC_DATE);
            AddTextField(form, 22, "PC_STS", 1, false, pclog.PC_STS, value => pclog.PC_STS = value, () => pclog.PC_STS);
            // REMARK passes a null length and false, so its box has no MaxLength attribute and no
            // validator.
            AddTextField(form, 23, "REMARK", null, false, pclog.REMARK, value => pclog.REMARK = value, () => pclog.REMARK);
            AddTextField(form, 24, "SOURCE", 1, false, pclog.SOURCE, value => pclog.SOURCE = value, () => pclog.SOURCE);
            AddTextField(form, 25, "APPROVE_IND", 1, false, pclog.APPROVE_IND, value => pclog.APPROVE_IND = value, () => pclog.APPROVE_IND);
            AddTextField(form, 26, "TRN_USER", 50, true, pclog.TRN_USER, value => pclog.TRN_USER = value, () => pclog.TRN_USER);
            AddTextField(form, 27, "TRN_DATE", 20, false, pclog.TRN_DATE, value => pclog.TRN_DATE = value, () => pclog.TRN_DATE);
            AddTextField(form, 28, "CRT_USER", 50, true, pclog.CRT_USER, value => pclog.CRT_USER = value, () => pclog.CRT_USER);
            AddTextField(form, 29, "CRT_DATE", 20, false, pclog.CRT_DATE, value => pclog.CRT_DATE = value, () => pclog.CRT_DATE);
            AddFormButtons(form, 30);
        }

        /// <summary>
        /// Sequence numbers here are local to the region that OpenFieldRow opens, so every row can
        /// reuse 11 to 17. They lie between the row markup's 0 to 10 and the validator's 20 to 23,
        /// and must not overlap either range.
        /// </summary>
        private void AddTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            OpenFieldRow(builder, sequence, name);
            builder.OpenComponent<RadzenTextBox>(11);
            // A null maxLength leaves the attribute out altogether rather than passing null.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            // Only required rows get display: block, and these are the same rows that
            // CloseFieldRow gives a validator.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // The callback is created with this as receiver, so the page re-renders after each
            // edit and the next render passes the updated value back in.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, required);
        }

        /// <summary>
        /// This works like AddTextField for decimals, but sets no MaxLength, which is why sequence
        /// 12 is unused, and always passes true for the validator.
        /// </summary>
        private void AddNumericField(RenderTreeBuilder builder, int sequence, string name, decimal value, Action<decimal> setValue, Expression<Func<decimal>> valueExpression)
        {
            OpenFieldRow(builder, sequence, name);
            builder.OpenComponent<RadzenNumeric<decimal>>(11);
            builder.AddAttribute(13, "style", "display: block; width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<decimal>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, true);
        }

        /// <summary>
        /// This leaves the region and two divs open: the outer row and the col-md-9 cell where the
        /// caller adds its editor. CloseFieldRow must follow, or the tree is left unbalanced.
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
            // The label key is the name plus "Label.Text", for example "SKU_QTYLabel.Text".
            // Component links the label to the editor whose Name is the same string.
            builder.AddAttribute(6, "Text", L[name + "Label.Text"].Value);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        private void CloseFieldRow(RenderTreeBuilder builder, string name, bool required)
        {
            // The validator finds its editor by the same name string, so the editor's Name and
            // this value must stay identical.
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(20);
                builder.AddAttribute(21, "Component", name);
                builder.AddAttribute(22, "Text", L[name + "RequiredValidator.Text"].Value);
                builder.AddAttribute(23, "style", "position: absolute");
                builder.CloseComponent();
            }
            // This closes the col-md-9 cell, then the row div, then the region, undoing
            // OpenFieldRow in reverse order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// The buttons get their own region at sequence 30, after the last field. The offset column
        /// lines them up with the editor cells rather than the labels.
        /// </summary>
        private void AddFormButtons(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            // This button has no Click handler. As a submit button it fires the form's Submit,
            // which routes to Form0Submit.
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", L["button1.Text"].Value);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            // This button sets no ButtonType and reaches Button2Click only through its Click
            // callback.
            builder.OpenComponent<RadzenButton>(9);
            builder.AddAttribute(10, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(11, "style", "margin-left: 1rem");
            builder.AddAttribute(12, "Text", L["button2.Text"].Value);
            builder.AddAttribute(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
