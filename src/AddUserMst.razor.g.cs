#pragma warning disable 1591

namespace BraleNex.Pages
{
    #line hidden
    using System;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Components;
#nullable restore
#line 1 "BraleNex\_Imports.razor"
using Microsoft.AspNetCore.Components.Forms;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "BraleNex\_Imports.razor"
using Microsoft.AspNetCore.Components.Routing;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "BraleNex\_Imports.razor"
using Microsoft.AspNetCore.Components.Web;

#line default
#line hidden
#nullable disable
#nullable restore
#line 4 "BraleNex\_Imports.razor"
using Microsoft.AspNetCore.Components.Authorization;

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "BraleNex\_Imports.razor"
using Microsoft.JSInterop;

#line default
#line hidden
#nullable disable
#nullable restore
#line 6 "BraleNex\_Imports.razor"
using Radzen;

#line default
#line hidden
#nullable disable
#nullable restore
#line 7 "BraleNex\_Imports.razor"
using Radzen.Blazor;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "BraleNex\_Imports.razor"
using System.Text.Json;

#line default
#line hidden
#nullable disable
#nullable restore
#line 9 "BraleNex\_Imports.razor"
using BraleNex;

#line default
#line hidden
#nullable disable
#nullable restore
#line 10 "BraleNex\_Imports.razor"
using BraleNex.Data;

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "BraleNex\_Imports.razor"
using BraleNex.Models.Mark10Sqlexpress04;

#line default
#line hidden
#nullable disable
    [Microsoft.AspNetCore.Authorization.AuthorizeAttribute]
    [Microsoft.AspNetCore.Components.LayoutAttribute(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.RouteAttribute("/add-user-mst")]
    public class AddUserMst : AddUserMstComponent
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<Radzen.Blazor.RadzenContent>(0);
            __builder.AddAttribute(1, "Container", "main");
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenElement(3, "div");
                __builder2.AddAttribute(4, "class", "row");
                __builder2.OpenElement(5, "div");
                __builder2.AddAttribute(6, "class", "col-md-12");
                __builder2.OpenComponent<Radzen.Blazor.RadzenTemplateForm<BraleNex.Models.Mark10Sqlexpress04.UserMst>>(7);
                __builder2.AddAttribute(8, "Data", (BraleNex.Models.Mark10Sqlexpress04.UserMst)(usermst));
                __builder2.AddAttribute(9, "Visible", (bool)(usermst != null));
                __builder2.AddAttribute(10, "Submit", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<BraleNex.Models.Mark10Sqlexpress04.UserMst>(this, Form0Submit));
                __builder2.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
                    __builder3.OpenElement(12, "div");
                    __builder3.AddAttribute(13, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(14, "class", "row");
                    __builder3.OpenElement(15, "div");
                    __builder3.AddAttribute(16, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(17);
                    __builder3.AddAttribute(18, "Text", (string)(L[@"USER_IDLabel.Text"]));
                    __builder3.AddAttribute(19, "Component", "USER_ID");
                    __builder3.AddAttribute(20, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(21, "\n              ");
                    __builder3.OpenElement(22, "div");
                    __builder3.AddAttribute(23, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(24);
                    __builder3.AddAttribute(25, "MaxLength", (long?)((long?)20));
                    __builder3.AddAttribute(26, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(27, "Name", "USER_ID");
                    __builder3.AddAttribute(28, "Value", (string)(usermst.USER_ID));
                    __builder3.AddAttribute(29, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.USER_ID = __value, usermst.USER_ID)));
                    __builder3.AddAttribute(30, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.USER_ID));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(31, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(32);
                    __builder3.AddAttribute(33, "Component", "USER_ID");
                    __builder3.AddAttribute(34, "Text", (string)(L[@"USER_IDRequiredValidator.Text"]));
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
                    __builder3.AddAttribute(43, "Text", (string)(L[@"DEPT_NAMELabel.Text"]));
                    __builder3.AddAttribute(44, "Component", "DEPT_NAME");
                    __builder3.AddAttribute(45, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(46, "\n              ");
                    __builder3.OpenElement(47, "div");
                    __builder3.AddAttribute(48, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(49);
                    __builder3.AddAttribute(50, "MaxLength", (long?)((long?)50));
                    __builder3.AddAttribute(51, "style", "width: 100%");
                    __builder3.AddAttribute(52, "Name", "DEPT_NAME");
                    __builder3.AddAttribute(53, "Value", (string)(usermst.DEPT_NAME));
                    __builder3.AddAttribute(54, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.DEPT_NAME = __value, usermst.DEPT_NAME)));
                    __builder3.AddAttribute(55, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.DEPT_NAME));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(56, "\n            ");
                    __builder3.OpenElement(57, "div");
                    __builder3.AddAttribute(58, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(59, "class", "row");
                    __builder3.OpenElement(60, "div");
                    __builder3.AddAttribute(61, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(62);
                    __builder3.AddAttribute(63, "Text", (string)(L[@"USER_NAMELabel.Text"]));
                    __builder3.AddAttribute(64, "Component", "USER_NAME");
                    __builder3.AddAttribute(65, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(66, "\n              ");
                    __builder3.OpenElement(67, "div");
                    __builder3.AddAttribute(68, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(69);
                    __builder3.AddAttribute(70, "MaxLength", (long?)((long?)50));
                    __builder3.AddAttribute(71, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(72, "Name", "USER_NAME");
                    __builder3.AddAttribute(73, "Value", (string)(usermst.USER_NAME));
                    __builder3.AddAttribute(74, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.USER_NAME = __value, usermst.USER_NAME)));
                    __builder3.AddAttribute(75, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.USER_NAME));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(76, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(77);
                    __builder3.AddAttribute(78, "Component", "USER_NAME");
                    __builder3.AddAttribute(79, "Text", (string)(L[@"USER_NAMERequiredValidator.Text"]));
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
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(87);
                    __builder3.AddAttribute(88, "Text", (string)(L[@"USER_PSWDLabel.Text"]));
                    __builder3.AddAttribute(89, "Component", "USER_PSWD");
                    __builder3.AddAttribute(90, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(91, "\n              ");
                    __builder3.OpenElement(92, "div");
                    __builder3.AddAttribute(93, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(94);
                    __builder3.AddAttribute(95, "MaxLength", (long?)((long?)50));
                    __builder3.AddAttribute(96, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(97, "Name", "USER_PSWD");
                    __builder3.AddAttribute(98, "Value", (string)(usermst.USER_PSWD));
                    __builder3.AddAttribute(99, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.USER_PSWD = __value, usermst.USER_PSWD)));
                    __builder3.AddAttribute(100, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.USER_PSWD));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(101, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(102);
                    __builder3.AddAttribute(103, "Component", "USER_PSWD");
                    __builder3.AddAttribute(104, "Text", (string)(L[@"USER_PSWDRequiredValidator.Text"]));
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
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(112);
                    __builder3.AddAttribute(113, "Text", (string)(L[@"TELPHONELabel.Text"]));
                    __builder3.AddAttribute(114, "Component", "TELPHONE");
                    __builder3.AddAttribute(115, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(116, "\n              ");
                    __builder3.OpenElement(117, "div");
                    __builder3.AddAttribute(118, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(119);
                    __builder3.AddAttribute(120, "MaxLength", (long?)((long?)50));
                    __builder3.AddAttribute(121, "style", "width: 100%");
                    __builder3.AddAttribute(122, "Name", "TELPHONE");
                    __builder3.AddAttribute(123, "Value", (string)(usermst.TELPHONE));
                    __builder3.AddAttribute(124, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.TELPHONE = __value, usermst.TELPHONE)));
                    __builder3.AddAttribute(125, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.TELPHONE));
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
                    __builder3.AddAttribute(133, "Text", (string)(L[@"MOBILELabel.Text"]));
                    __builder3.AddAttribute(134, "Component", "MOBILE");
                    __builder3.AddAttribute(135, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(136, "\n              ");
                    __builder3.OpenElement(137, "div");
                    __builder3.AddAttribute(138, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(139);
                    __builder3.AddAttribute(140, "MaxLength", (long?)((long?)50));
                    __builder3.AddAttribute(141, "style", "width: 100%");
                    __builder3.AddAttribute(142, "Name", "MOBILE");
                    __builder3.AddAttribute(143, "Value", (string)(usermst.MOBILE));
                    __builder3.AddAttribute(144, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.MOBILE = __value, usermst.MOBILE)));
                    __builder3.AddAttribute(145, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.MOBILE));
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
                    __builder3.AddAttribute(153, "Text", (string)(L[@"EMAILLabel.Text"]));
                    __builder3.AddAttribute(154, "Component", "EMAIL");
                    __builder3.AddAttribute(155, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(156, "\n              ");
                    __builder3.OpenElement(157, "div");
                    __builder3.AddAttribute(158, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(159);
                    __builder3.AddAttribute(160, "MaxLength", (long?)((long?)50));
                    __builder3.AddAttribute(161, "style", "width: 100%");
                    __builder3.AddAttribute(162, "Name", "EMAIL");
                    __builder3.AddAttribute(163, "Value", (string)(usermst.EMAIL));
                    __builder3.AddAttribute(164, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.EMAIL = __value, usermst.EMAIL)));
                    __builder3.AddAttribute(165, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.EMAIL));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(166, "\n            ");
                    __builder3.OpenElement(167, "div");
                    __builder3.AddAttribute(168, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(169, "class", "row");
                    __builder3.OpenElement(170, "div");
                    __builder3.AddAttribute(171, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(172);
                    __builder3.AddAttribute(173, "Text", (string)(L[@"LANGUAGELabel.Text"]));
                    __builder3.AddAttribute(174, "Component", "LANGUAGE");
                    __builder3.AddAttribute(175, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(176, "\n              ");
                    __builder3.OpenElement(177, "div");
                    __builder3.AddAttribute(178, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(179);
                    __builder3.AddAttribute(180, "MaxLength", (long?)((long?)2));
                    __builder3.AddAttribute(181, "style", "width: 100%");
                    __builder3.AddAttribute(182, "Name", "LANGUAGE");
                    __builder3.AddAttribute(183, "Value", (string)(usermst.LANGUAGE));
                    __builder3.AddAttribute(184, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.LANGUAGE = __value, usermst.LANGUAGE)));
                    __builder3.AddAttribute(185, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.LANGUAGE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(186, "\n            ");
                    __builder3.OpenElement(187, "div");
                    __builder3.AddAttribute(188, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(189, "class", "row");
                    __builder3.OpenElement(190, "div");
                    __builder3.AddAttribute(191, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(192);
                    __builder3.AddAttribute(193, "Text", (string)(L[@"ENABLELabel.Text"]));
                    __builder3.AddAttribute(194, "Component", "ENABLE");
                    __builder3.AddAttribute(195, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(196, "\n              ");
                    __builder3.OpenElement(197, "div");
                    __builder3.AddAttribute(198, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(199);
                    __builder3.AddAttribute(200, "MaxLength", (long?)((long?)1));
                    __builder3.AddAttribute(201, "style", "width: 100%");
                    __builder3.AddAttribute(202, "Name", "ENABLE");
                    __builder3.AddAttribute(203, "Value", (string)(usermst.ENABLE));
                    __builder3.AddAttribute(204, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.ENABLE = __value, usermst.ENABLE)));
                    __builder3.AddAttribute(205, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.ENABLE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(206, "\n            ");
                    __builder3.OpenElement(207, "div");
                    __builder3.AddAttribute(208, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(209, "class", "row");
                    __builder3.OpenElement(210, "div");
                    __builder3.AddAttribute(211, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(212);
                    __builder3.AddAttribute(213, "Text", (string)(L[@"REMARKLabel.Text"]));
                    __builder3.AddAttribute(214, "Component", "REMARK");
                    __builder3.AddAttribute(215, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(216, "\n              ");
                    __builder3.OpenElement(217, "div");
                    __builder3.AddAttribute(218, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(219);
                    __builder3.AddAttribute(220, "style", "width: 100%");
                    __builder3.AddAttribute(221, "Name", "REMARK");
                    __builder3.AddAttribute(222, "Value", (string)(usermst.REMARK));
                    __builder3.AddAttribute(223, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.REMARK = __value, usermst.REMARK)));
                    __builder3.AddAttribute(224, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.REMARK));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(225, "\n            ");
                    __builder3.OpenElement(226, "div");
                    __builder3.AddAttribute(227, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(228, "class", "row");
                    __builder3.OpenElement(229, "div");
                    __builder3.AddAttribute(230, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(231);
                    __builder3.AddAttribute(232, "Text", (string)(L[@"TRN_USERLabel.Text"]));
                    __builder3.AddAttribute(233, "Component", "TRN_USER");
                    __builder3.AddAttribute(234, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(235, "\n              ");
                    __builder3.OpenElement(236, "div");
                    __builder3.AddAttribute(237, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(238);
                    __builder3.AddAttribute(239, "MaxLength", (long?)((long?)50));
                    __builder3.AddAttribute(240, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(241, "Name", "TRN_USER");
                    __builder3.AddAttribute(242, "Value", (string)(usermst.TRN_USER));
                    __builder3.AddAttribute(243, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.TRN_USER = __value, usermst.TRN_USER)));
                    __builder3.AddAttribute(244, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.TRN_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(245, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(246);
                    __builder3.AddAttribute(247, "Component", "TRN_USER");
                    __builder3.AddAttribute(248, "Text", (string)(L[@"TRN_USERRequiredValidator.Text"]));
                    __builder3.AddAttribute(249, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(250, "\n            ");
                    __builder3.OpenElement(251, "div");
                    __builder3.AddAttribute(252, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(253, "class", "row");
                    __builder3.OpenElement(254, "div");
                    __builder3.AddAttribute(255, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(256);
                    __builder3.AddAttribute(257, "Text", (string)(L[@"TRN_DATELabel.Text"]));
                    __builder3.AddAttribute(258, "Component", "TRN_DATE");
                    __builder3.AddAttribute(259, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(260, "\n              ");
                    __builder3.OpenElement(261, "div");
                    __builder3.AddAttribute(262, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(263);
                    __builder3.AddAttribute(264, "MaxLength", (long?)((long?)20));
                    __builder3.AddAttribute(265, "style", "width: 100%");
                    __builder3.AddAttribute(266, "Name", "TRN_DATE");
                    __builder3.AddAttribute(267, "Value", (string)(usermst.TRN_DATE));
                    __builder3.AddAttribute(268, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.TRN_DATE = __value, usermst.TRN_DATE)));
                    __builder3.AddAttribute(269, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.TRN_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(270, "\n            ");
                    __builder3.OpenElement(271, "div");
                    __builder3.AddAttribute(272, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(273, "class", "row");
                    __builder3.OpenElement(274, "div");
                    __builder3.AddAttribute(275, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(276);
                    __builder3.AddAttribute(277, "Text", (string)(L[@"CRT_USERLabel.Text"]));
                    __builder3.AddAttribute(278, "Component", "CRT_USER");
                    __builder3.AddAttribute(279, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(280, "\n              ");
                    __builder3.OpenElement(281, "div");
                    __builder3.AddAttribute(282, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(283);
                    __builder3.AddAttribute(284, "MaxLength", (long?)((long?)50));
                    __builder3.AddAttribute(285, "style", "display: block; width: 100%");
                    __builder3.AddAttribute(286, "Name", "CRT_USER");
                    __builder3.AddAttribute(287, "Value", (string)(usermst.CRT_USER));
                    __builder3.AddAttribute(288, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.CRT_USER = __value, usermst.CRT_USER)));
                    __builder3.AddAttribute(289, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.CRT_USER));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(290, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenRequiredValidator>(291);
                    __builder3.AddAttribute(292, "Component", "CRT_USER");
                    __builder3.AddAttribute(293, "Text", (string)(L[@"CRT_USERRequiredValidator.Text"]));
                    __builder3.AddAttribute(294, "style", "position: absolute");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(295, "\n            ");
                    __builder3.OpenElement(296, "div");
                    __builder3.AddAttribute(297, "style", "margin-bottom: 1rem");
                    __builder3.AddAttribute(298, "class", "row");
                    __builder3.OpenElement(299, "div");
                    __builder3.AddAttribute(300, "class", "col-md-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenLabel>(301);
                    __builder3.AddAttribute(302, "Text", (string)(L[@"CRT_DATELabel.Text"]));
                    __builder3.AddAttribute(303, "Component", "CRT_DATE");
                    __builder3.AddAttribute(304, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(305, "\n              ");
                    __builder3.OpenElement(306, "div");
                    __builder3.AddAttribute(307, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(308);
                    __builder3.AddAttribute(309, "MaxLength", (long?)((long?)20));
                    __builder3.AddAttribute(310, "style", "width: 100%");
                    __builder3.AddAttribute(311, "Name", "CRT_DATE");
                    __builder3.AddAttribute(312, "Value", (string)(usermst.CRT_DATE));
                    __builder3.AddAttribute(313, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.CRT_DATE = __value, usermst.CRT_DATE)));
                    __builder3.AddAttribute(314, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.CRT_DATE));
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
                    __builder3.AddAttribute(322, "Text", (string)(L[@"PSWD_DATELabel.Text"]));
                    __builder3.AddAttribute(323, "Component", "PSWD_DATE");
                    __builder3.AddAttribute(324, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(325, "\n              ");
                    __builder3.OpenElement(326, "div");
                    __builder3.AddAttribute(327, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(328);
                    __builder3.AddAttribute(329, "MaxLength", (long?)((long?)20));
                    __builder3.AddAttribute(330, "style", "width: 100%");
                    __builder3.AddAttribute(331, "Name", "PSWD_DATE");
                    __builder3.AddAttribute(332, "Value", (string)(usermst.PSWD_DATE));
                    __builder3.AddAttribute(333, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.PSWD_DATE = __value, usermst.PSWD_DATE)));
                    __builder3.AddAttribute(334, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.PSWD_DATE));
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
                    __builder3.AddAttribute(342, "Text", (string)(L[@"LAST_DATELabel.Text"]));
                    __builder3.AddAttribute(343, "Component", "LAST_DATE");
                    __builder3.AddAttribute(344, "style", "width: 100%");
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(345, "\n              ");
                    __builder3.OpenElement(346, "div");
                    __builder3.AddAttribute(347, "class", "col-md-9");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenTextBox>(348);
                    __builder3.AddAttribute(349, "MaxLength", (long?)((long?)20));
                    __builder3.AddAttribute(350, "style", "width: 100%");
                    __builder3.AddAttribute(351, "Name", "LAST_DATE");
                    __builder3.AddAttribute(352, "Value", (string)(usermst.LAST_DATE));
                    __builder3.AddAttribute(353, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<string>(this, __value => usermst.LAST_DATE = __value, usermst.LAST_DATE)));
                    __builder3.AddAttribute(354, "ValueExpression", (System.Linq.Expressions.Expression<System.Func<string>>)(() => usermst.LAST_DATE));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                    __builder3.AddMarkupContent(355, "\n            ");
                    __builder3.OpenElement(356, "div");
                    __builder3.AddAttribute(357, "class", "row");
                    __builder3.OpenElement(358, "div");
                    __builder3.AddAttribute(359, "class", "col offset-sm-3");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(360);
                    __builder3.AddAttribute(361, "ButtonType", (Radzen.ButtonType)(Radzen.ButtonType.Submit));
                    __builder3.AddAttribute(362, "Icon", "save");
                    __builder3.AddAttribute(363, "Text", (string)(L[@"button1.Text"]));
                    __builder3.AddAttribute(364, "ButtonStyle", (Radzen.ButtonStyle)(Radzen.ButtonStyle.Primary));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(365, "\n                ");
                    __builder3.OpenComponent<Radzen.Blazor.RadzenButton>(366);
                    __builder3.AddAttribute(367, "ButtonStyle", (Radzen.ButtonStyle)(Radzen.ButtonStyle.Light));
                    __builder3.AddAttribute(368, "style", "margin-left: 1rem");
                    __builder3.AddAttribute(369, "Text", (string)(L[@"button2.Text"]));
                    __builder3.AddAttribute(370, "Click", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Button2Click));
                    __builder3.CloseComponent();
                    __builder3.CloseElement();
                    __builder3.CloseElement();
                }));
                __builder2.CloseComponent();
                __builder2.CloseElement();
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
#nullable restore
#line 106 "BraleNex\Pages\AddUserMst.razor"
           
    [Inject]
    private Microsoft.Extensions.Localization.IStringLocalizer<AddUserMst> L { get; set; }

#line default
#line hidden
#nullable disable
    }
}
#pragma warning restore 1591
