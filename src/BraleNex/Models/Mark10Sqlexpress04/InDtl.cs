/*
 * Maps IN_DTL rows. Each row carries warehouse, document and line numbers, the SKU and GTIN it
 * concerns, stock attributes, and SKU and GTIN quantities under IN, ALO and FIN names. It also
 * holds numerator, denominator, weight and volume figures, TO and date columns, and audit fields.
 * Many text columns are Required and validated against their char widths. The decimals are split
 * between non-nullable ones that default to 0 and nullable ones that can stay null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("IN_DTL")]
    public partial class InDtl
    {
        /// <summary>
        /// Required strings fail validation when null, empty or whitespace-only. char(10) pads
        /// shorter values with spaces, so "W1" reads back as "W1" followed by eight spaces.
        /// </summary>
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
        [Column("MOVM_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string MOVM_TYPE { get; set; }
        [Column("TRN_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string TRN_NO { get; set; }
        [Column("TRN_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string TRN_LINE { get; set; }
        /// <summary>
        /// ITEM_STS is an optional single character, unlike the Required identifying columns around
        /// it.
        /// </summary>
        [Column("ITEM_STS", TypeName = "char(1)")]
        [StringLength(1)]
        public string ITEM_STS { get; set; }
        /// <summary>
        /// SKU_NO, GTIN_NO and GTIN_UNIT have the same widths as in GtinMst (30, 30 and 10), so
        /// values taken from a GtinMst row fit here.
        /// </summary>
        [Column("SKU_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string SKU_NO { get; set; }
        [Column("GTIN_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string GTIN_NO { get; set; }
        [Column("REQM_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string REQM_NO { get; set; }
        [Column("REQM_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string REQM_TYPE { get; set; }
        /// <summary>
        /// STK_SEGMENT is optional, while PLANT and STGE_LOC after it are Required.
        /// </summary>
        [Column("STK_SEGMENT", TypeName = "char(20)")]
        [StringLength(20)]
        public string STK_SEGMENT { get; set; }
        [Column("PLANT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PLANT { get; set; }
        [Column("STGE_LOC", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STGE_LOC { get; set; }
        /// <summary>
        /// BATCH_NO is optional, even though it sits among Required stock columns.
        /// </summary>
        [Column("BATCH_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string BATCH_NO { get; set; }
        [Column("STK_CAT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STK_CAT { get; set; }
        /// <summary>
        /// STK_SPECIAL_IND and STK_SPECIAL_NO are both optional, so either can be set without the
        /// other as far as this class checks.
        /// </summary>
        [Column("STK_SPECIAL_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string STK_SPECIAL_IND { get; set; }
        [Column("STK_SPECIAL_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string STK_SPECIAL_NO { get; set; }
        /// <summary>
        /// Dates throughout this class are char(20) text. GR_DATE is the only Required one, so the
        /// others may all be null.
        /// </summary>
        [Column("EXPIRE_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string EXPIRE_DATE { get; set; }
        [Column("INSP_LOT", TypeName = "char(20)")]
        [StringLength(20)]
        public string INSP_LOT { get; set; }
        [Column("GR_DATE", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string GR_DATE { get; set; }
        /// <summary>
        /// Required on a non-nullable decimal never fails, because the property always holds a
        /// value. An unset quantity passes validation as 0.
        /// </summary>
        [Column("SKU_IN_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal SKU_IN_QTY { get; set; }
        /// <summary>
        /// The IN, ALO and FIN quantities are numeric(18,3) and start at 0 on a new entity. The
        /// class enforces no relation among them.
        /// </summary>
        [Column("SKU_ALO_QTY", TypeName = "numeric(18,3)")]
        public decimal SKU_ALO_QTY { get; set; }
        [Column("SKU_FIN_QTY", TypeName = "numeric(18,3)")]
        public decimal SKU_FIN_QTY { get; set; }
        [Column("SKU_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SKU_UNIT { get; set; }
        /// <summary>
        /// GTIN_IN_QTY follows the same pattern as SKU_IN_QTY: it is marked Required but always
        /// valid, and it defaults to 0.
        /// </summary>
        [Column("GTIN_IN_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal GTIN_IN_QTY { get; set; }
        [Column("GTIN_ALO_QTY", TypeName = "numeric(18,3)")]
        public decimal GTIN_ALO_QTY { get; set; }
        [Column("GTIN_FIN_QTY", TypeName = "numeric(18,3)")]
        public decimal GTIN_FIN_QTY { get; set; }
        [Column("GTIN_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string GTIN_UNIT { get; set; }
        /// <summary>
        /// Nullable here, although GtinMst declares the same columns non-nullable. Reading these
        /// back can yield null, so code that divides by GTIN_DENOMINATOR must handle both null and
        /// 0.
        /// </summary>
        [Column("GTIN_NUMERATOR", TypeName = "numeric(18,3)")]
        public decimal? GTIN_NUMERATOR { get; set; }
        [Column("GTIN_DENOMINATOR", TypeName = "numeric(18,3)")]
        public decimal? GTIN_DENOMINATOR { get; set; }
        /// <summary>
        /// GROSS_WEIGHT and NET_WEIGHT are non-nullable and default to 0, while VOLUME below is
        /// nullable. An entity with no figures set therefore shows zero weight but a null volume.
        /// </summary>
        [Column("GROSS_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal GROSS_WEIGHT { get; set; }
        [Column("NET_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal NET_WEIGHT { get; set; }
        [Column("WEIGHT_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string WEIGHT_UNIT { get; set; }
        [Column("VOLUME", TypeName = "numeric(18,3)")]
        public decimal? VOLUME { get; set; }
        [Column("VOLUME_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string VOLUME_UNIT { get; set; }
        /// <summary>
        /// TO_NO, TO_DATE, TO_SKU_QTY and TO_GTIN_QTY are all optional. The two TO quantities are
        /// nullable decimals, so all four can be null at once.
        /// </summary>
        [Column("TO_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string TO_NO { get; set; }
        [Column("TO_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TO_DATE { get; set; }
        [Column("TO_SKU_QTY", TypeName = "numeric(18,3)")]
        public decimal? TO_SKU_QTY { get; set; }
        [Column("TO_GTIN_QTY", TypeName = "numeric(18,3)")]
        public decimal? TO_GTIN_QTY { get; set; }
        /// <summary>
        /// DATE_CODE, START_DATE and END_DATE are optional char(20) text, compared by characters
        /// rather than as dates.
        /// </summary>
        [Column("DATE_CODE", TypeName = "char(20)")]
        [StringLength(20)]
        public string DATE_CODE { get; set; }
        [Column("START_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string START_DATE { get; set; }
        [Column("END_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string END_DATE { get; set; }
        [Column("IN_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string IN_USER { get; set; }
        [Column("IN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string IN_DATE { get; set; }
        /// <summary>
        /// IN_LOC is 50 characters wide, wider than the 10-character PLANT and STGE_LOC columns.
        /// </summary>
        [Column("IN_LOC", TypeName = "char(50)")]
        [StringLength(50)]
        public string IN_LOC { get; set; }
        /// <summary>
        /// IN_STS is a single character, constrained here only by length.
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
        /// TRN_USER and CRT_USER are Required, while TRN_DATE and CRT_DATE are not.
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
