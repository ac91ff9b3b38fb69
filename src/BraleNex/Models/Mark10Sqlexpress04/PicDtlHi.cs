/*
 * Maps one row of PIC_DTL_HIS, whose columns repeat PicDtl's one for one with identical char
 * widths and the nullable numeric(18,3) COUNT_QTY. It adds two columns, LOG_DATE and LOG_USER. No
 * property here is Required, so any column, identifying ones included, may be null, while
 * StringLength still caps each text value at its column width. Because the widths match, a PicDtl
 * row can be copied field by field into this class without breaking a length limit. The two log
 * fields are the only values such a copy leaves unset.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("PIC_DTL_HIS")]
    public partial class PicDtlHi
    {
        /// <summary>
        /// Unlike in PicDtl, WHSE_NO, PIC_NO and PIC_LINE are not Required here, so validation
        /// accepts a row with a null or blank number and line.
        /// </summary>
        [Column("WHSE_NO", TypeName = "char(10)")]
        [StringLength(10)]
        public string WHSE_NO { get; set; }
        [Column("PIC_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string PIC_NO { get; set; }
        [Column("PIC_LINE", TypeName = "char(10)")]
        [StringLength(10)]
        public string PIC_LINE { get; set; }
        [Column("STGE_TYPE", TypeName = "char(10)")]
        [StringLength(10)]
        public string STGE_TYPE { get; set; }
        [Column("STGE_BIN", TypeName = "char(20)")]
        [StringLength(20)]
        public string STGE_BIN { get; set; }
        [Column("SU_ID", TypeName = "char(20)")]
        [StringLength(20)]
        public string SU_ID { get; set; }
        [Column("PLANT", TypeName = "char(10)")]
        [StringLength(10)]
        public string PLANT { get; set; }
        [Column("STGE_LOC", TypeName = "char(10)")]
        [StringLength(10)]
        public string STGE_LOC { get; set; }
        [Column("SKU_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string SKU_NO { get; set; }
        [Column("BATCH_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string BATCH_NO { get; set; }
        [Column("COUNT_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string COUNT_USER { get; set; }
        /// <summary>
        /// COUNT_QTY stays nullable as in PicDtl, so a copied null remains null rather than
        /// becoming 0.
        /// </summary>
        [Column("COUNT_QTY", TypeName = "numeric(18,3)")]
        public decimal? COUNT_QTY { get; set; }
        [Column("COUNT_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string COUNT_UNIT { get; set; }
        [Column("WMSLOC_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string WMSLOC_IND { get; set; }
        [Column("REASON1", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON1 { get; set; }
        [Column("REASON2", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON2 { get; set; }
        [Column("REASON3", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON3 { get; set; }
        [Column("REASON4", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON4 { get; set; }
        [Column("REASON5", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON5 { get; set; }
        [Column("REASON6", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON6 { get; set; }
        [Column("REASON7", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON7 { get; set; }
        [Column("REASON8", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON8 { get; set; }
        [Column("REASON9", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON9 { get; set; }
        [Column("REASON10", TypeName = "char(1)")]
        [StringLength(1)]
        public string REASON10 { get; set; }
        [Column("BATCH_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string BATCH_IND { get; set; }
        [Column("SERIAL_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string SERIAL_IND { get; set; }
        [Column("START_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string START_DATE { get; set; }
        [Column("END_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string END_DATE { get; set; }
        [Column("PIC_STS", TypeName = "char(1)")]
        [StringLength(1)]
        public string PIC_STS { get; set; }
        [Column("REMARK")]
        public string REMARK { get; set; }
        [Column("SOURCE", TypeName = "char(1)")]
        [StringLength(1)]
        public string SOURCE { get; set; }
        [Column("APPROVE_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string APPROVE_IND { get; set; }
        /// <summary>
        /// TRN_USER and CRT_USER are optional here although PicDtl requires them, so a blank value
        /// passes validation in this class but not in PicDtl.
        /// </summary>
        [Column("TRN_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string TRN_USER { get; set; }
        [Column("TRN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TRN_DATE { get; set; }
        [Column("CRT_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string CRT_USER { get; set; }
        [Column("CRT_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string CRT_DATE { get; set; }
        /// <summary>
        /// LOG_DATE is char(20) text like the other dates, and LOG_USER is 50 characters like the
        /// other user columns. Neither is Required and neither has a counterpart in PicDtl.
        /// </summary>
        [Column("LOG_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string LOG_DATE { get; set; }
        [Column("LOG_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string LOG_USER { get; set; }
    }
}
