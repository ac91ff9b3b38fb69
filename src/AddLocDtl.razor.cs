/*
 * Builds, by hand in C#, the render tree for an add page for one LocDtl record: a Radzen template
 * form bound to the inherited locdtl field, with one labelled input row per field and a row of two
 * buttons at the end. BuildRenderTree sets up the form and hands its body to RenderFields, which
 * calls RenderTextRow or RenderNumericRow once per field and then RenderButtons. Both row helpers
 * share OpenRow and CloseRow for the label column and the wrapping markup. Each input writes edits
 * straight back into locdtl through its setter delegate. Labels, validator messages and button
 * captions are looked up in the injected localizer by key.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    /// <summary>
    /// The page is served at /add-loc-dtl inside MainLayout, and only to users who pass
    /// authorization.
    /// </summary>
    [Layout(typeof(MainLayout))]
[Route("/add-loc-dtl")]
    [Authorize]
public class AddLocDtl : AddLocDtlComponent
{
    /// <summary>
    /// Whitespace text node placed between sibling rows and before the buttons; it only changes the
    /// rendered text, not the layout classes.
    /// </summary>
    private const string RowSeparator = "\n            ";

    /// <summary>
    /// Keys are formed from the field name plus a fixed suffix, so renaming a field means renaming
    /// its resource entries too.
    /// </summary>
    [Inject]
    private IStringLocalizer<AddLocDtl> L { get; set; }

    /// <summary>
    /// The form is hidden while locdtl is null, and a successful submit goes to the inherited
    /// Form0Submit with the bound record.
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
            content.OpenComponent<RadzenTemplateForm<LocDtl>>(7);
            content.AddAttribute(8, "Data", locdtl);
            content.AddAttribute(9, "Visible", locdtl != null);
            content.AddAttribute(10, "Submit", EventCallback.Factory.Create<LocDtl>(this, new Func<LocDtl, Task>(Form0Submit)));
            // The EditContext the form supplies is not used; the fragment just renders every field
            // row into the form body.
            content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => form => RenderFields(form)));
            content.CloseComponent();
            content.CloseElement();
            content.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Each call gets its own sequence number, and the separators take the numbers in between. The
    /// numbers only need to be unique and stable within this fragment, because every row opens its
    /// own region. Screen order follows the call order, not the numeric order.
    /// </summary>
    private void RenderFields(RenderTreeBuilder builder)
    {
        RenderTextRow(builder, 12, "WHSE_NO", 10, true, locdtl.WHSE_NO, value => locdtl.WHSE_NO = value, () => locdtl.WHSE_NO);
        builder.AddMarkupContent(13, RowSeparator);
        RenderTextRow(builder, 14, "STGE_TYPE", 10, true, locdtl.STGE_TYPE, value => locdtl.STGE_TYPE = value, () => locdtl.STGE_TYPE);
        builder.AddMarkupContent(15, RowSeparator);
        RenderTextRow(builder, 16, "STGE_BIN", 20, true, locdtl.STGE_BIN, value => locdtl.STGE_BIN = value, () => locdtl.STGE_BIN);
        builder.AddMarkupContent(17, RowSeparator);
        RenderTextRow(builder, 18, "SU_ID", 20, true, locdtl.SU_ID, value => locdtl.SU_ID = value, () => locdtl.SU_ID);
        builder.AddMarkupContent(19, RowSeparator);
        RenderTextRow(builder, 20, "SU_TYPE", 10, true, locdtl.SU_TYPE, value => locdtl.SU_TYPE = value, () => locdtl.SU_TYPE);
        builder.AddMarkupContent(21, RowSeparator);
        RenderTextRow(builder, 22, "LOC_NO", 50, true, locdtl.LOC_NO, value => locdtl.LOC_NO = value, () => locdtl.LOC_NO);
        builder.AddMarkupContent(23, RowSeparator);
        RenderTextRow(builder, 24, "PLANT", 10, true, locdtl.PLANT, value => locdtl.PLANT = value, () => locdtl.PLANT);
        builder.AddMarkupContent(25, RowSeparator);
        RenderTextRow(builder, 26, "STGE_LOC", 10, true, locdtl.STGE_LOC, value => locdtl.STGE_LOC = value, () => locdtl.STGE_LOC);
        builder.AddMarkupContent(27, RowSeparator);
        RenderTextRow(builder, 28, "SKU_NO", 30, true, locdtl.SKU_NO, value => locdtl.SKU_NO = value, () => locdtl.SKU_NO);
        builder.AddMarkupContent(29, RowSeparator);
        // The five optional fields here use 66 to 75 while the rows around them use 29 and 30.
        // This is still valid, because every number in the fragment stays distinct, for example
        // BATCH_NO at 66 and its separator at 67.
        RenderTextRow(builder, 66, "BATCH_NO", 30, false, locdtl.BATCH_NO, value => locdtl.BATCH_NO = value, () => locdtl.BATCH_NO);
        builder.AddMarkupContent(67, RowSeparator);
        RenderTextRow(builder, 68, "STK_CAT", 10, false, locdtl.STK_CAT, value => locdtl.STK_CAT = value, () => locdtl.STK_CAT);
        builder.AddMarkupContent(69, RowSeparator);
        RenderTextRow(builder, 70, "STK_SPECIAL_IND", 1, false, locdtl.STK_SPECIAL_IND, value => locdtl.STK_SPECIAL_IND = value, () => locdtl.STK_SPECIAL_IND);
        builder.AddMarkupContent(71, RowSeparator);
        RenderTextRow(builder, 72, "STK_SPECIAL_NO", 30, false, locdtl.STK_SPECIAL_NO, value => locdtl.STK_SPECIAL_NO = value, () => locdtl.STK_SPECIAL_NO);
        builder.AddMarkupContent(73, RowSeparator);
        RenderTextRow(builder, 74, "GTIN_UNIT", 10, false, locdtl.GTIN_UNIT, value => locdtl.GTIN_UNIT = value, () => locdtl.GTIN_UNIT);
        builder.AddMarkupContent(75, RowSeparator);
        RenderNumericRow<decimal>(builder, 30, "GTIN_QTY", locdtl.GTIN_QTY, value => locdtl.GTIN_QTY = value, () => locdtl.GTIN_QTY);
        builder.AddMarkupContent(31, RowSeparator);
        RenderTextRow(builder, 32, "SKU_UNIT", 10, true, locdtl.SKU_UNIT, value => locdtl.SKU_UNIT = value, () => locdtl.SKU_UNIT);
        builder.AddMarkupContent(33, RowSeparator);
        RenderNumericRow<decimal>(builder, 34, "SKU_QTY", locdtl.SKU_QTY, value => locdtl.SKU_QTY = value, () => locdtl.SKU_QTY);
        builder.AddMarkupContent(35, RowSeparator);
        RenderNumericRow<decimal?>(builder, 36, "GTIN_NUMERATOR", locdtl.GTIN_NUMERATOR, value => locdtl.GTIN_NUMERATOR = value, () => locdtl.GTIN_NUMERATOR);
        builder.AddMarkupContent(37, RowSeparator);
        RenderNumericRow<decimal?>(builder, 38, "GTIN_DENOMINATOR", locdtl.GTIN_DENOMINATOR, value => locdtl.GTIN_DENOMINATOR = value, () => locdtl.GTIN_DENOMINATOR);
        builder.AddMarkupContent(39, RowSeparator);
        RenderNumericRow<decimal>(builder, 40, "GROSS_WEIGHT", locdtl.GROSS_WEIGHT, value => locdtl.GROSS_WEIGHT = value, () => locdtl.GROSS_WEIGHT);
        builder.AddMarkupContent(41, RowSeparator);
        RenderNumericRow<decimal>(builder, 42, "NET_WEIGHT", locdtl.NET_WEIGHT, value => locdtl.NET_WEIGHT = value, () => locdtl.NET_WEIGHT);
        builder.AddMarkupContent(43, RowSeparator);
        RenderTextRow(builder, 44, "WEIGHT_UNIT", 10, false, locdtl.WEIGHT_UNIT, value => locdtl.WEIGHT_UNIT = value, () => locdtl.WEIGHT_UNIT);
        builder.AddMarkupContent(45, RowSeparator);
        RenderNumericRow<decimal>(builder, 46, "VOLUME", locdtl.VOLUME, value => locdtl.VOLUME = value, () => locdtl.VOLUME);
        builder.AddMarkupContent(47, RowSeparator);
        RenderTextRow(builder, 48, "VOLUME_UNIT", 10, false, locdtl.VOLUME_UNIT, value => locdtl.VOLUME_UNIT = value, () => locdtl.VOLUME_UNIT);
        builder.AddMarkupContent(49, RowSeparator);
        RenderNumericRow<decimal>(builder, 50, "GTIN_ALO_QTY", locdtl.GTIN_ALO_QTY, value => locdtl.GTIN_ALO_QTY = value, () => locdtl.GTIN_ALO_QTY);
        builder.AddMarkupContent(51, RowSeparator);
        RenderNumericRow<decimal>(builder, 52, "SKU_ALO_QTY", locdtl.SKU_ALO_QTY, value => locdtl.SKU_ALO_QTY = value, () => locdtl.SKU_ALO_QTY);
        builder.AddMarkupContent(53, RowSeparator);
        // Passing null for the maximum length means RenderTextRow adds no MaxLength attribute, so
        // REMARK has no length cap in the text box.
        RenderTextRow(builder, 54, "REMARK", null, false, locdtl.REMARK, value => locdtl.REMARK = value, () => locdtl.REMARK);
        builder.AddMarkupContent(55, RowSeparator);
        RenderTextRow(builder, 56, "TRN_USER", 50, true, locdtl.TRN_USER, value => locdtl.TRN_USER = value, () => locdtl.TRN_USER);
        builder.AddMarkupContent(57, RowSeparator);
        RenderTextRow(builder, 58, "TRN_DATE", 20, false, locdtl.TRN_DATE, value => locdtl.TRN_DATE = value, () => locdtl.TRN_DATE);
        builder.AddMarkupContent(59, RowSeparator);
        RenderTextRow(builder, 60, "CRT_USER", 50, true, locdtl.CRT_USER, value => locdtl.CRT_USER = value, () => locdtl.CRT_USER);
        builder.AddMarkupContent(61, RowSeparator);
        RenderTextRow(builder, 62, "CRT_DATE", 20, false, locdtl.CRT_DATE, value => locdtl.CRT_DATE = value, () => locdtl.CRT_DATE);
        builder.AddMarkupContent(63, RowSeparator);
        // The buttons come last, after the final separator at 63.
        RenderButtons(builder, 64);
    }

    /// <summary>
    /// Leaves two elements open, the outer row div and the col-md-9 input column, so the caller can
    /// add its input into the column. A CloseRow call must always follow. The numbers 0 to 11 here
    /// live inside the caller's region, which is why the callers start their own content at 20.
    /// </summary>
    private void OpenRow(RenderTreeBuilder builder, string name)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "margin-bottom: 1rem");
        builder.AddAttribute(2, "class", "row");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "col-md-3");
        builder.OpenComponent<RadzenLabel>(5);
        // For example, name "SKU_NO" looks up "SKU_NOLabel.Text". The label's Component value
        // matches the input's Name, which ties the two together.
        builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
        builder.AddAttribute(7, "Component", name);
        builder.AddAttribute(8, "style", "width: 100%");
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(9, "\n              ");
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "col-md-9");
    }

    /// <summary>
    /// Closes the input column first and then the outer row div, which matches the two elements
    /// OpenRow left open; any change to that nesting must change both methods.
    /// </summary>
    private static void CloseRow(RenderTreeBuilder builder)
    {
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Optional settings are applied only when given. For "STGE_BIN" with 20 and true, the text box
    /// gets MaxLength 20 and a block style, and a required validator follows it with Component
    /// "STGE_BIN" and the message key "STGE_BINRequiredValidator.Text".
    /// </summary>
    private void RenderTextRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, bool required, string value, Action<string> setValue, Expression<Func<string>> valueExpression)
    {
        // The region gives each row its own sequence space, so the fixed numbers below can be
        // reused by every row without clashing in diffing.
        builder.OpenRegion(sequence);
        OpenRow(builder, name);
        builder.OpenComponent<RadzenTextBox>(20);
        if (maxLength.HasValue)
        {
            builder.AddAttribute(21, "MaxLength", maxLength);
        }
        builder.AddAttribute(22, "style", required ? "display: block; width: 100%" : "width: 100%");
        builder.AddAttribute(23, "Name", name);
        builder.AddAttribute(24, "Value", value);
        // Creating the callback with this as receiver makes the page re-render after setValue
        // stores the new text in locdtl.
        builder.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
        // The expression names the bound property, which form validation uses to link messages and
        // state to this field.
        builder.AddAttribute(26, "ValueExpression", valueExpression);
        builder.CloseComponent();
        if (required)
        {
            builder.AddMarkupContent(27, "\n                ");
            builder.OpenComponent<RadzenRequiredValidator>(28);
            builder.AddAttribute(29, "Component", name);
            builder.AddAttribute(30, "Text", (string)L[name + "RequiredValidator.Text"]);
            // The absolute position keeps the validator message from pushing the rows below it
            // when it appears.
            builder.AddAttribute(31, "style", "position: absolute");
            builder.CloseComponent();
        }
        CloseRow(builder);
        builder.CloseRegion();
    }

    /// <summary>
    /// Same row layout as the text case, but with a numeric input typed by TValue, which is decimal
    /// or decimal? at the call sites, so the nullable fields can be left empty. No length limit or
    /// required validator is added for numeric rows.
    /// </summary>
    private void RenderNumericRow<TValue>(RenderTreeBuilder builder, int sequence, string name, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
    {
        builder.OpenRegion(sequence);
        OpenRow(builder, name);
        builder.OpenComponent<RadzenNumeric<TValue>>(20);
        builder.AddAttribute(21, "style", "width: 100%");
        builder.AddAttribute(22, "Name", name);
        builder.AddAttribute(23, "Value", value);
        builder.AddAttribute(24, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
        builder.AddAttribute(25, "ValueExpression", valueExpression);
        builder.CloseComponent();
        CloseRow(builder);
        builder.CloseRegion();
    }

    /// <summary>
    /// Renders in its own region like the field rows, so the numbers 0 to 14 are local to it. The
    /// first button submits the enclosing form. The second is a plain button whose click goes to
    /// the inherited Button2Click.
    /// </summary>
    private void RenderButtons(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "row");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "col offset-sm-3");
        builder.OpenComponent<RadzenButton>(4);
        // No Click handler is set here; pressing it triggers the form's Submit, so Form0Submit
        // runs only through the form.
        builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
        builder.AddAttribute(6, "Icon", "save");
        builder.AddAttribute(7, "Text", (string)L["button1.Text"]);
        builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
        builder.CloseComponent();
        builder.AddMarkupContent(9, "\n                ");
        builder.OpenComponent<RadzenButton>(10);
        builder.AddAttribute(11, "ButtonStyle", ButtonStyle.Light);
        builder.AddAttribute(12, "style", "margin-left: 1rem");
        builder.AddAttribute(13, "Text", (string)L["button2.Text"]);
        builder.AddAttribute(14, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }
}
}
