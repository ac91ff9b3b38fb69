/*
 * Builds an edit form for one PltDtl record by hand with render-tree calls, on a page that needs
 * authorization and is reached through an eight-segment route. BuildRenderTree wraps a
 * RadzenTemplateForm bound to the pltdtl field. The form's child content calls BuildFormContent,
 * which emits twenty-three labelled editor rows through AddTextRow and AddNumericRow and then a
 * row holding two buttons. Both row helpers share OpenRow and CloseRow, which must be called as a
 * pair because OpenRow leaves two div elements open that CloseRow closes. Label and validator
 * texts are looked up in the localizer under keys built from each field name.
 */
using System;
using System.Linq.Expressions;
using System.Dynamic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex;
using BraleNex.Shared;


namespace BraleNex.Pages
{
    /// <summary>
    /// The route has eight placeholders, one per key segment, and Authorize blocks rendering for
    /// users who fail the default authorization policy.
    /// </summary>
    [Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/edit-plt-dtl/{SU_ID}/{IN_SNO}/{WHSE_NO}/{IN_NO}/{IN_LINE}/{STK_CAT}/{STK_SPECIAL_IND}/{STK_SPECIAL_NO}")]
    public class EditPltDtl : EditPltDtlComponent
    {
        /// <summary>
        /// Required editors get block display as well as full width; optional editors get full
        /// width only.
        /// </summary>
        private const string RequiredEditorStyle = "display: block; width: 100%";
        private const string OptionalEditorStyle = "width: 100%";

        [Inject]
        private IStringLocalizer<EditPltDtl> L { get; set; }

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
                content.OpenComponent<RadzenTemplateForm<PltDtl>>(7);
                content.AddAttribute(8, "Data", pltdtl);
                // BuildFormContent reads pltdtl's properties directly, so the form must stay
                // hidden while pltdtl is null.
                content.AddAttribute(9, "Visible", pltdtl != null);
                // A valid submit passes the bound PltDtl to Form0Submit; the callback is created
                // with this as receiver so the component re-renders afterwards.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<PltDtl>(this, new Func<PltDtl, Task>(Form0Submit)));
                // The EditContext argument is ignored. The fragment only forwards the form's
                // builder to BuildFormContent.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form => BuildFormContent(form)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void BuildFormContent(RenderTreeBuilder builder)
        {
            // Each row's first number becomes its region sequence, 0 to 22 in order. Inside each
            // region the helpers reuse the same inner numbers 0 to 33 without colliding with other
            // rows. The setter lambda writes edits back into pltdtl, and the expression names the
            // field for validation.
            AddTextRow(builder, 0, "SU_ID", 20, true, pltdtl.SU_ID, value => pltdtl.SU_ID = value, () => pltdtl.SU_ID);
            AddTextRow(builder, 1, "SU_TYPE", 10, true, pltdtl.SU_TYPE, value => pltdtl.SU_TYPE = value, () => pltdtl.SU_TYPE);
            AddTextRow(builder, 2, "IN_SNO", 30, true, pltdtl.IN_SNO, value => pltdtl.IN_SNO = value, () => pltdtl.IN_SNO);
            AddTextRow(builder, 3, "WHSE_NO", 10, true, pltdtl.WHSE_NO, value => pltdtl.WHSE_NO = value, () => pltdtl.WHSE_NO);
            AddTextRow(builder, 4, "IN_NO", 30, true, pltdtl.IN_NO, value => pltdtl.IN_NO = value, () => pltdtl.IN_NO);
            AddTextRow(builder, 5, "IN_LINE", 10, true, pltdtl.IN_LINE, value => pltdtl.IN_LINE = value, () => pltdtl.IN_LINE);
            // Date-like fields are plain strings edited in text boxes, and like every row passed
            // false they get no required validator.
            AddTextRow(builder, 6, "GR_DATE", 20, false, pltdtl.GR_DATE, value => pltdtl.GR_DATE = value, () => pltdtl.GR_DATE);
            AddTextRow(builder, 7, "EXPIRE_DATE", 20, false, pltdtl.EXPIRE_DATE, value => pltdtl.EXPIRE_DATE = value, () => pltdtl.EXPIRE_DATE);
            AddTextRow(builder, 8, "DATE_CODE", 20, false, pltdtl.DATE_CODE, value => pltdtl.DATE_CODE = value, () => pltdtl.DATE_CODE);
            AddTextRow(builder, 9, "SKU_NO", 30, true, pltdtl.SKU_NO, value => pltdtl.SKU_NO = value, () => pltdtl.SKU_NO);
            AddTextRow(builder, 10, "PLANT", 10, true, pltdtl.PLANT, value => pltdtl.PLANT = value, () => pltdtl.PLANT);
            AddTextRow(builder, 11, "STGE_LOC", 10, true, pltdtl.STGE_LOC, value => pltdtl.STGE_LOC = value, () => pltdtl.STGE_LOC);
            AddTextRow(builder, 12, "BATCH_NO", 30, true, pltdtl.BATCH_NO, value => pltdtl.BATCH_NO = value, () => pltdtl.BATCH_NO);
            AddTextRow(builder, 13, "STK_CAT", 10, true, pltdtl.STK_CAT, value => pltdtl.STK_CAT = value, () => pltdtl.STK_CAT);
            // STK_SPECIAL_IND is limited to a single character.
            AddTextRow(builder, 14, "STK_SPECIAL_IND", 1, true, pltdtl.STK_SPECIAL_IND, value => pltdtl.STK_SPECIAL_IND = value, () => pltdtl.STK_SPECIAL_IND);
            AddTextRow(builder, 15, "STK_SPECIAL_NO", 30, true, pltdtl.STK_SPECIAL_NO, value => pltdtl.STK_SPECIAL_NO = value, () => pltdtl.STK_SPECIAL_NO);
            AddTextRow(builder, 16, "GTIN_UNIT", 10, true, pltdtl.GTIN_UNIT, value => pltdtl.GTIN_UNIT = value, () => pltdtl.GTIN_UNIT);
            // The required quantities bind as decimal and the allocation quantities below as
            // decimal?, so only the optional ones can be cleared to null.
            AddNumericRow<decimal>(builder, 17, "GTIN_QTY", true, pltdtl.GTIN_QTY, value => pltdtl.GTIN_QTY = value, () => pltdtl.GTIN_QTY);
            AddTextRow(builder, 18, "SKU_UNIT", 10, true, pltdtl.SKU_UNIT, value => pltdtl.SKU_UNIT = value, () => pltdtl.SKU_UNIT);
            AddNumericRow<decimal>(builder, 19, "SKU_QTY", true, pltdtl.SKU_QTY, value => pltdtl.SKU_QTY = value, () => pltdtl.SKU_QTY);
            AddTextRow(builder, 20, "COUNT_DATE", 20, false, pltdtl.COUNT_DATE, value => pltdtl.COUNT_DATE = value, () => pltdtl.COUNT_DATE);
            AddNumericRow<decimal?>(builder, 21, "GTIN_ALO_QTY", false, pltdtl.GTIN_ALO_QTY, value => pltdtl.GTIN_ALO_QTY = value, () => pltdtl.GTIN_ALO_QTY);
            AddNumericRow<decimal?>(builder, 22, "SKU_ALO_QTY", false, pltdtl.SKU_ALO_QTY, value => pltdtl.SKU_ALO_QTY = value, () => pltdtl.SKU_ALO_QTY);

            // Region 23 follows the last field row's 22, keeping the button row's inner numbers
            // separate from those of the field rows.
            builder.OpenRegion(23);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            // Button labels come from the localizer under fixed keys, not per-field keys.
            builder.AddAttribute(7, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            builder.OpenComponent<RadzenButton>(9);
            builder.AddAttribute(10, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(11, "style", "margin-left: 1rem");
            builder.AddAttribute(12, "Text", (string)L["button2.Text"]);
            // The second button is plain, not a submit button, so clicking it runs Button2Click
            // without validating or submitting the form.
            builder.AddAttribute(13, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits one labelled text-box row inside its own region. The editor uses inner numbers 20
        /// to 26, between OpenRow's 0 to 10 and CloseRow's 30 to 33; a new attribute must take an
        /// unused number in that region.
        /// </summary>
        private void AddTextRow(RenderTreeBuilder builder, int sequence, string name, long maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenRow(builder, name);
            builder.OpenComponent<RadzenTextBox>(20);
            // The cast gives the attribute the nullable long type, not a plain long.
            builder.AddAttribute(21, "MaxLength", (long?)maxLength);
            builder.AddAttribute(22, "style", required ? RequiredEditorStyle : OptionalEditorStyle);
            // Name must match the string that OpenRow and CloseRow give the label and validator as
            // Component, or they will not attach to this editor.
            builder.AddAttribute(23, "Name", name);
            builder.AddAttribute(24, "Value", value);
            builder.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddAttribute(26, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// Works like AddTextRow but uses RadzenNumeric of TValue and has no length limit; TValue
        /// is decimal or decimal? at the current call sites.
        /// </summary>
        private void AddNumericRow<TValue>(RenderTreeBuilder builder, int sequence, string name, bool required, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
        {
            builder.OpenRegion(sequence);
            OpenRow(builder, name);
            builder.OpenComponent<RadzenNumeric<TValue>>(20);
            builder.AddAttribute(21, "style", required ? RequiredEditorStyle : OptionalEditorStyle);
            builder.AddAttribute(22, "Name", name);
            builder.AddAttribute(23, "Value", value);
            builder.AddAttribute(24, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
            builder.AddAttribute(25, "ValueExpression", valueExpression);
            builder.CloseComponent();
            CloseRow(builder, name, required);
            builder.CloseRegion();
        }

        /// <summary>
        /// Opens the row div and a col-md-3 cell holding the label, closes that cell, then opens a
        /// col-md-9 cell. The row div and the col-md-9 cell stay open for the editor and are closed
        /// by CloseRow.
        /// </summary>
        private void OpenRow(RenderTreeBuilder builder, string name)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            // For example, name "SU_ID" looks up the key "SU_IDLabel.Text".
            builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
        }

        /// <summary>
        /// Adds a required validator for required fields only, then closes the col-md-9 cell and
        /// the row div left open by OpenRow.
        /// </summary>
        private void CloseRow(RenderTreeBuilder builder, string name, bool required)
        {
            if (required)
            {
                builder.OpenComponent<RadzenRequiredValidator>(30);
                builder.AddAttribute(31, "Component", name);
                // For example, "SKU_QTY" looks up the key "SKU_QTYRequiredValidator.Text".
                builder.AddAttribute(32, "Text", (string)L[name + "RequiredValidator.Text"]);
                // Absolute positioning lets the validator message appear without adding height to
                // the row.
                builder.AddAttribute(33, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
