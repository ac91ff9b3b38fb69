using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Authorization;

namespace BraleNex
{
    /// <summary>
    /// The signed-in user of this circuit, as the pages and the menu ask for it.
    /// </summary>
    public class SecurityService
    {
        public ClaimsPrincipal Principal { get; private set; } = new ClaimsPrincipal(new ClaimsIdentity());

        public async Task InitializeAsync(AuthenticationStateProvider authenticationStateProvider)
        {
            Principal = (await authenticationStateProvider.GetAuthenticationStateAsync()).User;
        }

        public bool IsAuthenticated()
        {
            return Principal.Identity != null && Principal.Identity.IsAuthenticated;
        }

        /// <summary>
        /// "Everybody" holds for every visitor and "Authenticated" for a signed-in one; any other
        /// name is a role claim.
        /// </summary>
        public bool IsInRole(params string[] roles)
        {
            return roles.Any(role => role == "Everybody"
                || (role == "Authenticated" ? IsAuthenticated() : Principal.IsInRole(role)));
        }
    }
}
