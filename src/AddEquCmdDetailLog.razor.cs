/*
 * Renders an authorized page at /add-equ-cmd-detail-log that shows a Radzen template form bound to
 * the inherited equcmddetaillog object. The form has one labelled text box per field, plus two
 * buttons. BuildRenderTree builds the outer container, the form and the button row, and hands each
 * field row to AddTextField. AddTextField wraps its markup in a render-tree region, so every row
 * can reuse the same inner sequence numbers. Submission goes to Form0Submit and the second button
 * to Button2Click, both from the base component, and all visible texts come from the localizer
 * using keys built from each field name.
 */
using System;
using System.Linq.Expressions;
using System.Net.Http;
using System.Security.Claims;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.EntityFrameworkCore;
using Radzen;
using Radzen.Blazor;
using BraleNex;
using BraleNex.Models.Mark10Sqlexpress04;
namespace BraleNex.Pages
{
    /// <summary>
    /// Only authenticated users reach this route, and the page is drawn inside Shared.MainLayout.
    /// </summary>
    [Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/add-equ-cmd-detail-log")]
    public class AddEquCmdDetailLog : AddEquCmdDetailLogComponent
    {
        /// <summary>
        /// Resolves label, button and validator texts; field keys are built as name plus a suffix,
        /// e.g. "CmdSnoLabel.Text" or "CmdSnoRequiredValidator.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<AddEquCmdDetailLog> L { get; set; }

        /// <summary>
        /// Builds the tree by hand, so every sequence number must stay a fixed constant per source
        /// position; Blazor diffs renders by these numbers, and reusing one outside a region would
        /// confuse the diff.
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
                content.OpenComponent<RadzenTemplateForm<EquCmdDetailLog>>(7);
                content.AddAttribute(8, "Data", equcmddetaillog);
                // The form stays hidden while equcmddetaillog is null, so the page shows nothing
                // until the base component assigns the record.
                content.AddAttribute(9, "Visible", equcmddetaillog != null);
                // Form submission is forwarded to Form0Submit with the bound record.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<EquCmdDetailLog>(this, Form0Submit));
                // The EditContext argument is unused; the inner builder named form receives the
                // field rows and buttons.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form =>
                {
                    // Each row passes its own outer sequence (12 to 35), the maximum input length,
                    // and whether the field is required, e.g. LogDT gets up to 30 characters and a
                    // required validator; the setter and the expression both point at the same
                    // model property.
                    AddTextField(form, 12, "LogDT", 30, true, equcmddetaillog.LogDT, value => equcmddetaillog.LogDT = value, () => equcmddetaillog.LogDT);
                    AddTextField(form, 13, "CmdSno", 5, true, equcmddetaillog.CmdSno, value => equcmddetaillog.CmdSno = value, () => equcmddetaillog.CmdSno);
                    AddTextField(form, 14, "EquNo", 2, true, equcmddetaillog.EquNo, value => equcmddetaillog.EquNo = value, () => equcmddetaillog.EquNo);
                    AddTextField(form, 15, "CmdMode", 2, true, equcmddetaillog.CmdMode, value => equcmddetaillog.CmdMode = value, () => equcmddetaillog.CmdMode);
                    // From FBank onward the flag is false, so these rows render no required
                    // validator; only the first four fields are mandatory.
                    AddTextField(form, 16, "FBank", 2, false, equcmddetaillog.FBank, value => equcmddetaillog.FBank = value, () => equcmddetaillog.FBank);
                    AddTextField(form, 17, "FBayLevel", 5, false, equcmddetaillog.FBayLevel, value => equcmddetaillog.FBayLevel = value, () => equcmddetaillog.FBayLevel);
                    AddTextField(form, 18, "TBank", 2, false, equcmddetaillog.TBank, value => equcmddetaillog.TBank = value, () => equcmddetaillog.TBank);
                    AddTextField(form, 19, "TBayLevel", 5, false, equcmddetaillog.TBayLevel, value => equcmddetaillog.TBayLevel = value, () => equcmddetaillog.TBayLevel);
                    AddTextField(form, 20, "TransferInfo", 4, false, equcmddetaillog.TransferInfo, value => equcmddetaillog.TransferInfo = value, () => equcmddetaillog.TransferInfo);
                    AddTextField(form, 21, "WriteBuffer", 35, false, equcmddetaillog.WriteBuffer, value => equcmddetaillog.WriteBuffer = value, () => equcmddetaillog.WriteBuffer);
                    AddTextField(form, 22, "WritePLC", 20, false, equcmddetaillog.WritePLC, value => equcmddetaillog.WritePLC = value, () => equcmddetaillog.WritePLC);
                    AddTextField(form, 23, "StartAction", 20, false, equcmddetaillog.StartAction, value => equcmddetaillog.StartAction = value, () => equcmddetaillog.StartAction);
                    AddTextField(form, 24, "Cycle1", 20, false, equcmddetaillog.Cycle1, value => equcmddetaillog.Cycle1 = value, () => equcmddetaillog.Cycle1);
                    AddTextField(form, 25, "Fork1", 20, false, equcmddetaillog.Fork1, value => equcmddetaillog.Fork1 = value, () => equcmddetaillog.Fork1);
                    AddTextField(form, 26, "LoadPresence_On", 20, false, equcmddetaillog.LoadPresence_On, value => equcmddetaillog.LoadPresence_On = value, () => equcmddetaillog.LoadPresence_On);
                    AddTextField(form, 27, "CSTPresence_On", 20, false, equcmddetaillog.CSTPresence_On, value => equcmddetaillog.CSTPresence_On = value, () => equcmddetaillog.CSTPresence_On);
                    AddTextField(form, 28, "Cycle2", 20, false, equcmddetaillog.Cycle2, value => equcmddetaillog.Cycle2 = value, () => equcmddetaillog.Cycle2);
                    AddTextField(form, 29, "Fork2", 20, false, equcmddetaillog.Fork2, value => equcmddetaillog.Fork2 = value, () => equcmddetaillog.Fork2);
                    AddTextField(form, 30, "LoadPresence_Off", 20, false, equcmddetaillog.LoadPresence_Off, value => equcmddetaillog.LoadPresence_Off = value, () => equcmddetaillog.LoadPresence_Off);
                    AddTextField(form, 31, "CSTPresence_Off", 20, false, equcmddetaillog.CSTPresence_Off, value => equcmddetaillog.CSTPresence_Off = value, () => equcmddetaillog.CSTPresence_Off);
                    AddTextField(form, 32, "CmdFinish", 20, false, equcmddetaillog.CmdFinish, value => equcmddetaillog.CmdFinish = value, () => equcmddetaillog.CmdFinish);
                    AddTextField(form, 33, "CompleteCode", 2, false, equcmddetaillog.CompleteCode, value => equcmddetaillog.CompleteCode = value, () => equcmddetaillog.CompleteCode);
                    AddTextField(form, 34, "PLCTimerCount", 5, false, equcmddetaillog.PLCTimerCount, value => equcmddetaillog.PLCTimerCount = value, () => equcmddetaillog.PLCTimerCount);
                    AddTextField(form, 35, "Notes", 100, false, equcmddetaillog.Notes, value => equcmddetaillog.Notes = value, () => equcmddetaillog.Notes);

                    // The button row continues at sequence 36, after the last field region (35),
                    // so its numbers never collide with the rows.
                    form.OpenElement(36, "div");
                    form.AddAttribute(37, "class", "row");
                    form.OpenElement(38, "div");
                    form.AddAttribute(39, "class", "col offset-sm-3");
                    form.OpenComponent<RadzenButton>(40);
                    // As a submit button it triggers the form's submit, which is what reaches
                    // Form0Submit.
                    form.AddAttribute(41, "ButtonType", ButtonType.Submit);
                    form.AddAttribute(42, "Icon", "save");
                    form.AddAttribute(43, "Text", (string)L["button1.Text"]);
                    form.AddAttribute(44, "ButtonStyle", ButtonStyle.Primary);
                    form.CloseComponent();
                    // This second button is not a submit button and does not submit the form; its
                    // click goes straight to Button2Click.
                    form.OpenComponent<RadzenButton>(45);
                    form.AddAttribute(46, "ButtonStyle", ButtonStyle.Light);
                    form.AddAttribute(47, "style", "margin-left: 1rem");
                    form.AddAttribute(48, "Text", (string)L["button2.Text"]);
                    form.AddAttribute(49, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
                    form.CloseComponent();
                    form.CloseElement();
                    form.CloseElement();
                }));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits one label-plus-textbox row. The outer sequence is used only to open the region, so
        /// the inner numbering restarts at 0 for each call. Passing both a setter and an expression
        /// gives the text box two-way binding and lets validation identify which model property it
        /// edits.
        /// </summary>
        private void AddTextField(RenderTreeBuilder builder, int sequence, string name, long maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // The label's Component value equals the text box Name, which ties the label to that
            // input.
            builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.OpenComponent<RadzenTextBox>(11);
            // The length is passed as a nullable long to match the MaxLength parameter's type.
            builder.AddAttribute(12, "MaxLength", (long?)maxLength);
            // Required rows add display: block to the text box style; optional rows set only the
            // width.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // Each edit is written back to the model through setValue, wrapped as an EventCallback
            // so the page re-renders afterwards.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // The expression lets the form's EditContext track this property for validation.
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            // Sequences 18 to 21 are skipped for optional fields, which is harmless because they
            // only need to be unique within this region.
            if (required)
            {
                // The validator finds its input by the same name used for Name and the label's
                // Component.
                builder.OpenComponent<RadzenRequiredValidator>(18);
                builder.AddAttribute(19, "Component", name);
                builder.AddAttribute(20, "Text", (string)L[name + "RequiredValidator.Text"]);
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }
            // Closes the col-md-9 column, then the row; opens and closes must stay balanced or the
            // markup for later rows nests wrongly.
            builder.CloseElement();

            builder.CloseElement();
            // Closing the region ends the local numbering scope begun with the caller's sequence.
            builder.CloseRegion();
        }
    }
}
