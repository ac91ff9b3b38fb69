/*
 * Renders an edit page for one OutSno record as a Radzen template form. Each property of the
 * outsno object gets a label, a two-way bound input and, in most rows, a required-field validator.
 * The form appears only once outsno is not null, so the base class must load the record before any
 * field is drawn. Typing writes straight into outsno through ValueChanged callbacks. The submit
 * button validates the form and hands the item to Form0Submit, while the second button calls
 * Button2Click without submitting. The quantity field goes through TypeInference, which infers its
 * value type from the bound property.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace BraleNex.Pages
{
    /// <summary>
    /// Only authorized users reach this page when routing goes through an authorization-aware route
    /// view; anyone else gets that view's not-authorized content instead. No policy or role is
    /// named, so any signed-in user passes.
    /// </summary>
    [Authorize]
    [Layout(typeof(Shared.MainLayout))]
    [Route("/edit-out-sno/{OUT_SNO1}")]
    public class EditOutSno : EditOutSnoComponent
    {
        /// <summary>
        /// Localizer for this page's resources. Every label, validator message and button caption
        /// below is looked up by a key such as WHSE_NOLabel.Text. An unknown key does not throw:
        /// the standard localizer returns the key itself as the text, so a mistyped key shows up on
        /// screen rather than failing.
        /// </summary>
        [Inject]
        private IStringLocalizer<EditOutSno> L { get; set; }
        /// <summary>
        /// Builds the whole page on every render: a RadzenContent wrapper, one form, nineteen field
        /// rows and a button row. The integer passed first to each builder call is a sequence
        /// number tied to that call's position. Blazor's diff compares these numbers between
        /// renders, so they must stay constant and rise through the method. Adding a row means
        /// giving it fresh numbers in order, not reusing existing ones.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Outermost component of the page. Every Open call must be matched by a Close call.
            // This one is closed at the very end of the method, after its ChildContent fragment
            // has been attached.
            __builder.OpenComponent<global::Radzen.Blazor.RadzenContent>(0);
            // Container is a literal name that RadzenContent uses to pick which named content area
            // it fills. Its value must match the name declared for that area, or the content will
            // not be placed there.
            __builder.AddAttribute(1, "Container", "main");
            // The content fragment runs only when RadzenContent renders its children, and it
            // writes through its own builder, __builder2. It still draws its sequence numbers from
            // this method's single ascending series.
            __builder.AddAttribute(2, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // A single row whose one full-width column (12 of 12 grid units) holds the form.
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "row");
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "col-md-12");
                // The form's item type is fixed to OutSno, which matches the type of outsno. Data
                // and Submit below must use that same type, or the TypeCheck wrappers stop the
                // build.
                __builder2.OpenComponent<global::Radzen.Blazor.RadzenTemplateForm<global::BraleNex.Models.Mark10Sqlexpress04.OutSno>>(7);
                // Data hands the form the same object reference the inputs edit. The form's edit
                // context therefore tracks and validates the live instance, and Form0Submit later
                // receives that same instance.
                __builder2.AddAttribute(8, "Data", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::BraleNex.Models.Mark10Sqlexpress04.OutSno>(outsno));
                // Hides the form until outsno holds an object. The field bindings below read
                // outsno's properties directly, so they depend on this gate: while outsno is null,
                // the form's content is not rendered and no property is read.
                __builder2.AddAttribute(9, "Visible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(outsno != null));
                // Form0Submit receives the form's OutSno item when the form is submitted and
                // passes validation. Because the callback is created with this page as receiver,
                // the page re-renders once the returned Task completes.
                __builder2.AddAttribute<global::BraleNex.Models.Mark10Sqlexpress04.OutSno>(10, "Submit", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::BraleNex.Models.Mark10Sqlexpress04.OutSno>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::BraleNex.Models.Mark10Sqlexpress04.OutSno>(this, new Func<global::BraleNex.Models.Mark10Sqlexpress04.OutSno, Task>(Form0Submit))));
                // The form's content is a fragment that receives the form's EditContext as
                // context. The parameter is never read here, because the validators obtain the
                // edit context through the cascade the form provides.
                __builder2.AddAttribute(11, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
                    // Every field row follows the same pattern: a 1rem bottom margin, a 3-unit
                    // label cell and a 9-unit input cell. Since 3 + 9 = 12, the two cells fill the
                    // row exactly.
                    __builder3.OpenElement(12, "div");
                    __builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(14, "class", "row");
                    __builder3.OpenElement(15, "div");
                    __builder3.AddAttribute(16, "class", "col-md-3");
                    // Label for the first field; its caption text comes from the localizer.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(17);
                    __builder3.AddAttribute(18, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["OUT_SNO1Label.Text"]));
                    // Component must equal the Name of the input below; RadzenLabel uses it to
                    // link the label to that input. If the two strings differ, the label is simply
                    // left unattached and no error is raised.
                    __builder3.AddAttribute(19, "Component", "OUT_SNO1");
                    __builder3.AddAttribute(20, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    // These text nodes contain only a newline and indentation. They sit between
                    // block-level cells and do not change the layout, but each still uses a
                    // sequence number of its own.
                    __builder3.AddMarkupContent(21, "\n              ");
                    __builder3.OpenElement(22, "div");
                    __builder3.AddAttribute(23, "class", "col-md-9");
                    // Text input for OUT_SNO1. It is the same name as the route parameter, yet the
                    // box remains editable.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(24);
                    // The browser stops input at 50 characters. MaxLength is typed as a nullable
                    // long, so the literal is checked against that type. This row has no required
                    // validator, so an empty OUT_SNO1 is not flagged by the form.
                    __builder3.AddAttribute(25, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(50));
                    __builder3.AddAttribute(26, "style", "width: 100%");
                    __builder3.AddAttribute(27, "Name", "OUT_SNO1");
                    // Value reads the property at render time. Together with ValueChanged and
                    // ValueExpression, it forms the three-part two-way binding that Blazor form
                    // inputs expect.
                    __builder3.AddAttribute(28, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.OUT_SNO1));
                    // Each change writes the new string straight into outsno.OUT_SNO1. The lambda
                    // reads the field outsno when it runs, so it writes into whichever object
                    // outsno holds at that moment. The trailing argument only tells the helper the
                    // property's type, and the string cast has no effect on a value that is
                    // already a string.
                    __builder3.AddAttribute<global::System.String>(29, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.OUT_SNO1 = (string)__value, outsno.OUT_SNO1))));
                    // The expression names the bound property so the edit context can build a
                    // field identifier for it. Validation messages and modified-state tracking are
                    // keyed on that identifier, so the input takes part in validation only because
                    // of this expression.
                    __builder3.AddAttribute(30, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.OUT_SNO1));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(31, "\n            ");
                    __builder3.OpenElement(32, "div");
                    __builder3.AddAttribute(33, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(34, "class", "row");
                    __builder3.OpenElement(35, "div");
                    __builder3.AddAttribute(36, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(37);
                    __builder3.AddAttribute(38, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["WHSE_NOLabel.Text"]));
                    __builder3.AddAttribute(39, "Component", "WHSE_NO");
                    __builder3.AddAttribute(40, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(41, "\n              ");
                    __builder3.OpenElement(42, "div");
                    __builder3.AddAttribute(43, "class", "col-md-9");
                    // WHSE_NO input; from here on, most rows pair their input with a required
                    // validator.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(44);
                    // WHSE_NO accepts at most 10 characters. A pasted 12-character value is cut
                    // down by the browser to its first 10.
                    __builder3.AddAttribute(45, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10));
                    // Rows that carry a required validator give their input display: block. The
                    // rows without one, namely OUT_SNO1, APPROVE_IND, REMARK, TRN_DATE and
                    // CRT_DATE, use width: 100% alone.
                    __builder3.AddAttribute(46, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(47, "Name", "WHSE_NO");
                    __builder3.AddAttribute(48, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.WHSE_NO));
                    __builder3.AddAttribute<global::System.String>(49, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.WHSE_NO = (string)__value, outsno.WHSE_NO))));
                    __builder3.AddAttribute(50, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.WHSE_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(51, "\n                ");
                    // Checks that WHSE_NO has a value whenever the form validates. Its Component
                    // string must match the input's Name exactly, because that name is how the
                    // validator finds the field it checks. Its message is shown only while the
                    // field is empty.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(52);
                    __builder3.AddAttribute(53, "Component", "WHSE_NO");
                    __builder3.AddAttribute(54, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["WHSE_NORequiredValidator.Text"]));
                    // Absolute positioning takes the message out of normal flow, so showing or
                    // hiding it does not change the row's height or push later rows down.
                    __builder3.AddAttribute(55, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(56, "\n            ");
                    __builder3.OpenElement(57, "div");
                    __builder3.AddAttribute(58, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(59, "class", "row");
                    __builder3.OpenElement(60, "div");
                    __builder3.AddAttribute(61, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(62);
                    __builder3.AddAttribute(63, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["OUT_NOLabel.Text"]));
                    __builder3.AddAttribute(64, "Component", "OUT_NO");
                    __builder3.AddAttribute(65, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(66, "\n              ");
                    __builder3.OpenElement(67, "div");
                    __builder3.AddAttribute(68, "class", "col-md-9");
                    // OUT_NO input; it is required.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(69);
                    // OUT_NO allows 30 characters. Left empty, it fails the required check below,
                    // and the form does not reach Form0Submit.
                    __builder3.AddAttribute(70, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(30));
                    __builder3.AddAttribute(71, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(72, "Name", "OUT_NO");
                    __builder3.AddAttribute(73, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.OUT_NO));
                    __builder3.AddAttribute<global::System.String>(74, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.OUT_NO = (string)__value, outsno.OUT_NO))));
                    __builder3.AddAttribute(75, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.OUT_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(76, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(77);
                    __builder3.AddAttribute(78, "Component", "OUT_NO");
                    __builder3.AddAttribute(79, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["OUT_NORequiredValidator.Text"]));
                    __builder3.AddAttribute(80, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(81, "\n            ");
                    __builder3.OpenElement(82, "div");
                    __builder3.AddAttribute(83, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(84, "class", "row");
                    __builder3.OpenElement(85, "div");
                    __builder3.AddAttribute(86, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(87);
                    __builder3.AddAttribute(88, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["OUT_LINELabel.Text"]));
                    __builder3.AddAttribute(89, "Component", "OUT_LINE");
                    __builder3.AddAttribute(90, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(91, "\n              ");
                    __builder3.OpenElement(92, "div");
                    __builder3.AddAttribute(93, "class", "col-md-9");
                    // OUT_LINE is held and edited as a string rather than a number.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(94);
                    // OUT_LINE is limited to 10 characters. Because it is a string, 0010 and 10
                    // remain distinct values and no numeric check is applied.
                    __builder3.AddAttribute(95, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10));
                    __builder3.AddAttribute(96, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(97, "Name", "OUT_LINE");
                    __builder3.AddAttribute(98, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.OUT_LINE));
                    __builder3.AddAttribute<global::System.String>(99, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.OUT_LINE = (string)__value, outsno.OUT_LINE))));
                    __builder3.AddAttribute(100, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.OUT_LINE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(101, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(102);
                    __builder3.AddAttribute(103, "Component", "OUT_LINE");
                    __builder3.AddAttribute(104, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["OUT_LINERequiredValidator.Text"]));
                    __builder3.AddAttribute(105, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(106, "\n            ");
                    __builder3.OpenElement(107, "div");
                    __builder3.AddAttribute(108, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(109, "class", "row");
                    __builder3.OpenElement(110, "div");
                    __builder3.AddAttribute(111, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(112);
                    __builder3.AddAttribute(113, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SKU_NOLabel.Text"]));
                    __builder3.AddAttribute(114, "Component", "SKU_NO");
                    __builder3.AddAttribute(115, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(116, "\n              ");
                    __builder3.OpenElement(117, "div");
                    __builder3.AddAttribute(118, "class", "col-md-9");
                    // SKU_NO is free text of up to 30 characters and is required.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(119);
                    __builder3.AddAttribute(120, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(30));
                    __builder3.AddAttribute(121, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(122, "Name", "SKU_NO");
                    __builder3.AddAttribute(123, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.SKU_NO));
                    __builder3.AddAttribute<global::System.String>(124, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.SKU_NO = (string)__value, outsno.SKU_NO))));
                    __builder3.AddAttribute(125, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.SKU_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(126, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(127);
                    __builder3.AddAttribute(128, "Component", "SKU_NO");
                    __builder3.AddAttribute(129, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SKU_NORequiredValidator.Text"]));
                    __builder3.AddAttribute(130, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(131, "\n            ");
                    __builder3.OpenElement(132, "div");
                    __builder3.AddAttribute(133, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(134, "class", "row");
                    __builder3.OpenElement(135, "div");
                    __builder3.AddAttribute(136, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(137);
                    __builder3.AddAttribute(138, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["GTIN_NOLabel.Text"]));
                    __builder3.AddAttribute(139, "Component", "GTIN_NO");
                    __builder3.AddAttribute(140, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(141, "\n              ");
                    __builder3.OpenElement(142, "div");
                    __builder3.AddAttribute(143, "class", "col-md-9");
                    // GTIN_NO is a 30-character string. Apart from the required check, no digit,
                    // length or checksum rule is applied here.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(144);
                    __builder3.AddAttribute(145, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(30));
                    __builder3.AddAttribute(146, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(147, "Name", "GTIN_NO");
                    __builder3.AddAttribute(148, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.GTIN_NO));
                    __builder3.AddAttribute<global::System.String>(149, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.GTIN_NO = (string)__value, outsno.GTIN_NO))));
                    __builder3.AddAttribute(150, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.GTIN_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(151, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(152);
                    __builder3.AddAttribute(153, "Component", "GTIN_NO");
                    __builder3.AddAttribute(154, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["GTIN_NORequiredValidator.Text"]));
                    __builder3.AddAttribute(155, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(156, "\n            ");
                    __builder3.OpenElement(157, "div");
                    __builder3.AddAttribute(158, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(159, "class", "row");
                    __builder3.OpenElement(160, "div");
                    __builder3.AddAttribute(161, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(162);
                    __builder3.AddAttribute(163, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["REQM_NOLabel.Text"]));
                    __builder3.AddAttribute(164, "Component", "REQM_NO");
                    __builder3.AddAttribute(165, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(166, "\n              ");
                    __builder3.OpenElement(167, "div");
                    __builder3.AddAttribute(168, "class", "col-md-9");
                    // REQM_NO has the same 30-character, required text pattern as SKU_NO.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(169);
                    __builder3.AddAttribute(170, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(30));
                    __builder3.AddAttribute(171, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(172, "Name", "REQM_NO");
                    __builder3.AddAttribute(173, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.REQM_NO));
                    __builder3.AddAttribute<global::System.String>(174, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.REQM_NO = (string)__value, outsno.REQM_NO))));
                    __builder3.AddAttribute(175, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.REQM_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(176, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(177);
                    __builder3.AddAttribute(178, "Component", "REQM_NO");
                    __builder3.AddAttribute(179, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["REQM_NORequiredValidator.Text"]));
                    __builder3.AddAttribute(180, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(181, "\n            ");
                    __builder3.OpenElement(182, "div");
                    __builder3.AddAttribute(183, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(184, "class", "row");
                    __builder3.OpenElement(185, "div");
                    __builder3.AddAttribute(186, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(187);
                    __builder3.AddAttribute(188, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["REQM_LINELabel.Text"]));
                    __builder3.AddAttribute(189, "Component", "REQM_LINE");
                    __builder3.AddAttribute(190, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(191, "\n              ");
                    __builder3.OpenElement(192, "div");
                    __builder3.AddAttribute(193, "class", "col-md-9");
                    // REQM_LINE has the same 10-character string limit as OUT_LINE and is also
                    // required.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(194);
                    __builder3.AddAttribute(195, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10));
                    __builder3.AddAttribute(196, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(197, "Name", "REQM_LINE");
                    __builder3.AddAttribute(198, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.REQM_LINE));
                    __builder3.AddAttribute<global::System.String>(199, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.REQM_LINE = (string)__value, outsno.REQM_LINE))));
                    __builder3.AddAttribute(200, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.REQM_LINE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(201, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(202);
                    __builder3.AddAttribute(203, "Component", "REQM_LINE");
                    __builder3.AddAttribute(204, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["REQM_LINERequiredValidator.Text"]));
                    __builder3.AddAttribute(205, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(206, "\n            ");
                    __builder3.OpenElement(207, "div");
                    __builder3.AddAttribute(208, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(209, "class", "row");
                    __builder3.OpenElement(210, "div");
                    __builder3.AddAttribute(211, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(212);
                    __builder3.AddAttribute(213, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PICKED_USERLabel.Text"]));
                    __builder3.AddAttribute(214, "Component", "PICKED_USER");
                    __builder3.AddAttribute(215, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(216, "\n              ");
                    __builder3.OpenElement(217, "div");
                    __builder3.AddAttribute(218, "class", "col-md-9");
                    // PICKED_USER holds up to 50 characters and is required.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(219);
                    __builder3.AddAttribute(220, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(50));
                    __builder3.AddAttribute(221, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(222, "Name", "PICKED_USER");
                    __builder3.AddAttribute(223, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.PICKED_USER));
                    __builder3.AddAttribute<global::System.String>(224, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.PICKED_USER = (string)__value, outsno.PICKED_USER))));
                    __builder3.AddAttribute(225, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.PICKED_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(226, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(227);
                    __builder3.AddAttribute(228, "Component", "PICKED_USER");
                    __builder3.AddAttribute(229, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PICKED_USERRequiredValidator.Text"]));
                    __builder3.AddAttribute(230, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(231, "\n            ");
                    __builder3.OpenElement(232, "div");
                    __builder3.AddAttribute(233, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(234, "class", "row");
                    __builder3.OpenElement(235, "div");
                    __builder3.AddAttribute(236, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(237);
                    __builder3.AddAttribute(238, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PICKED_DATELabel.Text"]));
                    __builder3.AddAttribute(239, "Component", "PICKED_DATE");
                    __builder3.AddAttribute(240, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(241, "\n              ");
                    __builder3.OpenElement(242, "div");
                    __builder3.AddAttribute(243, "class", "col-md-9");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(244);
                    // PICKED_DATE is edited as plain text of at most 20 characters. No parsing or
                    // format check happens in this form, so any non-empty text, such as tomorrow,
                    // passes validation.
                    __builder3.AddAttribute(245, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20));
                    __builder3.AddAttribute(246, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(247, "Name", "PICKED_DATE");
                    __builder3.AddAttribute(248, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.PICKED_DATE));
                    __builder3.AddAttribute<global::System.String>(249, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.PICKED_DATE = (string)__value, outsno.PICKED_DATE))));
                    __builder3.AddAttribute(250, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.PICKED_DATE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(251, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(252);
                    __builder3.AddAttribute(253, "Component", "PICKED_DATE");
                    __builder3.AddAttribute(254, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PICKED_DATERequiredValidator.Text"]));
                    __builder3.AddAttribute(255, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(256, "\n            ");
                    __builder3.OpenElement(257, "div");
                    __builder3.AddAttribute(258, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(259, "class", "row");
                    __builder3.OpenElement(260, "div");
                    __builder3.AddAttribute(261, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(262);
                    __builder3.AddAttribute(263, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PICKED_QTYLabel.Text"]));
                    __builder3.AddAttribute(264, "Component", "PICKED_QTY");
                    __builder3.AddAttribute(265, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(266, "\n              ");
                    __builder3.OpenElement(267, "div");
                    __builder3.AddAttribute(268, "class", "col-md-9");
                    // The quantity uses RadzenNumeric, whose value type is generic. The helper
                    // infers that type from the bound value and the callback, which here is
                    // decimal because the callback is created as EventCallback<decimal>. The
                    // sequence numbers 269 to 274 are passed in so the helper's builder calls keep
                    // this method's numbering.
                    __Blazor.BraleNex.Pages.EditOutSno.TypeInference.CreateRadzenNumeric_0(__builder3, 269, 270, "display: block; width: 100%", 271, "PICKED_QTY", 272, 
                         outsno.PICKED_QTY
                    , 273, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.PICKED_QTY = __value, outsno.PICKED_QTY)), 274, () => outsno.PICKED_QTY);
                    __builder3.AddMarkupContent(275, "\n                ");
                    // Required check for the numeric quantity, tied to it by the shared name
                    // PICKED_QTY.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(276);
                    __builder3.AddAttribute(277, "Component", "PICKED_QTY");
                    __builder3.AddAttribute(278, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PICKED_QTYRequiredValidator.Text"]));
                    __builder3.AddAttribute(279, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(280, "\n            ");
                    __builder3.OpenElement(281, "div");
                    __builder3.AddAttribute(282, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(283, "class", "row");
                    __builder3.OpenElement(284, "div");
                    __builder3.AddAttribute(285, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(286);
                    __builder3.AddAttribute(287, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SU_ID_FROMLabel.Text"]));
                    __builder3.AddAttribute(288, "Component", "SU_ID_FROM");
                    __builder3.AddAttribute(289, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(290, "\n              ");
                    __builder3.OpenElement(291, "div");
                    __builder3.AddAttribute(292, "class", "col-md-9");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(293);
                    // SU_ID_FROM is a required string of up to 20 characters.
                    __builder3.AddAttribute(294, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20));
                    __builder3.AddAttribute(295, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(296, "Name", "SU_ID_FROM");
                    __builder3.AddAttribute(297, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.SU_ID_FROM));
                    __builder3.AddAttribute<global::System.String>(298, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.SU_ID_FROM = (string)__value, outsno.SU_ID_FROM))));
                    __builder3.AddAttribute(299, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.SU_ID_FROM));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(300, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(301);
                    __builder3.AddAttribute(302, "Component", "SU_ID_FROM");
                    __builder3.AddAttribute(303, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SU_ID_FROMRequiredValidator.Text"]));
                    __builder3.AddAttribute(304, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(305, "\n            ");
                    __builder3.OpenElement(306, "div");
                    __builder3.AddAttribute(307, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(308, "class", "row");
                    __builder3.OpenElement(309, "div");
                    __builder3.AddAttribute(310, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(311);
                    __builder3.AddAttribute(312, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SU_ID_TOLabel.Text"]));
                    __builder3.AddAttribute(313, "Component", "SU_ID_TO");
                    __builder3.AddAttribute(314, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(315, "\n              ");
                    __builder3.OpenElement(316, "div");
                    __builder3.AddAttribute(317, "class", "col-md-9");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(318);
                    // SU_ID_TO is also a required string of up to 20 characters. Nothing in this
                    // form compares it with SU_ID_FROM or checks their order.
                    __builder3.AddAttribute(319, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20));
                    __builder3.AddAttribute(320, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(321, "Name", "SU_ID_TO");
                    __builder3.AddAttribute(322, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.SU_ID_TO));
                    __builder3.AddAttribute<global::System.String>(323, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.SU_ID_TO = (string)__value, outsno.SU_ID_TO))));
                    __builder3.AddAttribute(324, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.SU_ID_TO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(325, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(326);
                    __builder3.AddAttribute(327, "Component", "SU_ID_TO");
                    __builder3.AddAttribute(328, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SU_ID_TORequiredValidator.Text"]));
                    __builder3.AddAttribute(329, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(330, "\n            ");
                    __builder3.OpenElement(331, "div");
                    __builder3.AddAttribute(332, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(333, "class", "row");
                    __builder3.OpenElement(334, "div");
                    __builder3.AddAttribute(335, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(336);
                    __builder3.AddAttribute(337, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["APPROVE_INDLabel.Text"]));
                    __builder3.AddAttribute(338, "Component", "APPROVE_IND");
                    __builder3.AddAttribute(339, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(340, "\n              ");
                    __builder3.OpenElement(341, "div");
                    __builder3.AddAttribute(342, "class", "col-md-9");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(343);
                    // Only one character fits, so typing YN leaves just Y. The field has no
                    // validator, so it may be left empty, and no list limits which character is
                    // accepted.
                    __builder3.AddAttribute(344, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(1));
                    __builder3.AddAttribute(345, "style", "width: 100%");
                    __builder3.AddAttribute(346, "Name", "APPROVE_IND");
                    __builder3.AddAttribute(347, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.APPROVE_IND));
                    __builder3.AddAttribute<global::System.String>(348, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.APPROVE_IND = (string)__value, outsno.APPROVE_IND))));
                    __builder3.AddAttribute(349, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.APPROVE_IND));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(350, "\n            ");
                    __builder3.OpenElement(351, "div");
                    __builder3.AddAttribute(352, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(353, "class", "row");
                    __builder3.OpenElement(354, "div");
                    __builder3.AddAttribute(355, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(356);
                    __builder3.AddAttribute(357, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["REMARKLabel.Text"]));
                    __builder3.AddAttribute(358, "Component", "REMARK");
                    __builder3.AddAttribute(359, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(360, "\n              ");
                    __builder3.OpenElement(361, "div");
                    __builder3.AddAttribute(362, "class", "col-md-9");
                    // REMARK has neither a length limit nor a validator, so text of any length,
                    // including none, is accepted in the browser.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(363);
                    __builder3.AddAttribute(364, "style", "width: 100%");
                    __builder3.AddAttribute(365, "Name", "REMARK");
                    __builder3.AddAttribute(366, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.REMARK));
                    __builder3.AddAttribute<global::System.String>(367, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.REMARK = (string)__value, outsno.REMARK))));
                    __builder3.AddAttribute(368, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.REMARK));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(369, "\n            ");
                    __builder3.OpenElement(370, "div");
                    __builder3.AddAttribute(371, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(372, "class", "row");
                    __builder3.OpenElement(373, "div");
                    __builder3.AddAttribute(374, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(375);
                    __builder3.AddAttribute(376, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["TRN_USERLabel.Text"]));
                    __builder3.AddAttribute(377, "Component", "TRN_USER");
                    __builder3.AddAttribute(378, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(379, "\n              ");
                    __builder3.OpenElement(380, "div");
                    __builder3.AddAttribute(381, "class", "col-md-9");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(382);
                    // TRN_USER allows 50 characters and is required, like PICKED_USER and
                    // CRT_USER.
                    __builder3.AddAttribute(383, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(50));
                    __builder3.AddAttribute(384, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(385, "Name", "TRN_USER");
                    __builder3.AddAttribute(386, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.TRN_USER));
                    __builder3.AddAttribute<global::System.String>(387, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.TRN_USER = (string)__value, outsno.TRN_USER))));
                    __builder3.AddAttribute(388, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.TRN_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(389, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(390);
                    __builder3.AddAttribute(391, "Component", "TRN_USER");
                    __builder3.AddAttribute(392, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["TRN_USERRequiredValidator.Text"]));
                    __builder3.AddAttribute(393, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(394, "\n            ");
                    __builder3.OpenElement(395, "div");
                    __builder3.AddAttribute(396, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(397, "class", "row");
                    __builder3.OpenElement(398, "div");
                    __builder3.AddAttribute(399, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(400);
                    __builder3.AddAttribute(401, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["TRN_DATELabel.Text"]));
                    __builder3.AddAttribute(402, "Component", "TRN_DATE");
                    __builder3.AddAttribute(403, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(404, "\n              ");
                    __builder3.OpenElement(405, "div");
                    __builder3.AddAttribute(406, "class", "col-md-9");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(407);
                    // TRN_DATE is optional free text of up to 20 characters. As with PICKED_DATE,
                    // no date format is checked.
                    __builder3.AddAttribute(408, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20));
                    __builder3.AddAttribute(409, "style", "width: 100%");
                    __builder3.AddAttribute(410, "Name", "TRN_DATE");
                    __builder3.AddAttribute(411, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.TRN_DATE));
                    __builder3.AddAttribute<global::System.String>(412, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.TRN_DATE = (string)__value, outsno.TRN_DATE))));
                    __builder3.AddAttribute(413, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.TRN_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(414, "\n            ");
                    __builder3.OpenElement(415, "div");
                    __builder3.AddAttribute(416, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(417, "class", "row");
                    __builder3.OpenElement(418, "div");
                    __builder3.AddAttribute(419, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(420);
                    __builder3.AddAttribute(421, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["CRT_USERLabel.Text"]));
                    __builder3.AddAttribute(422, "Component", "CRT_USER");
                    __builder3.AddAttribute(423, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(424, "\n              ");
                    __builder3.OpenElement(425, "div");
                    __builder3.AddAttribute(426, "class", "col-md-9");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(427);
                    // CRT_USER allows 50 characters and is required.
                    __builder3.AddAttribute(428, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(50));
                    __builder3.AddAttribute(429, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(430, "Name", "CRT_USER");
                    __builder3.AddAttribute(431, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.CRT_USER));
                    __builder3.AddAttribute<global::System.String>(432, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.CRT_USER = (string)__value, outsno.CRT_USER))));
                    __builder3.AddAttribute(433, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.CRT_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(434, "\n                ");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(435);
                    __builder3.AddAttribute(436, "Component", "CRT_USER");
                    __builder3.AddAttribute(437, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["CRT_USERRequiredValidator.Text"]));
                    __builder3.AddAttribute(438, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(439, "\n            ");
                    __builder3.OpenElement(440, "div");
                    __builder3.AddAttribute(441, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(442, "class", "row");
                    __builder3.OpenElement(443, "div");
                    __builder3.AddAttribute(444, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(445);
                    __builder3.AddAttribute(446, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["CRT_DATELabel.Text"]));
                    __builder3.AddAttribute(447, "Component", "CRT_DATE");
                    __builder3.AddAttribute(448, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(449, "\n              ");
                    __builder3.OpenElement(450, "div");
                    __builder3.AddAttribute(451, "class", "col-md-9");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(452);
                    // CRT_DATE is optional free text of up to 20 characters, with no validator and
                    // no format check.
                    __builder3.AddAttribute(453, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20));
                    __builder3.AddAttribute(454, "style", "width: 100%");
                    __builder3.AddAttribute(455, "Name", "CRT_DATE");
                    __builder3.AddAttribute(456, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(outsno.CRT_DATE));
                    __builder3.AddAttribute<global::System.String>(457, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => outsno.CRT_DATE = (string)__value, outsno.CRT_DATE))));
                    __builder3.AddAttribute(458, "ValueExpression", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Linq.Expressions.Expression<global::System.Func<System.String>>>(() => outsno.CRT_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(459, "\n            ");
                    __builder3.OpenElement(460, "div");
                    __builder3.AddAttribute(461, "class", "row");
                    __builder3.OpenElement(462, "div");
                    // The button cell starts three twelfths in, the same width as the label cells,
                    // so the buttons line up roughly under the input column.
                    __builder3.AddAttribute(463, "class", "col offset-sm-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenButton>(464);
                    // A submit-type button triggers the form's submit. That runs every registered
                    // validator first, and only a valid form reaches Form0Submit.
                    __builder3.AddAttribute(465, "ButtonType", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonType>(global::Radzen.ButtonType.Submit));
                    __builder3.AddAttribute(466, "Icon", "save");
                    // Caption comes from the localizer under the key button1.Text; the save icon
                    // is set just above it.
                    __builder3.AddAttribute(467, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["button1.Text"]));
                    __builder3.AddAttribute(468, "ButtonStyle", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonStyle>(global::Radzen.ButtonStyle.Primary));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(469, "\n                ");
                    // This button keeps the default button type, so clicking it neither submits
                    // the form nor runs the validators.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenButton>(470);
                    __builder3.AddAttribute(471, "ButtonStyle", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonStyle>(global::Radzen.ButtonStyle.Light));
                    __builder3.AddAttribute(472, "style", "margin-left: 1rem");
                    __builder3.AddAttribute(473, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["button2.Text"]));
                    // Button2Click receives the mouse event arguments, and the page re-renders
                    // after its Task finishes. Any edits already typed stay in outsno, because the
                    // bindings wrote each change as it happened.
                    __builder3.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(474, "Click", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new Func<Microsoft.AspNetCore.Components.Web.MouseEventArgs, Task>(Button2Click))));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                }));
                // Closes the form, then its column and row divs, in the reverse order they were
                // opened. Every Open call in this method must be balanced by a Close call.
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            // Closes RadzenContent, ending the tree that was opened at the top of the method.
            __builder.CloseComponent();
        }
    }
}
namespace __Blazor.BraleNex.Pages.EditOutSno
{
    #pragma warning disable 219
    /// <summary>
    /// Holds a generic helper so that RadzenNumeric's type argument is inferred from the arguments
    /// passed in, rather than written out where the component is used.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// TValue is inferred from the value, the callback and the expression together, so all
        /// three must agree. With a decimal property and an EventCallback&lt;decimal&gt;, TValue is
        /// decimal; a nullable property paired with that same callback would not build. Each
        /// attribute is given the sequence number passed in just before its value.
        /// </summary>
        public static void CreateRadzenNumeric_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
        // The component itself takes the caller's seq, so it sits in the same numbered series as
        // the caller's surrounding calls.
        __builder.OpenComponent<global::Radzen.Blazor.RadzenNumeric<TValue>>(seq);
        __builder.AddAttribute(__seq0, "style", __arg0);
        __builder.AddAttribute(__seq1, "Name", __arg1);
        // The value is passed as TValue, so the component receives it with the same type as its
        // Value parameter.
        __builder.AddAttribute(__seq2, "Value", __arg2);
        // The callback writes the edited number back into the caller's property. It was created
        // with the page as receiver, so the page re-renders after each change.
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        // The expression lets the edit context identify the quantity field. This is how the
        // PICKED_QTY validator can tie its check to this input.
        __builder.AddAttribute(__seq4, "ValueExpression", __arg4);
        // Closes the component opened at the top of this helper, which leaves the caller's builder
        // at the same nesting depth it had before the call.
        __builder.CloseComponent();
        }
    }
    #pragma warning restore 219
}
