/*
 * Handles form login and logout with cookie authentication. Login checks the posted credentials
 * against enabled users, builds Name and Role claims and issues the cookie, while Logout removes
 * it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Mvc;
using BraleNex.DHData;

namespace BraleNex.Controllers
{
    /// <summary>
    /// Signs a USER_MST user in with a cookie whose roles are the identity roles the sync gave them.
    /// </summary>
    [Route("account")]
    public class AccountController : Controller
    {
        private readonly DHDBContext db;

        public AccountController(DHDBContext db)
        {
            this.db = db;
        }

        [HttpPost("login")]
        public async Task<IActionResult> Login([FromForm] string userId, [FromForm] string password)
        {
            // Only rows whose Enable is exactly "Y" qualify, and if several rows share the UserId,
            // the first one returned is used.
            var user = db.UserMst.FirstOrDefault(u => u.UserId == userId && u.Enable == "Y");
            // An empty password, an unknown or disabled user and a wrong password all get the same
            // redirect.
            if (string.IsNullOrEmpty(password) || user == null || user.UserPswd != password)
            {
                return Redirect("~/Login?error=1");
            }

            var claims = new List<Claim> { new Claim(ClaimTypes.Name, user.UserId) };
            // Matches the identity user whose UserName equals the USER_MST id. A user with no such
            // row still signs in, just without role claims.
            var roles = from u in db.AspNetUsers
                        join ur in db.AspNetUserRoles on u.Id equals ur.UserId
                        join r in db.AspNetRoles on ur.RoleId equals r.Id
                        where u.UserName == user.UserId
                        select r.Name;
            // ToList runs the role query once, and each role name becomes its own Role claim.
            claims.AddRange(roles.ToList().Select(role => new Claim(ClaimTypes.Role, role)));

            var identity = new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme);
            await HttpContext.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity));
            return Redirect("~/");
        }

        [HttpPost("logout")]
        public async Task<IActionResult> Logout()
        {
            await HttpContext.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
            return Redirect("~/Login");
        }
    }
}
