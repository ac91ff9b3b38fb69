/*
 * Maps a row of the IN_MST table onto a property bag, one property per column, with the column
 * name set by Column and the SQL type set by TypeName where one is given. Each char(n) column also
 * carries StringLength(n), so validation rejects a value longer than the column before it reaches
 * the database. No member is Required. Strings may be null and every numeric column is a nullable
 * decimal, so a row can be saved with only the fields that are known.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("IN_MST")]
    public partial class InMst
    {
        /// <summary>
        /// Fixed-width char(10): SQL Server pads a shorter value with trailing spaces, so a
        /// three-character code reads back as ten characters and should be compared trimmed.
        /// </summary>
        [Column("WHSE_NO", TypeName = "char(10)")]
        [StringLength(10)]
        public string WHSE_NO { get; set; }
        [Column("IN_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string IN_NO { get; set; }
        /// <summary>
        /// With no TypeName or StringLength, nothing on this side limits the length, and the
        /// database column decides what fits.
        /// </summary>
        [Column("HEADER_STS")]
        public string HEADER_STS { get; set; }
        [Column("SHIP_TYPE")]
        public string SHIP_TYPE { get; set; }
        [Column("PRIORITY")]
        public string PRIORITY { get; set; }
        [Column("HEADER_TEXT")]
        public string HEADER_TEXT { get; set; }
        /// <summary>
        /// Same char(30) width as REQM_NO in IN_SNO, where that column is Required.
        /// </summary>
        [Column("REQM_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string REQM_NO { get; set; }
        [Column("REQM_TYPE", TypeName = "char(10)")]
        [StringLength(10)]
        public string REQM_TYPE { get; set; }
        [Column("MOVM_TYPE", TypeName = "char(10)")]
        [StringLength(10)]
        public string MOVM_TYPE { get; set; }
        [Column("STGE_TYPE_FROM")]
        public string STGE_TYPE_FROM { get; set; }
        [Column("STGE_BIN_FROM")]
        public string STGE_BIN_FROM { get; set; }
        [Column("DYNAMIC_IND_FROM")]
        public string DYNAMIC_IND_FROM { get; set; }
        [Column("STGE_TYPE_TO", TypeName = "char(10)")]
        [StringLength(10)]
        public string STGE_TYPE_TO { get; set; }
        [Column("STGE_BIN_TO", TypeName = "char(20)")]
        [StringLength(20)]
        public string STGE_BIN_TO { get; set; }
        [Column("DYNAMIC_IND_TO")]
        public string DYNAMIC_IND_TO { get; set; }
        /// <summary>
        /// Dates are kept as text of up to 20 characters, not as a date type, so no format is
        /// checked and ordering is by string comparison.
        /// </summary>
        [Column("PLAN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string PLAN_DATE { get; set; }
        [Column("TRN_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string TRN_NO { get; set; }
        [Column("TRN_YEAR")]
        public string TRN_YEAR { get; set; }
        /// <summary>
        /// numeric(18,3) keeps at most 15 digits before the point and 3 after, so 1234.5678 cannot
        /// be stored as given. Null means no value was recorded, not zero.
        /// </summary>
        [Column("ITEM_COUNT", TypeName = "numeric(18,3)")]
        public decimal? ITEM_COUNT { get; set; }
        [Column("GROSS_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal? GROSS_WEIGHT { get; set; }
        [Column("NET_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal? NET_WEIGHT { get; set; }
        [Column("WEIGHT_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string WEIGHT_UNIT { get; set; }
        [Column("VOLUME", TypeName = "numeric(18,3)")]
        public decimal? VOLUME { get; set; }
        [Column("VOLUME_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string VOLUME_UNIT { get; set; }
        /// <summary>
        /// Single-character codes: StringLength(1) rejects any value of two or more characters.
        /// </summary>
        [Column("IN_STS", TypeName = "char(1)")]
        [StringLength(1)]
        public string IN_STS { get; set; }
        [Column("SOURCE", TypeName = "char(1)")]
        [StringLength(1)]
        public string SOURCE { get; set; }
        [Column("APPROVE_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string APPROVE_IND { get; set; }
        [Column("REMARK")]
        public string REMARK { get; set; }
        /// <summary>
        /// User and date columns are all optional here, unlike IN_SNO, which requires TRN_USER and
        /// CRT_USER.
        /// </summary>
        [Column("TRN_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string TRN_USER { get; set; }
        [Column("TRN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TRN_DATE { get; set; }
        [Column("CRT_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string CRT_USER { get; set; }
        [Column("CRT_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string CRT_DATE { get; set; }
    }
}
