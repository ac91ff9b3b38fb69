using System.Collections.Generic;

namespace BraleNex.Pages
{
    /// <summary>
    /// The parameters KNOW_GROUP_WRT_LIST_V2 fills and hands to DialogService.OpenAsync.
    /// </summary>
    public class DialogParameters : Dictionary<string, object>
    {
    }
}
