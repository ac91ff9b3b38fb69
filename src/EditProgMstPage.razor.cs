/*
 * Renders an edit form for one ProgMst record at a route that carries a PROG_ID segment, open only
 * to users in role P030. BuildRenderTree wraps a RadzenTemplateForm bound to progmst and passes it
 * BuildFormFields as its content. BuildFormFields lays out one labeled row per column through
 * AddFieldRow, giving each row an input fragment from TextBox or ProgSnoNumeric, then adds two
 * buttons. Inputs write edits straight back into progmst through their ValueChanged callbacks, and
 * submitting passes the record to Form0Submit. Labels, validator messages and button texts all
 * come from the injected localizer.
 */
using System;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    [Microsoft.AspNetCore.Authorization.Authorize(Roles="P030")]
    [Microsoft.AspNetCore.Components.Route("/edit-prog-mst-page/{PROG_ID}")]
    [Microsoft.AspNetCore.Components.Layout(typeof (BraleNex.Shared.MainLayout))]
    public class EditProgMstPage : EditProgMstPageComponent
    {
        /// <summary>
        /// Looked up with keys built from field names, such as "PROG_NAMELabel.Text" or
        /// "PROG_IDRequiredValidator.Text".
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private IStringLocalizer<EditProgMstPage> L { get; set; }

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
                content.OpenComponent<RadzenTemplateForm<ProgMst>>(7);
                // The form edits progmst in place and stays hidden while it is null, because every
                // field fragment dereferences progmst.
                content.AddAttribute(8, "Data", progmst);
                content.AddAttribute(9, "Visible", progmst != null);
                // Pressing the Submit-type save button submits this form, which hands the bound
                // record to Form0Submit.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<ProgMst>(this, Form0Submit));
                // The EditContext argument is ignored. The method group converts to a
                // RenderFragment that runs on each form render, so field values are read fresh
                // every time.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => BuildFormFields));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // Row bases rise by 20 (12, 32, … 332) because AddFieldRow uses offsets 0 to 18 from
            // its base. Row 12 takes 12–30, so ranges never overlap, and the last row ends at 350,
            // below the buttons' 360. The bool adds a required validator.
            AddFieldRow(builder, 12, "PROG_ID", true,
                TextBox("PROG_ID", 10, "display: block; width: 100%", progmst.PROG_ID, value => progmst.PROG_ID = value, () => progmst.PROG_ID));
            AddFieldRow(builder, 32, "PROG_NAME", false,
                TextBox("PROG_NAME", 100, "width: 100%", progmst.PROG_NAME, value => progmst.PROG_NAME = value, () => progmst.PROG_NAME));
            AddFieldRow(builder, 52, "PROG_TYPE", true,
                TextBox("PROG_TYPE", 1, "display: block; width: 100%", progmst.PROG_TYPE, value => progmst.PROG_TYPE = value, () => progmst.PROG_TYPE));
            AddFieldRow(builder, 72, "PARENT_ID", false,
                TextBox("PARENT_ID", 10, "width: 100%", progmst.PARENT_ID, value => progmst.PARENT_ID = value, () => progmst.PARENT_ID));
            AddFieldRow(builder, 92, "PROG_NODE", true,
                TextBox("PROG_NODE", 1, "display: block; width: 100%", progmst.PROG_NODE, value => progmst.PROG_NODE = value, () => progmst.PROG_NODE));
            AddFieldRow(builder, 112, "PROG_PATH", false,
                TextBox("PROG_PATH", 200, "width: 100%", progmst.PROG_PATH, value => progmst.PROG_PATH = value, () => progmst.PROG_PATH));
            // PROG_SNO is a decimal, so it gets a numeric input instead of a text box.
            AddFieldRow(builder, 132, "PROG_SNO", true, ProgSnoNumeric());
            AddFieldRow(builder, 152, "ENABLE", false,
                TextBox("ENABLE", 1, "width: 100%", progmst.ENABLE, value => progmst.ENABLE = value, () => progmst.ENABLE));
            AddFieldRow(builder, 172, "REMARK", false,
                TextBox("REMARK", null, "width: 100%", progmst.REMARK, value => progmst.REMARK = value, () => progmst.REMARK));
            AddFieldRow(builder, 192, "TRN_USER", true,
                TextBox("TRN_USER", 50, "display: block; width: 100%", progmst.TRN_USER, value => progmst.TRN_USER = value, () => progmst.TRN_USER));
            AddFieldRow(builder, 212, "TRN_DATE", false,
                TextBox("TRN_DATE", 20, "width: 100%", progmst.TRN_DATE, value => progmst.TRN_DATE = value, () => progmst.TRN_DATE));
            AddFieldRow(builder, 232, "CRT_USER", true,
                TextBox("CRT_USER", 50, "display: block; width: 100%", progmst.CRT_USER, value => progmst.CRT_USER = value, () => progmst.CRT_USER));
            AddFieldRow(builder, 252, "CRT_DATE", false,
                TextBox("CRT_DATE", 20, "width: 100%", progmst.CRT_DATE, value => progmst.CRT_DATE = value, () => progmst.CRT_DATE));
            AddFieldRow(builder, 272, "TW_NAME", false,
                TextBox("TW_NAME", 100, "width: 100%", progmst.TW_NAME, value => progmst.TW_NAME = value, () => progmst.TW_NAME));
            AddFieldRow(builder, 292, "CN_NAME", false,
                TextBox("CN_NAME", 100, "width: 100%", progmst.CN_NAME, value => progmst.CN_NAME = value, () => progmst.CN_NAME));
            AddFieldRow(builder, 312, "TH_NAME", false,
                TextBox("TH_NAME", 100, "width: 100%", progmst.TH_NAME, value => progmst.TH_NAME = value, () => progmst.TH_NAME));
            AddFieldRow(builder, 332, "VN_NAME", false,
                TextBox("VN_NAME", 100, "width: 100%", progmst.VN_NAME, value => progmst.VN_NAME = value, () => progmst.VN_NAME));

            // The button block starts at sequence 360, clear of the last field row's range.
            builder.OpenElement(360, "div");
            builder.AddAttribute(361, "class", "row");
            builder.OpenElement(362, "div");
            builder.AddAttribute(363, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(364);
            // A Submit-type button triggers the form's Submit instead of having its own Click
            // handler.
            builder.AddAttribute(365, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(366, "Icon", "save");
            builder.AddAttribute(367, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(368, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            // Whitespace markup keeps the same spacing between the two buttons that the markup
            // source would produce.
            builder.AddMarkupContent(369, "\n                ");
            builder.OpenComponent<RadzenButton>(370);
            builder.AddAttribute(371, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(372, "style", "margin-left: 1rem");
            builder.AddAttribute(373, "Text", (string)L["button2.Text"]);
            // This button only runs Button2Click and does not submit the form.
            builder.AddAttribute(374, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders a label column and an input column for one field, using sequence numbers
        /// sequence through sequence+18. Each offset is fixed even when a branch is skipped, so the
        /// renderer can match frames across renders.
        /// </summary>
        private void AddFieldRow(RenderTreeBuilder builder, int sequence, string name, bool required, RenderFragment input)
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(sequence + 2, "class", "row");
            builder.OpenElement(sequence + 3, "div");
            builder.AddAttribute(sequence + 4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(sequence + 5);
            // For example, the name "TRN_USER" looks up "TRN_USERLabel.Text". Component ties the
            // label to the input whose Name equals name.
            builder.AddAttribute(sequence + 6, "Text", (string)L[name + "Label.Text"]);
            builder.AddAttribute(sequence + 7, "Component", name);
            builder.AddAttribute(sequence + 8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 9, "\n              ");
            builder.OpenElement(sequence + 10, "div");
            builder.AddAttribute(sequence + 11, "class", "col-md-9");
            // The input fragment goes in as a single content frame. Its own sequence numbers start
            // again at 0 inside it without clashing with these.
            builder.AddContent(sequence + 12, input);
            // Offsets 13–17 are used only for required fields. Skipping them leaves a gap, which
            // is allowed because sequence numbers only need to increase.
            if (required)
            {
                builder.AddMarkupContent(sequence + 13, "\n                ");
                builder.OpenComponent<RadzenRequiredValidator>(sequence + 14);
                // The validator finds its input by matching Component against the TextBox Name, so
                // both must use the same name string.
                builder.AddAttribute(sequence + 15, "Component", name);
                builder.AddAttribute(sequence + 16, "Text", (string)L[name + "RequiredValidator.Text"]);
                builder.AddAttribute(sequence + 17, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 18, "\n            ");
        }

        /// <summary>
        /// Builds a RadzenTextBox fragment bound to one string property. value is the current value
        /// captured when BuildFormFields runs, setValue writes edits back into progmst, and
        /// valueExpression identifies the property for the form's validation.
        /// </summary>
        private RenderFragment TextBox(string name, long? maxLength, string style, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            return builder =>
            {
                builder.OpenComponent<RadzenTextBox>(0);
                // Attribute 1 is left out when maxLength is null, so the box then has no length
                // limit.
                if (maxLength.HasValue)
                {
                    builder.AddAttribute(1, "MaxLength", maxLength);
                }
                builder.AddAttribute(2, "style", style);
                builder.AddAttribute(3, "Name", name);
                builder.AddAttribute(4, "Value", value);
                builder.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
                builder.AddAttribute(6, "ValueExpression", valueExpression);
                builder.CloseComponent();
            };
        }

        /// <summary>
        /// Numeric counterpart of TextBox for the decimal PROG_SNO. It reads and writes progmst
        /// directly instead of taking delegates.
        /// </summary>
        private RenderFragment ProgSnoNumeric()
        {
            return builder =>
            {
                builder.OpenComponent<RadzenNumeric<decimal>>(0);
                builder.AddAttribute(1, "style", "display: block; width: 100%");
                builder.AddAttribute(2, "Name", "PROG_SNO");
                builder.AddAttribute(3, "Value", progmst.PROG_SNO);
                // The cast selects the Action<decimal> overload of EventCallback.Factory.Create.
                builder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<decimal>(this, (Action<decimal>)(value => progmst.PROG_SNO = value)));
                builder.AddAttribute(5, "ValueExpression", (Expression<Func<decimal>>)(() => progmst.PROG_SNO));
                builder.CloseComponent();
            };
        }
    }
}
