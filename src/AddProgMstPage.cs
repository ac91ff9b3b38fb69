/*
 * Renders an add form for a ProgMst record as a hand-built Blazor render tree instead of Razor
 * markup. BuildRenderTree wraps everything in a RadzenContent. BuildContent places a
 * RadzenTemplateForm bound to the inherited progmst object, and BuildFormFields emits one labelled
 * row per property through BuildTextField or BuildNumericField before adding the buttons. Each
 * input writes back into progmst through its setter lambda, and submitting the form passes that
 * object to the inherited Form0Submit. Labels, validator messages and button captions all come
 * from the injected localizer, looked up by keys derived from the field names.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using System.Web;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// Only users in role P030 can reach this route.
    /// </summary>
    [Authorize(Roles = "P030")]
    [Microsoft.AspNetCore.Components.Route("/add-prog-mst-page")]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    public class AddProgMstPage : AddProgMstPageComponent
    {
        /// <summary>
        /// Supplies every visible text; keys are composed from the field name, e.g.
        /// "PROG_IDLabel.Text" for the PROG_ID label.
        /// </summary>
        [Inject]
        IStringLocalizer<AddProgMstPage> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            // The method group is cast to RenderFragment so that BuildContent's output becomes the
            // RadzenContent's ChildContent.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
            builder.CloseComponent();
        }

        void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-md-12");
            builder.OpenComponent<RadzenTemplateForm<ProgMst>>(4);
            builder.AddAttribute(5, "Data", progmst);
            // The form is hidden while progmst is null.
            builder.AddAttribute(6, "Visible", progmst != null);
            builder.AddAttribute(7, "Submit", EventCallback.Factory.Create<ProgMst>(this, new Func<ProgMst, Task>(Form0Submit)));
            // The EditContext argument is ignored; the same field builder is used on every render.
            builder.AddAttribute(8, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormFields));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Field order here is the on-screen order. Each number passed to a helper becomes that
        /// row's region sequence, so rows stay distinct for diffing even though every helper reuses
        /// the same inner sequence numbers.
        /// </summary>
        void BuildFormFields(RenderTreeBuilder builder)
        {
            // For example, PROG_ID gets MaxLength 10 and, being required, a validator whose text
            // comes from "PROG_IDRequiredValidator.Text".
            BuildTextField(builder, 0, "PROG_ID", 10, true, progmst.PROG_ID, value => progmst.PROG_ID = value, () => progmst.PROG_ID);
            BuildTextField(builder, 1, "PROG_NAME", 100, false, progmst.PROG_NAME, value => progmst.PROG_NAME = value, () => progmst.PROG_NAME);
            BuildTextField(builder, 2, "PROG_TYPE", 1, true, progmst.PROG_TYPE, value => progmst.PROG_TYPE = value, () => progmst.PROG_TYPE);
            BuildTextField(builder, 3, "PARENT_ID", 10, false, progmst.PARENT_ID, value => progmst.PARENT_ID = value, () => progmst.PARENT_ID);
            BuildTextField(builder, 4, "PROG_NODE", 1, true, progmst.PROG_NODE, value => progmst.PROG_NODE = value, () => progmst.PROG_NODE);
            BuildTextField(builder, 5, "PROG_PATH", 200, false, progmst.PROG_PATH, value => progmst.PROG_PATH = value, () => progmst.PROG_PATH);
            // PROG_SNO is the only numeric field, and the numeric helper always attaches a
            // required validator.
            BuildNumericField(builder, 6, "PROG_SNO", progmst.PROG_SNO, value => progmst.PROG_SNO = value, () => progmst.PROG_SNO);
            BuildTextField(builder, 7, "ENABLE", 1, false, progmst.ENABLE, value => progmst.ENABLE = value, () => progmst.ENABLE);
            // A null maxLength, as for REMARK, leaves out the MaxLength attribute, so this text
            // box has no length cap.
            BuildTextField(builder, 8, "REMARK", null, false, progmst.REMARK, value => progmst.REMARK = value, () => progmst.REMARK);
            BuildTextField(builder, 9, "TRN_USER", 50, true, progmst.TRN_USER, value => progmst.TRN_USER = value, () => progmst.TRN_USER);
            BuildTextField(builder, 10, "TRN_DATE", 20, false, progmst.TRN_DATE, value => progmst.TRN_DATE = value, () => progmst.TRN_DATE);
            BuildTextField(builder, 11, "CRT_USER", 50, true, progmst.CRT_USER, value => progmst.CRT_USER = value, () => progmst.CRT_USER);
            BuildTextField(builder, 12, "CRT_DATE", 20, false, progmst.CRT_DATE, value => progmst.CRT_DATE = value, () => progmst.CRT_DATE);
            BuildTextField(builder, 13, "TW_NAME", 100, false, progmst.TW_NAME, value => progmst.TW_NAME = value, () => progmst.TW_NAME);
            BuildTextField(builder, 14, "CN_NAME", 100, false, progmst.CN_NAME, value => progmst.CN_NAME = value, () => progmst.CN_NAME);
            BuildTextField(builder, 15, "TH_NAME", 100, false, progmst.TH_NAME, value => progmst.TH_NAME = value, () => progmst.TH_NAME);
            BuildTextField(builder, 16, "VN_NAME", 100, false, progmst.VN_NAME, value => progmst.VN_NAME = value, () => progmst.VN_NAME);
            BuildButtons(builder, 17);
        }

        /// <summary>
        /// The required flag does two things: it adds a RadzenRequiredValidator and it switches the
        /// style to block display.
        /// </summary>
        void BuildTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // The region scopes the fixed sequence numbers 0–23 used here and in the row helpers,
            // so they do not collide with those of other fields.
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(11);
            if (maxLength.HasValue)
            {
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // ValueChanged writes user input into progmst. ValueExpression tells the form's edit
            // context which property this input represents.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// This mirrors BuildTextField for decimals. Sequence 12 is skipped because no MaxLength
        /// applies, and required is always passed as true.
        /// </summary>
        void BuildNumericField(RenderTreeBuilder builder, int sequence, string name, decimal value, Action<decimal> setValue, Expression<Func<decimal>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenNumeric<decimal>>(11);
            builder.AddAttribute(13, "style", "display: block; width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<decimal>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, true);
            builder.CloseRegion();
        }

        /// <summary>
        /// Leaves two elements open, the row div and the col-md-9 div, so the input can be placed
        /// inside them. CloseFieldRow must follow to close both, or the render tree is unbalanced.
        /// The label's Component value equals the input's Name, which ties the label to that input.
        /// </summary>
        void OpenFieldRow(RenderTreeBuilder builder, string name)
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
        /// The validator is emitted inside the col-md-9 div after the input. Its Component must
        /// match the input's Name. Its sequence numbers 20–23 sit above the input's 11–17, keeping
        /// the order ascending within the region.
        /// </summary>
        void CloseFieldRow(RenderTreeBuilder builder, string name, bool required)
        {
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(20);
                builder.AddAttribute(21, "Component", name);
                builder.AddAttribute(22, "Text", (string)L[$"{name}RequiredValidator.Text"]);
                builder.AddAttribute(23, "style", "position: absolute");
                builder.CloseComponent();
            }
            // These close the col-md-9 div and then the row div opened by OpenFieldRow.
            builder.CloseElement();
            builder.CloseElement();
        }

        void BuildButtons(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            // As a submit-type button, this triggers the form's Submit callback, Form0Submit,
            // rather than a click handler.
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            // Inserts literal whitespace between the two buttons, as Razor markup would.
            builder.AddMarkupContent(9, "\n                ");
            builder.OpenComponent<RadzenButton>(10);
            builder.AddAttribute(11, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(12, "style", "margin-left: 1rem");
            builder.AddAttribute(13, "Text", (string)L["button2.Text"]);
            // The second button only raises the inherited Button2Click; it does not submit the
            // form.
            builder.AddAttribute(14, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
