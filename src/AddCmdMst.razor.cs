/*
 * Renders a page at /add-cmd-mst with one Radzen template form that edits cmdmst, a CmdMst record
 * inherited from AddCmdMstComponent. Each of the record's 27 fields gets a row with a localized
 * label and a length-limited text box bound both ways to the matching cmdmst property, and 11 of
 * those rows also get a required validator. The form shows only while cmdmst is non-null.
 * Submitting runs the validators and passes the record to the inherited Form0Submit, while the
 * second button calls the inherited Button2Click and does not submit. All visible text comes from
 * the injected localizer L, looked up by resource key.
 */
using System;
using System.Security.Claims;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    /// <summary>
    /// Authorize marks the page as needing an authenticated user, and Layout wraps it in
    /// MainLayout. The route template has no parameters, so the record being edited does not come
    /// from the URL. It is the cmdmst member the base class supplies, which this class reads but
    /// never assigns.
    /// </summary>
    [Authorize]
    [Layout(typeof(BraleNex.Shared.MainLayout))]
    [Route("/add-cmd-mst")]
    public class AddCmdMst : AddCmdMstComponent
    {
        /// <summary>
        /// The localizer is injected before the first render, so BuildRenderTree reads it with no
        /// null check. Keys join a field name to a suffix, as in CMD_DATELabel.Text or
        /// CMD_DATERequiredValidator.Text. When a key is missing from the resources,
        /// IStringLocalizer returns the key itself, so the page still renders and shows the raw key
        /// as the text.
        /// </summary>
        [Inject]
        private IStringLocalizer<AddCmdMst> L { get; set; }

        /// <summary>
        /// Builds the page as a flat sequence of frames: RadzenContent, then a grid row and a
        /// full-width column, then the template form. The form's child content lays out one row per
        /// field and ends with the button row. The integer first argument of each call is a
        /// sequence number that Blazor's diff uses to match frames between renders. These must stay
        /// constant literals that increase through the method, so a new field takes fresh numbers
        /// and does not reuse existing ones. Every Open call needs its matching Close, in the
        /// reverse order of opening.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Container names the RadzenContentContainer in the layout that receives this content.
            // The value main has to match the name the layout uses, or the form is not placed
            // where expected.
            __builder.OpenComponent<Radzen.Blazor.RadzenContent>(0);
            __builder.AddAttribute(1, "Container", "main");
            // The child content is a RenderFragment lambda. Its frames are built when
            // RadzenContent renders its children, which is why they go through __builder2 and not
            // the outer builder.
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The row and col-md-12 wrappers give the form the full grid width. Both are
                // closed after the form component at the end of the method.
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "row");
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "col-md-12");
                // The generic argument CmdMst fixes the type of Data and of the value the Submit
                // callback receives. Data is the same cmdmst object that every text box writes
                // into, so the form's edit context tracks edits on that one instance.
                __builder2.OpenComponent<Radzen.Blazor.RadzenTemplateForm<CmdMst>>(7);
                __builder2.AddAttribute(8, "Data", (object)(cmdmst));
                // Visible is false while cmdmst is null, which hides the whole form. The field
                // rows below read cmdmst's properties directly, so they count on the form
                // rendering no content in that state. Once cmdmst is assigned and the page renders
                // again, the form appears.
                __builder2.AddAttribute(9, "Visible", (bool)(cmdmst != null));
                // Form0Submit receives the bound CmdMst only after every validator in the form
                // passes. A submit with any of the 11 required boxes empty shows their messages
                // and does not reach this callback.
                __builder2.AddAttribute(10, "Submit", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<CmdMst>(this, Form0Submit));
                // The lambda receives the form's edit context as context and builds all field rows
                // and the button row through __builder3. Each row stands alone, so rows can be
                // reordered without touching the others, as long as the sequence numbers still
                // increase.
                __builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
                    // Each field row follows one pattern: a three-column label cell, then a
                    // nine-column cell with the text box and, on required fields, its validator.
                    // The 1rem bottom margin leaves room under the box, where an absolutely
                    // positioned validator message can show without pushing later rows down.
                    __builder3.OpenElement(12, "div");
                    __builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(14, "class", "row");
                    __builder3.OpenElement(15, "div");
                    __builder3.AddAttribute(16, "class", "col-md-3");
                    // The label's Component value names the input it describes. It has to equal
                    // the text box's Name, here CMD_DATE, for the label to point at that box.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(17);
                    __builder3.AddAttribute(18, "Text", (string)(L["CMD_DATELabel.Text"]));
                    __builder3.AddAttribute(19, "Component", "CMD_DATE");
                    __builder3.AddAttribute(20, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    // These whitespace-only markup frames carry the line breaks and indentation
                    // from the page markup between elements. They change nothing visible, but each
                    // takes its own sequence number.
                    __builder3.AddMarkupContent(21, "\n              ");
                    __builder3.OpenElement(22, "div");
                    __builder3.AddAttribute(23, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(24);
                    // MaxLength 6 becomes the input's maxlength. The browser stops typing after
                    // six characters and cuts a pasted 1234567 down to 123456. It does not trim a
                    // longer value already in cmdmst.CMD_DATE, because the limit acts only on user
                    // input. The cast to long? matches the parameter's type.
                    __builder3.AddAttribute(25, "MaxLength", (long?)(6));
                    // Required rows add display: block to the box so the validator message that
                    // follows sits on its own line beneath the input, not beside it.
                    __builder3.AddAttribute(26, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(27, "Name", "CMD_DATE");
                    // Value, ValueChanged and ValueExpression together make a two-way binding. The
                    // box shows cmdmst.CMD_DATE, each change is written back through the lambda,
                    // and the expression marks the property as a field of the edit context so
                    // validation can attach to it.
                    __builder3.AddAttribute(28, "Value", (string)(cmdmst.CMD_DATE));
                    // The last argument of CreateInferred gives the current value only so the
                    // callback's string type can be inferred. The lambda assigns the new text
                    // straight to the property with no trimming or conversion.
                    __builder3.AddAttribute(29, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.CMD_DATE = __value, cmdmst.CMD_DATE));
                    __builder3.AddAttribute(30, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.CMD_DATE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(31, "\n                ");
                    // The required validator finds the input whose Name is CMD_DATE and fails
                    // while it is empty. It then shows the localized
                    // CMD_DATERequiredValidator.Text. Position absolute keeps the message from
                    // changing the row's height.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(32);
                    __builder3.AddAttribute(33, "Component", "CMD_DATE");
                    __builder3.AddAttribute(34, "Text", (string)(L["CMD_DATERequiredValidator.Text"]));
                    __builder3.AddAttribute(35, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(36, "\n            ");
                    // The CMD_SNO row repeats the required pattern with a five-character limit, so
                    // 12345 fits and a sixth character is refused. Leaving it blank blocks
                    // Form0Submit like any other required field.
                    __builder3.OpenElement(37, "div");
                    __builder3.AddAttribute(38, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(39, "class", "row");
                    __builder3.OpenElement(40, "div");
                    __builder3.AddAttribute(41, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(42);
                    __builder3.AddAttribute(43, "Text", (string)(L["CMD_SNOLabel.Text"]));
                    __builder3.AddAttribute(44, "Component", "CMD_SNO");
                    __builder3.AddAttribute(45, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(46, "\n              ");
                    __builder3.OpenElement(47, "div");
                    __builder3.AddAttribute(48, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(49);
                    __builder3.AddAttribute(50, "MaxLength", (long?)(5));
                    __builder3.AddAttribute(51, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(52, "Name", "CMD_SNO");
                    __builder3.AddAttribute(53, "Value", (string)(cmdmst.CMD_SNO));
                    // The callback is created with this component as its receiver. After each
                    // change Blazor re-renders the page, so anything that depends on cmdmst is
                    // redrawn from the updated values.
                    __builder3.AddAttribute(54, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.CMD_SNO = __value, cmdmst.CMD_SNO));
                    __builder3.AddAttribute(55, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.CMD_SNO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(56, "\n                ");
                    // Validator, label and text box find each other only through the string
                    // CMD_SNO. Renaming a field therefore means changing the box's Name, the
                    // label's Component and this Component together, or the validator and label
                    // lose their input.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(57);
                    __builder3.AddAttribute(58, "Component", "CMD_SNO");
                    __builder3.AddAttribute(59, "Text", (string)(L["CMD_SNORequiredValidator.Text"]));
                    __builder3.AddAttribute(60, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(61, "\n            ");
                    // CMD_STS is required and limited to two characters. With MaxLength 2, typing
                    // ABC leaves AB in the box, and AB is what the binding writes to cmdmst.
                    __builder3.OpenElement(62, "div");
                    __builder3.AddAttribute(63, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(64, "class", "row");
                    __builder3.OpenElement(65, "div");
                    __builder3.AddAttribute(66, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(67);
                    __builder3.AddAttribute(68, "Text", (string)(L["CMD_STSLabel.Text"]));
                    __builder3.AddAttribute(69, "Component", "CMD_STS");
                    __builder3.AddAttribute(70, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(71, "\n              ");
                    __builder3.OpenElement(72, "div");
                    __builder3.AddAttribute(73, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(74);
                    __builder3.AddAttribute(75, "MaxLength", (long?)(2));
                    __builder3.AddAttribute(76, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(77, "Name", "CMD_STS");
                    __builder3.AddAttribute(78, "Value", (string)(cmdmst.CMD_STS));
                    __builder3.AddAttribute(79, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.CMD_STS = __value, cmdmst.CMD_STS));
                    __builder3.AddAttribute(80, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.CMD_STS));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(81, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(82);
                    __builder3.AddAttribute(83, "Component", "CMD_STS");
                    __builder3.AddAttribute(84, "Text", (string)(L["CMD_STSRequiredValidator.Text"]));
                    __builder3.AddAttribute(85, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(86, "\n            ");
                    // EQU_NO is required and capped at five characters, the same limits as
                    // CMD_SNO. Each row passes its own literal, so changing one limit leaves the
                    // other as it is.
                    __builder3.OpenElement(87, "div");
                    __builder3.AddAttribute(88, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(89, "class", "row");
                    __builder3.OpenElement(90, "div");
                    __builder3.AddAttribute(91, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(92);
                    __builder3.AddAttribute(93, "Text", (string)(L["EQU_NOLabel.Text"]));
                    __builder3.AddAttribute(94, "Component", "EQU_NO");
                    __builder3.AddAttribute(95, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(96, "\n              ");
                    __builder3.OpenElement(97, "div");
                    __builder3.AddAttribute(98, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(99);
                    __builder3.AddAttribute(100, "MaxLength", (long?)(5));
                    __builder3.AddAttribute(101, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(102, "Name", "EQU_NO");
                    __builder3.AddAttribute(103, "Value", (string)(cmdmst.EQU_NO));
                    __builder3.AddAttribute(104, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.EQU_NO = __value, cmdmst.EQU_NO));
                    __builder3.AddAttribute(105, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.EQU_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(106, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(107);
                    __builder3.AddAttribute(108, "Component", "EQU_NO");
                    __builder3.AddAttribute(109, "Text", (string)(L["EQU_NORequiredValidator.Text"]));
                    __builder3.AddAttribute(110, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(111, "\n            ");
                    // PRTY has a one-character limit and a required validator. A value that passes
                    // is therefore non-empty and at most one character long.
                    __builder3.OpenElement(112, "div");
                    __builder3.AddAttribute(113, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(114, "class", "row");
                    __builder3.OpenElement(115, "div");
                    __builder3.AddAttribute(116, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(117);
                    __builder3.AddAttribute(118, "Text", (string)(L["PRTYLabel.Text"]));
                    __builder3.AddAttribute(119, "Component", "PRTY");
                    __builder3.AddAttribute(120, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(121, "\n              ");
                    __builder3.OpenElement(122, "div");
                    __builder3.AddAttribute(123, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(124);
                    __builder3.AddAttribute(125, "MaxLength", (long?)(1));
                    __builder3.AddAttribute(126, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(127, "Name", "PRTY");
                    __builder3.AddAttribute(128, "Value", (string)(cmdmst.PRTY));
                    __builder3.AddAttribute(129, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.PRTY = __value, cmdmst.PRTY));
                    __builder3.AddAttribute(130, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.PRTY));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(131, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(132);
                    __builder3.AddAttribute(133, "Component", "PRTY");
                    __builder3.AddAttribute(134, "Text", (string)(L["PRTYRequiredValidator.Text"]));
                    __builder3.AddAttribute(135, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(136, "\n            ");
                    // STN_NO is the first optional field. No validator follows its box, so
                    // Form0Submit can receive it empty. Its style has no display: block because no
                    // message goes under it. It keeps a five-character limit.
                    __builder3.OpenElement(137, "div");
                    __builder3.AddAttribute(138, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(139, "class", "row");
                    __builder3.OpenElement(140, "div");
                    __builder3.AddAttribute(141, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(142);
                    __builder3.AddAttribute(143, "Text", (string)(L["STN_NOLabel.Text"]));
                    __builder3.AddAttribute(144, "Component", "STN_NO");
                    __builder3.AddAttribute(145, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(146, "\n              ");
                    __builder3.OpenElement(147, "div");
                    __builder3.AddAttribute(148, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(149);
                    __builder3.AddAttribute(150, "MaxLength", (long?)(5));
                    // Optional rows use only width: 100%. Adding a validator to one of them should
                    // also add display: block, to match how the required rows place their message.
                    __builder3.AddAttribute(151, "style", "width: 100%");
                    __builder3.AddAttribute(152, "Name", "STN_NO");
                    __builder3.AddAttribute(153, "Value", (string)(cmdmst.STN_NO));
                    __builder3.AddAttribute(154, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.STN_NO = __value, cmdmst.STN_NO));
                    __builder3.AddAttribute(155, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.STN_NO));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(156, "\n            ");
                    // CMD_MODE uses the required pattern with a one-character limit, the same as
                    // PRTY. A blank box blocks submit, and a second typed character is refused.
                    __builder3.OpenElement(157, "div");
                    __builder3.AddAttribute(158, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(159, "class", "row");
                    __builder3.OpenElement(160, "div");
                    __builder3.AddAttribute(161, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(162);
                    __builder3.AddAttribute(163, "Text", (string)(L["CMD_MODELabel.Text"]));
                    __builder3.AddAttribute(164, "Component", "CMD_MODE");
                    __builder3.AddAttribute(165, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(166, "\n              ");
                    __builder3.OpenElement(167, "div");
                    __builder3.AddAttribute(168, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(169);
                    __builder3.AddAttribute(170, "MaxLength", (long?)(1));
                    __builder3.AddAttribute(171, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(172, "Name", "CMD_MODE");
                    __builder3.AddAttribute(173, "Value", (string)(cmdmst.CMD_MODE));
                    __builder3.AddAttribute(174, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.CMD_MODE = __value, cmdmst.CMD_MODE));
                    __builder3.AddAttribute(175, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.CMD_MODE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(176, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(177);
                    __builder3.AddAttribute(178, "Component", "CMD_MODE");
                    __builder3.AddAttribute(179, "Text", (string)(L["CMD_MODERequiredValidator.Text"]));
                    __builder3.AddAttribute(180, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(181, "\n            ");
                    // IO_TYPE is required and capped at two characters. Its validator shows
                    // IO_TYPERequiredValidator.Text when the box is empty at submit.
                    __builder3.OpenElement(182, "div");
                    __builder3.AddAttribute(183, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(184, "class", "row");
                    __builder3.OpenElement(185, "div");
                    __builder3.AddAttribute(186, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(187);
                    __builder3.AddAttribute(188, "Text", (string)(L["IO_TYPELabel.Text"]));
                    __builder3.AddAttribute(189, "Component", "IO_TYPE");
                    __builder3.AddAttribute(190, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(191, "\n              ");
                    __builder3.OpenElement(192, "div");
                    __builder3.AddAttribute(193, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(194);
                    __builder3.AddAttribute(195, "MaxLength", (long?)(2));
                    __builder3.AddAttribute(196, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(197, "Name", "IO_TYPE");
                    __builder3.AddAttribute(198, "Value", (string)(cmdmst.IO_TYPE));
                    __builder3.AddAttribute(199, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.IO_TYPE = __value, cmdmst.IO_TYPE));
                    __builder3.AddAttribute(200, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.IO_TYPE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(201, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(202);
                    __builder3.AddAttribute(203, "Component", "IO_TYPE");
                    __builder3.AddAttribute(204, "Text", (string)(L["IO_TYPERequiredValidator.Text"]));
                    __builder3.AddAttribute(205, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(206, "\n            ");
                    // LOC_NO is optional with a seven-character limit, so a code such as 1234567
                    // fits and an eighth character is refused. An empty box still lets the form
                    // submit.
                    __builder3.OpenElement(207, "div");
                    __builder3.AddAttribute(208, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(209, "class", "row");
                    __builder3.OpenElement(210, "div");
                    __builder3.AddAttribute(211, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(212);
                    __builder3.AddAttribute(213, "Text", (string)(L["LOC_NOLabel.Text"]));
                    __builder3.AddAttribute(214, "Component", "LOC_NO");
                    __builder3.AddAttribute(215, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(216, "\n              ");
                    __builder3.OpenElement(217, "div");
                    __builder3.AddAttribute(218, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(219);
                    __builder3.AddAttribute(220, "MaxLength", (long?)(7));
                    __builder3.AddAttribute(221, "style", "width: 100%");
                    __builder3.AddAttribute(222, "Name", "LOC_NO");
                    __builder3.AddAttribute(223, "Value", (string)(cmdmst.LOC_NO));
                    __builder3.AddAttribute(224, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.LOC_NO = __value, cmdmst.LOC_NO));
                    __builder3.AddAttribute(225, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.LOC_NO));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(226, "\n            ");
                    // NEW_LOC uses the same seven-character limit as LOC_NO and is also optional.
                    // The two boxes bind to separate properties, so editing one never changes the
                    // other.
                    __builder3.OpenElement(227, "div");
                    __builder3.AddAttribute(228, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(229, "class", "row");
                    __builder3.OpenElement(230, "div");
                    __builder3.AddAttribute(231, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(232);
                    __builder3.AddAttribute(233, "Text", (string)(L["NEW_LOCLabel.Text"]));
                    __builder3.AddAttribute(234, "Component", "NEW_LOC");
                    __builder3.AddAttribute(235, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(236, "\n              ");
                    __builder3.OpenElement(237, "div");
                    __builder3.AddAttribute(238, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(239);
                    __builder3.AddAttribute(240, "MaxLength", (long?)(7));
                    __builder3.AddAttribute(241, "style", "width: 100%");
                    __builder3.AddAttribute(242, "Name", "NEW_LOC");
                    __builder3.AddAttribute(243, "Value", (string)(cmdmst.NEW_LOC));
                    __builder3.AddAttribute(244, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.NEW_LOC = __value, cmdmst.NEW_LOC));
                    __builder3.AddAttribute(245, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.NEW_LOC));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(246, "\n            ");
                    // TRACE is required and limited to two characters. It is the only required
                    // field between NEW_LOC and PROG_ID, so its validator is the last check before
                    // the long run of optional rows.
                    __builder3.OpenElement(247, "div");
                    __builder3.AddAttribute(248, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(249, "class", "row");
                    __builder3.OpenElement(250, "div");
                    __builder3.AddAttribute(251, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(252);
                    __builder3.AddAttribute(253, "Text", (string)(L["TRACELabel.Text"]));
                    __builder3.AddAttribute(254, "Component", "TRACE");
                    __builder3.AddAttribute(255, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(256, "\n              ");
                    __builder3.OpenElement(257, "div");
                    __builder3.AddAttribute(258, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(259);
                    __builder3.AddAttribute(260, "MaxLength", (long?)(2));
                    __builder3.AddAttribute(261, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(262, "Name", "TRACE");
                    __builder3.AddAttribute(263, "Value", (string)(cmdmst.TRACE));
                    __builder3.AddAttribute(264, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.TRACE = __value, cmdmst.TRACE));
                    __builder3.AddAttribute(265, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.TRACE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(266, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(267);
                    __builder3.AddAttribute(268, "Component", "TRACE");
                    __builder3.AddAttribute(269, "Text", (string)(L["TRACERequiredValidator.Text"]));
                    __builder3.AddAttribute(270, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(271, "\n            ");
                    // SU_ID is optional, with a twenty-character limit set by its MaxLength.
                    __builder3.OpenElement(272, "div");
                    __builder3.AddAttribute(273, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(274, "class", "row");
                    __builder3.OpenElement(275, "div");
                    __builder3.AddAttribute(276, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(277);
                    __builder3.AddAttribute(278, "Text", (string)(L["SU_IDLabel.Text"]));
                    __builder3.AddAttribute(279, "Component", "SU_ID");
                    __builder3.AddAttribute(280, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(281, "\n              ");
                    __builder3.OpenElement(282, "div");
                    __builder3.AddAttribute(283, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(284);
                    // Twenty is the largest limit so far. A pasted 25-character value keeps its
                    // first 20 characters in the box and in cmdmst.SU_ID.
                    __builder3.AddAttribute(285, "MaxLength", (long?)(20));
                    __builder3.AddAttribute(286, "style", "width: 100%");
                    __builder3.AddAttribute(287, "Name", "SU_ID");
                    __builder3.AddAttribute(288, "Value", (string)(cmdmst.SU_ID));
                    __builder3.AddAttribute(289, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.SU_ID = __value, cmdmst.SU_ID));
                    __builder3.AddAttribute(290, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.SU_ID));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(291, "\n            ");
                    // CRT_DTE is an optional plain text box of up to 20 characters bound to a
                    // string. There is no date picker, parsing or format check, so any text of
                    // that length reaches Form0Submit as typed.
                    __builder3.OpenElement(292, "div");
                    __builder3.AddAttribute(293, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(294, "class", "row");
                    __builder3.OpenElement(295, "div");
                    __builder3.AddAttribute(296, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(297);
                    __builder3.AddAttribute(298, "Text", (string)(L["CRT_DTELabel.Text"]));
                    __builder3.AddAttribute(299, "Component", "CRT_DTE");
                    __builder3.AddAttribute(300, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(301, "\n              ");
                    __builder3.OpenElement(302, "div");
                    __builder3.AddAttribute(303, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(304);
                    __builder3.AddAttribute(305, "MaxLength", (long?)(20));
                    __builder3.AddAttribute(306, "style", "width: 100%");
                    __builder3.AddAttribute(307, "Name", "CRT_DTE");
                    __builder3.AddAttribute(308, "Value", (string)(cmdmst.CRT_DTE));
                    __builder3.AddAttribute(309, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.CRT_DTE = __value, cmdmst.CRT_DTE));
                    __builder3.AddAttribute(310, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.CRT_DTE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(311, "\n            ");
                    // EXP_DTE uses the same optional twenty-character text box as CRT_DTE. Its
                    // value is not compared with any other date field on this page.
                    __builder3.OpenElement(312, "div");
                    __builder3.AddAttribute(313, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(314, "class", "row");
                    __builder3.OpenElement(315, "div");
                    __builder3.AddAttribute(316, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(317);
                    __builder3.AddAttribute(318, "Text", (string)(L["EXP_DTELabel.Text"]));
                    __builder3.AddAttribute(319, "Component", "EXP_DTE");
                    __builder3.AddAttribute(320, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(321, "\n              ");
                    __builder3.OpenElement(322, "div");
                    __builder3.AddAttribute(323, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(324);
                    __builder3.AddAttribute(325, "MaxLength", (long?)(20));
                    __builder3.AddAttribute(326, "style", "width: 100%");
                    __builder3.AddAttribute(327, "Name", "EXP_DTE");
                    __builder3.AddAttribute(328, "Value", (string)(cmdmst.EXP_DTE));
                    __builder3.AddAttribute(329, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.EXP_DTE = __value, cmdmst.EXP_DTE));
                    __builder3.AddAttribute(330, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.EXP_DTE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(331, "\n            ");
                    // END_DTE is another optional twenty-character text field. It is stored as
                    // whatever string the user enters, with no check on order against the other
                    // date-like fields.
                    __builder3.OpenElement(332, "div");
                    __builder3.AddAttribute(333, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(334, "class", "row");
                    __builder3.OpenElement(335, "div");
                    __builder3.AddAttribute(336, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(337);
                    __builder3.AddAttribute(338, "Text", (string)(L["END_DTELabel.Text"]));
                    __builder3.AddAttribute(339, "Component", "END_DTE");
                    __builder3.AddAttribute(340, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(341, "\n              ");
                    __builder3.OpenElement(342, "div");
                    __builder3.AddAttribute(343, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(344);
                    __builder3.AddAttribute(345, "MaxLength", (long?)(20));
                    __builder3.AddAttribute(346, "style", "width: 100%");
                    __builder3.AddAttribute(347, "Name", "END_DTE");
                    __builder3.AddAttribute(348, "Value", (string)(cmdmst.END_DTE));
                    __builder3.AddAttribute(349, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.END_DTE = __value, cmdmst.END_DTE));
                    __builder3.AddAttribute(350, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.END_DTE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(351, "\n            ");
                    // FIN_DTE follows the same optional twenty-character text pattern as the three
                    // fields before it.
                    __builder3.OpenElement(352, "div");
                    __builder3.AddAttribute(353, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(354, "class", "row");
                    __builder3.OpenElement(355, "div");
                    __builder3.AddAttribute(356, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(357);
                    __builder3.AddAttribute(358, "Text", (string)(L["FIN_DTELabel.Text"]));
                    __builder3.AddAttribute(359, "Component", "FIN_DTE");
                    __builder3.AddAttribute(360, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(361, "\n              ");
                    __builder3.OpenElement(362, "div");
                    __builder3.AddAttribute(363, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(364);
                    __builder3.AddAttribute(365, "MaxLength", (long?)(20));
                    __builder3.AddAttribute(366, "style", "width: 100%");
                    __builder3.AddAttribute(367, "Name", "FIN_DTE");
                    __builder3.AddAttribute(368, "Value", (string)(cmdmst.FIN_DTE));
                    __builder3.AddAttribute(369, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.FIN_DTE = __value, cmdmst.FIN_DTE));
                    __builder3.AddAttribute(370, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.FIN_DTE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(371, "\n            ");
                    // COMPLETECODE is optional and limited to two characters. Unlike the other
                    // two-character fields, CMD_STS, IO_TYPE and TRACE, it has no validator, so it
                    // may be submitted empty.
                    __builder3.OpenElement(372, "div");
                    __builder3.AddAttribute(373, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(374, "class", "row");
                    __builder3.OpenElement(375, "div");
                    __builder3.AddAttribute(376, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(377);
                    __builder3.AddAttribute(378, "Text", (string)(L["COMPLETECODELabel.Text"]));
                    __builder3.AddAttribute(379, "Component", "COMPLETECODE");
                    __builder3.AddAttribute(380, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(381, "\n              ");
                    __builder3.OpenElement(382, "div");
                    __builder3.AddAttribute(383, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(384);
                    __builder3.AddAttribute(385, "MaxLength", (long?)(2));
                    __builder3.AddAttribute(386, "style", "width: 100%");
                    __builder3.AddAttribute(387, "Name", "COMPLETECODE");
                    __builder3.AddAttribute(388, "Value", (string)(cmdmst.COMPLETECODE));
                    __builder3.AddAttribute(389, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.COMPLETECODE = __value, cmdmst.COMPLETECODE));
                    __builder3.AddAttribute(390, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.COMPLETECODE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(391, "\n            ");
                    // REQM_NO is optional and allows up to thirty characters, the widest limit in
                    // the form apart from the fifty-character user fields.
                    __builder3.OpenElement(392, "div");
                    __builder3.AddAttribute(393, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(394, "class", "row");
                    __builder3.OpenElement(395, "div");
                    __builder3.AddAttribute(396, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(397);
                    __builder3.AddAttribute(398, "Text", (string)(L["REQM_NOLabel.Text"]));
                    __builder3.AddAttribute(399, "Component", "REQM_NO");
                    __builder3.AddAttribute(400, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(401, "\n              ");
                    __builder3.OpenElement(402, "div");
                    __builder3.AddAttribute(403, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(404);
                    // With MaxLength 30, a 31-character value is held at its first 30 characters
                    // while typing or pasting.
                    __builder3.AddAttribute(405, "MaxLength", (long?)(30));
                    __builder3.AddAttribute(406, "style", "width: 100%");
                    __builder3.AddAttribute(407, "Name", "REQM_NO");
                    __builder3.AddAttribute(408, "Value", (string)(cmdmst.REQM_NO));
                    __builder3.AddAttribute(409, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.REQM_NO = __value, cmdmst.REQM_NO));
                    __builder3.AddAttribute(410, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.REQM_NO));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(411, "\n            ");
                    // REQM_LINE is optional with a ten-character limit. It is not tied to REQM_NO
                    // on this page, so either one can be filled without the other.
                    __builder3.OpenElement(412, "div");
                    __builder3.AddAttribute(413, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(414, "class", "row");
                    __builder3.OpenElement(415, "div");
                    __builder3.AddAttribute(416, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(417);
                    __builder3.AddAttribute(418, "Text", (string)(L["REQM_LINELabel.Text"]));
                    __builder3.AddAttribute(419, "Component", "REQM_LINE");
                    __builder3.AddAttribute(420, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(421, "\n              ");
                    __builder3.OpenElement(422, "div");
                    __builder3.AddAttribute(423, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(424);
                    __builder3.AddAttribute(425, "MaxLength", (long?)(10));
                    __builder3.AddAttribute(426, "style", "width: 100%");
                    __builder3.AddAttribute(427, "Name", "REQM_LINE");
                    __builder3.AddAttribute(428, "Value", (string)(cmdmst.REQM_LINE));
                    __builder3.AddAttribute(429, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.REQM_LINE = __value, cmdmst.REQM_LINE));
                    __builder3.AddAttribute(430, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.REQM_LINE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(431, "\n            ");
                    // REF_NO mirrors REQM_NO: optional, thirty characters, and no validator.
                    __builder3.OpenElement(432, "div");
                    __builder3.AddAttribute(433, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(434, "class", "row");
                    __builder3.OpenElement(435, "div");
                    __builder3.AddAttribute(436, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(437);
                    __builder3.AddAttribute(438, "Text", (string)(L["REF_NOLabel.Text"]));
                    __builder3.AddAttribute(439, "Component", "REF_NO");
                    __builder3.AddAttribute(440, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(441, "\n              ");
                    __builder3.OpenElement(442, "div");
                    __builder3.AddAttribute(443, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(444);
                    __builder3.AddAttribute(445, "MaxLength", (long?)(30));
                    __builder3.AddAttribute(446, "style", "width: 100%");
                    __builder3.AddAttribute(447, "Name", "REF_NO");
                    __builder3.AddAttribute(448, "Value", (string)(cmdmst.REF_NO));
                    __builder3.AddAttribute(449, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.REF_NO = __value, cmdmst.REF_NO));
                    __builder3.AddAttribute(450, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.REF_NO));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(451, "\n            ");
                    // REF_LINE mirrors REQM_LINE: optional and capped at ten characters, bound to
                    // its own property.
                    __builder3.OpenElement(452, "div");
                    __builder3.AddAttribute(453, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(454, "class", "row");
                    __builder3.OpenElement(455, "div");
                    __builder3.AddAttribute(456, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(457);
                    __builder3.AddAttribute(458, "Text", (string)(L["REF_LINELabel.Text"]));
                    __builder3.AddAttribute(459, "Component", "REF_LINE");
                    __builder3.AddAttribute(460, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(461, "\n              ");
                    __builder3.OpenElement(462, "div");
                    __builder3.AddAttribute(463, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(464);
                    __builder3.AddAttribute(465, "MaxLength", (long?)(10));
                    __builder3.AddAttribute(466, "style", "width: 100%");
                    __builder3.AddAttribute(467, "Name", "REF_LINE");
                    __builder3.AddAttribute(468, "Value", (string)(cmdmst.REF_LINE));
                    __builder3.AddAttribute(469, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.REF_LINE = __value, cmdmst.REF_LINE));
                    __builder3.AddAttribute(470, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.REF_LINE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(471, "\n            ");
                    // PROG_ID is required and limited to ten characters. A blank value keeps the
                    // form from calling Form0Submit.
                    __builder3.OpenElement(472, "div");
                    __builder3.AddAttribute(473, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(474, "class", "row");
                    __builder3.OpenElement(475, "div");
                    __builder3.AddAttribute(476, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(477);
                    __builder3.AddAttribute(478, "Text", (string)(L["PROG_IDLabel.Text"]));
                    __builder3.AddAttribute(479, "Component", "PROG_ID");
                    __builder3.AddAttribute(480, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(481, "\n              ");
                    __builder3.OpenElement(482, "div");
                    __builder3.AddAttribute(483, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(484);
                    __builder3.AddAttribute(485, "MaxLength", (long?)(10));
                    __builder3.AddAttribute(486, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(487, "Name", "PROG_ID");
                    __builder3.AddAttribute(488, "Value", (string)(cmdmst.PROG_ID));
                    __builder3.AddAttribute(489, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.PROG_ID = __value, cmdmst.PROG_ID));
                    __builder3.AddAttribute(490, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.PROG_ID));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(491, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(492);
                    __builder3.AddAttribute(493, "Component", "PROG_ID");
                    // The message text comes from PROG_IDRequiredValidator.Text. Like every
                    // validator key here, it falls back to the key string itself when no resource
                    // defines it.
                    __builder3.AddAttribute(494, "Text", (string)(L["PROG_IDRequiredValidator.Text"]));
                    __builder3.AddAttribute(495, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(496, "\n            ");
                    // REMARK is optional and is the only box without a MaxLength, so the input
                    // accepts text of any length.
                    __builder3.OpenElement(497, "div");
                    __builder3.AddAttribute(498, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(499, "class", "row");
                    __builder3.OpenElement(500, "div");
                    __builder3.AddAttribute(501, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(502);
                    __builder3.AddAttribute(503, "Text", (string)(L["REMARKLabel.Text"]));
                    __builder3.AddAttribute(504, "Component", "REMARK");
                    __builder3.AddAttribute(505, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(506, "\n              ");
                    __builder3.OpenElement(507, "div");
                    __builder3.AddAttribute(508, "class", "col-md-9");
                    // With no maxlength attribute, nothing on this page limits the length of
                    // REMARK before it is written into cmdmst.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(509);
                    __builder3.AddAttribute(510, "style", "width: 100%");
                    __builder3.AddAttribute(511, "Name", "REMARK");
                    __builder3.AddAttribute(512, "Value", (string)(cmdmst.REMARK));
                    __builder3.AddAttribute(513, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.REMARK = __value, cmdmst.REMARK));
                    __builder3.AddAttribute(514, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.REMARK));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(515, "\n            ");
                    // TRN_USER is required and accepts up to fifty characters, the largest limit
                    // in the form. It is filled in by hand here, not taken from the signed-in
                    // user.
                    __builder3.OpenElement(516, "div");
                    __builder3.AddAttribute(517, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(518, "class", "row");
                    __builder3.OpenElement(519, "div");
                    __builder3.AddAttribute(520, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(521);
                    __builder3.AddAttribute(522, "Text", (string)(L["TRN_USERLabel.Text"]));
                    __builder3.AddAttribute(523, "Component", "TRN_USER");
                    __builder3.AddAttribute(524, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(525, "\n              ");
                    __builder3.OpenElement(526, "div");
                    __builder3.AddAttribute(527, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(528);
                    __builder3.AddAttribute(529, "MaxLength", (long?)(50));
                    __builder3.AddAttribute(530, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(531, "Name", "TRN_USER");
                    __builder3.AddAttribute(532, "Value", (string)(cmdmst.TRN_USER));
                    __builder3.AddAttribute(533, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.TRN_USER = __value, cmdmst.TRN_USER));
                    __builder3.AddAttribute(534, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.TRN_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(535, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(536);
                    __builder3.AddAttribute(537, "Component", "TRN_USER");
                    __builder3.AddAttribute(538, "Text", (string)(L["TRN_USERRequiredValidator.Text"]));
                    __builder3.AddAttribute(539, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(540, "\n            ");
                    // TRN_DATE is an optional twenty-character text field, like the other
                    // date-like fields, and is kept as the typed string.
                    __builder3.OpenElement(541, "div");
                    __builder3.AddAttribute(542, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(543, "class", "row");
                    __builder3.OpenElement(544, "div");
                    __builder3.AddAttribute(545, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(546);
                    __builder3.AddAttribute(547, "Text", (string)(L["TRN_DATELabel.Text"]));
                    __builder3.AddAttribute(548, "Component", "TRN_DATE");
                    __builder3.AddAttribute(549, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(550, "\n              ");
                    __builder3.OpenElement(551, "div");
                    __builder3.AddAttribute(552, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(553);
                    __builder3.AddAttribute(554, "MaxLength", (long?)(20));
                    __builder3.AddAttribute(555, "style", "width: 100%");
                    __builder3.AddAttribute(556, "Name", "TRN_DATE");
                    __builder3.AddAttribute(557, "Value", (string)(cmdmst.TRN_DATE));
                    __builder3.AddAttribute(558, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.TRN_DATE = __value, cmdmst.TRN_DATE));
                    __builder3.AddAttribute(559, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.TRN_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(560, "\n            ");
                    // CRT_USER is required with a fifty-character limit, the same as TRN_USER, and
                    // is also typed in by hand.
                    __builder3.OpenElement(561, "div");
                    __builder3.AddAttribute(562, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(563, "class", "row");
                    __builder3.OpenElement(564, "div");
                    __builder3.AddAttribute(565, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(566);
                    __builder3.AddAttribute(567, "Text", (string)(L["CRT_USERLabel.Text"]));
                    __builder3.AddAttribute(568, "Component", "CRT_USER");
                    __builder3.AddAttribute(569, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(570, "\n              ");
                    __builder3.OpenElement(571, "div");
                    __builder3.AddAttribute(572, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(573);
                    __builder3.AddAttribute(574, "MaxLength", (long?)(50));
                    __builder3.AddAttribute(575, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(576, "Name", "CRT_USER");
                    __builder3.AddAttribute(577, "Value", (string)(cmdmst.CRT_USER));
                    __builder3.AddAttribute(578, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.CRT_USER = __value, cmdmst.CRT_USER));
                    __builder3.AddAttribute(579, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.CRT_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(580, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(581);
                    __builder3.AddAttribute(582, "Component", "CRT_USER");
                    // The CRT_USER validator is the last of the 11 required checks. All of them
                    // must pass before the submit button's press reaches Form0Submit.
                    __builder3.AddAttribute(583, "Text", (string)(L["CRT_USERRequiredValidator.Text"]));
                    __builder3.AddAttribute(584, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(585, "\n            ");
                    // CRT_DATE is an optional twenty-character text field. It is a different
                    // property from CRT_DTE above, and each has its own box and binding.
                    __builder3.OpenElement(586, "div");
                    __builder3.AddAttribute(587, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(588, "class", "row");
                    __builder3.OpenElement(589, "div");
                    __builder3.AddAttribute(590, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(591);
                    __builder3.AddAttribute(592, "Text", (string)(L["CRT_DATELabel.Text"]));
                    __builder3.AddAttribute(593, "Component", "CRT_DATE");
                    __builder3.AddAttribute(594, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(595, "\n              ");
                    __builder3.OpenElement(596, "div");
                    __builder3.AddAttribute(597, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(598);
                    __builder3.AddAttribute(599, "MaxLength", (long?)(20));
                    __builder3.AddAttribute(600, "style", "width: 100%");
                    __builder3.AddAttribute(601, "Name", "CRT_DATE");
                    __builder3.AddAttribute(602, "Value", (string)(cmdmst.CRT_DATE));
                    __builder3.AddAttribute(603, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => cmdmst.CRT_DATE = __value, cmdmst.CRT_DATE));
                    __builder3.AddAttribute(604, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => cmdmst.CRT_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(605, "\n            ");
                    // The button row has no bottom margin and uses offset-sm-3, so the buttons
                    // start in line with the text boxes instead of under the labels.
                    __builder3.OpenElement(606, "div");
                    __builder3.AddAttribute(607, "class", "row");
                    __builder3.OpenElement(608, "div");
                    __builder3.AddAttribute(609, "class", "col offset-sm-3");
                    // ButtonType Submit makes this button submit the surrounding form. That runs
                    // the validators and, if they all pass, Form0Submit. The button has no Click
                    // handler of its own.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(610);
                    __builder3.AddAttribute(611, "ButtonType", Radzen.ButtonType.Submit);
                    __builder3.AddAttribute(612, "Icon", "save");
                    // The button captions come from button1.Text and button2.Text in the localizer
                    // resources.
                    __builder3.AddAttribute(613, "Text", (string)(L["button1.Text"]));
                    __builder3.AddAttribute(614, "ButtonStyle", Radzen.ButtonStyle.Primary);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(615, "\n                ");
                    // This button keeps the default button type, so a click calls Button2Click
                    // without submitting the form or running validation. Edits already written
                    // into cmdmst by the bindings stay on that object.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(616);
                    __builder3.AddAttribute(617, "ButtonStyle", Radzen.ButtonStyle.Light);
                    __builder3.AddAttribute(618, "style", "margin-left: 1rem");
                    __builder3.AddAttribute(619, "Text", (string)(L["button2.Text"]));
                    // The callback is typed for MouseEventArgs and has this component as its
                    // receiver, so the page re-renders after Button2Click finishes.
                    __builder3.AddAttribute(620, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button2Click));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                }
                ));
                // These Close calls end the template form, then the col-md-12 column, then the
                // row, in reverse order of opening.
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            // This Close ends the RadzenContent opened at the start of the method and completes
            // the frame sequence.
            __builder.CloseComponent();
        }
    }
}
