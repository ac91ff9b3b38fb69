/*
 * Maps a row of the LOC_MST table. LOC_NO, LOC_NAME, EQU_NO, ROW_X, BAY_Y, LVL_Z and TRN_USER are
 * Required, while WHSE_NO is optional here even though LOC_DTL requires it. Eighteen columns are
 * char(1) codes, each limited to one character by StringLength(1). The class records only TRN_USER
 * and TRN_DATE for user and date.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("LOC_MST")]
    public partial class LocMst
    {
        [Column("WHSE_NO", TypeName = "char(10)")]
        [StringLength(10)]
        public string WHSE_NO { get; set; }

        [Column("LOC_NO", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string LOC_NO { get; set; }

        /// <summary>
        /// char(50) like LOC_NO, so a shorter name reads back padded with trailing spaces to 50
        /// characters.
        /// </summary>
        [Column("LOC_NAME", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string LOC_NAME { get; set; }

        /// <summary>
        /// With no TypeName or StringLength, ZONE_NO gets no length check on this side, unlike
        /// LANE_NO below.
        /// </summary>
        [Column("ZONE_NO")]
        public string ZONE_NO { get; set; }

        [Column("LANE_NO", TypeName = "char(10)")]
        [StringLength(10)]
        public string LANE_NO { get; set; }

        /// <summary>
        /// Only five characters wide, so StringLength(5) rejects a sixth character.
        /// </summary>
        [Column("EQU_NO", TypeName = "char(5)")]
        [Required]
        [StringLength(5)]
        public string EQU_NO { get; set; }

        /// <summary>
        /// Coordinates are numeric(18,3) decimals rather than integers, so a value such as 12.5 is
        /// kept. Being non-nullable, each is 0 when unset.
        /// </summary>
        [Column("ROW_X", TypeName = "numeric(18,3)")]
        [Required]
        public decimal ROW_X { get; set; }

        [Column("BAY_Y", TypeName = "numeric(18,3)")]
        [Required]
        public decimal BAY_Y { get; set; }

        [Column("LVL_Z", TypeName = "numeric(18,3)")]
        [Required]
        public decimal LVL_Z { get; set; }

        [Column("LOC_ASRS", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_ASRS { get; set; }

        [Column("LOC_STS", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_STS { get; set; }

        [Column("LOC_OSTS", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_OSTS { get; set; }

        /// <summary>
        /// Non-nullable numeric(18,3), so AVAIL defaults to 0 and keeps up to three decimals.
        /// </summary>
        [Column("AVAIL", TypeName = "numeric(18,3)")]
        public decimal AVAIL { get; set; }

        [Column("DEPTH", TypeName = "char(1)")]
        [StringLength(1)]
        public string DEPTH { get; set; }

        [Column("LOC_SIZE", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_SIZE { get; set; }

        [Column("LOC_TYPE", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_TYPE { get; set; }

        [Column("LOC_ABC", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_ABC { get; set; }

        [Column("LOC_SPECIAL", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_SPECIAL { get; set; }

        [Column("LOC_HOT", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_HOT { get; set; }

        [Column("LOC_RCV", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_RCV { get; set; }

        [Column("LOC_STOCK", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_STOCK { get; set; }

        [Column("LOC_QC", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_QC { get; set; }

        [Column("LOC_NG", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_NG { get; set; }

        [Column("LOC_RETURN", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_RETURN { get; set; }

        [Column("LOC_SORT", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_SORT { get; set; }

        [Column("LOC_PICK", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_PICK { get; set; }

        [Column("LOC_STAGE", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_STAGE { get; set; }

        [Column("LOC_DEL", TypeName = "char(1)")]
        [StringLength(1)]
        public string LOC_DEL { get; set; }

        /// <summary>
        /// Optional here, with the same 20-character width as SU_ID in LOC_DTL, where it is
        /// Required.
        /// </summary>
        [Column("SU_ID", TypeName = "char(20)")]
        [StringLength(20)]
        public string SU_ID { get; set; }

        /// <summary>
        /// Stored as text of up to 20 characters, so no date format is enforced.
        /// </summary>
        [Column("COUNT_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string COUNT_DATE { get; set; }

        [Column("REMARK")]
        public string REMARK { get; set; }

        /// <summary>
        /// TRN_USER is Required while TRN_DATE is optional, so a row can carry a user with no date.
        /// </summary>
        [Column("TRN_USER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string TRN_USER { get; set; }

        [Column("TRN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TRN_DATE { get; set; }
    }
}
