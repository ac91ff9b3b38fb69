/*
 * Renders a page for editing one equipment command record, open only to authorized users.
 * BuildRenderTree wraps a Radzen template form around the inherited equcmd object and shows the
 * form only while equcmd is non-null. It emits one labelled text box per string property through
 * BuildField, and each box writes edits straight back into equcmd through its setter lambda.
 * Submitting calls the inherited Form0Submit, the second button calls the inherited Button2Click,
 * and every visible text is looked up in the injected localizer by key.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Shared;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// The route has four segments with no type constraints, so each one matches any single path
    /// segment as text.
    /// </summary>
    [Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/edit-equ-cmd/{CmdSno}/{EquNo}/{CmdMode}/{Source}")]
    public class EditEquCmd : EditEquCmdComponent
    {
        /// <summary>
        /// Keys are built from field names, so for example the field CmdSno reads the entries
        /// CmdSnoLabel.Text and CmdSnoRequiredValidator.Text.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private IStringLocalizer<EditEquCmd> L { get; set; }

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
                content.OpenComponent<RadzenTemplateForm<EquCmd>>(7);
                content.AddAttribute(8, "Data", equcmd);
                content.AddAttribute(9, "Visible", equcmd != null);
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<EquCmd>(this, new Func<EquCmd, Task>(Form0Submit)));
                // The EditContext argument is not used; the fields read and write equcmd directly.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form =>
                {
                    // Each call gets its own outer sequence number, 12 through 29. The first five
                    // fields pass required as true and use a block style; the rest are optional.
                    // The maxLength argument becomes the box's MaxLength, so CmdSno accepts at
                    // most 5 characters and FromInfo at most 100.
                    BuildField(form, 12, "CmdSno", 5, "display: block; width: 100%", true, equcmd.CmdSno, value => equcmd.CmdSno = value, () => equcmd.CmdSno);
                    BuildField(form, 13, "EquNo", 2, "display: block; width: 100%", true, equcmd.EquNo, value => equcmd.EquNo = value, () => equcmd.EquNo);
                    BuildField(form, 14, "CmdMode", 2, "display: block; width: 100%", true, equcmd.CmdMode, value => equcmd.CmdMode = value, () => equcmd.CmdMode);
                    BuildField(form, 15, "CmdSts", 2, "display: block; width: 100%", true, equcmd.CmdSts, value => equcmd.CmdSts = value, () => equcmd.CmdSts);
                    BuildField(form, 16, "Source", 7, "display: block; width: 100%", true, equcmd.Source, value => equcmd.Source = value, () => equcmd.Source);
                    BuildField(form, 17, "Destination", 7, "width: 100%", false, equcmd.Destination, value => equcmd.Destination = value, () => equcmd.Destination);
                    BuildField(form, 18, "LocSize", 3, "width: 100%", false, equcmd.LocSize, value => equcmd.LocSize = value, () => equcmd.LocSize);
                    BuildField(form, 19, "Priority", 2, "width: 100%", false, equcmd.Priority, value => equcmd.Priority = value, () => equcmd.Priority);
                    BuildField(form, 20, "RCVDT", 20, "width: 100%", false, equcmd.RCVDT, value => equcmd.RCVDT = value, () => equcmd.RCVDT);
                    BuildField(form, 21, "ACTDT", 20, "width: 100%", false, equcmd.ACTDT, value => equcmd.ACTDT = value, () => equcmd.ACTDT);
                    BuildField(form, 22, "CSTPresenceDT", 20, "width: 100%", false, equcmd.CSTPresenceDT, value => equcmd.CSTPresenceDT = value, () => equcmd.CSTPresenceDT);
                    BuildField(form, 23, "ENDDT", 20, "width: 100%", false, equcmd.ENDDT, value => equcmd.ENDDT = value, () => equcmd.ENDDT);
                    BuildField(form, 24, "CompleteCode", 5, "width: 100%", false, equcmd.CompleteCode, value => equcmd.CompleteCode = value, () => equcmd.CompleteCode);
                    BuildField(form, 25, "CompleteIndex", 5, "width: 100%", false, equcmd.CompleteIndex, value => equcmd.CompleteIndex = value, () => equcmd.CompleteIndex);
                    BuildField(form, 26, "CarNo", 2, "width: 100%", false, equcmd.CarNo, value => equcmd.CarNo = value, () => equcmd.CarNo);
                    BuildField(form, 27, "ReNewFlag", 1, "width: 100%", false, equcmd.ReNewFlag, value => equcmd.ReNewFlag = value, () => equcmd.ReNewFlag);
                    BuildField(form, 28, "FromInfo", 100, "width: 100%", false, equcmd.FromInfo, value => equcmd.FromInfo = value, () => equcmd.FromInfo);
                    BuildField(form, 29, "PLT_ID", 50, "width: 100%", false, equcmd.PLT_ID, value => equcmd.PLT_ID = value, () => equcmd.PLT_ID);

                    // Sequence numbers carry on from 30 after the field regions, and every one is
                    // a fixed literal, so the renderer matches the same frames on each re-render.
                    form.OpenElement(30, "div");
                    form.AddAttribute(31, "class", "row");
                    form.OpenElement(32, "div");
                    form.AddAttribute(33, "class", "col offset-sm-3");
                    form.OpenComponent<RadzenButton>(34);
                    // As a submit button it fires the form's Submit callback, which is bound to
                    // Form0Submit.
                    form.AddAttribute(35, "ButtonType", ButtonType.Submit);
                    form.AddAttribute(36, "Icon", "save");
                    form.AddAttribute(37, "Text", L["button1.Text"].Value);
                    form.AddAttribute(38, "ButtonStyle", ButtonStyle.Primary);
                    form.CloseComponent();
                    // No ButtonType is set here, so this button keeps Radzen's plain button type
                    // and only runs Button2Click instead of submitting the form.
                    form.OpenComponent<RadzenButton>(39);
                    form.AddAttribute(40, "ButtonStyle", ButtonStyle.Light);
                    form.AddAttribute(41, "style", "margin-left: 1rem");
                    form.AddAttribute(42, "Text", L["button2.Text"].Value);
                    form.AddAttribute(43, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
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
        /// Emits one form row for a field: a col-md-3 label, then in col-md-9 a text box wired up
        /// like a two-way binding through Value, ValueChanged and ValueExpression, plus a required
        /// validator when required is true. The name argument is used as the text box Name, as the
        /// label and validator Component, and as the localizer key prefix, so all of these must
        /// agree.
        /// </summary>
        private void BuildField(RenderTreeBuilder builder, int sequence, string name, long maxLength, string inputStyle, bool required,
            string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // Opening a region gives this call its own sequence space, so the inner numbers 0 to
            // 21 can repeat in every call without clashing.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            builder.AddAttribute(6, "Text", L[name + "Label.Text"].Value);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.OpenComponent<RadzenTextBox>(11);
            // The long argument is cast to the nullable long type before it is passed as
            // MaxLength.
            builder.AddAttribute(12, "MaxLength", (long?)maxLength);
            builder.AddAttribute(13, "style", inputStyle);
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // The setter is wrapped as an EventCallback tied to this component, so an edit updates
            // equcmd and then re-renders the page.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // ValueExpression points at the equcmd property, which lets the form and its
            // validators identify the field being edited.
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(18);
                // The validator finds its text box by this Name, which is why it is set to the
                // same name.
                builder.AddAttribute(19, "Component", name);
                builder.AddAttribute(20, "Text", L[name + "RequiredValidator.Text"].Value);
                // Absolute positioning keeps the validation message from pushing down the rows
                // below it.
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
