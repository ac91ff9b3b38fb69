/*
 * Renders an authorized page, routed at /add-out-mst, that shows a Radzen template form for
 * editing one OutMst record held in outmst. The form's content is built in code: each record
 * property gets a labelled row with a text box or numeric box, plus a required validator where
 * needed, followed by a save and a cancel button. Each row is a localized label and input pair
 * wrapped in its own render-tree region, so shared helpers can reuse the same sequence numbers.
 * Submitting the form calls Form0Submit, and the second button calls Button2Click.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using System;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace BraleNex.Pages
{
    /// <summary>
    /// Only authenticated users can reach this page, and it renders inside the shared main layout.
    /// </summary>
    [Authorize]
    [Layout(typeof(Shared.MainLayout))]
    [Route(@"/add-out-mst")]
    public class AddOutMst : AddOutMstComponent
    {
        /// <summary>
        /// Supplies every visible string, with keys built from the field name plus a suffix such as
        /// "Label.Text" or "RequiredValidator.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<AddOutMst> L { get; set; }

        /// <summary>
        /// Sequence numbers 0–11 here are fixed per source position so the Blazor diff can match
        /// frames between renders; they must stay constant and unique within this method.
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
                content.OpenComponent<RadzenTemplateForm<OutMst>>(7);
                content.AddAttribute(8, "Data", outmst);
                // The form is shown only once outmst is non-null.
                content.AddAttribute(9, "Visible", outmst != null);
                // A Submit-type button inside the form raises this callback, which passes the
                // bound OutMst to Form0Submit.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<OutMst>(this, new Func<OutMst, Task>(Form0Submit)));
                // The outer lambda receives the form's EditContext, which is ignored here; the
                // inner lambda is the builder the fields are written into.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormContent(form)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The second argument of each call is the region sequence, 1–34 for the fields and 35 for
        /// the buttons. Each call passes a setter for ValueChanged and an expression for
        /// ValueExpression, so the form's EditContext can find the property when validating. A
        /// maxLength of null, as for REMARK, leaves the box with no MaxLength attribute.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder builder)
        {
            AddTextField(builder, 1, "WHSE_NO", 10, true, outmst.WHSE_NO, value => outmst.WHSE_NO = value, () => outmst.WHSE_NO);
            AddTextField(builder, 2, "OUT_NO", 30, true, outmst.OUT_NO, value => outmst.OUT_NO = value, () => outmst.OUT_NO);
            AddTextField(builder, 3, "OUT_TYPE", 10, true, outmst.OUT_TYPE, value => outmst.OUT_TYPE = value, () => outmst.OUT_TYPE);
            AddTextField(builder, 4, "OUT_DATE", 10, false, outmst.OUT_DATE, value => outmst.OUT_DATE = value, () => outmst.OUT_DATE);
            AddTextField(builder, 5, "OUT_TIME", 10, false, outmst.OUT_TIME, value => outmst.OUT_TIME = value, () => outmst.OUT_TIME);
            AddTextField(builder, 6, "PLAN_DATE", 20, false, outmst.PLAN_DATE, value => outmst.PLAN_DATE = value, () => outmst.PLAN_DATE);
            AddTextField(builder, 7, "PICK_DATE", 10, false, outmst.PICK_DATE, value => outmst.PICK_DATE = value, () => outmst.PICK_DATE);
            AddTextField(builder, 8, "PICK_TIME", 10, false, outmst.PICK_TIME, value => outmst.PICK_TIME = value, () => outmst.PICK_TIME);
            AddTextField(builder, 9, "LOAD_DATE", 20, false, outmst.LOAD_DATE, value => outmst.LOAD_DATE = value, () => outmst.LOAD_DATE);
            AddTextField(builder, 10, "TP_DATE", 20, false, outmst.TP_DATE, value => outmst.TP_DATE = value, () => outmst.TP_DATE);
            AddTextField(builder, 11, "WHSE_DOOR", 50, false, outmst.WHSE_DOOR, value => outmst.WHSE_DOOR = value, () => outmst.WHSE_DOOR);
            AddTextField(builder, 12, "SHIP_NO", 20, false, outmst.SHIP_NO, value => outmst.SHIP_NO = value, () => outmst.SHIP_NO);
            AddTextField(builder, 13, "SHIP_LOC", 50, false, outmst.SHIP_LOC, value => outmst.SHIP_LOC = value, () => outmst.SHIP_LOC);
            AddTextField(builder, 14, "SHIP_TO", 50, false, outmst.SHIP_TO, value => outmst.SHIP_TO = value, () => outmst.SHIP_TO);
            AddTextField(builder, 15, "SHIP_TO_NAME", 160, false, outmst.SHIP_TO_NAME, value => outmst.SHIP_TO_NAME = value, () => outmst.SHIP_TO_NAME);
            AddTextField(builder, 16, "SHIP_CONDITION", 50, false, outmst.SHIP_CONDITION, value => outmst.SHIP_CONDITION = value, () => outmst.SHIP_CONDITION);
            AddTextField(builder, 17, "QUEUE", 50, false, outmst.QUEUE, value => outmst.QUEUE = value, () => outmst.QUEUE);
            AddTextField(builder, 18, "CAR_LIC", 30, false, outmst.CAR_LIC, value => outmst.CAR_LIC = value, () => outmst.CAR_LIC);
            // The two weight fields are non-nullable decimals, so they use the numeric editor and
            // get no required validator.
            AddNumericField(builder, 19, "GROSS_WEIGHT", outmst.GROSS_WEIGHT, value => outmst.GROSS_WEIGHT = value, () => outmst.GROSS_WEIGHT);
            AddNumericField(builder, 20, "NET_WEIGHT", outmst.NET_WEIGHT, value => outmst.NET_WEIGHT = value, () => outmst.NET_WEIGHT);
            AddTextField(builder, 21, "WEIGHT_UNIT", 10, true, outmst.WEIGHT_UNIT, value => outmst.WEIGHT_UNIT = value, () => outmst.WEIGHT_UNIT);
            AddTextField(builder, 22, "DD_NO", 50, false, outmst.DD_NO, value => outmst.DD_NO = value, () => outmst.DD_NO);
            AddTextField(builder, 23, "DOC_DATE", 10, false, outmst.DOC_DATE, value => outmst.DOC_DATE = value, () => outmst.DOC_DATE);
            AddTextField(builder, 24, "CREATEUSER", 50, true, outmst.CREATEUSER, value => outmst.CREATEUSER = value, () => outmst.CREATEUSER);
            AddTextField(builder, 25, "CREATEDATE", 10, true, outmst.CREATEDATE, value => outmst.CREATEDATE = value, () => outmst.CREATEDATE);
            AddTextField(builder, 26, "CREATETIME", 10, true, outmst.CREATETIME, value => outmst.CREATETIME = value, () => outmst.CREATETIME);
            AddTextField(builder, 27, "OUT_STS", 1, false, outmst.OUT_STS, value => outmst.OUT_STS = value, () => outmst.OUT_STS);
            AddTextField(builder, 28, "SOURCE", 1, false, outmst.SOURCE, value => outmst.SOURCE = value, () => outmst.SOURCE);
            AddTextField(builder, 29, "APPROVE_IND", 1, false, outmst.APPROVE_IND, value => outmst.APPROVE_IND = value, () => outmst.APPROVE_IND);
            AddTextField(builder, 30, "REMARK", null, false, outmst.REMARK, value => outmst.REMARK = value, () => outmst.REMARK);
            AddTextField(builder, 31, "TRN_USER", 50, true, outmst.TRN_USER, value => outmst.TRN_USER = value, () => outmst.TRN_USER);
            AddTextField(builder, 32, "TRN_DATE", 20, false, outmst.TRN_DATE, value => outmst.TRN_DATE = value, () => outmst.TRN_DATE);
            AddTextField(builder, 33, "CRT_USER", 50, true, outmst.CRT_USER, value => outmst.CRT_USER = value, () => outmst.CRT_USER);
            AddTextField(builder, 34, "CRT_DATE", 20, false, outmst.CRT_DATE, value => outmst.CRT_DATE = value, () => outmst.CRT_DATE);
            AddButtons(builder, 35);
        }

        /// <summary>
        /// Leaves two divs open, the row and its col-md-9 input column, so the caller can add its
        /// input there. Every call must be followed by CloseFieldRow, or later rows will nest
        /// inside this one.
        /// </summary>
        private void OpenFieldRow(RenderTreeBuilder builder, string name)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // For name "OUT_NO" this looks up the key "OUT_NOLabel.Text".
            builder.AddAttribute(6, "Text", L[name + "Label.Text"].Value);
            // Ties the label to the input whose Name attribute is the same field name, set by the
            // field helpers.
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        /// <summary>
        /// Closes the col-md-9 column and the row div opened by OpenFieldRow, in reverse order.
        /// </summary>
        private void CloseFieldRow(RenderTreeBuilder builder)
        {
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The region scopes sequence numbers, so the fixed numbers below can repeat in every call
        /// without clashing between fields. Within a region they must still be unique: the row uses
        /// 0–10, the input 20–26 and the validator 30–33. The outer sequence argument must differ
        /// per call.
        /// </summary>
        private void AddTextField(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(20);
            // The attribute is added only when a limit is given, so a null limit leaves the box
            // unrestricted.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(21, "MaxLength", maxLength);
            }
            // Required boxes get display: block so the absolutely positioned validator message
            // after them sits below the input.
            builder.AddAttribute(22, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(23, "Name", name);
            builder.AddAttribute(24, "Value", value);
            // Creating the callback with this as receiver makes the page re-render after the
            // setter writes the new text into outmst.
            builder.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(26, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (required)
            {
                // The validator finds its input by the same Name and shows the localized
                // "<name>RequiredValidator.Text" message when the value is empty.
                builder.OpenComponent<RadzenRequiredValidator>(30);
                builder.AddAttribute(31, "Component", name);
                builder.AddAttribute(32, "Text", L[name + "RequiredValidator.Text"].Value);
                builder.AddAttribute(33, "style", "position: absolute");
                builder.CloseComponent();
            }
            CloseFieldRow(builder);
            builder.CloseRegion();
        }

        /// <summary>
        /// Follows the same region and sequence layout as AddTextField but has no length limit or
        /// validator. The value is bound as decimal, so a null can never reach the property.
        /// </summary>
        private void AddNumericField(RenderTreeBuilder builder, int sequence, string name, decimal value, Action<decimal> setValue, Expression<Func<decimal>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenFieldRow(builder, name);
            builder.OpenComponent<RadzenNumeric<decimal>>(20);
            builder.AddAttribute(21, "style", "width: 100%");
            builder.AddAttribute(22, "Name", name);
            builder.AddAttribute(23, "Value", value);
            // The setter writes the parsed decimal back into outmst, and the receiver this
            // triggers a re-render.
            builder.AddAttribute(24, "ValueChanged", EventCallback.Factory.Create<decimal>(this, setValue));
            builder.AddAttribute(25, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseFieldRow(builder);
            builder.CloseRegion();
        }

        /// <summary>
        /// The buttons take their own region so their inner sequence numbers 0–13 cannot collide
        /// with the field rows'. The offset-sm-3 column lines them up under the inputs, beside the
        /// col-md-3 label column.
        /// </summary>
        private void AddButtons(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            // This button has no Click handler; being a Submit button, it makes the form run
            // validation and then raise Form0Submit.
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", L["button1.Text"].Value);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(9);
            builder.AddAttribute(10, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(11, "style", "margin-left: 1rem");
            builder.AddAttribute(12, "Text", L["button2.Text"].Value);
            // The second button only calls Button2Click and does not submit, so the required
            // validators do not block it.
            builder.AddAttribute(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
