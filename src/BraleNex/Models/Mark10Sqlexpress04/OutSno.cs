/*
 * Maps one row of the OUT_SNO table to an object, with DataAnnotations giving each property its
 * column name, SQL type, required flag and maximum length. The text columns are fixed-width
 * char(n), so a shorter value comes back padded with trailing spaces up to n characters. User and
 * date columns are plain text rather than date types. PICKED_QTY is the only numeric column.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("OUT_SNO")]
    public partial class OutSno
    {
        /// <summary>
        /// The property is OUT_SNO1 while the column is OUT_SNO, and the Column attribute ties the
        /// two, so LINQ queries use OUT_SNO1. It has no Required, so null is allowed.
        /// </summary>
        [Column("OUT_SNO", TypeName = "char(50)")]
        [StringLength(50)]
        public string OUT_SNO1 { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, so a blank warehouse number
        /// fails validation.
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
        [Column("REQM_LINE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string REQM_LINE { get; set; }
        [Column("PICKED_USER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string PICKED_USER { get; set; }
        [Column("PICKED_DATE", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string PICKED_DATE { get; set; }
        /// <summary>
        /// numeric(18,3) keeps three decimals, so 2.5 is stored as 2.500. Required never fails here
        /// because a decimal can't be null, and an unset quantity is saved as 0.
        /// </summary>
        [Column("PICKED_QTY", TypeName = "numeric(18,3)")]
        [Required]
        public decimal PICKED_QTY { get; set; }
        [Column("SU_ID_FROM", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string SU_ID_FROM { get; set; }
        [Column("SU_ID_TO", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string SU_ID_TO { get; set; }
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
