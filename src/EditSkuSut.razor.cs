/*
 * Renders an edit form for one SkuSut record, laid out as a label and input row per column inside
 * a Radzen template form, followed by save and cancel buttons. The record comes from the base
 * component's skusut field, and every input writes its changes straight back into that same
 * object. Submitting the form calls Form0Submit in the base class, and the cancel button calls
 * Button2Click. Each field row is built by a shared helper that reads its label and validator text
 * from the localizer, keyed on the column name.
 */
using System.Security.Claims;
using System.Security.Cryptography;
using System.IO;
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// The four route segments fill the key parameters inherited from the base class, which uses
    /// them both to load the record and to name the row to update.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/edit-sku-sut/{WHSE_NO}/{SKU_NO}/{GTIN_UNIT}/{SU_TYPE}")]
    public class EditSkuSut : EditSkuSutComponent
    {
        [Inject]
        private IStringLocalizer<EditSkuSut> L { get; set; }

        /// <summary>
        /// The outer RadzenContent holds one Bootstrap row containing a full-width column, and the
        /// template form sits in that column; the field rows and buttons are built by
        /// BuildFormFields inside the form's child content.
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
                contentBuilder.OpenComponent<RadzenTemplateForm<BraleNex.Models.Mark10Sqlexpress04.SkuSut>>(7);
                contentBuilder.AddAttribute(8, "Data", skusut);
                // If no row matches the four keys, the lookup leaves skusut null and the form is
                // hidden rather than shown empty.
                contentBuilder.AddAttribute(9, "Visible", skusut != null);
                // The submit button added in AddButtons raises this event, and Form0Submit then
                // sends the edited record to the update call.
                contentBuilder.AddAttribute(10, "Submit", EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.SkuSut>(this, Form0Submit));
                // The EditContext supplied by the form is ignored, because each field binds
                // directly to a skusut property through its own setter and expression.
                contentBuilder.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder => BuildFormFields(formBuilder)));
                contentBuilder.CloseComponent();
                contentBuilder.CloseElement();
                contentBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Every helper call wraps its output in a region opened at its own sequence number, from
        /// 12 to 35. The helpers therefore reuse the same inner numbers without clashing in
        /// Blazor's diff. Each call site's number must stay unique and fixed. For example, SKU_NO
        /// at 13 is required and limited to 30 characters, while SU_LENGTH at 19 is a decimal input
        /// with no limit and no validator.
        /// </summary>
        private void BuildFormFields(RenderTreeBuilder builder)
        {
            AddTextField(builder, 12, "WHSE_NO", 10, true, skusut.WHSE_NO, value => skusut.WHSE_NO = value, () => skusut.WHSE_NO);
            AddTextField(builder, 13, "SKU_NO", 30, true, skusut.SKU_NO, value => skusut.SKU_NO = value, () => skusut.SKU_NO);
            AddTextField(builder, 14, "SKU_NAME", 50, false, skusut.SKU_NAME, value => skusut.SKU_NAME = value, () => skusut.SKU_NAME);
            AddTextField(builder, 15, "SKU_DESC", 50, false, skusut.SKU_DESC, value => skusut.SKU_DESC = value, () => skusut.SKU_DESC);
            AddTextField(builder, 16, "SKU_UNIT", 10, false, skusut.SKU_UNIT, value => skusut.SKU_UNIT = value, () => skusut.SKU_UNIT);
            AddTextField(builder, 17, "SU_TYPE", 10, true, skusut.SU_TYPE, value => skusut.SU_TYPE = value, () => skusut.SU_TYPE);
            AddTextField(builder, 18, "SU_UNIT", 10, true, skusut.SU_UNIT, value => skusut.SU_UNIT = value, () => skusut.SU_UNIT);
            AddNumericField(builder, 19, "SU_LENGTH", skusut.SU_LENGTH, value => skusut.SU_LENGTH = value, () => skusut.SU_LENGTH);
            AddNumericField(builder, 20, "SU_WIDTH", skusut.SU_WIDTH, value => skusut.SU_WIDTH = value, () => skusut.SU_WIDTH);
            AddNumericField(builder, 21, "SU_HEIGHT", skusut.SU_HEIGHT, value => skusut.SU_HEIGHT = value, () => skusut.SU_HEIGHT);
            AddTextField(builder, 22, "SU_DIM_UNIT", 10, true, skusut.SU_DIM_UNIT, value => skusut.SU_DIM_UNIT = value, () => skusut.SU_DIM_UNIT);
            AddNumericField(builder, 23, "SKU_MAX_QTY", skusut.SKU_MAX_QTY, value => skusut.SKU_MAX_QTY = value, () => skusut.SKU_MAX_QTY);
            AddTextField(builder, 24, "GTIN_NO", 30, true, skusut.GTIN_NO, value => skusut.GTIN_NO = value, () => skusut.GTIN_NO);
            AddNumericField(builder, 25, "GTIN_MAX_QTY", skusut.GTIN_MAX_QTY, value => skusut.GTIN_MAX_QTY = value, () => skusut.GTIN_MAX_QTY);
            AddNumericField(builder, 26, "GTIN_LAYER", skusut.GTIN_LAYER, value => skusut.GTIN_LAYER = value, () => skusut.GTIN_LAYER);
            AddNumericField(builder, 27, "GTIN_LAYER_QTY", skusut.GTIN_LAYER_QTY, value => skusut.GTIN_LAYER_QTY = value, () => skusut.GTIN_LAYER_QTY);
            AddTextField(builder, 28, "SOURCE", 1, false, skusut.SOURCE, value => skusut.SOURCE = value, () => skusut.SOURCE);
            AddTextField(builder, 29, "APPROVE_IND", 1, false, skusut.APPROVE_IND, value => skusut.APPROVE_IND = value, () => skusut.APPROVE_IND);
            // Passing null as the maximum length means no MaxLength attribute is emitted, so
            // REMARK is not length-limited by the text box.
            AddTextField(builder, 30, "REMARK", null, false, skusut.REMARK, value => skusut.REMARK = value, () => skusut.REMARK);
            AddTextField(builder, 31, "TRN_USER", 50, true, skusut.TRN_USER, value => skusut.TRN_USER = value, () => skusut.TRN_USER);
            AddTextField(builder, 32, "TRN_DATE", 20, false, skusut.TRN_DATE, value => skusut.TRN_DATE = value, () => skusut.TRN_DATE);
            AddTextField(builder, 33, "CRT_USER", 50, true, skusut.CRT_USER, value => skusut.CRT_USER = value, () => skusut.CRT_USER);
            AddTextField(builder, 34, "CRT_DATE", 20, false, skusut.CRT_DATE, value => skusut.CRT_DATE = value, () => skusut.CRT_DATE);
            AddButtons(builder, 35);
        }

        /// <summary>
        /// Opens a row div and a col-md-3 div, writes the label, closes that column, then opens a
        /// col-md-9 div and leaves both it and the row div open. The caller adds its input into the
        /// open column and must close both elements. The label text comes from the localizer key
        /// formed from the name plus "Label.Text", for example "SKU_NOLabel.Text". Its Component
        /// value equals the input's Name, which ties the label to that input.
        /// </summary>
        private void OpenFieldRow(RenderTreeBuilder builder, string name)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            builder.AddAttribute(6, "Text", (string)L[$"{name}Label.Text"]);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        /// <summary>
        /// Uses inner sequence numbers 11 to 21, after OpenFieldRow's 0 to 10, all scoped by the
        /// region. Required fields also get a RadzenRequiredValidator that targets the input by
        /// Name, with message text read from the localizer key formed from the name plus
        /// "RequiredValidator.Text".
        /// </summary>
        private void AddTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(11);
            if (maxLength.HasValue)
            {
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            // Only required inputs get display: block; optional ones get width alone.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // ValueChanged runs the caller's setter so typed text updates skusut, and
            // ValueExpression identifies the bound property to the form's validation.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(18);
                builder.AddAttribute(19, "Component", name);
                builder.AddAttribute(20, "Text", (string)L[$"{name}RequiredValidator.Text"]);
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }
            // These two closes match the row and col-md-9 divs that OpenFieldRow left open.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Numeric columns are bound as decimal with neither a length limit nor a required
        /// validator. They use the same region and row layout as text fields, with inner numbers 11
        /// to 16.
        /// </summary>
        private void AddNumericField(RenderTreeBuilder builder, int sequence, string name, decimal value, Action<decimal> setValue, Expression<Func<decimal>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenNumeric<decimal>>(11);
            builder.AddAttribute(12, "style", "width: 100%");
            builder.AddAttribute(13, "Name", name);
            builder.AddAttribute(14, "Value", value);
            builder.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<decimal>(this, setValue));
            builder.AddAttribute(16, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a row offset to line up with the input column. It holds a primary Submit-type
        /// button, which triggers the form's Submit handler, and a light button whose click goes to
        /// Button2Click. Both button captions come from the localizer.
        /// </summary>
        private void AddButtons(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(9);
            builder.AddAttribute(10, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(11, "style", "margin-left: 1rem");
            builder.AddAttribute(12, "Text", (string)L["button2.Text"]);
            builder.AddAttribute(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
