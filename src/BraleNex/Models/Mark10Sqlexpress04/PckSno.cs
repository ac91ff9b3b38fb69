/*
 * Maps one row of PCK_SNO, which carries the same warehouse, PCK_NO, PCK_LINE, stock identity,
 * allocation reference and GTIN and SKU quantity pairs as PckDtl. It adds IN_SNO, IN_NO and
 * IN_LINE, all Required. It lacks PckDtl's PCK_USER, PCK_DATE, PCK_STS and APPROVE_IND columns.
 * Text columns are fixed-width char(n) and come back padded with spaces.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("PCK_SNO")]
    public partial class PckSno
    {
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }
        [Column("PCK_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string PCK_NO { get; set; }
        [Column("PCK_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PCK_LINE { get; set; }
        /// <summary>
        /// SU_ID and SU_ID_TO are 20 characters wide here, double PckDtl's 10, so a unit ID copied
        /// from this class to PckDtl passes its length check only when it is 10 characters or
        /// fewer.
        /// </summary>
        [Column("SU_ID", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string SU_ID { get; set; }
        [Column("SU_ID_TO", TypeName = "char(20)")]
        [StringLength(20)]
        public string SU_ID_TO { get; set; }
        [Column("SU_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SU_TYPE { get; set; }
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
        /// IN_SNO is 50 characters, the same width as OutSno's OUT_SNO, and Required, so each row
        /// needs a non-blank value. IN_NO and IN_LINE use the 30 and 10 widths that document
        /// numbers and lines use elsewhere.
        /// </summary>
        [Column("IN_SNO", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string IN_SNO { get; set; }
        [Column("IN_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string IN_NO { get; set; }
        [Column("IN_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string IN_LINE { get; set; }
        [Column("ALO_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string ALO_NO { get; set; }
        [Column("ALO_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string ALO_LINE { get; set; }
        [Column("GTIN_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string GTIN_UNIT { get; set; }
        /// <summary>
        /// GTIN and SKU quantities are stored as given, with no conversion between them in this
        /// class, so 4 and 48 become 4.000 and 48.000. Required can't fail on these decimals.
        /// </summary>
        [Column("GTIN_ALO_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal GTIN_ALO_QTY { get; set; }
        [Column("GTIN_FIN_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal GTIN_FIN_QTY { get; set; }
        [Column("SKU_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SKU_UNIT { get; set; }
        [Column("SKU_ALO_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal SKU_ALO_QTY { get; set; }
        [Column("SKU_FIN_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal SKU_FIN_QTY { get; set; }
        /// <summary>
        /// REMARK is the only column here without a type or length annotation, so its column type
        /// comes from mapping conventions.
        /// </summary>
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
