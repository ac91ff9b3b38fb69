/*
 * Extension helpers on AppFactory seed test rows: AddUser builds a user, Grant a program-rights
 * row with every right set to "Y", and Save adds any entities in one scoped context and commits
 * them with a single SaveChanges.
 */
using BraleNex.Data;
using BraleNex.Models.Mark10Sqlexpress04;
using Microsoft.Extensions.DependencyInjection;

namespace BraleNex.Tests
{
    public static class TestData
    {
        public static void AddUser(this AppFactory app, string userId, string password, string enable = "Y")
        {
            // USER_NAME copies the user id; the password is stored exactly as given.
            app.Save(new UserMst { USER_ID = userId, USER_NAME = userId, USER_PSWD = password, ENABLE = enable, TRN_USER = "test", CRT_USER = "test" });
        }

        public static void Grant(this AppFactory app, string userId, string progId, string enable = "Y")
        {
            app.Save(new ProgWrt
            {
                USER_ID = userId, PROG_ID = progId, QUERY_WRT = "Y", PRINT_WRT = "Y", IMPORT_WRT = "Y", EXPORT_WRT = "Y",
                UPDATE_WRT = "Y", DELETE_WRT = "Y", APPROVE_WRT = "Y", ENABLE = enable, TRN_USER = "test", CRT_USER = "test",
            });
        }

        public static void Save(this AppFactory app, params object[] rows)
        {
            app.Scoped(services =>
            {
                var db = services.GetRequiredService<Mark10Sqlexpress04Context>();
                // AddRange takes plain objects, so rows of different entity types can be seeded in
                // one call.
                db.AddRange(rows);
                return db.SaveChanges();
            });
        }
    }
}
