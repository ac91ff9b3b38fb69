/*
 * Renders an edit page for one LocMst record, reached at
 * /edit-loc-mst/{WHSE_NO}/{LOC_NO}/{ZONE_NO} and laid out inside MainLayout. BuildRenderTree
 * builds a Radzen template form over the locmst field of the base class. Each of the 31 edited
 * properties gets one row with a localized label and a text box or numeric input, two-way bound so
 * that edits write straight back into locmst. Seven rows add required validators, and the whole
 * form stays hidden while locmst is null. Submitting hands the record to Form0Submit, the second
 * button calls Button2Click, and the static TypeInference helpers open the four numeric inputs so
 * their value type follows the bound decimal properties.
 */
#pragma warning disable 1591

namespace BraleNex.Pages
{
    /// <summary>
    /// The Authorize attribute lets Blazor's authorizing router refuse this page to a user who
    /// fails the default policy. The Layout attribute wraps it in MainLayout. The route template
    /// has three segments, and the router passes each segment value to the component parameter of
    /// the same name, so a renamed segment must still match a parameter name for its value to
    /// arrive. Only LOC_NO also appears as an editable field below; WHSE_NO and ZONE_NO are never
    /// shown in the form.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/edit-loc-mst/{WHSE_NO}/{LOC_NO}/{ZONE_NO}")]
    public class EditLocMst : BraleNex.Pages.EditLocMstComponent
    {
        /// <summary>
        /// Builds the whole page on every render by writing frames into __builder in document
        /// order. Every frame carries a literal sequence number, and these rise through the method
        /// from 0 to 676, including the numbers passed to the numeric helpers. Blazor's diff
        /// matches frames across renders by these numbers, so an edit must keep them unique and
        /// increasing. A reused number would make the diff treat two different elements as the same
        /// slot and reuse the wrong one.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // RadzenContent is the outermost component and every other frame sits in its
            // ChildContent fragment; the final CloseComponent of this method closes it, so Open
            // and Close calls must stay balanced all the way through.
            __builder.OpenComponent<global::Radzen.Blazor.RadzenContent>(0);
            __builder.AddAttribute(1, "Container", "main");
            // RadzenContent hands this fragment its own builder, __builder2, when it renders it.
            // The grid and form frames must go to that builder and not to the outer __builder, or
            // they would land outside RadzenContent.
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The outer Bootstrap grid is a single row with one full-width col-md-12 column,
                // and that column holds the form.
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "row");
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "col-md-12");
                // The template form is typed on LocMst, so its Data and Submit callback carry the
                // model type. The form supplies the EditContext that the validators and the
                // ValueExpression bindings below register against.
                __builder2.OpenComponent<global::Radzen.Blazor.RadzenTemplateForm<BraleNex.Models.Mark10Sqlexpress04.LocMst>>(7);
                // Data is the same locmst object the inputs write into, so validation reads the
                // values the user has just typed and Submit receives this object.
                __builder2.AddAttribute(8, "Data", (object)(locmst));
                // Hides the form while locmst is null. Every input below reads locmst's properties
                // without a null check, so this condition has to stay as long as locmst can be
                // null when the page renders.
                __builder2.AddAttribute(9, "Visible", (bool)(locmst != null));
                // Radzen raises Submit with the Data object only after the form validates; while
                // any required validator fails, Form0Submit is not called and the validator
                // messages appear instead. Because the callback is created with this as receiver,
                // the page re-renders once Form0Submit completes.
                __builder2.AddAttribute(10, "Submit", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.LocMst>(this, Form0Submit));
                // The child content is a fragment over the form's EditContext. __builder3 is the
                // builder the form passes in when it renders this content, and every row, input,
                // validator and button below is written to it.
                __builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
                    // First field row. Every row repeats the same shape: an outer row div with a
                    // 1rem bottom margin, a col-md-3 cell for the label, and a col-md-9 cell for
                    // the input, followed by a validator when the field is required.
                    __builder3.OpenElement(12, "div");
                    __builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(14, "class", "row");
                    // The col-md-3 label cell and the col-md-9 input cell fill the 12-column row
                    // from the md breakpoint up; below that width the two cells stack.
                    __builder3.OpenElement(15, "div");
                    __builder3.AddAttribute(16, "class", "col-md-3");
                    // The label's Component value equals the Name of the input in the same row,
                    // and Radzen uses that match to tie the label to the input. Renaming one side
                    // without the other breaks the link.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(17);
                    // The label text comes from the localizer under the field name plus
                    // "Label.Text". With the standard resource-based localizer a missing key
                    // returns the key itself, so a mistyped key shows the raw key on screen
                    // instead of throwing.
                    __builder3.AddAttribute(18, "Text", (string)(L["LOC_NOLabel.Text"]));
                    __builder3.AddAttribute(19, "Component", "LOC_NO");
                    __builder3.AddAttribute(20, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    // This is literal whitespace between the two cells; inside the flex row it
                    // renders nothing visible, but it still takes its own sequence number.
                    __builder3.AddMarkupContent(21, "\n              ");
                    __builder3.OpenElement(22, "div");
                    __builder3.AddAttribute(23, "class", "col-md-9");
                    // LOC_NO text box. Together with its label and validator it makes the first
                    // required field of the form.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(24);
                    // MaxLength is passed as a boxed nullable long, matching the parameter's type
                    // on RadzenTextBox. A value of 50 limits typing in this box to 50 characters.
                    __builder3.AddAttribute(25, "MaxLength", (object)(long?)(50L));
                    __builder3.AddAttribute(26, "style", "display: block; width: 100%");
                    // Name identifies this input inside the form; the required validator and the
                    // label both find it through this exact string.
                    __builder3.AddAttribute(27, "Name", "LOC_NO");
                    // Value displays locmst.LOC_NO. Value, ValueChanged and ValueExpression
                    // together make up the two-way binding, and all three must name the same
                    // property.
                    __builder3.AddAttribute(28, "Value", (string)(locmst.LOC_NO));
                    // The setter lambda assigns the typed text directly into locmst.LOC_NO. The
                    // trailing locmst.LOC_NO argument only fixes the callback's value type as
                    // string. Because the receiver is this, every change triggers a re-render of
                    // the page.
                    __builder3.AddAttribute(29, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_NO = __value, locmst.LOC_NO)));
                    // ValueExpression lets the form's EditContext identify this field as LOC_NO on
                    // locmst, so validation messages and modified state are tracked per field
                    // rather than for the whole form.
                    __builder3.AddAttribute(30, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(31, "\n                ");
                    // Required validator for LOC_NO. It locates its input through the Component
                    // string, which must equal the text box Name, and keeps Submit from firing
                    // while the value is null or empty.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(32);
                    __builder3.AddAttribute(33, "Component", "LOC_NO");
                    // The validator message is localized under the field name plus
                    // "RequiredValidator.Text", following the same key pattern as the labels.
                    __builder3.AddAttribute(34, "Text", (string)(L["LOC_NORequiredValidator.Text"]));
                    // Absolute positioning takes the message out of the normal flow, so showing or
                    // hiding it does not change the height of the row.
                    __builder3.AddAttribute(35, "style", "position: absolute");
                    __builder3.CloseComponent();
                    // Closes the col-md-9 cell and then the row div. Every Open call needs a
                    // matching Close in reverse order, or the following frames nest under the
                    // wrong parent.
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(36, "\n            ");
                    __builder3.OpenElement(37, "div");
                    __builder3.AddAttribute(38, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(39, "class", "row");
                    __builder3.OpenElement(40, "div");
                    __builder3.AddAttribute(41, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(42);
                    // LOC_NAME row. It has the same shape as LOC_NO: a 50-character text box
                    // styled display: block, followed by a required validator keyed to the Name
                    // "LOC_NAME".
                    __builder3.AddAttribute(43, "Text", (string)(L["LOC_NAMELabel.Text"]));
                    __builder3.AddAttribute(44, "Component", "LOC_NAME");
                    __builder3.AddAttribute(45, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(46, "\n              ");
                    __builder3.OpenElement(47, "div");
                    __builder3.AddAttribute(48, "class", "col-md-9");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(49);
                    __builder3.AddAttribute(50, "MaxLength", (object)(long?)(50L));
                    __builder3.AddAttribute(51, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(52, "Name", "LOC_NAME");
                    __builder3.AddAttribute(53, "Value", (string)(locmst.LOC_NAME));
                    __builder3.AddAttribute(54, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_NAME = __value, locmst.LOC_NAME)));
                    __builder3.AddAttribute(55, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_NAME));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(56, "\n                ");
                    // Required validator for LOC_NAME; empty text blocks submission exactly as it
                    // does for LOC_NO.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(57);
                    __builder3.AddAttribute(58, "Component", "LOC_NAME");
                    __builder3.AddAttribute(59, "Text", (string)(L["LOC_NAMERequiredValidator.Text"]));
                    __builder3.AddAttribute(60, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(61, "\n            ");
                    __builder3.OpenElement(62, "div");
                    __builder3.AddAttribute(63, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(64, "class", "row");
                    __builder3.OpenElement(65, "div");
                    __builder3.AddAttribute(66, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(67);
                    __builder3.AddAttribute(68, "Text", (string)(L["LANE_NOLabel.Text"]));
                    __builder3.AddAttribute(69, "Component", "LANE_NO");
                    __builder3.AddAttribute(70, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(71, "\n              ");
                    __builder3.OpenElement(72, "div");
                    __builder3.AddAttribute(73, "class", "col-md-9");
                    // LANE_NO text box, capped at 10 characters. This row has no validator, so an
                    // empty value does not stop submission, and unlike the validated rows its
                    // style omits display: block.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(74);
                    __builder3.AddAttribute(75, "MaxLength", (object)(long?)(10L));
                    __builder3.AddAttribute(76, "style", "width: 100%");
                    __builder3.AddAttribute(77, "Name", "LANE_NO");
                    __builder3.AddAttribute(78, "Value", (string)(locmst.LANE_NO));
                    __builder3.AddAttribute(79, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LANE_NO = __value, locmst.LANE_NO)));
                    __builder3.AddAttribute(80, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LANE_NO));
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
                    __builder3.AddAttribute(88, "Text", (string)(L["EQU_NOLabel.Text"]));
                    __builder3.AddAttribute(89, "Component", "EQU_NO");
                    __builder3.AddAttribute(90, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(91, "\n              ");
                    __builder3.OpenElement(92, "div");
                    __builder3.AddAttribute(93, "class", "col-md-9");
                    // EQU_NO text box, capped at 5 characters. It is the shortest limit among the
                    // multi-character fields, and the field is required.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(94);
                    __builder3.AddAttribute(95, "MaxLength", (object)(long?)(5L));
                    __builder3.AddAttribute(96, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(97, "Name", "EQU_NO");
                    __builder3.AddAttribute(98, "Value", (string)(locmst.EQU_NO));
                    __builder3.AddAttribute(99, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.EQU_NO = __value, locmst.EQU_NO)));
                    __builder3.AddAttribute(100, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.EQU_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(101, "\n                ");
                    // The EQU_NO validator finds its input through the Component-to-Name match, as
                    // in the rows above.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(102);
                    __builder3.AddAttribute(103, "Component", "EQU_NO");
                    __builder3.AddAttribute(104, "Text", (string)(L["EQU_NORequiredValidator.Text"]));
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
                    __builder3.AddAttribute(113, "Text", (string)(L["ROW_XLabel.Text"]));
                    __builder3.AddAttribute(114, "Component", "ROW_X");
                    __builder3.AddAttribute(115, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(116, "\n              ");
                    __builder3.OpenElement(117, "div");
                    __builder3.AddAttribute(118, "class", "col-md-9");
                    // ROW_X gets a numeric input through a TypeInference helper, which takes its
                    // value type from the arguments. locmst.ROW_X, the EventCallback<decimal> and
                    // the Func<decimal> expression all make TValue decimal, so a
                    // RadzenNumeric<decimal> is created. Sequence 119 goes to the component and
                    // 120 to 124 to style, Name, Value, ValueChanged and ValueExpression, so the
                    // helper's frames keep their place in this method's numbering.
                    __Blazor.BraleNex.Pages.EditLocMst.TypeInference.CreateRadzenNumeric_0(__builder3, 119, 120, "display: block; width: 100%", 121, "ROW_X", 122, locmst.ROW_X, 123, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.ROW_X = __value, locmst.ROW_X)), 124, (System.Linq.Expressions.Expression<System.Func<decimal>>)(() => locmst.ROW_X));
                    __builder3.AddMarkupContent(125, "\n                ");
                    // Required validator for ROW_X, attached to the numeric input through the Name
                    // "ROW_X" passed to the helper.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(126);
                    __builder3.AddAttribute(127, "Component", "ROW_X");
                    __builder3.AddAttribute(128, "Text", (string)(L["ROW_XRequiredValidator.Text"]));
                    __builder3.AddAttribute(129, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(130, "\n            ");
                    __builder3.OpenElement(131, "div");
                    __builder3.AddAttribute(132, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(133, "class", "row");
                    __builder3.OpenElement(134, "div");
                    __builder3.AddAttribute(135, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(136);
                    __builder3.AddAttribute(137, "Text", (string)(L["BAY_YLabel.Text"]));
                    __builder3.AddAttribute(138, "Component", "BAY_Y");
                    __builder3.AddAttribute(139, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(140, "\n              ");
                    __builder3.OpenElement(141, "div");
                    __builder3.AddAttribute(142, "class", "col-md-9");
                    // BAY_Y follows the same pattern through CreateRadzenNumeric_1. It uses
                    // sequence 143 for the component and 144 to 148 for its attributes, and binds
                    // the decimal property locmst.BAY_Y both ways.
                    __Blazor.BraleNex.Pages.EditLocMst.TypeInference.CreateRadzenNumeric_1(__builder3, 143, 144, "display: block; width: 100%", 145, "BAY_Y", 146, locmst.BAY_Y, 147, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.BAY_Y = __value, locmst.BAY_Y)), 148, (System.Linq.Expressions.Expression<System.Func<decimal>>)(() => locmst.BAY_Y));
                    __builder3.AddMarkupContent(149, "\n                ");
                    // Required validator for BAY_Y. Its sequence numbers continue from 149 after
                    // the numbers the helper used.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(150);
                    __builder3.AddAttribute(151, "Component", "BAY_Y");
                    __builder3.AddAttribute(152, "Text", (string)(L["BAY_YRequiredValidator.Text"]));
                    __builder3.AddAttribute(153, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(154, "\n            ");
                    __builder3.OpenElement(155, "div");
                    __builder3.AddAttribute(156, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(157, "class", "row");
                    __builder3.OpenElement(158, "div");
                    __builder3.AddAttribute(159, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(160);
                    __builder3.AddAttribute(161, "Text", (string)(L["LVL_ZLabel.Text"]));
                    __builder3.AddAttribute(162, "Component", "LVL_Z");
                    __builder3.AddAttribute(163, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(164, "\n              ");
                    __builder3.OpenElement(165, "div");
                    __builder3.AddAttribute(166, "class", "col-md-9");
                    // LVL_Z goes through CreateRadzenNumeric_2 at sequences 167 to 172. It is
                    // bound to the decimal property locmst.LVL_Z and is the last of the three
                    // required numeric fields.
                    __Blazor.BraleNex.Pages.EditLocMst.TypeInference.CreateRadzenNumeric_2(__builder3, 167, 168, "display: block; width: 100%", 169, "LVL_Z", 170, locmst.LVL_Z, 171, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LVL_Z = __value, locmst.LVL_Z)), 172, (System.Linq.Expressions.Expression<System.Func<decimal>>)(() => locmst.LVL_Z));
                    __builder3.AddMarkupContent(173, "\n                ");
                    // Required validator for LVL_Z, keyed to the Name "LVL_Z".
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(174);
                    __builder3.AddAttribute(175, "Component", "LVL_Z");
                    __builder3.AddAttribute(176, "Text", (string)(L["LVL_ZRequiredValidator.Text"]));
                    __builder3.AddAttribute(177, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(178, "\n            ");
                    __builder3.OpenElement(179, "div");
                    __builder3.AddAttribute(180, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(181, "class", "row");
                    __builder3.OpenElement(182, "div");
                    __builder3.AddAttribute(183, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(184);
                    __builder3.AddAttribute(185, "Text", (string)(L["LOC_ASRSLabel.Text"]));
                    __builder3.AddAttribute(186, "Component", "LOC_ASRS");
                    __builder3.AddAttribute(187, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(188, "\n              ");
                    __builder3.OpenElement(189, "div");
                    __builder3.AddAttribute(190, "class", "col-md-9");
                    // LOC_ASRS starts the run of 18 one-character text boxes with no validators.
                    // The run covers LOC_ASRS, LOC_STS and LOC_OSTS, then DEPTH and the LOC_
                    // fields from LOC_SIZE through LOC_DEL. Each allows at most one typed
                    // character and may be left empty on submit.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(191);
                    __builder3.AddAttribute(192, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(193, "style", "width: 100%");
                    __builder3.AddAttribute(194, "Name", "LOC_ASRS");
                    __builder3.AddAttribute(195, "Value", (string)(locmst.LOC_ASRS));
                    __builder3.AddAttribute(196, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_ASRS = __value, locmst.LOC_ASRS)));
                    __builder3.AddAttribute(197, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_ASRS));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(198, "\n            ");
                    __builder3.OpenElement(199, "div");
                    __builder3.AddAttribute(200, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(201, "class", "row");
                    __builder3.OpenElement(202, "div");
                    __builder3.AddAttribute(203, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(204);
                    __builder3.AddAttribute(205, "Text", (string)(L["LOC_STSLabel.Text"]));
                    __builder3.AddAttribute(206, "Component", "LOC_STS");
                    __builder3.AddAttribute(207, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(208, "\n              ");
                    __builder3.OpenElement(209, "div");
                    __builder3.AddAttribute(210, "class", "col-md-9");
                    // LOC_STS is a one-character box bound to locmst.LOC_STS. Like the rest of the
                    // run, its style lacks display: block and no validator follows it.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(211);
                    __builder3.AddAttribute(212, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(213, "style", "width: 100%");
                    __builder3.AddAttribute(214, "Name", "LOC_STS");
                    __builder3.AddAttribute(215, "Value", (string)(locmst.LOC_STS));
                    __builder3.AddAttribute(216, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_STS = __value, locmst.LOC_STS)));
                    __builder3.AddAttribute(217, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_STS));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(218, "\n            ");
                    __builder3.OpenElement(219, "div");
                    __builder3.AddAttribute(220, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(221, "class", "row");
                    __builder3.OpenElement(222, "div");
                    __builder3.AddAttribute(223, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(224);
                    __builder3.AddAttribute(225, "Text", (string)(L["LOC_OSTSLabel.Text"]));
                    __builder3.AddAttribute(226, "Component", "LOC_OSTS");
                    __builder3.AddAttribute(227, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(228, "\n              ");
                    __builder3.OpenElement(229, "div");
                    __builder3.AddAttribute(230, "class", "col-md-9");
                    // LOC_OSTS is a one-character box bound to locmst.LOC_OSTS. The next row
                    // switches back to a numeric input.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(231);
                    __builder3.AddAttribute(232, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(233, "style", "width: 100%");
                    __builder3.AddAttribute(234, "Name", "LOC_OSTS");
                    __builder3.AddAttribute(235, "Value", (string)(locmst.LOC_OSTS));
                    __builder3.AddAttribute(236, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_OSTS = __value, locmst.LOC_OSTS)));
                    __builder3.AddAttribute(237, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_OSTS));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(238, "\n            ");
                    __builder3.OpenElement(239, "div");
                    __builder3.AddAttribute(240, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(241, "class", "row");
                    __builder3.OpenElement(242, "div");
                    __builder3.AddAttribute(243, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(244);
                    __builder3.AddAttribute(245, "Text", (string)(L["AVAILLabel.Text"]));
                    __builder3.AddAttribute(246, "Component", "AVAIL");
                    __builder3.AddAttribute(247, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(248, "\n              ");
                    __builder3.OpenElement(249, "div");
                    __builder3.AddAttribute(250, "class", "col-md-9");
                    // AVAIL uses the fourth numeric helper at sequences 251 to 256, with the style
                    // "width: 100%" only and no validator. It is bound to a non-nullable decimal,
                    // so it always holds a number when the form submits.
                    __Blazor.BraleNex.Pages.EditLocMst.TypeInference.CreateRadzenNumeric_3(__builder3, 251, 252, "width: 100%", 253, "AVAIL", 254, locmst.AVAIL, 255, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.AVAIL = __value, locmst.AVAIL)), 256, (System.Linq.Expressions.Expression<System.Func<decimal>>)(() => locmst.AVAIL));
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(257, "\n            ");
                    __builder3.OpenElement(258, "div");
                    __builder3.AddAttribute(259, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(260, "class", "row");
                    __builder3.OpenElement(261, "div");
                    __builder3.AddAttribute(262, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(263);
                    __builder3.AddAttribute(264, "Text", (string)(L["DEPTHLabel.Text"]));
                    __builder3.AddAttribute(265, "Component", "DEPTH");
                    __builder3.AddAttribute(266, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(267, "\n              ");
                    __builder3.OpenElement(268, "div");
                    __builder3.AddAttribute(269, "class", "col-md-9");
                    // DEPTH is a one-character string, not a number, and is bound as text to
                    // locmst.DEPTH.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(270);
                    __builder3.AddAttribute(271, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(272, "style", "width: 100%");
                    __builder3.AddAttribute(273, "Name", "DEPTH");
                    __builder3.AddAttribute(274, "Value", (string)(locmst.DEPTH));
                    __builder3.AddAttribute(275, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.DEPTH = __value, locmst.DEPTH)));
                    __builder3.AddAttribute(276, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.DEPTH));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(277, "\n            ");
                    __builder3.OpenElement(278, "div");
                    __builder3.AddAttribute(279, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(280, "class", "row");
                    __builder3.OpenElement(281, "div");
                    __builder3.AddAttribute(282, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(283);
                    __builder3.AddAttribute(284, "Text", (string)(L["LOC_SIZELabel.Text"]));
                    __builder3.AddAttribute(285, "Component", "LOC_SIZE");
                    __builder3.AddAttribute(286, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(287, "\n              ");
                    __builder3.OpenElement(288, "div");
                    __builder3.AddAttribute(289, "class", "col-md-9");
                    // LOC_SIZE is a one-character text box bound to locmst.LOC_SIZE with no
                    // validator.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(290);
                    __builder3.AddAttribute(291, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(292, "style", "width: 100%");
                    __builder3.AddAttribute(293, "Name", "LOC_SIZE");
                    __builder3.AddAttribute(294, "Value", (string)(locmst.LOC_SIZE));
                    __builder3.AddAttribute(295, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_SIZE = __value, locmst.LOC_SIZE)));
                    __builder3.AddAttribute(296, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_SIZE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(297, "\n            ");
                    __builder3.OpenElement(298, "div");
                    __builder3.AddAttribute(299, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(300, "class", "row");
                    __builder3.OpenElement(301, "div");
                    __builder3.AddAttribute(302, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(303);
                    __builder3.AddAttribute(304, "Text", (string)(L["LOC_TYPELabel.Text"]));
                    __builder3.AddAttribute(305, "Component", "LOC_TYPE");
                    __builder3.AddAttribute(306, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(307, "\n              ");
                    __builder3.OpenElement(308, "div");
                    __builder3.AddAttribute(309, "class", "col-md-9");
                    // LOC_TYPE is a one-character text box bound to locmst.LOC_TYPE.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(310);
                    __builder3.AddAttribute(311, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(312, "style", "width: 100%");
                    __builder3.AddAttribute(313, "Name", "LOC_TYPE");
                    __builder3.AddAttribute(314, "Value", (string)(locmst.LOC_TYPE));
                    __builder3.AddAttribute(315, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_TYPE = __value, locmst.LOC_TYPE)));
                    __builder3.AddAttribute(316, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_TYPE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(317, "\n            ");
                    __builder3.OpenElement(318, "div");
                    __builder3.AddAttribute(319, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(320, "class", "row");
                    __builder3.OpenElement(321, "div");
                    __builder3.AddAttribute(322, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(323);
                    __builder3.AddAttribute(324, "Text", (string)(L["LOC_ABCLabel.Text"]));
                    __builder3.AddAttribute(325, "Component", "LOC_ABC");
                    __builder3.AddAttribute(326, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(327, "\n              ");
                    __builder3.OpenElement(328, "div");
                    __builder3.AddAttribute(329, "class", "col-md-9");
                    // LOC_ABC is a one-character text box bound to locmst.LOC_ABC. It does not
                    // restrict which character is typed.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(330);
                    __builder3.AddAttribute(331, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(332, "style", "width: 100%");
                    __builder3.AddAttribute(333, "Name", "LOC_ABC");
                    __builder3.AddAttribute(334, "Value", (string)(locmst.LOC_ABC));
                    __builder3.AddAttribute(335, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_ABC = __value, locmst.LOC_ABC)));
                    __builder3.AddAttribute(336, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_ABC));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(337, "\n            ");
                    __builder3.OpenElement(338, "div");
                    __builder3.AddAttribute(339, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(340, "class", "row");
                    __builder3.OpenElement(341, "div");
                    __builder3.AddAttribute(342, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(343);
                    __builder3.AddAttribute(344, "Text", (string)(L["LOC_SPECIALLabel.Text"]));
                    __builder3.AddAttribute(345, "Component", "LOC_SPECIAL");
                    __builder3.AddAttribute(346, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(347, "\n              ");
                    __builder3.OpenElement(348, "div");
                    __builder3.AddAttribute(349, "class", "col-md-9");
                    // LOC_SPECIAL is a one-character text box bound to locmst.LOC_SPECIAL.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(350);
                    __builder3.AddAttribute(351, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(352, "style", "width: 100%");
                    __builder3.AddAttribute(353, "Name", "LOC_SPECIAL");
                    __builder3.AddAttribute(354, "Value", (string)(locmst.LOC_SPECIAL));
                    __builder3.AddAttribute(355, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_SPECIAL = __value, locmst.LOC_SPECIAL)));
                    __builder3.AddAttribute(356, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_SPECIAL));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(357, "\n            ");
                    __builder3.OpenElement(358, "div");
                    __builder3.AddAttribute(359, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(360, "class", "row");
                    __builder3.OpenElement(361, "div");
                    __builder3.AddAttribute(362, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(363);
                    __builder3.AddAttribute(364, "Text", (string)(L["LOC_HOTLabel.Text"]));
                    __builder3.AddAttribute(365, "Component", "LOC_HOT");
                    __builder3.AddAttribute(366, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(367, "\n              ");
                    __builder3.OpenElement(368, "div");
                    __builder3.AddAttribute(369, "class", "col-md-9");
                    // LOC_HOT is a one-character text box bound to locmst.LOC_HOT.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(370);
                    __builder3.AddAttribute(371, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(372, "style", "width: 100%");
                    __builder3.AddAttribute(373, "Name", "LOC_HOT");
                    __builder3.AddAttribute(374, "Value", (string)(locmst.LOC_HOT));
                    __builder3.AddAttribute(375, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_HOT = __value, locmst.LOC_HOT)));
                    __builder3.AddAttribute(376, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_HOT));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(377, "\n            ");
                    __builder3.OpenElement(378, "div");
                    __builder3.AddAttribute(379, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(380, "class", "row");
                    __builder3.OpenElement(381, "div");
                    __builder3.AddAttribute(382, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(383);
                    __builder3.AddAttribute(384, "Text", (string)(L["LOC_RCVLabel.Text"]));
                    __builder3.AddAttribute(385, "Component", "LOC_RCV");
                    __builder3.AddAttribute(386, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(387, "\n              ");
                    __builder3.OpenElement(388, "div");
                    __builder3.AddAttribute(389, "class", "col-md-9");
                    // LOC_RCV is a one-character text box bound to locmst.LOC_RCV.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(390);
                    __builder3.AddAttribute(391, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(392, "style", "width: 100%");
                    __builder3.AddAttribute(393, "Name", "LOC_RCV");
                    __builder3.AddAttribute(394, "Value", (string)(locmst.LOC_RCV));
                    __builder3.AddAttribute(395, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_RCV = __value, locmst.LOC_RCV)));
                    __builder3.AddAttribute(396, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_RCV));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(397, "\n            ");
                    __builder3.OpenElement(398, "div");
                    __builder3.AddAttribute(399, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(400, "class", "row");
                    __builder3.OpenElement(401, "div");
                    __builder3.AddAttribute(402, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(403);
                    __builder3.AddAttribute(404, "Text", (string)(L["LOC_STOCKLabel.Text"]));
                    __builder3.AddAttribute(405, "Component", "LOC_STOCK");
                    __builder3.AddAttribute(406, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(407, "\n              ");
                    __builder3.OpenElement(408, "div");
                    __builder3.AddAttribute(409, "class", "col-md-9");
                    // LOC_STOCK is a one-character text box bound to locmst.LOC_STOCK.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(410);
                    __builder3.AddAttribute(411, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(412, "style", "width: 100%");
                    __builder3.AddAttribute(413, "Name", "LOC_STOCK");
                    __builder3.AddAttribute(414, "Value", (string)(locmst.LOC_STOCK));
                    __builder3.AddAttribute(415, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_STOCK = __value, locmst.LOC_STOCK)));
                    __builder3.AddAttribute(416, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_STOCK));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(417, "\n            ");
                    __builder3.OpenElement(418, "div");
                    __builder3.AddAttribute(419, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(420, "class", "row");
                    __builder3.OpenElement(421, "div");
                    __builder3.AddAttribute(422, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(423);
                    __builder3.AddAttribute(424, "Text", (string)(L["LOC_QCLabel.Text"]));
                    __builder3.AddAttribute(425, "Component", "LOC_QC");
                    __builder3.AddAttribute(426, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(427, "\n              ");
                    __builder3.OpenElement(428, "div");
                    __builder3.AddAttribute(429, "class", "col-md-9");
                    // LOC_QC is a one-character text box bound to locmst.LOC_QC.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(430);
                    __builder3.AddAttribute(431, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(432, "style", "width: 100%");
                    __builder3.AddAttribute(433, "Name", "LOC_QC");
                    __builder3.AddAttribute(434, "Value", (string)(locmst.LOC_QC));
                    __builder3.AddAttribute(435, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_QC = __value, locmst.LOC_QC)));
                    __builder3.AddAttribute(436, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_QC));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(437, "\n            ");
                    __builder3.OpenElement(438, "div");
                    __builder3.AddAttribute(439, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(440, "class", "row");
                    __builder3.OpenElement(441, "div");
                    __builder3.AddAttribute(442, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(443);
                    __builder3.AddAttribute(444, "Text", (string)(L["LOC_NGLabel.Text"]));
                    __builder3.AddAttribute(445, "Component", "LOC_NG");
                    __builder3.AddAttribute(446, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(447, "\n              ");
                    __builder3.OpenElement(448, "div");
                    __builder3.AddAttribute(449, "class", "col-md-9");
                    // LOC_NG is a one-character text box bound to locmst.LOC_NG.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(450);
                    __builder3.AddAttribute(451, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(452, "style", "width: 100%");
                    __builder3.AddAttribute(453, "Name", "LOC_NG");
                    __builder3.AddAttribute(454, "Value", (string)(locmst.LOC_NG));
                    __builder3.AddAttribute(455, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_NG = __value, locmst.LOC_NG)));
                    __builder3.AddAttribute(456, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_NG));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(457, "\n            ");
                    __builder3.OpenElement(458, "div");
                    __builder3.AddAttribute(459, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(460, "class", "row");
                    __builder3.OpenElement(461, "div");
                    __builder3.AddAttribute(462, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(463);
                    __builder3.AddAttribute(464, "Text", (string)(L["LOC_RETURNLabel.Text"]));
                    __builder3.AddAttribute(465, "Component", "LOC_RETURN");
                    __builder3.AddAttribute(466, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(467, "\n              ");
                    __builder3.OpenElement(468, "div");
                    __builder3.AddAttribute(469, "class", "col-md-9");
                    // LOC_RETURN is a one-character text box bound to locmst.LOC_RETURN.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(470);
                    __builder3.AddAttribute(471, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(472, "style", "width: 100%");
                    __builder3.AddAttribute(473, "Name", "LOC_RETURN");
                    __builder3.AddAttribute(474, "Value", (string)(locmst.LOC_RETURN));
                    __builder3.AddAttribute(475, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_RETURN = __value, locmst.LOC_RETURN)));
                    __builder3.AddAttribute(476, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_RETURN));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(477, "\n            ");
                    __builder3.OpenElement(478, "div");
                    __builder3.AddAttribute(479, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(480, "class", "row");
                    __builder3.OpenElement(481, "div");
                    __builder3.AddAttribute(482, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(483);
                    __builder3.AddAttribute(484, "Text", (string)(L["LOC_SORTLabel.Text"]));
                    __builder3.AddAttribute(485, "Component", "LOC_SORT");
                    __builder3.AddAttribute(486, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(487, "\n              ");
                    __builder3.OpenElement(488, "div");
                    __builder3.AddAttribute(489, "class", "col-md-9");
                    // LOC_SORT is a one-character text box bound to locmst.LOC_SORT.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(490);
                    __builder3.AddAttribute(491, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(492, "style", "width: 100%");
                    __builder3.AddAttribute(493, "Name", "LOC_SORT");
                    __builder3.AddAttribute(494, "Value", (string)(locmst.LOC_SORT));
                    __builder3.AddAttribute(495, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_SORT = __value, locmst.LOC_SORT)));
                    __builder3.AddAttribute(496, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_SORT));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(497, "\n            ");
                    __builder3.OpenElement(498, "div");
                    __builder3.AddAttribute(499, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(500, "class", "row");
                    __builder3.OpenElement(501, "div");
                    __builder3.AddAttribute(502, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(503);
                    __builder3.AddAttribute(504, "Text", (string)(L["LOC_PICKLabel.Text"]));
                    __builder3.AddAttribute(505, "Component", "LOC_PICK");
                    __builder3.AddAttribute(506, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(507, "\n              ");
                    __builder3.OpenElement(508, "div");
                    __builder3.AddAttribute(509, "class", "col-md-9");
                    // LOC_PICK is a one-character text box bound to locmst.LOC_PICK.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(510);
                    __builder3.AddAttribute(511, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(512, "style", "width: 100%");
                    __builder3.AddAttribute(513, "Name", "LOC_PICK");
                    __builder3.AddAttribute(514, "Value", (string)(locmst.LOC_PICK));
                    __builder3.AddAttribute(515, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_PICK = __value, locmst.LOC_PICK)));
                    __builder3.AddAttribute(516, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_PICK));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(517, "\n            ");
                    __builder3.OpenElement(518, "div");
                    __builder3.AddAttribute(519, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(520, "class", "row");
                    __builder3.OpenElement(521, "div");
                    __builder3.AddAttribute(522, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(523);
                    __builder3.AddAttribute(524, "Text", (string)(L["LOC_STAGELabel.Text"]));
                    __builder3.AddAttribute(525, "Component", "LOC_STAGE");
                    __builder3.AddAttribute(526, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(527, "\n              ");
                    __builder3.OpenElement(528, "div");
                    __builder3.AddAttribute(529, "class", "col-md-9");
                    // LOC_STAGE is a one-character text box bound to locmst.LOC_STAGE.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(530);
                    __builder3.AddAttribute(531, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(532, "style", "width: 100%");
                    __builder3.AddAttribute(533, "Name", "LOC_STAGE");
                    __builder3.AddAttribute(534, "Value", (string)(locmst.LOC_STAGE));
                    __builder3.AddAttribute(535, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_STAGE = __value, locmst.LOC_STAGE)));
                    __builder3.AddAttribute(536, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_STAGE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(537, "\n            ");
                    __builder3.OpenElement(538, "div");
                    __builder3.AddAttribute(539, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(540, "class", "row");
                    __builder3.OpenElement(541, "div");
                    __builder3.AddAttribute(542, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(543);
                    __builder3.AddAttribute(544, "Text", (string)(L["LOC_DELLabel.Text"]));
                    __builder3.AddAttribute(545, "Component", "LOC_DEL");
                    __builder3.AddAttribute(546, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(547, "\n              ");
                    __builder3.OpenElement(548, "div");
                    __builder3.AddAttribute(549, "class", "col-md-9");
                    // LOC_DEL is the last one-character text box of the run and is bound to
                    // locmst.LOC_DEL.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(550);
                    __builder3.AddAttribute(551, "MaxLength", (object)(long?)(1L));
                    __builder3.AddAttribute(552, "style", "width: 100%");
                    __builder3.AddAttribute(553, "Name", "LOC_DEL");
                    __builder3.AddAttribute(554, "Value", (string)(locmst.LOC_DEL));
                    __builder3.AddAttribute(555, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.LOC_DEL = __value, locmst.LOC_DEL)));
                    __builder3.AddAttribute(556, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.LOC_DEL));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(557, "\n            ");
                    __builder3.OpenElement(558, "div");
                    __builder3.AddAttribute(559, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(560, "class", "row");
                    __builder3.OpenElement(561, "div");
                    __builder3.AddAttribute(562, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(563);
                    __builder3.AddAttribute(564, "Text", (string)(L["SU_IDLabel.Text"]));
                    __builder3.AddAttribute(565, "Component", "SU_ID");
                    __builder3.AddAttribute(566, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(567, "\n              ");
                    __builder3.OpenElement(568, "div");
                    __builder3.AddAttribute(569, "class", "col-md-9");
                    // SU_ID is a 20-character text box with no validator, bound to locmst.SU_ID.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(570);
                    __builder3.AddAttribute(571, "MaxLength", (object)(long?)(20L));
                    __builder3.AddAttribute(572, "style", "width: 100%");
                    __builder3.AddAttribute(573, "Name", "SU_ID");
                    __builder3.AddAttribute(574, "Value", (string)(locmst.SU_ID));
                    __builder3.AddAttribute(575, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.SU_ID = __value, locmst.SU_ID)));
                    __builder3.AddAttribute(576, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.SU_ID));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(577, "\n            ");
                    __builder3.OpenElement(578, "div");
                    __builder3.AddAttribute(579, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(580, "class", "row");
                    __builder3.OpenElement(581, "div");
                    __builder3.AddAttribute(582, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(583);
                    __builder3.AddAttribute(584, "Text", (string)(L["COUNT_DATELabel.Text"]));
                    __builder3.AddAttribute(585, "Component", "COUNT_DATE");
                    __builder3.AddAttribute(586, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(587, "\n              ");
                    __builder3.OpenElement(588, "div");
                    __builder3.AddAttribute(589, "class", "col-md-9");
                    // COUNT_DATE is bound as a plain string in a 20-character text box rather than
                    // a date input. Whatever text is typed is stored as it stands, with no date
                    // parsing or format check on this page.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(590);
                    __builder3.AddAttribute(591, "MaxLength", (object)(long?)(20L));
                    __builder3.AddAttribute(592, "style", "width: 100%");
                    __builder3.AddAttribute(593, "Name", "COUNT_DATE");
                    __builder3.AddAttribute(594, "Value", (string)(locmst.COUNT_DATE));
                    __builder3.AddAttribute(595, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.COUNT_DATE = __value, locmst.COUNT_DATE)));
                    __builder3.AddAttribute(596, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.COUNT_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(597, "\n            ");
                    __builder3.OpenElement(598, "div");
                    __builder3.AddAttribute(599, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(600, "class", "row");
                    __builder3.OpenElement(601, "div");
                    __builder3.AddAttribute(602, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(603);
                    __builder3.AddAttribute(604, "Text", (string)(L["REMARKLabel.Text"]));
                    __builder3.AddAttribute(605, "Component", "REMARK");
                    __builder3.AddAttribute(606, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(607, "\n              ");
                    __builder3.OpenElement(608, "div");
                    __builder3.AddAttribute(609, "class", "col-md-9");
                    // REMARK is the only text box without a MaxLength, so this page does not limit
                    // its length, and it has no validator.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(610);
                    __builder3.AddAttribute(611, "style", "width: 100%");
                    __builder3.AddAttribute(612, "Name", "REMARK");
                    __builder3.AddAttribute(613, "Value", (string)(locmst.REMARK));
                    __builder3.AddAttribute(614, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.REMARK = __value, locmst.REMARK)));
                    __builder3.AddAttribute(615, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.REMARK));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(616, "\n            ");
                    __builder3.OpenElement(617, "div");
                    __builder3.AddAttribute(618, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(619, "class", "row");
                    __builder3.OpenElement(620, "div");
                    __builder3.AddAttribute(621, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(622);
                    __builder3.AddAttribute(623, "Text", (string)(L["TRN_USERLabel.Text"]));
                    __builder3.AddAttribute(624, "Component", "TRN_USER");
                    __builder3.AddAttribute(625, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(626, "\n              ");
                    __builder3.OpenElement(627, "div");
                    __builder3.AddAttribute(628, "class", "col-md-9");
                    // TRN_USER is a 50-character text box styled display: block. It is the last
                    // required field on the form.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(629);
                    __builder3.AddAttribute(630, "MaxLength", (object)(long?)(50L));
                    __builder3.AddAttribute(631, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(632, "Name", "TRN_USER");
                    __builder3.AddAttribute(633, "Value", (string)(locmst.TRN_USER));
                    __builder3.AddAttribute(634, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.TRN_USER = __value, locmst.TRN_USER)));
                    __builder3.AddAttribute(635, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.TRN_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(636, "\n                ");
                    // Required validator for TRN_USER. An empty value here blocks Submit just like
                    // the fields near the top of the form.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenRequiredValidator>(637);
                    __builder3.AddAttribute(638, "Component", "TRN_USER");
                    __builder3.AddAttribute(639, "Text", (string)(L["TRN_USERRequiredValidator.Text"]));
                    __builder3.AddAttribute(640, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(641, "\n            ");
                    __builder3.OpenElement(642, "div");
                    __builder3.AddAttribute(643, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(644, "class", "row");
                    __builder3.OpenElement(645, "div");
                    __builder3.AddAttribute(646, "class", "col-md-3");
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenLabel>(647);
                    __builder3.AddAttribute(648, "Text", (string)(L["TRN_DATELabel.Text"]));
                    __builder3.AddAttribute(649, "Component", "TRN_DATE");
                    __builder3.AddAttribute(650, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(651, "\n              ");
                    __builder3.OpenElement(652, "div");
                    __builder3.AddAttribute(653, "class", "col-md-9");
                    // TRN_DATE is handled like COUNT_DATE: a 20-character string text box with no
                    // validator and no date parsing.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenTextBox>(654);
                    __builder3.AddAttribute(655, "MaxLength", (object)(long?)(20L));
                    __builder3.AddAttribute(656, "style", "width: 100%");
                    __builder3.AddAttribute(657, "Name", "TRN_DATE");
                    __builder3.AddAttribute(658, "Value", (string)(locmst.TRN_DATE));
                    __builder3.AddAttribute(659, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => locmst.TRN_DATE = __value, locmst.TRN_DATE)));
                    __builder3.AddAttribute(660, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => locmst.TRN_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(661, "\n            ");
                    // The button row has no bottom margin. offset-sm-3 shifts it three of the
                    // twelve grid columns from the sm breakpoint up, so the buttons line up under
                    // the inputs once the label cells sit beside them.
                    __builder3.OpenElement(662, "div");
                    __builder3.AddAttribute(663, "class", "row");
                    __builder3.OpenElement(664, "div");
                    __builder3.AddAttribute(665, "class", "col offset-sm-3");
                    // Save button of the form.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenButton>(666);
                    // ButtonType.Submit makes this button submit the enclosing form, which runs
                    // validation and, only if it passes, raises Submit and with it Form0Submit.
                    // The button has no Click handler of its own.
                    __builder3.AddAttribute(667, "ButtonType", Radzen.ButtonType.Submit);
                    __builder3.AddAttribute(668, "Icon", "save");
                    // Both button captions come from the localizer, under the keys "button1.Text"
                    // and "button2.Text".
                    __builder3.AddAttribute(669, "Text", (string)(L["button1.Text"]));
                    __builder3.AddAttribute(670, "ButtonStyle", Radzen.ButtonStyle.Primary);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(671, "\n                ");
                    // The second button sets no ButtonType, so with RadzenButton's default it does
                    // not submit the form or run validation. It only raises Click.
                    __builder3.OpenComponent<global::Radzen.Blazor.RadzenButton>(672);
                    __builder3.AddAttribute(673, "ButtonStyle", Radzen.ButtonStyle.Light);
                    __builder3.AddAttribute(674, "style", "margin-left: 1rem");
                    __builder3.AddAttribute(675, "Text", (string)(L["button2.Text"]));
                    // Click is wired to Button2Click with the mouse event arguments. Because the
                    // receiver is this, the page re-renders after the handler finishes.
                    __builder3.AddAttribute(676, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button2Click));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                }));
                // Closes the template form, then the col-md-12 and row divs, in the reverse of the
                // order they were opened.
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
        /// <summary>
        /// The DI container injects the localizer after construction and before the first render,
        /// so L is set by the time BuildRenderTree reads label and message texts; a private setter
        /// is enough for Inject. Lookups use the resources tied to EditLocMst, the type argument.
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private Microsoft.Extensions.Localization.IStringLocalizer<BraleNex.Pages.EditLocMst> L { get; set; }
    }
}
namespace __Blazor.BraleNex.Pages.EditLocMst
{
    #pragma warning disable 1591
    /// <summary>
    /// These static helpers add a RadzenNumeric&lt;TValue&gt; to a builder and let C# infer TValue
    /// from the bound value, callback and expression. There are four, one each for ROW_X, BAY_Y,
    /// LVL_Z and AVAIL, and each is called once, always with decimal.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Opens RadzenNumeric&lt;TValue&gt; at seq and adds five attributes at the sequence
        /// numbers the caller supplies, which must be increasing (for ROW_X: 119, then 120 to 124).
        /// The signature forces Value, ValueChanged and ValueExpression to share one TValue, so a
        /// type mismatch between them fails to compile.
        /// </summary>
        public static void CreateRadzenNumeric_0<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
        __builder.OpenComponent<global::Radzen.Blazor.RadzenNumeric<TValue>>(seq);
        __builder.AddAttribute(__seq0, "style", __arg0);
        __builder.AddAttribute(__seq1, "Name", __arg1);
        // Value is stored as TValue, so the numeric input receives the bound property's own type
        // and not a string.
        __builder.AddAttribute(__seq2, "Value", __arg2);
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        __builder.AddAttribute(__seq4, "ValueExpression", __arg4);
        // The component is closed inside the helper, so the caller's next frame, such as a
        // required validator, becomes a sibling of the numeric input rather than its child.
        __builder.CloseComponent();
        }
        /// <summary>
        /// Same body as CreateRadzenNumeric_0. BAY_Y calls it with sequences 143 to 148.
        /// </summary>
        public static void CreateRadzenNumeric_1<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
        __builder.OpenComponent<global::Radzen.Blazor.RadzenNumeric<TValue>>(seq);
        __builder.AddAttribute(__seq0, "style", __arg0);
        __builder.AddAttribute(__seq1, "Name", __arg1);
        __builder.AddAttribute(__seq2, "Value", __arg2);
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        __builder.AddAttribute(__seq4, "ValueExpression", __arg4);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Same body again. LVL_Z calls it with sequences 167 to 172.
        /// </summary>
        public static void CreateRadzenNumeric_2<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
        __builder.OpenComponent<global::Radzen.Blazor.RadzenNumeric<TValue>>(seq);
        __builder.AddAttribute(__seq0, "style", __arg0);
        __builder.AddAttribute(__seq1, "Name", __arg1);
        __builder.AddAttribute(__seq2, "Value", __arg2);
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        __builder.AddAttribute(__seq4, "ValueExpression", __arg4);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Same body again. AVAIL calls it with sequences 251 to 256 and the style "width: 100%".
        /// </summary>
        public static void CreateRadzenNumeric_3<TValue>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::System.String __arg1, int __seq2, TValue __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<TValue> __arg3, int __seq4, global::System.Linq.Expressions.Expression<global::System.Func<TValue>> __arg4)
        {
        __builder.OpenComponent<global::Radzen.Blazor.RadzenNumeric<TValue>>(seq);
        __builder.AddAttribute(__seq0, "style", __arg0);
        __builder.AddAttribute(__seq1, "Name", __arg1);
        __builder.AddAttribute(__seq2, "Value", __arg2);
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        __builder.AddAttribute(__seq4, "ValueExpression", __arg4);
        __builder.CloseComponent();
        }
    }
    #pragma warning restore 1591
}
