/*
 * Builds, in C# rather than Razor markup, an edit form for one OutMst record reached by warehouse
 * and out number. BuildRenderTree wraps a RadzenTemplateForm bound to the outmst record, which
 * calls Form0Submit on submit. BuildFormFields fills that form with one labelled row per property
 * through AddTextBoxRow or AddNumericRow, then adds the save and second button through
 * AddButtonRow. Each helper opens its own render region, so its inner sequence numbers restart at
 * zero. Label, validator and button texts come from the injected localizer, using keys built from
 * each field name.
 */
using System;
using System.Linq.Expressions;
using System.Linq.Dynamic.Core;
using BraleNex.Data;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;

using Radzen;
using Radzen.Blazor;

using BraleNex.Models.Mark10Sqlexpress04;


namespace BraleNex.Pages
{
    /// <summary>
    /// Only authenticated users can reach the page; the two route segments supply the warehouse and
    /// out number values.
    /// </summary>
    [AuthorizeAttribute]
    [LayoutAttribute(typeof(BraleNex.Shared.MainLayout))]
    [RouteAttribute("/edit-out-mst/{WHSE_NO}/{OUT_NO}")]
    public class EditOutMst : EditOutMstComponent
    {
        /// <summary>
        /// Whitespace markup inserted between form rows; it affects only the emitted HTML text, not
        /// layout logic.
        /// </summary>
        private const string RowSpacing = "\n            ";

        /// <summary>
        /// Localizer for all visible texts; keys are the field name plus a suffix, e.g.
        /// "WHSE_NOLabel.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<EditOutMst> L { get; set; }

