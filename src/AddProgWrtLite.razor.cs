/*
 * Builds the /add-prog-wrt-lite page in code as a Radzen template form bound to the progwrt
 * record, with one labelled text box per ProgWrt column and required validators on most of them.
 * Every text box writes its value straight back into progwrt through its ValueChanged callback, so
 * the record already holds the user's input when the form passes it to Form0Submit.
 * BuildRenderTree emits RadzenContent, then two layout divs, then the form. Inside the form, each
 * field row repeats one label, box and validator pattern, tied together by matching name strings.
 * The submit button reaches Form0Submit through the form, and the second button calls Button2Click
 * directly; progwrt and both handlers come from AddProgWrtComponent.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace BraleNex.Pages
{
    /// <summary>
    /// This page uses the same base as AddProgWrt but has its own route. [Authorize] makes the
    /// router demand an authenticated user, and the Layout attribute wraps the page in MainLayout.
    /// </summary>
    [Authorize]
    [Layout(typeof(BraleNex.Shared.MainLayout))]
    [Route("/add-prog-wrt-lite")]
    public class AddProgWrtLite : AddProgWrtComponent
    {
        #pragma warning disable 1591

        /// <summary>
        /// The property is private, so only this class can use it.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private IStringLocalizer<AddProgWrtLite> L { get; set; }

        #pragma warning restore 1591

        /// <summary>
        /// This method alone decides the page's markup. Blazor compares successive render trees by
        /// the integer sequence numbers passed to each call. Because they are literals, they stay
        /// the same on every render, here rising from 0 to 340. When adding a row, keep the new
        /// numbers unique and increasing within the fragment so the diff can line up old and new
        /// frames. Every Open call must be matched by its Close call in reverse order; an
        /// unbalanced pair nests the frames that follow under the wrong parent.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // RadzenContent is the outermost frame, and the final builder.CloseComponent at the
            // end of the method closes it.
            builder.OpenComponent<RadzenContent>(0);
            // The Container parameter is given the fixed string main.
            builder.AddAttribute(1, "Container", "main");
            // ChildContent is a RenderFragment, so this lambda does not run now. It runs when
            // RadzenContent renders its children, and it writes into the builder it is handed
            // (content), not into builder.
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
            {
                // Two grid divs, row and then col-md-12, give the form the full twelve-column
                // width. Both are closed after the form component, at the end of this fragment.
                content.OpenElement(3, "div");
                content.AddAttribute(4, "class", "row");
                content.OpenElement(5, "div");
                content.AddAttribute(6, "class", "col-md-12");
                // The form is generic over ProgWrt so that Submit receives the typed model. Data
                // binds it to progwrt, which the form wraps in the EditContext that the required
                // validators check.
                content.OpenComponent<RadzenTemplateForm<ProgWrt>>(7);
                content.AddAttribute(8, "Data", progwrt);
                // Visible is false while progwrt is null, so nothing inside the form is shown
                // until a record is assigned and the page renders again.
                content.AddAttribute(9, "Visible", progwrt != null);
                // The callback is created against this, so Blazor re-renders this page once the
                // task from Form0Submit completes. The template form invokes it with the ProgWrt
                // instance when the submit button is pressed and validation passes.
                content.AddAttribute(10, "Submit", EventCallback.Factory.Create<ProgWrt>(this, new Func<ProgWrt, Task>(Form0Submit)));
                // RenderFragment<EditContext> maps the form's EditContext to a fragment that
                // writes through fields. The context is not read, because every field binds
                // directly to progwrt rather than to the context's model.
                content.AddAttribute(11, "ChildContent", (RenderFragment<EditContext>)(context => fields =>
                {
                    // USER_ID
                    fields.OpenElement(12, "div");
                    // Every field row repeats this shape: an outer row div with a 1rem bottom
                    // margin, a col-md-3 label cell and a col-md-9 input cell, so each label and
                    // box share one line in a three-to-nine column split.
                    fields.AddAttribute(13, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(14, "class", "row");
                    fields.OpenElement(15, "div");
                    fields.AddAttribute(16, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(17);
                    // Labels and validator messages come from the resource keys of AddProgWrtLite
                    // through L, and .Value takes the plain string. With the resource-based
                    // localizer, a key that has no entry returns the key name itself, so a missing
                    // translation shows text such as USER_IDLabel.Text instead of failing.
                    fields.AddAttribute(18, "Text", L["USER_IDLabel.Text"].Value);
                    // The Component value on the label and on the validator must equal the text
                    // box's Name, here USER_ID. Radzen finds the input by that string, so renaming
                    // one without the others breaks the label link and leaves the validator
                    // watching no input.
                    fields.AddAttribute(19, "Component", "USER_ID");
                    fields.AddAttribute(20, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    // AddMarkupContent inserts the whitespace between cells as raw markup, and it
                    // takes its own sequence number like any other frame.
                    fields.AddMarkupContent(21, "\n              ");
                    fields.OpenElement(22, "div");
                    fields.AddAttribute(23, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(24);
                    // MaxLength is cast to long? because parameters are assigned from the boxed
                    // value and the component's MaxLength has that type; an int literal would box
                    // as int and fail to assign at render time. USER_ID accepts at most 20
                    // characters.
                    fields.AddAttribute(25, "MaxLength", (long?)20);
                    fields.AddAttribute(26, "style", "display: block; width: 100%");
                    fields.AddAttribute(27, "Name", "USER_ID");
                    // Value, ValueChanged and ValueExpression together form a manual two-way
                    // binding: the box shows progwrt.USER_ID, and each change is written back into
                    // the same object.
                    fields.AddAttribute(28, "Value", progwrt.USER_ID);
                    // The callback is created against this, so each change also re-renders the
                    // page and refreshes the validator message for this field.
                    fields.AddAttribute(29, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.USER_ID = value));
                    // ValueExpression lets the form build a FieldIdentifier for progwrt.USER_ID,
                    // which the EditContext uses to track changes and validation state for this
                    // field.
                    fields.AddAttribute(30, "ValueExpression", (Expression<Func<string>>)(() => progwrt.USER_ID));
                    fields.CloseComponent();
                    fields.AddMarkupContent(31, "\n                ");
                    // The required validator blocks submission while the USER_ID box is empty and
                    // shows the localized message. Absolute positioning places that message over
                    // the row's bottom margin instead of pushing later rows down.
                    fields.OpenComponent<RadzenRequiredValidator>(32);
                    fields.AddAttribute(33, "Component", "USER_ID");
                    fields.AddAttribute(34, "Text", L["USER_IDRequiredValidator.Text"].Value);
                    fields.AddAttribute(35, "style", "position: absolute");
                    fields.CloseComponent();
                    // These two closes end the col-md-9 cell and then the row div; the label cell
                    // was already closed before the input cell opened.
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(36, "\n            ");

                    // PROG_ID
                    fields.OpenElement(37, "div");
                    // PROG_ID repeats the USER_ID pattern with sequence numbers 37 to 61. Only the
                    // resource keys, the Name string and the bound property differ, and all of
                    // them must change together when the field is edited.
                    fields.AddAttribute(38, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(39, "class", "row");
                    fields.OpenElement(40, "div");
                    fields.AddAttribute(41, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(42);
                    // The resource keys follow the pattern of field name plus Label.Text or
                    // RequiredValidator.Text, so each new field needs both keys in the page's
                    // resources.
                    fields.AddAttribute(43, "Text", L["PROG_IDLabel.Text"].Value);
                    fields.AddAttribute(44, "Component", "PROG_ID");
                    fields.AddAttribute(45, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(46, "\n              ");
                    fields.OpenElement(47, "div");
                    fields.AddAttribute(48, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(49);
                    // PROG_ID is capped at 10 characters, again passed as long?.
                    fields.AddAttribute(50, "MaxLength", (long?)10);
                    fields.AddAttribute(51, "style", "display: block; width: 100%");
                    fields.AddAttribute(52, "Name", "PROG_ID");
                    fields.AddAttribute(53, "Value", progwrt.PROG_ID);
                    fields.AddAttribute(54, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.PROG_ID = value));
                    fields.AddAttribute(55, "ValueExpression", (Expression<Func<string>>)(() => progwrt.PROG_ID));
                    fields.CloseComponent();
                    fields.AddMarkupContent(56, "\n                ");
                    fields.OpenComponent<RadzenRequiredValidator>(57);
                    fields.AddAttribute(58, "Component", "PROG_ID");
                    fields.AddAttribute(59, "Text", L["PROG_IDRequiredValidator.Text"].Value);
                    fields.AddAttribute(60, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(61, "\n            ");

                    // QUERY_WRT
                    fields.OpenElement(62, "div");
                    fields.AddAttribute(63, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(64, "class", "row");
                    fields.OpenElement(65, "div");
                    fields.AddAttribute(66, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(67);
                    // QUERY_WRT opens the run of seven one-character flag fields that ends with
                    // APPROVE_WRT.
                    fields.AddAttribute(68, "Text", L["QUERY_WRTLabel.Text"].Value);
                    fields.AddAttribute(69, "Component", "QUERY_WRT");
                    fields.AddAttribute(70, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(71, "\n              ");
                    fields.OpenElement(72, "div");
                    fields.AddAttribute(73, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(74);
                    // Each flag box accepts a single character. The form only limits length, so
                    // any one character is stored exactly as typed.
                    fields.AddAttribute(75, "MaxLength", (long?)1);
                    fields.AddAttribute(76, "style", "display: block; width: 100%");
                    fields.AddAttribute(77, "Name", "QUERY_WRT");
                    fields.AddAttribute(78, "Value", progwrt.QUERY_WRT);
                    fields.AddAttribute(79, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.QUERY_WRT = value));
                    fields.AddAttribute(80, "ValueExpression", (Expression<Func<string>>)(() => progwrt.QUERY_WRT));
                    fields.CloseComponent();
                    fields.AddMarkupContent(81, "\n                ");
                    // Each flag field has its own required validator, so an empty flag blocks the
                    // save just as an empty USER_ID does.
                    fields.OpenComponent<RadzenRequiredValidator>(82);
                    fields.AddAttribute(83, "Component", "QUERY_WRT");
                    fields.AddAttribute(84, "Text", L["QUERY_WRTRequiredValidator.Text"].Value);
                    fields.AddAttribute(85, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(86, "\n            ");

                    // PRINT_WRT
                    fields.OpenElement(87, "div");
                    fields.AddAttribute(88, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(89, "class", "row");
                    fields.OpenElement(90, "div");
                    fields.AddAttribute(91, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(92);
                    fields.AddAttribute(93, "Text", L["PRINT_WRTLabel.Text"].Value);
                    fields.AddAttribute(94, "Component", "PRINT_WRT");
                    fields.AddAttribute(95, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(96, "\n              ");
                    fields.OpenElement(97, "div");
                    fields.AddAttribute(98, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(99);
                    // PRINT_WRT follows the same required, one-character pattern, with its
                    // sequence numbers continuing from 87.
                    fields.AddAttribute(100, "MaxLength", (long?)1);
                    fields.AddAttribute(101, "style", "display: block; width: 100%");
                    fields.AddAttribute(102, "Name", "PRINT_WRT");
                    // The bound property is the only link between this box and the record; the
                    // Name string is used only by the label and validator.
                    fields.AddAttribute(103, "Value", progwrt.PRINT_WRT);
                    fields.AddAttribute(104, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.PRINT_WRT = value));
                    fields.AddAttribute(105, "ValueExpression", (Expression<Func<string>>)(() => progwrt.PRINT_WRT));
                    fields.CloseComponent();
                    fields.AddMarkupContent(106, "\n                ");
                    fields.OpenComponent<RadzenRequiredValidator>(107);
                    fields.AddAttribute(108, "Component", "PRINT_WRT");
                    fields.AddAttribute(109, "Text", L["PRINT_WRTRequiredValidator.Text"].Value);
                    fields.AddAttribute(110, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(111, "\n            ");

                    // IMPORT_WRT
                    fields.OpenElement(112, "div");
                    fields.AddAttribute(113, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(114, "class", "row");
                    fields.OpenElement(115, "div");
                    fields.AddAttribute(116, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(117);
                    fields.AddAttribute(118, "Text", L["IMPORT_WRTLabel.Text"].Value);
                    fields.AddAttribute(119, "Component", "IMPORT_WRT");
                    fields.AddAttribute(120, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(121, "\n              ");
                    fields.OpenElement(122, "div");
                    fields.AddAttribute(123, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(124);
                    // IMPORT_WRT is also limited to one character and is required.
                    fields.AddAttribute(125, "MaxLength", (long?)1);
                    fields.AddAttribute(126, "style", "display: block; width: 100%");
                    fields.AddAttribute(127, "Name", "IMPORT_WRT");
                    fields.AddAttribute(128, "Value", progwrt.IMPORT_WRT);
                    // As in every row, the setter lambda captures progwrt by reference to the
                    // current field, so if the record is replaced, the next render binds the boxes
                    // to the new object.
                    fields.AddAttribute(129, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.IMPORT_WRT = value));
                    fields.AddAttribute(130, "ValueExpression", (Expression<Func<string>>)(() => progwrt.IMPORT_WRT));
                    fields.CloseComponent();
                    fields.AddMarkupContent(131, "\n                ");
                    fields.OpenComponent<RadzenRequiredValidator>(132);
                    fields.AddAttribute(133, "Component", "IMPORT_WRT");
                    fields.AddAttribute(134, "Text", L["IMPORT_WRTRequiredValidator.Text"].Value);
                    fields.AddAttribute(135, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(136, "\n            ");

                    // EXPORT_WRT
                    fields.OpenElement(137, "div");
                    fields.AddAttribute(138, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(139, "class", "row");
                    fields.OpenElement(140, "div");
                    fields.AddAttribute(141, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(142);
                    fields.AddAttribute(143, "Text", L["EXPORT_WRTLabel.Text"].Value);
                    fields.AddAttribute(144, "Component", "EXPORT_WRT");
                    fields.AddAttribute(145, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(146, "\n              ");
                    fields.OpenElement(147, "div");
                    fields.AddAttribute(148, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(149);
                    // EXPORT_WRT is a required one-character flag like the rows above.
                    fields.AddAttribute(150, "MaxLength", (long?)1);
                    fields.AddAttribute(151, "style", "display: block; width: 100%");
                    fields.AddAttribute(152, "Name", "EXPORT_WRT");
                    fields.AddAttribute(153, "Value", progwrt.EXPORT_WRT);
                    fields.AddAttribute(154, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.EXPORT_WRT = value));
                    fields.AddAttribute(155, "ValueExpression", (Expression<Func<string>>)(() => progwrt.EXPORT_WRT));
                    fields.CloseComponent();
                    fields.AddMarkupContent(156, "\n                ");
                    fields.OpenComponent<RadzenRequiredValidator>(157);
                    fields.AddAttribute(158, "Component", "EXPORT_WRT");
                    fields.AddAttribute(159, "Text", L["EXPORT_WRTRequiredValidator.Text"].Value);
                    fields.AddAttribute(160, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(161, "\n            ");

                    // UPDATE_WRT
                    fields.OpenElement(162, "div");
                    fields.AddAttribute(163, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(164, "class", "row");
                    fields.OpenElement(165, "div");
                    fields.AddAttribute(166, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(167);
                    fields.AddAttribute(168, "Text", L["UPDATE_WRTLabel.Text"].Value);
                    fields.AddAttribute(169, "Component", "UPDATE_WRT");
                    fields.AddAttribute(170, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(171, "\n              ");
                    fields.OpenElement(172, "div");
                    fields.AddAttribute(173, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(174);
                    // UPDATE_WRT is a required one-character flag; its sequence numbers run from
                    // 162 to 186.
                    fields.AddAttribute(175, "MaxLength", (long?)1);
                    fields.AddAttribute(176, "style", "display: block; width: 100%");
                    fields.AddAttribute(177, "Name", "UPDATE_WRT");
                    fields.AddAttribute(178, "Value", progwrt.UPDATE_WRT);
                    fields.AddAttribute(179, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.UPDATE_WRT = value));
                    fields.AddAttribute(180, "ValueExpression", (Expression<Func<string>>)(() => progwrt.UPDATE_WRT));
                    fields.CloseComponent();
                    fields.AddMarkupContent(181, "\n                ");
                    fields.OpenComponent<RadzenRequiredValidator>(182);
                    fields.AddAttribute(183, "Component", "UPDATE_WRT");
                    fields.AddAttribute(184, "Text", L["UPDATE_WRTRequiredValidator.Text"].Value);
                    fields.AddAttribute(185, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(186, "\n            ");

                    // DELETE_WRT
                    fields.OpenElement(187, "div");
                    fields.AddAttribute(188, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(189, "class", "row");
                    fields.OpenElement(190, "div");
                    fields.AddAttribute(191, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(192);
                    fields.AddAttribute(193, "Text", L["DELETE_WRTLabel.Text"].Value);
                    fields.AddAttribute(194, "Component", "DELETE_WRT");
                    fields.AddAttribute(195, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(196, "\n              ");
                    fields.OpenElement(197, "div");
                    fields.AddAttribute(198, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(199);
                    // DELETE_WRT is a required one-character flag.
                    fields.AddAttribute(200, "MaxLength", (long?)1);
                    fields.AddAttribute(201, "style", "display: block; width: 100%");
                    fields.AddAttribute(202, "Name", "DELETE_WRT");
                    fields.AddAttribute(203, "Value", progwrt.DELETE_WRT);
                    fields.AddAttribute(204, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.DELETE_WRT = value));
                    fields.AddAttribute(205, "ValueExpression", (Expression<Func<string>>)(() => progwrt.DELETE_WRT));
                    fields.CloseComponent();
                    fields.AddMarkupContent(206, "\n                ");
                    fields.OpenComponent<RadzenRequiredValidator>(207);
                    fields.AddAttribute(208, "Component", "DELETE_WRT");
                    fields.AddAttribute(209, "Text", L["DELETE_WRTRequiredValidator.Text"].Value);
                    fields.AddAttribute(210, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(211, "\n            ");

                    // APPROVE_WRT
                    fields.OpenElement(212, "div");
                    fields.AddAttribute(213, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(214, "class", "row");
                    fields.OpenElement(215, "div");
                    fields.AddAttribute(216, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(217);
                    fields.AddAttribute(218, "Text", L["APPROVE_WRTLabel.Text"].Value);
                    fields.AddAttribute(219, "Component", "APPROVE_WRT");
                    fields.AddAttribute(220, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(221, "\n              ");
                    fields.OpenElement(222, "div");
                    fields.AddAttribute(223, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(224);
                    // APPROVE_WRT is the last required one-character flag before the optional
                    // fields.
                    fields.AddAttribute(225, "MaxLength", (long?)1);
                    fields.AddAttribute(226, "style", "display: block; width: 100%");
                    fields.AddAttribute(227, "Name", "APPROVE_WRT");
                    fields.AddAttribute(228, "Value", progwrt.APPROVE_WRT);
                    fields.AddAttribute(229, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.APPROVE_WRT = value));
                    fields.AddAttribute(230, "ValueExpression", (Expression<Func<string>>)(() => progwrt.APPROVE_WRT));
                    fields.CloseComponent();
                    fields.AddMarkupContent(231, "\n                ");
                    fields.OpenComponent<RadzenRequiredValidator>(232);
                    fields.AddAttribute(233, "Component", "APPROVE_WRT");
                    fields.AddAttribute(234, "Text", L["APPROVE_WRTRequiredValidator.Text"].Value);
                    fields.AddAttribute(235, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(236, "\n            ");

                    // ENABLE
                    fields.OpenElement(237, "div");
                    fields.AddAttribute(238, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(239, "class", "row");
                    fields.OpenElement(240, "div");
                    fields.AddAttribute(241, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(242);
                    fields.AddAttribute(243, "Text", L["ENABLELabel.Text"].Value);
                    fields.AddAttribute(244, "Component", "ENABLE");
                    fields.AddAttribute(245, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(246, "\n              ");
                    fields.OpenElement(247, "div");
                    fields.AddAttribute(248, "class", "col-md-9");
                    // ENABLE is also limited to one character, but unlike the flags above it has
                    // no required validator, so it may stay empty and its row ends right after the
                    // text box.
                    fields.OpenComponent<RadzenTextBox>(249);
                    fields.AddAttribute(250, "MaxLength", (long?)1);
                    // Unlike the other boxes, this style leaves out display: block, though the box
                    // still takes the full cell width.
                    fields.AddAttribute(251, "style", "width: 100%");
                    fields.AddAttribute(252, "Name", "ENABLE");
                    fields.AddAttribute(253, "Value", progwrt.ENABLE);
                    fields.AddAttribute(254, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.ENABLE = value));
                    fields.AddAttribute(255, "ValueExpression", (Expression<Func<string>>)(() => progwrt.ENABLE));
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(256, "\n            ");

                    // REMARK
                    fields.OpenElement(257, "div");
                    fields.AddAttribute(258, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(259, "class", "row");
                    fields.OpenElement(260, "div");
                    fields.AddAttribute(261, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(262);
                    fields.AddAttribute(263, "Text", L["REMARKLabel.Text"].Value);
                    fields.AddAttribute(264, "Component", "REMARK");
                    fields.AddAttribute(265, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(266, "\n              ");
                    fields.OpenElement(267, "div");
                    fields.AddAttribute(268, "class", "col-md-9");
                    // REMARK sets no MaxLength and no validator, so on this form it accepts any
                    // length and may be left empty.
                    fields.OpenComponent<RadzenTextBox>(269);
                    fields.AddAttribute(270, "style", "width: 100%");
                    fields.AddAttribute(271, "Name", "REMARK");
                    fields.AddAttribute(272, "Value", progwrt.REMARK);
                    fields.AddAttribute(273, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.REMARK = value));
                    fields.AddAttribute(274, "ValueExpression", (Expression<Func<string>>)(() => progwrt.REMARK));
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(275, "\n            ");

                    // TRN_USER
                    fields.OpenElement(276, "div");
                    fields.AddAttribute(277, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(278, "class", "row");
                    fields.OpenElement(279, "div");
                    fields.AddAttribute(280, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(281);
                    fields.AddAttribute(282, "Text", L["TRN_USERLabel.Text"].Value);
                    fields.AddAttribute(283, "Component", "TRN_USER");
                    fields.AddAttribute(284, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(285, "\n              ");
                    fields.OpenElement(286, "div");
                    fields.AddAttribute(287, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(288);
                    // TRN_USER and CRT_USER each allow up to 50 characters and are required, so
                    // both must be filled before the form submits; this method does not preset
                    // them.
                    fields.AddAttribute(289, "MaxLength", (long?)50);
                    fields.AddAttribute(290, "style", "display: block; width: 100%");
                    fields.AddAttribute(291, "Name", "TRN_USER");
                    fields.AddAttribute(292, "Value", progwrt.TRN_USER);
                    fields.AddAttribute(293, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.TRN_USER = value));
                    fields.AddAttribute(294, "ValueExpression", (Expression<Func<string>>)(() => progwrt.TRN_USER));
                    fields.CloseComponent();
                    fields.AddMarkupContent(295, "\n                ");
                    fields.OpenComponent<RadzenRequiredValidator>(296);
                    fields.AddAttribute(297, "Component", "TRN_USER");
                    fields.AddAttribute(298, "Text", L["TRN_USERRequiredValidator.Text"].Value);
                    fields.AddAttribute(299, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    // This markup string adds an extra blank line between rows and changes only
                    // the rendered whitespace.
                    fields.AddMarkupContent(300, "\n     \n            ");

                    // CRT_USER
                    fields.OpenElement(301, "div");
                    fields.AddAttribute(302, "style", "margin-bottom: 1rem");
                    fields.AddAttribute(303, "class", "row");
                    fields.OpenElement(304, "div");
                    fields.AddAttribute(305, "class", "col-md-3");
                    fields.OpenComponent<RadzenLabel>(306);
                    fields.AddAttribute(307, "Text", L["CRT_USERLabel.Text"].Value);
                    fields.AddAttribute(308, "Component", "CRT_USER");
                    fields.AddAttribute(309, "style", "width: 100%");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.AddMarkupContent(310, "\n              ");
                    fields.OpenElement(311, "div");
                    fields.AddAttribute(312, "class", "col-md-9");
                    fields.OpenComponent<RadzenTextBox>(313);
                    // CRT_USER repeats the TRN_USER settings: a 50-character limit and its own
                    // required validator.
                    fields.AddAttribute(314, "MaxLength", (long?)50);
                    fields.AddAttribute(315, "style", "display: block; width: 100%");
                    fields.AddAttribute(316, "Name", "CRT_USER");
                    fields.AddAttribute(317, "Value", progwrt.CRT_USER);
                    fields.AddAttribute(318, "ValueChanged", EventCallback.Factory.Create<string>(this, value => progwrt.CRT_USER = value));
                    fields.AddAttribute(319, "ValueExpression", (Expression<Func<string>>)(() => progwrt.CRT_USER));
                    fields.CloseComponent();
                    fields.AddMarkupContent(320, "\n                ");
                    fields.OpenComponent<RadzenRequiredValidator>(321);
                    fields.AddAttribute(322, "Component", "CRT_USER");
                    fields.AddAttribute(323, "Text", L["CRT_USERRequiredValidator.Text"].Value);
                    fields.AddAttribute(324, "style", "position: absolute");
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                    fields.AddMarkupContent(325, "\n              \n              ");

                    // Buttons
                    fields.OpenElement(326, "div");
                    // The buttons row has no bottom margin and starts at offset-sm-3, so the
                    // buttons line up under the input cells rather than under the labels.
                    fields.AddAttribute(327, "class", "row");
                    fields.OpenElement(328, "div");
                    fields.AddAttribute(329, "class", "col offset-sm-3");
                    fields.OpenComponent<RadzenButton>(330);
                    // ButtonType.Submit makes this button submit the enclosing form. Submitting
                    // runs the validators and, if they pass, calls Form0Submit; the button has no
                    // Click handler of its own.
                    fields.AddAttribute(331, "ButtonType", ButtonType.Submit);
                    fields.AddAttribute(332, "Icon", "save");
                    fields.AddAttribute(333, "Text", L["button1.Text"].Value);
                    fields.AddAttribute(334, "ButtonStyle", ButtonStyle.Primary);
                    fields.CloseComponent();
                    fields.AddMarkupContent(335, "\n                ");
                    // The second button keeps the default non-submit type, so pressing it neither
                    // validates nor submits the form.
                    fields.OpenComponent<RadzenButton>(336);
                    fields.AddAttribute(337, "ButtonStyle", ButtonStyle.Light);
                    // The left margin separates it from the save button on the same line.
                    fields.AddAttribute(338, "style", "margin-left: 1rem");
                    fields.AddAttribute(339, "Text", L["button2.Text"].Value);
                    // Its Click goes straight to Button2Click and is created against this, so the
                    // page re-renders after the handler's task completes.
                    fields.AddAttribute(340, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<MouseEventArgs, Task>(Button2Click)));
                    fields.CloseComponent();
                    fields.CloseElement();
                    fields.CloseElement();
                }));
                // These calls close the template form and then the col-md-12 and row divs, in the
                // reverse of their opening order.
                content.CloseComponent();
                content.CloseElement();
                content.CloseElement();
            }));
            // This ends the RadzenContent frame opened at sequence 0. The ChildContent fragment
            // assigned above has not run yet; it runs when RadzenContent renders.
            builder.CloseComponent();
        }
    }
}
