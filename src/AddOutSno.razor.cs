/*
 * Renders an authorized page with one Radzen form for editing the OutSno record held in the
 * inherited outsno field. BuildRenderTree wraps the form in a layout row and shows it only when
 * outsno is not null. The form's child content calls BuildFormFields, which emits one labelled row
 * per column through AddFieldRow and then the save and second buttons. Inputs come from TextBox or
 * PickedQtyInput as render fragments whose ValueChanged callbacks write straight into outsno, so
 * edits land on the same object the form passes to Form0Submit. Labels and validator messages are
 * looked up in the localizer by field name.
 */
using System;



using System.Linq.Expressions;

using System.Text.Json;

using System.Text.Encodings.Web;

using System.Threading.Tasks;



using Microsoft.AspNetCore.Authorization;

using Microsoft.AspNetCore.Components;

using Microsoft.AspNetCore.Components.Forms;

using Microsoft.AspNetCore.Components.Rendering;

using Microsoft.AspNetCore.Components.Server.ProtectedBrowserStorage;

using Microsoft.AspNetCore.Components.Web;

using Microsoft.AspNetCore.Localization;

using Microsoft.EntityFrameworkCore;

using Microsoft.Extensions.Localization;

using Microsoft.Extensions.Primitives;

using Microsoft.JSInterop;



using Radzen;

using Radzen.Blazor;



using BraleNex.Models.Mark10Sqlexpress04;



namespace BraleNex.Pages

{
    [Authorize]

    [Layout(typeof(Shared.MainLayout))]

    [Route("/add-out-sno")]

    public class AddOutSno : AddOutSnoComponent

    {

        /// <summary>
        /// Style for every label and for the inputs of the optional fields.
        /// </summary>
        private const string WideStyle = "width: 100%";

        /// <summary>
        /// Style for the inputs of the required fields; in BuildFormFields each row passed required
        /// true uses this one.
        /// </summary>
        private const string BlockStyle = "display: block; width: 100%";



        /// <summary>
        /// Resolves the button texts and the per-field keys built in AddFieldRow, such as
        /// "WHSE_NOLabel.Text".
        /// </summary>
        [Inject] IStringLocalizer<AddOutSno> L { get; set; }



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

                content.OpenComponent<RadzenTemplateForm<OutSno>>(7);

                content.AddAttribute(8, "Data", outsno);

                // The form stays hidden until the base component has assigned outsno.
                content.AddAttribute(9, "Visible", outsno != null);

                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<OutSno>(this, new Func<OutSno, Task>(Form0Submit)));

                // The EditContext argument is ignored; each render of the form rebuilds all fields
                // from the current outsno values.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormFields(form)));

                content.CloseComponent();

                content.CloseElement();

