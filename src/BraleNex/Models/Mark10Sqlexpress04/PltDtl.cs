/*
 * Maps one row of PLT_DTL. The row records an SU_ID and SU_TYPE with the IN_NO, IN_LINE and IN_SNO
 * values, the item, plant, storage location, batch and stock category, and quantities in two
 * units. Nearly every text column is required, including STK_SPECIAL_IND and STK_SPECIAL_NO, so
 * validation fails on a null or empty value in any of them. The three date columns are optional
 * fixed-width text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("PLT_DTL")]
    public partial class PltDtl
    {
        [Column("SU_ID", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string SU_ID { get; set; }
        [Column("SU_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SU_TYPE { get; set; }
        [Column("IN_SNO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string IN_SNO { get; set; }
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }
        [Column("IN_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string IN_NO { get; set; }
        [Column("IN_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string IN_LINE { get; set; }
        [Column("GR_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string GR_DATE { get; set; }
        [Column("EXPIRE_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string EXPIRE_DATE { get; set; }
        [Column("DATE_CODE", TypeName = "char(20)")]
        [StringLength(20)]
        public string DATE_CODE { get; set; }
        [Column("SKU_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string SKU_NO { get; set; }
        [Column("PLANT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PLANT { get; set; }
        [Column("STGE_LOC", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STGE_LOC { get; set; }
        /// <summary>
        /// BATCH_NO is required here, whereas PicSno.BATCH_NO is optional, so a null batch allowed
        /// on a PicSno line fails validation in this type.
        /// </summary>
        [Column("BATCH_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string BATCH_NO { get; set; }
        [Column("STK_CAT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STK_CAT { get; set; }
        [Column("STK_SPECIAL_IND", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string STK_SPECIAL_IND { get; set; }
        [Column("STK_SPECIAL_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string STK_SPECIAL_NO { get; set; }
        [Column("GTIN_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string GTIN_UNIT { get; set; }
        /// <summary>
        /// [Required] on a non-nullable decimal never fails, because the value cannot be null. An
        /// unset GTIN_QTY or SKU_QTY is simply 0.
        /// </summary>
        [Column("GTIN_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal GTIN_QTY { get; set; }
        [Column("SKU_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SKU_UNIT { get; set; }
        [Column("SKU_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal SKU_QTY { get; set; }
        [Column("COUNT_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string COUNT_DATE { get; set; }
        /// <summary>
        /// The two allocation quantities are nullable, unlike GTIN_QTY and SKU_QTY, so null and 0
        /// are separate states. Arithmetic on them must handle null, since + or - with a null
        /// operand yields null.
        /// </summary>
        [Column("GTIN_ALO_QTY", TypeName = "numeric(18,3)")]
        public decimal? GTIN_ALO_QTY { get; set; }
        [Column("SKU_ALO_QTY", TypeName = "numeric(18,3)")]
        public decimal? SKU_ALO_QTY { get; set; }
    }
}
