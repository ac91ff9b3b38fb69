/*
 * Renders an authorized edit page for one InSnoHi record by building the render tree by hand.
 * BuildRenderTree places a RadzenTemplateForm bound to the inherited insnohi field, visible only
 * when that field is non-null, and sends its submit to Form0Submit. BuildFormContent adds one
 * labeled input row per property through AddTextFieldRow or AddNumericFieldRow, then a submit
 * button and a second button wired to Button2Click. Each row helper wraps its output in a region
 * keyed by the caller's sequence, so every row can reuse the same fixed inner sequence numbers.
 * OpenFieldRow leaves two divs open, so it must always be paired with CloseFieldRow. All label,
 * button and validator texts come from the injected localizer by key.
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
using BraleNex.Shared;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace BraleNex.Pages
{
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/edit-in-sno-hi/{IN_SNO}/{LOG_DATE}")]
    public class EditInSnoHi : EditInSnoHiComponent
    {
        /// <summary>
        /// Keys are built by appending a suffix to a field name, for example "SKU_NO" +
        /// "Label.Text" gives "SKU_NOLabel.Text". A missing key yields the key text itself.
        /// </summary>
        [Inject]
        private IStringLocalizer<EditInSnoHi> L { get; set; }

        /// <summary>
        /// Sequence numbers are literals that stay the same on every render, which Blazor's diffing
        /// relies on to match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                contentBuilder.OpenElement(3, "div");
                contentBuilder.AddAttribute(4, "class", "row");
                contentBuilder.OpenElement(5, "div");
                contentBuilder.AddAttribute(6, "class", "col-md-12");
                contentBuilder.OpenComponent<RadzenTemplateForm<InSnoHi>>(7);
                contentBuilder.AddAttribute(8, "Data", insnohi);
                contentBuilder.AddAttribute(9, "Visible", insnohi != null);
                contentBuilder.AddAttribute(10, "Submit", EventCallback.Factory.Create<InSnoHi>(this, new Func<InSnoHi, Task>(Form0Submit)));
                // The lambda ignores the EditContext and returns the BuildFormContent method
                // group, which converts to a RenderFragment because its signature takes a
                // RenderTreeBuilder.
                contentBuilder.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormContent));
                contentBuilder.CloseComponent();
                contentBuilder.CloseElement();
                contentBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Region sequences 0 to 26 give one region per field in display order, and the button
        /// markup continues from 27. Sequence numbers inside a region are scoped to that region, so
        /// the rows do not clash.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder builder)
        {
            AddTextFieldRow(builder, 0, "WHSE_NO", 10, insnohi.WHSE_NO, value => insnohi.WHSE_NO = value, () => insnohi.WHSE_NO);
            AddTextFieldRow(builder, 1, "IN_NO", 30, insnohi.IN_NO, value => insnohi.IN_NO = value, () => insnohi.IN_NO);
            AddTextFieldRow(builder, 2, "IN_LINE", 10, insnohi.IN_LINE, value => insnohi.IN_LINE = value, () => insnohi.IN_LINE);
            AddTextFieldRow(builder, 3, "TRN_NO", 30, insnohi.TRN_NO, value => insnohi.TRN_NO = value, () => insnohi.TRN_NO);
            AddTextFieldRow(builder, 4, "TRN_LINE", 10, insnohi.TRN_LINE, value => insnohi.TRN_LINE = value, () => insnohi.TRN_LINE);
            AddTextFieldRow(builder, 5, "SKU_NO", 30, insnohi.SKU_NO, value => insnohi.SKU_NO = value, () => insnohi.SKU_NO);
            AddTextFieldRow(builder, 6, "GTIN_NO", 30, insnohi.GTIN_NO, value => insnohi.GTIN_NO = value, () => insnohi.GTIN_NO);
            AddTextFieldRow(builder, 7, "REQM_NO", 30, insnohi.REQM_NO, value => insnohi.REQM_NO = value, () => insnohi.REQM_NO);
            AddNumericFieldRow(builder, 8, "SKU_IN_QTY", insnohi.SKU_IN_QTY, value => insnohi.SKU_IN_QTY = value, () => insnohi.SKU_IN_QTY);
            AddNumericFieldRow(builder, 9, "SKU_RCV_QTY", insnohi.SKU_RCV_QTY, value => insnohi.SKU_RCV_QTY = value, () => insnohi.SKU_RCV_QTY);
            AddNumericFieldRow(builder, 10, "SKU_FIN_QTY", insnohi.SKU_FIN_QTY, value => insnohi.SKU_FIN_QTY = value, () => insnohi.SKU_FIN_QTY);
            AddTextFieldRow(builder, 11, "SU_ID", 20, insnohi.SU_ID, value => insnohi.SU_ID = value, () => insnohi.SU_ID);
            AddTextFieldRow(builder, 12, "SU_TYPE", 10, insnohi.SU_TYPE, value => insnohi.SU_TYPE = value, () => insnohi.SU_TYPE);
            // IN_SNO is the only field passed required: true, so it is the only row that gets a
            // required validator.
            AddTextFieldRow(builder, 13, "IN_SNO", 30, insnohi.IN_SNO, value => insnohi.IN_SNO = value, () => insnohi.IN_SNO, true);
            AddTextFieldRow(builder, 14, "LOC_NO", 50, insnohi.LOC_NO, value => insnohi.LOC_NO = value, () => insnohi.LOC_NO);
            AddTextFieldRow(builder, 15, "ALO_NO", 30, insnohi.ALO_NO, value => insnohi.ALO_NO = value, () => insnohi.ALO_NO);
            AddTextFieldRow(builder, 16, "ALO_LINE", 10, insnohi.ALO_LINE, value => insnohi.ALO_LINE = value, () => insnohi.ALO_LINE);
            AddNumericFieldRow(builder, 17, "SKU_ALO_QTY", insnohi.SKU_ALO_QTY, value => insnohi.SKU_ALO_QTY = value, () => insnohi.SKU_ALO_QTY);
            AddNumericFieldRow(builder, 18, "SKU_OUT_QTY", insnohi.SKU_OUT_QTY, value => insnohi.SKU_OUT_QTY = value, () => insnohi.SKU_OUT_QTY);
            AddTextFieldRow(builder, 19, "SOURCE", 1, insnohi.SOURCE, value => insnohi.SOURCE = value, () => insnohi.SOURCE);
            AddTextFieldRow(builder, 20, "APPROVE_IND", 1, insnohi.APPROVE_IND, value => insnohi.APPROVE_IND = value, () => insnohi.APPROVE_IND);
            // A null maxLength makes AddTextFieldRow skip the MaxLength attribute, so REMARK has
            // no length limit on the client.
            AddTextFieldRow(builder, 21, "REMARK", null, insnohi.REMARK, value => insnohi.REMARK = value, () => insnohi.REMARK);
            AddTextFieldRow(builder, 22, "TRN_USER", 50, insnohi.TRN_USER, value => insnohi.TRN_USER = value, () => insnohi.TRN_USER);
            AddTextFieldRow(builder, 23, "TRN_DATE", 20, insnohi.TRN_DATE, value => insnohi.TRN_DATE = value, () => insnohi.TRN_DATE);
            AddTextFieldRow(builder, 24, "CRT_USER", 50, insnohi.CRT_USER, value => insnohi.CRT_USER = value, () => insnohi.CRT_USER);
            AddTextFieldRow(builder, 25, "CRT_DATE", 20, insnohi.CRT_DATE, value => insnohi.CRT_DATE = value, () => insnohi.CRT_DATE);
            AddTextFieldRow(builder, 26, "LOG_USER", 50, insnohi.LOG_USER, value => insnohi.LOG_USER = value, () => insnohi.LOG_USER);

            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "row");
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(31);
            builder.AddAttribute(32, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(33, "Icon", "save");
            builder.AddAttribute(34, "Text", L["button1.Text"].Value);
            builder.AddAttribute(35, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.AddMarkupContent(36, "\n                ");
            builder.OpenComponent<RadzenButton>(37);
            builder.AddAttribute(38, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(39, "style", "margin-left: 1rem");
            builder.AddAttribute(40, "Text", L["button2.Text"].Value);
            builder.AddAttribute(41, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits the row div, a col-md-3 label column and an opening col-md-9 div, and leaves the
        /// row and the col-md-9 div open for the caller's input. The label's Component value is the
        /// field name, which matches the Name the row helpers give the input.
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
            builder.AddMarkupContent(9, "\n              ");
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "col-md-9");
        }

        /// <summary>
        /// Closes the col-md-9 div and then the row div, in the reverse order that OpenFieldRow
        /// opened them. The trailing markup uses 30, which is above every number used inside a row
        /// (at most 23), so sequences keep rising within the region.
        /// </summary>
        private void CloseFieldRow(RenderTreeBuilder builder)
        {
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(30, "\n            ");
        }

        /// <summary>
        /// Value, ValueChanged and ValueExpression together make up the two-way binding. The
        /// expression lets the form's EditContext identify the field for validation. For example, a
        /// maxLength of 30 adds MaxLength 30 to the textbox.
        /// </summary>
        private void AddTextFieldRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, string value, Action<string> setValue, Expression<Func<string>> valueExpression, bool required = false)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);

            builder.OpenComponent<RadzenTextBox>(12);
            if (maxLength.HasValue)
            {
                builder.AddAttribute(13, "MaxLength", maxLength);
            }
            // Required rows switch the textbox to display: block, and the validator added below is
            // positioned absolutely.
            builder.AddAttribute(14, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(15, "Name", name);
            builder.AddAttribute(16, "Value", value);
            // Because the receiver is this component, Blazor re-renders it after the setter writes
            // the new value into insnohi.
            builder.AddAttribute(17, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(18, "ValueExpression", valueExpression);
            builder.CloseComponent();

            // The validator finds its input by matching Component to the Name set above. Its
            // message key is the field name plus "RequiredValidator.Text", for example
            // "IN_SNORequiredValidator.Text".
            if (required)
            {
                builder.AddMarkupContent(19, "\n                ");
                builder.OpenComponent<RadzenRequiredValidator>(20);
                builder.AddAttribute(21, "Component", name);
                builder.AddAttribute(22, "Text", L[name + "RequiredValidator.Text"].Value);
                builder.AddAttribute(23, "style", "position: absolute");
                builder.CloseComponent();
            }

            CloseFieldRow(builder);
            builder.CloseRegion();
        }

        /// <summary>
        /// Uses the same row layout as AddTextFieldRow but with a RadzenNumeric over decimal?, so
        /// an empty input stays null. It has no length limit and no validator. Its inner sequence
        /// numbers differ from the text version, which is allowed because each call sits in its own
        /// region.
        /// </summary>
        private void AddNumericFieldRow(RenderTreeBuilder builder, int sequence, string name, decimal? value, Action<decimal?> setValue, Expression<Func<decimal?>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);

            builder.OpenComponent<RadzenNumeric<decimal?>>(12);
            builder.AddAttribute(13, "style", "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<decimal?>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();

            CloseFieldRow(builder);
            builder.CloseRegion();
        }
    }
}
