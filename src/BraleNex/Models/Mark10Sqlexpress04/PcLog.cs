/*
 * Maps one row of PC_LOG to an object. A row holds a warehouse, a document number and line, a unit
 * and location, and a stock identity (plant, storage location, SKU, batch, stock category and
 * special-stock fields) with a quantity. A second set of _TO fields carries its own quantity,
 * followed by user, date, status, source, approval and audit columns. Every text column except
 * REMARK is a fixed-width char(n), so shorter values come back padded with spaces. Dates are
 * char(20) text, so they sort and compare as characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("PC_LOG")]
    public partial class PcLog
    {
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }

        [Column("PC_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string PC_NO { get; set; }

        [Column("PC_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PC_LINE { get; set; }

        /// <summary>
        /// SU_ID is limited to 10 characters here, while OutSno's SU_ID_FROM and SU_ID_TO allow 20,
        /// so a 15-character unit ID fits there but fails this length check.
        /// </summary>
        [Column("SU_ID", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SU_ID { get; set; }

        [Column("LOC_NO", TypeName = "char(50)")]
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
        [Required]
        [StringLength(30)]
        public string BATCH_NO { get; set; }

        [Column("STK_CAT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STK_CAT { get; set; }

        /// <summary>
        /// Required with a one-character limit means only a single non-blank character passes,
        /// because a lone space is rejected as whitespace-only.
        /// </summary>
        [Column("STK_SPECIAL_IND", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string STK_SPECIAL_IND { get; set; }

        [Column("STK_SPECIAL_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string STK_SPECIAL_NO { get; set; }

        [Column("SKU_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SKU_UNIT { get; set; }

        [Column("SKU_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal SKU_QTY { get; set; }

        [Column("MOVM_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string MOVM_TYPE { get; set; }

        [Column("STK_CAT_TO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STK_CAT_TO { get; set; }

        [Column("STK_SPECIAL_IND_TO", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string STK_SPECIAL_IND_TO { get; set; }

        [Column("STK_SPECIAL_NO_TO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string STK_SPECIAL_NO_TO { get; set; }

        /// <summary>
        /// SKU_QTY_TO is a separate column, not derived from SKU_QTY in this class. Both keep three
        /// decimals and neither can be null, so an unset value is 0.
        /// </summary>
        [Column("SKU_QTY_TO", TypeName = "numeric(18,3)")]
        [Required]
        public decimal SKU_QTY_TO { get; set; }

        [Column("PC_USER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string PC_USER { get; set; }

        [Column("PC_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string PC_DATE { get; set; }

        [Column("PC_STS", TypeName = "char(1)")]
        [StringLength(1)]
        public string PC_STS { get; set; }

        /// <summary>
        /// REMARK has no TypeName or StringLength, so its column type comes from the mapping
        /// convention and no length check applies.
        /// </summary>
        [Column("REMARK")]
        public string REMARK { get; set; }

        [Column("SOURCE", TypeName = "char(1)")]
        [StringLength(1)]
        public string SOURCE { get; set; }

        [Column("APPROVE_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string APPROVE_IND { get; set; }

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
