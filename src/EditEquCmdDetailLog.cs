/*
 * Renders an authorized edit page for one EquCmdDetailLog record, reached through a route that
 * carries LogDT, CmdSno, EquNo and CmdMode. The inherited component supplies the record
 * (equcmddetaillog) and the two handlers. BuildRenderTree wraps BuildContent, which places a
 * Radzen template form bound to that record. BuildFormFields then emits 24 labelled text boxes
 * through BuildField, followed by a save button and a second button. Each box reads its value from
 * the record at render time and writes edits straight back to the same property.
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

namespace BraleNex.Pages
{
    [Authorize]
    [Layout(typeof(BraleNex.Shared.MainLayout))]
    [Route("/edit-equ-cmd-detail-log/{LogDT}/{CmdSno}/{EquNo}/{CmdMode}")]
    public class EditEquCmdDetailLog : EditEquCmdDetailLogComponent
    {
        /// <summary>
        /// Resolves every label, button and validator text on the page, looked up by key.
        /// </summary>
        [Inject]
        private IStringLocalizer<EditEquCmdDetailLog> L { get; set; }

        public EditEquCmdDetailLog()
        {
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers here count only among siblings in this builder; BuildContent and
            // BuildField restart their own numbering.
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            // Passing the method group as a RenderFragment defers building the form until
            // RadzenContent renders its child content.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)BuildContent);
            builder.CloseComponent();
        }

        private void BuildContent(RenderTreeBuilder builder)
        {
            // The form hands an EditContext to its template, but the fields bind to
            // equcmddetaillog directly, so the context is ignored.
            RenderFragment<EditContext> formContent = context => BuildFormFields;

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-md-12");
            builder.OpenComponent<RadzenTemplateForm<EquCmdDetailLog>>(4);
            builder.AddAttribute(5, "Data", equcmddetaillog);
            // The form is shown only once the record has been set, so the page does not display an
            // empty form while the record is null.
            builder.AddAttribute(6, "Visible", equcmddetaillog != null);
            // On a submit that passes validation, Form0Submit receives the bound record.
            builder.AddAttribute(7, "Submit", EventCallback.Factory.Create<EquCmdDetailLog>(this, Form0Submit));
            builder.AddAttribute(8, "ChildContent", formContent);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // The first four fields match the route segments and are the only required ones, so
            // only they get a RequiredValidator. Each call's sequence number becomes its region
            // number, which keeps every field a stable unit when Blazor diffs renders. The number
            // after the name is the text box MaxLength; for example, LogDT allows 30 characters
            // and Notes allows 100.
            BuildField(builder, 0, "LogDT", 30, true, () => equcmddetaillog.LogDT, () => equcmddetaillog.LogDT, value => equcmddetaillog.LogDT = value);
            BuildField(builder, 1, "CmdSno", 5, true, () => equcmddetaillog.CmdSno, () => equcmddetaillog.CmdSno, value => equcmddetaillog.CmdSno = value);
            BuildField(builder, 2, "EquNo", 2, true, () => equcmddetaillog.EquNo, () => equcmddetaillog.EquNo, value => equcmddetaillog.EquNo = value);
            BuildField(builder, 3, "CmdMode", 2, true, () => equcmddetaillog.CmdMode, () => equcmddetaillog.CmdMode, value => equcmddetaillog.CmdMode = value);
            BuildField(builder, 4, "FBank", 2, false, () => equcmddetaillog.FBank, () => equcmddetaillog.FBank, value => equcmddetaillog.FBank = value);
            BuildField(builder, 5, "FBayLevel", 5, false, () => equcmddetaillog.FBayLevel, () => equcmddetaillog.FBayLevel, value => equcmddetaillog.FBayLevel = value);
            BuildField(builder, 6, "TBank", 2, false, () => equcmddetaillog.TBank, () => equcmddetaillog.TBank, value => equcmddetaillog.TBank = value);
            BuildField(builder, 7, "TBayLevel", 5, false, () => equcmddetaillog.TBayLevel, () => equcmddetaillog.TBayLevel, value => equcmddetaillog.TBayLevel = value);
            BuildField(builder, 8, "TransferInfo", 4, false, () => equcmddetaillog.TransferInfo, () => equcmddetaillog.TransferInfo, value => equcmddetaillog.TransferInfo = value);
            BuildField(builder, 9, "WriteBuffer", 35, false, () => equcmddetaillog.WriteBuffer, () => equcmddetaillog.WriteBuffer, value => equcmddetaillog.WriteBuffer = value);
            BuildField(builder, 10, "WritePLC", 20, false, () => equcmddetaillog.WritePLC, () => equcmddetaillog.WritePLC, value => equcmddetaillog.WritePLC = value);
            BuildField(builder, 11, "StartAction", 20, false, () => equcmddetaillog.StartAction, () => equcmddetaillog.StartAction, value => equcmddetaillog.StartAction = value);
            BuildField(builder, 12, "Cycle1", 20, false, () => equcmddetaillog.Cycle1, () => equcmddetaillog.Cycle1, value => equcmddetaillog.Cycle1 = value);
            BuildField(builder, 13, "Fork1", 20, false, () => equcmddetaillog.Fork1, () => equcmddetaillog.Fork1, value => equcmddetaillog.Fork1 = value);
            BuildField(builder, 14, "LoadPresence_On", 20, false, () => equcmddetaillog.LoadPresence_On, () => equcmddetaillog.LoadPresence_On, value => equcmddetaillog.LoadPresence_On = value);
            BuildField(builder, 15, "CSTPresence_On", 20, false, () => equcmddetaillog.CSTPresence_On, () => equcmddetaillog.CSTPresence_On, value => equcmddetaillog.CSTPresence_On = value);
            BuildField(builder, 16, "Cycle2", 20, false, () => equcmddetaillog.Cycle2, () => equcmddetaillog.Cycle2, value => equcmddetaillog.Cycle2 = value);
            BuildField(builder, 17, "Fork2", 20, false, () => equcmddetaillog.Fork2, () => equcmddetaillog.Fork2, value => equcmddetaillog.Fork2 = value);
            BuildField(builder, 18, "LoadPresence_Off", 20, false, () => equcmddetaillog.LoadPresence_Off, () => equcmddetaillog.LoadPresence_Off, value => equcmddetaillog.LoadPresence_Off = value);
            BuildField(builder, 19, "CSTPresence_Off", 20, false, () => equcmddetaillog.CSTPresence_Off, () => equcmddetaillog.CSTPresence_Off, value => equcmddetaillog.CSTPresence_Off = value);
            BuildField(builder, 20, "CmdFinish", 20, false, () => equcmddetaillog.CmdFinish, () => equcmddetaillog.CmdFinish, value => equcmddetaillog.CmdFinish = value);
            BuildField(builder, 21, "CompleteCode", 2, false, () => equcmddetaillog.CompleteCode, () => equcmddetaillog.CompleteCode, value => equcmddetaillog.CompleteCode = value);
            BuildField(builder, 22, "PLCTimerCount", 5, false, () => equcmddetaillog.PLCTimerCount, () => equcmddetaillog.PLCTimerCount, value => equcmddetaillog.PLCTimerCount = value);
            BuildField(builder, 23, "Notes", 100, false, () => equcmddetaillog.Notes, () => equcmddetaillog.Notes, value => equcmddetaillog.Notes = value);

            // Sequence numbers continue at 24 because 0 to 23 are already used by the field
            // regions at this level. Reusing them would confuse Blazor's diffing.
            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "row");
            builder.OpenElement(26, "div");
            builder.AddAttribute(27, "class", "col offset-sm-3");

            builder.OpenComponent<RadzenButton>(28);
            // A Submit-type button makes the enclosing form validate and then raise its Submit
            // callback.
            builder.AddAttribute(29, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(30, "Icon", "save");
            // The cast turns the LocalizedString into a plain string, which is the type the Text
            // parameter expects.
            builder.AddAttribute(31, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(32, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();

            builder.OpenComponent<RadzenButton>(33);
            builder.AddAttribute(34, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(35, "style", "margin-left: 1rem");
            builder.AddAttribute(36, "Text", (string)L["button2.Text"]);
            // This button does not submit the form. It only calls Button2Click, so validators do
            // not block it.
            builder.AddAttribute(37, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// valueExpression identifies the bound property for validation, getValue supplies the
        /// current value, and setValue stores edits. All three must refer to the same property.
        /// </summary>
        private void BuildField(RenderTreeBuilder builder, int sequence, string name, long maxLength, bool required,
            Expression<Func<string>> valueExpression, Func<string> getValue, Action<string> setValue)
        {
            // OpenRegion gives this call its own sequence space, so the fixed inner numbers 0 to
            // 21 can repeat across all 24 fields without clashing.
            builder.OpenRegion(sequence);

            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // Label keys are formed from the field name; for example, "CmdSno" looks up
            // "CmdSnoLabel.Text".
            builder.AddAttribute(6, "Text", (string)L[$"{name}Label.Text"]);
            // Component must equal the text box Name given below, which links the label to that
            // input.
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.OpenComponent<RadzenTextBox>(11);
            builder.AddAttribute(12, "MaxLength", (long?)maxLength);
            // Required fields get display:block, so the absolutely positioned validator message
            // sits below the box.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            // The value is read on every render, so the box reflects the record as it stands at
            // that moment.
            builder.AddAttribute(15, "Value", getValue());
            // With this component as receiver, the callback stores the new value and then
            // re-renders the page.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();

            if (required)
            {
                // The validator finds its input by the same Name. The key follows the same pattern
                // as labels, for example "EquNoRequiredValidator.Text".
                builder.OpenComponent<RadzenRequiredValidator>(18);
                builder.AddAttribute(19, "Component", name);
                builder.AddAttribute(20, "Text", (string)L[$"{name}RequiredValidator.Text"]);
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }

            builder.CloseElement();
            builder.CloseElement();

            // Closing the region after both div elements keeps the element and region nesting
            // balanced for the builder.
            builder.CloseRegion();
        }
    }
}
