/*
 * Builds an authorized page that edits one SkuSut record through a Radzen template form: 24
 * labeled rows, then a Save button and a second button. Each row binds one skusut property two
 * ways. Typing writes into skusut at once, and the Value, ValueChanged and ValueExpression triple
 * lets the form's EditContext track that field. The nine required validators and the Save button,
 * which is a submit button, decide when Form0Submit receives the record. The second button calls
 * Button2Click directly. Every label, validator message and button caption comes from the injected
 * localizer L by key, so visible text lives in resources rather than in this code.
 */
#pragma warning disable 1591

namespace BraleNex.Pages
{
    /// <summary>
    /// Only authenticated users reach this route, and the page renders inside MainLayout at
    /// "/add-sku-sut". skusut, Form0Submit and Button2Click are used here but declared on the
    /// AddSkuSutComponent base, so the page's state and actions live there while this class only
    /// lays out and binds the form.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/add-sku-sut")]
    public class AddSkuSut : AddSkuSutComponent
    {
        /// <summary>
        /// The framework fills this before the first render because it is marked Inject;
        /// BuildRenderTree indexes it on every render. Keys follow a fixed scheme: field name plus
        /// "Label.Text" for labels, field name plus "RequiredValidator.Text" for messages, and
        /// "button1.Text" or "button2.Text" for captions. With the standard resource-based
        /// localizer, a key missing from the resources shows as the key text itself, for example
        /// "WHSE_NOLabel.Text".
        /// </summary>
        [Microsoft.AspNetCore.Components.Inject]
        private Microsoft.Extensions.Localization.IStringLocalizer<BraleNex.Pages.AddSkuSut> L { get; set; }
        /// <summary>
        /// Describes the whole tree on each render: RadzenContent, then a row div and a col-md-12
        /// div, then the form, whose child content emits the 24 field rows and a button row. Each
        /// sequence number is fixed to its place in this method and rises in source order, because
        /// the diff pairs old and new frames by these numbers. If a row is added or moved, its
        /// numbers must stay unique within their scope and keep rising, or the diff may pair the
        /// wrong frames and reuse the wrong components.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Container "main" is handed to RadzenContent as a plain string. Everything the page
            // shows is passed as this component's ChildContent fragment below.
            __builder.OpenComponent<Radzen.Blazor.RadzenContent>(0);
            __builder.AddAttribute(1, "Container", "main");
            // The child content is a delegate with its own builder, __builder2. It runs when
            // RadzenContent renders its child content, not at this line. Its sequence numbers
            // continue from 3 instead of restarting, so each number stays unique across the
            // method.
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "row");
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "col-md-12");
                // The generic argument must match the model type used in Data and in the Submit
                // callback. If the model type changes, all three must change together.
                __builder2.OpenComponent<Radzen.Blazor.RadzenTemplateForm<BraleNex.Models.Mark10Sqlexpress04.SkuSut>>(7);
                __builder2.AddAttribute(8, "Data", ((BraleNex.Models.Mark10Sqlexpress04.SkuSut)(skusut)));
                // Visible is tied to skusut being non-null. The child content below reads skusut's
                // members with no null check of its own.
                __builder2.AddAttribute(9, "Visible", ((bool)(skusut != null)));
                // The callback is bound to this component, so after Form0Submit finishes the page
                // re-renders. The handler receives the form's SkuSut argument, and Radzen fires
                // Submit only after the form's validators pass. When any of the nine required
                // fields is empty, the click shows messages instead of reaching Form0Submit.
                __builder2.AddAttribute(10, "Submit", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.SkuSut>(this, args => Form0Submit(args)));
                // The form supplies its EditContext as context. The rows never use it directly,
                // but the validators and the ValueExpression bindings attach to it through the
                // form. The content is rebuilt on every form render, so each input shows the
                // current skusut values.
                __builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
                    // Each field row uses the same 12-column grid: a col-md-3 label cell and a
                    // col-md-9 input cell, which add up to 12. The 1rem bottom margin spaces the
                    // rows apart.
                    __builder3.OpenElement(12, "div");
                    __builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(14, "class", "row");
                    __builder3.OpenElement(15, "div");
                    __builder3.AddAttribute(16, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(17);
                    // The label text is looked up on every render, so a culture change takes
                    // effect on the next render without reloading the page.
                    __builder3.AddAttribute(18, "Text", ((string)(L["WHSE_NOLabel.Text"])));
                    // Component must equal the Name given to the input in the same row, here
                    // "WHSE_NO", for the label to point at that input. A label and input whose
                    // strings differ are no longer linked.
                    __builder3.AddAttribute(19, "Component", "WHSE_NO");
                    __builder3.AddAttribute(20, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(21, "\n              ");
                    __builder3.OpenElement(22, "div");
                    __builder3.AddAttribute(23, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(24);
                    // The text box accepts at most 10 characters, so typing an eleventh character
                    // into WHSE_NO has no effect. The double long? cast is only there to match the
                    // parameter's nullable type; it does not change the value.
                    __builder3.AddAttribute(25, "MaxLength", ((long?)(long?)10));
                    // display: block is set only on the nine inputs that carry a required
                    // validator. It pushes the absolutely positioned message that follows onto the
                    // line below the input, without adding to the row's height.
                    __builder3.AddAttribute(26, "style", "display: block; width: 100%");
                    // Name is the key that both the label's and the validator's Component strings
                    // refer to. Renaming it without changing those two strings breaks both links.
                    __builder3.AddAttribute(27, "Name", "WHSE_NO");
                    // Value is read from skusut each time the row renders. A change made to skusut
                    // in code shows up here after the next render.
                    __builder3.AddAttribute(28, "Value", ((string)(skusut.WHSE_NO)));
                    // ValueChanged writes the typed text straight into skusut.WHSE_NO. The record
                    // is changed before any validation or save, so a user who leaves the page has
                    // already altered the in-memory object. Because the callback targets this
                    // component, each change also triggers a re-render.
                    __builder3.AddAttribute(29, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.WHSE_NO = __value, skusut.WHSE_NO)));
                    // ValueExpression lets the EditContext build a field identifier for
                    // skusut.WHSE_NO. That identifier is how validation state and messages attach
                    // to this field, so it must name the same property as Value and ValueChanged.
                    __builder3.AddAttribute(30, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.WHSE_NO)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(31, "\n                ");
                    // Blocks submit while WHSE_NO is null or empty. Only WHSE_NO, SKU_NO, GTIN_UNIT,
                    // SU_TYPE, SU_UNIT, SU_DIM_UNIT, GTIN_NO, TRN_USER and CRT_USER have required
                    // validators. Every other field may be saved blank.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(32);
                    // Component selects the input by its Name, so it must read "WHSE_NO" exactly.
                    // With a wrong string, the message never attaches to this input.
                    __builder3.AddAttribute(33, "Component", "WHSE_NO");
                    __builder3.AddAttribute(34, "Text", ((string)(L["WHSE_NORequiredValidator.Text"])));
                    // Absolute positioning takes the message out of normal flow, so showing or
                    // hiding it does not move the rows below.
                    __builder3.AddAttribute(35, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(36, "\n            ");
                    __builder3.OpenElement(37, "div");
                    __builder3.AddAttribute(38, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(39, "class", "row");
                    __builder3.OpenElement(40, "div");
                    __builder3.AddAttribute(41, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(42);
                    __builder3.AddAttribute(43, "Text", ((string)(L["SKU_NOLabel.Text"])));
                    __builder3.AddAttribute(44, "Component", "SKU_NO");
                    __builder3.AddAttribute(45, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(46, "\n              ");
                    __builder3.OpenElement(47, "div");
                    __builder3.AddAttribute(48, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(49);
                    // SKU_NO allows up to 30 characters, three times the 10 allowed for WHSE_NO. A
                    // 31st character is not accepted by the input.
                    __builder3.AddAttribute(50, "MaxLength", ((long?)(long?)30));
                    __builder3.AddAttribute(51, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(52, "Name", "SKU_NO");
                    __builder3.AddAttribute(53, "Value", ((string)(skusut.SKU_NO)));
                    __builder3.AddAttribute(54, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SKU_NO = __value, skusut.SKU_NO)));
                    __builder3.AddAttribute(55, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.SKU_NO)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(56, "\n                ");
                    // Same rule as the WHSE_NO validator: submit is blocked while SKU_NO is null
                    // or empty, and the message key is "SKU_NORequiredValidator.Text".
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(57);
                    __builder3.AddAttribute(58, "Component", "SKU_NO");
                    __builder3.AddAttribute(59, "Text", ((string)(L["SKU_NORequiredValidator.Text"])));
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
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(67);
                    __builder3.AddAttribute(68, "Text", ((string)(L["SKU_NAMELabel.Text"])));
                    __builder3.AddAttribute(69, "Component", "SKU_NAME");
                    __builder3.AddAttribute(70, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(71, "\n              ");
                    __builder3.OpenElement(72, "div");
                    __builder3.AddAttribute(73, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(74);
                    // SKU_NAME allows up to 50 characters and has no validator, so an empty name
                    // passes submit. Its style lacks display: block because no message follows it.
                    __builder3.AddAttribute(75, "MaxLength", ((long?)(long?)50));
                    __builder3.AddAttribute(76, "style", "width: 100%");
                    __builder3.AddAttribute(77, "Name", "SKU_NAME");
                    __builder3.AddAttribute(78, "Value", ((string)(skusut.SKU_NAME)));
                    __builder3.AddAttribute(79, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SKU_NAME = __value, skusut.SKU_NAME)));
                    __builder3.AddAttribute(80, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.SKU_NAME)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(81, "\n            ");
                    __builder3.OpenElement(82, "div");
                    __builder3.AddAttribute(83, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(84, "class", "row");
                    __builder3.OpenElement(85, "div");
                    __builder3.AddAttribute(86, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(87);
                    __builder3.AddAttribute(88, "Text", ((string)(L["SKU_DESCLabel.Text"])));
                    __builder3.AddAttribute(89, "Component", "SKU_DESC");
                    __builder3.AddAttribute(90, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(91, "\n              ");
                    __builder3.OpenElement(92, "div");
                    __builder3.AddAttribute(93, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(94);
                    // SKU_DESC mirrors SKU_NAME: 50 characters, optional, with no validator.
                    __builder3.AddAttribute(95, "MaxLength", ((long?)(long?)50));
                    __builder3.AddAttribute(96, "style", "width: 100%");
                    __builder3.AddAttribute(97, "Name", "SKU_DESC");
                    __builder3.AddAttribute(98, "Value", ((string)(skusut.SKU_DESC)));
                    __builder3.AddAttribute(99, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SKU_DESC = __value, skusut.SKU_DESC)));
                    __builder3.AddAttribute(100, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.SKU_DESC)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(101, "\n            ");
                    __builder3.OpenElement(102, "div");
                    __builder3.AddAttribute(103, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(104, "class", "row");
                    __builder3.OpenElement(105, "div");
                    __builder3.AddAttribute(106, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(107);
                    __builder3.AddAttribute(108, "Text", ((string)(L["SKU_UNITLabel.Text"])));
                    __builder3.AddAttribute(109, "Component", "SKU_UNIT");
                    __builder3.AddAttribute(110, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(111, "\n              ");
                    __builder3.OpenElement(112, "div");
                    __builder3.AddAttribute(113, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(114);
                    // SKU_UNIT allows 10 characters and is optional here, unlike SU_UNIT further
                    // down, which has a required validator.
                    __builder3.AddAttribute(115, "MaxLength", ((long?)(long?)10));
                    __builder3.AddAttribute(116, "style", "width: 100%");
                    __builder3.AddAttribute(117, "Name", "SKU_UNIT");
                    __builder3.AddAttribute(118, "Value", ((string)(skusut.SKU_UNIT)));
                    __builder3.AddAttribute(119, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SKU_UNIT = __value, skusut.SKU_UNIT)));
                    __builder3.AddAttribute(120, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.SKU_UNIT)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(121, "\n            ");
                    // GTIN_UNIT, a part of the key, has its own row; a region keeps its sequence
                    // numbers apart from the generated ones around it.
                    __builder3.OpenRegion(600);
                    // Inside the region, numbering restarts at 0. The numbers 0 to 24 used here do
                    // not clash with the outer 0 to 24, because the region is compared as a
                    // separate scope.
                    __builder3.OpenElement(0, "div");
                    __builder3.AddAttribute(1, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(2, "class", "row");
                    __builder3.OpenElement(3, "div");
                    __builder3.AddAttribute(4, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(5);
                    __builder3.AddAttribute(6, "Text", ((string)(L["GTIN_UNITLabel.Text"])));
                    __builder3.AddAttribute(7, "Component", "GTIN_UNIT");
                    __builder3.AddAttribute(8, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(9, "\n              ");
                    __builder3.OpenElement(10, "div");
                    __builder3.AddAttribute(11, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(12);
                    // GTIN_UNIT allows 10 characters. It is one of the nine required fields, which
                    // is why display: block is set in the next attribute.
                    __builder3.AddAttribute(13, "MaxLength", ((long?)(long?)10));
                    __builder3.AddAttribute(14, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(15, "Name", "GTIN_UNIT");
                    __builder3.AddAttribute(16, "Value", ((string)(skusut.GTIN_UNIT)));
                    __builder3.AddAttribute(17, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.GTIN_UNIT = __value, skusut.GTIN_UNIT)));
                    __builder3.AddAttribute(18, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.GTIN_UNIT)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(19, "\n                ");
                    // Validator numbered 20 within the region; it blocks submit while GTIN_UNIT is
                    // empty and attaches through the "GTIN_UNIT" Component string.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(20);
                    __builder3.AddAttribute(21, "Component", "GTIN_UNIT");
                    __builder3.AddAttribute(22, "Text", ((string)(L["GTIN_UNITRequiredValidator.Text"])));
                    __builder3.AddAttribute(23, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(24, "\n            ");
                    // Closing the region returns to the outer numbering. The next element takes
                    // 122, right after 121, which was used before the region opened.
                    __builder3.CloseRegion();
                    // The SU_TYPE row resumes the outer sequence at 122. Later rows keep counting
                    // up from here.
                    __builder3.OpenElement(122, "div");
                    __builder3.AddAttribute(123, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(124, "class", "row");
                    __builder3.OpenElement(125, "div");
                    __builder3.AddAttribute(126, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(127);
                    __builder3.AddAttribute(128, "Text", ((string)(L["SU_TYPELabel.Text"])));
                    __builder3.AddAttribute(129, "Component", "SU_TYPE");
                    __builder3.AddAttribute(130, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(131, "\n              ");
                    __builder3.OpenElement(132, "div");
                    __builder3.AddAttribute(133, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(134);
                    // SU_TYPE allows 10 characters and is required.
                    __builder3.AddAttribute(135, "MaxLength", ((long?)(long?)10));
                    __builder3.AddAttribute(136, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(137, "Name", "SU_TYPE");
                    __builder3.AddAttribute(138, "Value", ((string)(skusut.SU_TYPE)));
                    __builder3.AddAttribute(139, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SU_TYPE = __value, skusut.SU_TYPE)));
                    __builder3.AddAttribute(140, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.SU_TYPE)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(141, "\n                ");
                    // Blocks submit while SU_TYPE is empty; its message comes from
                    // "SU_TYPERequiredValidator.Text".
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(142);
                    __builder3.AddAttribute(143, "Component", "SU_TYPE");
                    __builder3.AddAttribute(144, "Text", ((string)(L["SU_TYPERequiredValidator.Text"])));
                    __builder3.AddAttribute(145, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(146, "\n            ");
                    __builder3.OpenElement(147, "div");
                    __builder3.AddAttribute(148, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(149, "class", "row");
                    __builder3.OpenElement(150, "div");
                    __builder3.AddAttribute(151, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(152);
                    __builder3.AddAttribute(153, "Text", ((string)(L["SU_UNITLabel.Text"])));
                    __builder3.AddAttribute(154, "Component", "SU_UNIT");
                    __builder3.AddAttribute(155, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(156, "\n              ");
                    __builder3.OpenElement(157, "div");
                    __builder3.AddAttribute(158, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(159);
                    // SU_UNIT allows 10 characters and is required, while the similarly shaped
                    // SKU_UNIT above is optional.
                    __builder3.AddAttribute(160, "MaxLength", ((long?)(long?)10));
                    __builder3.AddAttribute(161, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(162, "Name", "SU_UNIT");
                    __builder3.AddAttribute(163, "Value", ((string)(skusut.SU_UNIT)));
                    __builder3.AddAttribute(164, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SU_UNIT = __value, skusut.SU_UNIT)));
                    __builder3.AddAttribute(165, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.SU_UNIT)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(166, "\n                ");
                    // Blocks submit while SU_UNIT is empty.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(167);
                    __builder3.AddAttribute(168, "Component", "SU_UNIT");
                    __builder3.AddAttribute(169, "Text", ((string)(L["SU_UNITRequiredValidator.Text"])));
                    __builder3.AddAttribute(170, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(171, "\n            ");
                    __builder3.OpenElement(172, "div");
                    __builder3.AddAttribute(173, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(174, "class", "row");
                    __builder3.OpenElement(175, "div");
                    __builder3.AddAttribute(176, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(177);
                    __builder3.AddAttribute(178, "Text", ((string)(L["SU_LENGTHLabel.Text"])));
                    __builder3.AddAttribute(179, "Component", "SU_LENGTH");
                    __builder3.AddAttribute(180, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(181, "\n              ");
                    __builder3.OpenElement(182, "div");
                    __builder3.AddAttribute(183, "class", "col-md-9");
                    // RadzenNumeric is typed as decimal, which matches the decimal casts on Value,
                    // ValueChanged and ValueExpression. If the model property type changes, for
                    // example to decimal?, all four must change together or the bindings stop
                    // fitting. No Min, Max or validator is set, so the input places no range on
                    // SU_LENGTH, and zero or negative values pass submit.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(184);
                    __builder3.AddAttribute(185, "style", "width: 100%");
                    __builder3.AddAttribute(186, "Name", "SU_LENGTH");
                    // The cast follows the decimal type. Whatever skusut holds at render time,
                    // including an untouched default, is shown and later submitted as is.
                    __builder3.AddAttribute(187, "Value", ((decimal)(skusut.SU_LENGTH)));
                    // Each numeric change writes straight into skusut.SU_LENGTH, just as the text
                    // boxes write their strings.
                    __builder3.AddAttribute(188, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SU_LENGTH = __value, skusut.SU_LENGTH)));
                    __builder3.AddAttribute(189, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<decimal>>)(() => skusut.SU_LENGTH)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(190, "\n            ");
                    __builder3.OpenElement(191, "div");
                    __builder3.AddAttribute(192, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(193, "class", "row");
                    __builder3.OpenElement(194, "div");
                    __builder3.AddAttribute(195, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(196);
                    __builder3.AddAttribute(197, "Text", ((string)(L["SU_WIDTHLabel.Text"])));
                    __builder3.AddAttribute(198, "Component", "SU_WIDTH");
                    __builder3.AddAttribute(199, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(200, "\n              ");
                    __builder3.OpenElement(201, "div");
                    __builder3.AddAttribute(202, "class", "col-md-9");
                    // SU_WIDTH uses the same unvalidated decimal binding as SU_LENGTH, with no
                    // range limits.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(203);
                    __builder3.AddAttribute(204, "style", "width: 100%");
                    __builder3.AddAttribute(205, "Name", "SU_WIDTH");
                    __builder3.AddAttribute(206, "Value", ((decimal)(skusut.SU_WIDTH)));
                    __builder3.AddAttribute(207, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SU_WIDTH = __value, skusut.SU_WIDTH)));
                    __builder3.AddAttribute(208, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<decimal>>)(() => skusut.SU_WIDTH)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(209, "\n            ");
                    __builder3.OpenElement(210, "div");
                    __builder3.AddAttribute(211, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(212, "class", "row");
                    __builder3.OpenElement(213, "div");
                    __builder3.AddAttribute(214, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(215);
                    __builder3.AddAttribute(216, "Text", ((string)(L["SU_HEIGHTLabel.Text"])));
                    __builder3.AddAttribute(217, "Component", "SU_HEIGHT");
                    __builder3.AddAttribute(218, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(219, "\n              ");
                    __builder3.OpenElement(220, "div");
                    __builder3.AddAttribute(221, "class", "col-md-9");
                    // SU_HEIGHT is bound the same way: decimal, with no Min, Max or required
                    // check.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(222);
                    __builder3.AddAttribute(223, "style", "width: 100%");
                    __builder3.AddAttribute(224, "Name", "SU_HEIGHT");
                    __builder3.AddAttribute(225, "Value", ((decimal)(skusut.SU_HEIGHT)));
                    __builder3.AddAttribute(226, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SU_HEIGHT = __value, skusut.SU_HEIGHT)));
                    __builder3.AddAttribute(227, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<decimal>>)(() => skusut.SU_HEIGHT)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(228, "\n            ");
                    __builder3.OpenElement(229, "div");
                    __builder3.AddAttribute(230, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(231, "class", "row");
                    __builder3.OpenElement(232, "div");
                    __builder3.AddAttribute(233, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(234);
                    __builder3.AddAttribute(235, "Text", ((string)(L["SU_DIM_UNITLabel.Text"])));
                    __builder3.AddAttribute(236, "Component", "SU_DIM_UNIT");
                    __builder3.AddAttribute(237, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(238, "\n              ");
                    __builder3.OpenElement(239, "div");
                    __builder3.AddAttribute(240, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(241);
                    // SU_DIM_UNIT allows 10 characters and is required, even though none of the
                    // numeric fields above is required.
                    __builder3.AddAttribute(242, "MaxLength", ((long?)(long?)10));
                    __builder3.AddAttribute(243, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(244, "Name", "SU_DIM_UNIT");
                    __builder3.AddAttribute(245, "Value", ((string)(skusut.SU_DIM_UNIT)));
                    __builder3.AddAttribute(246, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SU_DIM_UNIT = __value, skusut.SU_DIM_UNIT)));
                    __builder3.AddAttribute(247, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.SU_DIM_UNIT)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(248, "\n                ");
                    // Blocks submit while SU_DIM_UNIT is empty.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(249);
                    __builder3.AddAttribute(250, "Component", "SU_DIM_UNIT");
                    __builder3.AddAttribute(251, "Text", ((string)(L["SU_DIM_UNITRequiredValidator.Text"])));
                    __builder3.AddAttribute(252, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(253, "\n            ");
                    __builder3.OpenElement(254, "div");
                    __builder3.AddAttribute(255, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(256, "class", "row");
                    __builder3.OpenElement(257, "div");
                    __builder3.AddAttribute(258, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(259);
                    __builder3.AddAttribute(260, "Text", ((string)(L["SKU_MAX_QTYLabel.Text"])));
                    __builder3.AddAttribute(261, "Component", "SKU_MAX_QTY");
                    __builder3.AddAttribute(262, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(263, "\n              ");
                    __builder3.OpenElement(264, "div");
                    __builder3.AddAttribute(265, "class", "col-md-9");
                    // SKU_MAX_QTY is a decimal numeric with no range set, so a value such as 0 or
                    // -5 reaches Form0Submit unchanged.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(266);
                    __builder3.AddAttribute(267, "style", "width: 100%");
                    __builder3.AddAttribute(268, "Name", "SKU_MAX_QTY");
                    __builder3.AddAttribute(269, "Value", ((decimal)(skusut.SKU_MAX_QTY)));
                    __builder3.AddAttribute(270, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SKU_MAX_QTY = __value, skusut.SKU_MAX_QTY)));
                    __builder3.AddAttribute(271, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<decimal>>)(() => skusut.SKU_MAX_QTY)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(272, "\n            ");
                    __builder3.OpenElement(273, "div");
                    __builder3.AddAttribute(274, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(275, "class", "row");
                    __builder3.OpenElement(276, "div");
                    __builder3.AddAttribute(277, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(278);
                    __builder3.AddAttribute(279, "Text", ((string)(L["GTIN_NOLabel.Text"])));
                    __builder3.AddAttribute(280, "Component", "GTIN_NO");
                    __builder3.AddAttribute(281, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(282, "\n              ");
                    __builder3.OpenElement(283, "div");
                    __builder3.AddAttribute(284, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(285);
                    // GTIN_NO allows up to 30 characters, the same limit as SKU_NO, and is
                    // required.
                    __builder3.AddAttribute(286, "MaxLength", ((long?)(long?)30));
                    __builder3.AddAttribute(287, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(288, "Name", "GTIN_NO");
                    __builder3.AddAttribute(289, "Value", ((string)(skusut.GTIN_NO)));
                    __builder3.AddAttribute(290, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.GTIN_NO = __value, skusut.GTIN_NO)));
                    __builder3.AddAttribute(291, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.GTIN_NO)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(292, "\n                ");
                    // Blocks submit while GTIN_NO is empty; its message comes from
                    // "GTIN_NORequiredValidator.Text".
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(293);
                    __builder3.AddAttribute(294, "Component", "GTIN_NO");
                    __builder3.AddAttribute(295, "Text", ((string)(L["GTIN_NORequiredValidator.Text"])));
                    __builder3.AddAttribute(296, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(297, "\n            ");
                    __builder3.OpenElement(298, "div");
                    __builder3.AddAttribute(299, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(300, "class", "row");
                    __builder3.OpenElement(301, "div");
                    __builder3.AddAttribute(302, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(303);
                    __builder3.AddAttribute(304, "Text", ((string)(L["GTIN_MAX_QTYLabel.Text"])));
                    __builder3.AddAttribute(305, "Component", "GTIN_MAX_QTY");
                    __builder3.AddAttribute(306, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(307, "\n              ");
                    __builder3.OpenElement(308, "div");
                    __builder3.AddAttribute(309, "class", "col-md-9");
                    // GTIN_MAX_QTY is bound as an unconstrained decimal, like the other numeric
                    // rows.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(310);
                    __builder3.AddAttribute(311, "style", "width: 100%");
                    __builder3.AddAttribute(312, "Name", "GTIN_MAX_QTY");
                    __builder3.AddAttribute(313, "Value", ((decimal)(skusut.GTIN_MAX_QTY)));
                    __builder3.AddAttribute(314, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.GTIN_MAX_QTY = __value, skusut.GTIN_MAX_QTY)));
                    __builder3.AddAttribute(315, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<decimal>>)(() => skusut.GTIN_MAX_QTY)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(316, "\n            ");
                    __builder3.OpenElement(317, "div");
                    __builder3.AddAttribute(318, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(319, "class", "row");
                    __builder3.OpenElement(320, "div");
                    __builder3.AddAttribute(321, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(322);
                    __builder3.AddAttribute(323, "Text", ((string)(L["GTIN_LAYERLabel.Text"])));
                    __builder3.AddAttribute(324, "Component", "GTIN_LAYER");
                    __builder3.AddAttribute(325, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(326, "\n              ");
                    __builder3.OpenElement(327, "div");
                    __builder3.AddAttribute(328, "class", "col-md-9");
                    // GTIN_LAYER is a decimal input, so it accepts fractional values such as 2.5.
                    // Nothing here limits it to whole numbers.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(329);
                    __builder3.AddAttribute(330, "style", "width: 100%");
                    __builder3.AddAttribute(331, "Name", "GTIN_LAYER");
                    __builder3.AddAttribute(332, "Value", ((decimal)(skusut.GTIN_LAYER)));
                    __builder3.AddAttribute(333, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.GTIN_LAYER = __value, skusut.GTIN_LAYER)));
                    __builder3.AddAttribute(334, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<decimal>>)(() => skusut.GTIN_LAYER)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(335, "\n            ");
                    __builder3.OpenElement(336, "div");
                    __builder3.AddAttribute(337, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(338, "class", "row");
                    __builder3.OpenElement(339, "div");
                    __builder3.AddAttribute(340, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(341);
                    __builder3.AddAttribute(342, "Text", ((string)(L["GTIN_LAYER_QTYLabel.Text"])));
                    __builder3.AddAttribute(343, "Component", "GTIN_LAYER_QTY");
                    __builder3.AddAttribute(344, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(345, "\n              ");
                    __builder3.OpenElement(346, "div");
                    __builder3.AddAttribute(347, "class", "col-md-9");
                    // GTIN_LAYER_QTY follows the same decimal binding, with no range or required
                    // check.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(348);
                    __builder3.AddAttribute(349, "style", "width: 100%");
                    __builder3.AddAttribute(350, "Name", "GTIN_LAYER_QTY");
                    __builder3.AddAttribute(351, "Value", ((decimal)(skusut.GTIN_LAYER_QTY)));
                    __builder3.AddAttribute(352, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.GTIN_LAYER_QTY = __value, skusut.GTIN_LAYER_QTY)));
                    __builder3.AddAttribute(353, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<decimal>>)(() => skusut.GTIN_LAYER_QTY)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(354, "\n            ");
                    __builder3.OpenElement(355, "div");
                    __builder3.AddAttribute(356, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(357, "class", "row");
                    __builder3.OpenElement(358, "div");
                    __builder3.AddAttribute(359, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(360);
                    __builder3.AddAttribute(361, "Text", ((string)(L["SOURCELabel.Text"])));
                    __builder3.AddAttribute(362, "Component", "SOURCE");
                    __builder3.AddAttribute(363, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(364, "\n              ");
                    __builder3.OpenElement(365, "div");
                    __builder3.AddAttribute(366, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(367);
                    // SOURCE accepts a single character because MaxLength is 1. Being optional, it
                    // may also be left empty.
                    __builder3.AddAttribute(368, "MaxLength", ((long?)(long?)1));
                    __builder3.AddAttribute(369, "style", "width: 100%");
                    __builder3.AddAttribute(370, "Name", "SOURCE");
                    __builder3.AddAttribute(371, "Value", ((string)(skusut.SOURCE)));
                    __builder3.AddAttribute(372, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.SOURCE = __value, skusut.SOURCE)));
                    __builder3.AddAttribute(373, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.SOURCE)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(374, "\n            ");
                    __builder3.OpenElement(375, "div");
                    __builder3.AddAttribute(376, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(377, "class", "row");
                    __builder3.OpenElement(378, "div");
                    __builder3.AddAttribute(379, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(380);
                    __builder3.AddAttribute(381, "Text", ((string)(L["APPROVE_INDLabel.Text"])));
                    __builder3.AddAttribute(382, "Component", "APPROVE_IND");
                    __builder3.AddAttribute(383, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(384, "\n              ");
                    __builder3.OpenElement(385, "div");
                    __builder3.AddAttribute(386, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(387);
                    // APPROVE_IND also accepts at most one character and may be left empty.
                    // Nothing here restricts which character is typed.
                    __builder3.AddAttribute(388, "MaxLength", ((long?)(long?)1));
                    __builder3.AddAttribute(389, "style", "width: 100%");
                    __builder3.AddAttribute(390, "Name", "APPROVE_IND");
                    __builder3.AddAttribute(391, "Value", ((string)(skusut.APPROVE_IND)));
                    __builder3.AddAttribute(392, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.APPROVE_IND = __value, skusut.APPROVE_IND)));
                    __builder3.AddAttribute(393, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.APPROVE_IND)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(394, "\n            ");
                    __builder3.OpenElement(395, "div");
                    __builder3.AddAttribute(396, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(397, "class", "row");
                    __builder3.OpenElement(398, "div");
                    __builder3.AddAttribute(399, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(400);
                    __builder3.AddAttribute(401, "Text", ((string)(L["REMARKLabel.Text"])));
                    __builder3.AddAttribute(402, "Component", "REMARK");
                    __builder3.AddAttribute(403, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(404, "\n              ");
                    __builder3.OpenElement(405, "div");
                    __builder3.AddAttribute(406, "class", "col-md-9");
                    // REMARK is the only text box without MaxLength, so the input places no limit
                    // on its length.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(407);
                    __builder3.AddAttribute(408, "style", "width: 100%");
                    __builder3.AddAttribute(409, "Name", "REMARK");
                    __builder3.AddAttribute(410, "Value", ((string)(skusut.REMARK)));
                    __builder3.AddAttribute(411, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.REMARK = __value, skusut.REMARK)));
                    __builder3.AddAttribute(412, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.REMARK)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(413, "\n            ");
                    __builder3.OpenElement(414, "div");
                    __builder3.AddAttribute(415, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(416, "class", "row");
                    __builder3.OpenElement(417, "div");
                    __builder3.AddAttribute(418, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(419);
                    __builder3.AddAttribute(420, "Text", ((string)(L["TRN_USERLabel.Text"])));
                    __builder3.AddAttribute(421, "Component", "TRN_USER");
                    __builder3.AddAttribute(422, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(423, "\n              ");
                    __builder3.OpenElement(424, "div");
                    __builder3.AddAttribute(425, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(426);
                    // TRN_USER allows 50 characters and must be filled in by hand; this page does
                    // not set it.
                    __builder3.AddAttribute(427, "MaxLength", ((long?)(long?)50));
                    __builder3.AddAttribute(428, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(429, "Name", "TRN_USER");
                    __builder3.AddAttribute(430, "Value", ((string)(skusut.TRN_USER)));
                    __builder3.AddAttribute(431, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.TRN_USER = __value, skusut.TRN_USER)));
                    __builder3.AddAttribute(432, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.TRN_USER)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(433, "\n                ");
                    // Blocks submit while TRN_USER is empty.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(434);
                    __builder3.AddAttribute(435, "Component", "TRN_USER");
                    __builder3.AddAttribute(436, "Text", ((string)(L["TRN_USERRequiredValidator.Text"])));
                    __builder3.AddAttribute(437, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(438, "\n            ");
                    __builder3.OpenElement(439, "div");
                    __builder3.AddAttribute(440, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(441, "class", "row");
                    __builder3.OpenElement(442, "div");
                    __builder3.AddAttribute(443, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(444);
                    __builder3.AddAttribute(445, "Text", ((string)(L["TRN_DATELabel.Text"])));
                    __builder3.AddAttribute(446, "Component", "TRN_DATE");
                    __builder3.AddAttribute(447, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(448, "\n              ");
                    __builder3.OpenElement(449, "div");
                    __builder3.AddAttribute(450, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(451);
                    // TRN_DATE is bound as a plain string of up to 20 characters. No date format
                    // is checked here, so any text up to that length is accepted.
                    __builder3.AddAttribute(452, "MaxLength", ((long?)(long?)20));
                    __builder3.AddAttribute(453, "style", "width: 100%");
                    __builder3.AddAttribute(454, "Name", "TRN_DATE");
                    __builder3.AddAttribute(455, "Value", ((string)(skusut.TRN_DATE)));
                    __builder3.AddAttribute(456, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.TRN_DATE = __value, skusut.TRN_DATE)));
                    __builder3.AddAttribute(457, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.TRN_DATE)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(458, "\n            ");
                    __builder3.OpenElement(459, "div");
                    __builder3.AddAttribute(460, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(461, "class", "row");
                    __builder3.OpenElement(462, "div");
                    __builder3.AddAttribute(463, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(464);
                    __builder3.AddAttribute(465, "Text", ((string)(L["CRT_USERLabel.Text"])));
                    __builder3.AddAttribute(466, "Component", "CRT_USER");
                    __builder3.AddAttribute(467, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(468, "\n              ");
                    __builder3.OpenElement(469, "div");
                    __builder3.AddAttribute(470, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(471);
                    // CRT_USER allows 50 characters and is required, like TRN_USER.
                    __builder3.AddAttribute(472, "MaxLength", ((long?)(long?)50));
                    __builder3.AddAttribute(473, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(474, "Name", "CRT_USER");
                    __builder3.AddAttribute(475, "Value", ((string)(skusut.CRT_USER)));
                    __builder3.AddAttribute(476, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.CRT_USER = __value, skusut.CRT_USER)));
                    __builder3.AddAttribute(477, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.CRT_USER)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(478, "\n                ");
                    // Last of the nine required validators; blocks submit while CRT_USER is empty.
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(479);
                    __builder3.AddAttribute(480, "Component", "CRT_USER");
                    __builder3.AddAttribute(481, "Text", ((string)(L["CRT_USERRequiredValidator.Text"])));
                    __builder3.AddAttribute(482, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(483, "\n            ");
                    __builder3.OpenElement(484, "div");
                    __builder3.AddAttribute(485, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(486, "class", "row");
                    __builder3.OpenElement(487, "div");
                    __builder3.AddAttribute(488, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(489);
                    __builder3.AddAttribute(490, "Text", ((string)(L["CRT_DATELabel.Text"])));
                    __builder3.AddAttribute(491, "Component", "CRT_DATE");
                    __builder3.AddAttribute(492, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(493, "\n              ");
                    __builder3.OpenElement(494, "div");
                    __builder3.AddAttribute(495, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(496);
                    // CRT_DATE, like TRN_DATE, is free text of up to 20 characters, is optional,
                    // and has no format check.
                    __builder3.AddAttribute(497, "MaxLength", ((long?)(long?)20));
                    __builder3.AddAttribute(498, "style", "width: 100%");
                    __builder3.AddAttribute(499, "Name", "CRT_DATE");
                    __builder3.AddAttribute(500, "Value", ((string)(skusut.CRT_DATE)));
                    __builder3.AddAttribute(501, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => skusut.CRT_DATE = __value, skusut.CRT_DATE)));
                    __builder3.AddAttribute(502, "ValueExpression", ((System.Linq.Expressions.Expression<System.Func<string>>)(() => skusut.CRT_DATE)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(503, "\n            ");
                    // The button row has no bottom margin. offset-sm-3 shifts it past the label
                    // column so the buttons line up with the inputs.
                    __builder3.OpenElement(504, "div");
                    __builder3.AddAttribute(505, "class", "row");
                    __builder3.OpenElement(506, "div");
                    __builder3.AddAttribute(507, "class", "col offset-sm-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(508);
                    // As a Submit button inside the form, a click runs the validators and, if all
                    // nine required fields are filled, raises the form's Submit. It needs no Click
                    // handler of its own.
                    __builder3.AddAttribute(509, "ButtonType", ((Radzen.ButtonType)(Radzen.ButtonType.Submit)));
                    __builder3.AddAttribute(510, "Icon", "save");
                    // The caption comes from the "button1.Text" key, and the "save" icon is drawn
                    // beside it.
                    __builder3.AddAttribute(511, "Text", ((string)(L["button1.Text"])));
                    __builder3.AddAttribute(512, "ButtonStyle", ((Radzen.ButtonStyle)(Radzen.ButtonStyle.Primary)));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(513, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(514);
                    __builder3.AddAttribute(515, "ButtonStyle", ((Radzen.ButtonStyle)(Radzen.ButtonStyle.Light)));
                    __builder3.AddAttribute(516, "style", "margin-left: 1rem");
                    __builder3.AddAttribute(517, "Text", ((string)(L["button2.Text"])));
                    // This button has only a Click callback bound to this component, so
                    // Button2Click runs with the mouse event arguments and the page then
                    // re-renders. ButtonType is not set to Submit, so this click does not go
                    // through the form's validation.
                    __builder3.AddAttribute(518, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, args => Button2Click(args)));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                }
                ));
                // Closes the template form. Each Close call must pair with the matching Open in
                // reverse order, or the builder's frame nesting no longer matches the tree
                // described above.
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            // Closes RadzenContent, the outermost component opened at sequence 0, which ends the
            // tree for this render.
            __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