                content.CloseElement();

            }));

            builder.CloseComponent();

        }



        private void BuildFormFields(RenderTreeBuilder form)

        {

            // Each row gets its own outer sequence number, from 12 to 30, and AddFieldRow opens a
            // region with it. This lets the inner numbers 0 to 15 repeat across rows without
            // breaking the renderer's diffing. The value argument is read now, on every render,
            // while the setter and expression lambdas read outsno only when they are invoked.
            AddFieldRow(form, 12, "OUT_SNO1", false, TextBox("OUT_SNO1", 50, WideStyle, outsno.OUT_SNO1, value => outsno.OUT_SNO1 = value, () => outsno.OUT_SNO1));

            AddFieldRow(form, 13, "WHSE_NO", true, TextBox("WHSE_NO", 10, BlockStyle, outsno.WHSE_NO, value => outsno.WHSE_NO = value, () => outsno.WHSE_NO));

            AddFieldRow(form, 14, "OUT_NO", true, TextBox("OUT_NO", 30, BlockStyle, outsno.OUT_NO, value => outsno.OUT_NO = value, () => outsno.OUT_NO));

            AddFieldRow(form, 15, "OUT_LINE", true, TextBox("OUT_LINE", 10, BlockStyle, outsno.OUT_LINE, value => outsno.OUT_LINE = value, () => outsno.OUT_LINE));

            AddFieldRow(form, 16, "SKU_NO", true, TextBox("SKU_NO", 30, BlockStyle, outsno.SKU_NO, value => outsno.SKU_NO = value, () => outsno.SKU_NO));

            AddFieldRow(form, 17, "GTIN_NO", true, TextBox("GTIN_NO", 30, BlockStyle, outsno.GTIN_NO, value => outsno.GTIN_NO = value, () => outsno.GTIN_NO));

            AddFieldRow(form, 18, "REQM_NO", true, TextBox("REQM_NO", 30, BlockStyle, outsno.REQM_NO, value => outsno.REQM_NO = value, () => outsno.REQM_NO));

            AddFieldRow(form, 19, "REQM_LINE", true, TextBox("REQM_LINE", 10, BlockStyle, outsno.REQM_LINE, value => outsno.REQM_LINE = value, () => outsno.REQM_LINE));

            AddFieldRow(form, 20, "PICKED_USER", true, TextBox("PICKED_USER", 50, BlockStyle, outsno.PICKED_USER, value => outsno.PICKED_USER = value, () => outsno.PICKED_USER));

            AddFieldRow(form, 21, "PICKED_DATE", true, TextBox("PICKED_DATE", 20, BlockStyle, outsno.PICKED_DATE, value => outsno.PICKED_DATE = value, () => outsno.PICKED_DATE));

            // PICKED_QTY is the only numeric field, so it uses its own builder instead of TextBox.
            AddFieldRow(form, 22, "PICKED_QTY", true, PickedQtyInput());

            AddFieldRow(form, 23, "SU_ID_FROM", true, TextBox("SU_ID_FROM", 20, BlockStyle, outsno.SU_ID_FROM, value => outsno.SU_ID_FROM = value, () => outsno.SU_ID_FROM));

            AddFieldRow(form, 24, "SU_ID_TO", true, TextBox("SU_ID_TO", 20, BlockStyle, outsno.SU_ID_TO, value => outsno.SU_ID_TO = value, () => outsno.SU_ID_TO));

            AddFieldRow(form, 25, "APPROVE_IND", false, TextBox("APPROVE_IND", 1, WideStyle, outsno.APPROVE_IND, value => outsno.APPROVE_IND = value, () => outsno.APPROVE_IND));

            // A null maxLength makes TextBox omit the MaxLength attribute, so REMARK gets no
            // length cap from this page.
            AddFieldRow(form, 26, "REMARK", false, TextBox("REMARK", null, WideStyle, outsno.REMARK, value => outsno.REMARK = value, () => outsno.REMARK));

            AddFieldRow(form, 27, "TRN_USER", true, TextBox("TRN_USER", 50, BlockStyle, outsno.TRN_USER, value => outsno.TRN_USER = value, () => outsno.TRN_USER));

            AddFieldRow(form, 28, "TRN_DATE", false, TextBox("TRN_DATE", 20, WideStyle, outsno.TRN_DATE, value => outsno.TRN_DATE = value, () => outsno.TRN_DATE));

            AddFieldRow(form, 29, "CRT_USER", true, TextBox("CRT_USER", 50, BlockStyle, outsno.CRT_USER, value => outsno.CRT_USER = value, () => outsno.CRT_USER));

            AddFieldRow(form, 30, "CRT_DATE", false, TextBox("CRT_DATE", 20, WideStyle, outsno.CRT_DATE, value => outsno.CRT_DATE = value, () => outsno.CRT_DATE));



            // The buttons use sequence numbers from 40 up, which keeps them clear of the field
            // rows' 12 to 30.
            form.OpenElement(40, "div");

            form.AddAttribute(41, "class", "row");

            form.OpenElement(42, "div");

            form.AddAttribute(43, "class", "col offset-sm-3");

            form.OpenComponent<RadzenButton>(44);

            // A submit-type button triggers the form's submit handling, which ends in Form0Submit.
            form.AddAttribute(45, "ButtonType", ButtonType.Submit);

            form.AddAttribute(46, "Icon", "save");

            form.AddAttribute(47, "Text", L["button1.Text"].Value);

            form.AddAttribute(48, "ButtonStyle", ButtonStyle.Primary);

            form.CloseComponent();

            form.OpenComponent<RadzenButton>(49);

            form.AddAttribute(50, "ButtonStyle", ButtonStyle.Light);

            form.AddAttribute(51, "style", "margin-left: 1rem");

            form.AddAttribute(52, "Text", L["button2.Text"].Value);

            // This is a plain click rather than a submit, so it calls Button2Click directly
            // instead of going through the form.
            form.AddAttribute(53, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));

            form.CloseComponent();

            form.CloseElement();

            form.CloseElement();

        }



        /// <summary>
        /// The label and the validator both refer to the input by name through Component, which
        /// must match the Name that TextBox or PickedQtyInput sets. The localizer keys are built by
        /// suffixing the name; for example, "REMARK" gives "REMARKLabel.Text".
        /// </summary>
        private void AddFieldRow(RenderTreeBuilder builder, int sequence, string name, bool required, RenderFragment input)

        {

            builder.OpenRegion(sequence);

            builder.OpenElement(0, "div");

            builder.AddAttribute(1, "style", "margin-bottom: 1rem");

            builder.AddAttribute(2, "class", "row");

            builder.OpenElement(3, "div");

            builder.AddAttribute(4, "class", "col-md-3");

            builder.OpenComponent<RadzenLabel>(5);

            builder.AddAttribute(6, "Text", L[name + "Label.Text"].Value);

            builder.AddAttribute(7, "Component", name);

            builder.AddAttribute(8, "style", WideStyle);

            builder.CloseComponent();

            builder.CloseElement();

            builder.OpenElement(9, "div");

            builder.AddAttribute(10, "class", "col-md-9");

            builder.AddContent(11, input);

            // Only required rows get a validator, placed after the input in the same col-md-9
            // cell. Absolute positioning takes its message out of the normal flow, so the row
            // height does not change when the message appears.
            if (required)

            {

                builder.OpenComponent<RadzenRequiredValidator>(12);

                builder.AddAttribute(13, "Component", name);

                builder.AddAttribute(14, "Text", L[name + "RequiredValidator.Text"].Value);

                builder.AddAttribute(15, "style", "position: absolute");

                builder.CloseComponent();

            }

            builder.CloseElement();

            builder.CloseElement();

            builder.CloseRegion();

        }



        /// <summary>
        /// Returns a deferred fragment. The captured value is what the box shows, setValue writes
        /// edits back, and valueExpression identifies the field for validation.
        /// </summary>
        private RenderFragment TextBox(string name, long? maxLength, string style, string value, Action<string> setValue, Expression<Func<string>> valueExpression)

        {

            return input =>

            {

                input.OpenComponent<RadzenTextBox>(0);

                // Sequence 1 is skipped when no cap is given. Every attribute still keeps a fixed
                // number at its source position, which is what the diff relies on.
                if (maxLength.HasValue)

                {

                    input.AddAttribute(1, "MaxLength", maxLength);

                }

                input.AddAttribute(2, "style", style);

                input.AddAttribute(3, "Name", name);

                input.AddAttribute(4, "Value", value);

                input.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));

                input.AddAttribute(6, "ValueExpression", valueExpression);

                input.CloseComponent();

            };

        }



        /// <summary>
        /// Reads outsno.PICKED_QTY when the fragment runs, whereas TextBox receives its value when
        /// the row is built.
        /// </summary>
        private RenderFragment PickedQtyInput()

        {

            return input =>

            {

                input.OpenComponent<RadzenNumeric<decimal>>(0);

                input.AddAttribute(1, "style", BlockStyle);

                input.AddAttribute(2, "Name", "PICKED_QTY");

                input.AddAttribute(3, "Value", outsno.PICKED_QTY);

                input.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<decimal>(this, value => outsno.PICKED_QTY = value));

                // The cast fixes the expression type to decimal so that it matches
                // RadzenNumeric<decimal>.
                input.AddAttribute(5, "ValueExpression", (Expression<Func<decimal>>)(() => outsno.PICKED_QTY));

                input.CloseComponent();

            };

        }

    }

}
