/*
 * Maps PROG_MST rows to PascalCase properties. Column attributes bind each property to its
 * upper-case column, so renaming a property in C# leaves the database mapping intact.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("PROG_MST")]
    public partial class ProgMst
    {
        [Column("PROG_ID")]
        public string ProgId { get; set; }
        [Column("PROG_NAME")]
        public string ProgName { get; set; }
        [Column("PROG_TYPE")]
        public string ProgType { get; set; }
        [Column("PARENT_ID")]
        public string ParentId { get; set; }
        [Column("PROG_NODE")]
        public string ProgNode { get; set; }
        [Column("PROG_PATH")]
        public string ProgPath { get; set; }
        /// <summary>
        /// This is the only numeric column here, and it is nullable, so a NULL in the database
        /// reads as null rather than zero.
        /// </summary>
        [Column("PROG_SNO")]
        public decimal? ProgSno { get; set; }
        [Column("ENABLE")]
        public string Enable { get; set; }
        [Column("REMARK")]
        public string Remark { get; set; }
        [Column("TRN_USER")]
        public string TrnUser { get; set; }
        /// <summary>
        /// Date columns are mapped as plain strings, so this type neither parses nor validates
        /// their format.
        /// </summary>
        [Column("TRN_DATE")]
        public string TrnDate { get; set; }
        [Column("CRT_USER")]
        public string CrtUser { get; set; }
        [Column("CRT_DATE")]
        public string CrtDate { get; set; }
        [Column("TW_NAME")]
        public string TwName { get; set; }
        [Column("CN_NAME")]
        public string CnName { get; set; }
        [Column("TH_NAME")]
        public string ThName { get; set; }
        [Column("VN_NAME")]
        public string VnName { get; set; }
    }
}
