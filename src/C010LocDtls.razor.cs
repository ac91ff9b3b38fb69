using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

using Radzen;
using Radzen.Blazor;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Authorization;
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Components.Authorization;
using System.Text.Encodings.Web;
using Microsoft.Extensions.Configuration.UserSecrets;
using System.Web;
using System.Net.Mail;
using System.Security.Claims;
using System.Net.Http;
using System.Net.Http.Headers;

namespace BraleNex.Pages
{
    [Authorize]
    public partial class C010LocDtls:LocDtlsComponent
    {
    }
}
