using System.Linq.Dynamic.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Localization;
using Radzen;
using Radzen.Blazor;
using Microsoft.JSInterop;
using BraleNex.Data;

namespace BraleNex.Pages
{
    public partial class AddInSnoHiComponent: ComponentBase
    {
    }
}
