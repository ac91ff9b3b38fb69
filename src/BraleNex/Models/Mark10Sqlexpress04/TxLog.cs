/*
 * Maps one row of TX_LOG, which carries a transaction number and line, storage type, bin and SU_ID
 * each paired with a *_TO counterpart, SKU and stock attributes, a GTIN quantity, status, approval
 * and audit columns. Column attributes fix the SQL types, and Required with StringLength decides
 * what model validation accepts; all six source and target location fields are required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("TX_LOG")]
    public partial class TxLog
    {
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }

        [Column("TX_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string TX_NO { get; set; }

        [Column("TX_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string TX_LINE { get; set; }

        /// <summary>
        /// Both this field and its _TO counterpart are required, and the same holds for the
        /// STGE_BIN and SU_ID pairs, so neither side may be left blank or whitespace.
        /// </summary>
        [Column("STGE_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STGE_TYPE { get; set; }

        [Column("STGE_TYPE_TO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STGE_TYPE_TO { get; set; }

        [Column("STGE_BIN", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string STGE_BIN { get; set; }

        [Column("STGE_BIN_TO", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string STGE_BIN_TO { get; set; }

        [Column("SU_ID", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string SU_ID { get; set; }

        [Column("SU_ID_TO", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string SU_ID_TO { get; set; }

        /// <summary>
        /// LOC_NO is optional and may run to 50 characters, against the 20 allowed for bins and
        /// SU_IDs.
        /// </summary>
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
        [StringLength(30)]
        public string BATCH_NO { get; set; }

        [Column("STK_CAT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STK_CAT { get; set; }

        /// <summary>
        /// STK_SPECIAL_IND and STK_SPECIAL_NO are each optional on their own; nothing here ties one
        /// to the other.
        /// </summary>
        [Column("STK_SPECIAL_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string STK_SPECIAL_IND { get; set; }

        [Column("STK_SPECIAL_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string STK_SPECIAL_NO { get; set; }

        [Column("GTIN_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string GTIN_UNIT { get; set; }

        /// <summary>
        /// GTIN_QTY is numeric(18,3), so a quantity such as 12.5 is held as 12.500, with at most 15
        /// digits before the point.
        /// </summary>
        [Column("GTIN_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal GTIN_QTY { get; set; }

        [Column("TX_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string TX_USER { get; set; }

        /// <summary>
        /// TX_DATE, like the audit dates, is char(20) text rather than a date type, so values order
        /// as strings.
        /// </summary>
        [Column("TX_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TX_DATE { get; set; }

        /// <summary>
        /// TX_STS, SOURCE and APPROVE_IND hold one character each and are optional, unlike the
        /// required single-character flags of StnMst.
        /// </summary>
        [Column("TX_STS", TypeName = "char(1)")]
        [StringLength(1)]
        public string TX_STS { get; set; }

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