        /// <summary>
        /// Sequence numbers here are fixed literals, because Blazor's diffing matches nodes by
        /// sequence across renders.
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
                content.OpenComponent<RadzenTemplateForm<OutMst>>(7);
                content.AddAttribute(8, "Data", outmst);
                // Visible is false while outmst is null; BuildFormFields dereferences outmst for
                // every row, so the fields must not be built before the record is loaded.
                content.AddAttribute(9, "Visible", outmst != null);
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<OutMst>(this, Form0Submit));
                // The form's EditContext argument is unused; the inner builder is handed to
                // BuildFormFields.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => fields => BuildFormFields(fields)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Rows use even outer sequence numbers and the spacers between them odd ones, so inserting
        /// or moving a field means renumbering everything after it. Call order sets the on-page
        /// order, e.g. WHSE_NO at 0 as a required box with at most 10 characters.
        /// </summary>
        private void BuildFormFields(RenderTreeBuilder builder)
        {
            AddTextBoxRow(builder, 0, "WHSE_NO", 10, true, outmst.WHSE_NO, value => outmst.WHSE_NO = value, () => outmst.WHSE_NO);
            builder.AddMarkupContent(1, RowSpacing);
            AddTextBoxRow(builder, 2, "OUT_NO", 30, true, outmst.OUT_NO, value => outmst.OUT_NO = value, () => outmst.OUT_NO);
            builder.AddMarkupContent(3, RowSpacing);
            AddTextBoxRow(builder, 4, "OUT_TYPE", 10, true, outmst.OUT_TYPE, value => outmst.OUT_TYPE = value, () => outmst.OUT_TYPE);
            builder.AddMarkupContent(5, RowSpacing);
            // Date and time values are held as strings and edited in plain text boxes, with no
            // format check beyond the length limit.
            AddTextBoxRow(builder, 6, "OUT_DATE", 10, false, outmst.OUT_DATE, value => outmst.OUT_DATE = value, () => outmst.OUT_DATE);
            builder.AddMarkupContent(7, RowSpacing);
            AddTextBoxRow(builder, 8, "OUT_TIME", 10, false, outmst.OUT_TIME, value => outmst.OUT_TIME = value, () => outmst.OUT_TIME);
            builder.AddMarkupContent(9, RowSpacing);
            AddTextBoxRow(builder, 10, "PLAN_DATE", 20, false, outmst.PLAN_DATE, value => outmst.PLAN_DATE = value, () => outmst.PLAN_DATE);
            builder.AddMarkupContent(11, RowSpacing);
            AddTextBoxRow(builder, 12, "PICK_DATE", 10, false, outmst.PICK_DATE, value => outmst.PICK_DATE = value, () => outmst.PICK_DATE);
            builder.AddMarkupContent(13, RowSpacing);
            AddTextBoxRow(builder, 14, "PICK_TIME", 10, false, outmst.PICK_TIME, value => outmst.PICK_TIME = value, () => outmst.PICK_TIME);
            builder.AddMarkupContent(15, RowSpacing);
            AddTextBoxRow(builder, 16, "LOAD_DATE", 20, false, outmst.LOAD_DATE, value => outmst.LOAD_DATE = value, () => outmst.LOAD_DATE);
            builder.AddMarkupContent(17, RowSpacing);
            AddTextBoxRow(builder, 18, "TP_DATE", 20, false, outmst.TP_DATE, value => outmst.TP_DATE = value, () => outmst.TP_DATE);
            builder.AddMarkupContent(19, RowSpacing);
            AddTextBoxRow(builder, 20, "WHSE_DOOR", 50, false, outmst.WHSE_DOOR, value => outmst.WHSE_DOOR = value, () => outmst.WHSE_DOOR);
            builder.AddMarkupContent(21, RowSpacing);
            AddTextBoxRow(builder, 22, "SHIP_NO", 20, false, outmst.SHIP_NO, value => outmst.SHIP_NO = value, () => outmst.SHIP_NO);
            builder.AddMarkupContent(23, RowSpacing);
            AddTextBoxRow(builder, 24, "SHIP_LOC", 50, false, outmst.SHIP_LOC, value => outmst.SHIP_LOC = value, () => outmst.SHIP_LOC);
            builder.AddMarkupContent(25, RowSpacing);
            AddTextBoxRow(builder, 26, "SHIP_TO", 50, false, outmst.SHIP_TO, value => outmst.SHIP_TO = value, () => outmst.SHIP_TO);
            builder.AddMarkupContent(27, RowSpacing);
            AddTextBoxRow(builder, 28, "SHIP_TO_NAME", 160, false, outmst.SHIP_TO_NAME, value => outmst.SHIP_TO_NAME = value, () => outmst.SHIP_TO_NAME);
            builder.AddMarkupContent(29, RowSpacing);
            AddTextBoxRow(builder, 30, "SHIP_CONDITION", 50, false, outmst.SHIP_CONDITION, value => outmst.SHIP_CONDITION = value, () => outmst.SHIP_CONDITION);
            builder.AddMarkupContent(31, RowSpacing);
            AddTextBoxRow(builder, 32, "QUEUE", 50, false, outmst.QUEUE, value => outmst.QUEUE = value, () => outmst.QUEUE);
            builder.AddMarkupContent(33, RowSpacing);
            AddTextBoxRow(builder, 34, "CAR_LIC", 30, false, outmst.CAR_LIC, value => outmst.CAR_LIC = value, () => outmst.CAR_LIC);
            builder.AddMarkupContent(35, RowSpacing);
            // Decimal properties use a numeric input and get no required validator.
            AddNumericRow(builder, 36, "GROSS_WEIGHT", outmst.GROSS_WEIGHT, value => outmst.GROSS_WEIGHT = value, () => outmst.GROSS_WEIGHT);
            builder.AddMarkupContent(37, RowSpacing);
            AddNumericRow(builder, 38, "NET_WEIGHT", outmst.NET_WEIGHT, value => outmst.NET_WEIGHT = value, () => outmst.NET_WEIGHT);
            builder.AddMarkupContent(39, RowSpacing);
            AddTextBoxRow(builder, 40, "WEIGHT_UNIT", 10, true, outmst.WEIGHT_UNIT, value => outmst.WEIGHT_UNIT = value, () => outmst.WEIGHT_UNIT);
            builder.AddMarkupContent(41, RowSpacing);
            AddTextBoxRow(builder, 42, "DD_NO", 50, false, outmst.DD_NO, value => outmst.DD_NO = value, () => outmst.DD_NO);
            builder.AddMarkupContent(43, RowSpacing);
            AddTextBoxRow(builder, 44, "DOC_DATE", 10, false, outmst.DOC_DATE, value => outmst.DOC_DATE = value, () => outmst.DOC_DATE);
            builder.AddMarkupContent(45, RowSpacing);
            AddTextBoxRow(builder, 46, "CREATEUSER", 50, true, outmst.CREATEUSER, value => outmst.CREATEUSER = value, () => outmst.CREATEUSER);
            builder.AddMarkupContent(47, RowSpacing);
            AddTextBoxRow(builder, 48, "CREATEDATE", 10, true, outmst.CREATEDATE, value => outmst.CREATEDATE = value, () => outmst.CREATEDATE);
            builder.AddMarkupContent(49, RowSpacing);
            AddTextBoxRow(builder, 50, "CREATETIME", 10, true, outmst.CREATETIME, value => outmst.CREATETIME = value, () => outmst.CREATETIME);
            builder.AddMarkupContent(51, RowSpacing);
            AddTextBoxRow(builder, 52, "OUT_STS", 1, false, outmst.OUT_STS, value => outmst.OUT_STS = value, () => outmst.OUT_STS);
            builder.AddMarkupContent(53, RowSpacing);
            AddTextBoxRow(builder, 54, "SOURCE", 1, false, outmst.SOURCE, value => outmst.SOURCE = value, () => outmst.SOURCE);
            builder.AddMarkupContent(55, RowSpacing);
            AddTextBoxRow(builder, 56, "APPROVE_IND", 1, false, outmst.APPROVE_IND, value => outmst.APPROVE_IND = value, () => outmst.APPROVE_IND);
            builder.AddMarkupContent(57, RowSpacing);
            // A null maxLength makes AddTextBoxRow leave out the MaxLength attribute, so REMARK
            // has no length limit.
            AddTextBoxRow(builder, 58, "REMARK", null, false, outmst.REMARK, value => outmst.REMARK = value, () => outmst.REMARK);
            builder.AddMarkupContent(59, RowSpacing);
            AddTextBoxRow(builder, 60, "TRN_USER", 50, true, outmst.TRN_USER, value => outmst.TRN_USER = value, () => outmst.TRN_USER);
            builder.AddMarkupContent(61, RowSpacing);
            AddTextBoxRow(builder, 62, "TRN_DATE", 20, false, outmst.TRN_DATE, value => outmst.TRN_DATE = value, () => outmst.TRN_DATE);
            builder.AddMarkupContent(63, RowSpacing);
            AddTextBoxRow(builder, 64, "CRT_USER", 50, true, outmst.CRT_USER, value => outmst.CRT_USER = value, () => outmst.CRT_USER);
            builder.AddMarkupContent(65, RowSpacing);
            AddTextBoxRow(builder, 66, "CRT_DATE", 20, false, outmst.CRT_DATE, value => outmst.CRT_DATE = value, () => outmst.CRT_DATE);
            builder.AddMarkupContent(67, RowSpacing);
            // Buttons follow the last spacer at 67, keeping the outer sequence strictly
            // increasing.
            AddButtonRow(builder, 68);
        }

