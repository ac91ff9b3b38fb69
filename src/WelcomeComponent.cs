using Microsoft.AspNetCore.Components;

namespace BraleNex.Pages
{
    /// <summary>
    /// Base of the welcome page and of the rights panels, which declare all their own members.
    /// </summary>
    public class WelcomeComponent : ComponentBase
    {
    }
}
