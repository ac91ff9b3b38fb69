/*
 * Renders a page where a signed-in user edits one OutDtl record through a Radzen template form.
 * BuildRenderTree draws the container and the form, and the form's child content comes from
 * BuildFormFields, which emits one labeled input per record property and then a save button and a
 * second button. AddTextField and AddNumericField each wrap one input in its own render region and
 * share the row scaffolding from OpenFieldRow and CloseFieldRow, which must be called as a pair
 * because the first leaves two div elements open for the second to close. Each input writes edits
 * back into outdtl through a setter lambda, and submitting the form passes the record to
 * Form0Submit.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Radzen;
using Radzen.Blazor;

using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// Authorize limits the page to users the authorization setup accepts, and the route and layout
    /// attributes serve it at /add-out-dtl inside MainLayout.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/add-out-dtl")]
    public class AddOutDtl : AddOutDtlComponent
    {
        /// <summary>
        /// Localizer keyed to this class; every label, validator message and button caption on the
        /// page is looked up through it by a string key.
        /// </summary>
        [Inject]
        private Microsoft.Extensions.Localization.IStringLocalizer<AddOutDtl> L { get; set; }

        /// <summary>
        /// Builds the page shell by hand; the fixed sequence numbers 0 to 11 let the renderer's
        /// diff match frames between renders.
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
                // Data binds the form to outdtl, and Visible keeps the form hidden while that
                // record is still null.
                content.AddAttribute(8, "Data", (object)outdtl);
                content.AddAttribute(9, "Visible", outdtl != null);
                // Submit hands the bound OutDtl to Form0Submit; creating the callback with this as
                // its receiver makes the page re-render after the handler's task finishes.
                content.AddAttribute<OutDtl>(10, "Submit", EventCallback.Factory.Create<OutDtl>(this, new Func<OutDtl, Task>(Form0Submit)));
                // The EditContext argument is ignored; the lambda returns the BuildFormFields
                // method group, which converts to a RenderFragment that the form calls with its
                // own builder.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormFields));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // Each field uses the next value as its region number, so the fields get 0 through 50
            // in the order below and the button block gets 51; inserting or moving a field shifts
            // every later number, which makes the diff treat the later fields as changed.
            var sequence = 0;

            // Per field: the name used as the localization and Name key, a maximum length or null
            // for none, whether a required validator is added, the current value, a setter that
            // writes the edit into outdtl, and an expression for the same property so the form's
            // EditContext can track and validate it.
            AddTextField(builder, sequence++, "WHSE_NO", 10, true, outdtl.WHSE_NO, value => outdtl.WHSE_NO = value, () => outdtl.WHSE_NO);
            AddTextField(builder, sequence++, "OUT_NO", 30, true, outdtl.OUT_NO, value => outdtl.OUT_NO = value, () => outdtl.OUT_NO);
            AddTextField(builder, sequence++, "OUT_LINE", 10, true, outdtl.OUT_LINE, value => outdtl.OUT_LINE = value, () => outdtl.OUT_LINE);
            AddTextField(builder, sequence++, "PLANT", 10, true, outdtl.PLANT, value => outdtl.PLANT = value, () => outdtl.PLANT);
            AddTextField(builder, sequence++, "STGE_LOC", 10, true, outdtl.STGE_LOC, value => outdtl.STGE_LOC = value, () => outdtl.STGE_LOC);
            AddTextField(builder, sequence++, "SKU_NO", 30, true, outdtl.SKU_NO, value => outdtl.SKU_NO = value, () => outdtl.SKU_NO);
            AddTextField(builder, sequence++, "BATCH_NO", 30, false, outdtl.BATCH_NO, value => outdtl.BATCH_NO = value, () => outdtl.BATCH_NO);
            AddTextField(builder, sequence++, "STK_CAT", 10, true, outdtl.STK_CAT, value => outdtl.STK_CAT = value, () => outdtl.STK_CAT);
            AddTextField(builder, sequence++, "STK_SPECIAL_IND", 1, false, outdtl.STK_SPECIAL_IND, value => outdtl.STK_SPECIAL_IND = value, () => outdtl.STK_SPECIAL_IND);
            AddTextField(builder, sequence++, "STK_SPECIAL_NO", 30, false, outdtl.STK_SPECIAL_NO, value => outdtl.STK_SPECIAL_NO = value, () => outdtl.STK_SPECIAL_NO);
            AddTextField(builder, sequence++, "GTIN_UNIT", 10, false, outdtl.GTIN_UNIT, value => outdtl.GTIN_UNIT = value, () => outdtl.GTIN_UNIT);
            AddTextField(builder, sequence++, "GTIN_NO", 30, true, outdtl.GTIN_NO, value => outdtl.GTIN_NO = value, () => outdtl.GTIN_NO);
            // Nullable decimal properties use RadzenNumeric<decimal?> so the input can be empty,
            // while the non-nullable ones below bind decimal; the type argument must match the
            // property or the setter and expression will not compile.
            AddNumericField<decimal?>(builder, sequence++, "GTIN_NUMERATOR", false, outdtl.GTIN_NUMERATOR, value => outdtl.GTIN_NUMERATOR = value, () => outdtl.GTIN_NUMERATOR);
            AddNumericField<decimal?>(builder, sequence++, "GTIN_DENOMINATOR", false, outdtl.GTIN_DENOMINATOR, value => outdtl.GTIN_DENOMINATOR = value, () => outdtl.GTIN_DENOMINATOR);
            AddNumericField<decimal>(builder, sequence++, "GTIN_OUT_QTY", true, outdtl.GTIN_OUT_QTY, value => outdtl.GTIN_OUT_QTY = value, () => outdtl.GTIN_OUT_QTY);
            AddTextField(builder, sequence++, "SKU_UNIT", 10, false, outdtl.SKU_UNIT, value => outdtl.SKU_UNIT = value, () => outdtl.SKU_UNIT);
            AddNumericField<decimal>(builder, sequence++, "SKU_OUT_QTY", true, outdtl.SKU_OUT_QTY, value => outdtl.SKU_OUT_QTY = value, () => outdtl.SKU_OUT_QTY);
            AddNumericField<decimal>(builder, sequence++, "GROSS_WEIGHT", false, outdtl.GROSS_WEIGHT, value => outdtl.GROSS_WEIGHT = value, () => outdtl.GROSS_WEIGHT);
            AddNumericField<decimal>(builder, sequence++, "NET_WEIGHT", false, outdtl.NET_WEIGHT, value => outdtl.NET_WEIGHT = value, () => outdtl.NET_WEIGHT);
            AddTextField(builder, sequence++, "WEIGHT_UNIT", 10, false, outdtl.WEIGHT_UNIT, value => outdtl.WEIGHT_UNIT = value, () => outdtl.WEIGHT_UNIT);
            AddNumericField<decimal?>(builder, sequence++, "VOLUME", false, outdtl.VOLUME, value => outdtl.VOLUME = value, () => outdtl.VOLUME);
            AddTextField(builder, sequence++, "VOLUME_UNIT", 10, false, outdtl.VOLUME_UNIT, value => outdtl.VOLUME_UNIT = value, () => outdtl.VOLUME_UNIT);
            AddTextField(builder, sequence++, "GTIN_DESC", 50, false, outdtl.GTIN_DESC, value => outdtl.GTIN_DESC = value, () => outdtl.GTIN_DESC);
            AddTextField(builder, sequence++, "DD_LINE", 10, false, outdtl.DD_LINE, value => outdtl.DD_LINE = value, () => outdtl.DD_LINE);
            AddTextField(builder, sequence++, "REQM_NO", 30, true, outdtl.REQM_NO, value => outdtl.REQM_NO = value, () => outdtl.REQM_NO);
            AddTextField(builder, sequence++, "REQM_LINE", 10, true, outdtl.REQM_LINE, value => outdtl.REQM_LINE = value, () => outdtl.REQM_LINE);
            AddTextField(builder, sequence++, "DOC_NO", 30, false, outdtl.DOC_NO, value => outdtl.DOC_NO = value, () => outdtl.DOC_NO);
            AddTextField(builder, sequence++, "DOC_LINE", 10, false, outdtl.DOC_LINE, value => outdtl.DOC_LINE = value, () => outdtl.DOC_LINE);
            AddTextField(builder, sequence++, "MOVM_TYPE", 10, true, outdtl.MOVM_TYPE, value => outdtl.MOVM_TYPE = value, () => outdtl.MOVM_TYPE);
            AddTextField(builder, sequence++, "SKU_GROUP", 10, false, outdtl.SKU_GROUP, value => outdtl.SKU_GROUP = value, () => outdtl.SKU_GROUP);
            AddTextField(builder, sequence++, "TP_GROUP", 10, false, outdtl.TP_GROUP, value => outdtl.TP_GROUP = value, () => outdtl.TP_GROUP);
            AddTextField(builder, sequence++, "CREATEUSER", 50, true, outdtl.CREATEUSER, value => outdtl.CREATEUSER = value, () => outdtl.CREATEUSER);
            AddTextField(builder, sequence++, "CREATEDATE", 10, true, outdtl.CREATEDATE, value => outdtl.CREATEDATE = value, () => outdtl.CREATEDATE);
            AddTextField(builder, sequence++, "CREATETIME", 10, true, outdtl.CREATETIME, value => outdtl.CREATETIME = value, () => outdtl.CREATETIME);
            AddNumericField<decimal>(builder, sequence++, "GTIN_ALO_QTY", false, outdtl.GTIN_ALO_QTY, value => outdtl.GTIN_ALO_QTY = value, () => outdtl.GTIN_ALO_QTY);
            AddNumericField<decimal>(builder, sequence++, "GTIN_FIN_QTY", false, outdtl.GTIN_FIN_QTY, value => outdtl.GTIN_FIN_QTY = value, () => outdtl.GTIN_FIN_QTY);
            AddNumericField<decimal>(builder, sequence++, "SKU_ALO_QTY", false, outdtl.SKU_ALO_QTY, value => outdtl.SKU_ALO_QTY = value, () => outdtl.SKU_ALO_QTY);
            AddNumericField<decimal>(builder, sequence++, "SKU_FIN_QTY", false, outdtl.SKU_FIN_QTY, value => outdtl.SKU_FIN_QTY = value, () => outdtl.SKU_FIN_QTY);
            AddTextField(builder, sequence++, "START_DATE", 20, false, outdtl.START_DATE, value => outdtl.START_DATE = value, () => outdtl.START_DATE);
            AddTextField(builder, sequence++, "END_DATE", 20, false, outdtl.END_DATE, value => outdtl.END_DATE = value, () => outdtl.END_DATE);
            AddTextField(builder, sequence++, "OUT_USER", 50, false, outdtl.OUT_USER, value => outdtl.OUT_USER = value, () => outdtl.OUT_USER);
            AddTextField(builder, sequence++, "OUT_DATE", 20, false, outdtl.OUT_DATE, value => outdtl.OUT_DATE = value, () => outdtl.OUT_DATE);
            AddTextField(builder, sequence++, "OUT_LOC", 50, false, outdtl.OUT_LOC, value => outdtl.OUT_LOC = value, () => outdtl.OUT_LOC);
            AddTextField(builder, sequence++, "OUT_STS", 1, false, outdtl.OUT_STS, value => outdtl.OUT_STS = value, () => outdtl.OUT_STS);
            AddTextField(builder, sequence++, "SOURCE", 1, false, outdtl.SOURCE, value => outdtl.SOURCE = value, () => outdtl.SOURCE);
            AddTextField(builder, sequence++, "APPROVE_IND", 1, false, outdtl.APPROVE_IND, value => outdtl.APPROVE_IND = value, () => outdtl.APPROVE_IND);
            // Passing null leaves out the MaxLength attribute, so this text box has no length
            // limit.
            AddTextField(builder, sequence++, "REMARK", null, false, outdtl.REMARK, value => outdtl.REMARK = value, () => outdtl.REMARK);
            AddTextField(builder, sequence++, "TRN_USER", 50, true, outdtl.TRN_USER, value => outdtl.TRN_USER = value, () => outdtl.TRN_USER);
            AddTextField(builder, sequence++, "TRN_DATE", 20, false, outdtl.TRN_DATE, value => outdtl.TRN_DATE = value, () => outdtl.TRN_DATE);
            AddTextField(builder, sequence++, "CRT_USER", 50, true, outdtl.CRT_USER, value => outdtl.CRT_USER = value, () => outdtl.CRT_USER);
            AddTextField(builder, sequence++, "CRT_DATE", 20, false, outdtl.CRT_DATE, value => outdtl.CRT_DATE = value, () => outdtl.CRT_DATE);

            // The button block gets its own region, so its sequence numbers can restart at 0
            // without clashing with the field regions above.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            // A submit-type button submits the enclosing form, so saving goes through the form's
            // Submit callback and not through a Click handler.
            builder.AddAttribute(5, "ButtonType", (object)ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(8, "ButtonStyle", (object)ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(9);
            builder.AddAttribute(10, "ButtonStyle", (object)ButtonStyle.Light);
            builder.AddAttribute(11, "style", "margin-left: 1rem");
            builder.AddAttribute(12, "Text", (string)L["button2.Text"]);
            // The second button is a plain button; its Click calls Button2Click directly, without
            // submitting the form.
            builder.AddAttribute<MouseEventArgs>(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits one labeled RadzenTextBox inside a region numbered by the caller, which lets every
        /// field reuse the same fixed sequence numbers 11 to 17. The required flag decides both the
        /// style and whether CloseFieldRow adds a validator.
        /// </summary>
        private void AddTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(11);
            // MaxLength is added only when a length is given; when it is skipped, sequence 12 is
            // simply unused, because sequence numbers must increase but need not be contiguous.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(12, "MaxLength", (object)maxLength);
            }
            // Required fields get display: block on top of the full width that every field has.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            // The Name must equal the string that the label and the validator pass as Component,
            // because that is how they find this input.
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // ValueChanged together with ValueExpression does the work of @bind: the setter
            // updates outdtl, and the expression tells the form which property the input belongs
            // to for validation.
            builder.AddAttribute<string>(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", (object)valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// Numeric counterpart of AddTextField, with no length limit, so sequence 12 is always
        /// unused. The value is boxed to object, so an empty decimal? reaches the component as
        /// null.
        /// </summary>
        private void AddNumericField<TValue>(RenderTreeBuilder builder, int sequence, string name, bool required, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            // The component's type argument is the field's TValue, so decimal and decimal? fields
            // get separate component types.
            builder.OpenComponent<RadzenNumeric<TValue>>(11);
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", (object)value);
            builder.AddAttribute<TValue>(16, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", (object)valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// Opens the outer row div and the input's column div and leaves both open, so the caller
        /// must add its input and then call CloseFieldRow. The label text comes from the key name +
        /// "Label.Text"; for OUT_NO the key is "OUT_NOLabel.Text".
        /// </summary>
        private void OpenFieldRow(RenderTreeBuilder builder, string name)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
            // Component points the label at the input whose Name matches.
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        /// <summary>
        /// Adds the optional required validator inside the still-open column, then closes the two
        /// divs opened by OpenFieldRow. Its sequence numbers 20 to 23 come after the input's 11 to
        /// 17, so the numbers within the region keep increasing.
        /// </summary>
        private void CloseFieldRow(RenderTreeBuilder builder, string name, bool required)
        {
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(20);
                builder.AddAttribute(21, "Component", name);
                // The message key follows the same pattern as the label, for example
                // "OUT_NORequiredValidator.Text".
                builder.AddAttribute(22, "Text", (string)L[name + "RequiredValidator.Text"]);
                // Absolute positioning takes the validator message out of the normal layout flow
                // of the column.
                builder.AddAttribute(23, "style", "position: absolute");
                builder.CloseComponent();
            }
            // These two closes match the two elements OpenFieldRow left open, so skipping this
            // call would leave the render tree unbalanced.
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