        /// <summary>
        /// Lays out one row as a col-md-3 label beside a col-md-9 text box, with a required
        /// validator when asked. The Name value links the label and validator to the box, so it
        /// must match their Component value.
        /// </summary>
        private void AddTextBoxRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required,
            string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            AddLabel(builder, 3, name);
            builder.AddMarkupContent(4, "\n              ");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "col-md-9");
            builder.OpenComponent<RadzenTextBox>(7);
            // Sequence 8 is simply skipped when there is no limit; gaps are allowed as long as
            // each number stays fixed.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(8, "MaxLength", maxLength);
            }
            // Required rows also get display: block, unlike optional ones.
            builder.AddAttribute(9, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(10, "Name", name);
            builder.AddAttribute(11, "Value", value);
            // Creating the callback with this as receiver makes this component re-render after
            // setValue writes the new text into outmst.
            builder.AddAttribute(12, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // The expression identifies the bound property to the form's EditContext, which
            // validation needs to attach messages to the field.
            builder.AddAttribute(13, "ValueExpression", valueExpression);
            builder.CloseComponent();
            // Without the flag, sequences 14 to 18 are never emitted, so optional rows carry no
            // validator.
            if (required)
            {
                builder.AddMarkupContent(14, "\n                ");
                builder.OpenComponent<RadzenRequiredValidator>(15);
                builder.AddAttribute(16, "Component", name);
                // For OUT_NO the message key is "OUT_NORequiredValidator.Text".
                builder.AddAttribute(17, "Text", (string)L[name + "RequiredValidator.Text"]);
                builder.AddAttribute(18, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Same row layout as AddTextBoxRow, but with a decimal numeric input and no length limit
        /// or validator.
        /// </summary>
        private void AddNumericRow(RenderTreeBuilder builder, int sequence, string name,
            decimal value, Action<decimal> setValue, Expression<Func<decimal>> valueExpression)
        {
            // The region makes the inner numbers 0 to 12 local, so they do not clash with the
            // caller's sequence numbers.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            AddLabel(builder, 3, name);
            builder.AddMarkupContent(4, "\n              ");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "col-md-9");
            builder.OpenComponent<RadzenNumeric<decimal>>(7);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.AddAttribute(9, "Name", name);
            builder.AddAttribute(10, "Value", value);
            builder.AddAttribute(11, "ValueChanged", EventCallback.Factory.Create<decimal>(this, setValue));
            builder.AddAttribute(12, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits the col-md-3 label cell inside its own nested region, so it can sit at inner
        /// sequence 3 of either row helper.
        /// </summary>
        private void AddLabel(RenderTreeBuilder builder, int sequence, string name)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(2);
            // For GROSS_WEIGHT the key is "GROSS_WEIGHTLabel.Text"; Component ties the label to
            // the input whose Name equals the same string.
            builder.AddAttribute(3, "Text", (string)L[name + "Label.Text"]);
            builder.AddAttribute(4, "Component", name);
            builder.AddAttribute(5, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Places a submit button and a second plain button in a row offset to line up with the
        /// input column.
        /// </summary>
        private void AddButtonRow(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            // As a Submit button it submits the enclosing template form, which raises that form's
            // Submit callback; it has no Click handler of its own.
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.AddMarkupContent(9, "\n                ");
            builder.OpenComponent<RadzenButton>(10);
            builder.AddAttribute(11, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(12, "style", "margin-left: 1rem");
            builder.AddAttribute(13, "Text", (string)L["button2.Text"]);
            // This button is not a submit button; clicking it only calls Button2Click.
            builder.AddAttribute(14, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
