using System.Security.Claims;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.EntityFrameworkCore;

using Radz = Radzen;

using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using System.Net.Http;
using Microsoft.AspNetCore.Components.Web;

namespace BraleNex.Pages
{
    [Authorize]
    [Microsoft.AspNetCore.Components.Layout(typeof(BraleNex.Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/edit-equ-cmd-hi/{HISDT}/{CmdSno}/{EquNo}/{CmdMode}/{Source}")]
    public partial class EditEquCmdHi : EditEquCmdHiComponent
    {
    }
}
