/*
 * Maps a row of the IN_SNO_HIS table, which holds every IN_SNO column plus LOG_DATE and LOG_USER.
 * Nullability is reversed from the InSno class: only IN_SNO is Required, every other text field
 * may be null, and every quantity is a nullable decimal. Copying a history row back into InSno
 * therefore needs a default such as ?? 0 for each quantity, and the IN_SNO value goes into the
 * property IN_SNO1 there.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("IN_SNO_HIS")]
    public partial class InSnoHi
    {
        [Column("WHSE_NO", TypeName = "char(10)")]
        [StringLength(10)]
        public string WHSE_NO { get; set; }
        [Column("IN_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string IN_NO { get; set; }
        [Column("IN_LINE", TypeName = "char(10)")]
        [StringLength(10)]
        public string IN_LINE { get; set; }
        [Column("TRN_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string TRN_NO { get; set; }
        [Column("TRN_LINE", TypeName = "char(10)")]
        [StringLength(10)]
        public string TRN_LINE { get; set; }
        [Column("SKU_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string SKU_NO { get; set; }
        [Column("GTIN_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string GTIN_NO { get; set; }
        [Column("REQM_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string REQM_NO { get; set; }
        /// <summary>
        /// Nullable here but non-nullable in InSno, so a null in history means no value was
        /// recorded, not zero.
        /// </summary>
        [Column("SKU_IN_QTY", TypeName = "numeric(18,3)")]
        public decimal? SKU_IN_QTY { get; set; }
        [Column("SKU_RCV_QTY", TypeName = "numeric(18,3)")]
        public decimal? SKU_RCV_QTY { get; set; }
        [Column("SKU_FIN_QTY", TypeName = "numeric(18,3)")]
        public decimal? SKU_FIN_QTY { get; set; }
        [Column("SU_ID", TypeName = "char(20)")]
        [StringLength(20)]
        public string SU_ID { get; set; }
        [Column("SU_TYPE", TypeName = "char(10)")]
        [StringLength(10)]
        public string SU_TYPE { get; set; }
        /// <summary>
        /// This is the only Required member. Its property name matches the column, unlike the
        /// IN_SNO1 property in InSno.
        /// </summary>
        [Column("IN_SNO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string IN_SNO { get; set; }
        [Column("LOC_NO", TypeName = "char(50)")]
        [StringLength(50)]
        public string LOC_NO { get; set; }
        [Column("ALO_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string ALO_NO { get; set; }
        [Column("ALO_LINE", TypeName = "char(10)")]
        [StringLength(10)]
        public string ALO_LINE { get; set; }
        [Column("SKU_ALO_QTY", TypeName = "numeric(18,3)")]
        public decimal? SKU_ALO_QTY { get; set; }
        [Column("SKU_OUT_QTY", TypeName = "numeric(18,3)")]
        public decimal? SKU_OUT_QTY { get; set; }
        [Column("SOURCE", TypeName = "char(1)")]
        [StringLength(1)]
        public string SOURCE { get; set; }
        [Column("APPROVE_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string APPROVE_IND { get; set; }
        [Column("REMARK")]
        public string REMARK { get; set; }
        [Column("TRN_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string TRN_USER { get; set; }
        /// <summary>
        /// Dates are plain text of up to 20 characters with no format check.
        /// </summary>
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
        /// LOG_DATE and LOG_USER have no counterpart in InSno, so a copied row leaves them null
        /// until they are set separately.
        /// </summary>
        [Column("LOG_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string LOG_DATE { get; set; }
        [Column("LOG_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string LOG_USER { get; set; }
    }
}
