/*
 * Builds by hand the render tree of an authorized edit form for one PicDtl record, reached through
 * a URL with three segments. BuildRenderTree places a Radzen template form inside the "main"
 * content container. The form is bound to the inherited picdtl field, hidden while picdtl is null,
 * and submits through Form0Submit. RenderFields emits one labelled row per property, using
 * AddTextRow for strings and AddCountQtyRow for the decimal quantity, then adds two buttons. Each
 * row gets its own region so the helpers can reuse fixed sequence numbers. The picdtl field is the
 * shared state: every render reads it, and every input's ValueChanged callback writes back into
 * it.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Shared;


namespace BraleNex.Pages
{
    /// <summary>
    /// Only authorized users reach this page; Blazor binds each route value by name to a component
    /// parameter of the same name.
    /// </summary>
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/edit-pic-dtl/{WHSE_NO}/{PIC_NO}/{PIC_LINE}")]
    public class EditPicDtl : EditPicDtlComponent
    {

        /// <summary>
        /// Gives every label, validator message and button caption, looked up by keys built from a
        /// field name plus a fixed suffix such as "Label.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<EditPicDtl> L { get; set; }

        /// <summary>
        /// Hands the form to RadzenContent as its ChildContent, so RenderForm runs whenever the
        /// container renders that content.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderForm);
            builder.CloseComponent();
        }

        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-md-12");
            // The form is typed on PicDtl so its Submit callback receives the bound record.
            builder.OpenComponent<RadzenTemplateForm<Models.Mark10Sqlexpress04.PicDtl>>(4);
            builder.AddAttribute(5, "Data", picdtl);
            // RenderFields dereferences picdtl with no null check, so it relies on the form
            // rendering nothing while picdtl is null, for example before loading finishes.
            builder.AddAttribute(6, "Visible", picdtl != null);
            builder.AddAttribute(7, "Submit", EventCallback.Factory.Create<Models.Mark10Sqlexpress04.PicDtl>(this, Form0Submit));
            // The EditContext argument is ignored; every render returns the same RenderFields
            // fragment.
            builder.AddAttribute(8, "ChildContent", (RenderFragment<EditContext>)(context => RenderFields));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void RenderFields(RenderTreeBuilder builder)
        {
            // Each call passes the region sequence, the localization key and input name, a maximum
            // length, whether a required validator is added, the current value, a setter that
            // writes back into picdtl, and an expression naming the bound property. Here WHSE_NO
            // gets MaxLength 10 plus a required validator.
            AddTextRow(builder, 0, "WHSE_NO", 10, true, picdtl.WHSE_NO, value => picdtl.WHSE_NO = value, () => picdtl.WHSE_NO);
            AddTextRow(builder, 1, "PIC_NO", 30, true, picdtl.PIC_NO, value => picdtl.PIC_NO = value, () => picdtl.PIC_NO);
            AddTextRow(builder, 2, "PIC_LINE", 10, true, picdtl.PIC_LINE, value => picdtl.PIC_LINE = value, () => picdtl.PIC_LINE);
            AddTextRow(builder, 3, "STGE_TYPE", 10, false, picdtl.STGE_TYPE, value => picdtl.STGE_TYPE = value, () => picdtl.STGE_TYPE);
            AddTextRow(builder, 4, "STGE_BIN", 20, false, picdtl.STGE_BIN, value => picdtl.STGE_BIN = value, () => picdtl.STGE_BIN);
            AddTextRow(builder, 5, "SU_ID", 20, true, picdtl.SU_ID, value => picdtl.SU_ID = value, () => picdtl.SU_ID);
            AddTextRow(builder, 6, "PLANT", 10, true, picdtl.PLANT, value => picdtl.PLANT = value, () => picdtl.PLANT);
            AddTextRow(builder, 7, "STGE_LOC", 10, true, picdtl.STGE_LOC, value => picdtl.STGE_LOC = value, () => picdtl.STGE_LOC);
            AddTextRow(builder, 8, "SKU_NO", 30, true, picdtl.SKU_NO, value => picdtl.SKU_NO = value, () => picdtl.SKU_NO);
            AddTextRow(builder, 9, "BATCH_NO", 30, false, picdtl.BATCH_NO, value => picdtl.BATCH_NO = value, () => picdtl.BATCH_NO);
            AddTextRow(builder, 10, "COUNT_USER", 50, false, picdtl.COUNT_USER, value => picdtl.COUNT_USER = value, () => picdtl.COUNT_USER);
            // COUNT_QTY is the only non-string field, so it gets its own numeric helper instead of
            // AddTextRow.
            AddCountQtyRow(builder, 11);
            AddTextRow(builder, 12, "COUNT_UNIT", 10, false, picdtl.COUNT_UNIT, value => picdtl.COUNT_UNIT = value, () => picdtl.COUNT_UNIT);
            AddTextRow(builder, 13, "WMSLOC_IND", 1, false, picdtl.WMSLOC_IND, value => picdtl.WMSLOC_IND = value, () => picdtl.WMSLOC_IND);
            AddTextRow(builder, 14, "REASON1", 1, false, picdtl.REASON1, value => picdtl.REASON1 = value, () => picdtl.REASON1);
            AddTextRow(builder, 15, "REASON2", 1, false, picdtl.REASON2, value => picdtl.REASON2 = value, () => picdtl.REASON2);
            AddTextRow(builder, 16, "REASON3", 1, false, picdtl.REASON3, value => picdtl.REASON3 = value, () => picdtl.REASON3);
            AddTextRow(builder, 17, "REASON4", 1, false, picdtl.REASON4, value => picdtl.REASON4 = value, () => picdtl.REASON4);
            AddTextRow(builder, 18, "REASON5", 1, false, picdtl.REASON5, value => picdtl.REASON5 = value, () => picdtl.REASON5);
            AddTextRow(builder, 19, "REASON6", 1, false, picdtl.REASON6, value => picdtl.REASON6 = value, () => picdtl.REASON6);
            AddTextRow(builder, 20, "REASON7", 1, false, picdtl.REASON7, value => picdtl.REASON7 = value, () => picdtl.REASON7);
            AddTextRow(builder, 21, "REASON8", 1, false, picdtl.REASON8, value => picdtl.REASON8 = value, () => picdtl.REASON8);
            AddTextRow(builder, 22, "REASON9", 1, false, picdtl.REASON9, value => picdtl.REASON9 = value, () => picdtl.REASON9);
            AddTextRow(builder, 23, "REASON10", 1, false, picdtl.REASON10, value => picdtl.REASON10 = value, () => picdtl.REASON10);
            AddTextRow(builder, 24, "BATCH_IND", 1, false, picdtl.BATCH_IND, value => picdtl.BATCH_IND = value, () => picdtl.BATCH_IND);
            AddTextRow(builder, 25, "SERIAL_IND", 1, false, picdtl.SERIAL_IND, value => picdtl.SERIAL_IND = value, () => picdtl.SERIAL_IND);
            AddTextRow(builder, 26, "START_DATE", 20, false, picdtl.START_DATE, value => picdtl.START_DATE = value, () => picdtl.START_DATE);
            AddTextRow(builder, 27, "END_DATE", 20, false, picdtl.END_DATE, value => picdtl.END_DATE = value, () => picdtl.END_DATE);
            AddTextRow(builder, 28, "PIC_STS", 1, false, picdtl.PIC_STS, value => picdtl.PIC_STS = value, () => picdtl.PIC_STS);
            // REMARK passes a null length, so its text box gets no MaxLength attribute.
            AddTextRow(builder, 29, "REMARK", null, false, picdtl.REMARK, value => picdtl.REMARK = value, () => picdtl.REMARK);
            AddTextRow(builder, 30, "SOURCE", 1, false, picdtl.SOURCE, value => picdtl.SOURCE = value, () => picdtl.SOURCE);
            AddTextRow(builder, 31, "APPROVE_IND", 1, false, picdtl.APPROVE_IND, value => picdtl.APPROVE_IND = value, () => picdtl.APPROVE_IND);
            AddTextRow(builder, 32, "TRN_USER", 50, true, picdtl.TRN_USER, value => picdtl.TRN_USER = value, () => picdtl.TRN_USER);
            AddTextRow(builder, 33, "TRN_DATE", 20, false, picdtl.TRN_DATE, value => picdtl.TRN_DATE = value, () => picdtl.TRN_DATE);
            AddTextRow(builder, 34, "CRT_USER", 50, true, picdtl.CRT_USER, value => picdtl.CRT_USER = value, () => picdtl.CRT_USER);
            AddTextRow(builder, 35, "CRT_DATE", 20, false, picdtl.CRT_DATE, value => picdtl.CRT_DATE = value, () => picdtl.CRT_DATE);
            // The buttons take region 36, the next number after the last field row, so every
            // region sequence in this fragment stays distinct.
            AddButtons(builder, 36);
        }

        /// <summary>
        /// Leaves two elements open, the row div and its col-md-9 cell, for the caller's input to
        /// go into. CloseRow must follow to balance them. The label's Component value matches the
        /// input's Name, which ties the label to its input.
        /// </summary>
        private void OpenRow(RenderTreeBuilder builder, string name)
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

        /// <summary>
        /// Closes exactly the two elements that OpenRow left open, in reverse order.
        /// </summary>
        private static void CloseRow(RenderTreeBuilder builder)
        {
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// OpenRegion starts a fresh sequence space, so each row can reuse numbers 0 to 21 and the
        /// diff tells rows apart by the region's own sequence. Inside a region, OpenRow uses 0 to
        /// 10 and the input and validator use 11 to 21, so the numbers never collide.
        /// </summary>
        private void AddTextRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required,
            string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(11);
            // The MaxLength attribute is omitted entirely when no length is given, as for REMARK.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            // Required rows add display: block to the text box, which sits above an absolutely
            // positioned validator.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // Creating the callback with this as receiver makes the component re-render after the
            // setter writes into picdtl.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // The expression names the bound property, which lets the form's EditContext track
            // that field for validation.
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(18);
                // The validator finds its input by this name, which must equal the Name set on the
                // text box above.
                builder.AddAttribute(19, "Component", name);
                builder.AddAttribute(20, "Text", L[name + "RequiredValidator.Text"].Value);
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }
            CloseRow(builder);
            builder.CloseRegion();
        }

        /// <summary>
        /// Uses the same row layout and sequence numbers as AddTextRow, but with a nullable decimal
        /// numeric input and no length limit or required validator. A cleared box stores null in
        /// COUNT_QTY.
        /// </summary>
        private void AddCountQtyRow(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            OpenRow(builder, "COUNT_QTY");
            builder.OpenComponent<RadzenNumeric<decimal?>>(11);
            builder.AddAttribute(12, "style", "width: 100%");
            builder.AddAttribute(13, "Name", "COUNT_QTY");
            builder.AddAttribute(14, "Value", picdtl.COUNT_QTY);
            builder.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<decimal?>(this, value => picdtl.COUNT_QTY = value));
            // The cast is needed because a lambda alone has no type to pass as an attribute value.
            builder.AddAttribute(16, "ValueExpression", (Expression<Func<decimal?>>)(() => picdtl.COUNT_QTY));
            builder.CloseComponent();
            CloseRow(builder);
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders two buttons, indented to line up under the input column.
        /// </summary>
        private void AddButtons(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            // Being a submit button, it makes the template form run its submit handling, which
            // ends in Form0Submit.
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", L["button1.Text"].Value);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.AddMarkupContent(9, "\n");
            builder.OpenComponent<RadzenButton>(10);
            builder.AddAttribute(11, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(12, "style", "margin-left: 1rem");
            builder.AddAttribute(13, "Text", L["button2.Text"].Value);
            // The second button does not submit; its click is handled only by Button2Click.
            builder.AddAttribute(14, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
