/*
 * Mirrors the program permission tables into ASP.NET Core Identity tables through one EF Core
 * context. Each ProgMst program id becomes an AspNetRoles name, each user id becomes an
 * AspNetUsers user name, and each enabled grant becomes an AspNetUserRoles link, whether the grant
 * is given directly in PROG_WRT or through a group in V_USER_PROG_BY_GROUP. SyncAll drives the
 * full run: it adds roles first, then clears every user's links, then rebuilds links from both
 * sources. Small lookup and add helpers query and save through the shared context one row at a
 * time, and the Edit methods flip a row's Enable flag between Y and N.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Http;
using BraleNex.DHData;
using BraleNex.DHModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;

namespace EvteLin.DH.Tools
{

    /// <summary>
    /// Holds one DHDBContext for its lifetime and saves every change through it. Entities are
    /// detached or reset after a failed save so that later saves on the same context do not repeat
    /// the failed change.
    /// </summary>
    public class SyncIdentityService
    {
        private readonly DHDBContext db;
        /// <summary>
        /// Success text of SyncProgMst. SyncAll compares the returned string with this value to
        /// decide whether to go on, so both stay in step through this one constant.
        /// </summary>
        private const string ProgMstSynced = "(SyncProgMst) 同步 程式 => Identity Role, 完成!";
        public SyncIdentityService(DHDBContext ctx)
        {
            db = ctx;
        }
        /// <summary>
        /// Matches the given id against UserName, because the sync stores each user id as the
        /// Identity user name. Returns true when any row matches.
        /// </summary>
        public bool IsUserInIdentity(string userId)
        {
            var y = db.AspNetUsers.Where(b => b.UserName == userId).FirstOrDefault();
            if (y == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// True only when a UserMst row exists for the id with Enable equal to "Y".
        /// </summary>
        public bool IsUserInMstEnable(string userId)
        {
            var y = db.UserMst.Where(b => b.UserId == userId && b.Enable == "Y").FirstOrDefault();
            if (y == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same enabled check for a program. SyncVUserProgByGroupV2 uses it to filter group-derived
        /// rows.
        /// </summary>
        public bool IsProgInMstEnable(string progId)
        {
            var y = db.ProgMst.Where(b => b.ProgId == progId).Where(b => b.Enable == "Y").FirstOrDefault();
            if (y == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Role names are program ids, so this tells whether SyncProgMst has already created the
        /// role for a program.
        /// </summary>
        public bool IsRoleInIdentity(string rolename)
        {
            var y = db.AspNetRoles.Where(b => b.Name == rolename).FirstOrDefault();
            if (y == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Resolves both names to Identity ids, then looks for the link row. When a name is
        /// missing, the fixed not-found text from the Get methods is used in place of that id.
        /// </summary>
        public bool IsUserRoleInIdentity(string username, string rolename)
        {
            var userId = GetIdentityUserId(username);
            var roleId = GetIdentityRoleId(rolename);

            var y = db.AspNetUserRoles.Where(b => b.UserId == userId && b.RoleId == roleId).FirstOrDefault();
            if (y == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Creates an Identity user with only the name fields and fresh stamps set; no password or
        /// email is filled in. NormalizedUserName is the upper-cased id, so "ab12" gives "AB12".
        /// Returns false and prints the exception when the save fails.
        /// </summary>
        public bool AddUserToIdentity(string userId)
        {
            AspNetUsers AU = new()
            {
                Id = Guid.NewGuid().ToString(),
                UserName = userId,
                NormalizedUserName = userId.ToUpper(),
                SecurityStamp = Guid.NewGuid().ToString("D"),
                ConcurrencyStamp = Guid.NewGuid().ToString(),
            };
            try
            {
                // If SaveChanges throws, the new entity is detached from this context, so the next
                // SaveChanges on the same db does not try to insert it again.
                db.AspNetUsers.Add(AU);
                db.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                db.Entry(AU).State = EntityState.Detached;
                System.Console.WriteLine(e.ToString());
            }
            return false;
        }
        /// <summary>
        /// Creates a role named after a program id, with the upper-cased name as NormalizedName. On
        /// a failed save the entity is detached for the same reason as in AddUserToIdentity, and
        /// the method returns false.
        /// </summary>
        public bool AddRoleToIdentity(string rolename)
        {
            AspNetRoles AN = new()
            {
                Id = Guid.NewGuid().ToString(),
                Name = rolename,
                NormalizedName = rolename.ToUpper(),
                ConcurrencyStamp = Guid.NewGuid().ToString()
            };
            try
            {
                db.Add(AN);
                db.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                db.Entry(AN).State = EntityState.Detached;
                System.Console.WriteLine(e.ToString());
            }
            return false;
        }
        /// <summary>
        /// Returns the Identity Id for a user name, or the text "NO USER FOUND" when no row
        /// matches. Callers use the returned text as the id without checking it.
        /// </summary>
        public string GetIdentityUserId(string username)
        {
            var IT = db.AspNetUsers.Where(x => x.UserName == username).FirstOrDefault();
            if (IT != null)
            {
                return IT.Id;
            }
            return "NO USER FOUND";
        }
        /// <summary>
        /// Same lookup for roles by name, returning "NO ROLE FOUND" when no role matches.
        /// </summary>
        public string GetIdentityRoleId(string rolename)
        {
            var IT = db.AspNetRoles.Where(x => x.Name == rolename).FirstOrDefault();
            if (IT != null)
            {
                return IT.Id;
            }
            return "NO ROLE FOUND";
        }
        /// <summary>
        /// Removes every AspNetUserRoles link of one user in a single save. A user with no links
        /// gives an empty list, and the method still returns true.
        /// </summary>
        public bool DeleteUserRoleToIdentity(string username)
        {
            var userId = GetIdentityUserId(username);

            // ToList loads the links now, so RemoveRange and the reset in the catch work on the
            // same tracked objects.
            var query = db.AspNetUserRoles.Where(x => x.UserId == userId)
                                        .ToList();

            try
            {

                db.RemoveRange(query);
                db.SaveChanges();
                System.Console.WriteLine("done, 清除 " + username + " 在 Identity 的 Roles!");
                return true;
            }
            catch (Exception e)
            {
                foreach (var r in query)
                {
                    // A failed save leaves these rows marked Deleted. Setting them back to
                    // Unchanged keeps a later SaveChanges on this shared context from deleting
                    // them.
                    db.Entry(r).State = EntityState.Unchanged;
                }
                System.Console.WriteLine(e.ToString());
            }
            return false;
        }
        /// <summary>
        /// Both ids come from the name lookups, so the user and the role must already exist. That
        /// is why the sync loops add the user first and SyncProgMst adds roles before any link.
        /// </summary>
        public bool AddUserRoleToIdentity(string username, string rolename)
        {
            var userId = GetIdentityUserId(username);
            var roleId = GetIdentityRoleId(rolename);
            var AU = new AspNetUserRoles
            {
                UserId = userId,
                RoleId = roleId
            };
            try
            {
                db.Add(AU);
                db.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                db.Entry(AU).State = EntityState.Detached;
                System.Console.WriteLine(e.ToString());
            }
            return false;
        }
        /// <summary>
        /// Clears Identity links for each user id in UserMst, in id order; Identity users with no
        /// UserMst row keep their links. The non-short-circuit &amp; still calls the delete for
        /// every later user after a failure: false &amp; true gives false, but the next user is
        /// still processed.
        /// </summary>
        public bool DeleteAllUserRolesExceptForDefaultAdmin()
        {
            var done = true;
            List<UserMst> list = db.UserMst.OrderBy(b => b.UserId).ToList();
            foreach (UserMst IT in list)
            {
                done = DeleteUserRoleToIdentity(IT.UserId) & done;
            }
            return done;
        }
        /// <summary>
        /// Flips one GroupWrt row: "Y" becomes "N", and any other value, null included, becomes
        /// "Y". Does nothing when no row matches the group and program.
        /// </summary>
        public void EditGroupWrtEnable(string GROUP_ID, string PROG_ID)
        {
            var GW = db.GroupWrt.Where(x => x.GroupId == GROUP_ID && x.ProgId == PROG_ID).FirstOrDefault();
            if (GW != null)
            {
                if (GW.Enable == "Y")
                {
                    GW.Enable = "N";
                }
                else
                {
                    GW.Enable = "Y";
                }
                // Update marks the whole entity modified, so the save writes every column of the
                // row, not only Enable.
                db.Update(GW);
                db.SaveChanges();
            }
        }
        /// <summary>
        /// Same toggle as EditGroupWrtEnable, for one user's direct grant of a program.
        /// </summary>
        public void EditProgWrtEnable(string USER_ID, string PROG_ID)
        {
            var PW = db.ProgWrt.Where(x => x.UserId == USER_ID && x.ProgId == PROG_ID).FirstOrDefault();
            if (PW != null)
            {
                if (PW.Enable == "Y")
                {
                    PW.Enable = "N";
                }
                else
                {
                    PW.Enable = "Y";
                }
                db.Update(PW);
                db.SaveChanges();
            }
        }
        /// <summary>
        /// Same toggle for a user's membership row in a group.
        /// </summary>
        public void EditGroupDtlEnable(string GROUP_ID, string USER_ID)
        {
            var GD = db.GroupDtl.Where(x => x.GroupId == GROUP_ID && x.UserId == USER_ID).FirstOrDefault();
            if (GD != null)
            {
                if (GD.Enable == "Y")
                {
                    GD.Enable = "N";
                }
                else
                {
                    GD.Enable = "Y";
                }
                db.Update(GD);
                db.SaveChanges();
            }
        }
        /// <summary>
        /// Same toggle for a group master row. Its GroupDtl and GroupWrt rows keep their own flags.
        /// </summary>
        public void EditGroupMstEnable(string GROUP_ID)
        {
            var GM = db.GroupMst.Where(x => x.GroupId == GROUP_ID).FirstOrDefault();
            if (GM != null)
            {
                if (GM.Enable == "Y")
                {
                    GM.Enable = "N";
                }
                else
                {
                    GM.Enable = "Y";
                }
                db.Update(GM);
                db.SaveChanges();
            }
        }
        /// <summary>
        /// Same toggle for a user master row. Identity links change only on the next sync, which
        /// checks this flag.
        /// </summary>
        public void EditUserMstEnable(string USER_ID)
        {
            var UM = db.UserMst.Where(x => x.UserId == USER_ID).FirstOrDefault();
            if (UM != null)
            {
                if (UM.Enable == "Y")
                {
                    UM.Enable = "N";
                }
                else
                {
                    UM.Enable = "Y";
                }
                db.Update(UM);
                db.SaveChanges();
            }
        }
        /// <summary>
        /// Same toggle for a program master row. Its Identity role stays; the next sync just stops
        /// linking users to it.
        /// </summary>
        public void EditProgMstEnable(string PROG_ID)
        {
            var PM = db.ProgMst.Where(x => x.ProgId == PROG_ID).FirstOrDefault();
            if (PM != null)
            {
                if (PM.Enable == "Y")
                {
                    PM.Enable = "N";
                }
                else
                {
                    PM.Enable = "Y";
                }
                db.Update(PM);
                db.SaveChanges();
            }
        }
        public string SyncAll()
        {
            // If SyncProgMst does not report success, its text is returned and the later steps
            // do not run.
            var progResult = SyncProgMst();
            if (progResult != ProgMstSynced)
            {
                return progResult;
            }
            // Order matters here. Roles must exist before any user-role link is added, because
            // AddUserRoleToIdentity looks up the role id by name. Every link is cleared first so
            // that only grants still enabled get rebuilt.
            // Every step runs even if an earlier one failed, so that links cleared for some users
            // are rebuilt; the message tells whether all of them finished.
            var done = DeleteAllUserRolesExceptForDefaultAdmin();
            // Worked case: if the delete returns false and both syncs return true, done becomes
            // true & false = false and then true & false = false, so the failure message is
            // returned.
            done = SyncProgWrtV2() & done;
            done = SyncVUserProgByGroupV3() & done;
            var ret = done ? "[用戶-程式][群組-程式] 同步完成!" : "[用戶-程式][群組-程式] 同步失敗, 請找原因!!!";
            return ret;
        }
        /// <summary>
        /// Runs the same steps as SyncAll, plus SyncVUserProgByGroup over the unfiltered view. It
        /// ignores every result and always returns the success text.
        /// </summary>
        string SyncAll_BEFORE()
        {
            SyncProgMst();
            DeleteAllUserRolesExceptForDefaultAdmin();
            SyncProgWrtV2();
            SyncVUserProgByGroup();
            SyncVUserProgByGroupV3();
            var ret = "[用戶-程式][群組-程式] 同步完成!";
            return ret;
        }
        // 同步舊的程式 => Identity Role, 有舊的就略過, 不簡單刪除, 留給其他使用
        public string SyncProgMst()
        {
            StringBuilder s = new();
            try
            {
                // Roles are named by ProgId regardless of the program's Enable flag, so disabled
                // programs also get a role.
                var list = db.ProgMst.OrderBy(b => b.ProgId).ToList();
                foreach (ProgMst IT in list)
                {
                    // 檢查是否 有被建過 role name
                    if (!IsRoleInIdentity(IT.ProgId))
                    {
                        // The first failed add stops the loop and returns a message naming the
                        // program. Roles added before it stay in place.
                        var roleAdded = AddRoleToIdentity(IT.ProgId);
                        if (!roleAdded)
                        {
                            System.Console.WriteLine(IT.ProgId + " 新建 Role 失敗, 退出, 請找原因!!!");
                            var ResultSTR = IT.ProgId + " 新建 Role 失敗, 退出, 請找原因!!!";
                            return ResultSTR;
                        }
                    }
                }
                System.Console.WriteLine(ProgMstSynced);
                var ResultStr = ProgMstSynced;
                return ResultStr;
            }
            catch (Exception e)
            {
                // Any exception from the query or the role checks is returned as text. That text
                // differs from ProgMstSynced, so SyncAll stops.
                var ResultSTR = e.ToString();
                return ResultSTR;
            }

        }

        /// <summary>
        /// Copies every PROG_WRT row into Identity, enabled or not, adding each missing user before
        /// its link. Existing links are skipped, so a rerun adds only what is missing. The method
        /// stops at the first failure and reports only on the console.
        /// </summary>
        public void SyncProgWrt()
        {
            var list = db.ProgWrt.OrderBy(b => b.UserId).ThenBy(b => b.ProgId).ToList();
            foreach (ProgWrt IT in list)
            {
                if (!IsUserInIdentity(IT.UserId))
                {
                    var userAdded = AddUserToIdentity(IT.UserId);
                    if (!userAdded)
                    {
                        System.Console.WriteLine(IT.UserId + " (SyncProgWrt) 新建 失敗, 退出, 請找原因!!!");
                        return;
                    }
                }
                // 檢查是否 有被建過 關連
                if (!IsUserRoleInIdentity(IT.UserId, IT.ProgId))
                {
                    var linkAdded = AddUserRoleToIdentity(IT.UserId, IT.ProgId);
                    if (!linkAdded)
                    {
                        System.Console.WriteLine(" (SyncProgWrt) 新建 關連 失敗, 退出, 請找原因!!!");
                        return;
                    }
                }
            }
            System.Console.WriteLine("(SyncProgWrt) done, 用戶-程式, PROG_WRT 同步到 AspNetUserRoles, 成功!");
        }
        /// <summary>
        /// Same user-then-link steps as SyncProgWrt, but only over rows whose grant, program and
        /// user are all enabled. Returns false at the first failed add so SyncAll can report it,
        /// and true after a full pass, including an empty one.
        /// </summary>
        public bool SyncProgWrtV2()
        {
            var sql = @"
                        SELECT T2.ENABLE USER_ENABLE,T1.* 
                        FROM PROG_WRT T1
                        LEFT JOIN PROG_MST T2
                        ON T1.PROG_ID = T2.PROG_ID
                        LEFT JOIN USER_MST T3
                        ON T1.USER_ID = T3.USER_ID

                        WHERE 
                        T1.ENABLE ='Y'
                        AND T2.ENABLE ='Y'
                        AND T3.ENABLE ='Y'
                        ";
            // The WHERE tests on T2 and T3 drop rows whose program or user has no match, because a
            // NULL from a LEFT JOIN never equals 'Y'. These joins therefore act as inner joins.
            var list = db.ProgWrt.FromSqlRaw(sql).ToList();
            foreach (ProgWrt IT in list)
            {
                // The user is added before the link because AddUserRoleToIdentity resolves the
                // user id by name.
                if (!IsUserInIdentity(IT.UserId))
                {
                    var userAdded = AddUserToIdentity(IT.UserId);
                    if (!userAdded)
                    {
                        System.Console.WriteLine(IT.UserId + " (SyncProgWrt) 新建 失敗, 退出, 請找原因!!!");
                        return false;
                    }
                }
                // 檢查是否 有被建過 關連
                if (!IsUserRoleInIdentity(IT.UserId, IT.ProgId))
                {
                    var linkAdded = AddUserRoleToIdentity(IT.UserId, IT.ProgId);
                    if (!linkAdded)
                    {
                        System.Console.WriteLine(" (SyncProgWrt) 新建 關連 失敗, 退出, 請找原因!!!");
                        return false;
                    }
                }
            }
            System.Console.WriteLine("(SyncProgWrtV2 該筆必需ENALBE, 同時 用戶必需ENABLE) done, 用戶-程式, PROG_WRT 同步到 AspNetUserRoles, 成功!");
            return true;
        }

        /// <summary>
        /// Builds the same enabled-grant query as SyncProgWrtV2, with a constant BY_WAY of 'PROG',
        /// mapped to SYNC_SRC.
        /// </summary>
        public IEnumerable<SYNC_SRC> GetSyncSrc()
        {
            try
            {
                var sql = @"
                        SELECT 'PROG' BY_WAY,T2.ENABLE USER_ENABLE,T1.* 
                        FROM PROG_WRT T1
                        LEFT JOIN PROG_MST T2
                        ON T1.PROG_ID = T2.PROG_ID
                        LEFT JOIN USER_MST T3
                        ON T1.USER_ID = T3.USER_ID

                        WHERE 
                        T1.ENABLE ='Y'
                        AND T2.ENABLE ='Y'
                        AND T3.ENABLE ='Y'
                        ";
                // FromSqlRaw only builds the query; it runs when the caller enumerates the result,
                // so database errors at that point reach the caller and not this catch.
                var query = db.SYNC_SRC.FromSqlRaw(sql);
                return query;
            }
            catch (Exception e)
            {
                throw new Exception("GetSyncSrc 報錯 " + e.ToString());
            }
        }
        /// <summary>
        /// Enabled direct grants of a single user, in the same SYNC_SRC shape as GetSyncSrc.
        /// </summary>
        public IEnumerable<SYNC_SRC> GetSyncSrc_PROG_WRT(string username)
        {
            try
            {
                var sql = @"
                        SELECT 'PROG' BY_WAY,T2.ENABLE USER_ENABLE,T1.* 
                        FROM PROG_WRT T1
                        LEFT JOIN PROG_MST T2
                        ON T1.PROG_ID = T2.PROG_ID
                        LEFT JOIN USER_MST T3
                        ON T1.USER_ID = T3.USER_ID

                        WHERE 
                        T1.ENABLE ='Y'
                        AND T2.ENABLE ='Y'
                        AND T3.ENABLE ='Y'
                        AND T1.USER_ID ={0}";
                // The {0} placeholder is sent as a database parameter carrying username, not
                // pasted into the SQL text.
                var query = db.SYNC_SRC.FromSqlRaw(sql, username);
                return query;
            }
            catch (Exception e)
            {
                throw new Exception("GetSyncSrc 報錯 " + e.ToString());
            }
        }
        /// <summary>
        /// Lists programs that have no PROG_WRT row for the user, whatever their Enable flags. A
        /// user holding grants for P1 and P2 gets every other program. The user id goes in as a
        /// parameter through {0}.
        /// </summary>
        public IEnumerable<ProgMst> GetAvaibleProgToAdd(string USER_ID)
        {
            string s = @"
                    SELECT T1.* FROM PROG_MST T1
                    WHERE T1.PROG_ID NOT IN (
                    SELECT PROG_ID
                    FROM PROG_WRT
                    WHERE USER_ID = {0})";
            var Result = db.ProgMst.FromSqlRaw(s, USER_ID);
            return Result;
        }

        /// <summary>
        /// Same query and steps as SyncProgWrtV2, but returns nothing, so callers learn of a
        /// failure only from the console.
        /// </summary>
        public void SyncProgWrtV3()
        {
            var sql = @"
                        SELECT T2.ENABLE USER_ENABLE,T1.* 
                        FROM PROG_WRT T1
                        LEFT JOIN PROG_MST T2
                        ON T1.PROG_ID = T2.PROG_ID
                        LEFT JOIN USER_MST T3
                        ON T1.USER_ID = T3.USER_ID

                        WHERE 
                        T1.ENABLE ='Y'
                        AND T2.ENABLE ='Y'
                        AND T3.ENABLE ='Y'
                        ";
            var list = db.ProgWrt.FromSqlRaw(sql).ToList();
            foreach (ProgWrt IT in list)
            {
                if (!IsUserInIdentity(IT.UserId))
                {
                    var userAdded = AddUserToIdentity(IT.UserId);
                    if (!userAdded)
                    {
                        System.Console.WriteLine(IT.UserId + " (SyncProgWrt) 新建 失敗, 退出, 請找原因!!!");
                        return;
                    }
                }
                // 檢查是否 有被建過 關連
                if (!IsUserRoleInIdentity(IT.UserId, IT.ProgId))
                {
                    var linkAdded = AddUserRoleToIdentity(IT.UserId, IT.ProgId);
                    if (!linkAdded)
                    {
                        System.Console.WriteLine(" (SyncProgWrt) 新建 關連 失敗, 退出, 請找原因!!!");
                        return;
                    }
                }
            }
            System.Console.WriteLine("(SyncProgWrtV2 該筆必需ENALBE, 同時 用戶必需ENABLE) done, 用戶-程式, PROG_WRT 同步到 AspNetUserRoles, 成功!");
        }


        // 同步舊的程式 => Identity User_Role
        public void SyncVUserProgByGroup()
        {
            // Reads the group-derived view as it is, without checking that users or programs are
            // enabled, ordered by user then program.
            var list = db.VUserProgByGroup.OrderBy(b => b.UserId).ThenBy(b => b.ProgId).ToList();
            foreach (VUserProgByGroup IT in list)
            {
                if (!IsUserInIdentity(IT.UserId))
                {
                    var userAdded = AddUserToIdentity(IT.UserId);
                    if (!userAdded)
                    {
                        System.Console.WriteLine(IT.UserId + " (SyncVUserProgByGroup)新建 失敗, 退出, 請找原因!!!");
                        return;
                    }
                }
                // 檢查是否 有被建過 關連
                if (!IsUserRoleInIdentity(IT.UserId, IT.ProgId))
                {
                    var linkAdded = AddUserRoleToIdentity(IT.UserId, IT.ProgId);
                    if (!linkAdded)
                    {
                        System.Console.WriteLine(" (SyncVUserProgByGroup)新建 關連 失敗, 退出, 請找原因!!!");
                        return;
                    }
                }
            }
            System.Console.WriteLine("(SyncVUserProgByGroup) done, 透過群組 同步到 AspNetUserRoles, 成功!");
        }
        /// <summary>
        /// Group-derived grants restricted to enabled users and programs. Returns false at the
        /// first failed add, and true after a full pass, including an empty one.
        /// </summary>
        public bool SyncVUserProgByGroupV3()
        {
            var ss = @"

                SELECT T1.* 
                FROM V_USER_PROG_BY_GROUP T1,
                USER_MST T2,
                PROG_MST T3
                WHERE T1.USER_ID=T2.USER_ID
                AND T1.PROG_ID =T3.PROG_ID
                AND T2.ENABLE ='Y'
                AND T3.ENABLE ='Y'
                ";
            // The comma-separated FROM with equality tests is an inner join, so view rows whose
            // user or program is missing from the master tables are left out. OrderBy is composed
            // onto the raw SQL, so the sorting happens in the database.
            var list = db.VUserProgByGroup.FromSqlRaw(ss).OrderBy(b => b.UserId).ThenBy(b => b.ProgId).ToList();
            foreach (VUserProgByGroup IT in list)
            {
                if (!IsUserInIdentity(IT.UserId))
                {
                    var userAdded = AddUserToIdentity(IT.UserId);
                    if (!userAdded)
                    {
                        System.Console.WriteLine(IT.UserId + " (SyncVUserProgByGroup)新建 失敗, 退出, 請找原因!!!");
                        return false;
                    }
                }
                // 檢查是否 有被建過 關連
                if (!IsUserRoleInIdentity(IT.UserId, IT.ProgId))
                {
                    var linkAdded = AddUserRoleToIdentity(IT.UserId, IT.ProgId);
                    if (!linkAdded)
                    {
                        System.Console.WriteLine(" (SyncVUserProgByGroup)新建 關連 失敗, 退出, 請找原因!!!");
                        return false;
                    }
                }
            }
            System.Console.WriteLine("(SyncVUserProgByGroup) done, 透過群組 同步到 AspNetUserRoles, 成功!");
            return true;
        }
        /// <summary>
        /// Applies the same enabled-user and enabled-program filter as SyncVUserProgByGroupV3, but
        /// in code, with two extra queries per view row. Rows that fail either check are skipped
        /// without a message.
        /// </summary>
        public void SyncVUserProgByGroupV2()
        {
            var list = db.VUserProgByGroup.OrderBy(b => b.UserId).ThenBy(b => b.ProgId).ToList();
            foreach (VUserProgByGroup IT in list)
            {
                if (
                    IsUserInMstEnable(IT.UserId) &&
                    IsProgInMstEnable(IT.ProgId)
                    )
                {
                    if (!IsUserInIdentity(IT.UserId))
                    {
                        var userAdded = AddUserToIdentity(IT.UserId);
                        if (!userAdded)
                        {
                            System.Console.WriteLine(IT.UserId + " (SyncVUserProgByGroup)新建 失敗, 退出, 請找原因!!!");
                            return;
                        }
                    }
                    // 檢查是否 有被建過 關連
                    if (!IsUserRoleInIdentity(IT.UserId, IT.ProgId))
                    {
                        var linkAdded = AddUserRoleToIdentity(IT.UserId, IT.ProgId);
                        if (!linkAdded)
                        {
                            System.Console.WriteLine(" (SyncVUserProgByGroup)新建 關連 失敗, 退出, 請找原因!!!");
                            return;
                        }
                    }
                }
            }
            System.Console.WriteLine("(SyncVUserProgByGroup) done, 透過群組 同步到 AspNetUserRoles, 成功!");
        }

    }
}
