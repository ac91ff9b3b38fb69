/*
 * Renders an edit page that shows one ProgWrt record as a vertical form of labelled text boxes,
 * one row per property, followed by a save button and a second button. BuildRenderTree builds a
 * RadzenContent container holding a RadzenTemplateForm bound to the inherited progwrt object. Each
 * text box writes what the user enters straight back into the matching progwrt property through a
 * two-way binding, and required validators guard most of the fields. On a valid submit the form
 * hands progwrt to Form0Submit, while the second button calls Button2Click with the click's mouse
 * arguments. All visible text comes from the injected localizer L, keyed by the control name plus
 * a suffix such as Label.Text or RequiredValidator.Text, and the form only appears once progwrt is
 * non-null.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;

namespace BraleNex.Pages
{
	/// <summary>
	/// Applies the ASP.NET Core authorization requirement to the page, so its content is meant only
	/// for authorized users; the check itself is carried out by the app's routing and authorization
	/// setup, not by anything in this class.
	/// </summary>
	[Authorize]
	[Layout(typeof(BraleNex.Shared.MainLayout))]
	[Route(@"/edit-prog-wrt/{USER_ID}/{PROG_ID}")]
	public class EditProgWrt : EditProgWrtComponent
	{
		/// <summary>
		/// Filled by dependency injection before the first render, so L can be used inside
		/// BuildRenderTree. If a key such as "USER_IDLabel.Text" is missing from the resources, the
		/// localizer returns the key name itself, so a typo shows up as raw key text on screen
		/// rather than as an exception.
		/// </summary>
		[Inject]
		protected IStringLocalizer<EditProgWrt> L { get; set; }
		/// <summary>
		/// Describes the whole UI as a flat run of open, attribute and close calls that the
		/// renderer compares against the previous render. Each numeric first argument is a sequence
		/// number that must stay fixed for its call site and is expected to rise through the
		/// method. The renderer uses these numbers to match old frames to new ones, so reordering
		/// or reusing them while editing can cause wrong updates or lost input state. Every Open
		/// call must be paired with a Close call in nesting order.
		/// </summary>
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			// Outermost frame, at sequence 0; it is closed at the very end of the method, after
			// the whole form tree has been added as its ChildContent.
			__builder.OpenComponent(0, typeof(global::Radzen.Blazor.RadzenContent));
			__builder.AddAttribute(1, "Container", "main");
			// ChildContent is a RenderFragment lambda. It does not run here, but whenever
			// RadzenContent renders its children, writing into the builder it is handed
			// (__builder2), with sequence numbers continuing from 3.
			__builder.AddAttribute(2, "ChildContent",
			(Microsoft.AspNetCore.Components.RenderFragment)(__builder2 => {
				// Bootstrap-style grid: one row with a single column spanning all twelve grid
				// columns (col-md-12) that holds the form.
				__builder2.OpenElement(3, "div");
				__builder2.AddAttribute(4, "class", "row");
				__builder2.OpenElement(5, "div");
				__builder2.AddAttribute(6, "class", "col-md-12");
				// The form is generic over ProgWrt, so Data, Submit and the field bindings all
				// work on that one model type; the Submit callback below is created with the same
				// type argument.
				__builder2.OpenComponent(7, typeof(global::Radzen.Blazor.RadzenTemplateForm<global::BraleNex.Models.Mark10Sqlexpress04.ProgWrt>));
				// The text boxes below write into progwrt directly, so by the time Submit fires,
				// the properties on progwrt already hold the edited values.
				__builder2.AddAttribute(8, "Data", progwrt);
				// The bindings inside read progwrt properties directly, so the child content may
				// only render while progwrt is non-null. This Visible flag keeps the form hidden
				// when progwrt is null; the form appears on the first render after progwrt is set.
				__builder2.AddAttribute(9, "Visible", progwrt != null);
				// Submit fires only after the form's validators pass, and passes the form's Data
				// item to Form0Submit. If any required field is empty, Form0Submit is not called
				// and the validator messages are shown instead.
				__builder2.AddAttribute(10, "Submit", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::BraleNex.Models.Mark10Sqlexpress04.ProgWrt>(this, Form0Submit));
				// ChildContent receives the form's EditContext as context. The fields do not use
				// it by name, but their ValueExpression bindings let that EditContext track each
				// property for validation.
				__builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
					// Every field row has the same shape: a three-column label cell and a
					// nine-column input cell (3 + 9 = 12), with 1rem of margin below. The USER_ID
					// row starts the pattern, and later rows differ only in property name,
					// MaxLength, style and whether a validator follows.
					__builder3.OpenElement(12, "div");
					__builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(14, "class", "row");
					__builder3.OpenElement(15, "div");
					__builder3.AddAttribute(16, "class", "col-md-3");
					__builder3.OpenComponent(17, typeof(global::Radzen.Blazor.RadzenLabel));
					// The label text is looked up through L on every render, so a change of UI
					// culture shows up on the next render.
					__builder3.AddAttribute(18, "Text", L["USER_IDLabel.Text"]);
					// Component must equal the Name given to the text box below ("USER_ID"); this
					// is how the label, and later the required validator, find the input they
					// belong to.
					__builder3.AddAttribute(19, "Component", "USER_ID");
					__builder3.AddAttribute(20, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					// Whitespace text node between the two cells. It only affects spacing in the
					// rendered HTML, but it still takes its own sequence number.
					__builder3.AddMarkupContent(21, "\n              ");
					__builder3.OpenElement(22, "div");
					__builder3.AddAttribute(23, "class", "col-md-9");
					__builder3.OpenComponent(24, typeof(global::Radzen.Blazor.RadzenTextBox));
					// MaxLength is typed long? on the text box, hence the cast. A value of 20
					// becomes the input's maxlength, so the browser refuses a 21st typed
					// character; a longer value already on progwrt is shown as it is, not trimmed.
					__builder3.AddAttribute(25, "MaxLength", (long?)20L);
					__builder3.AddAttribute(26, "style", "display: block; width: 100%");
					// Name is the key the label and the validator look up; changing it here
					// without changing their Component value breaks both.
					__builder3.AddAttribute(27, "Name", "USER_ID");
					// Value reads progwrt.USER_ID on every render, so the box always shows the
					// model's current value; this read is why progwrt must be non-null whenever
					// the form content renders.
					__builder3.AddAttribute(28, "Value", progwrt.USER_ID);
					// Write-back half of the two-way binding: when the text box raises
					// ValueChanged, the lambda stores the new string in progwrt.USER_ID. Because
					// the callback's receiver is this, the page re-renders afterwards.
					__builder3.AddAttribute(29, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.USER_ID = __value, progwrt.USER_ID)));
					// ValueExpression names progwrt.USER_ID as the bound field. The form's
					// EditContext uses it to attach validation state to the right property, and
					// form components expect it whenever ValueChanged is bound.
					__builder3.AddAttribute(30, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.USER_ID));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(31, "\n                ");
					// Fails while the input named USER_ID is empty, which blocks Submit; its
					// message text also comes from L.
					__builder3.OpenComponent(32, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(33, "Component", "USER_ID");
					__builder3.AddAttribute(34, "Text", L["USER_IDRequiredValidator.Text"]);
					// Absolute positioning takes the message out of the layout flow, so showing it
					// does not push the next row down.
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
					__builder3.OpenComponent(42, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(43, "Text", L["PROG_IDLabel.Text"]);
					__builder3.AddAttribute(44, "Component", "PROG_ID");
					__builder3.AddAttribute(45, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(46, "\n              ");
					__builder3.OpenElement(47, "div");
					__builder3.AddAttribute(48, "class", "col-md-9");
					__builder3.OpenComponent(49, typeof(global::Radzen.Blazor.RadzenTextBox));
					// Same pattern as USER_ID, with a 10-character cap, and also required.
					__builder3.AddAttribute(50, "MaxLength", (long?)10L);
					__builder3.AddAttribute(51, "style", "display: block; width: 100%");
					__builder3.AddAttribute(52, "Name", "PROG_ID");
					__builder3.AddAttribute(53, "Value", progwrt.PROG_ID);
					__builder3.AddAttribute(54, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.PROG_ID = __value, progwrt.PROG_ID)));
					__builder3.AddAttribute(55, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.PROG_ID));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(56, "\n                ");
					__builder3.OpenComponent(57, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(58, "Component", "PROG_ID");
					__builder3.AddAttribute(59, "Text", L["PROG_IDRequiredValidator.Text"]);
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
					__builder3.OpenComponent(67, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(68, "Text", L["QUERY_WRTLabel.Text"]);
					__builder3.AddAttribute(69, "Component", "QUERY_WRT");
					__builder3.AddAttribute(70, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(71, "\n              ");
					__builder3.OpenElement(72, "div");
					__builder3.AddAttribute(73, "class", "col-md-9");
					__builder3.OpenComponent(74, typeof(global::Radzen.Blazor.RadzenTextBox));
					// QUERY_WRT and the six rows after it, PRINT_WRT through APPROVE_WRT, take one
					// character each. MaxLength 1 refuses a second typed character and the
					// required validator rejects an empty box, so when typing into an empty box,
					// exactly one character is needed to submit.
					__builder3.AddAttribute(75, "MaxLength", (long?)1L);
					__builder3.AddAttribute(76, "style", "display: block; width: 100%");
					__builder3.AddAttribute(77, "Name", "QUERY_WRT");
					__builder3.AddAttribute(78, "Value", progwrt.QUERY_WRT);
					__builder3.AddAttribute(79, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.QUERY_WRT = __value, progwrt.QUERY_WRT)));
					__builder3.AddAttribute(80, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.QUERY_WRT));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(81, "\n                ");
					__builder3.OpenComponent(82, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(83, "Component", "QUERY_WRT");
					__builder3.AddAttribute(84, "Text", L["QUERY_WRTRequiredValidator.Text"]);
					__builder3.AddAttribute(85, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(86, "\n            ");
					__builder3.OpenElement(87, "div");
					__builder3.AddAttribute(88, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(89, "class", "row");
					__builder3.OpenElement(90, "div");
					__builder3.AddAttribute(91, "class", "col-md-3");
					__builder3.OpenComponent(92, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(93, "Text", L["PRINT_WRTLabel.Text"]);
					__builder3.AddAttribute(94, "Component", "PRINT_WRT");
					__builder3.AddAttribute(95, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(96, "\n              ");
					__builder3.OpenElement(97, "div");
					__builder3.AddAttribute(98, "class", "col-md-9");
					__builder3.OpenComponent(99, typeof(global::Radzen.Blazor.RadzenTextBox));
					__builder3.AddAttribute(100, "MaxLength", (long?)1L);
					__builder3.AddAttribute(101, "style", "display: block; width: 100%");
					__builder3.AddAttribute(102, "Name", "PRINT_WRT");
					__builder3.AddAttribute(103, "Value", progwrt.PRINT_WRT);
					__builder3.AddAttribute(104, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.PRINT_WRT = __value, progwrt.PRINT_WRT)));
					__builder3.AddAttribute(105, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.PRINT_WRT));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(106, "\n                ");
					__builder3.OpenComponent(107, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(108, "Component", "PRINT_WRT");
					__builder3.AddAttribute(109, "Text", L["PRINT_WRTRequiredValidator.Text"]);
					__builder3.AddAttribute(110, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(111, "\n            ");
					__builder3.OpenElement(112, "div");
					__builder3.AddAttribute(113, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(114, "class", "row");
					__builder3.OpenElement(115, "div");
					__builder3.AddAttribute(116, "class", "col-md-3");
					__builder3.OpenComponent(117, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(118, "Text", L["IMPORT_WRTLabel.Text"]);
					__builder3.AddAttribute(119, "Component", "IMPORT_WRT");
					__builder3.AddAttribute(120, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(121, "\n              ");
					__builder3.OpenElement(122, "div");
					__builder3.AddAttribute(123, "class", "col-md-9");
					__builder3.OpenComponent(124, typeof(global::Radzen.Blazor.RadzenTextBox));
					__builder3.AddAttribute(125, "MaxLength", (long?)1L);
					__builder3.AddAttribute(126, "style", "display: block; width: 100%");
					__builder3.AddAttribute(127, "Name", "IMPORT_WRT");
					__builder3.AddAttribute(128, "Value", progwrt.IMPORT_WRT);
					__builder3.AddAttribute(129, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.IMPORT_WRT = __value, progwrt.IMPORT_WRT)));
					__builder3.AddAttribute(130, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.IMPORT_WRT));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(131, "\n                ");
					__builder3.OpenComponent(132, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(133, "Component", "IMPORT_WRT");
					__builder3.AddAttribute(134, "Text", L["IMPORT_WRTRequiredValidator.Text"]);
					__builder3.AddAttribute(135, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(136, "\n            ");
					__builder3.OpenElement(137, "div");
					__builder3.AddAttribute(138, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(139, "class", "row");
					__builder3.OpenElement(140, "div");
					__builder3.AddAttribute(141, "class", "col-md-3");
					__builder3.OpenComponent(142, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(143, "Text", L["EXPORT_WRTLabel.Text"]);
					__builder3.AddAttribute(144, "Component", "EXPORT_WRT");
					__builder3.AddAttribute(145, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(146, "\n              ");
					__builder3.OpenElement(147, "div");
					__builder3.AddAttribute(148, "class", "col-md-9");
					__builder3.OpenComponent(149, typeof(global::Radzen.Blazor.RadzenTextBox));
					// Same one-character required pattern. Only the property and the localizer
					// keys change, so adding another flag row means copying a whole row block and
					// giving it fresh sequence numbers plus a matching Name, Component and set of
					// keys.
					__builder3.AddAttribute(150, "MaxLength", (long?)1L);
					__builder3.AddAttribute(151, "style", "display: block; width: 100%");
					__builder3.AddAttribute(152, "Name", "EXPORT_WRT");
					__builder3.AddAttribute(153, "Value", progwrt.EXPORT_WRT);
					__builder3.AddAttribute(154, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.EXPORT_WRT = __value, progwrt.EXPORT_WRT)));
					__builder3.AddAttribute(155, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.EXPORT_WRT));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(156, "\n                ");
					__builder3.OpenComponent(157, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(158, "Component", "EXPORT_WRT");
					__builder3.AddAttribute(159, "Text", L["EXPORT_WRTRequiredValidator.Text"]);
					__builder3.AddAttribute(160, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(161, "\n            ");
					__builder3.OpenElement(162, "div");
					__builder3.AddAttribute(163, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(164, "class", "row");
					__builder3.OpenElement(165, "div");
					__builder3.AddAttribute(166, "class", "col-md-3");
					__builder3.OpenComponent(167, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(168, "Text", L["UPDATE_WRTLabel.Text"]);
					__builder3.AddAttribute(169, "Component", "UPDATE_WRT");
					__builder3.AddAttribute(170, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(171, "\n              ");
					__builder3.OpenElement(172, "div");
					__builder3.AddAttribute(173, "class", "col-md-9");
					__builder3.OpenComponent(174, typeof(global::Radzen.Blazor.RadzenTextBox));
					__builder3.AddAttribute(175, "MaxLength", (long?)1L);
					__builder3.AddAttribute(176, "style", "display: block; width: 100%");
					__builder3.AddAttribute(177, "Name", "UPDATE_WRT");
					__builder3.AddAttribute(178, "Value", progwrt.UPDATE_WRT);
					__builder3.AddAttribute(179, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.UPDATE_WRT = __value, progwrt.UPDATE_WRT)));
					__builder3.AddAttribute(180, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.UPDATE_WRT));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(181, "\n                ");
					__builder3.OpenComponent(182, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(183, "Component", "UPDATE_WRT");
					__builder3.AddAttribute(184, "Text", L["UPDATE_WRTRequiredValidator.Text"]);
					__builder3.AddAttribute(185, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(186, "\n            ");
					__builder3.OpenElement(187, "div");
					__builder3.AddAttribute(188, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(189, "class", "row");
					__builder3.OpenElement(190, "div");
					__builder3.AddAttribute(191, "class", "col-md-3");
					__builder3.OpenComponent(192, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(193, "Text", L["DELETE_WRTLabel.Text"]);
					__builder3.AddAttribute(194, "Component", "DELETE_WRT");
					__builder3.AddAttribute(195, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(196, "\n              ");
					__builder3.OpenElement(197, "div");
					__builder3.AddAttribute(198, "class", "col-md-9");
					__builder3.OpenComponent(199, typeof(global::Radzen.Blazor.RadzenTextBox));
					__builder3.AddAttribute(200, "MaxLength", (long?)1L);
					__builder3.AddAttribute(201, "style", "display: block; width: 100%");
					__builder3.AddAttribute(202, "Name", "DELETE_WRT");
					__builder3.AddAttribute(203, "Value", progwrt.DELETE_WRT);
					__builder3.AddAttribute(204, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.DELETE_WRT = __value, progwrt.DELETE_WRT)));
					__builder3.AddAttribute(205, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.DELETE_WRT));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(206, "\n                ");
					__builder3.OpenComponent(207, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(208, "Component", "DELETE_WRT");
					__builder3.AddAttribute(209, "Text", L["DELETE_WRTRequiredValidator.Text"]);
					__builder3.AddAttribute(210, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(211, "\n            ");
					__builder3.OpenElement(212, "div");
					__builder3.AddAttribute(213, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(214, "class", "row");
					__builder3.OpenElement(215, "div");
					__builder3.AddAttribute(216, "class", "col-md-3");
					__builder3.OpenComponent(217, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(218, "Text", L["APPROVE_WRTLabel.Text"]);
					__builder3.AddAttribute(219, "Component", "APPROVE_WRT");
					__builder3.AddAttribute(220, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(221, "\n              ");
					__builder3.OpenElement(222, "div");
					__builder3.AddAttribute(223, "class", "col-md-9");
					__builder3.OpenComponent(224, typeof(global::Radzen.Blazor.RadzenTextBox));
					__builder3.AddAttribute(225, "MaxLength", (long?)1L);
					__builder3.AddAttribute(226, "style", "display: block; width: 100%");
					__builder3.AddAttribute(227, "Name", "APPROVE_WRT");
					__builder3.AddAttribute(228, "Value", progwrt.APPROVE_WRT);
					__builder3.AddAttribute(229, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.APPROVE_WRT = __value, progwrt.APPROVE_WRT)));
					__builder3.AddAttribute(230, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.APPROVE_WRT));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(231, "\n                ");
					__builder3.OpenComponent(232, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(233, "Component", "APPROVE_WRT");
					__builder3.AddAttribute(234, "Text", L["APPROVE_WRTRequiredValidator.Text"]);
					__builder3.AddAttribute(235, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(236, "\n            ");
					__builder3.OpenElement(237, "div");
					__builder3.AddAttribute(238, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(239, "class", "row");
					__builder3.OpenElement(240, "div");
					__builder3.AddAttribute(241, "class", "col-md-3");
					__builder3.OpenComponent(242, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(243, "Text", L["ENABLELabel.Text"]);
					__builder3.AddAttribute(244, "Component", "ENABLE");
					__builder3.AddAttribute(245, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(246, "\n              ");
					__builder3.OpenElement(247, "div");
					__builder3.AddAttribute(248, "class", "col-md-9");
					__builder3.OpenComponent(249, typeof(global::Radzen.Blazor.RadzenTextBox));
					// ENABLE is capped at one character but has no required validator after it, so
					// an empty value still lets the form submit. Its style also leaves out
					// display: block, unlike the required fields.
					__builder3.AddAttribute(250, "MaxLength", (long?)1L);
					__builder3.AddAttribute(251, "style", "width: 100%");
					__builder3.AddAttribute(252, "Name", "ENABLE");
					__builder3.AddAttribute(253, "Value", progwrt.ENABLE);
					__builder3.AddAttribute(254, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.ENABLE = __value, progwrt.ENABLE)));
					__builder3.AddAttribute(255, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.ENABLE));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(256, "\n            ");
					__builder3.OpenElement(257, "div");
					__builder3.AddAttribute(258, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(259, "class", "row");
					__builder3.OpenElement(260, "div");
					__builder3.AddAttribute(261, "class", "col-md-3");
					__builder3.OpenComponent(262, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(263, "Text", L["REMARKLabel.Text"]);
					__builder3.AddAttribute(264, "Component", "REMARK");
					__builder3.AddAttribute(265, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(266, "\n              ");
					__builder3.OpenElement(267, "div");
					__builder3.AddAttribute(268, "class", "col-md-9");
					__builder3.OpenComponent(269, typeof(global::Radzen.Blazor.RadzenTextBox));
					// REMARK sets no MaxLength and has no validator, so text of any length,
					// including empty, passes the form.
					__builder3.AddAttribute(270, "style", "width: 100%");
					__builder3.AddAttribute(271, "Name", "REMARK");
					__builder3.AddAttribute(272, "Value", progwrt.REMARK);
					__builder3.AddAttribute(273, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.REMARK = __value, progwrt.REMARK)));
					__builder3.AddAttribute(274, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.REMARK));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(275, "\n            ");
					__builder3.OpenElement(276, "div");
					__builder3.AddAttribute(277, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(278, "class", "row");
					__builder3.OpenElement(279, "div");
					__builder3.AddAttribute(280, "class", "col-md-3");
					__builder3.OpenComponent(281, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(282, "Text", L["TRN_USERLabel.Text"]);
					__builder3.AddAttribute(283, "Component", "TRN_USER");
					__builder3.AddAttribute(284, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(285, "\n              ");
					__builder3.OpenElement(286, "div");
					__builder3.AddAttribute(287, "class", "col-md-9");
					__builder3.OpenComponent(288, typeof(global::Radzen.Blazor.RadzenTextBox));
					// TRN_USER accepts up to 50 characters and, unlike the date fields, is
					// required.
					__builder3.AddAttribute(289, "MaxLength", (long?)50L);
					__builder3.AddAttribute(290, "style", "display: block; width: 100%");
					__builder3.AddAttribute(291, "Name", "TRN_USER");
					__builder3.AddAttribute(292, "Value", progwrt.TRN_USER);
					__builder3.AddAttribute(293, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.TRN_USER = __value, progwrt.TRN_USER)));
					__builder3.AddAttribute(294, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.TRN_USER));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(295, "\n                ");
					__builder3.OpenComponent(296, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(297, "Component", "TRN_USER");
					__builder3.AddAttribute(298, "Text", L["TRN_USERRequiredValidator.Text"]);
					__builder3.AddAttribute(299, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(300, "\n            ");
					__builder3.OpenElement(301, "div");
					__builder3.AddAttribute(302, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(303, "class", "row");
					__builder3.OpenElement(304, "div");
					__builder3.AddAttribute(305, "class", "col-md-3");
					__builder3.OpenComponent(306, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(307, "Text", L["TRN_DATELabel.Text"]);
					__builder3.AddAttribute(308, "Component", "TRN_DATE");
					__builder3.AddAttribute(309, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(310, "\n              ");
					__builder3.OpenElement(311, "div");
					__builder3.AddAttribute(312, "class", "col-md-9");
					__builder3.OpenComponent(313, typeof(global::Radzen.Blazor.RadzenTextBox));
					// TRN_DATE is a plain string box of up to 20 characters with no validator.
					// Nothing here parses it as a date, so whatever text is typed is stored as it
					// is, and an empty value submits.
					__builder3.AddAttribute(314, "MaxLength", (long?)20L);
					__builder3.AddAttribute(315, "style", "width: 100%");
					__builder3.AddAttribute(316, "Name", "TRN_DATE");
					__builder3.AddAttribute(317, "Value", progwrt.TRN_DATE);
					__builder3.AddAttribute(318, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.TRN_DATE = __value, progwrt.TRN_DATE)));
					__builder3.AddAttribute(319, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.TRN_DATE));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(320, "\n            ");
					__builder3.OpenElement(321, "div");
					__builder3.AddAttribute(322, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(323, "class", "row");
					__builder3.OpenElement(324, "div");
					__builder3.AddAttribute(325, "class", "col-md-3");
					__builder3.OpenComponent(326, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(327, "Text", L["CRT_USERLabel.Text"]);
					__builder3.AddAttribute(328, "Component", "CRT_USER");
					__builder3.AddAttribute(329, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(330, "\n              ");
					__builder3.OpenElement(331, "div");
					__builder3.AddAttribute(332, "class", "col-md-9");
					__builder3.OpenComponent(333, typeof(global::Radzen.Blazor.RadzenTextBox));
					// CRT_USER mirrors TRN_USER: 50 characters and required.
					__builder3.AddAttribute(334, "MaxLength", (long?)50L);
					__builder3.AddAttribute(335, "style", "display: block; width: 100%");
					__builder3.AddAttribute(336, "Name", "CRT_USER");
					__builder3.AddAttribute(337, "Value", progwrt.CRT_USER);
					__builder3.AddAttribute(338, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.CRT_USER = __value, progwrt.CRT_USER)));
					__builder3.AddAttribute(339, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.CRT_USER));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(340, "\n                ");
					__builder3.OpenComponent(341, typeof(global::Radzen.Blazor.RadzenRequiredValidator));
					__builder3.AddAttribute(342, "Component", "CRT_USER");
					__builder3.AddAttribute(343, "Text", L["CRT_USERRequiredValidator.Text"]);
					__builder3.AddAttribute(344, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(345, "\n            ");
					__builder3.OpenElement(346, "div");
					__builder3.AddAttribute(347, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(348, "class", "row");
					__builder3.OpenElement(349, "div");
					__builder3.AddAttribute(350, "class", "col-md-3");
					__builder3.OpenComponent(351, typeof(global::Radzen.Blazor.RadzenLabel));
					__builder3.AddAttribute(352, "Text", L["CRT_DATELabel.Text"]);
					__builder3.AddAttribute(353, "Component", "CRT_DATE");
					__builder3.AddAttribute(354, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(355, "\n              ");
					__builder3.OpenElement(356, "div");
					__builder3.AddAttribute(357, "class", "col-md-9");
					__builder3.OpenComponent(358, typeof(global::Radzen.Blazor.RadzenTextBox));
					// CRT_DATE mirrors TRN_DATE: free text of up to 20 characters, with no
					// validator.
					__builder3.AddAttribute(359, "MaxLength", (long?)20L);
					__builder3.AddAttribute(360, "style", "width: 100%");
					__builder3.AddAttribute(361, "Name", "CRT_DATE");
					__builder3.AddAttribute(362, "Value", progwrt.CRT_DATE);
					__builder3.AddAttribute(363, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progwrt.CRT_DATE = __value, progwrt.CRT_DATE)));
					__builder3.AddAttribute(364, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => progwrt.CRT_DATE));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(365, "\n            ");
					// Button row: it has no bottom margin, and "col offset-sm-3" shifts the
					// buttons three grid columns to the right so they line up with the input cells
					// rather than the labels.
					__builder3.OpenElement(366, "div");
					__builder3.AddAttribute(367, "class", "row");
					__builder3.OpenElement(368, "div");
					__builder3.AddAttribute(369, "class", "col offset-sm-3");
					__builder3.OpenComponent(370, typeof(global::Radzen.Blazor.RadzenButton));
					// ButtonType Submit makes this the form's submit button, so a click runs
					// validation and, if every check passes, Form0Submit; it needs no Click
					// handler of its own.
					__builder3.AddAttribute(371, "ButtonType", Radzen.ButtonType.Submit);
					__builder3.AddAttribute(372, "Icon", "save");
					__builder3.AddAttribute(373, "Text", L["button1.Text"]);
					__builder3.AddAttribute(374, "ButtonStyle", Radzen.ButtonStyle.Primary);
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(375, "\n                ");
					// This button leaves ButtonType at its default, which is not a submit type, so
					// clicking it neither runs validation nor calls Form0Submit.
					__builder3.OpenComponent(376, typeof(global::Radzen.Blazor.RadzenButton));
					__builder3.AddAttribute(377, "ButtonStyle", Radzen.ButtonStyle.Light);
					__builder3.AddAttribute(378, "style", "margin-left: 1rem");
					__builder3.AddAttribute(379, "Text", L["button2.Text"]);
					// Click passes the MouseEventArgs to Button2Click. With this as the callback
					// receiver, the page re-renders once the handler finishes, including after any
					// awaited work.
					__builder3.AddAttribute(380, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button2Click));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
				}));
				// Closes the form, then the column div and the row div, in the reverse order of
				// their opening.
				__builder2.CloseComponent();
				__builder2.CloseElement();
				__builder2.CloseElement();
			}));
			// Closes RadzenContent; it must be the last frame so that every frame above stays
			// nested inside it.
			__builder.CloseComponent();
		}
	}
}
