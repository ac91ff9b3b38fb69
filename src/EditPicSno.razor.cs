/*
 * Renders an edit form for a single PicSno record, reachable only by an authorized user at a URL
 * carrying WHSE_NO, PIC_NO and IN_SNO. The form is bound to the picsno object and stays hidden
 * while that object is null. Once shown, 31 rows each pair a localized label with an input, and
 * edits are written straight back into the matching picsno property. Twelve text inputs carry
 * required validators, and the save button validates them before the form hands picsno to
 * Form0Submit. A second button calls Button2Click without submitting, and every visible text is
 * looked up through the injected localizer L.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using BraleNex.Models.Mark10Sqlexpress04;
using Radzen;
using Radzen.Blazor;


namespace BraleNex.Pages
{
    /// <summary>
    /// [Authorize] marks the page as needing a user who satisfies the default authorization policy,
    /// and [Layout] wraps it in Shared.MainLayout. [Route] maps the three URL segments, in order,
    /// to the parameters WHSE_NO, PIC_NO and IN_SNO, so /edit-pic-sno/W1/P7/S42 supplies "W1", "P7"
    /// and "S42". A URL with fewer or more segments does not match this template.
    /// </summary>
    [Authorize]
    [Layout(typeof(Shared.MainLayout))]
    [Route("/edit-pic-sno/{WHSE_NO}/{PIC_NO}/{IN_SNO}")]
    public class EditPicSno : EditPicSnoComponent
    {
        #pragma warning disable 1998

        
		/// <summary>
		/// Describes the whole page as a tree of frames each time the component renders; Blazor
		/// compares that tree with the previous one and patches only the DOM that changed. The
		/// integer passed first to every Open, AddAttribute and AddMarkupContent call is a sequence
		/// number naming that frame's place in this method. The numbers must stay literal
		/// constants, unique within the method and rising in source order; computing them at run
		/// time or reusing one would spoil the diff. Inserting a new field therefore means giving
		/// its frames fresh numbers that still fit this order.
		/// </summary>
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
		{
			// RadzenContent is the single top-level frame; Container names the layout content
			// area, "main", that receives the markup built in its ChildContent.
			__builder.OpenComponent<Radzen.Blazor.RadzenContent>(0);
			__builder.AddAttribute(1, "Container", "main");
			// ChildContent is a RenderFragment, so this lambda does not run here. It runs whenever
			// RadzenContent renders its child content and writes into that component's builder,
			// __builder2. Everything inside therefore reads picsno at the moment it is rendered,
			// not at the moment BuildRenderTree is called.
			__builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
				__builder2.OpenElement(3, "div");
				__builder2.AddAttribute(4, "class", "row");
				__builder2.OpenElement(5, "div");
				// A Bootstrap row holding one col-md-12 cell gives the form the full twelve-column
				// width of the content area.
				__builder2.AddAttribute(6, "class", "col-md-12");
				// RadzenTemplateForm typed to PicSno owns the EditContext for the record. The
				// inputs and validators nested in its child content find the form through a
				// cascading value. They must stay inside this component, because a validator
				// placed outside it has no form to register with.
				__builder2.OpenComponent<Radzen.Blazor.RadzenTemplateForm<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(7);
				// Data gives the form the record it validates and passes on to Submit. The
				// bindings below write into the same picsno field. RuntimeHelpers.TypeCheck
				// returns its argument unchanged and only forces the expression to the attribute's
				// declared type. If a model property's type changes, the build fails on that line
				// instead of the page failing when it renders.
				__builder2.AddAttribute(8, "Data", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<BraleNex.Models.Mark10Sqlexpress04.PicSno>(picsno)));
				// Visible is false while picsno is null. RadzenTemplateForm renders neither its
				// form element nor its child content when not visible. The field bindings below
				// read picsno.WHSE_NO and the rest without a null check, so they run only once
				// picsno has been assigned and the component renders again. Removing this guard
				// would let a null picsno throw on the first field.
				__builder2.AddAttribute(9, "Visible", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(picsno != null)));
				// The form raises Submit only after a submit passes validation, and it passes its
				// Data along, so Form0Submit receives picsno with every edit already applied. The
				// callback is created with this component as receiver. Blazor therefore re-renders
				// this component once the returned Task completes, and state changed by
				// Form0Submit shows without an explicit StateHasChanged.
				__builder2.AddAttribute<BraleNex.Models.Mark10Sqlexpress04.PicSno>(10, "Submit", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<BraleNex.Models.Mark10Sqlexpress04.PicSno>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.PicSno>(this, new System.Func<BraleNex.Models.Mark10Sqlexpress04.PicSno, System.Threading.Tasks.Task>(Form0Submit)))));
				// The form invokes this RenderFragment with its current EditContext as context,
				// and the result goes to __builder3. Every field row below follows one pattern. An
				// outer row div with a bottom margin holds a three-column label cell and a
				// nine-column input cell. That cell contains the input and, for required fields
				// only, its validator.
				__builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
					__builder3.OpenElement(12, "div");
					// Each field row gets a 1rem bottom margin; the final button row has none.
					__builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(14, "class", "row");
					__builder3.OpenElement(15, "div");
					// A col-md-3 label cell and a col-md-9 input cell add up to Bootstrap's twelve
					// columns. From the medium breakpoint up, the label sits left of its input; on
					// narrower screens each cell takes the full width and the label stacks above
					// the input.
					__builder3.AddAttribute(16, "class", "col-md-3");
					// RadzenLabel renders the caption for one input; it holds no value and takes
					// no part in validation.
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(17);
					// The caption comes from the localizer under the key WHSE_NOLabel.Text. Every
					// label key is the field name followed by Label.Text. The resource-based
					// IStringLocalizer from Microsoft.Extensions.Localization returns the key
					// itself when no resource is found, so a missing entry shows the raw key on
					// the page instead of failing.
					__builder3.AddAttribute(18, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["WHSE_NOLabel.Text"])));
					// Component names the input this label belongs to and must equal the textbox
					// Name below, "WHSE_NO". To rename a field, change the textbox Name, the
					// label's Component and the validator's Component together.
					__builder3.AddAttribute(19, "Component", "WHSE_NO");
					__builder3.AddAttribute(20, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					// This markup content is whitespace only, a newline plus indentation between
					// the two cells. It has no effect on binding or validation.
					__builder3.AddMarkupContent(21, "\n              ");
					__builder3.OpenElement(22, "div");
					// The nine-column cell holds the input and, when the field is required, the
					// validator that follows it.
					__builder3.AddAttribute(23, "class", "col-md-9");
					// RadzenTextBox edits a string and pushes the new value back through
					// ValueChanged when the input's change event fires, not on every keystroke.
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(24);
					// MaxLength 10 becomes the input's maxlength attribute, so the browser stops
					// typing at 10 characters and cuts pasted text to fit. Pasting
					// "WAREHOUSE-001", 13 characters, leaves "WAREHOUSE-". The limit applies only
					// to what the user enters. A longer value already held in picsno is still
					// displayed and, if not edited, submitted unchanged.
					__builder3.AddAttribute(25, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10)));
					// display: block puts the textbox on its own line inside the cell, so the
					// validator message that follows starts beneath it. Rows without a validator
					// use width: 100% alone.
					__builder3.AddAttribute(26, "style", "display: block; width: 100%");
					// Name identifies this input within the form. RadzenRequiredValidator finds
					// the input by this string, and the label's Component refers to the same
					// string.
					__builder3.AddAttribute(27, "Name", "WHSE_NO");
					// Value is read from picsno.WHSE_NO on every render. The read has no null
					// check, so it relies on the form's Visible guard to keep this fragment from
					// running while picsno is null.
					__builder3.AddAttribute(28, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.WHSE_NO)));
					// ValueChanged completes the two-way binding. CreateInferred wraps the
					// assignment lambda and infers the string type from the current
					// picsno.WHSE_NO, and Create ties the callback to this component. The lambda
					// reads the picsno field when it runs, so after picsno is replaced, edits land
					// in the new object. Because the receiver is this component, each change also
					// triggers a re-render.
					__builder3.AddAttribute(29, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.WHSE_NO = __value, picsno.WHSE_NO)))));
					// From this lambda the form derives a FieldIdentifier made of the picsno
					// object and the property name WHSE_NO. Validation state and messages for this
					// input are tracked under that identifier. The expression must name the same
					// property that Value reads and ValueChanged writes, or validation results
					// would be recorded against a different field from the one being edited.
					__builder3.AddAttribute(30, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.WHSE_NO)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(31, "\n                ");
					// RadzenRequiredValidator marks the form invalid while the named input has no
					// value, and it shows its Text while that is so. A null or empty value fails,
					// and the failure blocks Submit until the field is filled.
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(32);
					// Component must match the textbox Name exactly, "WHSE_NO" here; with any
					// other string the validator has no input to check.
					__builder3.AddAttribute(33, "Component", "WHSE_NO");
					// The message comes from the key WHSE_NORequiredValidator.Text. Each required
					// field has its own key: the field name followed by RequiredValidator.Text.
					__builder3.AddAttribute(34, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["WHSE_NORequiredValidator.Text"])));
					// position: absolute takes the message out of normal flow, so showing or
					// hiding it does not change the row's height or move the fields below.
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
					__builder3.AddAttribute(43, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PIC_NOLabel.Text"])));
					__builder3.AddAttribute(44, "Component", "PIC_NO");
					__builder3.AddAttribute(45, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(46, "\n              ");
					__builder3.OpenElement(47, "div");
					__builder3.AddAttribute(48, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(49);
					// PIC_NO accepts up to 30 characters, three times the WHSE_NO limit of 10.
					// Like WHSE_NO it shares its name with one of the route segments, and here it
					// is an ordinary editable, required field of picsno.
					__builder3.AddAttribute(50, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(30)));
					__builder3.AddAttribute(51, "style", "display: block; width: 100%");
					__builder3.AddAttribute(52, "Name", "PIC_NO");
					__builder3.AddAttribute(53, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.PIC_NO)));
					__builder3.AddAttribute(54, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.PIC_NO = __value, picsno.PIC_NO)))));
					__builder3.AddAttribute(55, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.PIC_NO)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(56, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(57);
					__builder3.AddAttribute(58, "Component", "PIC_NO");
					__builder3.AddAttribute(59, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PIC_NORequiredValidator.Text"])));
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
					__builder3.AddAttribute(68, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PIC_LINELabel.Text"])));
					__builder3.AddAttribute(69, "Component", "PIC_LINE");
					__builder3.AddAttribute(70, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(71, "\n              ");
					__builder3.OpenElement(72, "div");
					__builder3.AddAttribute(73, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(74);
					// PIC_LINE is edited as text limited to 10 characters, not through a numeric
					// input. Its value is therefore bound and validated as a string, and the
					// required validator checks only that it is not empty, not that it is a
					// number.
					__builder3.AddAttribute(75, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10)));
					__builder3.AddAttribute(76, "style", "display: block; width: 100%");
					__builder3.AddAttribute(77, "Name", "PIC_LINE");
					__builder3.AddAttribute(78, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.PIC_LINE)));
					__builder3.AddAttribute(79, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.PIC_LINE = __value, picsno.PIC_LINE)))));
					__builder3.AddAttribute(80, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.PIC_LINE)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(81, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(82);
					__builder3.AddAttribute(83, "Component", "PIC_LINE");
					__builder3.AddAttribute(84, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PIC_LINERequiredValidator.Text"])));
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
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(92);
					// STGE_TYPE starts the first run of optional fields, so its row lacks the
					// validator block that the rows above end with.
					__builder3.AddAttribute(93, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["STGE_TYPELabel.Text"])));
					__builder3.AddAttribute(94, "Component", "STGE_TYPE");
					__builder3.AddAttribute(95, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(96, "\n              ");
					__builder3.OpenElement(97, "div");
					__builder3.AddAttribute(98, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(99);
					__builder3.AddAttribute(100, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10)));
					// With no validator there is no message to position, so this textbox uses
					// width: 100% without display: block. Rows that are optional show the same
					// pairing of style and missing validator throughout the form.
					__builder3.AddAttribute(101, "style", "width: 100%");
					__builder3.AddAttribute(102, "Name", "STGE_TYPE");
					__builder3.AddAttribute(103, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.STGE_TYPE)));
					__builder3.AddAttribute(104, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.STGE_TYPE = __value, picsno.STGE_TYPE)))));
					__builder3.AddAttribute(105, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.STGE_TYPE)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(106, "\n            ");
					__builder3.OpenElement(107, "div");
					__builder3.AddAttribute(108, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(109, "class", "row");
					__builder3.OpenElement(110, "div");
					__builder3.AddAttribute(111, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(112);
					__builder3.AddAttribute(113, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["STGE_BINLabel.Text"])));
					__builder3.AddAttribute(114, "Component", "STGE_BIN");
					__builder3.AddAttribute(115, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(116, "\n              ");
					__builder3.OpenElement(117, "div");
					__builder3.AddAttribute(118, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(119);
					// STGE_BIN is optional and capped at 20 characters, twice STGE_TYPE's limit of
					// 10.
					__builder3.AddAttribute(120, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20)));
					__builder3.AddAttribute(121, "style", "width: 100%");
					__builder3.AddAttribute(122, "Name", "STGE_BIN");
					__builder3.AddAttribute(123, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.STGE_BIN)));
					__builder3.AddAttribute(124, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.STGE_BIN = __value, picsno.STGE_BIN)))));
					__builder3.AddAttribute(125, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.STGE_BIN)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(126, "\n            ");
					__builder3.OpenElement(127, "div");
					__builder3.AddAttribute(128, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(129, "class", "row");
					__builder3.OpenElement(130, "div");
					__builder3.AddAttribute(131, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(132);
					__builder3.AddAttribute(133, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SU_IDLabel.Text"])));
					__builder3.AddAttribute(134, "Component", "SU_ID");
					__builder3.AddAttribute(135, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(136, "\n              ");
					__builder3.OpenElement(137, "div");
					__builder3.AddAttribute(138, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(139);
					// SU_ID is required and capped at 20 characters; like every required textbox
					// it uses display: block so its message lands underneath.
					__builder3.AddAttribute(140, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20)));
					__builder3.AddAttribute(141, "style", "display: block; width: 100%");
					__builder3.AddAttribute(142, "Name", "SU_ID");
					__builder3.AddAttribute(143, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.SU_ID)));
					__builder3.AddAttribute(144, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.SU_ID = __value, picsno.SU_ID)))));
					__builder3.AddAttribute(145, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.SU_ID)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(146, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(147);
					__builder3.AddAttribute(148, "Component", "SU_ID");
					__builder3.AddAttribute(149, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SU_IDRequiredValidator.Text"])));
					__builder3.AddAttribute(150, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(151, "\n            ");
					__builder3.OpenElement(152, "div");
					__builder3.AddAttribute(153, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(154, "class", "row");
					__builder3.OpenElement(155, "div");
					__builder3.AddAttribute(156, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(157);
					__builder3.AddAttribute(158, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PLANTLabel.Text"])));
					__builder3.AddAttribute(159, "Component", "PLANT");
					__builder3.AddAttribute(160, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(161, "\n              ");
					__builder3.OpenElement(162, "div");
					__builder3.AddAttribute(163, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(164);
					// PLANT and STGE_LOC in the next row are both required 10-character fields.
					// Each has its own validator because a RadzenRequiredValidator checks only the
					// single input named in its Component.
					__builder3.AddAttribute(165, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10)));
					__builder3.AddAttribute(166, "style", "display: block; width: 100%");
					__builder3.AddAttribute(167, "Name", "PLANT");
					__builder3.AddAttribute(168, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.PLANT)));
					__builder3.AddAttribute(169, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.PLANT = __value, picsno.PLANT)))));
					__builder3.AddAttribute(170, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.PLANT)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(171, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(172);
					__builder3.AddAttribute(173, "Component", "PLANT");
					__builder3.AddAttribute(174, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PLANTRequiredValidator.Text"])));
					__builder3.AddAttribute(175, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(176, "\n            ");
					__builder3.OpenElement(177, "div");
					__builder3.AddAttribute(178, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(179, "class", "row");
					__builder3.OpenElement(180, "div");
					__builder3.AddAttribute(181, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(182);
					__builder3.AddAttribute(183, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["STGE_LOCLabel.Text"])));
					__builder3.AddAttribute(184, "Component", "STGE_LOC");
					__builder3.AddAttribute(185, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(186, "\n              ");
					__builder3.OpenElement(187, "div");
					__builder3.AddAttribute(188, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(189);
					__builder3.AddAttribute(190, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10)));
					__builder3.AddAttribute(191, "style", "display: block; width: 100%");
					__builder3.AddAttribute(192, "Name", "STGE_LOC");
					__builder3.AddAttribute(193, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.STGE_LOC)));
					__builder3.AddAttribute(194, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.STGE_LOC = __value, picsno.STGE_LOC)))));
					__builder3.AddAttribute(195, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.STGE_LOC)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(196, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(197);
					__builder3.AddAttribute(198, "Component", "STGE_LOC");
					__builder3.AddAttribute(199, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["STGE_LOCRequiredValidator.Text"])));
					__builder3.AddAttribute(200, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(201, "\n            ");
					__builder3.OpenElement(202, "div");
					__builder3.AddAttribute(203, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(204, "class", "row");
					__builder3.OpenElement(205, "div");
					__builder3.AddAttribute(206, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(207);
					__builder3.AddAttribute(208, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SKU_NOLabel.Text"])));
					__builder3.AddAttribute(209, "Component", "SKU_NO");
					__builder3.AddAttribute(210, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(211, "\n              ");
					__builder3.OpenElement(212, "div");
					__builder3.AddAttribute(213, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(214);
					// SKU_NO allows 30 characters and is required, matching PIC_NO's limit.
					__builder3.AddAttribute(215, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(30)));
					__builder3.AddAttribute(216, "style", "display: block; width: 100%");
					__builder3.AddAttribute(217, "Name", "SKU_NO");
					__builder3.AddAttribute(218, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.SKU_NO)));
					__builder3.AddAttribute(219, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.SKU_NO = __value, picsno.SKU_NO)))));
					__builder3.AddAttribute(220, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.SKU_NO)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(221, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(222);
					__builder3.AddAttribute(223, "Component", "SKU_NO");
					__builder3.AddAttribute(224, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SKU_NORequiredValidator.Text"])));
					__builder3.AddAttribute(225, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(226, "\n            ");
					__builder3.OpenElement(227, "div");
					__builder3.AddAttribute(228, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(229, "class", "row");
					__builder3.OpenElement(230, "div");
					__builder3.AddAttribute(231, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(232);
					__builder3.AddAttribute(233, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["BATCH_NOLabel.Text"])));
					__builder3.AddAttribute(234, "Component", "BATCH_NO");
					__builder3.AddAttribute(235, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(236, "\n              ");
					__builder3.OpenElement(237, "div");
					__builder3.AddAttribute(238, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(239);
					// BATCH_NO allows 30 characters like SKU_NO but has no validator, so the form
					// submits with it blank.
					__builder3.AddAttribute(240, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(30)));
					__builder3.AddAttribute(241, "style", "width: 100%");
					__builder3.AddAttribute(242, "Name", "BATCH_NO");
					__builder3.AddAttribute(243, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.BATCH_NO)));
					__builder3.AddAttribute(244, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.BATCH_NO = __value, picsno.BATCH_NO)))));
					__builder3.AddAttribute(245, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.BATCH_NO)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(246, "\n            ");
					__builder3.OpenElement(247, "div");
					__builder3.AddAttribute(248, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(249, "class", "row");
					__builder3.OpenElement(250, "div");
					__builder3.AddAttribute(251, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(252);
					__builder3.AddAttribute(253, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["IN_SNOLabel.Text"])));
					__builder3.AddAttribute(254, "Component", "IN_SNO");
					__builder3.AddAttribute(255, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(256, "\n              ");
					__builder3.OpenElement(257, "div");
					__builder3.AddAttribute(258, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(259);
					// IN_SNO has the largest cap among the required identifier fields, 50
					// characters. The textbox shows picsno.IN_SNO, not the route segment of the
					// same name, and editing it changes only the bound object.
					__builder3.AddAttribute(260, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(50)));
					__builder3.AddAttribute(261, "style", "display: block; width: 100%");
					__builder3.AddAttribute(262, "Name", "IN_SNO");
					__builder3.AddAttribute(263, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.IN_SNO)));
					__builder3.AddAttribute(264, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.IN_SNO = __value, picsno.IN_SNO)))));
					__builder3.AddAttribute(265, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.IN_SNO)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(266, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(267);
					__builder3.AddAttribute(268, "Component", "IN_SNO");
					__builder3.AddAttribute(269, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["IN_SNORequiredValidator.Text"])));
					__builder3.AddAttribute(270, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(271, "\n            ");
					__builder3.OpenElement(272, "div");
					__builder3.AddAttribute(273, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(274, "class", "row");
					__builder3.OpenElement(275, "div");
					__builder3.AddAttribute(276, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(277);
					__builder3.AddAttribute(278, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["GTIN_UNITLabel.Text"])));
					__builder3.AddAttribute(279, "Component", "GTIN_UNIT");
					__builder3.AddAttribute(280, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(281, "\n              ");
					__builder3.OpenElement(282, "div");
					__builder3.AddAttribute(283, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(284);
					// GTIN_UNIT is a required 10-character text field; of the three unit fields
					// only SKU_UNIT is optional.
					__builder3.AddAttribute(285, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10)));
					__builder3.AddAttribute(286, "style", "display: block; width: 100%");
					__builder3.AddAttribute(287, "Name", "GTIN_UNIT");
					__builder3.AddAttribute(288, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.GTIN_UNIT)));
					__builder3.AddAttribute(289, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.GTIN_UNIT = __value, picsno.GTIN_UNIT)))));
					__builder3.AddAttribute(290, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.GTIN_UNIT)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(291, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(292);
					__builder3.AddAttribute(293, "Component", "GTIN_UNIT");
					__builder3.AddAttribute(294, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["GTIN_UNITRequiredValidator.Text"])));
					__builder3.AddAttribute(295, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(296, "\n            ");
					__builder3.OpenElement(297, "div");
					__builder3.AddAttribute(298, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(299, "class", "row");
					__builder3.OpenElement(300, "div");
					__builder3.AddAttribute(301, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(302);
					__builder3.AddAttribute(303, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["GTIN_QTYLabel.Text"])));
					__builder3.AddAttribute(304, "Component", "GTIN_QTY");
					__builder3.AddAttribute(305, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(306, "\n              ");
					__builder3.OpenElement(307, "div");
					__builder3.AddAttribute(308, "class", "col-md-9");
					// RadzenNumeric<decimal> edits a non-nullable decimal, so GTIN_QTY always
					// holds a number, and the row has no required validator. The type argument has
					// to match the property type, because Value, ValueChanged and ValueExpression
					// below are all typed as decimal and would stop compiling if they disagreed.
					__builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(309);
					__builder3.AddAttribute(310, "style", "width: 100%");
					__builder3.AddAttribute(311, "Name", "GTIN_QTY");
					// Value passes the decimal straight from picsno.GTIN_QTY. No Min, Max or Step
					// is set, so as far as this form is concerned the input takes negative and
					// fractional numbers such as -2.5.
					__builder3.AddAttribute(312, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Decimal>(picsno.GTIN_QTY)));
					__builder3.AddAttribute(313, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Decimal>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Decimal>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.GTIN_QTY = __value, picsno.GTIN_QTY)))));
					__builder3.AddAttribute(314, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Decimal>>>(() => picsno.GTIN_QTY)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(315, "\n            ");
					__builder3.OpenElement(316, "div");
					__builder3.AddAttribute(317, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(318, "class", "row");
					__builder3.OpenElement(319, "div");
					__builder3.AddAttribute(320, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(321);
					__builder3.AddAttribute(322, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SKU_UNITLabel.Text"])));
					__builder3.AddAttribute(323, "Component", "SKU_UNIT");
					__builder3.AddAttribute(324, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(325, "\n              ");
					__builder3.OpenElement(326, "div");
					__builder3.AddAttribute(327, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(328);
					// SKU_UNIT is optional and capped at 10 characters, unlike GTIN_UNIT and
					// COUNT_UNIT, which carry validators.
					__builder3.AddAttribute(329, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10)));
					__builder3.AddAttribute(330, "style", "width: 100%");
					__builder3.AddAttribute(331, "Name", "SKU_UNIT");
					__builder3.AddAttribute(332, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.SKU_UNIT)));
					__builder3.AddAttribute(333, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.SKU_UNIT = __value, picsno.SKU_UNIT)))));
					__builder3.AddAttribute(334, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.SKU_UNIT)));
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
					__builder3.AddAttribute(342, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SKU_QTYLabel.Text"])));
					__builder3.AddAttribute(343, "Component", "SKU_QTY");
					__builder3.AddAttribute(344, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(345, "\n              ");
					__builder3.OpenElement(346, "div");
					__builder3.AddAttribute(347, "class", "col-md-9");
					// SKU_QTY uses the same non-nullable RadzenNumeric<decimal> as GTIN_QTY:
					// always a number, no validator, no range set.
					__builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(348);
					__builder3.AddAttribute(349, "style", "width: 100%");
					__builder3.AddAttribute(350, "Name", "SKU_QTY");
					__builder3.AddAttribute(351, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Decimal>(picsno.SKU_QTY)));
					__builder3.AddAttribute(352, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Decimal>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Decimal>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.SKU_QTY = __value, picsno.SKU_QTY)))));
					__builder3.AddAttribute(353, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Decimal>>>(() => picsno.SKU_QTY)));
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
					__builder3.AddAttribute(361, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["COUNT_UNITLabel.Text"])));
					__builder3.AddAttribute(362, "Component", "COUNT_UNIT");
					__builder3.AddAttribute(363, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(364, "\n              ");
					__builder3.OpenElement(365, "div");
					__builder3.AddAttribute(366, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(367);
					// COUNT_UNIT is required and capped at 10 characters; it is the last required
					// field until TRN_USER near the end of the form.
					__builder3.AddAttribute(368, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(10)));
					__builder3.AddAttribute(369, "style", "display: block; width: 100%");
					__builder3.AddAttribute(370, "Name", "COUNT_UNIT");
					__builder3.AddAttribute(371, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.COUNT_UNIT)));
					__builder3.AddAttribute(372, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.COUNT_UNIT = __value, picsno.COUNT_UNIT)))));
					__builder3.AddAttribute(373, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.COUNT_UNIT)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(374, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(375);
					__builder3.AddAttribute(376, "Component", "COUNT_UNIT");
					__builder3.AddAttribute(377, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["COUNT_UNITRequiredValidator.Text"])));
					__builder3.AddAttribute(378, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(379, "\n            ");
					__builder3.OpenElement(380, "div");
					__builder3.AddAttribute(381, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(382, "class", "row");
					__builder3.OpenElement(383, "div");
					__builder3.AddAttribute(384, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(385);
					__builder3.AddAttribute(386, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["COUNT_QTYLabel.Text"])));
					__builder3.AddAttribute(387, "Component", "COUNT_QTY");
					__builder3.AddAttribute(388, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(389, "\n              ");
					__builder3.OpenElement(390, "div");
					__builder3.AddAttribute(391, "class", "col-md-9");
					// COUNT_QTY is bound as decimal? and so uses RadzenNumeric<decimal?>. Unlike
					// GTIN_QTY and SKU_QTY it can hold no value, and clearing the input can leave
					// it null. Changing the model property to plain decimal would mean changing
					// this type argument and the types in the three bindings below together.
					__builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<System.Nullable<decimal>>>(392);
					__builder3.AddAttribute(393, "style", "width: 100%");
					__builder3.AddAttribute(394, "Name", "COUNT_QTY");
					__builder3.AddAttribute(395, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Decimal>>(picsno.COUNT_QTY)));
					// ValueChanged is typed EventCallback<decimal?>, so a null coming from the
					// input is stored as-is in picsno.COUNT_QTY.
					__builder3.AddAttribute(396, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Nullable<System.Decimal>>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Nullable<System.Decimal>>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.COUNT_QTY = __value, picsno.COUNT_QTY)))));
					__builder3.AddAttribute(397, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.Nullable<System.Decimal>>>>(() => picsno.COUNT_QTY)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(398, "\n            ");
					__builder3.OpenElement(399, "div");
					__builder3.AddAttribute(400, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(401, "class", "row");
					__builder3.OpenElement(402, "div");
					__builder3.AddAttribute(403, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(404);
					__builder3.AddAttribute(405, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["COUNT_USERLabel.Text"])));
					__builder3.AddAttribute(406, "Component", "COUNT_USER");
					__builder3.AddAttribute(407, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(408, "\n              ");
					__builder3.OpenElement(409, "div");
					__builder3.AddAttribute(410, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(411);
					// COUNT_USER is optional free text of at most 20 characters; the input stores
					// whatever is typed into it.
					__builder3.AddAttribute(412, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20)));
					__builder3.AddAttribute(413, "style", "width: 100%");
					__builder3.AddAttribute(414, "Name", "COUNT_USER");
					__builder3.AddAttribute(415, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.COUNT_USER)));
					__builder3.AddAttribute(416, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.COUNT_USER = __value, picsno.COUNT_USER)))));
					__builder3.AddAttribute(417, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.COUNT_USER)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(418, "\n            ");
					__builder3.OpenElement(419, "div");
					__builder3.AddAttribute(420, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(421, "class", "row");
					__builder3.OpenElement(422, "div");
					__builder3.AddAttribute(423, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(424);
					__builder3.AddAttribute(425, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["COUNT_DATELabel.Text"])));
					__builder3.AddAttribute(426, "Component", "COUNT_DATE");
					__builder3.AddAttribute(427, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(428, "\n              ");
					__builder3.OpenElement(429, "div");
					__builder3.AddAttribute(430, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(431);
					// COUNT_DATE is bound as a string through a plain textbox capped at 20
					// characters, so no date picker or date parsing applies. Any text up to 20
					// characters is accepted, in whatever form the user types it. The other date
					// fields below follow the same rule.
					__builder3.AddAttribute(432, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20)));
					__builder3.AddAttribute(433, "style", "width: 100%");
					__builder3.AddAttribute(434, "Name", "COUNT_DATE");
					__builder3.AddAttribute(435, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.COUNT_DATE)));
					__builder3.AddAttribute(436, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.COUNT_DATE = __value, picsno.COUNT_DATE)))));
					__builder3.AddAttribute(437, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.COUNT_DATE)));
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
					__builder3.AddAttribute(445, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["APPROVE_USERLabel.Text"])));
					__builder3.AddAttribute(446, "Component", "APPROVE_USER");
					__builder3.AddAttribute(447, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(448, "\n              ");
					__builder3.OpenElement(449, "div");
					__builder3.AddAttribute(450, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(451);
					// APPROVE_USER is optional and allows 50 characters, more than COUNT_USER's
					// 20.
					__builder3.AddAttribute(452, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(50)));
					__builder3.AddAttribute(453, "style", "width: 100%");
					__builder3.AddAttribute(454, "Name", "APPROVE_USER");
					__builder3.AddAttribute(455, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.APPROVE_USER)));
					__builder3.AddAttribute(456, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.APPROVE_USER = __value, picsno.APPROVE_USER)))));
					__builder3.AddAttribute(457, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.APPROVE_USER)));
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
					__builder3.AddAttribute(465, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["APPROVE_DATELabel.Text"])));
					__builder3.AddAttribute(466, "Component", "APPROVE_DATE");
					__builder3.AddAttribute(467, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(468, "\n              ");
					__builder3.OpenElement(469, "div");
					__builder3.AddAttribute(470, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(471);
					// APPROVE_DATE, like COUNT_DATE, is an optional string of at most 20
					// characters with no format check.
					__builder3.AddAttribute(472, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20)));
					__builder3.AddAttribute(473, "style", "width: 100%");
					__builder3.AddAttribute(474, "Name", "APPROVE_DATE");
					__builder3.AddAttribute(475, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.APPROVE_DATE)));
					__builder3.AddAttribute(476, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.APPROVE_DATE = __value, picsno.APPROVE_DATE)))));
					__builder3.AddAttribute(477, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.APPROVE_DATE)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(478, "\n            ");
					__builder3.OpenElement(479, "div");
					__builder3.AddAttribute(480, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(481, "class", "row");
					__builder3.OpenElement(482, "div");
					__builder3.AddAttribute(483, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(484);
					__builder3.AddAttribute(485, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["START_DATELabel.Text"])));
					__builder3.AddAttribute(486, "Component", "START_DATE");
					__builder3.AddAttribute(487, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(488, "\n              ");
					__builder3.OpenElement(489, "div");
					__builder3.AddAttribute(490, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(491);
					// START_DATE is an optional 20-character string.
					__builder3.AddAttribute(492, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20)));
					__builder3.AddAttribute(493, "style", "width: 100%");
					__builder3.AddAttribute(494, "Name", "START_DATE");
					__builder3.AddAttribute(495, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.START_DATE)));
					__builder3.AddAttribute(496, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.START_DATE = __value, picsno.START_DATE)))));
					__builder3.AddAttribute(497, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.START_DATE)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(498, "\n            ");
					__builder3.OpenElement(499, "div");
					__builder3.AddAttribute(500, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(501, "class", "row");
					__builder3.OpenElement(502, "div");
					__builder3.AddAttribute(503, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(504);
					__builder3.AddAttribute(505, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["END_DATELabel.Text"])));
					__builder3.AddAttribute(506, "Component", "END_DATE");
					__builder3.AddAttribute(507, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(508, "\n              ");
					__builder3.OpenElement(509, "div");
					__builder3.AddAttribute(510, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(511);
					// END_DATE is, like START_DATE, an independent optional string of at most 20
					// characters; the two are not compared anywhere on this page.
					__builder3.AddAttribute(512, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20)));
					__builder3.AddAttribute(513, "style", "width: 100%");
					__builder3.AddAttribute(514, "Name", "END_DATE");
					__builder3.AddAttribute(515, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.END_DATE)));
					__builder3.AddAttribute(516, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.END_DATE = __value, picsno.END_DATE)))));
					__builder3.AddAttribute(517, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.END_DATE)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(518, "\n            ");
					__builder3.OpenElement(519, "div");
					__builder3.AddAttribute(520, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(521, "class", "row");
					__builder3.OpenElement(522, "div");
					__builder3.AddAttribute(523, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(524);
					__builder3.AddAttribute(525, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PIC_STSLabel.Text"])));
					__builder3.AddAttribute(526, "Component", "PIC_STS");
					__builder3.AddAttribute(527, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(528, "\n              ");
					__builder3.OpenElement(529, "div");
					__builder3.AddAttribute(530, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(531);
					// MaxLength 1 limits PIC_STS to a single character. The form does not restrict
					// which character, so any one letter, digit or symbol is accepted, and leaving
					// it empty is allowed.
					__builder3.AddAttribute(532, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(1)));
					__builder3.AddAttribute(533, "style", "width: 100%");
					__builder3.AddAttribute(534, "Name", "PIC_STS");
					__builder3.AddAttribute(535, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.PIC_STS)));
					__builder3.AddAttribute(536, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.PIC_STS = __value, picsno.PIC_STS)))));
					__builder3.AddAttribute(537, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.PIC_STS)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(538, "\n            ");
					__builder3.OpenElement(539, "div");
					__builder3.AddAttribute(540, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(541, "class", "row");
					__builder3.OpenElement(542, "div");
					__builder3.AddAttribute(543, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(544);
					__builder3.AddAttribute(545, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["REMARKLabel.Text"])));
					__builder3.AddAttribute(546, "Component", "REMARK");
					__builder3.AddAttribute(547, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(548, "\n              ");
					__builder3.OpenElement(549, "div");
					__builder3.AddAttribute(550, "class", "col-md-9");
					// REMARK is the only textbox without MaxLength, so the browser puts no length
					// limit on it; it is also optional.
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(551);
					__builder3.AddAttribute(552, "style", "width: 100%");
					__builder3.AddAttribute(553, "Name", "REMARK");
					__builder3.AddAttribute(554, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.REMARK)));
					__builder3.AddAttribute(555, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.REMARK = __value, picsno.REMARK)))));
					__builder3.AddAttribute(556, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.REMARK)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(557, "\n            ");
					__builder3.OpenElement(558, "div");
					__builder3.AddAttribute(559, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(560, "class", "row");
					__builder3.OpenElement(561, "div");
					__builder3.AddAttribute(562, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(563);
					__builder3.AddAttribute(564, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["SOURCELabel.Text"])));
					__builder3.AddAttribute(565, "Component", "SOURCE");
					__builder3.AddAttribute(566, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(567, "\n              ");
					__builder3.OpenElement(568, "div");
					__builder3.AddAttribute(569, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(570);
					// SOURCE is another optional one-character field; the form puts no limit on
					// which character is entered.
					__builder3.AddAttribute(571, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(1)));
					__builder3.AddAttribute(572, "style", "width: 100%");
					__builder3.AddAttribute(573, "Name", "SOURCE");
					__builder3.AddAttribute(574, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.SOURCE)));
					__builder3.AddAttribute(575, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.SOURCE = __value, picsno.SOURCE)))));
					__builder3.AddAttribute(576, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.SOURCE)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(577, "\n            ");
					__builder3.OpenElement(578, "div");
					__builder3.AddAttribute(579, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(580, "class", "row");
					__builder3.OpenElement(581, "div");
					__builder3.AddAttribute(582, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(583);
					__builder3.AddAttribute(584, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["APPROVE_INDLabel.Text"])));
					__builder3.AddAttribute(585, "Component", "APPROVE_IND");
					__builder3.AddAttribute(586, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(587, "\n              ");
					__builder3.OpenElement(588, "div");
					__builder3.AddAttribute(589, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(590);
					// APPROVE_IND completes the three one-character fields alongside PIC_STS and
					// SOURCE; none of them has a validator.
					__builder3.AddAttribute(591, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(1)));
					__builder3.AddAttribute(592, "style", "width: 100%");
					__builder3.AddAttribute(593, "Name", "APPROVE_IND");
					__builder3.AddAttribute(594, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.APPROVE_IND)));
					__builder3.AddAttribute(595, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.APPROVE_IND = __value, picsno.APPROVE_IND)))));
					__builder3.AddAttribute(596, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.APPROVE_IND)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(597, "\n            ");
					__builder3.OpenElement(598, "div");
					__builder3.AddAttribute(599, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(600, "class", "row");
					__builder3.OpenElement(601, "div");
					__builder3.AddAttribute(602, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(603);
					__builder3.AddAttribute(604, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["TRN_USERLabel.Text"])));
					__builder3.AddAttribute(605, "Component", "TRN_USER");
					__builder3.AddAttribute(606, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(607, "\n              ");
					__builder3.OpenElement(608, "div");
					__builder3.AddAttribute(609, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(610);
					// TRN_USER is required and allows 50 characters, so the form cannot submit
					// until it holds a value.
					__builder3.AddAttribute(611, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(50)));
					__builder3.AddAttribute(612, "style", "display: block; width: 100%");
					__builder3.AddAttribute(613, "Name", "TRN_USER");
					__builder3.AddAttribute(614, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.TRN_USER)));
					__builder3.AddAttribute(615, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.TRN_USER = __value, picsno.TRN_USER)))));
					__builder3.AddAttribute(616, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.TRN_USER)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(617, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(618);
					__builder3.AddAttribute(619, "Component", "TRN_USER");
					__builder3.AddAttribute(620, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["TRN_USERRequiredValidator.Text"])));
					__builder3.AddAttribute(621, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(622, "\n            ");
					__builder3.OpenElement(623, "div");
					__builder3.AddAttribute(624, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(625, "class", "row");
					__builder3.OpenElement(626, "div");
					__builder3.AddAttribute(627, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(628);
					__builder3.AddAttribute(629, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["TRN_DATELabel.Text"])));
					__builder3.AddAttribute(630, "Component", "TRN_DATE");
					__builder3.AddAttribute(631, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(632, "\n              ");
					__builder3.OpenElement(633, "div");
					__builder3.AddAttribute(634, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(635);
					// TRN_DATE is an optional 20-character string with no date handling.
					__builder3.AddAttribute(636, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20)));
					__builder3.AddAttribute(637, "style", "width: 100%");
					__builder3.AddAttribute(638, "Name", "TRN_DATE");
					__builder3.AddAttribute(639, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.TRN_DATE)));
					__builder3.AddAttribute(640, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.TRN_DATE = __value, picsno.TRN_DATE)))));
					__builder3.AddAttribute(641, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.TRN_DATE)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(642, "\n            ");
					__builder3.OpenElement(643, "div");
					__builder3.AddAttribute(644, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(645, "class", "row");
					__builder3.OpenElement(646, "div");
					__builder3.AddAttribute(647, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(648);
					__builder3.AddAttribute(649, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["CRT_USERLabel.Text"])));
					__builder3.AddAttribute(650, "Component", "CRT_USER");
					__builder3.AddAttribute(651, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(652, "\n              ");
					__builder3.OpenElement(653, "div");
					__builder3.AddAttribute(654, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(655);
					// CRT_USER is the last required field and allows 50 characters; submission
					// stays blocked while it is empty.
					__builder3.AddAttribute(656, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(50)));
					__builder3.AddAttribute(657, "style", "display: block; width: 100%");
					__builder3.AddAttribute(658, "Name", "CRT_USER");
					__builder3.AddAttribute(659, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.CRT_USER)));
					__builder3.AddAttribute(660, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.CRT_USER = __value, picsno.CRT_USER)))));
					__builder3.AddAttribute(661, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.CRT_USER)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(662, "\n                ");
					__builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(663);
					__builder3.AddAttribute(664, "Component", "CRT_USER");
					__builder3.AddAttribute(665, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["CRT_USERRequiredValidator.Text"])));
					__builder3.AddAttribute(666, "style", "position: absolute");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(667, "\n            ");
					__builder3.OpenElement(668, "div");
					__builder3.AddAttribute(669, "style", "margin-bottom: 1rem");
					__builder3.AddAttribute(670, "class", "row");
					__builder3.OpenElement(671, "div");
					__builder3.AddAttribute(672, "class", "col-md-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(673);
					__builder3.AddAttribute(674, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["CRT_DATELabel.Text"])));
					__builder3.AddAttribute(675, "Component", "CRT_DATE");
					__builder3.AddAttribute(676, "style", "width: 100%");
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(677, "\n              ");
					__builder3.OpenElement(678, "div");
					__builder3.AddAttribute(679, "class", "col-md-9");
					__builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(680);
					// CRT_DATE, the last field row, is an optional 20-character string.
					__builder3.AddAttribute(681, "MaxLength", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int64>>(20)));
					__builder3.AddAttribute(682, "style", "width: 100%");
					__builder3.AddAttribute(683, "Name", "CRT_DATE");
					__builder3.AddAttribute(684, "Value", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(picsno.CRT_DATE)));
					__builder3.AddAttribute(685, "ValueChanged", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => picsno.CRT_DATE = __value, picsno.CRT_DATE)))));
					__builder3.AddAttribute(686, "ValueExpression", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Linq.Expressions.Expression<System.Func<System.String>>>(() => picsno.CRT_DATE)));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
					__builder3.AddMarkupContent(687, "\n            ");
					__builder3.OpenElement(688, "div");
					// The button row has no bottom margin. It stays inside the form's child
					// content, which is what lets the submit button submit this form.
					__builder3.AddAttribute(689, "class", "row");
					__builder3.OpenElement(690, "div");
					// col takes the remaining width, and offset-sm-3 moves it right by three of
					// the twelve columns from the small breakpoint up. Three columns is the width
					// of the label cells.
					__builder3.AddAttribute(691, "class", "col offset-sm-3");
					__builder3.OpenComponent<Radzen.Blazor.RadzenButton>(692);
					// ButtonType.Submit makes a click submit the enclosing form. The validators
					// run first, and Submit, and with it Form0Submit, is raised only if all twelve
					// required fields pass.
					__builder3.AddAttribute(693, "ButtonType", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonType>(Radzen.ButtonType.Submit)));
					__builder3.AddAttribute(694, "Icon", "save");
					// The save button's caption comes from the key button1.Text, and the
					// cancel-side button uses button2.Text.
					__builder3.AddAttribute(695, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["button1.Text"])));
					__builder3.AddAttribute(696, "ButtonStyle", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonStyle>(Radzen.ButtonStyle.Primary)));
					__builder3.CloseComponent();
					__builder3.AddMarkupContent(697, "\n                ");
					// The second button keeps the default button type, so it never submits the
					// form or runs validation; empty required fields do not block it.
					__builder3.OpenComponent<Radzen.Blazor.RadzenButton>(698);
					__builder3.AddAttribute(699, "ButtonStyle", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Radzen.ButtonStyle>(Radzen.ButtonStyle.Light)));
					__builder3.AddAttribute(700, "style", "margin-left: 1rem");
					__builder3.AddAttribute(701, "Text", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["button2.Text"])));
					// Click calls Button2Click with the click's MouseEventArgs. As with the other
					// callbacks, this component as receiver makes the page re-render when the
					// handler finishes. Edits already written into picsno through ValueChanged
					// remain on that object when Button2Click runs.
					__builder3.AddAttribute(702, "Click", (Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button2Click))));
					__builder3.CloseComponent();
					__builder3.CloseElement();
					__builder3.CloseElement();
				}));
				// Closes the template form, then the col-md-12 cell and the row div. Every Open
				// call must be matched by a Close in reverse order, or the frame tree is
				// malformed.
				__builder2.CloseComponent();
				__builder2.CloseElement();
				__builder2.CloseElement();
			}));
			// Closes RadzenContent, the only top-level frame this method emits.
			__builder.CloseComponent();
		}
		#pragma warning restore 1998
        /// <summary>
        /// The injector sets L before the component first renders. As
        /// IStringLocalizer&lt;EditPicSno&gt; it looks its resources up by the EditPicSno type, so
        /// every key used above, from WHSE_NOLabel.Text to button2.Text, must exist in that type's
        /// resource set to show translated text.
        /// </summary>
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IStringLocalizer<EditPicSno> L { get; set; }
    }
}
