/*
 * Maps GTIN_MST rows tying a GTIN_NO and GTIN_UNIT to a SKU_NO. Each row holds a numerator and
 * denominator, weights, volume and dimensions as numeric(18,3) decimals, each with a char(10) unit
 * column, plus SOURCE, APPROVE_IND and audit columns. SKU_NO, GTIN_UNIT, GTIN_NO, TRN_USER and
 * CRT_USER are Required, and all decimals are non-nullable.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("GTIN_MST")]
    public partial class GtinMst
    {
        [Column("SKU_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string SKU_NO { get; set; }

        [Column("GTIN_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string GTIN_UNIT { get; set; }

        [Column("GTIN_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string GTIN_NO { get; set; }

        [Column("GTIN_DESC", TypeName = "char(200)")]
        [StringLength(200)]
        public string GTIN_DESC { get; set; }

        [Column("GTIN_CAT", TypeName = "char(10)")]
        [StringLength(10)]
        public string GTIN_CAT { get; set; }

        /// <summary>
        /// numeric(18,3) holds 18 digits with 3 after the point, so the largest value is
        /// 999999999999999.999, and 1.2345 has one decimal place more than the column keeps. The
        /// property is a non-nullable decimal, so an unset value is 0 rather than null. The same
        /// holds for every decimal in this class.
        /// </summary>
        [Column("GTIN_NUMERATOR", TypeName = "numeric(18,3)")]
        public decimal GTIN_NUMERATOR { get; set; }

        /// <summary>
        /// An unset denominator defaults to 0, so any division by it must check for zero first.
        /// </summary>
        [Column("GTIN_DENOMINATOR", TypeName = "numeric(18,3)")]
        public decimal GTIN_DENOMINATOR { get; set; }

        /// <summary>
        /// GTIN_GROSS_WEIGHT and GTIN_NET_WEIGHT share the single GTIN_WEIGHT_UNIT. Volume has
        /// GTIN_VOLUME_UNIT, and length, width and height share GTIN_DIM_UNIT, so each number needs
        /// its unit to be read correctly.
        /// </summary>
        [Column("GTIN_GROSS_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal GTIN_GROSS_WEIGHT { get; set; }

        [Column("GTIN_NET_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal GTIN_NET_WEIGHT { get; set; }

        [Column("GTIN_WEIGHT_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string GTIN_WEIGHT_UNIT { get; set; }

        [Column("GTIN_VOLUME", TypeName = "numeric(18,3)")]
        public decimal GTIN_VOLUME { get; set; }

        [Column("GTIN_VOLUME_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string GTIN_VOLUME_UNIT { get; set; }

        [Column("GTIN_LENGTH", TypeName = "numeric(18,3)")]
        public decimal GTIN_LENGTH { get; set; }

        [Column("GTIN_WIDTH", TypeName = "numeric(18,3)")]
        public decimal GTIN_WIDTH { get; set; }

        [Column("GTIN_HEIGHT", TypeName = "numeric(18,3)")]
        public decimal GTIN_HEIGHT { get; set; }

        [Column("GTIN_DIM_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string GTIN_DIM_UNIT { get; set; }

        /// <summary>
        /// SOURCE and APPROVE_IND are single characters whose values are limited here only by
        /// length.
        /// </summary>
        [Column("SOURCE", TypeName = "char(1)")]
        [StringLength(1)]
        public string SOURCE { get; set; }

        [Column("APPROVE_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string APPROVE_IND { get; set; }

        [Column("REMARK")]
        public string REMARK { get; set; }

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
