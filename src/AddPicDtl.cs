/*
 * Renders an authorized page at /add-pic-dtl with a form that edits the picdtl record. The page is
 * built with render-tree calls instead of markup. BuildRenderTree wraps a RadzenTemplateForm bound
 * to picdtl, and the form's child content calls BuildFormContent, which emits one labeled row per
 * field. Most of those rows come from AddTextBoxRow, which starts each one with OpenRow. Each
 * input writes back into picdtl through its ValueChanged lambda, while the form's Submit and the
 * second button hand off to Form0Submit and Button2Click. Labels, validator messages and button
 * captions are looked up in the injected localizer by key.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using BraleNex;
using BraleNex.Models;
using BraleNex.Models.Mark10Sqlexpress04;
using Radzen;
using Radzen.Blazor;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Authorization;
using System.Security.Claims;
using Microsoft.Extensions.Localization;

namespace BraleNex.Pages
{
    [Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/add-pic-dtl")]
    public class AddPicDtl : AddPicDtlComponent
    {
        /// <summary>
        /// Supplies every visible string, with keys built from field names such as
        /// WHSE_NOLabel.Text, so a new or renamed field also needs matching resource entries.
        /// </summary>
        [Inject]
        private IStringLocalizer<AddPicDtl> L { get; set; }

        /// <summary>
        /// Sequence numbers 0 to 11 are used here, so BuildFormContent starts its numbering at 12
        /// and every frame in the tree keeps a distinct number.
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
                contentBuilder.OpenComponent<RadzenTemplateForm<PicDtl>>(7);
                contentBuilder.AddAttribute(8, "Data", picdtl);
                // The form is hidden while picdtl is null, since every field lambda in
                // BuildFormContent reads and writes its members.
                contentBuilder.AddAttribute(9, "Visible", picdtl != null);
                contentBuilder.AddAttribute(10, "Submit", EventCallback.Factory.Create<PicDtl>(this, new Func<PicDtl, Task>(Form0Submit)));
                // The EditContext argument is ignored because the fields bind straight to picdtl.
                contentBuilder.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => formBuilder => BuildFormContent(formBuilder)));
                contentBuilder.CloseComponent();
                contentBuilder.CloseElement();
                contentBuilder.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Each row call takes a starting sequence number and claims a fixed block after it. A
        /// required text box with a length limit takes 25 numbers, an optional one takes 20, and
        /// one with no limit takes 19. For example, WHSE_NO is required and starts at 12, so PIC_NO
        /// starts at 37. If a row's required flag or limit changes, every later start must shift,
        /// or two frames would share a number that Blazor's diff uses to match frames across
        /// renders.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder builder)
        {
            // Required rows get the block style and optional rows the plain width, which keeps the
            // validator's absolute position below the input.
            const string blockStyle = "display: block; width: 100%";
            const string widthStyle = "width: 100%";

            AddTextBoxRow(builder, 12, "WHSE_NO", 10, blockStyle, true, picdtl.WHSE_NO, value => picdtl.WHSE_NO = value, () => picdtl.WHSE_NO);
            AddTextBoxRow(builder, 37, "PIC_NO", 30, blockStyle, true, picdtl.PIC_NO, value => picdtl.PIC_NO = value, () => picdtl.PIC_NO);
            AddTextBoxRow(builder, 62, "PIC_LINE", 10, blockStyle, true, picdtl.PIC_LINE, value => picdtl.PIC_LINE = value, () => picdtl.PIC_LINE);
            AddTextBoxRow(builder, 87, "STGE_TYPE", 10, widthStyle, false, picdtl.STGE_TYPE, value => picdtl.STGE_TYPE = value, () => picdtl.STGE_TYPE);
            AddTextBoxRow(builder, 107, "STGE_BIN", 20, widthStyle, false, picdtl.STGE_BIN, value => picdtl.STGE_BIN = value, () => picdtl.STGE_BIN);
            AddTextBoxRow(builder, 127, "SU_ID", 20, blockStyle, true, picdtl.SU_ID, value => picdtl.SU_ID = value, () => picdtl.SU_ID);
            AddTextBoxRow(builder, 152, "PLANT", 10, blockStyle, true, picdtl.PLANT, value => picdtl.PLANT = value, () => picdtl.PLANT);
            AddTextBoxRow(builder, 177, "STGE_LOC", 10, blockStyle, true, picdtl.STGE_LOC, value => picdtl.STGE_LOC = value, () => picdtl.STGE_LOC);
            AddTextBoxRow(builder, 202, "SKU_NO", 30, blockStyle, true, picdtl.SKU_NO, value => picdtl.SKU_NO = value, () => picdtl.SKU_NO);
            AddTextBoxRow(builder, 227, "BATCH_NO", 30, widthStyle, false, picdtl.BATCH_NO, value => picdtl.BATCH_NO = value, () => picdtl.BATCH_NO);
            AddTextBoxRow(builder, 247, "COUNT_USER", 50, widthStyle, false, picdtl.COUNT_USER, value => picdtl.COUNT_USER = value, () => picdtl.COUNT_USER);

            // COUNT_QTY needs a nullable decimal input, so its row is written out by hand. OpenRow
            // takes 267 to 278, the numeric control takes 279 to 284 and the trailing whitespace
            // takes 285, which is why COUNT_UNIT starts at 286.
            OpenRow(builder, 267, "COUNT_QTY");
            builder.OpenComponent<RadzenNumeric<decimal?>>(279);
            builder.AddAttribute(280, "style", widthStyle);
            builder.AddAttribute(281, "Name", "COUNT_QTY");
            builder.AddAttribute(282, "Value", picdtl.COUNT_QTY);
            builder.AddAttribute(283, "ValueChanged", EventCallback.Factory.Create<decimal?>(this, value => picdtl.COUNT_QTY = value));
            // The expression tells the form which picdtl member this input edits, so validation
            // can find the field.
            builder.AddAttribute(284, "ValueExpression", (Expression<Func<decimal?>>)(() => picdtl.COUNT_QTY));
            builder.CloseComponent();
            // These two calls close the col-md-9 column and the row div that OpenRow left open.
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(285, "\n            ");

            AddTextBoxRow(builder, 286, "COUNT_UNIT", 10, widthStyle, false, picdtl.COUNT_UNIT, value => picdtl.COUNT_UNIT = value, () => picdtl.COUNT_UNIT);
            AddTextBoxRow(builder, 306, "WMSLOC_IND", 1, widthStyle, false, picdtl.WMSLOC_IND, value => picdtl.WMSLOC_IND = value, () => picdtl.WMSLOC_IND);
            AddTextBoxRow(builder, 326, "REASON1", 1, widthStyle, false, picdtl.REASON1, value => picdtl.REASON1 = value, () => picdtl.REASON1);
            AddTextBoxRow(builder, 346, "REASON2", 1, widthStyle, false, picdtl.REASON2, value => picdtl.REASON2 = value, () => picdtl.REASON2);
            AddTextBoxRow(builder, 366, "REASON3", 1, widthStyle, false, picdtl.REASON3, value => picdtl.REASON3 = value, () => picdtl.REASON3);
            AddTextBoxRow(builder, 386, "REASON4", 1, widthStyle, false, picdtl.REASON4, value => picdtl.REASON4 = value, () => picdtl.REASON4);
            AddTextBoxRow(builder, 406, "REASON5", 1, widthStyle, false, picdtl.REASON5, value => picdtl.REASON5 = value, () => picdtl.REASON5);
            AddTextBoxRow(builder, 426, "REASON6", 1, widthStyle, false, picdtl.REASON6, value => picdtl.REASON6 = value, () => picdtl.REASON6);
            AddTextBoxRow(builder, 446, "REASON7", 1, widthStyle, false, picdtl.REASON7, value => picdtl.REASON7 = value, () => picdtl.REASON7);
            AddTextBoxRow(builder, 466, "REASON8", 1, widthStyle, false, picdtl.REASON8, value => picdtl.REASON8 = value, () => picdtl.REASON8);
            AddTextBoxRow(builder, 486, "REASON9", 1, widthStyle, false, picdtl.REASON9, value => picdtl.REASON9 = value, () => picdtl.REASON9);
            AddTextBoxRow(builder, 506, "REASON10", 1, widthStyle, false, picdtl.REASON10, value => picdtl.REASON10 = value, () => picdtl.REASON10);
            AddTextBoxRow(builder, 526, "BATCH_IND", 1, widthStyle, false, picdtl.BATCH_IND, value => picdtl.BATCH_IND = value, () => picdtl.BATCH_IND);
            AddTextBoxRow(builder, 546, "SERIAL_IND", 1, widthStyle, false, picdtl.SERIAL_IND, value => picdtl.SERIAL_IND = value, () => picdtl.SERIAL_IND);
            AddTextBoxRow(builder, 566, "START_DATE", 20, widthStyle, false, picdtl.START_DATE, value => picdtl.START_DATE = value, () => picdtl.START_DATE);
            AddTextBoxRow(builder, 586, "END_DATE", 20, widthStyle, false, picdtl.END_DATE, value => picdtl.END_DATE = value, () => picdtl.END_DATE);
            AddTextBoxRow(builder, 606, "PIC_STS", 1, widthStyle, false, picdtl.PIC_STS, value => picdtl.PIC_STS = value, () => picdtl.PIC_STS);
            // REMARK passes no length limit, so AddTextBoxRow skips the MaxLength attribute and
            // the row spans only 626 to 644.
            AddTextBoxRow(builder, 626, "REMARK", null, widthStyle, false, picdtl.REMARK, value => picdtl.REMARK = value, () => picdtl.REMARK);
            AddTextBoxRow(builder, 645, "SOURCE", 1, widthStyle, false, picdtl.SOURCE, value => picdtl.SOURCE = value, () => picdtl.SOURCE);
            AddTextBoxRow(builder, 665, "APPROVE_IND", 1, widthStyle, false, picdtl.APPROVE_IND, value => picdtl.APPROVE_IND = value, () => picdtl.APPROVE_IND);
            AddTextBoxRow(builder, 685, "TRN_USER", 50, blockStyle, true, picdtl.TRN_USER, value => picdtl.TRN_USER = value, () => picdtl.TRN_USER);
            AddTextBoxRow(builder, 710, "TRN_DATE", 20, widthStyle, false, picdtl.TRN_DATE, value => picdtl.TRN_DATE = value, () => picdtl.TRN_DATE);
            AddTextBoxRow(builder, 730, "CRT_USER", 50, blockStyle, true, picdtl.CRT_USER, value => picdtl.CRT_USER = value, () => picdtl.CRT_USER);
            AddTextBoxRow(builder, 755, "CRT_DATE", 20, widthStyle, false, picdtl.CRT_DATE, value => picdtl.CRT_DATE = value, () => picdtl.CRT_DATE);

            // The button row starts at 775 because CRT_DATE, an optional row starting at 755, ends
            // at 774.
            builder.OpenElement(775, "div");
            builder.AddAttribute(776, "class", "row");
            builder.OpenElement(777, "div");
            builder.AddAttribute(778, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(779);
            // As a submit button it submits the enclosing form, whose Submit callback is
            // Form0Submit.
            builder.AddAttribute(780, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(781, "Icon", "save");
            builder.AddAttribute(782, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(783, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.AddMarkupContent(784, "\n                ");
            builder.OpenComponent<RadzenButton>(785);
            builder.AddAttribute(786, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(787, "style", "margin-left: 1rem");
            builder.AddAttribute(788, "Text", (string)L["button2.Text"]);
            // This button is bound to Button2Click and does not go through the form's Submit.
            builder.AddAttribute(789, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Opens the outer row and its right-hand col-md-9 column and leaves both open, so the
        /// caller must emit the input and then call CloseElement twice. It uses sequence through
        /// sequence+11. The label's Component attribute links it to the input whose Name is the
        /// same string.
        /// </summary>
        private void OpenRow(RenderTreeBuilder builder, int sequence, string name)
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(sequence + 2, "class", "row");
            builder.OpenElement(sequence + 3, "div");
            builder.AddAttribute(sequence + 4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(sequence + 5);
            builder.AddAttribute(sequence + 6, "Text", (string)L[$"{name}Label.Text"]);
            builder.AddAttribute(sequence + 7, "Component", name);
            builder.AddAttribute(sequence + 8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 9, "\n              ");
            builder.OpenElement(sequence + 10, "div");
            builder.AddAttribute(sequence + 11, "class", "col-md-9");
        }

        /// <summary>
        /// Emits one full labeled text-box row and closes it. After the OpenRow block, numbers come
        /// from the counter next, so leaving out MaxLength moves the later attributes down by one.
        /// The numbering still stays stable across renders because maxLength and required are fixed
        /// at each call site. For example, a required row with a limit uses sequence+13 to +18 for
        /// attributes, +19 to +23 for the validator and +24 for the final whitespace.
        /// </summary>
        private void AddTextBoxRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, string style, bool required,
            string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            OpenRow(builder, sequence, name);
            builder.OpenComponent<RadzenTextBox>(sequence + 12);
            var next = sequence + 13;
            // MaxLength is added only when a limit is given, so a null limit leaves the text box
            // unbounded.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(next++, "MaxLength", maxLength);
            }
            builder.AddAttribute(next++, "style", style);
            builder.AddAttribute(next++, "Name", name);
            builder.AddAttribute(next++, "Value", value);
            // Passing this as receiver makes the page re-render after the setter writes into
            // picdtl.
            builder.AddAttribute(next++, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(next++, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (required)
            {
                builder.AddMarkupContent(next, "\n                ");
                // The validator finds the input by its Name and shows a message looked up under
                // the field name plus RequiredValidator.Text.
                builder.OpenComponent<RadzenRequiredValidator>(next + 1);
                builder.AddAttribute(next + 2, "Component", name);
                builder.AddAttribute(next + 3, "Text", (string)L[$"{name}RequiredValidator.Text"]);
                builder.AddAttribute(next + 4, "style", "position: absolute");
                builder.CloseComponent();
                // Advancing by 5 makes the trailing whitespace land after the validator's numbers
                // and not on the markup just before it.
                next += 5;
            }
            // These two calls close the column and row divs opened by OpenRow.
            builder.CloseElement();
            builder.CloseElement();
            // The trailing whitespace takes the last number of the block, sequence+19 for an
            // optional row with a limit or sequence+24 for a required one, which is why the next
            // row's start sits one above it.
            builder.AddMarkupContent(next, "\n            ");
        }
    }
}
