#pragma warning disable 1591

namespace BraleNex.Pages
{
    #line hidden
    using System;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using BraleNex;
    using BraleNex.Models.Mark10Sqlexpress04;
    using BraleNex.Data;
    using Radzen;
    using Radzen.Blazor;
    using Microsoft.Extensions.Localization;
    using Models.Mark10Sqlexpress04;
    using Data;
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Microsoft.AspNetCore.Components.LayoutAttribute(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.RouteAttribute("/add-prog-mst")]
    public class AddProgMst : AddProgMstComponent
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<Radzen.Blazor.RadzenContent>(0);
            __builder.AddAttribute(1, "Container", "main");
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "row");
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "col-md-12");
                __builder2.OpenComponent<Radzen.Blazor.RadzenTemplateForm<BraleNex.Models.Mark10Sqlexpress04.ProgMst>>(7);
                __builder2.AddAttribute(8, "Data", 
#nullable restore
#line 5 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                         progmst

#line default
#line hidden
#nullable disable
                );
                __builder2.AddAttribute(9, "Visible", 
#nullable restore
#line 5 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                               progmst != null

#line default
#line hidden
#nullable disable
                );
                __builder2.AddAttribute(10, "Submit", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.ProgMst>(this, Form0Submit));
                __builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
                    __builder3.OpenElement(12, "div");
                    __builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(14, "class", "row");
                    __builder3.OpenElement(15, "div");
                    __builder3.AddAttribute(16, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(17);
                    __builder3.AddAttribute(18, "Component", "PROG_ID");
                    __builder3.AddAttribute(19, "style", "width: 100%");
                    __builder3.AddAttribute(20, "Text", 
#nullable restore
#line 16 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                              (string)L["PROG_IDLabel.Text"]

#line default
#line hidden
#nullable disable
                    );
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(21, "\n              ");
                    __builder3.OpenElement(22, "div");
                    __builder3.AddAttribute(23, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(400);
                    __builder3.AddAttribute(401, "MaxLength", 10L);
                    __builder3.AddAttribute(402, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(403, "Name", "PROG_ID");
                    __builder3.AddAttribute(404, "Value", progmst.PROG_ID);
                    __builder3.AddAttribute(405, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.PROG_ID = __value, progmst.PROG_ID)));
                    __builder3.AddAttribute(406, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.PROG_ID));
                    __builder3.CloseComponent();
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(24);
                    __builder3.AddAttribute(25, "Component", "PROG_ID");
                    __builder3.AddAttribute(26, "style", "position: absolute");
                    __builder3.AddAttribute(27, "Text", 
#nullable restore
#line 17 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                             (string)L["PROG_IDRequiredValidator.Text"]

#line default
#line hidden
#nullable disable
                    );
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(28, "\n            ");
                    __builder3.OpenElement(29, "div");
                    __builder3.AddAttribute(30, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(31, "class", "row");
                    __builder3.OpenElement(32, "div");
                    __builder3.AddAttribute(33, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(34);
                    __builder3.AddAttribute(35, "Component", "PROG_NAME");
                    __builder3.AddAttribute(36, "style", "width: 100%");
                    __builder3.AddAttribute(37, "Text", 
#nullable restore
#line 21 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                  (string)L["PROG_NAMELabel.Text"]

#line default
#line hidden
#nullable disable
                    );
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(38, "\n              ");
                    __builder3.OpenElement(39, "div");
                    __builder3.AddAttribute(40, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(41);
                    __builder3.AddAttribute(42, "MaxLength", 
#nullable restore
#line 22 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        100L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(43, "style", "width: 100%");
                    __builder3.AddAttribute(44, "Name", "PROG_NAME");
                    __builder3.AddAttribute(45, "Value", 
#nullable restore
#line 22 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                                    progmst.PROG_NAME

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(46, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.PROG_NAME = __value, progmst.PROG_NAME)));
                    __builder3.AddAttribute(47, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.PROG_NAME));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(48, "\n            ");
                    __builder3.OpenElement(49, "div");
                    __builder3.AddAttribute(50, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(51, "class", "row");
                    __builder3.OpenElement(52, "div");
                    __builder3.AddAttribute(53, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(54);
                    __builder3.AddAttribute(55, "Component", "PROG_TYPE");
                    __builder3.AddAttribute(56, "style", "width: 100%");
                    __builder3.AddAttribute(57, "Text", 
#nullable restore
#line 26 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                  (string)L["PROG_TYPELabel.Text"]

#line default
#line hidden
#nullable disable
                    );
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(58, "\n              ");
                    __builder3.OpenElement(59, "div");
                    __builder3.AddAttribute(60, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(61);
                    __builder3.AddAttribute(62, "MaxLength", 
#nullable restore
#line 27 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        1L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(63, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(64, "Name", "PROG_TYPE");
                    __builder3.AddAttribute(65, "Value", 
#nullable restore
#line 27 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                               progmst.PROG_TYPE

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(66, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.PROG_TYPE = __value, progmst.PROG_TYPE)));
                    __builder3.AddAttribute(67, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.PROG_TYPE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(68, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(69);
                    __builder3.AddAttribute(70, "Component", "PROG_TYPE");
                    __builder3.AddAttribute(71, "style", "position: absolute");
                    __builder3.AddAttribute(72, "Text", 
#nullable restore
#line 28 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                             (string)L["PROG_TYPERequiredValidator.Text"]

#line default
#line hidden
#nullable disable
                    );
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(73, "\n            ");
                    __builder3.OpenElement(74, "div");
                    __builder3.AddAttribute(75, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(76, "class", "row");
                    __builder3.OpenElement(77, "div");
                    __builder3.AddAttribute(78, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(79);
                    __builder3.AddAttribute(80, "Component", "PARENT_ID");
                    __builder3.AddAttribute(81, "style", "width: 100%");
                    __builder3.AddAttribute(82, "Text", "PARENT_ID");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(83, "\n              ");
                    __builder3.OpenElement(84, "div");
                    __builder3.AddAttribute(85, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(86);
                    __builder3.AddAttribute(87, "MaxLength", 
#nullable restore
#line 32 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        10L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(88, "style", "width: 100%");
                    __builder3.AddAttribute(89, "Name", "PARENT_ID");
                    __builder3.AddAttribute(90, "Value", 
#nullable restore
#line 32 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                                    progmst.PARENT_ID

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(91, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.PARENT_ID = __value, progmst.PARENT_ID)));
                    __builder3.AddAttribute(92, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.PARENT_ID));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(93, "\n            ");
                    __builder3.OpenElement(94, "div");
                    __builder3.AddAttribute(95, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(96, "class", "row");
                    __builder3.OpenElement(97, "div");
                    __builder3.AddAttribute(98, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(99);
                    __builder3.AddAttribute(100, "Component", "PROG_NODE");
                    __builder3.AddAttribute(101, "style", "width: 100%");
                    __builder3.AddAttribute(102, "Text", "PROG_NODE");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(103, "\n              ");
                    __builder3.OpenElement(104, "div");
                    __builder3.AddAttribute(105, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(106);
                    __builder3.AddAttribute(107, "MaxLength", 
#nullable restore
#line 37 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        1L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(108, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(109, "Name", "PROG_NODE");
                    __builder3.AddAttribute(110, "Value", 
#nullable restore
#line 37 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                               progmst.PROG_NODE

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(111, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.PROG_NODE = __value, progmst.PROG_NODE)));
                    __builder3.AddAttribute(112, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.PROG_NODE));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(113, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(114);
                    __builder3.AddAttribute(115, "Component", "PROG_NODE");
                    __builder3.AddAttribute(116, "style", "position: absolute");
                    __builder3.AddAttribute(117, "Text", "PROG_NODE");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(118, "\n            ");
                    __builder3.OpenElement(119, "div");
                    __builder3.AddAttribute(120, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(121, "class", "row");
                    __builder3.OpenElement(122, "div");
                    __builder3.AddAttribute(123, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(124);
                    __builder3.AddAttribute(125, "Component", "PROG_PATH");
                    __builder3.AddAttribute(126, "style", "width: 100%");
                    __builder3.AddAttribute(127, "Text", "PROG_PATH");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(128, "\n              ");
                    __builder3.OpenElement(129, "div");
                    __builder3.AddAttribute(130, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(131);
                    __builder3.AddAttribute(132, "MaxLength", 
#nullable restore
#line 41 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        200L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(133, "style", "width: 100%");
                    __builder3.AddAttribute(134, "Name", "PROG_PATH");
                    __builder3.AddAttribute(135, "Value", 
#nullable restore
#line 41 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                                    progmst.PROG_PATH

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(136, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.PROG_PATH = __value, progmst.PROG_PATH)));
                    __builder3.AddAttribute(137, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.PROG_PATH));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(138, "\n            ");
                    __builder3.OpenElement(139, "div");
                    __builder3.AddAttribute(140, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(141, "class", "row");
                    __builder3.OpenElement(142, "div");
                    __builder3.AddAttribute(143, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(144);
                    __builder3.AddAttribute(145, "Component", "PROG_SNO");
                    __builder3.AddAttribute(146, "style", "width: 100%");
                    __builder3.AddAttribute(147, "Text", "PROG_SNO");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(148, "\n              ");
                    __builder3.OpenElement(149, "div");
                    __builder3.AddAttribute(150, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenNumeric<decimal>>(151);
                    __builder3.AddAttribute(152, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(153, "Name", "PROG_SNO");
                    __builder3.AddAttribute(154, "Value", 
#nullable restore
#line 45 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                               progmst.PROG_SNO

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(155, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Decimal>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.PROG_SNO = __value, progmst.PROG_SNO)));
                    __builder3.AddAttribute(156, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.Decimal>>)(() => progmst.PROG_SNO));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(157, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(158);
                    __builder3.AddAttribute(159, "Component", "PROG_SNO");
                    __builder3.AddAttribute(160, "style", "position: absolute");
                    __builder3.AddAttribute(161, "Text", "PROG_SNO is required");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(162, "\n            ");
                    __builder3.OpenElement(163, "div");
                    __builder3.AddAttribute(164, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(165, "class", "row");
                    __builder3.OpenElement(166, "div");
                    __builder3.AddAttribute(167, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(168);
                    __builder3.AddAttribute(169, "Component", "ENABLE");
                    __builder3.AddAttribute(170, "style", "width: 100%");
                    __builder3.AddAttribute(171, "Text", "ENABLE");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(172, "\n              ");
                    __builder3.OpenElement(173, "div");
                    __builder3.AddAttribute(174, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(175);
                    __builder3.AddAttribute(176, "MaxLength", 
#nullable restore
#line 49 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        1L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(177, "style", "width: 100%");
                    __builder3.AddAttribute(178, "Name", "ENABLE");
                    __builder3.AddAttribute(179, "Value", 
#nullable restore
#line 49 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                               progmst.ENABLE

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(180, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.ENABLE = __value, progmst.ENABLE)));
                    __builder3.AddAttribute(181, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.ENABLE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(182, "\n            ");
                    __builder3.OpenElement(183, "div");
                    __builder3.AddAttribute(184, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(185, "class", "row");
                    __builder3.OpenElement(186, "div");
                    __builder3.AddAttribute(187, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(188);
                    __builder3.AddAttribute(189, "Component", "REMARK");
                    __builder3.AddAttribute(190, "style", "width: 100%");
                    __builder3.AddAttribute(191, "Text", "REMARK");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(192, "\n              ");
                    __builder3.OpenElement(193, "div");
                    __builder3.AddAttribute(194, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(195);
                    __builder3.AddAttribute(196, "style", "width: 100%");
                    __builder3.AddAttribute(197, "Name", "REMARK");
                    __builder3.AddAttribute(198, "Value", 
#nullable restore
#line 53 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                       progmst.REMARK

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(199, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.REMARK = __value, progmst.REMARK)));
                    __builder3.AddAttribute(200, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.REMARK));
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
                    __builder3.AddAttribute(208, "Component", "TRN_USER");
                    __builder3.AddAttribute(209, "style", "width: 100%");
                    __builder3.AddAttribute(210, "Text", "TRN_USER");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(211, "\n              ");
                    __builder3.OpenElement(212, "div");
                    __builder3.AddAttribute(213, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(214);
                    __builder3.AddAttribute(215, "MaxLength", 
#nullable restore
#line 57 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        50L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(216, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(217, "Name", "TRN_USER");
                    __builder3.AddAttribute(218, "Value", 
#nullable restore
#line 57 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                               progmst.TRN_USER

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(219, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.TRN_USER = __value, progmst.TRN_USER)));
                    __builder3.AddAttribute(220, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.TRN_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(221, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(222);
                    __builder3.AddAttribute(223, "Component", "TRN_USER");
                    __builder3.AddAttribute(224, "style", "position: absolute");
                    __builder3.AddAttribute(225, "Text", "TRN_USER is required");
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
                    __builder3.AddAttribute(233, "Component", "TRN_DATE");
                    __builder3.AddAttribute(234, "style", "width: 100%");
                    __builder3.AddAttribute(235, "Text", "TRN_DATE");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(236, "\n              ");
                    __builder3.OpenElement(237, "div");
                    __builder3.AddAttribute(238, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(239);
                    __builder3.AddAttribute(240, "MaxLength", 
#nullable restore
#line 61 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        20L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(241, "style", "width: 100%");
                    __builder3.AddAttribute(242, "Name", "TRN_DATE");
                    __builder3.AddAttribute(243, "Value", 
#nullable restore
#line 61 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                                 progmst.TRN_DATE

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(244, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.TRN_DATE = __value, progmst.TRN_DATE)));
                    __builder3.AddAttribute(245, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.TRN_DATE));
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
                    __builder3.AddAttribute(253, "Component", "CRT_USER");
                    __builder3.AddAttribute(254, "style", "width: 100%");
                    __builder3.AddAttribute(255, "Text", "CRT_USER");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(256, "\n              ");
                    __builder3.OpenElement(257, "div");
                    __builder3.AddAttribute(258, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(259);
                    __builder3.AddAttribute(260, "MaxLength", 
#nullable restore
#line 65 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        50L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(261, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(262, "Name", "CRT_USER");
                    __builder3.AddAttribute(263, "Value", 
#nullable restore
#line 65 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                               progmst.CRT_USER

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(264, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.CRT_USER = __value, progmst.CRT_USER)));
                    __builder3.AddAttribute(265, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.CRT_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(266, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(267);
                    __builder3.AddAttribute(268, "Component", "CRT_USER");
                    __builder3.AddAttribute(269, "style", "position: absolute");
                    __builder3.AddAttribute(270, "Text", "CRT_USER is required");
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
                    __builder3.AddAttribute(278, "Component", "CRT_DATE");
                    __builder3.AddAttribute(279, "style", "width: 100%");
                    __builder3.AddAttribute(280, "Text", "CRT_DATE");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(281, "\n              ");
                    __builder3.OpenElement(282, "div");
                    __builder3.AddAttribute(283, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(284);
                    __builder3.AddAttribute(285, "MaxLength", 
#nullable restore
#line 69 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        20L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(286, "style", "width: 100%");
                    __builder3.AddAttribute(287, "Name", "CRT_DATE");
                    __builder3.AddAttribute(288, "Value", 
#nullable restore
#line 69 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                               progmst.CRT_DATE

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(289, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.CRT_DATE = __value, progmst.CRT_DATE)));
                    __builder3.AddAttribute(290, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.CRT_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(291, "\n            ");
                    __builder3.OpenElement(292, "div");
                    __builder3.AddAttribute(293, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(294, "class", "row");
                    __builder3.OpenElement(295, "div");
                    __builder3.AddAttribute(296, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(297);
                    __builder3.AddAttribute(298, "Component", "TW_NAME");
                    __builder3.AddAttribute(299, "style", "width: 100%");
                    __builder3.AddAttribute(300, "Text", "TW_NAME");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(301, "\n              ");
                    __builder3.OpenElement(302, "div");
                    __builder3.AddAttribute(303, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(304);
                    __builder3.AddAttribute(305, "MaxLength", 
#nullable restore
#line 73 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        100L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(306, "style", "width: 100%");
                    __builder3.AddAttribute(307, "Name", "TW_NAME");
                    __builder3.AddAttribute(308, "Value", 
#nullable restore
#line 73 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                                   progmst.TW_NAME

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(309, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.TW_NAME = __value, progmst.TW_NAME)));
                    __builder3.AddAttribute(310, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.TW_NAME));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(311, "\n            ");
                    __builder3.OpenElement(312, "div");
                    __builder3.AddAttribute(313, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(314, "class", "row");
                    __builder3.OpenElement(315, "div");
                    __builder3.AddAttribute(316, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(317);
                    __builder3.AddAttribute(318, "Component", "CN_NAME");
                    __builder3.AddAttribute(319, "style", "width: 100%");
                    __builder3.AddAttribute(320, "Text", "CN_NAME");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(321, "\n              ");
                    __builder3.OpenElement(322, "div");
                    __builder3.AddAttribute(323, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(324);
                    __builder3.AddAttribute(325, "MaxLength", 
#nullable restore
#line 77 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        100L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(326, "style", "width: 100%");
                    __builder3.AddAttribute(327, "Name", "CN_NAME");
                    __builder3.AddAttribute(328, "Value", 
#nullable restore
#line 77 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                                   progmst.CN_NAME

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(329, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.CN_NAME = __value, progmst.CN_NAME)));
                    __builder3.AddAttribute(330, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.CN_NAME));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(331, "\n            ");
                    __builder3.OpenElement(332, "div");
                    __builder3.AddAttribute(333, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(334, "class", "row");
                    __builder3.OpenElement(335, "div");
                    __builder3.AddAttribute(336, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(337);
                    __builder3.AddAttribute(338, "Component", "TH_NAME");
                    __builder3.AddAttribute(339, "style", "width: 100%");
                    __builder3.AddAttribute(340, "Text", "TH_NAME");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(341, "\n              ");
                    __builder3.OpenElement(342, "div");
                    __builder3.AddAttribute(343, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(344);
                    __builder3.AddAttribute(345, "MaxLength", 
#nullable restore
#line 81 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        100L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(346, "style", "width: 100%");
                    __builder3.AddAttribute(347, "Name", "TH_NAME");
                    __builder3.AddAttribute(348, "Value", 
#nullable restore
#line 81 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                                   progmst.TH_NAME

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(349, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.TH_NAME = __value, progmst.TH_NAME)));
                    __builder3.AddAttribute(350, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.TH_NAME));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(351, "\n            ");
                    __builder3.OpenElement(352, "div");
                    __builder3.AddAttribute(353, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(354, "class", "row");
                    __builder3.OpenElement(355, "div");
                    __builder3.AddAttribute(356, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(357);
                    __builder3.AddAttribute(358, "Component", "VN_NAME");
                    __builder3.AddAttribute(359, "style", "width: 100%");
                    __builder3.AddAttribute(360, "Text", "VN_NAME");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(361, "\n              ");
                    __builder3.OpenElement(362, "div");
                    __builder3.AddAttribute(363, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(364);
                    __builder3.AddAttribute(365, "MaxLength", 
#nullable restore
#line 85 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                        100L

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(366, "style", "width: 100%");
                    __builder3.AddAttribute(367, "Name", "VN_NAME");
                    __builder3.AddAttribute(368, "Value", 
#nullable restore
#line 85 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                                   progmst.VN_NAME

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(369, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => progmst.VN_NAME = __value, progmst.VN_NAME)));
                    __builder3.AddAttribute(370, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<System.String>>)(() => progmst.VN_NAME));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(371, "\n            ");
                    __builder3.OpenElement(372, "div");
                    __builder3.AddAttribute(373, "class", "row");
                    __builder3.OpenElement(374, "div");
                    __builder3.AddAttribute(375, "class", "col offset-sm-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(376);
                    __builder3.AddAttribute(377, "ButtonStyle", 
#nullable restore
#line 89 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                     ButtonStyle.Primary

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(378, "ButtonType", 
#nullable restore
#line 89 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                 ButtonType.Submit

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(379, "Icon", "save");
                    __builder3.AddAttribute(380, "Text", 
#nullable restore
#line 89 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                                  (string)L["button1.Text"]

#line default
#line hidden
#nullable disable
                    );
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(381, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(382);
                    __builder3.AddAttribute(383, "ButtonStyle", 
#nullable restore
#line 90 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                     ButtonStyle.Light

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(384, "style", "margin-left: 1rem");
                    __builder3.AddAttribute(385, "Text", 
#nullable restore
#line 90 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
                                                                                                                       (string)L["button2.Text"]

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(386, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button2Click));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                }
                ));
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }
            ));
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
#nullable restore
#line 95 "C:\BraleNex\BraleNex\BraleNex\Pages\AddProgMst.razor"
       
        [Inject]
        private IStringLocalizer<AddProgMst> L { get; set; }

#line default
#line hidden
#nullable disable
    }
}
#pragma warning restore 1591
