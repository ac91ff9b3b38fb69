/*
 * Configures the Entity Framework Core model for the Mark10Sqlexpress04 database: one DbSet per
 * entity, a primary key for each in OnModelCreating, and a convention that stores every decimal
 * property as a double. The constructor's options supply the provider and connection.
 * ConfigureConventions runs before OnModelCreating, so the decimal conversion is already in place
 * when keys are set. Composite keys list their columns in the anonymous type's order, and that
 * order is the key's column order.
 */
using Microsoft.EntityFrameworkCore;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Data
{
    public partial class Mark10Sqlexpress04Context : DbContext
    {
        /// <summary>
        /// Passing the options to base is how this context receives its provider and connection
        /// settings.
        /// </summary>
        public Mark10Sqlexpress04Context(DbContextOptions<Mark10Sqlexpress04Context> options) : base(options)
        {
        }

        /// <summary>
        /// Each property exposes one entity type for LINQ queries and change tracking. A set name
        /// may differ from its type name, as EquCmdHis does for EquCmdHi and EquPlcData for
        /// EquPlcDatum.
        /// </summary>
        public DbSet<AlarmDef> AlarmDefs { get; set; }
        public DbSet<CmdMst> CmdMsts { get; set; }
        public DbSet<EquCmd> EquCmds { get; set; }
        public DbSet<EquCmdDetailLog> EquCmdDetailLogs { get; set; }
        public DbSet<EquCmdHi> EquCmdHis { get; set; }
        public DbSet<EquCodeDef> EquCodeDefs { get; set; }
        public DbSet<EquModeLog> EquModeLogs { get; set; }
        public DbSet<EquMplcCmdHi> EquMplcCmdHis { get; set; }
        public DbSet<EquPlcDatum> EquPlcData { get; set; }
        public DbSet<EquStsLog> EquStsLogs { get; set; }
        public DbSet<EquTrnLog> EquTrnLogs { get; set; }
        public DbSet<GroupDtl> GroupDtls { get; set; }
        public DbSet<GroupMst> GroupMsts { get; set; }
        public DbSet<GroupWrt> GroupWrts { get; set; }
        public DbSet<GtinMst> GtinMsts { get; set; }
        public DbSet<InDtl> InDtls { get; set; }
        public DbSet<InDtlHi> InDtlHis { get; set; }
        public DbSet<InMst> InMsts { get; set; }
        public DbSet<InSno> InSnos { get; set; }
        public DbSet<InSnoHi> InSnoHis { get; set; }
        public DbSet<LocDtl> LocDtls { get; set; }
        public DbSet<LocMst> LocMsts { get; set; }
        public DbSet<MsgLang> MsgLangs { get; set; }
        public DbSet<OutDtl> OutDtls { get; set; }
        public DbSet<OutMst> OutMsts { get; set; }
        public DbSet<OutMstHi> OutMstHis { get; set; }
        public DbSet<OutSno> OutSnos { get; set; }
        public DbSet<PcLog> PcLogs { get; set; }
        public DbSet<PcSno> PcSnos { get; set; }
        public DbSet<PckDtl> PckDtls { get; set; }
        public DbSet<PckMst> PckMsts { get; set; }
        public DbSet<PckSno> PckSnos { get; set; }
        public DbSet<PicDtl> PicDtls { get; set; }
        public DbSet<PicDtlHi> PicDtlHis { get; set; }
        public DbSet<PicMst> PicMsts { get; set; }
        public DbSet<PicSno> PicSnos { get; set; }
        public DbSet<PltDtl> PltDtls { get; set; }
        public DbSet<ProgMst> ProgMsts { get; set; }
        public DbSet<ProgWrt> ProgWrts { get; set; }
        /// <summary>
        /// RptR30s can be queried like the others, but because its type is keyless below, it cannot
        /// add, update or delete rows.
        /// </summary>
        public DbSet<RptR030> RptR030s { get; set; }
        public DbSet<SkuMst> SkuMsts { get; set; }
        public DbSet<SkuMstHi> SkuMstHis { get; set; }
        public DbSet<SkuSut> SkuSuts { get; set; }
        public DbSet<SnoCtl> SnoCtls { get; set; }
        public DbSet<StnMst> StnMsts { get; set; }
        public DbSet<TxLog> TxLogs { get; set; }
        public DbSet<TxSno> TxSnos { get; set; }
        public DbSet<UserLog> UserLogs { get; set; }
        public DbSet<UserMst> UserMsts { get; set; }

        /// <summary>
        /// Only keys and the view mapping are configured here; column names, types and table names
        /// otherwise follow EF Core conventions and any attributes on the entity classes.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // A single-column key such as AlarmCode must be unique across all rows, and EF Core
            // throws if two tracked instances share it.
            modelBuilder.Entity<AlarmDef>().HasKey(e => e.AlarmCode);
            // A composite key is unique only as a whole, so two CmdMst rows may share CMD_DATE as
            // long as CMD_SNO differs.
            modelBuilder.Entity<CmdMst>().HasKey(e => new { e.CMD_DATE, e.CMD_SNO });
            modelBuilder.Entity<EquCmd>().HasKey(e => new { e.CmdSno, e.EquNo, e.CmdMode, e.Source });
            modelBuilder.Entity<EquCmdDetailLog>().HasKey(e => new { e.LogDT, e.CmdSno, e.EquNo, e.CmdMode });
            modelBuilder.Entity<EquCmdHi>().HasKey(e => new { e.HISDT, e.CmdSno, e.EquNo, e.CmdMode, e.Source });
            modelBuilder.Entity<EquCodeDef>().HasKey(e => new { e.CodeType, e.Code });
            modelBuilder.Entity<EquModeLog>().HasKey(e => new { e.EquNo, e.CarNo, e.StrDT, e.EquMode });
            // This key combines EquNo, D0, D1, D14 and LogDT, so two rows that differ only in
            // other fields count as the same entity.
            modelBuilder.Entity<EquMplcCmdHi>().HasKey(e => new { e.EquNo, e.D0, e.D1, e.D14, e.LogDT });
            modelBuilder.Entity<EquPlcDatum>().HasKey(e => new { e.EquNo, e.SerialNo });
            modelBuilder.Entity<EquStsLog>().HasKey(e => new { e.EquNo, e.CarNo, e.StrDT, e.EquSts });
            modelBuilder.Entity<EquTrnLog>().HasKey(e => new { e.TrnDT, e.CmdSno, e.EquNo, e.CmdMode });
            modelBuilder.Entity<GroupDtl>().HasKey(e => new { e.GROUP_ID, e.USER_ID });
            modelBuilder.Entity<GroupMst>().HasKey(e => e.GROUP_ID);
            modelBuilder.Entity<GroupWrt>().HasKey(e => new { e.GROUP_ID, e.PROG_ID });
            modelBuilder.Entity<GtinMst>().HasKey(e => new { e.SKU_NO, e.GTIN_UNIT });
            modelBuilder.Entity<InDtl>().HasKey(e => new { e.WHSE_NO, e.IN_NO, e.IN_LINE });
            // The history types add LOG_DATE to the base key. InDtl's (WHSE_NO, IN_NO, IN_LINE)
            // can therefore recur once per LOG_DATE in InDtlHi, and PicDtlHi, OutMstHi and
            // SkuMstHi follow the same scheme.
            modelBuilder.Entity<InDtlHi>().HasKey(e => new { e.WHSE_NO, e.IN_NO, e.IN_LINE, e.LOG_DATE });
            modelBuilder.Entity<InMst>().HasKey(e => new { e.WHSE_NO, e.IN_NO });
            modelBuilder.Entity<InSno>().HasKey(e => new { e.WHSE_NO, e.IN_NO, e.IN_LINE, e.SU_ID, e.IN_SNO1 });
            modelBuilder.Entity<InSnoHi>().HasKey(e => new { e.IN_SNO, e.LOG_DATE });
            // LocDtl has the widest key: ten columns that only together identify one row.
            modelBuilder.Entity<LocDtl>().HasKey(e => new { e.WHSE_NO, e.SU_ID, e.PLANT, e.STGE_LOC, e.SKU_NO, e.BATCH_NO, e.STK_CAT, e.STK_SPECIAL_IND, e.STK_SPECIAL_NO, e.GTIN_UNIT });
            modelBuilder.Entity<LocMst>().HasKey(e => new { e.WHSE_NO, e.LOC_NO, e.ZONE_NO });
            modelBuilder.Entity<MsgLang>().HasKey(e => new { e.MSG_ID, e.LANGUAGE });
            modelBuilder.Entity<OutDtl>().HasKey(e => new { e.WHSE_NO, e.OUT_NO, e.OUT_LINE });
            modelBuilder.Entity<OutMst>().HasKey(e => new { e.WHSE_NO, e.OUT_NO });
            modelBuilder.Entity<OutMstHi>().HasKey(e => new { e.WHSE_NO, e.OUT_NO, e.LOG_DATE });
            modelBuilder.Entity<OutSno>().HasKey(e => e.OUT_SNO1);
            modelBuilder.Entity<PcLog>().HasKey(e => new { e.WHSE_NO, e.PC_NO, e.PC_LINE });
            modelBuilder.Entity<PcSno>().HasKey(e => new { e.WHSE_NO, e.PC_NO, e.PC_LINE, e.IN_SNO });
            modelBuilder.Entity<PckDtl>().HasKey(e => new { e.WHSE_NO, e.PCK_NO, e.PCK_LINE });
            modelBuilder.Entity<PckMst>().HasKey(e => new { e.WHSE_NO, e.PCK_NO });
            modelBuilder.Entity<PckSno>().HasKey(e => new { e.WHSE_NO, e.PCK_NO, e.IN_SNO });
            modelBuilder.Entity<PicDtl>().HasKey(e => new { e.WHSE_NO, e.PIC_NO, e.PIC_LINE });
            modelBuilder.Entity<PicDtlHi>().HasKey(e => new { e.WHSE_NO, e.PIC_NO, e.PIC_LINE, e.LOG_DATE });
            modelBuilder.Entity<PicMst>().HasKey(e => new { e.WHSE_NO, e.PIC_NO });
            modelBuilder.Entity<PicSno>().HasKey(e => new { e.WHSE_NO, e.PIC_NO, e.IN_SNO });
            modelBuilder.Entity<PltDtl>().HasKey(e => new { e.SU_ID, e.IN_SNO, e.WHSE_NO, e.IN_NO, e.IN_LINE, e.STK_CAT, e.STK_SPECIAL_IND, e.STK_SPECIAL_NO });
            modelBuilder.Entity<ProgMst>().HasKey(e => e.PROG_ID);
            modelBuilder.Entity<ProgWrt>().HasKey(e => new { e.USER_ID, e.PROG_ID });
            // V_RPT_R030 is mapped as a keyless view. EF Core can query it, but it does not track
            // its rows or include it in table creation, and SaveChanges cannot write to it.
            modelBuilder.Entity<RptR030>().HasNoKey().ToView("V_RPT_R030");
            modelBuilder.Entity<SkuMst>().HasKey(e => e.SKU_NO);
            modelBuilder.Entity<SkuMstHi>().HasKey(e => new { e.SKU_NO, e.LOG_DATE });
            modelBuilder.Entity<SkuSut>().HasKey(e => new { e.WHSE_NO, e.SKU_NO, e.GTIN_UNIT, e.SU_TYPE });
            modelBuilder.Entity<SnoCtl>().HasKey(e => e.SNO_TYPE);
            modelBuilder.Entity<StnMst>().HasKey(e => e.STN_NO);
            modelBuilder.Entity<TxLog>().HasKey(e => new { e.WHSE_NO, e.TX_NO, e.TX_LINE });
            modelBuilder.Entity<TxSno>().HasKey(e => new { e.TX_NO, e.TX_LINE, e.IN_SNO });
            modelBuilder.Entity<UserLog>().HasKey(e => new { e.LOG_DATE, e.LOG_TYPE, e.USER_ID, e.PROG_ID });
            // UserMst is keyed by USER_ID alone, so each user id identifies exactly one row.
            modelBuilder.Entity<UserMst>().HasKey(e => e.USER_ID);
        }

        /// <summary>
        /// SQLite, the stand-in for SQL Server, can't compare or order decimals in SQL; they are
        /// kept as doubles.
        /// </summary>
        protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
        {
            // Converts every decimal property to double on write and back on read, so values keep
            // only about 15 significant digits; for example, 12345678901234567.89m cannot come
            // back exactly.
            configurationBuilder.Properties<decimal>().HaveConversion<double>();
        }
    }
}
