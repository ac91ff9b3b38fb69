/*
 * Renders an authorized page at /add-sku-mst with an edit form for a single SkuMst record held in
 * the inherited skumst field. BuildRenderTree wraps a RadzenTemplateForm in a full-width grid
 * column. The form's content comes from BuildFormFields, which emits one labelled row per SkuMst
 * property through AddTextRow or AddNumericRow and ends with AddButtonRow. Each input writes
 * straight back into skumst through its setter lambda, so the form edits that object in place.
 * Submitting the form hands skumst to the inherited Form0Submit, while the second button calls the
 * inherited Button2Click.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex;
using BraleNex.Models.Mark10Sqlexpress04;
using BraleNex.Shared;

namespace BraleNex.Pages
{
    /// <summary>
    /// Access requires an authorized user, and the page renders inside MainLayout. The skumst
    /// field, Form0Submit and Button2Click used below come from the AddSkuMstComponent base class.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Layout(typeof(MainLayout))]
    [Route("/add-sku-mst")]
    public class AddSkuMst : AddSkuMstComponent
    {
        /// <summary>
        /// Every label, validator message and button caption is looked up here by a key built from
        /// a field name, for example "SKU_NOLabel.Text" for the SKU_NO row.
        /// </summary>
        [Inject]
        private IStringLocalizer<AddSkuMst> L { get; set; }

        /// <summary>
        /// Sequence numbers 0 to 11 here are fixed per source position so the renderer can diff
        /// this tree between renders. They are independent of the numbers inside BuildFormFields,
        /// which runs as its own render fragment.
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
                content.OpenComponent<RadzenTemplateForm<SkuMst>>(7);
                content.AddAttribute(8, "Data", skumst);
                // The form is shown only while skumst is non-null.
                content.AddAttribute(9, "Visible", skumst != null);
                // The form raises Submit with the bound SkuMst. Creating the callback with this as
                // receiver makes the page re-render once Form0Submit completes.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<SkuMst>(this, new Func<SkuMst, Task>(Form0Submit)));
                // The EditContext the form passes in is ignored. Each render returns the same
                // BuildFormFields fragment, which reads skumst afresh.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => new RenderFragment(BuildFormFields)));
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sequence numbers 100 to 167 are the region ids of the field rows, and 168 is the button
        /// row. Inside each region the helpers restart their own numbering, so a new field only
        /// needs a new unique region number. Each call passes the current value, a setter that
        /// writes the edited value back into skumst, and an expression naming the same property.
        /// </summary>
        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // A trailing true marks a required field. Only SKU_NO, GTIN_NO, STGE_CONDITION,
            // CAT_GROUP, XPLANT_STS, TRN_USER and CRT_USER get a RadzenRequiredValidator; every
            // other text field is optional.
            AddTextRow(builder, 100, "SKU_NO", 30, skumst.SKU_NO, value => skumst.SKU_NO = value, () => skumst.SKU_NO, true);
            AddTextRow(builder, 101, "EAN13_NO", 30, skumst.EAN13_NO, value => skumst.EAN13_NO = value, () => skumst.EAN13_NO);
            AddTextRow(builder, 102, "SKU_NAME", 50, skumst.SKU_NAME, value => skumst.SKU_NAME = value, () => skumst.SKU_NAME);
            AddTextRow(builder, 103, "SKU_DESC", 50, skumst.SKU_DESC, value => skumst.SKU_DESC = value, () => skumst.SKU_DESC);
            AddTextRow(builder, 104, "SKU_BRAND", 10, skumst.SKU_BRAND, value => skumst.SKU_BRAND = value, () => skumst.SKU_BRAND);
            AddTextRow(builder, 105, "SKU_CAT", 10, skumst.SKU_CAT, value => skumst.SKU_CAT = value, () => skumst.SKU_CAT);
            AddTextRow(builder, 106, "SKU_TYPE", 10, skumst.SKU_TYPE, value => skumst.SKU_TYPE = value, () => skumst.SKU_TYPE);
            AddTextRow(builder, 107, "SKU_INDUSTRY", 10, skumst.SKU_INDUSTRY, value => skumst.SKU_INDUSTRY = value, () => skumst.SKU_INDUSTRY);
            AddTextRow(builder, 108, "SKU_GROUP", 10, skumst.SKU_GROUP, value => skumst.SKU_GROUP = value, () => skumst.SKU_GROUP);
            // TValue is inferred from the property's type, so the RadzenNumeric matches
            // SKU_GROSS_WEIGHT without an explicit type argument.
            AddNumericRow(builder, 109, "SKU_GROSS_WEIGHT", skumst.SKU_GROSS_WEIGHT, value => skumst.SKU_GROSS_WEIGHT = value, () => skumst.SKU_GROSS_WEIGHT);
            AddNumericRow(builder, 110, "SKU_NET_WEIGHT", skumst.SKU_NET_WEIGHT, value => skumst.SKU_NET_WEIGHT = value, () => skumst.SKU_NET_WEIGHT);
            AddTextRow(builder, 111, "SKU_WEIGHT_UNIT", 10, skumst.SKU_WEIGHT_UNIT, value => skumst.SKU_WEIGHT_UNIT = value, () => skumst.SKU_WEIGHT_UNIT);
            AddNumericRow(builder, 112, "SKU_VOLUME", skumst.SKU_VOLUME, value => skumst.SKU_VOLUME = value, () => skumst.SKU_VOLUME);
            AddTextRow(builder, 113, "SKU_VOLUME_UNIT", 10, skumst.SKU_VOLUME_UNIT, value => skumst.SKU_VOLUME_UNIT = value, () => skumst.SKU_VOLUME_UNIT);
            AddTextRow(builder, 114, "GTIN_NO", 30, skumst.GTIN_NO, value => skumst.GTIN_NO = value, () => skumst.GTIN_NO, true);
            AddTextRow(builder, 115, "GTIN_CAT", 10, skumst.GTIN_CAT, value => skumst.GTIN_CAT = value, () => skumst.GTIN_CAT);
            AddNumericRow(builder, 116, "SKU_LENGTH", skumst.SKU_LENGTH, value => skumst.SKU_LENGTH = value, () => skumst.SKU_LENGTH);
            AddNumericRow(builder, 117, "SKU_WIDTH", skumst.SKU_WIDTH, value => skumst.SKU_WIDTH = value, () => skumst.SKU_WIDTH);
            AddNumericRow(builder, 118, "SKU_HEIGHT", skumst.SKU_HEIGHT, value => skumst.SKU_HEIGHT = value, () => skumst.SKU_HEIGHT);
            AddTextRow(builder, 119, "SKU_DIM_UNIT", 10, skumst.SKU_DIM_UNIT, value => skumst.SKU_DIM_UNIT = value, () => skumst.SKU_DIM_UNIT);
            AddTextRow(builder, 120, "SKU_UNIT", 10, skumst.SKU_UNIT, value => skumst.SKU_UNIT = value, () => skumst.SKU_UNIT);
            AddTextRow(builder, 121, "SKU_BATCH", 1, skumst.SKU_BATCH, value => skumst.SKU_BATCH = value, () => skumst.SKU_BATCH);
            AddTextRow(builder, 122, "SKU_LOC_SIZE", 1, skumst.SKU_LOC_SIZE, value => skumst.SKU_LOC_SIZE = value, () => skumst.SKU_LOC_SIZE);
            AddTextRow(builder, 123, "SKU_LOC_HOT", 1, skumst.SKU_LOC_HOT, value => skumst.SKU_LOC_HOT = value, () => skumst.SKU_LOC_HOT);
            AddNumericRow(builder, 124, "MIN_SHELF_LIFE", skumst.MIN_SHELF_LIFE, value => skumst.MIN_SHELF_LIFE = value, () => skumst.MIN_SHELF_LIFE);
            AddNumericRow(builder, 125, "MAX_SHELF_LIFE", skumst.MAX_SHELF_LIFE, value => skumst.MAX_SHELF_LIFE = value, () => skumst.MAX_SHELF_LIFE);
            // Date-like fields such as VALID_DATE_FROM go through AddTextRow with a string setter,
            // so they are edited as plain text capped at 20 characters.
            AddTextRow(builder, 126, "VALID_DATE_FROM", 20, skumst.VALID_DATE_FROM, value => skumst.VALID_DATE_FROM = value, () => skumst.VALID_DATE_FROM);
            AddTextRow(builder, 127, "VALID_DATE_TO", 20, skumst.VALID_DATE_TO, value => skumst.VALID_DATE_TO = value, () => skumst.VALID_DATE_TO);
            AddTextRow(builder, 128, "SKU_BLOCKED", 1, skumst.SKU_BLOCKED, value => skumst.SKU_BLOCKED = value, () => skumst.SKU_BLOCKED);
            AddTextRow(builder, 129, "SKU_SNO_IND", 1, skumst.SKU_SNO_IND, value => skumst.SKU_SNO_IND = value, () => skumst.SKU_SNO_IND);
            AddTextRow(builder, 130, "OLD_SKU_NO", 30, skumst.OLD_SKU_NO, value => skumst.OLD_SKU_NO = value, () => skumst.OLD_SKU_NO);
            AddTextRow(builder, 131, "STGE_CONDITION", 10, skumst.STGE_CONDITION, value => skumst.STGE_CONDITION = value, () => skumst.STGE_CONDITION, true);
            AddTextRow(builder, 132, "CAT_GROUP", 10, skumst.CAT_GROUP, value => skumst.CAT_GROUP = value, () => skumst.CAT_GROUP, true);
            AddTextRow(builder, 133, "TP_GROUP", 10, skumst.TP_GROUP, value => skumst.TP_GROUP = value, () => skumst.TP_GROUP);
            AddTextRow(builder, 134, "DIVISION", 10, skumst.DIVISION, value => skumst.DIVISION = value, () => skumst.DIVISION);
            AddTextRow(builder, 135, "LABEL_TYPE", 10, skumst.LABEL_TYPE, value => skumst.LABEL_TYPE = value, () => skumst.LABEL_TYPE);
            AddTextRow(builder, 136, "LABEL_FORM", 10, skumst.LABEL_FORM, value => skumst.LABEL_FORM = value, () => skumst.LABEL_FORM);
            AddTextRow(builder, 137, "SOURCE_SUPPLY", 10, skumst.SOURCE_SUPPLY, value => skumst.SOURCE_SUPPLY = value, () => skumst.SOURCE_SUPPLY);
            AddTextRow(builder, 138, "SEASON", 20, skumst.SEASON, value => skumst.SEASON = value, () => skumst.SEASON);
            AddTextRow(builder, 139, "PRODUCT_HIERACHY", 30, skumst.PRODUCT_HIERACHY, value => skumst.PRODUCT_HIERACHY = value, () => skumst.PRODUCT_HIERACHY);
            AddTextRow(builder, 140, "CAD_IND", 10, skumst.CAD_IND, value => skumst.CAD_IND = value, () => skumst.CAD_IND);
            AddTextRow(builder, 141, "XSITE_STS", 20, skumst.XSITE_STS, value => skumst.XSITE_STS = value, () => skumst.XSITE_STS);
            AddTextRow(builder, 142, "XDISTR_STS", 10, skumst.XDISTR_STS, value => skumst.XDISTR_STS = value, () => skumst.XDISTR_STS);
            AddTextRow(builder, 143, "XSITE_DATE", 10, skumst.XSITE_DATE, value => skumst.XSITE_DATE = value, () => skumst.XSITE_DATE);
            AddTextRow(builder, 144, "XDISTR_DATE", 10, skumst.XDISTR_DATE, value => skumst.XDISTR_DATE = value, () => skumst.XDISTR_DATE);
            AddTextRow(builder, 145, "TAX_CLASSIFICATION", 10, skumst.TAX_CLASSIFICATION, value => skumst.TAX_CLASSIFICATION = value, () => skumst.TAX_CLASSIFICATION);
            AddTextRow(builder, 146, "CONTENT_UNIT", 10, skumst.CONTENT_UNIT, value => skumst.CONTENT_UNIT = value, () => skumst.CONTENT_UNIT);
            AddNumericRow(builder, 147, "NET_CONTENT", skumst.NET_CONTENT, value => skumst.NET_CONTENT = value, () => skumst.NET_CONTENT);
            AddNumericRow(builder, 148, "COMPARISON_PRICE", skumst.COMPARISON_PRICE, value => skumst.COMPARISON_PRICE = value, () => skumst.COMPARISON_PRICE);
            AddNumericRow(builder, 149, "GROSS_CONTENT", skumst.GROSS_CONTENT, value => skumst.GROSS_CONTENT = value, () => skumst.GROSS_CONTENT);
            AddTextRow(builder, 150, "DANGEROUS_IND", 10, skumst.DANGEROUS_IND, value => skumst.DANGEROUS_IND = value, () => skumst.DANGEROUS_IND);
            AddTextRow(builder, 151, "BATCH_IND", 10, skumst.BATCH_IND, value => skumst.BATCH_IND = value, () => skumst.BATCH_IND);
            AddTextRow(builder, 152, "PERIOD_SLED", 10, skumst.PERIOD_SLED, value => skumst.PERIOD_SLED = value, () => skumst.PERIOD_SLED);
            AddTextRow(builder, 153, "ROUND_SLED", 10, skumst.ROUND_SLED, value => skumst.ROUND_SLED = value, () => skumst.ROUND_SLED);
            AddTextRow(builder, 154, "ASSOR_TYPE", 10, skumst.ASSOR_TYPE, value => skumst.ASSOR_TYPE = value, () => skumst.ASSOR_TYPE);
            AddTextRow(builder, 155, "WH_SKU_GROUP", 10, skumst.WH_SKU_GROUP, value => skumst.WH_SKU_GROUP = value, () => skumst.WH_SKU_GROUP);
            AddTextRow(builder, 156, "COUNTRY", 10, skumst.COUNTRY, value => skumst.COUNTRY = value, () => skumst.COUNTRY);
            AddTextRow(builder, 157, "LOAD_UNIT_GROUP", 10, skumst.LOAD_UNIT_GROUP, value => skumst.LOAD_UNIT_GROUP = value, () => skumst.LOAD_UNIT_GROUP);
            AddTextRow(builder, 158, "FREE_CHAR", 30, skumst.FREE_CHAR, value => skumst.FREE_CHAR = value, () => skumst.FREE_CHAR);
            AddTextRow(builder, 159, "ZMATERIAL", 100, skumst.ZMATERIAL, value => skumst.ZMATERIAL = value, () => skumst.ZMATERIAL);
            AddTextRow(builder, 160, "XPLANT_STS", 20, skumst.XPLANT_STS, value => skumst.XPLANT_STS = value, () => skumst.XPLANT_STS, true);
            AddTextRow(builder, 161, "SOURCE", 1, skumst.SOURCE, value => skumst.SOURCE = value, () => skumst.SOURCE);
            AddTextRow(builder, 162, "APPROVE_IND", 1, skumst.APPROVE_IND, value => skumst.APPROVE_IND = value, () => skumst.APPROVE_IND);
            // REMARK passes null as the length, so AddTextRow leaves MaxLength unset and the box
            // has no length cap.
            AddTextRow(builder, 163, "REMARK", null, skumst.REMARK, value => skumst.REMARK = value, () => skumst.REMARK);
            AddTextRow(builder, 164, "TRN_USER", 50, skumst.TRN_USER, value => skumst.TRN_USER = value, () => skumst.TRN_USER, true);
            AddTextRow(builder, 165, "TRN_DATE", 20, skumst.TRN_DATE, value => skumst.TRN_DATE = value, () => skumst.TRN_DATE);
            AddTextRow(builder, 166, "CRT_USER", 50, skumst.CRT_USER, value => skumst.CRT_USER = value, () => skumst.CRT_USER, true);
            AddTextRow(builder, 167, "CRT_DATE", 20, skumst.CRT_DATE, value => skumst.CRT_DATE = value, () => skumst.CRT_DATE);
            // The button row is emitted last, so both buttons sit below every field.
            AddButtonRow(builder, 168);
        }

        /// <summary>
        /// Emits the col-md-3 label column, which pairs with the callers' col-md-9 input column to
        /// fill the row. Its sequence numbers 3 to 8 fill the gap between the caller's 2 and 9, so
        /// numbers keep increasing inside the caller's region.
        /// </summary>
        private void AddLabelColumn(RenderTreeBuilder builder, string name)
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "col-md-3");
            builder.OpenComponent<RadzenLabel>(5);
            builder.AddAttribute(6, "Text", (string)L[name + "Label.Text"]);
            // Component is set to the field name, matching the Name given to the input, which ties
            // the label to that input.
            builder.AddAttribute(7, "Component", name);
            builder.AddAttribute(8, "style", "width: 100%");
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Writes one region holding a row: the label column, then a col-md-9 column with a
        /// RadzenTextBox and, when required, a validator after it. For example, SKU_NO opens region
        /// 100, sets MaxLength to 30, uses the block style and adds the validator at sequences 18
        /// to 21.
        /// </summary>
        private void AddTextRow(RenderTreeBuilder builder, int sequence, string name, long? maxLength, string value, Action<string> setValue, Expression<Func<string>> valueExpression, bool required = false)
        {
            // OpenRegion scopes the literal sequence numbers below to this row, so every row can
            // reuse 0 to 21 without clashing in the renderer's diff.
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            AddLabelColumn(builder, name);
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.OpenComponent<RadzenTextBox>(11);
            // Skipping sequence 12 when no length is given is allowed, because sequence numbers
            // only need to increase and need not be contiguous.
            if (maxLength.HasValue)
            {
                builder.AddAttribute(12, "MaxLength", maxLength);
            }
            // Only required boxes get display: block. This pairs with the position: absolute style
            // set on the validator added below.
            builder.AddAttribute(13, "style", required ? "display: block; width: 100%" : "width: 100%");
            builder.AddAttribute(14, "Name", name);
            builder.AddAttribute(15, "Value", value);
            // The callback is created with this as receiver, so after setValue stores the text
            // into skumst the page re-renders with the new value.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // The expression lets the form's EditContext identify which SkuMst property this input
            // edits, which field validation relies on.
            builder.AddAttribute(17, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (required)
            {
                // The validator finds its input by the Component name, which must equal the Name
                // set on the textbox above. Its message key is the name followed by
                // RequiredValidator.Text.
                builder.OpenComponent<RadzenRequiredValidator>(18);
                builder.AddAttribute(19, "Component", name);
                builder.AddAttribute(20, "Text", (string)L[name + "RequiredValidator.Text"]);
                builder.AddAttribute(21, "style", "position: absolute");
                builder.CloseComponent();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Uses the same row layout and sequence scheme as AddTextRow, but with a
        /// RadzenNumeric&lt;TValue&gt;, no length cap and no validator. For SKU_VOLUME, TValue is
        /// whatever type that property has, and the setter receives values of that type.
        /// </summary>
        private void AddNumericRow<TValue>(RenderTreeBuilder builder, int sequence, string name, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "margin-bottom: 1rem");
            builder.AddAttribute(2, "class", "row");
            AddLabelColumn(builder, name);
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "col-md-9");
            builder.OpenComponent<RadzenNumeric<TValue>>(11);
            builder.AddAttribute(12, "style", "width: 100%");
            builder.AddAttribute(13, "Name", name);
            builder.AddAttribute(14, "Value", value);
            builder.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
            builder.AddAttribute(16, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds the region holding the action buttons. The offset of three columns lines them up
        /// with the input column.
        /// </summary>
        private void AddButtonRow(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenRegion(sequence);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col offset-sm-3");
            builder.OpenComponent<RadzenButton>(4);
            // ButtonType.Submit makes this button submit the enclosing form, which leads to
            // Form0Submit through the form's Submit callback. It has no Click handler of its own.
            builder.AddAttribute(5, "ButtonType", ButtonType.Submit);
            builder.AddAttribute(6, "Icon", "save");
            builder.AddAttribute(7, "Text", (string)L["button1.Text"]);
            builder.AddAttribute(8, "ButtonStyle", ButtonStyle.Primary);
            builder.CloseComponent();
            // The newline markup node puts whitespace between the two buttons.
            builder.AddMarkupContent(9, "\n");
            builder.OpenComponent<RadzenButton>(10);
            builder.AddAttribute(11, "ButtonStyle", ButtonStyle.Light);
            builder.AddAttribute(12, "style", "margin-left: 1rem");
            builder.AddAttribute(13, "Text", (string)L["button2.Text"]);
            // This second button sets no ButtonType, unlike the one above, so clicking it runs
            // Button2Click without going through the form's Submit.
            builder.AddAttribute(14, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseRegion();
        }
    }
}
