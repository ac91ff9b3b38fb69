/*
 * Renders an authorized page at "/add-stn-mst" with a Radzen template form bound to the stnmst
 * record. BuildRenderTree lays out the form, hides it while stnmst is null and sends submission to
 * Form0Submit. BuildFormFields adds one labeled row per property through AddFieldRow. TextBox
 * builds the string editors, and STN_IDX gets an inline numeric editor. A save button and a second
 * button wired to Button2Click follow the rows. Labels, validator messages and button texts are
 * looked up in the injected localizer by key.
 */
using System.Threading.Tasks;
using System.Security.Claims;
using System.Linq.Expressions;
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Authorization;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    [Microsoft.AspNetCore.Components.LayoutAttribute(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Authorization.AuthorizeAttribute]
    [Microsoft.AspNetCore.Components.RouteAttribute("/add-stn-mst")]
    public class AddStnMst : AddStnMstComponent
    {
        /// <summary>
        /// Localizer whose keys are built from field names, e.g. "STN_NO" yields "STN_NOLabel.Text"
        /// and "STN_NORequiredValidator.Text".
        /// </summary>
        [Inject]
        private IStringLocalizer<AddStnMst> L { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<RadzenContent>(0);
            builder.AddAttribute(1, "Container", "main");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(0, "div");
                content.AddAttribute(1, "class", "row");
                content.OpenElement(2, "div");
                content.AddAttribute(3, "class", "col-md-12");
                content.OpenComponent<RadzenTemplateForm<StnMst>>(4);
                content.AddAttribute(5, "Data", stnmst);
                // Keeps the form hidden until stnmst is assigned; the field builders read stnmst
                // properties as soon as they run.
                content.AddAttribute(6, "Visible", stnmst != null);
                content.AddAttribute(7, "Submit", EventCallback.Factory.Create<StnMst>(this, Form0Submit));
                // The EditContext argument is ignored; every editor binds straight to stnmst
                // through its own value, setter and expression.
                content.AddAttribute(8, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormFields(form)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void BuildFormFields(RenderTreeBuilder form)
        {
            // Each call passes its row index as a region sequence (0 to 14) and the required flag
            // twice: once to AddFieldRow for the validator, once to TextBox for the style. The
            // value argument is read now, so the editor shows the record as it was at this render.
            AddFieldRow(form, 0, "STN_NO", true, TextBox("STN_NO", 5L, true, stnmst.STN_NO, value => stnmst.STN_NO = value, () => stnmst.STN_NO));
            AddFieldRow(form, 1, "EQU_TYPE", true, TextBox("EQU_TYPE", 10L, true, stnmst.EQU_TYPE, value => stnmst.EQU_TYPE = value, () => stnmst.EQU_TYPE));
            AddFieldRow(form, 2, "EQU_NO", true, TextBox("EQU_NO", 5L, true, stnmst.EQU_NO, value => stnmst.EQU_NO = value, () => stnmst.EQU_NO));
            AddFieldRow(form, 3, "EQU_NAME", false, TextBox("EQU_NAME", 50L, false, stnmst.EQU_NAME, value => stnmst.EQU_NAME = value, () => stnmst.EQU_NAME));
            AddFieldRow(form, 4, "AREA", true, TextBox("AREA", 10L, true, stnmst.AREA, value => stnmst.AREA = value, () => stnmst.AREA));
            AddFieldRow(form, 5, "STN_DESC", false, TextBox("STN_DESC", 50L, false, stnmst.STN_DESC, value => stnmst.STN_DESC = value, () => stnmst.STN_DESC));
            // STN_IDX is decimal?, so it gets a nullable numeric editor instead of TextBox and has
            // no required validator.
            AddFieldRow(form, 6, "STN_IDX", false, editor =>
            {
                editor.OpenComponent<RadzenNumeric<decimal?>>(0);
                editor.AddAttribute(1, "style", "width: 100%");
                editor.AddAttribute(2, "Name", "STN_IDX");
                editor.AddAttribute(3, "Value", stnmst.STN_IDX);
                editor.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<decimal?>(this, new Action<decimal?>(value => stnmst.STN_IDX = value)));
                // The expression lets the form's edit context identify this field for validation.
                editor.AddAttribute(5, "ValueExpression", (Expression<Func<decimal?>>)(() => stnmst.STN_IDX));
                editor.CloseComponent();
            });
            AddFieldRow(form, 7, "STN_HOT", true, TextBox("STN_HOT", 1L, true, stnmst.STN_HOT, value => stnmst.STN_HOT = value, () => stnmst.STN_HOT));
            AddFieldRow(form, 8, "STN_MODE", true, TextBox("STN_MODE", 1L, true, stnmst.STN_MODE, value => stnmst.STN_MODE = value, () => stnmst.STN_MODE));
            AddFieldRow(form, 9, "ENABLE", true, TextBox("ENABLE", 1L, true, stnmst.ENABLE, value => stnmst.ENABLE = value, () => stnmst.ENABLE));
            // A null maxLength makes TextBox omit the MaxLength attribute, so REMARK has no input
            // length cap.
            AddFieldRow(form, 10, "REMARK", false, TextBox("REMARK", null, false, stnmst.REMARK, value => stnmst.REMARK = value, () => stnmst.REMARK));
            AddFieldRow(form, 11, "TRN_USER", true, TextBox("TRN_USER", 50L, true, stnmst.TRN_USER, value => stnmst.TRN_USER = value, () => stnmst.TRN_USER));
            AddFieldRow(form, 12, "TRN_DATE", false, TextBox("TRN_DATE", 20L, false, stnmst.TRN_DATE, value => stnmst.TRN_DATE = value, () => stnmst.TRN_DATE));
            AddFieldRow(form, 13, "CRT_USER", true, TextBox("CRT_USER", 50L, true, stnmst.CRT_USER, value => stnmst.CRT_USER = value, () => stnmst.CRT_USER));
            AddFieldRow(form, 14, "CRT_DATE", false, TextBox("CRT_DATE", 20L, false, stnmst.CRT_DATE, value => stnmst.CRT_DATE = value, () => stnmst.CRT_DATE));

            // Sequences from 100 keep the button row apart from the region sequences 0 to 14 used
            // at this same level.
            form.OpenElement(100, "div");
            form.AddAttribute(101, "class", "row");
            form.OpenElement(102, "div");
            form.AddAttribute(103, "class", "col offset-sm-3");
            form.OpenComponent<RadzenButton>(104);
            // Submit type makes this button trigger the form's Submit callback, which goes to
            // Form0Submit.
            form.AddAttribute(105, "ButtonType", ButtonType.Submit);
            form.AddAttribute(106, "Icon", "save");
            form.AddAttribute(107, "Text", (string)L["button1.Text"]);
            form.AddAttribute(108, "ButtonStyle", ButtonStyle.Primary);
            form.CloseComponent();
            form.OpenComponent<RadzenButton>(109);
            form.AddAttribute(110, "ButtonStyle", ButtonStyle.Light);
            form.AddAttribute(111, "style", "margin-left: 1rem");
            form.AddAttribute(112, "Text", (string)L["button2.Text"]);
            // This button does not submit; clicking it only runs Button2Click.
            form.AddAttribute(113, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            form.CloseComponent();
            form.CloseElement();
            form.CloseElement();
        }

        /// <summary>
        /// Builds one row: the localized label in a col-md-3 column, then the editor and, for
        /// required fields, a validator in a col-md-9 column. Label and validator both point at the
        /// editor through its Name.
        /// </summary>
        private void AddFieldRow(RenderTreeBuilder form, int sequence, string name, bool required, RenderFragment editor)
        {
            // The region gives each row its own sequence space, so the numbers 0 to 15 used below
            // can repeat across rows without confusing render diffing.
            form.OpenRegion(sequence);
            form.OpenElement(0, "div");
            form.AddAttribute(1, "style", "margin-bottom: 1rem");
            form.AddAttribute(2, "class", "row");
            form.OpenElement(3, "div");
            form.AddAttribute(4, "class", "col-md-3");
            form.OpenComponent<RadzenLabel>(5);
            form.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
            form.AddAttribute(7, "Component", name);
            form.AddAttribute(8, "style", "width: 100%");
            form.CloseComponent();
            form.CloseElement();
            form.OpenElement(9, "div");
            form.AddAttribute(10, "class", "col-md-9");
            form.AddContent(11, editor);
            // Only required fields get a validator; absolute positioning takes its message out of
            // the layout flow so rows do not shift.
            if (required)
            {
                form.OpenComponent<RadzenRequiredValidator>(12);
                form.AddAttribute(13, "Component", name);
                form.AddAttribute(14, "Text", (string)L[name + "RequiredValidator.Text"]);
                form.AddAttribute(15, "style", "position: absolute");
                form.CloseComponent();
            }
            form.CloseElement();
            form.CloseElement();
            form.CloseRegion();
        }

        /// <summary>
        /// Returns a fragment that captures value, setter and expression when called. The editor's
        /// Name must match the name given to AddFieldRow so label and validator find it.
        /// </summary>
        private RenderFragment TextBox(string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            return editor =>
            {
                editor.OpenComponent<RadzenTextBox>(0);
                // For example STN_NO passes 5, limiting input to five characters; null skips the
                // attribute.
                if (maxLength.HasValue)
                {
                    editor.AddAttribute(1, "MaxLength", maxLength);
                }
                // Required editors also get display: block, and all editors fill the column width.
                editor.AddAttribute(2, "style", required ? "display: block; width: 100%" : "width: 100%");
                editor.AddAttribute(3, "Name", name);
                editor.AddAttribute(4, "Value", value);
                // Using this page as the callback receiver makes it re-render after setValue
                // updates stnmst.
                editor.AddAttribute(5, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
                editor.AddAttribute(6, "ValueExpression", valueExpression);
                editor.CloseComponent();
            };
        }
    }
}
