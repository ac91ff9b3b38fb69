/*
 * Builds, directly in a RenderTreeBuilder and without Razor markup, an edit page for one PicMst
 * record; the page requires an authorized user, and its route carries WHSE_NO and PIC_NO. The page
 * renders a Radzen template form bound to the inherited picmst field, and the form stays hidden
 * while picmst is null. BuildFormContent sends each of the nineteen string columns through
 * BuildField, which emits a localized label, a text box and, when asked, a required validator.
 * Each field's setter lambda writes edits straight back into picmst. The form's Submit passes that
 * same record to Form0Submit, and the light button calls Button2Click.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using System;
using System.Linq.Expressions;
using BraleNex.Models.Mark10Sqlexpress04;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using BraleNex.Shared;
using BraleNex.Models;

namespace BraleNex.Pages
{
    [Authorize]
    [Route("/edit-pic-mst/{WHSE_NO}/{PIC_NO}")]
    [Layout(typeof(MainLayout))]
    public class EditPicMst : EditPicMstComponent
    {
        [Inject]
        IStringLocalizer<EditPicMst> L { get; set; }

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
                // The form is bound to picmst, so the Submit callback receives the edited instance
                // itself.
                content.OpenComponent<RadzenTemplateForm<PicMst>>(7);
                content.AddAttribute(8, "Data", picmst);
                // The form is hidden while picmst is null, since BuildFormContent reads picmst
                // members without null checks.
                content.AddAttribute(9, "Visible", picmst != null);
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<PicMst>(this, Form0Submit));
                // The EditContext argument is ignored; validators find their fields through the
                // form's own context.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormContent(form)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        void BuildFormContent(RenderTreeBuilder form)
        {
            // BuildField arguments are the outer sequence, the column name, the max length, the
            // style, the required flag, the current value, the setter and the value expression.
            // The name serves as the text box Name, as the validator target and as the
            // localization key prefix. Each sequence from 0 to 18 must stay unique and stable,
            // because the button markup below continues at 19 in the same numbering space.
            BuildField(form, 0, "WHSE_NO", 10, "display: block; width: 100%", true, picmst.WHSE_NO, value => picmst.WHSE_NO = value, () => picmst.WHSE_NO);
            BuildField(form, 1, "PIC_NO", 30, "display: block; width: 100%", true, picmst.PIC_NO, value => picmst.PIC_NO = value, () => picmst.PIC_NO);
            BuildField(form, 2, "PIC_GROUP", 10, "display: block; width: 100%", true, picmst.PIC_GROUP, value => picmst.PIC_GROUP = value, () => picmst.PIC_GROUP);
            BuildField(form, 3, "PIC_TYPE", 10, "display: block; width: 100%", true, picmst.PIC_TYPE, value => picmst.PIC_TYPE = value, () => picmst.PIC_TYPE);
            BuildField(form, 4, "PLANT", 10, "display: block; width: 100%", true, picmst.PLANT, value => picmst.PLANT = value, () => picmst.PLANT);
            BuildField(form, 5, "STGE_LOC", 10, "display: block; width: 100%", true, picmst.STGE_LOC, value => picmst.STGE_LOC = value, () => picmst.STGE_LOC);
            BuildField(form, 6, "COUNT_USER", 50, "display: block; width: 100%", true, picmst.COUNT_USER, value => picmst.COUNT_USER = value, () => picmst.COUNT_USER);
            BuildField(form, 7, "SHELF", 10, "display: block; width: 100%", true, picmst.SHELF, value => picmst.SHELF = value, () => picmst.SHELF);
            BuildField(form, 8, "CREATEUSER", 50, "display: block; width: 100%", true, picmst.CREATEUSER, value => picmst.CREATEUSER = value, () => picmst.CREATEUSER);
            BuildField(form, 9, "CREATEDATE", 10, "display: block; width: 100%", true, picmst.CREATEDATE, value => picmst.CREATEDATE = value, () => picmst.CREATEDATE);
            BuildField(form, 10, "CREATETIME", 10, "display: block; width: 100%", true, picmst.CREATETIME, value => picmst.CREATETIME = value, () => picmst.CREATETIME);
            // Non-required fields use a style without display: block and get no validator.
            BuildField(form, 11, "PIC_STS", 1, "width: 100%", false, picmst.PIC_STS, value => picmst.PIC_STS = value, () => picmst.PIC_STS);
            // A null max length leaves REMARK without a MaxLength attribute, so the box has no
            // length limit.
            BuildField(form, 12, "REMARK", null, "width: 100%", false, picmst.REMARK, value => picmst.REMARK = value, () => picmst.REMARK);
            BuildField(form, 13, "SOURCE", 1, "width: 100%", false, picmst.SOURCE, value => picmst.SOURCE = value, () => picmst.SOURCE);
            BuildField(form, 14, "APPROVE_IND", 1, "width: 100%", false, picmst.APPROVE_IND, value => picmst.APPROVE_IND = value, () => picmst.APPROVE_IND);
            BuildField(form, 15, "TRN_USER", 50, "display: block; width: 100%", true, picmst.TRN_USER, value => picmst.TRN_USER = value, () => picmst.TRN_USER);
            BuildField(form, 16, "TRN_DATE", 20, "width: 100%", false, picmst.TRN_DATE, value => picmst.TRN_DATE = value, () => picmst.TRN_DATE);
            BuildField(form, 17, "CRT_USER", 50, "display: block; width: 100%", true, picmst.CRT_USER, value => picmst.CRT_USER = value, () => picmst.CRT_USER);
            BuildField(form, 18, "CRT_DATE", 20, "width: 100%", false, picmst.CRT_DATE, value => picmst.CRT_DATE = value, () => picmst.CRT_DATE);

            form.OpenElement(19, "div");
            form.AddAttribute(20, "class", "row");
            form.OpenElement(21, "div");
            form.AddAttribute(22, "class", "col offset-sm-3");
            form.OpenComponent<RadzenButton>(23);
            // A Submit button submits the enclosing form, which runs the required validators and
            // the Submit callback.
            form.AddAttribute(24, "ButtonType", ButtonType.Submit);
            form.AddAttribute(25, "Icon", "save");
            form.AddAttribute(26, "Text", L["button1.Text"].Value);
            form.AddAttribute(27, "ButtonStyle", ButtonStyle.Primary);
            form.CloseComponent();
            form.OpenComponent<RadzenButton>(28);
            form.AddAttribute(29, "ButtonStyle", ButtonStyle.Light);
            form.AddAttribute(30, "style", "margin-left: 1rem");
            form.AddAttribute(31, "Text", L["button2.Text"].Value);
            form.AddAttribute(32, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Button2Click));
            form.CloseComponent();
            form.CloseElement();
            form.CloseElement();
        }

        void BuildField(RenderTreeBuilder form, int sequence, string name, long? maxLength, string style, bool required,
            string value, Action<string> valueChanged, Expression<Func<string>> valueExpression)
        {
            // Each field is wrapped in its own region, so the inner sequence numbers 0 to 21 can
            // repeat on every call without clashing with other fields or with the parent's
            // numbering.
            form.OpenRegion(sequence);
            form.OpenElement(0, "div");
            form.AddAttribute(1, "style", "margin-bottom: 1rem");
            form.AddAttribute(2, "class", "row");
            form.OpenElement(3, "div");
            form.AddAttribute(4, "class", "col-md-3");
            form.OpenComponent<RadzenLabel>(5);
            // The resource key is the column name plus a suffix. For example, "PLANT" looks up
            // "PLANTLabel.Text".
            form.AddAttribute(6, "Text", L[name + "Label.Text"].Value);
            form.AddAttribute(7, "Component", name);
            form.AddAttribute(8, "style", "width: 100%");
            form.CloseComponent();
            form.CloseElement();
            form.OpenElement(9, "div");
            form.AddAttribute(10, "class", "col-md-9");
            form.OpenComponent<RadzenTextBox>(11);
            // The MaxLength attribute is omitted entirely rather than set to null. Skipping
            // sequence 12 when it is absent is allowed.
            if (maxLength.HasValue)
            {
                form.AddAttribute(12, "MaxLength", maxLength);
            }
            form.AddAttribute(13, "style", style);
            form.AddAttribute(14, "Name", name);
            form.AddAttribute(15, "Value", value);
            // The component is the callback receiver, so it re-renders after each value change and
            // the text box shows the updated picmst value.
            form.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create(this, valueChanged));
            // The expression names the bound property, which lets the EditContext track the field
            // for validation.
            form.AddAttribute(17, "ValueExpression", valueExpression);
            form.CloseComponent();
            if (required)
            {
                form.OpenComponent<RadzenRequiredValidator>(18);
                form.AddAttribute(19, "Component", name);
                form.AddAttribute(20, "Text", L[name + "RequiredValidator.Text"].Value);
                // Absolute positioning lets the validation message appear without changing the
                // row's layout height.
                form.AddAttribute(21, "style", "position: absolute");
                form.CloseComponent();
            }
            form.CloseElement();
            form.CloseElement();
            form.CloseRegion();
        }
    }
}
