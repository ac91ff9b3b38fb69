using Microsoft.AspNetCore.Identity;

namespace BraleNex.Models
{
    /// <summary>
    /// The user that RegisterApplicationUserComponent fills in; no page uses that component.
    /// </summary>
    public class ApplicationUser : IdentityUser
    {
    }
}
