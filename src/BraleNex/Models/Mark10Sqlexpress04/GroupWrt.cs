/*
 * Maps GROUP_WRT rows, each pairing a GROUP_ID with a PROG_ID and holding seven one-character
 * right flags from QUERY_WRT to APPROVE_WRT, plus ENABLE, REMARK and audit columns. Unlike
 * GroupMst and GroupDtl, most columns here are Required: both ids, all seven flags and both user
 * columns. ENABLE, REMARK and the two dates may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("GROUP_WRT")]
    public partial class GroupWrt
    {
        /// <summary>
        /// GROUP_ID has the same char(10) width as in GroupMst and GroupDtl, so an id from either
        /// fits here. Here it is also Required.
        /// </summary>
        [Column("GROUP_ID", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string GROUP_ID { get; set; }

        [Column("PROG_ID", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PROG_ID { get; set; }

        /// <summary>
        /// Each flag is Required and char(1). Validation rejects null, empty or whitespace-only
        /// text as well as anything longer than one character, so every row must give each right a
        /// visible value.
        /// </summary>
        [Column("QUERY_WRT", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string QUERY_WRT { get; set; }

        [Column("PRINT_WRT", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string PRINT_WRT { get; set; }

        [Column("IMPORT_WRT", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string IMPORT_WRT { get; set; }

        [Column("EXPORT_WRT", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string EXPORT_WRT { get; set; }

        [Column("UPDATE_WRT", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string UPDATE_WRT { get; set; }

        [Column("DELETE_WRT", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string DELETE_WRT { get; set; }

        [Column("APPROVE_WRT", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string APPROVE_WRT { get; set; }

        /// <summary>
        /// ENABLE is the only one-character column here that is not Required.
        /// </summary>
        [Column("ENABLE", TypeName = "char(1)")]
        [StringLength(1)]
        public string ENABLE { get; set; }

        [Column("REMARK")]
        public string REMARK { get; set; }

        /// <summary>
        /// TRN_USER and CRT_USER are Required, but TRN_DATE and CRT_DATE are not. A row can
        /// therefore pass validation with a user and no date.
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
