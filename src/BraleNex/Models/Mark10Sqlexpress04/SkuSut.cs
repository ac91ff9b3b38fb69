/*
 * Maps one row of the SKU_SUT table to an entity, with each property naming its column and SQL
 * type and carrying its validation limits. Required rejects null, empty or whitespace-only text,
 * and StringLength rejects text longer than its limit. Text columns are fixed-length char(n), so a
 * shorter stored value comes back padded with trailing spaces; quantities and dimensions use
 * numeric(18,3).
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("SKU_SUT")]
    public partial class SkuSut
    {
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }

        /// <summary>
        /// SKU_NO holds up to 30 characters; a 31-character value fails StringLength validation.
        /// </summary>
        [Column("SKU_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string SKU_NO { get; set; }

        [Column("GTIN_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string GTIN_UNIT { get; set; }

        [Column("SKU_NAME", TypeName = "char(50)")]
        [StringLength(50)]
        public string SKU_NAME { get; set; }

        [Column("SKU_DESC", TypeName = "char(50)")]
        [StringLength(50)]
        public string SKU_DESC { get; set; }

        [Column("SKU_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_UNIT { get; set; }

        [Column("SU_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SU_TYPE { get; set; }

        [Column("SU_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SU_UNIT { get; set; }

        /// <summary>
        /// numeric(18,3) holds up to 15 digits before the point and 3 after, so the largest value
        /// is 999999999999999.999; as a non-nullable decimal, SU_LENGTH starts at 0 on a new
        /// instance, as do the other decimal properties.
        /// </summary>
        [Column("SU_LENGTH", TypeName = "numeric(18,3)")]
        public decimal SU_LENGTH { get; set; }

        [Column("SU_WIDTH", TypeName = "numeric(18,3)")]
        public decimal SU_WIDTH { get; set; }

        [Column("SU_HEIGHT", TypeName = "numeric(18,3)")]
        public decimal SU_HEIGHT { get; set; }

        [Column("SU_DIM_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SU_DIM_UNIT { get; set; }

        [Column("SKU_MAX_QTY", TypeName = "numeric(18,3)")]
        public decimal SKU_MAX_QTY { get; set; }

        [Column("GTIN_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string GTIN_NO { get; set; }

        [Column("GTIN_MAX_QTY", TypeName = "numeric(18,3)")]
        public decimal GTIN_MAX_QTY { get; set; }

        [Column("GTIN_LAYER", TypeName = "numeric(18,3)")]
        public decimal GTIN_LAYER { get; set; }

        [Column("GTIN_LAYER_QTY", TypeName = "numeric(18,3)")]
        public decimal GTIN_LAYER_QTY { get; set; }

        [Column("SOURCE", TypeName = "char(1)")]
        [StringLength(1)]
        public string SOURCE { get; set; }

        [Column("APPROVE_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string APPROVE_IND { get; set; }

        /// <summary>
        /// REMARK declares no TypeName or StringLength, so unlike the other text columns it has no
        /// length limit checked here.
        /// </summary>
        [Column("REMARK")]
        public string REMARK { get; set; }

        [Column("TRN_USER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string TRN_USER { get; set; }

        /// <summary>
        /// TRN_DATE and CRT_DATE are text of up to 20 characters rather than date types, so they
        /// sort and compare as strings.
        /// </summary>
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
