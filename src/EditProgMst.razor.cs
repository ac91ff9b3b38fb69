/*
 * Builds an authorised edit page for a ProgMst record, reached by a route that carries PROG_ID,
 * and writes its Radzen markup in C# rather than in Razor. BuildRenderTree wraps BuildContent,
 * which adds a template form bound to the progmst field and passes in BuildFormFields as the
 * form's body. Each field is one call to AddTextField or AddNumericField. Both use OpenFieldRow
 * and CloseFieldRow to add a label column, the input, an optional required validator and the
 * closing divs. Submitting the form calls Form0Submit, and the second button calls Button2Click.
 */
using System;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/edit-prog-mst/{PROG_ID}")]
    public class EditProgMst : EditProgMstComponent
    {
        /// <summary>
        /// Gives the button captions from resource keys such as "button1.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<EditProgMst> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            // The page body is a delegate, so BuildContent runs only when RadzenContent renders
            // its child content.
            builder.AddAttribute(2, "ChildContent", new RenderFragment(BuildContent));
            builder.CloseComponent();
        }

        private void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-md-12");
            builder.OpenComponent<RadzenTemplateForm<ProgMst>>(4);
            builder.AddAttribute(5, "Data", progmst);
            // Hides the form while progmst is null. BuildFormFields reads progmst's members
            // directly, so the field code relies on progmst being set before the form renders.
            builder.AddAttribute(6, "Visible", progmst != null);
            builder.AddAttribute(7, "Submit", EventCallback.Factory.Create<ProgMst>(this, new Func<ProgMst, Task>(Form0Submit)));
            // The EditContext argument is not used; the fields are always built from progmst.
            builder.AddAttribute(8, "ChildContent", new RenderFragment<EditContext>(context => new RenderFragment(BuildFormFields)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // The sequence argument (0–16) becomes a region number. The setter lambda writes edits
            // back into progmst, and the expression tells the form which member the input is bound
            // to.
            AddTextField(builder, 0, "PROG_ID", 10, true, progmst.PROG_ID, value => progmst.PROG_ID = value, () => progmst.PROG_ID);
            AddTextField(builder, 1, "PROG_NAME", 100, false, progmst.PROG_NAME, value => progmst.PROG_NAME = value, () => progmst.PROG_NAME);
            AddTextField(builder, 2, "PROG_TYPE", 1, true, progmst.PROG_TYPE, value => progmst.PROG_TYPE = value, () => progmst.PROG_TYPE);
            AddTextField(builder, 3, "PARENT_ID", 10, false, progmst.PARENT_ID, value => progmst.PARENT_ID = value, () => progmst.PARENT_ID);
            AddTextField(builder, 4, "PROG_NODE", 1, true, progmst.PROG_NODE, value => progmst.PROG_NODE = value, () => progmst.PROG_NODE);
            AddTextField(builder, 5, "PROG_PATH", 200, false, progmst.PROG_PATH, value => progmst.PROG_PATH = value, () => progmst.PROG_PATH);
            // PROG_SNO is a decimal, so it takes the numeric editor, which has no MaxLength.
            AddNumericField(builder, 6, "PROG_SNO", true, progmst.PROG_SNO, value => progmst.PROG_SNO = value, () => progmst.PROG_SNO);
            AddTextField(builder, 7, "ENABLE", 1, false, progmst.ENABLE, value => progmst.ENABLE = value, () => progmst.ENABLE);
            // A null maxLength adds no MaxLength attribute, so REMARK has no length limit.
            AddTextField(builder, 8, "REMARK", null, false, progmst.REMARK, value => progmst.REMARK = value, () => progmst.REMARK);
            AddTextField(builder, 9, "TRN_USER", 50, true, progmst.TRN_USER, value => progmst.TRN_USER = value, () => progmst.TRN_USER);
            AddTextField(builder, 10, "TRN_DATE", 20, false, progmst.TRN_DATE, value => progmst.TRN_DATE = value, () => progmst.TRN_DATE);
            AddTextField(builder, 11, "CRT_USER", 50, true, progmst.CRT_USER, value => progmst.CRT_USER = value, () => progmst.CRT_USER);
            AddTextField(builder, 12, "CRT_DATE", 20, false, progmst.CRT_DATE, value => progmst.CRT_DATE = value, () => progmst.CRT_DATE);
            AddTextField(builder, 13, "TW_NAME", 100, false, progmst.TW_NAME, value => progmst.TW_NAME = value, () => progmst.TW_NAME);
            AddTextField(builder, 14, "CN_NAME", 100, false, progmst.CN_NAME, value => progmst.CN_NAME = value, () => progmst.CN_NAME);
            AddTextField(builder, 15, "TH_NAME", 100, false, progmst.TH_NAME, value => progmst.TH_NAME = value, () => progmst.TH_NAME);
            AddTextField(builder, 16, "VN_NAME", 100, false, progmst.VN_NAME, value => progmst.VN_NAME = value, () => progmst.VN_NAME);

            // Starts at 20, above the region numbers 0–16 used by the field calls, so sequence
            // numbers in this method stay unique.
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "row");
            builder.OpenElement(22, "div");
            builder.AddAttribute(23, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(24);
            builder.AddAttribute(25, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(26, "Icon", "save");
            // The cast turns the LocalizedString into its text.
            builder.AddAttribute(27, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(28, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            // Only Click is wired here, and the button does not set ButtonType.Submit the way the
            // save button does.
            builder.OpenComponent<RadzenButton>(29);
            builder.AddAttribute(30, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(31, "style", "margin-left: 1rem");
            builder.AddAttribute(32, "Text", (string)L["button2.Text"]);
            builder.AddAttribute(33, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void AddTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required,
            string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // The region gives each field its own sequence space. The fixed numbers 0–23 used here
            // and in the row helpers therefore do not clash across the seventeen field calls.
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(11);
            if (maxLength != null)
            {
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            // Required fields also get display:block. Optional fields only get full width.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // Calls setValue, which assigns into progmst. Because the callback targets this
            // component, the component re-renders afterwards.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // The form uses ValueExpression to identify the bound member, for example () =>
            // progmst.PROG_ID, when it tracks edits and validation.
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, required);
            builder.CloseRegion();
        }

        private void AddNumericField(RenderTreeBuilder builder, int sequence, string name, bool required,
            decimal value, Action<decimal> setValue, Expression<Func<decimal>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            // Sequence 12 is skipped because MaxLength is not set, so the other attributes keep
            // the same numbers as in AddTextField.
            builder.OpenComponent<RadzenNumeric<decimal>>(11);
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<decimal>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// Leaves two divs open, the row and the col-md-9 column. The caller must add its input and
        /// then call CloseFieldRow to close them. The label's Component is the same string as the
        /// input's Name, which ties the two together.
        /// </summary>
        private static void OpenFieldRow(RenderTreeBuilder builder, string name)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            builder.AddAttribute(6, "Text", name);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        private static void CloseFieldRow(RenderTreeBuilder builder, string name, bool required)
        {
            if (required)
            {
                // Added only for required fields. It targets the input by its Name and shows
                // messages such as "PROG_ID is required".
                builder.OpenComponent<RadzenRequiredValidator>(20);
                builder.AddAttribute(21, "Component", name);
                builder.AddAttribute(22, "Text", name + " is required");
                builder.AddAttribute(23, "style", "position: absolute");
                builder.CloseComponent();
            }
            // Closes the col-md-9 column and then the row div, in reverse of the order
            // OpenFieldRow opened them.
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
