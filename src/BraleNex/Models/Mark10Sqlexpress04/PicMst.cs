/*
 * Maps one row of the PIC_MST table onto a plain object whose properties carry only attributes and
 * no logic. [Column] fixes each column name and SQL type, and [Required] and [StringLength] set
 * the limits that data-annotation validation checks. Every field is a string. The char(n) columns
 * are fixed width, so a value shorter than n is read back padded with trailing spaces, and C#
 * string comparisons need it trimmed first.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("PIC_MST")]
    public partial class PicMst
    {
        /// <summary>
        /// [Required] also rejects an empty string by default, so a blank WHSE_NO or PIC_NO fails
        /// validation rather than being saved.
        /// </summary>
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }
        [Column("PIC_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string PIC_NO { get; set; }
        [Column("PIC_GROUP", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PIC_GROUP { get; set; }
        [Column("PIC_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PIC_TYPE { get; set; }
        [Column("PLANT", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PLANT { get; set; }
        [Column("STGE_LOC", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string STGE_LOC { get; set; }
        [Column("COUNT_USER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string COUNT_USER { get; set; }
        [Column("SHELF", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string SHELF { get; set; }
        [Column("CREATEUSER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string CREATEUSER { get; set; }
        /// <summary>
        /// CREATEDATE and CREATETIME are ten-character text, while CRT_DATE and TRN_DATE are
        /// twenty. Text dates sort and compare by character, not by calendar value.
        /// </summary>
        [Column("CREATEDATE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string CREATEDATE { get; set; }
        [Column("CREATETIME", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string CREATETIME { get; set; }
        [Column("PIC_STS", TypeName = "char(1)")]
        [StringLength(1)]
        public string PIC_STS { get; set; }
        /// <summary>
        /// REMARK has no TypeName or length, so it takes the provider's default string type and no
        /// length check runs on it.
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
