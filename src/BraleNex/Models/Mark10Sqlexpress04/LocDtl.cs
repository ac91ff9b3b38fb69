/*
 * Maps a row of the LOC_DTL table. Every field from WHSE_NO through SKU_NO is Required, as are
 * SKU_UNIT, TRN_USER and CRT_USER, so a row missing any of them fails validation. Quantities,
 * weights and volume are non-nullable decimals that default to 0, while GTIN_NUMERATOR and
 * GTIN_DENOMINATOR are nullable. Text columns are fixed-width char, so values read back padded
 * with trailing spaces to the column width.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("LOC_DTL")]
    public partial class LocDtl
    {
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }

        [Column("STGE_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STGE_TYPE { get; set; }

        [Column("STGE_BIN", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string STGE_BIN { get; set; }

        [Column("SU_ID", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string SU_ID { get; set; }

        [Column("SU_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SU_TYPE { get; set; }

        /// <summary>
        /// Same char(50) width and Required flag as LOC_NO in LOC_MST, so a value valid in one
        /// class is valid in the other.
        /// </summary>
        [Column("LOC_NO", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string LOC_NO { get; set; }

        [Column("PLANT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PLANT { get; set; }

        [Column("STGE_LOC", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STGE_LOC { get; set; }

        [Column("SKU_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string SKU_NO { get; set; }

        /// <summary>
        /// BATCH_NO, STK_CAT and the two special-stock fields are optional and may be null.
        /// </summary>
        [Column("BATCH_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string BATCH_NO { get; set; }

        [Column("STK_CAT", TypeName = "char(10)")]
        [StringLength(10)]
        public string STK_CAT { get; set; }

        [Column("STK_SPECIAL_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string STK_SPECIAL_IND { get; set; }

        [Column("STK_SPECIAL_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string STK_SPECIAL_NO { get; set; }

        [Column("GTIN_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string GTIN_UNIT { get; set; }

        /// <summary>
        /// Non-nullable, so a new instance holds 0. numeric(18,3) keeps only three decimal places,
        /// so 0.0004 is stored as zero rather than as a small positive amount.
        /// </summary>
        [Column("GTIN_QTY", TypeName = "numeric(18,3)")]
        public decimal GTIN_QTY { get; set; }

        [Column("SKU_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SKU_UNIT { get; set; }

        [Column("SKU_QTY", TypeName = "numeric(18,3)")]
        public decimal SKU_QTY { get; set; }

        /// <summary>
        /// Nullable, unlike the quantity and weight columns around them, so any code reading these
        /// two values must handle null.
        /// </summary>
        [Column("GTIN_NUMERATOR", TypeName = "numeric(18,3)")]
        public decimal? GTIN_NUMERATOR { get; set; }

        [Column("GTIN_DENOMINATOR", TypeName = "numeric(18,3)")]
        public decimal? GTIN_DENOMINATOR { get; set; }

        [Column("GROSS_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal GROSS_WEIGHT { get; set; }

        [Column("NET_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal NET_WEIGHT { get; set; }

        [Column("WEIGHT_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string WEIGHT_UNIT { get; set; }

        [Column("VOLUME", TypeName = "numeric(18,3)")]
        public decimal VOLUME { get; set; }

        [Column("VOLUME_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string VOLUME_UNIT { get; set; }

        /// <summary>
        /// These have the same numeric(18,3) type and default of 0 as GTIN_QTY and SKU_QTY. Nothing
        /// in this class keeps the four values in any relation to each other.
        /// </summary>
        [Column("GTIN_ALO_QTY", TypeName = "numeric(18,3)")]
        public decimal GTIN_ALO_QTY { get; set; }

        [Column("SKU_ALO_QTY", TypeName = "numeric(18,3)")]
        public decimal SKU_ALO_QTY { get; set; }

        [Column("REMARK")]
        public string REMARK { get; set; }

        /// <summary>
        /// The user is Required but the date is not: TRN_DATE and CRT_DATE are optional
        /// 20-character text.
        /// </summary>
        [Column("TRN_USER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string TRN_USER { get; set; }

        [Column("TRN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TRN_DATE { get; set; }

        [Column("CRT_USER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string CRT_USER { get; set; }

        [Column("CRT_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string CRT_DATE { get; set; }
    }
}
