/*
 * Checks sign-in, sign-out and page authorization over HTTP through AppFactory's client. It also
 * checks the sync page that turns grants into Identity roles and menu entries,
 * SecurityService.IsInRole on its own, and which grants SyncIdentityService turns into roles.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Bunit;
using BraleNex.DHData;
using BraleNex.Pages;
using EvteLin.DH.Tools;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BraleNex.Tests
{
    /// <summary>
    /// One AppFactory is shared by every test here, so each test adds its own users (disabled1,
    /// norole1, sync1, rule1, rule2).
    /// </summary>
    public class SkeletonTests : IClassFixture<AppFactory>
    {
        private readonly AppFactory app;

        public SkeletonTests(AppFactory app)
        {
            this.app = app;
        }

        [Fact]
        public async Task AdminSignsInToTheHomePageWithTheMenuItsRolesAllow()
        {
            var client = await app.SignIn("admin", "admin123");
            var response = await client.GetAsync("/");
            var body = await response.Content.ReadAsStringAsync();
            // The menu entries are checked by the key text the home page renders for them.
            Assert.Contains("Welcome, admin.", body);
            Assert.Contains("panelmenu0.s000SystemSetting.Text", body);
            Assert.Contains("panelmenu0.aspNetIdentity.Text", body);
        }

        [Fact]
        public async Task AWrongOrEmptyPasswordOrADisabledUserComesBackToLogin()
        {
            app.AddUser("disabled1", "pw", enable: "N");
            foreach (var (user, password) in new[] { ("admin", "wrong"), ("admin", ""), ("disabled1", "pw") })
            {
                // Each case uses a fresh client, so one failed sign-in cannot carry a session into
                // the next.
                var client = app.CreateClient();
                var response = await client.PostAsync("/account/login", new System.Net.Http.FormUrlEncodedContent(
                    new[] { new System.Collections.Generic.KeyValuePair<string, string>("UserId", user), new("Password", password) }));
                // The client follows redirects, so the final request URI shows where the login
                // post ended: back on /Login, with the error text.
                Assert.Equal("/Login", response.RequestMessage.RequestUri.AbsolutePath);
                Assert.Contains("Invalid user ID or password.", await response.Content.ReadAsStringAsync());
                // A protected page also sends the client to /Login, which shows that no session
                // was created.
                Assert.Equal("/Login", (await client.GetAsync("/S050")).RequestMessage.RequestUri.AbsolutePath);
            }
        }

        [Fact]
        public async Task SignOutEndsTheSession()
        {
            var client = await app.SignIn("admin", "admin123");
            Assert.Contains("S050 Page", await client.GetStringAsync("/S050"));
            // After logout, the same client that just reached S050 is sent to /Login.
            await client.PostAsync("/account/logout", null);
            var response = await client.GetAsync("/S050");
            Assert.Equal("/Login", response.RequestMessage.RequestUri.AbsolutePath);
        }

        [Fact]
        public async Task AHeadingPageIsShownForItsRoleAndRefusedWithout()
        {
            app.AddUser("norole1", "pw");
            var admin = await app.SignIn("admin", "admin123");
            Assert.Contains("Program Authorization by Group", await admin.GetStringAsync("/S050"));
            var user = await app.SignIn("norole1", "pw");
            var response = await user.GetAsync("/S050");
            // A signed-in user without the role gets status 200 with a refusal message in place of
            // the page's content, not a redirect.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var body = await response.Content.ReadAsStringAsync();
            Assert.Contains("You are not authorized to open this page.", body);
            Assert.DoesNotContain("S050 Page", body);
        }

        [Fact]
        public async Task TheSyncPageGivesAGrantedUserTheRoleAndTheMenuEntry()
        {
            app.AddUser("sync1", "pw");
            app.Grant("sync1", "S050");
            app.Grant("sync1", "S000");

            // The context is disposed before the HTTP sign-in, and sync1 can reach S050 only after
            // this sync has run.
            using (var context = app.Render("admin", "Admin"))
            {
                var page = context.Render<SyncIdentity>();
                page.Find("button").Click();
                Assert.Contains("同步完成", page.Markup);
            }

            var client = await app.SignIn("sync1", "pw");
            Assert.Contains("S050 Page", await client.GetStringAsync("/S050"));
            var home = await client.GetStringAsync("/");
            // Menu entries show as their key text: S050 appears for the granted role, and S060,
            // never granted, does not.
            Assert.Contains("S050.Text", home);
            Assert.DoesNotContain("S060.Text", home);
        }

        [Fact]
        public async Task IsInRoleHoldsEverybodyAlwaysAndAuthenticatedOnlyWhenSignedIn()
        {
            // SecurityService is built directly in a bare BunitContext, without the app, so
            // IsInRole is checked only against the test authorization state.
            using var context = new BunitContext();
            var authorization = context.AddAuthorization();
            var security = new SecurityService();
            var provider = context.Services.GetRequiredService<AuthenticationStateProvider>();

            await security.InitializeAsync(provider);
            // "Everybody" holds even when nobody is signed in, while "Authenticated" does not.
            Assert.True(security.IsInRole("Everybody"));
            Assert.False(security.IsInRole("Authenticated"));

            authorization.SetAuthorized("u1");
            authorization.SetRoles("S050");
            // InitializeAsync is called again after the state changes so that the service sees the
            // signed-in user and the S050 role.
            await security.InitializeAsync(provider);
            Assert.True(security.IsInRole("Authenticated"));
            Assert.True(security.IsInRole("S050"));
            Assert.False(security.IsInRole("S060"));
        }

        [Fact]
        public void TheSyncGrantsOnlyEnabledGrantsOfEnabledUsersAndProgramsAndEnabledGroupGrants()
        {
            // Of these grants, only rule1's enabled S060 and the enabled group grant of S080
            // through G1 should become roles. The disabled S070 grant, the disabled user rule2 and
            // the disabled program X010 give none.
            app.AddUser("rule1", "pw");
            app.AddUser("rule2", "pw", enable: "N");
            app.Grant("rule1", "S060");
            app.Grant("rule1", "S070", enable: "N");
            app.Grant("rule2", "S060");
            app.Save(
                new Models.Mark10Sqlexpress04.ProgMst { PROG_ID = "X010", PROG_TYPE = "P", PROG_NODE = "N", PROG_SNO = 1, ENABLE = "N", TRN_USER = "t", CRT_USER = "t" },
                new Models.Mark10Sqlexpress04.GroupMst { GROUP_ID = "G1", ENABLE = "Y" },
                new Models.Mark10Sqlexpress04.GroupDtl { GROUP_ID = "G1", USER_ID = "rule1", ENABLE = "Y" },
                new Models.Mark10Sqlexpress04.GroupWrt
                {
                    GROUP_ID = "G1", PROG_ID = "S080", QUERY_WRT = "Y", PRINT_WRT = "Y", IMPORT_WRT = "Y", EXPORT_WRT = "Y",
                    UPDATE_WRT = "Y", DELETE_WRT = "Y", APPROVE_WRT = "Y", ENABLE = "Y", TRN_USER = "t", CRT_USER = "t",
                });
            app.Grant("rule1", "X010");

            var roles = app.Scoped(services =>
            {
                services.GetRequiredService<SyncIdentityService>().SyncAll();
                // VUserRole is read in the same scope right after SyncAll. Sorting the result
                // makes the comparison independent of row order.
                return services.GetRequiredService<DHDBContext>().VUserRole
                    .Where(r => r.UserName == "rule1" || r.UserName == "rule2")
                    .Select(r => r.UserName + ":" + r.RoleName).ToList();
            });

            Assert.Equal(new[] { "rule1:S060", "rule1:S080" }, roles.OrderBy(r => r));
        }
    }
}
