/*
 * Entity Framework Core context for the user, role, group, program and permission tables, plus two
 * database views. OnModelCreating sets the primary keys, including composite keys for link tables.
 * It also marks the view and sync types as keyless, so they can be queried but not saved through
 * this context.
 */
using Microsoft.EntityFrameworkCore;
using BraleNex.DHModels;

namespace BraleNex.DHData
{
    public partial class DHDBContext : DbContext
    {
        public DHDBContext(DbContextOptions<DHDBContext> options) : base(options)
        {
        }

        public virtual DbSet<AspNetUsers> AspNetUsers { get; set; }
        public virtual DbSet<AspNetRoles> AspNetRoles { get; set; }
        public virtual DbSet<AspNetUserRoles> AspNetUserRoles { get; set; }
        public virtual DbSet<UserMst> UserMst { get; set; }
        public virtual DbSet<ProgWrt> ProgWrt { get; set; }
        public virtual DbSet<GroupWrt> GroupWrt { get; set; }
        public virtual DbSet<GroupDtl> GroupDtl { get; set; }
        public virtual DbSet<GroupMst> GroupMst { get; set; }
        public virtual DbSet<VUserProgByGroup> VUserProgByGroup { get; set; }
        public virtual DbSet<VUserRole> VUserRole { get; set; }
        public virtual DbSet<SYNC_SRC> SYNC_SRC { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AspNetUserRoles>().HasKey(e => new { e.UserId, e.RoleId });
            modelBuilder.Entity<UserMst>().HasKey(e => e.UserId);
            modelBuilder.Entity<ProgMst>().HasKey(e => e.ProgId);
            // A composite key allows one row per user and program pair; adding the same pair again
            // conflicts with the tracked or stored row.
            modelBuilder.Entity<ProgWrt>().HasKey(e => new { e.UserId, e.ProgId });
            modelBuilder.Entity<GroupWrt>().HasKey(e => new { e.GroupId, e.ProgId });
            modelBuilder.Entity<GroupDtl>().HasKey(e => new { e.GroupId, e.UserId });
            modelBuilder.Entity<GroupMst>().HasKey(e => e.GroupId);
            // Keyless types are never change-tracked, so rows read from these views cannot be
            // updated or deleted through SaveChanges.
            modelBuilder.Entity<VUserProgByGroup>().HasNoKey().ToView("V_USER_PROG_BY_GROUP");
            modelBuilder.Entity<VUserRole>().HasNoKey().ToView("V_USER_ROLE");
            modelBuilder.Entity<SYNC_SRC>().HasNoKey().ToView(null);
        }

        public virtual DbSet<ProgMst> ProgMst { get; set; }

    }
}
