/*
 * Maps a row of the OUT_MST table. WHSE_NO, OUT_NO, OUT_TYPE, WEIGHT_UNIT, CREATEUSER, CREATEDATE,
 * CREATETIME, TRN_USER and CRT_USER are Required, and everything else may be null. The columns and
 * widths match OUT_MST_HIS, which has the same fields without Required plus LOG_DATE and LOG_USER,
 * so a row copies across by assigning property to property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("OUT_MST")]
    public partial class OutMst
    {
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }
        [Column("OUT_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string OUT_NO { get; set; }
        [Column("OUT_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string OUT_TYPE { get; set; }
        /// <summary>
        /// Date and time are split into two char(10) text fields, while PLAN_DATE below is a single
        /// 20-character field, so the two styles are read differently.
        /// </summary>
        [Column("OUT_DATE", TypeName = "char(10)")]
        [StringLength(10)]
        public string OUT_DATE { get; set; }
        [Column("OUT_TIME", TypeName = "char(10)")]
        [StringLength(10)]
        public string OUT_TIME { get; set; }
        [Column("PLAN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string PLAN_DATE { get; set; }
        [Column("PICK_DATE", TypeName = "char(10)")]
        [StringLength(10)]
        public string PICK_DATE { get; set; }
        [Column("PICK_TIME", TypeName = "char(10)")]
        [StringLength(10)]
        public string PICK_TIME { get; set; }
        [Column("LOAD_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string LOAD_DATE { get; set; }
        [Column("TP_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TP_DATE { get; set; }
        /// <summary>
        /// WHSE_DOOR and the SHIP_ fields are optional text. At 160 characters, SHIP_TO_NAME is the
        /// widest fixed-width column here.
        /// </summary>
        [Column("WHSE_DOOR", TypeName = "char(50)")]
        [StringLength(50)]
        public string WHSE_DOOR { get; set; }
        [Column("SHIP_NO", TypeName = "char(20)")]
        [StringLength(20)]
        public string SHIP_NO { get; set; }
        [Column("SHIP_LOC", TypeName = "char(50)")]
        [StringLength(50)]
        public string SHIP_LOC { get; set; }
        [Column("SHIP_TO", TypeName = "char(50)")]
        [StringLength(50)]
        public string SHIP_TO { get; set; }
        [Column("SHIP_TO_NAME", TypeName = "char(160)")]
        [StringLength(160)]
        public string SHIP_TO_NAME { get; set; }
        [Column("SHIP_CONDITION", TypeName = "char(50)")]
        [StringLength(50)]
        public string SHIP_CONDITION { get; set; }
        /// <summary>
        /// QUEUE and CAR_LIC are optional, and a shorter value reads back padded to the full char
        /// width.
        /// </summary>
        [Column("QUEUE", TypeName = "char(50)")]
        [StringLength(50)]
        public string QUEUE { get; set; }
        [Column("CAR_LIC", TypeName = "char(30)")]
        [StringLength(30)]
        public string CAR_LIC { get; set; }
        /// <summary>
        /// Non-nullable, so both weights default to 0 on a new instance, yet WEIGHT_UNIT below is
        /// Required and must be set before validation passes.
        /// </summary>
        [Column("GROSS_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal GROSS_WEIGHT { get; set; }
        [Column("NET_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal NET_WEIGHT { get; set; }
        [Column("WEIGHT_UNIT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WEIGHT_UNIT { get; set; }
        /// <summary>
        /// DD_NO is char(50), wider than the char(10) DD_LINE in OUT_DTL.
        /// </summary>
        [Column("DD_NO", TypeName = "char(50)")]
        [StringLength(50)]
        public string DD_NO { get; set; }
        [Column("DOC_DATE", TypeName = "char(10)")]
        [StringLength(10)]
        public string DOC_DATE { get; set; }
        /// <summary>
        /// CREATEUSER, CREATEDATE and CREATETIME are Required text, with the date and the time at
        /// 10 characters each.
        /// </summary>
        [Column("CREATEUSER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string CREATEUSER { get; set; }
        [Column("CREATEDATE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string CREATEDATE { get; set; }
        [Column("CREATETIME", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string CREATETIME { get; set; }
        /// <summary>
        /// One-character codes: StringLength(1) rejects two or more characters.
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
        /// TRN_USER and CRT_USER are Required, and their date fields are optional 20-character
        /// text.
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
