/*
 * Maps a row of the OUT_DTL table. Required covers the key text fields, STK_CAT, GTIN_NO, the
 * request and movement fields, the two OUT quantities, CREATEUSER, CREATEDATE, CREATETIME,
 * TRN_USER and CRT_USER, so validation rejects a row that lacks any of them. Quantities and
 * weights are non-nullable decimals that default to 0, while GTIN_NUMERATOR, GTIN_DENOMINATOR and
 * VOLUME are nullable. There are two sets of creation columns: CREATEUSER with 10-character
 * CREATEDATE and CREATETIME, and CRT_USER with a 20-character CRT_DATE.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("OUT_DTL")]
    public partial class OutDtl
    {
        /// <summary>
        /// WHSE_NO, OUT_NO and OUT_LINE are all Required char columns. OUT_LINE is text, so line
        /// values order as strings, and "10" sorts before "2".
        /// </summary>
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }
        [Column("OUT_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string OUT_NO { get; set; }
        [Column("OUT_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string OUT_LINE { get; set; }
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
        /// BATCH_NO is optional while STK_CAT below is Required here, though STK_CAT is optional in
        /// LOC_DTL.
        /// </summary>
        [Column("BATCH_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string BATCH_NO { get; set; }
        [Column("STK_CAT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STK_CAT { get; set; }
        [Column("STK_SPECIAL_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string STK_SPECIAL_IND { get; set; }
        [Column("STK_SPECIAL_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string STK_SPECIAL_NO { get; set; }
        /// <summary>
        /// GTIN_UNIT is optional even though GTIN_NO below is Required.
        /// </summary>
        [Column("GTIN_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string GTIN_UNIT { get; set; }
        [Column("GTIN_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string GTIN_NO { get; set; }
        /// <summary>
        /// Nullable, unlike the quantity columns, so code reading these two values must handle
        /// null.
        /// </summary>
        [Column("GTIN_NUMERATOR", TypeName = "numeric(18,3)")]
        public decimal? GTIN_NUMERATOR { get; set; }
        [Column("GTIN_DENOMINATOR", TypeName = "numeric(18,3)")]
        public decimal? GTIN_DENOMINATOR { get; set; }
        /// <summary>
        /// GTIN_OUT_QTY and SKU_OUT_QTY are the two Required quantities. As non-nullable decimals
        /// they hold 0 unless set, and numeric(18,3) caps each at 15 digits before the point, so
        /// 1,000,000,000,000,000 overflows.
        /// </summary>
        [Column("GTIN_OUT_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal GTIN_OUT_QTY { get; set; }
        [Column("SKU_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_UNIT { get; set; }
        [Column("SKU_OUT_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal SKU_OUT_QTY { get; set; }
        [Column("GROSS_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal GROSS_WEIGHT { get; set; }
        [Column("NET_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal NET_WEIGHT { get; set; }
        [Column("WEIGHT_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string WEIGHT_UNIT { get; set; }
        /// <summary>
        /// VOLUME is nullable while GROSS_WEIGHT and NET_WEIGHT above are not, so unset weights
        /// read as 0 but an unset volume stays null.
        /// </summary>
        [Column("VOLUME", TypeName = "numeric(18,3)")]
        public decimal? VOLUME { get; set; }
        [Column("VOLUME_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string VOLUME_UNIT { get; set; }
        [Column("GTIN_DESC", TypeName = "char(50)")]
        [StringLength(50)]
        public string GTIN_DESC { get; set; }
        /// <summary>
        /// DD_LINE, DOC_NO and DOC_LINE are optional, whereas REQM_NO and REQM_LINE are Required.
        /// </summary>
        [Column("DD_LINE", TypeName = "char(10)")]
        [StringLength(10)]
        public string DD_LINE { get; set; }
        [Column("REQM_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string REQM_NO { get; set; }
        [Column("REQM_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string REQM_LINE { get; set; }
        [Column("DOC_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string DOC_NO { get; set; }
        [Column("DOC_LINE", TypeName = "char(10)")]
        [StringLength(10)]
        public string DOC_LINE { get; set; }
        /// <summary>
        /// MOVM_TYPE is Required here but optional in IN_MST.
        /// </summary>
        [Column("MOVM_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string MOVM_TYPE { get; set; }
        [Column("SKU_GROUP", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_GROUP { get; set; }
        [Column("TP_GROUP", TypeName = "char(10)")]
        [StringLength(10)]
        public string TP_GROUP { get; set; }
        [Column("CREATEUSER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string CREATEUSER { get; set; }
        /// <summary>
        /// CREATEDATE and CREATETIME are separate Required char(10) text fields, so a date and a
        /// time are written as two strings with no format check.
        /// </summary>
        [Column("CREATEDATE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string CREATEDATE { get; set; }
        [Column("CREATETIME", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string CREATETIME { get; set; }
        /// <summary>
        /// GTIN_ALO_QTY, GTIN_FIN_QTY, SKU_ALO_QTY and SKU_FIN_QTY default to 0. Nothing in this
        /// class ties them to the OUT quantities above.
        /// </summary>
        [Column("GTIN_ALO_QTY", TypeName = "numeric(18,3)")]
        public decimal GTIN_ALO_QTY { get; set; }
        [Column("GTIN_FIN_QTY", TypeName = "numeric(18,3)")]
        public decimal GTIN_FIN_QTY { get; set; }
        [Column("SKU_ALO_QTY", TypeName = "numeric(18,3)")]
        public decimal SKU_ALO_QTY { get; set; }
        [Column("SKU_FIN_QTY", TypeName = "numeric(18,3)")]
        public decimal SKU_FIN_QTY { get; set; }
        /// <summary>
        /// START_DATE, END_DATE and OUT_DATE are 20-character text, twice the width of CREATEDATE.
        /// </summary>
        [Column("START_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string START_DATE { get; set; }
        [Column("END_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string END_DATE { get; set; }
        [Column("OUT_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string OUT_USER { get; set; }
        [Column("OUT_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string OUT_DATE { get; set; }
        [Column("OUT_LOC", TypeName = "char(50)")]
        [StringLength(50)]
        public string OUT_LOC { get; set; }
        /// <summary>
        /// One-character code, so StringLength(1) rejects anything longer.
        /// </summary>
        [Column("OUT_STS", TypeName = "char(1)")]
        [StringLength(1)]
        public string OUT_STS { get; set; }
        [Column("SOURCE", TypeName = "char(1)")]
        [StringLength(1)]
        public string SOURCE { get; set; }
        [Column("APPROVE_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string APPROVE_IND { get; set; }
        [Column("REMARK")]
        public string REMARK { get; set; }
        /// <summary>
        /// TRN_USER and CRT_USER are Required, while TRN_DATE and CRT_DATE are optional.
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
