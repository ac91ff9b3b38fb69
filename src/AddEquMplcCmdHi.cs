/*
 * Provides an authorized page at /add-equ-mplc-cmd-hi that builds its render tree by hand to show
 * a Radzen template form for a new EquMplcCmdHi record. BuildRenderTree wraps the page in
 * RadzenContent, and RenderPage binds the form to the inherited equmplccmdhi record. RenderForm
 * then emits one labelled text box per string property through AddField, followed by save and
 * cancel buttons. All visible text comes from the injected localizer, using keys built from the
 * field names. A valid submit passes the bound record to Form0Submit.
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
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/add-equ-mplc-cmd-hi")]
    public class AddEquMplcCmdHi : AddEquMplcCmdHiComponent
    {
        /// <summary>
        /// Required and optional text boxes differ only by the extra "display: block" here.
        /// </summary>
        private const string RequiredTextBoxStyle = "display: block; width: 100%";
        private const string OptionalTextBoxStyle = "width: 100%";

        /// <summary>
        /// Looked up with keys such as "EquNoLabel.Text", "EquNoRequiredValidator.Text" and
        /// "button1.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<AddEquMplcCmdHi> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)RenderPage);
            builder.CloseComponent();
        }

        private void RenderPage(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-md-12");
            builder.OpenComponent<RadzenTemplateForm<EquMplcCmdHi>>(4);
            builder.AddAttribute(5, "Data", (object)equmplccmdhi);
            // Keeps the form hidden while the record is null, since RenderForm reads its
            // properties directly.
            builder.AddAttribute(6, "Visible", equmplccmdhi != null);
            builder.AddAttribute(7, "Submit", EventCallback.Factory.Create<EquMplcCmdHi>(this, Form0Submit));
            // The EditContext argument is ignored, so every render gets the same RenderForm
            // fragment.
            builder.AddAttribute(8, "ChildContent", (RenderFragment<EditContext>)(context => RenderForm));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void RenderForm(RenderTreeBuilder builder)
        {
            // Each call passes the current value, a setter for ValueChanged and an expression for
            // ValueExpression, which the form's validation uses to identify the field. EquNo
            // allows 2 characters and each D field allows 5. Only EquNo, D0, D1 and D14 are
            // required.
            AddField(builder, "EquNo", 2, true, equmplccmdhi.EquNo, value => equmplccmdhi.EquNo = value, () => equmplccmdhi.EquNo);
            AddField(builder, "D0", 5, true, equmplccmdhi.D0, value => equmplccmdhi.D0 = value, () => equmplccmdhi.D0);
            AddField(builder, "D1", 5, true, equmplccmdhi.D1, value => equmplccmdhi.D1 = value, () => equmplccmdhi.D1);
            AddField(builder, "D2", 5, false, equmplccmdhi.D2, value => equmplccmdhi.D2 = value, () => equmplccmdhi.D2);
            AddField(builder, "D3", 5, false, equmplccmdhi.D3, value => equmplccmdhi.D3 = value, () => equmplccmdhi.D3);
            AddField(builder, "D4", 5, false, equmplccmdhi.D4, value => equmplccmdhi.D4 = value, () => equmplccmdhi.D4);
            AddField(builder, "D5", 5, false, equmplccmdhi.D5, value => equmplccmdhi.D5 = value, () => equmplccmdhi.D5);
            AddField(builder, "D6", 5, false, equmplccmdhi.D6, value => equmplccmdhi.D6 = value, () => equmplccmdhi.D6);
            AddField(builder, "D7", 5, false, equmplccmdhi.D7, value => equmplccmdhi.D7 = value, () => equmplccmdhi.D7);
            AddField(builder, "D8", 5, false, equmplccmdhi.D8, value => equmplccmdhi.D8 = value, () => equmplccmdhi.D8);
            AddField(builder, "D9", 5, false, equmplccmdhi.D9, value => equmplccmdhi.D9 = value, () => equmplccmdhi.D9);
            AddField(builder, "D10", 5, false, equmplccmdhi.D10, value => equmplccmdhi.D10 = value, () => equmplccmdhi.D10);
            AddField(builder, "D11", 5, false, equmplccmdhi.D11, value => equmplccmdhi.D11 = value, () => equmplccmdhi.D11);
            AddField(builder, "D12", 5, false, equmplccmdhi.D12, value => equmplccmdhi.D12 = value, () => equmplccmdhi.D12);
            AddField(builder, "D13", 5, false, equmplccmdhi.D13, value => equmplccmdhi.D13 = value, () => equmplccmdhi.D13);
            AddField(builder, "D14", 5, true, equmplccmdhi.D14, value => equmplccmdhi.D14 = value, () => equmplccmdhi.D14);

            // These sequence numbers can reuse 1 to 14 because each AddField call above sits in
            // its own region.
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col offset-sm-3");

            builder.OpenComponent<RadzenButton>(5);
            // A Submit button makes the template form validate and then raise Submit, which
            // reaches Form0Submit.
            builder.AddAttribute(6, "ButtonType", (object)ButtonType.Submit);
            builder.AddAttribute(7, "Icon", "save");
            builder.AddAttribute(8, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(9, "ButtonStyle", (object)ButtonStyle.Primary);
            builder.CloseComponent();

            builder.OpenComponent<RadzenButton>(10);
            builder.AddAttribute(11, "ButtonStyle", (object)ButtonStyle.Light);
            builder.AddAttribute(12, "style", "margin-left: 1rem");
            builder.AddAttribute(13, "Text", (string)L["button2.Text"]);
            // Not a submit button, so clicking it skips validation and calls Button2Click from the
            // base component.
            builder.AddAttribute(14, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders one row with the label in a col-md-3 cell and the text box in a col-md-9 cell.
        /// For example, name "D3", maxLength 5, required false gives label text L["D3Label.Text"],
        /// a box named "D3" limited to 5 characters with style "width: 100%", and no validator.
        /// </summary>
        private void AddField(RenderTreeBuilder builder, string name, long maxLength, bool required,
            string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // A region gives each call its own sequence-number space, so the fixed numbers 0 to 21
            // can repeat across all 16 fields and still diff correctly.
            builder.OpenRegion(0);

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            builder.AddAttribute(6, "Text", (string)L[$"{name}Label.Text"]);
            // The label's Component and the text box's Name share the same string, which links
            // them; the validator uses it too.
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.OpenComponent<RadzenTextBox>(11);
            // Boxed as a nullable long to match the type of the MaxLength parameter.
            builder.AddAttribute(12, "MaxLength", (object)(long?)maxLength);
            builder.AddAttribute(13, "style", required ? RequiredTextBoxStyle : OptionalTextBoxStyle);
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // Edits are written back into the record through setValue, so the form's Data object
            // stays current.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", (object)valueExpression);
            builder.CloseComponent();

            // Only required fields get a validator, and its message key is derived from the field
            // name.
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(18);
                builder.AddAttribute(19, "Component", name);
                builder.AddAttribute(20, "Text", (string)L[$"{name}RequiredValidator.Text"]);
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }

            builder.CloseElement();
            builder.CloseElement();

            builder.CloseRegion();
        }
    }
}
