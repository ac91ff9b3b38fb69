using Microsoft.AspNetCore.Components;

namespace BraleNex.Pages
{
    /// <summary>
    /// Q100LocMsts uses none of its base's members; nothing routes to it (Q100Page took its place).
    /// </summary>
    public class Q100LocMstsComponent : ComponentBase
    {
    }
}
