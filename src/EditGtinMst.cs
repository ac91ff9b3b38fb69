/*
 * Renders an authorized edit page for one GtinMst record, reached by a route that carries SKU_NO
 * and GTIN_UNIT. BuildRenderTree wraps a RadzenTemplateForm bound to the inherited gtinmst field
 * and sends its submit event to Form0Submit. BuildFormFields writes one labeled row per property
 * through AddTextField or AddNumericField, each of which brackets its input between OpenRow and
 * CloseRow, and then adds a submit button and a second button wired to Button2Click. Label text,
 * validator messages and button captions all come from the injected localizer, keyed by field
 * name.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using System;
using System.Linq.Expressions;
using System.Security.Claims;
using Microsoft.JSInterop;
using BraleNex;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;
using Microsoft.AspNetCore.Authentication;

namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/edit-gtin-mst/{SKU_NO}/{GTIN_UNIT}")]
    public class EditGtinMst : EditGtinMstComponent
    {
        /// <summary>
        /// Localizer that supplies every visible string on the page, using keys built from field
        /// names such as "SKU_NOLabel.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<EditGtinMst> L { get; set; }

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
                content.OpenComponent<RadzenTemplateForm<GtinMst>>(7);
                content.AddAttribute(8, "Data", gtinmst);
                // Keeps the form hidden while gtinmst is null.
                content.AddAttribute(9, "Visible", gtinmst != null);
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<GtinMst>(this, Form0Submit));
                // The EditContext argument is ignored, and the form's inner builder is passed to
                // BuildFormFields.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormFields(form)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Each field gets its own region sequence number, 0 to 22, in display order, and
        /// OpenRegion lets every row reuse the same inner sequence constants.
        /// </summary>
        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // SKU_NO is required with a 30-character limit, so its row gets a MaxLength attribute
            // and a required validator.
            AddTextField(builder, 0, "SKU_NO", 30, true, () => gtinmst.SKU_NO, value => gtinmst.SKU_NO = value, () => gtinmst.SKU_NO);
            AddTextField(builder, 1, "GTIN_UNIT", 10, true, () => gtinmst.GTIN_UNIT, value => gtinmst.GTIN_UNIT = value, () => gtinmst.GTIN_UNIT);
            AddTextField(builder, 2, "GTIN_NO", 30, true, () => gtinmst.GTIN_NO, value => gtinmst.GTIN_NO = value, () => gtinmst.GTIN_NO);
            AddTextField(builder, 3, "GTIN_DESC", 200, false, () => gtinmst.GTIN_DESC, value => gtinmst.GTIN_DESC = value, () => gtinmst.GTIN_DESC);
            AddTextField(builder, 4, "GTIN_CAT", 10, false, () => gtinmst.GTIN_CAT, value => gtinmst.GTIN_CAT = value, () => gtinmst.GTIN_CAT);
            // Numeric properties are bound as decimal, and their rows have no length limit or
            // required validator.
            AddNumericField(builder, 5, "GTIN_NUMERATOR", () => gtinmst.GTIN_NUMERATOR, value => gtinmst.GTIN_NUMERATOR = value, () => gtinmst.GTIN_NUMERATOR);
            AddNumericField(builder, 6, "GTIN_DENOMINATOR", () => gtinmst.GTIN_DENOMINATOR, value => gtinmst.GTIN_DENOMINATOR = value, () => gtinmst.GTIN_DENOMINATOR);
            AddNumericField(builder, 7, "GTIN_GROSS_WEIGHT", () => gtinmst.GTIN_GROSS_WEIGHT, value => gtinmst.GTIN_GROSS_WEIGHT = value, () => gtinmst.GTIN_GROSS_WEIGHT);
            AddNumericField(builder, 8, "GTIN_NET_WEIGHT", () => gtinmst.GTIN_NET_WEIGHT, value => gtinmst.GTIN_NET_WEIGHT = value, () => gtinmst.GTIN_NET_WEIGHT);
            AddTextField(builder, 9, "GTIN_WEIGHT_UNIT", 10, false, () => gtinmst.GTIN_WEIGHT_UNIT, value => gtinmst.GTIN_WEIGHT_UNIT = value, () => gtinmst.GTIN_WEIGHT_UNIT);
            AddNumericField(builder, 10, "GTIN_VOLUME", () => gtinmst.GTIN_VOLUME, value => gtinmst.GTIN_VOLUME = value, () => gtinmst.GTIN_VOLUME);
            AddTextField(builder, 11, "GTIN_VOLUME_UNIT", 10, false, () => gtinmst.GTIN_VOLUME_UNIT, value => gtinmst.GTIN_VOLUME_UNIT = value, () => gtinmst.GTIN_VOLUME_UNIT);
            AddNumericField(builder, 12, "GTIN_LENGTH", () => gtinmst.GTIN_LENGTH, value => gtinmst.GTIN_LENGTH = value, () => gtinmst.GTIN_LENGTH);
            AddNumericField(builder, 13, "GTIN_WIDTH", () => gtinmst.GTIN_WIDTH, value => gtinmst.GTIN_WIDTH = value, () => gtinmst.GTIN_WIDTH);
            AddNumericField(builder, 14, "GTIN_HEIGHT", () => gtinmst.GTIN_HEIGHT, value => gtinmst.GTIN_HEIGHT = value, () => gtinmst.GTIN_HEIGHT);
            AddTextField(builder, 15, "GTIN_DIM_UNIT", 10, false, () => gtinmst.GTIN_DIM_UNIT, value => gtinmst.GTIN_DIM_UNIT = value, () => gtinmst.GTIN_DIM_UNIT);
            AddTextField(builder, 16, "SOURCE", 1, false, () => gtinmst.SOURCE, value => gtinmst.SOURCE = value, () => gtinmst.SOURCE);
            AddTextField(builder, 17, "APPROVE_IND", 1, false, () => gtinmst.APPROVE_IND, value => gtinmst.APPROVE_IND = value, () => gtinmst.APPROVE_IND);
            // REMARK passes null for maxLength, so its text box gets no MaxLength attribute.
            AddTextField(builder, 18, "REMARK", null, false, () => gtinmst.REMARK, value => gtinmst.REMARK = value, () => gtinmst.REMARK);
            AddTextField(builder, 19, "TRN_USER", 50, true, () => gtinmst.TRN_USER, value => gtinmst.TRN_USER = value, () => gtinmst.TRN_USER);
            AddTextField(builder, 20, "TRN_DATE", 20, false, () => gtinmst.TRN_DATE, value => gtinmst.TRN_DATE = value, () => gtinmst.TRN_DATE);
            AddTextField(builder, 21, "CRT_USER", 50, true, () => gtinmst.CRT_USER, value => gtinmst.CRT_USER = value, () => gtinmst.CRT_USER);
            AddTextField(builder, 22, "CRT_DATE", 20, false, () => gtinmst.CRT_DATE, value => gtinmst.CRT_DATE = value, () => gtinmst.CRT_DATE);

            // The button block starts at sequence 100, which keeps it clear of the 0–22 numbers
            // used by the field regions.
            builder.OpenElement(100, "div");
            builder.AddAttribute(101, "class", "row");
            builder.OpenElement(102, "div");
            builder.AddAttribute(103, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(104);
            // A Submit-type button makes the template form raise Submit, which runs Form0Submit
            // with gtinmst.
            builder.AddAttribute(105, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(106, "Icon", "save");
            builder.AddAttribute(107, "Text", L["button1.Text"].Value);
            builder.AddAttribute(108, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(109);
            builder.AddAttribute(110, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(111, "style", "margin-left: 1rem");
            builder.AddAttribute(112, "Text", L["button2.Text"].Value);
            // This button is not a submit button, so clicking it calls Button2Click without form
            // submission.
            builder.AddAttribute(113, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Leaves a region and two div elements open: the row and its col-md-9 column. Every call
        /// must be matched by CloseRow after the input is added, or the render tree is unbalanced.
        /// </summary>
        private void OpenRow(RenderTreeBuilder builder, int sequence, string name)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // The label key is the field name plus "Label.Text", for example "GTIN_NOLabel.Text".
            // Component is set to the same name as the input's Name attribute, which links the
            // two.
            builder.AddAttribute(6, "Text", L[$"{name}Label.Text"].Value);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        /// <summary>
        /// Closes, in reverse order, the column div, the row div and the region that OpenRow
        /// opened.
        /// </summary>
        private static void CloseRow(RenderTreeBuilder builder)
        {
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds one text row: label, text box, and a required validator when required is true.
        /// getValue supplies the current value at render time, setValue writes edits back into
        /// gtinmst, and valueExpression identifies the bound property to the form's validation.
        /// </summary>
        private void AddTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required,
            Func<string> getValue, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            OpenRow(builder, sequence, name);
            builder.OpenComponent<RadzenTextBox>(20);
            // MaxLength is added only when a limit is given.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(21, "MaxLength", maxLength);
            }
            // Required and optional text boxes differ only in the extra "display: block" style.
            builder.AddAttribute(22, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(23, "Name", name);
            builder.AddAttribute(24, "Value", getValue());
            // Each change calls setValue, which assigns the new text directly to the matching
            // gtinmst property.
            builder.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(26, "ValueExpression", valueExpression);
            builder.CloseComponent();
            // Optional fields skip the validator, so sequences 27–30 are simply absent in those
            // rows.
            if (required)
            {
                // The validator finds its input through Component, which matches the Name set
                // above. Its message key is the field name plus "RequiredValidator.Text", for
                // example "TRN_USERRequiredValidator.Text".
                builder.OpenComponent<RadzenRequiredValidator>(27);
                builder.AddAttribute(28, "Component", name);
                builder.AddAttribute(29, "Text", L[$"{name}RequiredValidator.Text"].Value);
                builder.AddAttribute(30, "style", "position: absolute");
                builder.CloseComponent();
            }
            CloseRow(builder);
        }

        /// <summary>
        /// The numeric counterpart of AddTextField for decimal properties, with a fixed full-width
        /// style and no validator. Its inner sequence numbers start at 20 like the text rows, and
        /// the surrounding region keeps them separate.
        /// </summary>
        private void AddNumericField(RenderTreeBuilder builder, int sequence, string name,
            Func<decimal> getValue, Action<decimal> setValue, Expression<Func<decimal>> valueExpression)
        {
            OpenRow(builder, sequence, name);
            builder.OpenComponent<RadzenNumeric<decimal>>(20);
            builder.AddAttribute(21, "style", "width: 100%");
            builder.AddAttribute(22, "Name", name);
            builder.AddAttribute(23, "Value", getValue());
            // Edits pass back as decimal through setValue into the matching gtinmst property.
            builder.AddAttribute(24, "ValueChanged", EventCallback.Factory.Create<decimal>(this, setValue));
            builder.AddAttribute(25, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseRow(builder);
        }
    }
}
