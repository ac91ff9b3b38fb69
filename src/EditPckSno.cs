#pragma warning disable 1591

namespace BraleNex.Pages
{
    using System;
    using System.Net.Http;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Authorization;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Localization;
    using Microsoft.JSInterop;
    using Radzen;
    using Radzen.Blazor;
    using BraleNex.Models.Mark10Sqlexpress04;

    /// <summary>
    /// The three braced segments are required, so the page only matches URLs with all three values
    /// present; Blazor assigns each segment to a component parameter of the same name. For example,
    /// /edit-pck-sno/A/B/C sets WHSE_NO to "A", PCK_NO to "B" and IN_SNO to "C".
    /// </summary>
    [global::Microsoft.AspNetCore.Components.RouteAttribute("/edit-pck-sno/{WHSE_NO}/{PCK_NO}/{IN_SNO}")]
    [global::Microsoft.AspNetCore.Components.LayoutAttribute(typeof(global::BraleNex.Shared.MainLayout))]
    [global::Microsoft.AspNetCore.Authorization.AuthorizeAttribute]
    public class EditPckSno : EditPckSnoComponent
    {
        /// <summary>
        /// Localizer
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IStringLocalizer<EditPckSno> L { get; set; }
        /// <summary>
        /// Runs on every render and rebuilds the whole frame tree, which the renderer then diffs
        /// against the previous one; it holds no state of its own and relies entirely on pcksno and
        /// the localizer.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        // Each sequence number is a fixed literal that marks a source position for the diff, so
        // numbers must stay constant between renders and increase through the method; computing
        // them at runtime or reusing one would defeat the renderer's frame matching.
        __builder.OpenComponent<global::Radzen.Blazor.RadzenContent>(0);
        // Container names the layout slot this content fills; the value must match the name of a
        // content container that the layout defines.
        __builder.AddAttribute(1, "Container", "main");
        // ChildContent is passed as a RenderFragment delegate, so the markup inside is built only
        // when RadzenContent renders it, and it reads pcksno at that later moment rather than when
        // this line runs.
        __builder.AddAttribute(2, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenElement(3, "div");
            // The row and col-md-12 classes are Bootstrap grid classes that give the form the full
            // width of the content area.
            __builder2.AddAttribute(4, "class", "row");
            __builder2.OpenElement(5, "div");
            __builder2.AddAttribute(6, "class", "col-md-12");
            // The type argument binds the form to the PckSno model, which also fixes the parameter
            // type of the Submit callback below.
            __builder2.OpenComponent<global::Radzen.Blazor.RadzenTemplateForm<BraleNex.Models.Mark10Sqlexpress04.PckSno>>(7);
            // Data is the object the form validates and passes to Submit; because the inputs
            // assign straight into pcksno, the form's model and this component's field stay the
            // same instance.
            __builder2.AddAttribute(8, "Data", pcksno);
            // Visible ties the form's display to pcksno being set, so before the record is
            // assigned the form is hidden and appears on the render after pcksno is no longer
            // null.
            __builder2.AddAttribute(9, "Visible", pcksno != null);
            // Form0Submit receives the PckSno instance once every validator in the form passes;
            // the component passed as receiver re-renders after the handler completes.
            __builder2.AddAttribute(10, "Submit", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.PckSno>(this, Form0Submit));
            // The form supplies its EditContext to this fragment on each render; the inputs join
            // that context through their ValueExpression, and the validators find their inputs by
            // name.
            __builder2.AddAttribute(11, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
                // Each field row follows the same pattern: a col-md-3 label, a col-md-9 input and,
                // for required fields, a validator. This first row spans sequence numbers 12 to
                // 36, so a validated text row uses 25 numbers.
                __builder3.OpenElement(12, "div");
                // The one-rem bottom margin leaves room under each row for a validator message,
                // because those messages are absolutely positioned and take no space of their own.
                __builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(14, "class", "row");
                __builder3.OpenElement(15, "div");
                __builder3.AddAttribute(16, "class", "col-md-3");
                // Label text for WHSE_NO comes from the localizer so captions can change per
                // culture without touching this method.
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(17);
                __builder3.AddAttribute(18, "Text", L["WHSE_NOLabel.Text"]);
                // Component points the label at the input whose Name is WHSE_NO, so this string
                // has to match the Name given to the text box further down.
                __builder3.AddAttribute(19, "Component", "WHSE_NO");
                __builder3.AddAttribute(20, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                // Whitespace text between elements keeps the source indentation as literal text
                // nodes; removing it only changes spacing in the markup, but its sequence number
                // still has to stay in order.
                __builder3.AddMarkupContent(21, "\n              ");
                __builder3.OpenElement(22, "div");
                __builder3.AddAttribute(23, "class", "col-md-9");
                // RadzenTextBox edits a string value, which matches the string WHSE_NO member it
                // binds to below.
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(24);
                // The input accepts at most 10 characters. The L suffix boxes the value as a long,
                // because AddAttribute takes object and hands the boxed value to the parameter
                // without numeric conversion.
                __builder3.AddAttribute(25, "MaxLength", 10L);
                // display: block together with full width makes the box fill its column; rows that
                // carry a validator use this style.
                __builder3.AddAttribute(26, "style", "display: block; width: 100%");
                // Name is the key that ties the label and the validator to this input, so renaming
                // it requires the same change in both Component strings.
                __builder3.AddAttribute(27, "Name", "WHSE_NO");
                // Value is read from pcksno on each render, so a change made to pcksno elsewhere
                // shows here after the next render.
                __builder3.AddAttribute(28, "Value", pcksno.WHSE_NO);
                // The callback's lambda assigns the typed text back into pcksno.WHSE_NO; the third
                // argument is only used so the helper can infer string as the value type, and the
                // receiver this triggers a re-render after each change.
                __builder3.AddAttribute(29, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.WHSE_NO = __value, pcksno.WHSE_NO)));
                // The expression names the bound member so the form can build a field identifier
                // of pcksno plus WHSE_NO for validation state; without it the input has no field
                // to report errors against.
                __builder3.AddAttribute(30, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.WHSE_NO));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(31, "\n                ");
                // The required validator blocks Submit while the named input is empty and shows
                // its localized message below the box.
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(32);
                // Component must equal the Name of the text box above; that is how the validator
                // finds which input's value to check.
                __builder3.AddAttribute(33, "Component", "WHSE_NO");
                // The message text comes from the WHSE_NORequiredValidator.Text key, so each
                // required field has its own localized error.
                __builder3.AddAttribute(34, "Text", L["WHSE_NORequiredValidator.Text"]);
                // Absolute positioning takes the message out of normal flow, so showing or hiding
                // it does not change the height of the row.
                __builder3.AddAttribute(35, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(36, "\n            ");
                // PCK_NO row, required, sequence 37 to 61; like WHSE_NO and IN_SNO, it is also a
                // route segment, yet here it is an editable input bound to pcksno.
                __builder3.OpenElement(37, "div");
                __builder3.AddAttribute(38, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(39, "class", "row");
                __builder3.OpenElement(40, "div");
                __builder3.AddAttribute(41, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(42);
                __builder3.AddAttribute(43, "Text", L["PCK_NOLabel.Text"]);
                __builder3.AddAttribute(44, "Component", "PCK_NO");
                __builder3.AddAttribute(45, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(46, "\n              ");
                __builder3.OpenElement(47, "div");
                __builder3.AddAttribute(48, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(49);
                // PCK_NO accepts up to 30 characters, three times the limit of the WHSE_NO box.
                __builder3.AddAttribute(50, "MaxLength", 30L);
                __builder3.AddAttribute(51, "style", "display: block; width: 100%");
                __builder3.AddAttribute(52, "Name", "PCK_NO");
                __builder3.AddAttribute(53, "Value", pcksno.PCK_NO);
                __builder3.AddAttribute(54, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.PCK_NO = __value, pcksno.PCK_NO)));
                __builder3.AddAttribute(55, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.PCK_NO));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(56, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(57);
                __builder3.AddAttribute(58, "Component", "PCK_NO");
                __builder3.AddAttribute(59, "Text", L["PCK_NORequiredValidator.Text"]);
                __builder3.AddAttribute(60, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(61, "\n            ");
                // PCK_LINE row, required, sequence 62 to 86, bound to pcksno.PCK_LINE as a string.
                __builder3.OpenElement(62, "div");
                __builder3.AddAttribute(63, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(64, "class", "row");
                __builder3.OpenElement(65, "div");
                __builder3.AddAttribute(66, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(67);
                __builder3.AddAttribute(68, "Text", L["PCK_LINELabel.Text"]);
                __builder3.AddAttribute(69, "Component", "PCK_LINE");
                __builder3.AddAttribute(70, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(71, "\n              ");
                __builder3.OpenElement(72, "div");
                __builder3.AddAttribute(73, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(74);
                // PCK_LINE is capped at 10 characters; the field is text, so no numeric format is
                // checked here.
                __builder3.AddAttribute(75, "MaxLength", 10L);
                __builder3.AddAttribute(76, "style", "display: block; width: 100%");
                __builder3.AddAttribute(77, "Name", "PCK_LINE");
                __builder3.AddAttribute(78, "Value", pcksno.PCK_LINE);
                __builder3.AddAttribute(79, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.PCK_LINE = __value, pcksno.PCK_LINE)));
                __builder3.AddAttribute(80, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.PCK_LINE));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(81, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(82);
                __builder3.AddAttribute(83, "Component", "PCK_LINE");
                __builder3.AddAttribute(84, "Text", L["PCK_LINERequiredValidator.Text"]);
                __builder3.AddAttribute(85, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(86, "\n            ");
                // SU_ID row, required, sequence 87 to 111.
                __builder3.OpenElement(87, "div");
                __builder3.AddAttribute(88, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(89, "class", "row");
                __builder3.OpenElement(90, "div");
                __builder3.AddAttribute(91, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(92);
                __builder3.AddAttribute(93, "Text", L["SU_IDLabel.Text"]);
                __builder3.AddAttribute(94, "Component", "SU_ID");
                __builder3.AddAttribute(95, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(96, "\n              ");
                __builder3.OpenElement(97, "div");
                __builder3.AddAttribute(98, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(99);
                // SU_ID is capped at 20 characters, the same limit used for SU_ID_TO in the next
                // row.
                __builder3.AddAttribute(100, "MaxLength", 20L);
                __builder3.AddAttribute(101, "style", "display: block; width: 100%");
                __builder3.AddAttribute(102, "Name", "SU_ID");
                __builder3.AddAttribute(103, "Value", pcksno.SU_ID);
                __builder3.AddAttribute(104, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.SU_ID = __value, pcksno.SU_ID)));
                __builder3.AddAttribute(105, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.SU_ID));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(106, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(107);
                __builder3.AddAttribute(108, "Component", "SU_ID");
                __builder3.AddAttribute(109, "Text", L["SU_IDRequiredValidator.Text"]);
                __builder3.AddAttribute(110, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(111, "\n            ");
                // SU_ID_TO row has no validator, so an empty value passes validation; without the
                // validator the row runs from sequence 112 to 131, 20 numbers instead of 25.
                __builder3.OpenElement(112, "div");
                __builder3.AddAttribute(113, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(114, "class", "row");
                __builder3.OpenElement(115, "div");
                __builder3.AddAttribute(116, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(117);
                __builder3.AddAttribute(118, "Text", L["SU_ID_TOLabel.Text"]);
                __builder3.AddAttribute(119, "Component", "SU_ID_TO");
                __builder3.AddAttribute(120, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(121, "\n              ");
                __builder3.OpenElement(122, "div");
                __builder3.AddAttribute(123, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(124);
                __builder3.AddAttribute(125, "MaxLength", 20L);
                // This box omits display: block; every optional field in this form uses the
                // shorter width-only style.
                __builder3.AddAttribute(126, "style", "width: 100%");
                __builder3.AddAttribute(127, "Name", "SU_ID_TO");
                __builder3.AddAttribute(128, "Value", pcksno.SU_ID_TO);
                __builder3.AddAttribute(129, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.SU_ID_TO = __value, pcksno.SU_ID_TO)));
                __builder3.AddAttribute(130, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.SU_ID_TO));
                __builder3.CloseComponent();
                // The column closes right after the text box because there is no validator element
                // to add for this field.
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(131, "\n            ");
                // SU_TYPE row, required, 10-character limit, sequence 132 to 156.
                __builder3.OpenElement(132, "div");
                __builder3.AddAttribute(133, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(134, "class", "row");
                __builder3.OpenElement(135, "div");
                __builder3.AddAttribute(136, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(137);
                __builder3.AddAttribute(138, "Text", L["SU_TYPELabel.Text"]);
                __builder3.AddAttribute(139, "Component", "SU_TYPE");
                __builder3.AddAttribute(140, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(141, "\n              ");
                __builder3.OpenElement(142, "div");
                __builder3.AddAttribute(143, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(144);
                __builder3.AddAttribute(145, "MaxLength", 10L);
                __builder3.AddAttribute(146, "style", "display: block; width: 100%");
                __builder3.AddAttribute(147, "Name", "SU_TYPE");
                __builder3.AddAttribute(148, "Value", pcksno.SU_TYPE);
                __builder3.AddAttribute(149, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.SU_TYPE = __value, pcksno.SU_TYPE)));
                __builder3.AddAttribute(150, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.SU_TYPE));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(151, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(152);
                __builder3.AddAttribute(153, "Component", "SU_TYPE");
                __builder3.AddAttribute(154, "Text", L["SU_TYPERequiredValidator.Text"]);
                __builder3.AddAttribute(155, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(156, "\n            ");
                // LOC_NO row, required; its limit of 50 characters is the largest of the text
                // fields here, shared with IN_SNO, TRN_USER and CRT_USER.
                __builder3.OpenElement(157, "div");
                __builder3.AddAttribute(158, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(159, "class", "row");
                __builder3.OpenElement(160, "div");
                __builder3.AddAttribute(161, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(162);
                __builder3.AddAttribute(163, "Text", L["LOC_NOLabel.Text"]);
                __builder3.AddAttribute(164, "Component", "LOC_NO");
                __builder3.AddAttribute(165, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(166, "\n              ");
                __builder3.OpenElement(167, "div");
                __builder3.AddAttribute(168, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(169);
                // The 50-character cap applies only to typing in the browser; the form itself
                // never trims or checks the length.
                __builder3.AddAttribute(170, "MaxLength", 50L);
                __builder3.AddAttribute(171, "style", "display: block; width: 100%");
                __builder3.AddAttribute(172, "Name", "LOC_NO");
                __builder3.AddAttribute(173, "Value", pcksno.LOC_NO);
                __builder3.AddAttribute(174, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.LOC_NO = __value, pcksno.LOC_NO)));
                __builder3.AddAttribute(175, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.LOC_NO));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(176, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(177);
                __builder3.AddAttribute(178, "Component", "LOC_NO");
                __builder3.AddAttribute(179, "Text", L["LOC_NORequiredValidator.Text"]);
                __builder3.AddAttribute(180, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(181, "\n            ");
                // PLANT row, required, 10-character limit, sequence 182 to 206.
                __builder3.OpenElement(182, "div");
                __builder3.AddAttribute(183, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(184, "class", "row");
                __builder3.OpenElement(185, "div");
                __builder3.AddAttribute(186, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(187);
                __builder3.AddAttribute(188, "Text", L["PLANTLabel.Text"]);
                __builder3.AddAttribute(189, "Component", "PLANT");
                __builder3.AddAttribute(190, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(191, "\n              ");
                __builder3.OpenElement(192, "div");
                __builder3.AddAttribute(193, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(194);
                __builder3.AddAttribute(195, "MaxLength", 10L);
                __builder3.AddAttribute(196, "style", "display: block; width: 100%");
                __builder3.AddAttribute(197, "Name", "PLANT");
                __builder3.AddAttribute(198, "Value", pcksno.PLANT);
                __builder3.AddAttribute(199, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.PLANT = __value, pcksno.PLANT)));
                __builder3.AddAttribute(200, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.PLANT));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(201, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(202);
                __builder3.AddAttribute(203, "Component", "PLANT");
                __builder3.AddAttribute(204, "Text", L["PLANTRequiredValidator.Text"]);
                __builder3.AddAttribute(205, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(206, "\n            ");
                // STGE_LOC row, required, 10-character limit, sequence 207 to 231.
                __builder3.OpenElement(207, "div");
                __builder3.AddAttribute(208, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(209, "class", "row");
                __builder3.OpenElement(210, "div");
                __builder3.AddAttribute(211, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(212);
                __builder3.AddAttribute(213, "Text", L["STGE_LOCLabel.Text"]);
                __builder3.AddAttribute(214, "Component", "STGE_LOC");
                __builder3.AddAttribute(215, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(216, "\n              ");
                __builder3.OpenElement(217, "div");
                __builder3.AddAttribute(218, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(219);
                __builder3.AddAttribute(220, "MaxLength", 10L);
                __builder3.AddAttribute(221, "style", "display: block; width: 100%");
                __builder3.AddAttribute(222, "Name", "STGE_LOC");
                __builder3.AddAttribute(223, "Value", pcksno.STGE_LOC);
                __builder3.AddAttribute(224, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.STGE_LOC = __value, pcksno.STGE_LOC)));
                __builder3.AddAttribute(225, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.STGE_LOC));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(226, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(227);
                __builder3.AddAttribute(228, "Component", "STGE_LOC");
                __builder3.AddAttribute(229, "Text", L["STGE_LOCRequiredValidator.Text"]);
                __builder3.AddAttribute(230, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(231, "\n            ");
                // SKU_NO row, required, 30-character limit, sequence 232 to 256.
                __builder3.OpenElement(232, "div");
                __builder3.AddAttribute(233, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(234, "class", "row");
                __builder3.OpenElement(235, "div");
                __builder3.AddAttribute(236, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(237);
                __builder3.AddAttribute(238, "Text", L["SKU_NOLabel.Text"]);
                __builder3.AddAttribute(239, "Component", "SKU_NO");
                __builder3.AddAttribute(240, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(241, "\n              ");
                __builder3.OpenElement(242, "div");
                __builder3.AddAttribute(243, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(244);
                __builder3.AddAttribute(245, "MaxLength", 30L);
                __builder3.AddAttribute(246, "style", "display: block; width: 100%");
                __builder3.AddAttribute(247, "Name", "SKU_NO");
                __builder3.AddAttribute(248, "Value", pcksno.SKU_NO);
                __builder3.AddAttribute(249, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.SKU_NO = __value, pcksno.SKU_NO)));
                __builder3.AddAttribute(250, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.SKU_NO));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(251, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(252);
                __builder3.AddAttribute(253, "Component", "SKU_NO");
                __builder3.AddAttribute(254, "Text", L["SKU_NORequiredValidator.Text"]);
                __builder3.AddAttribute(255, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(256, "\n            ");
                // BATCH_NO row, optional like SU_ID_TO, so the form can be submitted with it
                // empty; it accepts up to 30 characters.
                __builder3.OpenElement(257, "div");
                __builder3.AddAttribute(258, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(259, "class", "row");
                __builder3.OpenElement(260, "div");
                __builder3.AddAttribute(261, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(262);
                __builder3.AddAttribute(263, "Text", L["BATCH_NOLabel.Text"]);
                __builder3.AddAttribute(264, "Component", "BATCH_NO");
                __builder3.AddAttribute(265, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(266, "\n              ");
                __builder3.OpenElement(267, "div");
                __builder3.AddAttribute(268, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(269);
                __builder3.AddAttribute(270, "MaxLength", 30L);
                __builder3.AddAttribute(271, "style", "width: 100%");
                __builder3.AddAttribute(272, "Name", "BATCH_NO");
                __builder3.AddAttribute(273, "Value", pcksno.BATCH_NO);
                __builder3.AddAttribute(274, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.BATCH_NO = __value, pcksno.BATCH_NO)));
                __builder3.AddAttribute(275, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.BATCH_NO));
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(276, "\n            ");
                // STK_CAT row, required, 10-character limit, sequence 277 to 301.
                __builder3.OpenElement(277, "div");
                __builder3.AddAttribute(278, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(279, "class", "row");
                __builder3.OpenElement(280, "div");
                __builder3.AddAttribute(281, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(282);
                __builder3.AddAttribute(283, "Text", L["STK_CATLabel.Text"]);
                __builder3.AddAttribute(284, "Component", "STK_CAT");
                __builder3.AddAttribute(285, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(286, "\n              ");
                __builder3.OpenElement(287, "div");
                __builder3.AddAttribute(288, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(289);
                __builder3.AddAttribute(290, "MaxLength", 10L);
                __builder3.AddAttribute(291, "style", "display: block; width: 100%");
                __builder3.AddAttribute(292, "Name", "STK_CAT");
                __builder3.AddAttribute(293, "Value", pcksno.STK_CAT);
                __builder3.AddAttribute(294, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.STK_CAT = __value, pcksno.STK_CAT)));
                __builder3.AddAttribute(295, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.STK_CAT));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(296, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(297);
                __builder3.AddAttribute(298, "Component", "STK_CAT");
                __builder3.AddAttribute(299, "Text", L["STK_CATRequiredValidator.Text"]);
                __builder3.AddAttribute(300, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(301, "\n            ");
                // STK_SPECIAL_IND row, optional, with no validator.
                __builder3.OpenElement(302, "div");
                __builder3.AddAttribute(303, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(304, "class", "row");
                __builder3.OpenElement(305, "div");
                __builder3.AddAttribute(306, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(307);
                __builder3.AddAttribute(308, "Text", L["STK_SPECIAL_INDLabel.Text"]);
                __builder3.AddAttribute(309, "Component", "STK_SPECIAL_IND");
                __builder3.AddAttribute(310, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(311, "\n              ");
                __builder3.OpenElement(312, "div");
                __builder3.AddAttribute(313, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(314);
                // A limit of 1 means the box holds at most a single character, and an empty value
                // is also accepted because there is no validator.
                __builder3.AddAttribute(315, "MaxLength", 1L);
                __builder3.AddAttribute(316, "style", "width: 100%");
                __builder3.AddAttribute(317, "Name", "STK_SPECIAL_IND");
                __builder3.AddAttribute(318, "Value", pcksno.STK_SPECIAL_IND);
                __builder3.AddAttribute(319, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.STK_SPECIAL_IND = __value, pcksno.STK_SPECIAL_IND)));
                __builder3.AddAttribute(320, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.STK_SPECIAL_IND));
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(321, "\n            ");
                // STK_SPECIAL_NO row, optional, 30-character limit; a value here is not tied to
                // STK_SPECIAL_IND by any check in this form.
                __builder3.OpenElement(322, "div");
                __builder3.AddAttribute(323, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(324, "class", "row");
                __builder3.OpenElement(325, "div");
                __builder3.AddAttribute(326, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(327);
                __builder3.AddAttribute(328, "Text", L["STK_SPECIAL_NOLabel.Text"]);
                __builder3.AddAttribute(329, "Component", "STK_SPECIAL_NO");
                __builder3.AddAttribute(330, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(331, "\n              ");
                __builder3.OpenElement(332, "div");
                __builder3.AddAttribute(333, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(334);
                __builder3.AddAttribute(335, "MaxLength", 30L);
                __builder3.AddAttribute(336, "style", "width: 100%");
                __builder3.AddAttribute(337, "Name", "STK_SPECIAL_NO");
                __builder3.AddAttribute(338, "Value", pcksno.STK_SPECIAL_NO);
                __builder3.AddAttribute(339, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.STK_SPECIAL_NO = __value, pcksno.STK_SPECIAL_NO)));
                __builder3.AddAttribute(340, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.STK_SPECIAL_NO));
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(341, "\n            ");
                // IN_SNO row, required, 50-character limit; it is the third route segment, shown
                // here as an editable field of pcksno.
                __builder3.OpenElement(342, "div");
                __builder3.AddAttribute(343, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(344, "class", "row");
                __builder3.OpenElement(345, "div");
                __builder3.AddAttribute(346, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(347);
                __builder3.AddAttribute(348, "Text", L["IN_SNOLabel.Text"]);
                __builder3.AddAttribute(349, "Component", "IN_SNO");
                __builder3.AddAttribute(350, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(351, "\n              ");
                __builder3.OpenElement(352, "div");
                __builder3.AddAttribute(353, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(354);
                __builder3.AddAttribute(355, "MaxLength", 50L);
                __builder3.AddAttribute(356, "style", "display: block; width: 100%");
                __builder3.AddAttribute(357, "Name", "IN_SNO");
                // The box shows pcksno.IN_SNO, not the route parameter, so it displays whatever
                // value the loaded record holds.
                __builder3.AddAttribute(358, "Value", pcksno.IN_SNO);
                __builder3.AddAttribute(359, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.IN_SNO = __value, pcksno.IN_SNO)));
                __builder3.AddAttribute(360, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.IN_SNO));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(361, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(362);
                __builder3.AddAttribute(363, "Component", "IN_SNO");
                __builder3.AddAttribute(364, "Text", L["IN_SNORequiredValidator.Text"]);
                __builder3.AddAttribute(365, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(366, "\n            ");
                // IN_NO row, required, 30-character limit, sequence 367 to 391.
                __builder3.OpenElement(367, "div");
                __builder3.AddAttribute(368, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(369, "class", "row");
                __builder3.OpenElement(370, "div");
                __builder3.AddAttribute(371, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(372);
                __builder3.AddAttribute(373, "Text", L["IN_NOLabel.Text"]);
                __builder3.AddAttribute(374, "Component", "IN_NO");
                __builder3.AddAttribute(375, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(376, "\n              ");
                __builder3.OpenElement(377, "div");
                __builder3.AddAttribute(378, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(379);
                __builder3.AddAttribute(380, "MaxLength", 30L);
                __builder3.AddAttribute(381, "style", "display: block; width: 100%");
                __builder3.AddAttribute(382, "Name", "IN_NO");
                __builder3.AddAttribute(383, "Value", pcksno.IN_NO);
                __builder3.AddAttribute(384, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.IN_NO = __value, pcksno.IN_NO)));
                __builder3.AddAttribute(385, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.IN_NO));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(386, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(387);
                __builder3.AddAttribute(388, "Component", "IN_NO");
                __builder3.AddAttribute(389, "Text", L["IN_NORequiredValidator.Text"]);
                __builder3.AddAttribute(390, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(391, "\n            ");
                // IN_LINE row, required, 10-character limit, sequence 392 to 416.
                __builder3.OpenElement(392, "div");
                __builder3.AddAttribute(393, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(394, "class", "row");
                __builder3.OpenElement(395, "div");
                __builder3.AddAttribute(396, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(397);
                __builder3.AddAttribute(398, "Text", L["IN_LINELabel.Text"]);
                __builder3.AddAttribute(399, "Component", "IN_LINE");
                __builder3.AddAttribute(400, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(401, "\n              ");
                __builder3.OpenElement(402, "div");
                __builder3.AddAttribute(403, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(404);
                __builder3.AddAttribute(405, "MaxLength", 10L);
                __builder3.AddAttribute(406, "style", "display: block; width: 100%");
                __builder3.AddAttribute(407, "Name", "IN_LINE");
                __builder3.AddAttribute(408, "Value", pcksno.IN_LINE);
                __builder3.AddAttribute(409, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.IN_LINE = __value, pcksno.IN_LINE)));
                __builder3.AddAttribute(410, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.IN_LINE));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(411, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(412);
                __builder3.AddAttribute(413, "Component", "IN_LINE");
                __builder3.AddAttribute(414, "Text", L["IN_LINERequiredValidator.Text"]);
                __builder3.AddAttribute(415, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(416, "\n            ");
                // ALO_NO row, required, 30-character limit, sequence 417 to 441.
                __builder3.OpenElement(417, "div");
                __builder3.AddAttribute(418, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(419, "class", "row");
                __builder3.OpenElement(420, "div");
                __builder3.AddAttribute(421, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(422);
                __builder3.AddAttribute(423, "Text", L["ALO_NOLabel.Text"]);
                __builder3.AddAttribute(424, "Component", "ALO_NO");
                __builder3.AddAttribute(425, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(426, "\n              ");
                __builder3.OpenElement(427, "div");
                __builder3.AddAttribute(428, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(429);
                __builder3.AddAttribute(430, "MaxLength", 30L);
                __builder3.AddAttribute(431, "style", "display: block; width: 100%");
                __builder3.AddAttribute(432, "Name", "ALO_NO");
                __builder3.AddAttribute(433, "Value", pcksno.ALO_NO);
                __builder3.AddAttribute(434, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.ALO_NO = __value, pcksno.ALO_NO)));
                __builder3.AddAttribute(435, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.ALO_NO));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(436, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(437);
                __builder3.AddAttribute(438, "Component", "ALO_NO");
                __builder3.AddAttribute(439, "Text", L["ALO_NORequiredValidator.Text"]);
                __builder3.AddAttribute(440, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(441, "\n            ");
                // ALO_LINE row, required, 10-character limit, sequence 442 to 466.
                __builder3.OpenElement(442, "div");
                __builder3.AddAttribute(443, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(444, "class", "row");
                __builder3.OpenElement(445, "div");
                __builder3.AddAttribute(446, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(447);
                __builder3.AddAttribute(448, "Text", L["ALO_LINELabel.Text"]);
                __builder3.AddAttribute(449, "Component", "ALO_LINE");
                __builder3.AddAttribute(450, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(451, "\n              ");
                __builder3.OpenElement(452, "div");
                __builder3.AddAttribute(453, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(454);
                __builder3.AddAttribute(455, "MaxLength", 10L);
                __builder3.AddAttribute(456, "style", "display: block; width: 100%");
                __builder3.AddAttribute(457, "Name", "ALO_LINE");
                __builder3.AddAttribute(458, "Value", pcksno.ALO_LINE);
                __builder3.AddAttribute(459, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.ALO_LINE = __value, pcksno.ALO_LINE)));
                __builder3.AddAttribute(460, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.ALO_LINE));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(461, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(462);
                __builder3.AddAttribute(463, "Component", "ALO_LINE");
                __builder3.AddAttribute(464, "Text", L["ALO_LINERequiredValidator.Text"]);
                __builder3.AddAttribute(465, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(466, "\n            ");
                // GTIN_UNIT row, required, 10-character limit, sequence 467 to 491.
                __builder3.OpenElement(467, "div");
                __builder3.AddAttribute(468, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(469, "class", "row");
                __builder3.OpenElement(470, "div");
                __builder3.AddAttribute(471, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(472);
                __builder3.AddAttribute(473, "Text", L["GTIN_UNITLabel.Text"]);
                __builder3.AddAttribute(474, "Component", "GTIN_UNIT");
                __builder3.AddAttribute(475, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(476, "\n              ");
                __builder3.OpenElement(477, "div");
                __builder3.AddAttribute(478, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(479);
                __builder3.AddAttribute(480, "MaxLength", 10L);
                __builder3.AddAttribute(481, "style", "display: block; width: 100%");
                __builder3.AddAttribute(482, "Name", "GTIN_UNIT");
                __builder3.AddAttribute(483, "Value", pcksno.GTIN_UNIT);
                __builder3.AddAttribute(484, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.GTIN_UNIT = __value, pcksno.GTIN_UNIT)));
                __builder3.AddAttribute(485, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.GTIN_UNIT));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(486, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(487);
                __builder3.AddAttribute(488, "Component", "GTIN_UNIT");
                __builder3.AddAttribute(489, "Text", L["GTIN_UNITRequiredValidator.Text"]);
                __builder3.AddAttribute(490, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(491, "\n            ");
                // GTIN_ALO_QTY row is the first numeric field; because the helper call uses six
                // sequence numbers, 504 to 509, and no MaxLength, the row spans 492 to 515, 24
                // numbers.
                __builder3.OpenElement(492, "div");
                __builder3.AddAttribute(493, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(494, "class", "row");
                __builder3.OpenElement(495, "div");
                __builder3.AddAttribute(496, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(497);
                __builder3.AddAttribute(498, "Text", L["GTIN_ALO_QTYLabel.Text"]);
                __builder3.AddAttribute(499, "Component", "GTIN_ALO_QTY");
                __builder3.AddAttribute(500, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(501, "\n              ");
                __builder3.OpenElement(502, "div");
                __builder3.AddAttribute(503, "class", "col-md-9");
                // The helper opens RadzenNumeric with decimal as its type argument; the sequence
                // numbers are passed in so the attributes keep fixed positions, and the callback
                // and expression follow the same binding pattern as the text boxes but typed as
                // decimal.
                __Blazor.BraleNex.Pages.EditPckSno.TypeInference.CreateRadzenNumeric_0<decimal>(__builder3, 504, 505, "display: block; width: 100%", 506, "GTIN_ALO_QTY", 507, pcksno.GTIN_ALO_QTY, 508, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Decimal>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.GTIN_ALO_QTY = __value, pcksno.GTIN_ALO_QTY)), 509, (global::System.Linq.Expressions.Expression<global::System.Func<System.Decimal>>)(() => pcksno.GTIN_ALO_QTY));
                __builder3.AddMarkupContent(510, "\n                ");
                // The required validator checks the numeric input named GTIN_ALO_QTY in the same
                // way it checks the text boxes, by matching Name.
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(511);
                __builder3.AddAttribute(512, "Component", "GTIN_ALO_QTY");
                __builder3.AddAttribute(513, "Text", L["GTIN_ALO_QTYRequiredValidator.Text"]);
                __builder3.AddAttribute(514, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(515, "\n            ");
                // GTIN_FIN_QTY row, decimal input built by the second helper, required, sequence
                // 516 to 539.
                __builder3.OpenElement(516, "div");
                __builder3.AddAttribute(517, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(518, "class", "row");
                __builder3.OpenElement(519, "div");
                __builder3.AddAttribute(520, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(521);
                __builder3.AddAttribute(522, "Text", L["GTIN_FIN_QTYLabel.Text"]);
                __builder3.AddAttribute(523, "Component", "GTIN_FIN_QTY");
                __builder3.AddAttribute(524, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(525, "\n              ");
                __builder3.OpenElement(526, "div");
                __builder3.AddAttribute(527, "class", "col-md-9");
                // Same call shape as GTIN_ALO_QTY with its own sequence block, 528 to 533, and a
                // binding to pcksno.GTIN_FIN_QTY.
                __Blazor.BraleNex.Pages.EditPckSno.TypeInference.CreateRadzenNumeric_1<decimal>(__builder3, 528, 529, "display: block; width: 100%", 530, "GTIN_FIN_QTY", 531, pcksno.GTIN_FIN_QTY, 532, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Decimal>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.GTIN_FIN_QTY = __value, pcksno.GTIN_FIN_QTY)), 533, (global::System.Linq.Expressions.Expression<global::System.Func<System.Decimal>>)(() => pcksno.GTIN_FIN_QTY));
                __builder3.AddMarkupContent(534, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(535);
                __builder3.AddAttribute(536, "Component", "GTIN_FIN_QTY");
                __builder3.AddAttribute(537, "Text", L["GTIN_FIN_QTYRequiredValidator.Text"]);
                __builder3.AddAttribute(538, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(539, "\n            ");
                // SKU_UNIT row, required text, 10-character limit, sequence 540 to 564.
                __builder3.OpenElement(540, "div");
                __builder3.AddAttribute(541, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(542, "class", "row");
                __builder3.OpenElement(543, "div");
                __builder3.AddAttribute(544, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(545);
                __builder3.AddAttribute(546, "Text", L["SKU_UNITLabel.Text"]);
                __builder3.AddAttribute(547, "Component", "SKU_UNIT");
                __builder3.AddAttribute(548, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(549, "\n              ");
                __builder3.OpenElement(550, "div");
                __builder3.AddAttribute(551, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(552);
                __builder3.AddAttribute(553, "MaxLength", 10L);
                __builder3.AddAttribute(554, "style", "display: block; width: 100%");
                __builder3.AddAttribute(555, "Name", "SKU_UNIT");
                __builder3.AddAttribute(556, "Value", pcksno.SKU_UNIT);
                __builder3.AddAttribute(557, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.SKU_UNIT = __value, pcksno.SKU_UNIT)));
                __builder3.AddAttribute(558, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.SKU_UNIT));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(559, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(560);
                __builder3.AddAttribute(561, "Component", "SKU_UNIT");
                __builder3.AddAttribute(562, "Text", L["SKU_UNITRequiredValidator.Text"]);
                __builder3.AddAttribute(563, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(564, "\n            ");
                // SKU_ALO_QTY row, decimal, required, sequence 565 to 588.
                __builder3.OpenElement(565, "div");
                __builder3.AddAttribute(566, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(567, "class", "row");
                __builder3.OpenElement(568, "div");
                __builder3.AddAttribute(569, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(570);
                __builder3.AddAttribute(571, "Text", L["SKU_ALO_QTYLabel.Text"]);
                __builder3.AddAttribute(572, "Component", "SKU_ALO_QTY");
                __builder3.AddAttribute(573, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(574, "\n              ");
                __builder3.OpenElement(575, "div");
                __builder3.AddAttribute(576, "class", "col-md-9");
                // The third helper builds this numeric input; only the sequence numbers, the name
                // and the bound member differ from the earlier numeric calls.
                __Blazor.BraleNex.Pages.EditPckSno.TypeInference.CreateRadzenNumeric_2<decimal>(__builder3, 577, 578, "display: block; width: 100%", 579, "SKU_ALO_QTY", 580, pcksno.SKU_ALO_QTY, 581, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Decimal>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.SKU_ALO_QTY = __value, pcksno.SKU_ALO_QTY)), 582, (global::System.Linq.Expressions.Expression<global::System.Func<System.Decimal>>)(() => pcksno.SKU_ALO_QTY));
                __builder3.AddMarkupContent(583, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(584);
                __builder3.AddAttribute(585, "Component", "SKU_ALO_QTY");
                __builder3.AddAttribute(586, "Text", L["SKU_ALO_QTYRequiredValidator.Text"]);
                __builder3.AddAttribute(587, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(588, "\n            ");
                // SKU_FIN_QTY row, the last numeric field, required, sequence 589 to 612.
                __builder3.OpenElement(589, "div");
                __builder3.AddAttribute(590, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(591, "class", "row");
                __builder3.OpenElement(592, "div");
                __builder3.AddAttribute(593, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(594);
                __builder3.AddAttribute(595, "Text", L["SKU_FIN_QTYLabel.Text"]);
                __builder3.AddAttribute(596, "Component", "SKU_FIN_QTY");
                __builder3.AddAttribute(597, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(598, "\n              ");
                __builder3.OpenElement(599, "div");
                __builder3.AddAttribute(600, "class", "col-md-9");
                // The fourth helper builds the input bound to pcksno.SKU_FIN_QTY; two-way binding
                // works as in the other numeric rows.
                __Blazor.BraleNex.Pages.EditPckSno.TypeInference.CreateRadzenNumeric_3<decimal>(__builder3, 601, 602, "display: block; width: 100%", 603, "SKU_FIN_QTY", 604, pcksno.SKU_FIN_QTY, 605, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Decimal>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.SKU_FIN_QTY = __value, pcksno.SKU_FIN_QTY)), 606, (global::System.Linq.Expressions.Expression<global::System.Func<System.Decimal>>)(() => pcksno.SKU_FIN_QTY));
                __builder3.AddMarkupContent(607, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(608);
                __builder3.AddAttribute(609, "Component", "SKU_FIN_QTY");
                __builder3.AddAttribute(610, "Text", L["SKU_FIN_QTYRequiredValidator.Text"]);
                __builder3.AddAttribute(611, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(612, "\n            ");
                // REMARK row, optional, sequence 613 to 631.
                __builder3.OpenElement(613, "div");
                __builder3.AddAttribute(614, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(615, "class", "row");
                __builder3.OpenElement(616, "div");
                __builder3.AddAttribute(617, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(618);
                __builder3.AddAttribute(619, "Text", L["REMARKLabel.Text"]);
                __builder3.AddAttribute(620, "Component", "REMARK");
                __builder3.AddAttribute(621, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(622, "\n              ");
                __builder3.OpenElement(623, "div");
                __builder3.AddAttribute(624, "class", "col-md-9");
                // REMARK is the only text box without a MaxLength, so the browser places no limit
                // on its length.
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(625);
                __builder3.AddAttribute(626, "style", "width: 100%");
                __builder3.AddAttribute(627, "Name", "REMARK");
                __builder3.AddAttribute(628, "Value", pcksno.REMARK);
                __builder3.AddAttribute(629, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.REMARK = __value, pcksno.REMARK)));
                __builder3.AddAttribute(630, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.REMARK));
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(631, "\n            ");
                // TRN_USER row, required, 50-character limit; the value is whatever the user
                // types, since nothing here fills it in.
                __builder3.OpenElement(632, "div");
                __builder3.AddAttribute(633, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(634, "class", "row");
                __builder3.OpenElement(635, "div");
                __builder3.AddAttribute(636, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(637);
                __builder3.AddAttribute(638, "Text", L["TRN_USERLabel.Text"]);
                __builder3.AddAttribute(639, "Component", "TRN_USER");
                __builder3.AddAttribute(640, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(641, "\n              ");
                __builder3.OpenElement(642, "div");
                __builder3.AddAttribute(643, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(644);
                __builder3.AddAttribute(645, "MaxLength", 50L);
                __builder3.AddAttribute(646, "style", "display: block; width: 100%");
                __builder3.AddAttribute(647, "Name", "TRN_USER");
                __builder3.AddAttribute(648, "Value", pcksno.TRN_USER);
                __builder3.AddAttribute(649, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.TRN_USER = __value, pcksno.TRN_USER)));
                __builder3.AddAttribute(650, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.TRN_USER));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(651, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(652);
                __builder3.AddAttribute(653, "Component", "TRN_USER");
                __builder3.AddAttribute(654, "Text", L["TRN_USERRequiredValidator.Text"]);
                __builder3.AddAttribute(655, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(656, "\n            ");
                // TRN_DATE row, optional, bound to a string member.
                __builder3.OpenElement(657, "div");
                __builder3.AddAttribute(658, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(659, "class", "row");
                __builder3.OpenElement(660, "div");
                __builder3.AddAttribute(661, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(662);
                __builder3.AddAttribute(663, "Text", L["TRN_DATELabel.Text"]);
                __builder3.AddAttribute(664, "Component", "TRN_DATE");
                __builder3.AddAttribute(665, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(666, "\n              ");
                __builder3.OpenElement(667, "div");
                __builder3.AddAttribute(668, "class", "col-md-9");
                // This is a plain text box with a 20-character limit, so the date is typed as free
                // text and no date format is checked.
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(669);
                __builder3.AddAttribute(670, "MaxLength", 20L);
                __builder3.AddAttribute(671, "style", "width: 100%");
                __builder3.AddAttribute(672, "Name", "TRN_DATE");
                __builder3.AddAttribute(673, "Value", pcksno.TRN_DATE);
                __builder3.AddAttribute(674, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.TRN_DATE = __value, pcksno.TRN_DATE)));
                __builder3.AddAttribute(675, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.TRN_DATE));
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(676, "\n            ");
                // CRT_USER row, required, 50-character limit, sequence 677 to 701.
                __builder3.OpenElement(677, "div");
                __builder3.AddAttribute(678, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(679, "class", "row");
                __builder3.OpenElement(680, "div");
                __builder3.AddAttribute(681, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(682);
                __builder3.AddAttribute(683, "Text", L["CRT_USERLabel.Text"]);
                __builder3.AddAttribute(684, "Component", "CRT_USER");
                __builder3.AddAttribute(685, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(686, "\n              ");
                __builder3.OpenElement(687, "div");
                __builder3.AddAttribute(688, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(689);
                __builder3.AddAttribute(690, "MaxLength", 50L);
                __builder3.AddAttribute(691, "style", "display: block; width: 100%");
                __builder3.AddAttribute(692, "Name", "CRT_USER");
                __builder3.AddAttribute(693, "Value", pcksno.CRT_USER);
                __builder3.AddAttribute(694, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.CRT_USER = __value, pcksno.CRT_USER)));
                __builder3.AddAttribute(695, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.CRT_USER));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(696, "\n                ");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(697);
                __builder3.AddAttribute(698, "Component", "CRT_USER");
                __builder3.AddAttribute(699, "Text", L["CRT_USERRequiredValidator.Text"]);
                __builder3.AddAttribute(700, "style", "position: absolute");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(701, "\n            ");
                // CRT_DATE row, optional, bound as a 20-character string in the same way as
                // TRN_DATE.
                __builder3.OpenElement(702, "div");
                __builder3.AddAttribute(703, "style", "margin-bottom: 1rem");
                __builder3.AddAttribute(704, "class", "row");
                __builder3.OpenElement(705, "div");
                __builder3.AddAttribute(706, "class", "col-md-3");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(707);
                __builder3.AddAttribute(708, "Text", L["CRT_DATELabel.Text"]);
                __builder3.AddAttribute(709, "Component", "CRT_DATE");
                __builder3.AddAttribute(710, "style", "width: 100%");
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(711, "\n              ");
                __builder3.OpenElement(712, "div");
                __builder3.AddAttribute(713, "class", "col-md-9");
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(714);
                __builder3.AddAttribute(715, "MaxLength", 20L);
                __builder3.AddAttribute(716, "style", "width: 100%");
                __builder3.AddAttribute(717, "Name", "CRT_DATE");
                __builder3.AddAttribute(718, "Value", pcksno.CRT_DATE);
                __builder3.AddAttribute(719, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => pcksno.CRT_DATE = __value, pcksno.CRT_DATE)));
                __builder3.AddAttribute(720, "ValueExpression", (global::System.Linq.Expressions.Expression<global::System.Func<System.String>>)(() => pcksno.CRT_DATE));
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
                __builder3.AddMarkupContent(721, "\n            ");
                // The button row carries no margin style, since no validator message needs space
                // under it.
                __builder3.OpenElement(722, "div");
                __builder3.AddAttribute(723, "class", "row");
                __builder3.OpenElement(724, "div");
                // offset-sm-3 shifts the buttons to line up with the input column, which starts
                // after the three-column label area.
                __builder3.AddAttribute(725, "class", "col offset-sm-3");
                // This button is the form's save action and has no click handler of its own.
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenButton>(726);
                // ButtonType.Submit renders a submit button, so pressing it or pressing Enter in a
                // field starts form validation and, if everything passes, calls Form0Submit.
                __builder3.AddAttribute(727, "ButtonType", global::Radzen.ButtonType.Submit);
                __builder3.AddAttribute(728, "Icon", "save");
                // The caption comes from the button1.Text key, and the save icon is shown beside
                // it.
                __builder3.AddAttribute(729, "Text", L["button1.Text"]);
                __builder3.AddAttribute(730, "ButtonStyle", global::Radzen.ButtonStyle.Primary);
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(731, "\n                ");
                // This button sets no ButtonType, so it does not submit the form; it runs only its
                // Click handler.
                __builder3.OpenComponent<global::Radzen.Blazor.RadzenButton>(732);
                __builder3.AddAttribute(733, "ButtonStyle", global::Radzen.ButtonStyle.Light);
                __builder3.AddAttribute(734, "style", "margin-left: 1rem");
                __builder3.AddAttribute(735, "Text", L["button2.Text"]);
                // Button2Click runs without validation, so it fires even while required fields are
                // empty, and this component re-renders after it returns.
                __builder3.AddAttribute(736, "Click", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button2Click));
                __builder3.CloseComponent();
                __builder3.CloseElement();
                __builder3.CloseElement();
            }
            ));
            // Closing the form here ends the template, so the form's EditContext covers every
            // input and validator above it.
            __builder2.CloseComponent();
            __builder2.CloseElement();
            __builder2.CloseElement();
        }
        ));
        // The final close matches the RadzenContent opened at sequence 0; open and close calls
        // must pair up exactly, or the frame tree is malformed.
        __builder.CloseComponent();
        }
    }
}

namespace __Blazor.BraleNex.Pages.EditPckSno
{
    /// <summary>
    /// Static helpers, one per numeric input, each opening RadzenNumeric with the type argument
    /// supplied by the caller; the namespace mirrors the page's name so the helpers stay grouped
    /// with this page.
    /// </summary>
    public static class TypeInference
    {
        /// <summary>
        /// A generic method lets TValue flow from the caller into RadzenNumeric&lt;TValue&gt;, so
        /// the value, callback and expression all share one type; the sequence parameters keep each
        /// attribute at the caller's fixed position in the diff.
        /// </summary>
        public static void CreateRadzenNumeric_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
        // The component's sequence number comes from the caller, so the frame sits in the caller's
        // numbering block, such as 504 for GTIN_ALO_QTY.
        __builder.OpenComponent<global::Radzen.Blazor.RadzenNumeric<TValue>>(seq);
        // Style and Name are set in the same order as in the text boxes; Name is what the
        // validator and label use to find this input.
        __builder.AddAttribute(__seq0, "style", __arg0);
        __builder.AddAttribute(__seq1, "Name", __arg1);
        // Value, ValueChanged and ValueExpression together make two-way binding: the shown value,
        // the setter lambda that writes it back, and the member the form uses for validation
        // state.
        __builder.AddAttribute(__seq2, "Value", __arg2);
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        __builder.AddAttribute(__seq4, "ValueExpression", __arg4);
        // Closing the component finishes its frame; each helper opens and closes exactly one
        // component, so the caller's open and close calls stay balanced.
        __builder.CloseComponent();
        }
        /// <summary>
        /// Same body as the first helper; it serves GTIN_FIN_QTY, so each numeric input has its own
        /// helper.
        /// </summary>
        public static void CreateRadzenNumeric_1<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
        // Opens the numeric input for GTIN_FIN_QTY at sequence 528, with its attributes at 529 to
        // 533.
        __builder.OpenComponent<global::Radzen.Blazor.RadzenNumeric<TValue>>(seq);
        __builder.AddAttribute(__seq0, "style", __arg0);
        __builder.AddAttribute(__seq1, "Name", __arg1);
        __builder.AddAttribute(__seq2, "Value", __arg2);
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        __builder.AddAttribute(__seq4, "ValueExpression", __arg4);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Serves SKU_ALO_QTY; the call site passes sequence 577 for the component and 578 to 582
        /// for its attributes.
        /// </summary>
        public static void CreateRadzenNumeric_2<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
        // Opens RadzenNumeric with TValue resolved to decimal at the call site.
        __builder.OpenComponent<global::Radzen.Blazor.RadzenNumeric<TValue>>(seq);
        __builder.AddAttribute(__seq0, "style", __arg0);
        __builder.AddAttribute(__seq1, "Name", __arg1);
        __builder.AddAttribute(__seq2, "Value", __arg2);
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        __builder.AddAttribute(__seq4, "ValueExpression", __arg4);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Serves SKU_FIN_QTY, the last numeric input in the form, with sequence 601 for the
        /// component and 602 to 606 for its attributes.
        /// </summary>
        public static void CreateRadzenNumeric_3<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
        // Opens the final numeric input; like the other helpers it adds no MaxLength, and numeric
        // limits are left to RadzenNumeric's own defaults.
        __builder.OpenComponent<global::Radzen.Blazor.RadzenNumeric<TValue>>(seq);
        __builder.AddAttribute(__seq0, "style", __arg0);
        __builder.AddAttribute(__seq1, "Name", __arg1);
        __builder.AddAttribute(__seq2, "Value", __arg2);
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        // ValueExpression points to pcksno.SKU_FIN_QTY, so a validation error for this field is
        // recorded under that member.
        __builder.AddAttribute(__seq4, "ValueExpression", __arg4);
        __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
