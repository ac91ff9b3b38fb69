/*
 * Maps the CMD_MST table, whose columns are all fixed-length char types held as strings. The pair
 * CMD_DATE plus CMD_SNO is marked as the key, and the Cmd controller looks up single rows by those
 * two values. StringLength caps each value at its column width for validation. Properties with
 * Required reject null or empty values, while the rest may be left null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("CMD_MST")]
    public partial class CmdMst
    {
        /// <summary>
        /// A char(6) column stores shorter values padded with trailing spaces, so a 4-character
        /// value is read back as 6 characters. SQL Server's equality ignores trailing spaces, so
        /// key lookups with the unpadded value still match.
        /// </summary>
        [Key]
        [Column("CMD_DATE",TypeName = "char(6)")]
        [StringLength(6)]
        public string CMD_DATE { get; set; }
        [Key]
        [Column("CMD_SNO",TypeName = "char(5)")]
        [StringLength(5)]
        public string CMD_SNO { get; set; }
        [Column("CMD_STS",TypeName = "char(2)")]
        [StringLength(2)]
        public string CMD_STS { get; set; }
        [Column("EQU_NO",TypeName = "char(5)")]
        [Required]
        [StringLength(5)]
        public string EQU_NO { get; set; }
        [Column("PRTY",TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string PRTY { get; set; }
        /// <summary>
        /// The {0} placeholder is filled with the member name, since no display name is set, so a
        /// missing value reports "STN_NO is required".
        /// </summary>
        [Column("STN_NO",TypeName = "char(5)")]
        [Required(ErrorMessage = "{0} is required")]
        [StringLength(5)]
        public string STN_NO { get; set; }
        [Column("CMD_MODE",TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string CMD_MODE { get; set; }
        [Column("IO_TYPE",TypeName = "char(2)")]
        [Required]
        [StringLength(2)]
        public string IO_TYPE { get; set; }
        [Column("LOC_NO",TypeName = "char(7)")]
        [StringLength(7)]
        public string LOC_NO { get; set; }
        [Column("NEW_LOC",TypeName = "char(7)")]
        [StringLength(7)]
        public string NEW_LOC { get; set; }
        [Column("TRACE",TypeName = "char(2)")]
        [Required]
        [StringLength(2)]
        public string TRACE { get; set; }
        [Column("SU_ID",TypeName = "char(20)")]
        [StringLength(20)]
        public string SU_ID { get; set; }
        /// <summary>
        /// Like the other char(20) columns, this value is a plain string. No parsing or format
        /// check is applied here, only the 20-character length limit.
        /// </summary>
        [Column("CRT_DTE",TypeName = "char(20)")]
        [StringLength(20)]
        public string CRT_DTE { get; set; }
        [Column("EXP_DTE",TypeName = "char(20)")]
        [StringLength(20)]
        public string EXP_DTE { get; set; }
        [Column("END_DTE",TypeName = "char(20)")]
        [StringLength(20)]
        public string END_DTE { get; set; }
        [Column("FIN_DTE",TypeName = "char(20)")]
        [StringLength(20)]
        public string FIN_DTE { get; set; }
        [Column("COMPLETECODE",TypeName = "char(2)")]
        [StringLength(2)]
        public string COMPLETECODE { get; set; }
        [Column("REQM_NO",TypeName = "char(30)")]
        [StringLength(30)]
        public string REQM_NO { get; set; }
        [Column("REQM_LINE",TypeName = "char(10)")]
        [StringLength(10)]
        public string REQM_LINE { get; set; }
        [Column("REF_NO",TypeName = "char(30)")]
        [StringLength(30)]
        public string REF_NO { get; set; }
        [Column("REF_LINE",TypeName = "char(10)")]
        [StringLength(10)]
        public string REF_LINE { get; set; }
        [Column("PROG_ID",TypeName = "char(10)")]
        [Required(ErrorMessage = "{0} is required")]
        [StringLength(10)]
        public string PROG_ID { get; set; }
        /// <summary>
        /// Because this is char(200), even a short remark is stored padded to the full 200
        /// characters, and it may be null because it has no Required.
        /// </summary>
        [Column("REMARK",TypeName = "char(200)")]
        [StringLength(200)]
        public string REMARK { get; set; }
        /// <summary>
        /// Required with a custom message plus a 50-character cap. An empty string fails validation
        /// here, just as null does.
        /// </summary>
        [Column("TRN_USER", TypeName = "char(50)")]
        [Required(ErrorMessage = "{0} is required")]
        [StringLength(50)]
        public string TRN_USER { get; set; }
        [Required(ErrorMessage = "{0} is required")]
        [Column("TRN_DATE",TypeName = "char(20)")]
        [StringLength(20)]
        public string TRN_DATE { get; set; }
        [Column("CRT_USER", TypeName ="char(50)")]
        [Required(ErrorMessage = "{0} is required")]
        [StringLength(50)]
        public string CRT_USER { get; set; }
        [Column("CRT_DATE",TypeName = "char(20)")]
        [Required(ErrorMessage = "{0} is required")]
        [StringLength(20)]
        public string CRT_DATE { get; set; }



    }
}
