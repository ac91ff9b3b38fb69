/*
 * Maps one row of PCK_MST, holding a warehouse and PCK_NO with a type, storage type and bin, a
 * unit ID and type, and a location. It also holds command date and serial fields, a station, start
 * and end times, status, approval and audit columns. Only WHSE_NO, PCK_NO, PCK_TYPE, SU_ID,
 * TRN_USER and CRT_USER are Required, and every other column may be null. There are no numeric
 * columns, so every value, dates included, is text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("PCK_MST")]
    public partial class PckMst
    {
        [Column("WHSE_NO", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string WHSE_NO { get; set; }
        [Column("PCK_NO", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string PCK_NO { get; set; }
        [Column("PCK_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PCK_TYPE { get; set; }
        [Column("STGE_TYPE", TypeName = "char(10)")]
        [StringLength(10)]
        public string STGE_TYPE { get; set; }
        [Column("STGE_BIN", TypeName = "char(20)")]
        [StringLength(20)]
        public string STGE_BIN { get; set; }
        [Column("SU_ID", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string SU_ID { get; set; }
        [Column("SU_TYPE", TypeName = "char(10)")]
        [StringLength(10)]
        public string SU_TYPE { get; set; }
        [Column("LOC_NO", TypeName = "char(50)")]
        [StringLength(50)]
        public string LOC_NO { get; set; }
        /// <summary>
        /// CMD_DATE is capped at 6 characters, so a value taken from one of the 20-character date
        /// columns fails this limit if it is longer than 6.
        /// </summary>
        [Column("CMD_DATE", TypeName = "char(6)")]
        [StringLength(6)]
        public string CMD_DATE { get; set; }
        /// <summary>
        /// CMD_SNO and STN_NO are 5-character text, so numbers kept here sort as strings, putting
        /// "10" before "9" unless they are zero-padded.
        /// </summary>
        [Column("CMD_SNO", TypeName = "char(5)")]
        [StringLength(5)]
        public string CMD_SNO { get; set; }
        [Column("STN_NO", TypeName = "char(5)")]
        [StringLength(5)]
        public string STN_NO { get; set; }
        /// <summary>
        /// START_DATE and END_DATE are independent text values, and nothing here checks that one
        /// precedes the other.
        /// </summary>
        [Column("START_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string START_DATE { get; set; }
        [Column("END_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string END_DATE { get; set; }
        [Column("PCK_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string PCK_USER { get; set; }
        [Column("PCK_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string PCK_DATE { get; set; }
        [Column("PCK_STS", TypeName = "char(1)")]
        [StringLength(1)]
        public string PCK_STS { get; set; }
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
