/*
 * Renders an edit form for one PicSno record at /add-pic-sno. It is reachable only by an
 * authorized user and is wrapped in MainLayout. The page builds a Radzen template form whose body
 * is thirty-one label-and-input rows. Each row reads a property of the inherited picsno object at
 * render time and writes user changes straight back into it. Twelve rows also carry a required
 * validator, so the form holds back a submit while any of those is empty. A valid submit hands the
 * data to the inherited Form0Submit, the second button calls Button2Click, and all visible texts
 * come from the injected localizer L.
 */
#pragma warning disable 1591

namespace BraleNex.Pages
{
    /// <summary>
    /// Authorize with no policy or roles demands only an authenticated user, and the check runs
    /// outside this class before the page is shown. LayoutAttribute places the output inside
    /// MainLayout. RouteAttribute binds the page to the fixed path /add-pic-sno, which has no route
    /// parameters.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.LayoutAttribute(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.RouteAttribute("/add-pic-sno")]
    public class AddPicSno : AddPicSnoComponent
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Root frame, at sequence 0. Every sequence number in this method is a literal tied to
            // one source position, and the diff pairs old and new frames by these numbers. A
            // number must therefore stay the same between renders and must not repeat within a
            // block. New frames need fresh numbers rather than renumbering existing ones.
            __builder.OpenComponent<Radzen.Blazor.RadzenContent>(0);
            __builder.AddAttribute(1, "Container", "main");
            // RadzenContent receives its body as a RenderFragment delegate instead of frames built
            // now. It invokes the delegate with its own builder. That is why the nested code
            // writes to __builder2, and why those frames belong to the fragment rather than to the
            // root frame.
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // A Bootstrap row with one col-md-12 column spans all 12 grid columns and holds
                // the whole form. Each field row inside it splits its own width 3 + 9 between
                // label and input.
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "row");
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "col-md-12");
                // The type argument PicSno fixes three types: Data, the EditContext model, and the
                // object handed to the Submit callback. Changing the model type means changing it
                // both here and in the Submit handler's signature.
                __builder2.OpenComponent<Radzen.Blazor.RadzenTemplateForm<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(7);
                // Data is the same picsno that every input below reads and writes. What a user
                // types therefore accumulates on that object, and that object is what the
                // validators check and what Submit receives.
                __builder2.AddAttribute(8, "Data", picsno);
                // The form is hidden while picsno is null and shows in a render that runs after
                // the inherited code has assigned it.
                __builder2.AddAttribute(9, "Visible", picsno != null);
                // The save button submits the form. RadzenTemplateForm then validates its
                // EditContext and invokes Form0Submit with the Data object only if every validator
                // passes. Passing this as receiver makes the page re-render once the handler
                // completes, so changes the handler makes to picsno or page state become visible.
                __builder2.AddAttribute(10, "Submit", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.PicSno>(this, Form0Submit));
                // The form calls this fragment with its EditContext as context, but the body never
                // uses it: the validators reach the form and find their input by Name instead.
                // Everything from here to the buttons is written through __builder3, with
                // sequences continuing from 12.
                __builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
                    // WHSE_NO row, sequences 12 to 35. Every row has the same shape: an outer row
                    // div with a 1rem bottom margin, a col-md-3 cell holding the label, and a
                    // col-md-9 cell holding the input plus, on required fields, a validator. A
                    // required text row takes 24 sequence numbers (3 outer div, 2 label cell, 4
                    // label, 1 whitespace, 2 input cell, 7 text box, 1 whitespace, 4 validator).
                    // Without a validator the same row takes 19.
                    __builder3.OpenElement(12, "div");
                    // Attributes are accepted only directly after their OpenElement or
                    // OpenComponent and before any child frame. An attribute added after a child
                    // throws at render time, so new attributes belong in this position of each
                    // block.
                    __builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(14, "class", "row");
                    // Label cell: 3 of 12 grid columns from the md breakpoint up. Below that
                    // breakpoint the label and input cells stack, each at full width.
                    __builder3.OpenElement(15, "div");
                    __builder3.AddAttribute(16, "class", "col-md-3");
                    // RadzenLabel's Component holds the same string as the input's Name, which
                    // ties the label to that input. The visible text is looked up rather than
                    // written here.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(17);
                    // L looks the key up among AddPicSno's resources for the current UI culture.
                    // Keys follow the pattern field name + "Label.Text". If a key is absent, the
                    // localizer returns the key itself, so the label would read WHSE_NOLabel.Text
                    // literally.
                    __builder3.AddAttribute(18, "Text", L["WHSE_NOLabel.Text"]);
                    __builder3.AddAttribute(19, "Component", "WHSE_NO");
                    // width: 100% stretches the label across its 3-column cell.
                    __builder3.AddAttribute(20, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    // Whitespace text between the two cells. It mirrors the spacing of the markup
                    // and has no effect on the grid, but it still takes a sequence number like any
                    // other frame.
                    __builder3.AddMarkupContent(21, "\n              ");
                    // Input cell: the remaining 9 columns, so label and input fill the row
                    // together (3 + 9 = 12). The validator sits in this same cell so its message
                    // lines up under the input.
                    __builder3.OpenElement(22, "div");
                    __builder3.AddAttribute(23, "class", "col-md-9");
                    // WHSE_NO is edited as free text bound to a string. No parsing or trimming
                    // happens between what is typed and what lands on picsno.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(24);
                    // MaxLength is a long, hence 10L. It reaches the browser as the input's
                    // maxlength, so typing stops at 10 characters, and pasting "ABCDEFGHIJKL"
                    // keeps "ABCDEFGHIJ". The limit applies to user edits only: a longer value
                    // already on picsno is still displayed whole.
                    __builder3.AddAttribute(25, "MaxLength", 10L);
                    // display: block appears on exactly those inputs that are followed by a
                    // validator. It keeps the input on its own line. The validator message, taken
                    // out of normal flow by position: absolute, then shows beneath the input
                    // without pushing the next row down, and the row's 1rem margin leaves room for
                    // it.
                    __builder3.AddAttribute(26, "style", "display: block; width: 100%");
                    // Name is the lookup key for this input. The label's Component and the
                    // validator's Component must match it character for character, including case,
                    // for them to refer to this input.
                    __builder3.AddAttribute(27, "Name", "WHSE_NO");
                    // Value is read from picsno on every render. A change made to picsno elsewhere
                    // therefore shows up here at the next re-render.
                    __builder3.AddAttribute(28, "Value", picsno.WHSE_NO);
                    // The setter lambda is what stores the new text into picsno.WHSE_NO. The
                    // trailing picsno.WHSE_NO argument only lets the callback's string type be
                    // inferred. With this as receiver, the page re-renders after each change.
                    __builder3.AddAttribute(29, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.WHSE_NO = __value, picsno.WHSE_NO)));
                    // ValueExpression hands the component an expression tree that names
                    // picsno.WHSE_NO. Blazor forms turn it into the FieldIdentifier under which
                    // this field's validation state and messages are kept. TypeCheck returns its
                    // argument unchanged and only pins its type to Expression<Func<string>>.
                    __builder3.AddAttribute(30, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.WHSE_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(31, "\n                ");
                    // Runs whenever the form validates. A null or empty WHSE_NO fails, which
                    // blocks Submit and shows the localized WHSE_NORequiredValidator.Text message.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(32);
                    // Points the validator at the input whose Name is WHSE_NO.
                    __builder3.AddAttribute(33, "Component", "WHSE_NO");
                    __builder3.AddAttribute(34, "Text", L["WHSE_NORequiredValidator.Text"]);
                    // Absolute positioning lifts the message out of the layout flow, so showing or
                    // hiding it never changes the row's height.
                    __builder3.AddAttribute(35, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    // Whitespace between two field rows; like every frame, it uses up a sequence
                    // number, here 36.
                    __builder3.AddMarkupContent(36, "\n            ");
                    // PIC_NO row, sequences 37 to 60: required text of up to 30 characters, so the
                    // browser cuts a 31-character entry at 30.
                    __builder3.OpenElement(37, "div");
                    __builder3.AddAttribute(38, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(39, "class", "row");
                    __builder3.OpenElement(40, "div");
                    __builder3.AddAttribute(41, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(42);
                    __builder3.AddAttribute(43, "Text", L["PIC_NOLabel.Text"]);
                    __builder3.AddAttribute(44, "Component", "PIC_NO");
                    __builder3.AddAttribute(45, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(46, "\n              ");
                    __builder3.OpenElement(47, "div");
                    __builder3.AddAttribute(48, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(49);
                    __builder3.AddAttribute(50, "MaxLength", 30L);
                    __builder3.AddAttribute(51, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(52, "Name", "PIC_NO");
                    __builder3.AddAttribute(53, "Value", picsno.PIC_NO);
                    // Writes only picsno.PIC_NO. Each row's setter touches its own property and
                    // nothing else, so editing one field never changes another.
                    __builder3.AddAttribute(54, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.PIC_NO = __value, picsno.PIC_NO)));
                    __builder3.AddAttribute(55, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.PIC_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(56, "\n                ");
                    // PIC_NO must be non-empty for the form to submit. The message comes from the
                    // key PIC_NORequiredValidator.Text.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(57);
                    __builder3.AddAttribute(58, "Component", "PIC_NO");
                    __builder3.AddAttribute(59, "Text", L["PIC_NORequiredValidator.Text"]);
                    __builder3.AddAttribute(60, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(61, "\n            ");
                    // PIC_LINE row, sequences 62 to 85: a required string of at most 10
                    // characters. Because it is text, "0010" and "10" are stored as different
                    // values, and no numeric normalization happens here.
                    __builder3.OpenElement(62, "div");
                    __builder3.AddAttribute(63, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(64, "class", "row");
                    __builder3.OpenElement(65, "div");
                    __builder3.AddAttribute(66, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(67);
                    __builder3.AddAttribute(68, "Text", L["PIC_LINELabel.Text"]);
                    __builder3.AddAttribute(69, "Component", "PIC_LINE");
                    __builder3.AddAttribute(70, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(71, "\n              ");
                    __builder3.OpenElement(72, "div");
                    __builder3.AddAttribute(73, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(74);
                    __builder3.AddAttribute(75, "MaxLength", 10L);
                    __builder3.AddAttribute(76, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(77, "Name", "PIC_LINE");
                    __builder3.AddAttribute(78, "Value", picsno.PIC_LINE);
                    __builder3.AddAttribute(79, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.PIC_LINE = __value, picsno.PIC_LINE)));
                    __builder3.AddAttribute(80, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.PIC_LINE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(81, "\n                ");
                    // Blocks submit while PIC_LINE is null or empty, with its own localized
                    // message.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(82);
                    __builder3.AddAttribute(83, "Component", "PIC_LINE");
                    __builder3.AddAttribute(84, "Text", L["PIC_LINERequiredValidator.Text"]);
                    __builder3.AddAttribute(85, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(86, "\n            ");
                    // STGE_TYPE row, sequences 87 to 105: optional text of at most 10 characters.
                    // With no validator, the row is 5 numbers shorter than a required one. Its
                    // style also omits display: block, since no message has to sit below the
                    // input.
                    __builder3.OpenElement(87, "div");
                    __builder3.AddAttribute(88, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(89, "class", "row");
                    __builder3.OpenElement(90, "div");
                    __builder3.AddAttribute(91, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(92);
                    __builder3.AddAttribute(93, "Text", L["STGE_TYPELabel.Text"]);
                    __builder3.AddAttribute(94, "Component", "STGE_TYPE");
                    __builder3.AddAttribute(95, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(96, "\n              ");
                    __builder3.OpenElement(97, "div");
                    __builder3.AddAttribute(98, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(99);
                    __builder3.AddAttribute(100, "MaxLength", 10L);
                    __builder3.AddAttribute(101, "style", "width: 100%");
                    __builder3.AddAttribute(102, "Name", "STGE_TYPE");
                    __builder3.AddAttribute(103, "Value", picsno.STGE_TYPE);
                    __builder3.AddAttribute(104, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.STGE_TYPE = __value, picsno.STGE_TYPE)));
                    __builder3.AddAttribute(105, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.STGE_TYPE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(106, "\n            ");
                    // STGE_BIN row, sequences 107 to 125: optional, up to 20 characters. Leaving
                    // it empty passes validation, and whatever the text box reports for an empty
                    // box is what gets stored on picsno.
                    __builder3.OpenElement(107, "div");
                    __builder3.AddAttribute(108, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(109, "class", "row");
                    __builder3.OpenElement(110, "div");
                    __builder3.AddAttribute(111, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(112);
                    __builder3.AddAttribute(113, "Text", L["STGE_BINLabel.Text"]);
                    __builder3.AddAttribute(114, "Component", "STGE_BIN");
                    __builder3.AddAttribute(115, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(116, "\n              ");
                    __builder3.OpenElement(117, "div");
                    __builder3.AddAttribute(118, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(119);
                    __builder3.AddAttribute(120, "MaxLength", 20L);
                    __builder3.AddAttribute(121, "style", "width: 100%");
                    __builder3.AddAttribute(122, "Name", "STGE_BIN");
                    __builder3.AddAttribute(123, "Value", picsno.STGE_BIN);
                    __builder3.AddAttribute(124, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.STGE_BIN = __value, picsno.STGE_BIN)));
                    __builder3.AddAttribute(125, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.STGE_BIN));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(126, "\n            ");
                    // SU_ID row, sequences 127 to 150: required, up to 20 characters. Its message
                    // key, SU_IDRequiredValidator.Text, follows the same field-name-plus-suffix
                    // pattern as the label keys.
                    __builder3.OpenElement(127, "div");
                    __builder3.AddAttribute(128, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(129, "class", "row");
                    __builder3.OpenElement(130, "div");
                    __builder3.AddAttribute(131, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(132);
                    __builder3.AddAttribute(133, "Text", L["SU_IDLabel.Text"]);
                    __builder3.AddAttribute(134, "Component", "SU_ID");
                    __builder3.AddAttribute(135, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(136, "\n              ");
                    __builder3.OpenElement(137, "div");
                    __builder3.AddAttribute(138, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(139);
                    __builder3.AddAttribute(140, "MaxLength", 20L);
                    __builder3.AddAttribute(141, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(142, "Name", "SU_ID");
                    __builder3.AddAttribute(143, "Value", picsno.SU_ID);
                    __builder3.AddAttribute(144, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.SU_ID = __value, picsno.SU_ID)));
                    __builder3.AddAttribute(145, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.SU_ID));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(146, "\n                ");
                    // Validator for SU_ID; a value of 20 characters passes, and only null or empty
                    // fails.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(147);
                    __builder3.AddAttribute(148, "Component", "SU_ID");
                    __builder3.AddAttribute(149, "Text", L["SU_IDRequiredValidator.Text"]);
                    __builder3.AddAttribute(150, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(151, "\n            ");
                    // PLANT row, sequences 152 to 175: required, up to 10 characters. A value of
                    // exactly 10 characters is accepted, and the browser blocks an 11th.
                    __builder3.OpenElement(152, "div");
                    __builder3.AddAttribute(153, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(154, "class", "row");
                    __builder3.OpenElement(155, "div");
                    __builder3.AddAttribute(156, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(157);
                    __builder3.AddAttribute(158, "Text", L["PLANTLabel.Text"]);
                    __builder3.AddAttribute(159, "Component", "PLANT");
                    __builder3.AddAttribute(160, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(161, "\n              ");
                    __builder3.OpenElement(162, "div");
                    __builder3.AddAttribute(163, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(164);
                    __builder3.AddAttribute(165, "MaxLength", 10L);
                    __builder3.AddAttribute(166, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(167, "Name", "PLANT");
                    __builder3.AddAttribute(168, "Value", picsno.PLANT);
                    __builder3.AddAttribute(169, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.PLANT = __value, picsno.PLANT)));
                    __builder3.AddAttribute(170, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.PLANT));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(171, "\n                ");
                    // Holds back submit while PLANT is null or empty.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(172);
                    __builder3.AddAttribute(173, "Component", "PLANT");
                    __builder3.AddAttribute(174, "Text", L["PLANTRequiredValidator.Text"]);
                    __builder3.AddAttribute(175, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(176, "\n            ");
                    // STGE_LOC row, sequences 177 to 200: required, up to 10 characters. Its
                    // validator must name STGE_LOC exactly, not one of the similarly named
                    // STGE_TYPE or STGE_BIN.
                    __builder3.OpenElement(177, "div");
                    __builder3.AddAttribute(178, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(179, "class", "row");
                    __builder3.OpenElement(180, "div");
                    __builder3.AddAttribute(181, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(182);
                    __builder3.AddAttribute(183, "Text", L["STGE_LOCLabel.Text"]);
                    __builder3.AddAttribute(184, "Component", "STGE_LOC");
                    __builder3.AddAttribute(185, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(186, "\n              ");
                    __builder3.OpenElement(187, "div");
                    __builder3.AddAttribute(188, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(189);
                    __builder3.AddAttribute(190, "MaxLength", 10L);
                    __builder3.AddAttribute(191, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(192, "Name", "STGE_LOC");
                    __builder3.AddAttribute(193, "Value", picsno.STGE_LOC);
                    __builder3.AddAttribute(194, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.STGE_LOC = __value, picsno.STGE_LOC)));
                    __builder3.AddAttribute(195, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.STGE_LOC));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(196, "\n                ");
                    // Validator tied to STGE_LOC by name; the other two STGE_ fields above have
                    // none.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(197);
                    __builder3.AddAttribute(198, "Component", "STGE_LOC");
                    __builder3.AddAttribute(199, "Text", L["STGE_LOCRequiredValidator.Text"]);
                    __builder3.AddAttribute(200, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(201, "\n            ");
                    // SKU_NO row, sequences 202 to 225: required text of up to 30 characters, the
                    // same limit as PIC_NO and BATCH_NO.
                    __builder3.OpenElement(202, "div");
                    __builder3.AddAttribute(203, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(204, "class", "row");
                    __builder3.OpenElement(205, "div");
                    __builder3.AddAttribute(206, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(207);
                    __builder3.AddAttribute(208, "Text", L["SKU_NOLabel.Text"]);
                    __builder3.AddAttribute(209, "Component", "SKU_NO");
                    __builder3.AddAttribute(210, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(211, "\n              ");
                    __builder3.OpenElement(212, "div");
                    __builder3.AddAttribute(213, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(214);
                    __builder3.AddAttribute(215, "MaxLength", 30L);
                    __builder3.AddAttribute(216, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(217, "Name", "SKU_NO");
                    __builder3.AddAttribute(218, "Value", picsno.SKU_NO);
                    __builder3.AddAttribute(219, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.SKU_NO = __value, picsno.SKU_NO)));
                    __builder3.AddAttribute(220, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.SKU_NO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(221, "\n                ");
                    // Rejects a null or empty SKU_NO at submit time.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(222);
                    __builder3.AddAttribute(223, "Component", "SKU_NO");
                    __builder3.AddAttribute(224, "Text", L["SKU_NORequiredValidator.Text"]);
                    __builder3.AddAttribute(225, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(226, "\n            ");
                    // BATCH_NO row, sequences 227 to 245: optional, up to 30 characters. It has no
                    // validator, so a record can be saved with it blank.
                    __builder3.OpenElement(227, "div");
                    __builder3.AddAttribute(228, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(229, "class", "row");
                    __builder3.OpenElement(230, "div");
                    __builder3.AddAttribute(231, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(232);
                    __builder3.AddAttribute(233, "Text", L["BATCH_NOLabel.Text"]);
                    __builder3.AddAttribute(234, "Component", "BATCH_NO");
                    __builder3.AddAttribute(235, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(236, "\n              ");
                    __builder3.OpenElement(237, "div");
                    __builder3.AddAttribute(238, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(239);
                    __builder3.AddAttribute(240, "MaxLength", 30L);
                    __builder3.AddAttribute(241, "style", "width: 100%");
                    __builder3.AddAttribute(242, "Name", "BATCH_NO");
                    __builder3.AddAttribute(243, "Value", picsno.BATCH_NO);
                    __builder3.AddAttribute(244, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.BATCH_NO = __value, picsno.BATCH_NO)));
                    __builder3.AddAttribute(245, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.BATCH_NO));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(246, "\n            ");
                    // IN_SNO row, sequences 247 to 270: required, and at 50 characters the longest
                    // limit among the required fields alongside TRN_USER and CRT_USER.
                    __builder3.OpenElement(247, "div");
                    __builder3.AddAttribute(248, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(249, "class", "row");
                    __builder3.OpenElement(250, "div");
                    __builder3.AddAttribute(251, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(252);
                    __builder3.AddAttribute(253, "Text", L["IN_SNOLabel.Text"]);
                    __builder3.AddAttribute(254, "Component", "IN_SNO");
                    __builder3.AddAttribute(255, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(256, "\n              ");
                    __builder3.OpenElement(257, "div");
                    __builder3.AddAttribute(258, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(259);
                    __builder3.AddAttribute(260, "MaxLength", 50L);
                    __builder3.AddAttribute(261, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(262, "Name", "IN_SNO");
                    __builder3.AddAttribute(263, "Value", picsno.IN_SNO);
                    __builder3.AddAttribute(264, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.IN_SNO = __value, picsno.IN_SNO)));
                    __builder3.AddAttribute(265, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.IN_SNO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(266, "\n                ");
                    // Blocks submit while IN_SNO is null or empty.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(267);
                    __builder3.AddAttribute(268, "Component", "IN_SNO");
                    __builder3.AddAttribute(269, "Text", L["IN_SNORequiredValidator.Text"]);
                    __builder3.AddAttribute(270, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(271, "\n            ");
                    // GTIN_UNIT row, sequences 272 to 295: required text of up to 10 characters.
                    __builder3.OpenElement(272, "div");
                    __builder3.AddAttribute(273, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(274, "class", "row");
                    __builder3.OpenElement(275, "div");
                    __builder3.AddAttribute(276, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(277);
                    __builder3.AddAttribute(278, "Text", L["GTIN_UNITLabel.Text"]);
                    __builder3.AddAttribute(279, "Component", "GTIN_UNIT");
                    __builder3.AddAttribute(280, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(281, "\n              ");
                    __builder3.OpenElement(282, "div");
                    __builder3.AddAttribute(283, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(284);
                    __builder3.AddAttribute(285, "MaxLength", 10L);
                    __builder3.AddAttribute(286, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(287, "Name", "GTIN_UNIT");
                    __builder3.AddAttribute(288, "Value", picsno.GTIN_UNIT);
                    __builder3.AddAttribute(289, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.GTIN_UNIT = __value, picsno.GTIN_UNIT)));
                    __builder3.AddAttribute(290, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.GTIN_UNIT));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(291, "\n                ");
                    // Validator for GTIN_UNIT. GTIN_QTY in the next row has none, so a unit can be
                    // required while its quantity is left as whatever number picsno holds.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(292);
                    __builder3.AddAttribute(293, "Component", "GTIN_UNIT");
                    __builder3.AddAttribute(294, "Text", L["GTIN_UNITRequiredValidator.Text"]);
                    __builder3.AddAttribute(295, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(296, "\n            ");
                    // GTIN_QTY row, sequences 297 to 314. It uses RadzenNumeric<decimal> and binds
                    // a non-nullable decimal, so the property always holds a number and no
                    // validator is attached. The numeric input also has no MaxLength, which makes
                    // the row 18 sequence numbers long.
                    __builder3.OpenElement(297, "div");
                    __builder3.AddAttribute(298, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(299, "class", "row");
                    __builder3.OpenElement(300, "div");
                    __builder3.AddAttribute(301, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(302);
                    __builder3.AddAttribute(303, "Text", L["GTIN_QTYLabel.Text"]);
                    __builder3.AddAttribute(304, "Component", "GTIN_QTY");
                    __builder3.AddAttribute(305, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(306, "\n              ");
                    __builder3.OpenElement(307, "div");
                    __builder3.AddAttribute(308, "class", "col-md-9");
                    // The generic argument must match GTIN_QTY's type exactly. Value, ValueChanged
                    // and ValueExpression below are all typed decimal to agree with it.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(309);
                    __builder3.AddAttribute(310, "style", "width: 100%");
                    __builder3.AddAttribute(311, "Name", "GTIN_QTY");
                    __builder3.AddAttribute(312, "Value", picsno.GTIN_QTY);
                    // The numeric component converts the typed text to a decimal before this
                    // setter runs, so picsno only ever receives a number, never raw text.
                    __builder3.AddAttribute(313, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.GTIN_QTY = __value, picsno.GTIN_QTY)));
                    __builder3.AddAttribute(314, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<decimal>>>(() => picsno.GTIN_QTY));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(315, "\n            ");
                    // SKU_UNIT row, sequences 316 to 334: optional text of up to 10 characters.
                    // Unlike GTIN_UNIT, it has no required validator.
                    __builder3.OpenElement(316, "div");
                    __builder3.AddAttribute(317, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(318, "class", "row");
                    __builder3.OpenElement(319, "div");
                    __builder3.AddAttribute(320, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(321);
                    __builder3.AddAttribute(322, "Text", L["SKU_UNITLabel.Text"]);
                    __builder3.AddAttribute(323, "Component", "SKU_UNIT");
                    __builder3.AddAttribute(324, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(325, "\n              ");
                    __builder3.OpenElement(326, "div");
                    __builder3.AddAttribute(327, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(328);
                    __builder3.AddAttribute(329, "MaxLength", 10L);
                    __builder3.AddAttribute(330, "style", "width: 100%");
                    __builder3.AddAttribute(331, "Name", "SKU_UNIT");
                    __builder3.AddAttribute(332, "Value", picsno.SKU_UNIT);
                    __builder3.AddAttribute(333, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.SKU_UNIT = __value, picsno.SKU_UNIT)));
                    __builder3.AddAttribute(334, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.SKU_UNIT));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(335, "\n            ");
                    // SKU_QTY row, sequences 336 to 353: a non-nullable decimal, bound the same
                    // way as GTIN_QTY, with no validator and no length limit.
                    __builder3.OpenElement(336, "div");
                    __builder3.AddAttribute(337, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(338, "class", "row");
                    __builder3.OpenElement(339, "div");
                    __builder3.AddAttribute(340, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(341);
                    __builder3.AddAttribute(342, "Text", L["SKU_QTYLabel.Text"]);
                    __builder3.AddAttribute(343, "Component", "SKU_QTY");
                    __builder3.AddAttribute(344, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(345, "\n              ");
                    __builder3.OpenElement(346, "div");
                    __builder3.AddAttribute(347, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(348);
                    __builder3.AddAttribute(349, "style", "width: 100%");
                    __builder3.AddAttribute(350, "Name", "SKU_QTY");
                    __builder3.AddAttribute(351, "Value", picsno.SKU_QTY);
                    __builder3.AddAttribute(352, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.SKU_QTY = __value, picsno.SKU_QTY)));
                    __builder3.AddAttribute(353, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<decimal>>>(() => picsno.SKU_QTY));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(354, "\n            ");
                    // COUNT_UNIT row, sequences 355 to 378: required, up to 10 characters.
                    __builder3.OpenElement(355, "div");
                    __builder3.AddAttribute(356, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(357, "class", "row");
                    __builder3.OpenElement(358, "div");
                    __builder3.AddAttribute(359, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(360);
                    __builder3.AddAttribute(361, "Text", L["COUNT_UNITLabel.Text"]);
                    __builder3.AddAttribute(362, "Component", "COUNT_UNIT");
                    __builder3.AddAttribute(363, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(364, "\n              ");
                    __builder3.OpenElement(365, "div");
                    __builder3.AddAttribute(366, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(367);
                    __builder3.AddAttribute(368, "MaxLength", 10L);
                    __builder3.AddAttribute(369, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(370, "Name", "COUNT_UNIT");
                    __builder3.AddAttribute(371, "Value", picsno.COUNT_UNIT);
                    __builder3.AddAttribute(372, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.COUNT_UNIT = __value, picsno.COUNT_UNIT)));
                    __builder3.AddAttribute(373, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.COUNT_UNIT));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(374, "\n                ");
                    // Blocks submit while COUNT_UNIT is null or empty.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(375);
                    __builder3.AddAttribute(376, "Component", "COUNT_UNIT");
                    __builder3.AddAttribute(377, "Text", L["COUNT_UNITRequiredValidator.Text"]);
                    __builder3.AddAttribute(378, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(379, "\n            ");
                    // COUNT_QTY row, sequences 380 to 397. Unlike the other two quantities, it is
                    // bound as decimal?, so clearing the box can leave null on picsno rather than
                    // a number.
                    __builder3.OpenElement(380, "div");
                    __builder3.AddAttribute(381, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(382, "class", "row");
                    __builder3.OpenElement(383, "div");
                    __builder3.AddAttribute(384, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(385);
                    __builder3.AddAttribute(386, "Text", L["COUNT_QTYLabel.Text"]);
                    __builder3.AddAttribute(387, "Component", "COUNT_QTY");
                    __builder3.AddAttribute(388, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(389, "\n              ");
                    __builder3.OpenElement(390, "div");
                    __builder3.AddAttribute(391, "class", "col-md-9");
                    // The nullable type argument has to line up with the decimal? in ValueChanged
                    // and ValueExpression; changing only one of them to plain decimal breaks the
                    // type match.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal?>>(392);
                    __builder3.AddAttribute(393, "style", "width: 100%");
                    __builder3.AddAttribute(394, "Name", "COUNT_QTY");
                    __builder3.AddAttribute(395, "Value", picsno.COUNT_QTY);
                    // When the numeric box is emptied, __value arrives as null and is stored as
                    // such; no default quantity is put in its place.
                    __builder3.AddAttribute(396, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal?>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.COUNT_QTY = __value, picsno.COUNT_QTY)));
                    __builder3.AddAttribute(397, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<decimal?>>>(() => picsno.COUNT_QTY));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(398, "\n            ");
                    // COUNT_USER row, sequences 399 to 417: optional text of up to 20 characters.
                    __builder3.OpenElement(399, "div");
                    __builder3.AddAttribute(400, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(401, "class", "row");
                    __builder3.OpenElement(402, "div");
                    __builder3.AddAttribute(403, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(404);
                    __builder3.AddAttribute(405, "Text", L["COUNT_USERLabel.Text"]);
                    __builder3.AddAttribute(406, "Component", "COUNT_USER");
                    __builder3.AddAttribute(407, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(408, "\n              ");
                    __builder3.OpenElement(409, "div");
                    __builder3.AddAttribute(410, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(411);
                    __builder3.AddAttribute(412, "MaxLength", 20L);
                    __builder3.AddAttribute(413, "style", "width: 100%");
                    __builder3.AddAttribute(414, "Name", "COUNT_USER");
                    __builder3.AddAttribute(415, "Value", picsno.COUNT_USER);
                    __builder3.AddAttribute(416, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.COUNT_USER = __value, picsno.COUNT_USER)));
                    __builder3.AddAttribute(417, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.COUNT_USER));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(418, "\n            ");
                    // COUNT_DATE row, sequences 419 to 437. It is bound as a plain string through
                    // a text box limited to 20 characters. Nothing here parses or checks a date
                    // format, so any text up to that length is stored exactly as typed.
                    __builder3.OpenElement(419, "div");
                    __builder3.AddAttribute(420, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(421, "class", "row");
                    __builder3.OpenElement(422, "div");
                    __builder3.AddAttribute(423, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(424);
                    __builder3.AddAttribute(425, "Text", L["COUNT_DATELabel.Text"]);
                    __builder3.AddAttribute(426, "Component", "COUNT_DATE");
                    __builder3.AddAttribute(427, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(428, "\n              ");
                    __builder3.OpenElement(429, "div");
                    __builder3.AddAttribute(430, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(431);
                    __builder3.AddAttribute(432, "MaxLength", 20L);
                    __builder3.AddAttribute(433, "style", "width: 100%");
                    __builder3.AddAttribute(434, "Name", "COUNT_DATE");
                    __builder3.AddAttribute(435, "Value", picsno.COUNT_DATE);
                    __builder3.AddAttribute(436, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.COUNT_DATE = __value, picsno.COUNT_DATE)));
                    __builder3.AddAttribute(437, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.COUNT_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(438, "\n            ");
                    // APPROVE_USER row, sequences 439 to 457: up to 50 characters but optional. It
                    // is the only 50-character field without a required validator.
                    __builder3.OpenElement(439, "div");
                    __builder3.AddAttribute(440, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(441, "class", "row");
                    __builder3.OpenElement(442, "div");
                    __builder3.AddAttribute(443, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(444);
                    __builder3.AddAttribute(445, "Text", L["APPROVE_USERLabel.Text"]);
                    __builder3.AddAttribute(446, "Component", "APPROVE_USER");
                    __builder3.AddAttribute(447, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(448, "\n              ");
                    __builder3.OpenElement(449, "div");
                    __builder3.AddAttribute(450, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(451);
                    __builder3.AddAttribute(452, "MaxLength", 50L);
                    __builder3.AddAttribute(453, "style", "width: 100%");
                    __builder3.AddAttribute(454, "Name", "APPROVE_USER");
                    __builder3.AddAttribute(455, "Value", picsno.APPROVE_USER);
                    __builder3.AddAttribute(456, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.APPROVE_USER = __value, picsno.APPROVE_USER)));
                    __builder3.AddAttribute(457, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.APPROVE_USER));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(458, "\n            ");
                    // APPROVE_DATE row, sequences 459 to 477: free text of up to 20 characters,
                    // handled just like COUNT_DATE.
                    __builder3.OpenElement(459, "div");
                    __builder3.AddAttribute(460, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(461, "class", "row");
                    __builder3.OpenElement(462, "div");
                    __builder3.AddAttribute(463, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(464);
                    __builder3.AddAttribute(465, "Text", L["APPROVE_DATELabel.Text"]);
                    __builder3.AddAttribute(466, "Component", "APPROVE_DATE");
                    __builder3.AddAttribute(467, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(468, "\n              ");
                    __builder3.OpenElement(469, "div");
                    __builder3.AddAttribute(470, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(471);
                    __builder3.AddAttribute(472, "MaxLength", 20L);
                    __builder3.AddAttribute(473, "style", "width: 100%");
                    __builder3.AddAttribute(474, "Name", "APPROVE_DATE");
                    __builder3.AddAttribute(475, "Value", picsno.APPROVE_DATE);
                    __builder3.AddAttribute(476, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.APPROVE_DATE = __value, picsno.APPROVE_DATE)));
                    __builder3.AddAttribute(477, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.APPROVE_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(478, "\n            ");
                    // START_DATE row, sequences 479 to 497: optional string, 20 characters at
                    // most.
                    __builder3.OpenElement(479, "div");
                    __builder3.AddAttribute(480, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(481, "class", "row");
                    __builder3.OpenElement(482, "div");
                    __builder3.AddAttribute(483, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(484);
                    __builder3.AddAttribute(485, "Text", L["START_DATELabel.Text"]);
                    __builder3.AddAttribute(486, "Component", "START_DATE");
                    __builder3.AddAttribute(487, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(488, "\n              ");
                    __builder3.OpenElement(489, "div");
                    __builder3.AddAttribute(490, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(491);
                    __builder3.AddAttribute(492, "MaxLength", 20L);
                    __builder3.AddAttribute(493, "style", "width: 100%");
                    __builder3.AddAttribute(494, "Name", "START_DATE");
                    __builder3.AddAttribute(495, "Value", picsno.START_DATE);
                    __builder3.AddAttribute(496, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.START_DATE = __value, picsno.START_DATE)));
                    __builder3.AddAttribute(497, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.START_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(498, "\n            ");
                    // END_DATE row, sequences 499 to 517. No comparison with START_DATE happens on
                    // this page, so either may be empty or hold any text regardless of the other.
                    __builder3.OpenElement(499, "div");
                    __builder3.AddAttribute(500, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(501, "class", "row");
                    __builder3.OpenElement(502, "div");
                    __builder3.AddAttribute(503, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(504);
                    __builder3.AddAttribute(505, "Text", L["END_DATELabel.Text"]);
                    __builder3.AddAttribute(506, "Component", "END_DATE");
                    __builder3.AddAttribute(507, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(508, "\n              ");
                    __builder3.OpenElement(509, "div");
                    __builder3.AddAttribute(510, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(511);
                    __builder3.AddAttribute(512, "MaxLength", 20L);
                    __builder3.AddAttribute(513, "style", "width: 100%");
                    __builder3.AddAttribute(514, "Name", "END_DATE");
                    __builder3.AddAttribute(515, "Value", picsno.END_DATE);
                    __builder3.AddAttribute(516, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.END_DATE = __value, picsno.END_DATE)));
                    __builder3.AddAttribute(517, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.END_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(518, "\n            ");
                    // PIC_STS row, sequences 519 to 537. MaxLength 1 limits it to a single
                    // character, and since no validator is attached, an empty box is accepted too.
                    __builder3.OpenElement(519, "div");
                    __builder3.AddAttribute(520, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(521, "class", "row");
                    __builder3.OpenElement(522, "div");
                    __builder3.AddAttribute(523, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(524);
                    __builder3.AddAttribute(525, "Text", L["PIC_STSLabel.Text"]);
                    __builder3.AddAttribute(526, "Component", "PIC_STS");
                    __builder3.AddAttribute(527, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(528, "\n              ");
                    __builder3.OpenElement(529, "div");
                    __builder3.AddAttribute(530, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(531);
                    __builder3.AddAttribute(532, "MaxLength", 1L);
                    __builder3.AddAttribute(533, "style", "width: 100%");
                    __builder3.AddAttribute(534, "Name", "PIC_STS");
                    __builder3.AddAttribute(535, "Value", picsno.PIC_STS);
                    __builder3.AddAttribute(536, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.PIC_STS = __value, picsno.PIC_STS)));
                    __builder3.AddAttribute(537, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.PIC_STS));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(538, "\n            ");
                    // REMARK row, sequences 539 to 556. It is the only text input without
                    // MaxLength, so the browser sets no length limit on it, and its row takes 18
                    // numbers like the numeric ones.
                    __builder3.OpenElement(539, "div");
                    __builder3.AddAttribute(540, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(541, "class", "row");
                    __builder3.OpenElement(542, "div");
                    __builder3.AddAttribute(543, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(544);
                    __builder3.AddAttribute(545, "Text", L["REMARKLabel.Text"]);
                    __builder3.AddAttribute(546, "Component", "REMARK");
                    __builder3.AddAttribute(547, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(548, "\n              ");
                    __builder3.OpenElement(549, "div");
                    __builder3.AddAttribute(550, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(551);
                    __builder3.AddAttribute(552, "style", "width: 100%");
                    __builder3.AddAttribute(553, "Name", "REMARK");
                    __builder3.AddAttribute(554, "Value", picsno.REMARK);
                    __builder3.AddAttribute(555, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.REMARK = __value, picsno.REMARK)));
                    __builder3.AddAttribute(556, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.REMARK));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(557, "\n            ");
                    // SOURCE row, sequences 558 to 576: a single optional character, like PIC_STS.
                    __builder3.OpenElement(558, "div");
                    __builder3.AddAttribute(559, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(560, "class", "row");
                    __builder3.OpenElement(561, "div");
                    __builder3.AddAttribute(562, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(563);
                    __builder3.AddAttribute(564, "Text", L["SOURCELabel.Text"]);
                    __builder3.AddAttribute(565, "Component", "SOURCE");
                    __builder3.AddAttribute(566, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(567, "\n              ");
                    __builder3.OpenElement(568, "div");
                    __builder3.AddAttribute(569, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(570);
                    __builder3.AddAttribute(571, "MaxLength", 1L);
                    __builder3.AddAttribute(572, "style", "width: 100%");
                    __builder3.AddAttribute(573, "Name", "SOURCE");
                    __builder3.AddAttribute(574, "Value", picsno.SOURCE);
                    __builder3.AddAttribute(575, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.SOURCE = __value, picsno.SOURCE)));
                    __builder3.AddAttribute(576, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.SOURCE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(577, "\n            ");
                    // APPROVE_IND row, sequences 578 to 596: a single optional character. Nothing
                    // here links it to APPROVE_USER or APPROVE_DATE.
                    __builder3.OpenElement(578, "div");
                    __builder3.AddAttribute(579, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(580, "class", "row");
                    __builder3.OpenElement(581, "div");
                    __builder3.AddAttribute(582, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(583);
                    __builder3.AddAttribute(584, "Text", L["APPROVE_INDLabel.Text"]);
                    __builder3.AddAttribute(585, "Component", "APPROVE_IND");
                    __builder3.AddAttribute(586, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(587, "\n              ");
                    __builder3.OpenElement(588, "div");
                    __builder3.AddAttribute(589, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(590);
                    __builder3.AddAttribute(591, "MaxLength", 1L);
                    __builder3.AddAttribute(592, "style", "width: 100%");
                    __builder3.AddAttribute(593, "Name", "APPROVE_IND");
                    __builder3.AddAttribute(594, "Value", picsno.APPROVE_IND);
                    __builder3.AddAttribute(595, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.APPROVE_IND = __value, picsno.APPROVE_IND)));
                    __builder3.AddAttribute(596, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.APPROVE_IND));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(597, "\n            ");
                    // TRN_USER row, sequences 598 to 621: required, up to 50 characters, with
                    // display: block to leave room for its message.
                    __builder3.OpenElement(598, "div");
                    __builder3.AddAttribute(599, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(600, "class", "row");
                    __builder3.OpenElement(601, "div");
                    __builder3.AddAttribute(602, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(603);
                    __builder3.AddAttribute(604, "Text", L["TRN_USERLabel.Text"]);
                    __builder3.AddAttribute(605, "Component", "TRN_USER");
                    __builder3.AddAttribute(606, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(607, "\n              ");
                    __builder3.OpenElement(608, "div");
                    __builder3.AddAttribute(609, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(610);
                    __builder3.AddAttribute(611, "MaxLength", 50L);
                    __builder3.AddAttribute(612, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(613, "Name", "TRN_USER");
                    __builder3.AddAttribute(614, "Value", picsno.TRN_USER);
                    __builder3.AddAttribute(615, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.TRN_USER = __value, picsno.TRN_USER)));
                    __builder3.AddAttribute(616, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.TRN_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(617, "\n                ");
                    // Blocks submit while TRN_USER is null or empty. TRN_DATE in the next row
                    // stays optional.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(618);
                    __builder3.AddAttribute(619, "Component", "TRN_USER");
                    __builder3.AddAttribute(620, "Text", L["TRN_USERRequiredValidator.Text"]);
                    __builder3.AddAttribute(621, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(622, "\n            ");
                    // TRN_DATE row, sequences 623 to 641: optional free text of up to 20
                    // characters.
                    __builder3.OpenElement(623, "div");
                    __builder3.AddAttribute(624, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(625, "class", "row");
                    __builder3.OpenElement(626, "div");
                    __builder3.AddAttribute(627, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(628);
                    __builder3.AddAttribute(629, "Text", L["TRN_DATELabel.Text"]);
                    __builder3.AddAttribute(630, "Component", "TRN_DATE");
                    __builder3.AddAttribute(631, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(632, "\n              ");
                    __builder3.OpenElement(633, "div");
                    __builder3.AddAttribute(634, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(635);
                    __builder3.AddAttribute(636, "MaxLength", 20L);
                    __builder3.AddAttribute(637, "style", "width: 100%");
                    __builder3.AddAttribute(638, "Name", "TRN_DATE");
                    __builder3.AddAttribute(639, "Value", picsno.TRN_DATE);
                    __builder3.AddAttribute(640, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.TRN_DATE = __value, picsno.TRN_DATE)));
                    __builder3.AddAttribute(641, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.TRN_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(642, "\n            ");
                    // CRT_USER row, sequences 643 to 666: required, up to 50 characters. It is the
                    // last of the twelve required fields.
                    __builder3.OpenElement(643, "div");
                    __builder3.AddAttribute(644, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(645, "class", "row");
                    __builder3.OpenElement(646, "div");
                    __builder3.AddAttribute(647, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(648);
                    __builder3.AddAttribute(649, "Text", L["CRT_USERLabel.Text"]);
                    __builder3.AddAttribute(650, "Component", "CRT_USER");
                    __builder3.AddAttribute(651, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(652, "\n              ");
                    __builder3.OpenElement(653, "div");
                    __builder3.AddAttribute(654, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(655);
                    __builder3.AddAttribute(656, "MaxLength", 50L);
                    __builder3.AddAttribute(657, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(658, "Name", "CRT_USER");
                    __builder3.AddAttribute(659, "Value", picsno.CRT_USER);
                    __builder3.AddAttribute(660, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.CRT_USER = __value, picsno.CRT_USER)));
                    __builder3.AddAttribute(661, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.CRT_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(662, "\n                ");
                    // Final validator in the form; together with the eleven above, it decides
                    // whether Submit is reached.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(663);
                    __builder3.AddAttribute(664, "Component", "CRT_USER");
                    __builder3.AddAttribute(665, "Text", L["CRT_USERRequiredValidator.Text"]);
                    __builder3.AddAttribute(666, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(667, "\n            ");
                    // CRT_DATE row, sequences 668 to 686, the last field row: optional text of up
                    // to 20 characters.
                    __builder3.OpenElement(668, "div");
                    __builder3.AddAttribute(669, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(670, "class", "row");
                    __builder3.OpenElement(671, "div");
                    __builder3.AddAttribute(672, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(673);
                    __builder3.AddAttribute(674, "Text", L["CRT_DATELabel.Text"]);
                    __builder3.AddAttribute(675, "Component", "CRT_DATE");
                    __builder3.AddAttribute(676, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(677, "\n              ");
                    __builder3.OpenElement(678, "div");
                    __builder3.AddAttribute(679, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(680);
                    __builder3.AddAttribute(681, "MaxLength", 20L);
                    __builder3.AddAttribute(682, "style", "width: 100%");
                    __builder3.AddAttribute(683, "Name", "CRT_DATE");
                    __builder3.AddAttribute(684, "Value", picsno.CRT_DATE);
                    __builder3.AddAttribute(685, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => picsno.CRT_DATE = __value, picsno.CRT_DATE)));
                    __builder3.AddAttribute(686, "ValueExpression", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<string>>>(() => picsno.CRT_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(687, "\n            ");
                    // Button row, sequences 688 to 702. It has no bottom margin, since nothing
                    // follows it inside the form.
                    __builder3.OpenElement(688, "div");
                    __builder3.AddAttribute(689, "class", "row");
                    __builder3.OpenElement(690, "div");
                    // col offset-sm-3 shifts the buttons right by 3 of 12 columns on small screens
                    // and wider, which lines them up with the input cells.
                    __builder3.AddAttribute(691, "class", "col offset-sm-3");
                    // ButtonType.Submit makes this the form's submit button. Clicking it starts
                    // validation and, if that passes, Submit. It has no Click handler of its own.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(692);
                    __builder3.AddAttribute(693, "ButtonType", Radzen.ButtonType.Submit);
                    __builder3.AddAttribute(694, "Icon", "save");
                    __builder3.AddAttribute(695, "Text", L["button1.Text"]);
                    __builder3.AddAttribute(696, "ButtonStyle", Radzen.ButtonStyle.Primary);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(697, "\n                ");
                    // No ButtonType is set, so it keeps Radzen's default plain button type and
                    // neither submits nor validates the form. Its whole effect lies in
                    // Button2Click.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(698);
                    __builder3.AddAttribute(699, "ButtonStyle", Radzen.ButtonStyle.Light);
                    __builder3.AddAttribute(700, "style", "margin-left: 1rem");
                    __builder3.AddAttribute(701, "Text", L["button2.Text"]);
                    // The callback is typed to MouseEventArgs. As with the other callbacks, this
                    // as receiver re-renders the page once Button2Click completes, including when
                    // it awaits.
                    __builder3.AddAttribute(702, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button2Click));
                    __builder3.CloseComponent();
                    // Closes the button cell and row, the last frames of the form body. Every Open
                    // above is matched by a Close in reverse order, and an unmatched one would
                    // break the tree's nesting.
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                }
                ));
                // Closes the template form, then its column and row divs, in the reverse of the
                // order they were opened.
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            // Closes RadzenContent, the last frame; the render tree is complete once the method
            // returns.
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
        /// <summary>
        /// The framework sets this injected property after construction and before the first
        /// render, so BuildRenderTree can use it, and Inject works on this private property as
        /// well. The type argument AddPicSno makes it read the resources tied to this page's type.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private Microsoft.Extensions.Localization.IStringLocalizer<AddPicSno> L { get; set; }
    }
}
#pragma warning restore 1591
