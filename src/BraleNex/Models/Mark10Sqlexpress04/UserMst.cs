/*
 * Maps one row of USER_MST: a user ID with name, department, contact details, language, enable
 * flag, password-related columns and audit fields. Column attributes fix each char(n) type, and
 * Required and StringLength bound what validation accepts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("USER_MST")]
    public partial class UserMst
    {
        /// <summary>
        /// USER_ID is required and at most 20 characters; its char(20) column pads a shorter ID,
        /// such as one of 6 characters, with 14 trailing spaces.
        /// </summary>
        [Column("USER_ID", TypeName = "char(20)")]
        [Required]
        [StringLength(20)]
        public string USER_ID { get; set; }

        [Column("DEPT_NAME", TypeName = "char(50)")]
        [StringLength(50)]
        public string DEPT_NAME { get; set; }

        [Column("USER_NAME", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string USER_NAME { get; set; }

        /// <summary>
        /// USER_PSWD is required, so validation fails when it is empty or whitespace, and it is
        /// capped at 50 characters.
        /// </summary>
        [Column("USER_PSWD", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string USER_PSWD { get; set; }

        [Column("TELPHONE", TypeName = "char(50)")]
        [StringLength(50)]
        public string TELPHONE { get; set; }

        [Column("MOBILE", TypeName = "char(50)")]
        [StringLength(50)]
        public string MOBILE { get; set; }

        [Column("EMAIL", TypeName = "char(50)")]
        [StringLength(50)]
        public string EMAIL { get; set; }

        /// <summary>
        /// LANGUAGE holds at most two characters and may be left null.
        /// </summary>
        [Column("LANGUAGE", TypeName = "char(2)")]
        [StringLength(2)]
        public string LANGUAGE { get; set; }

        [Column("ENABLE", TypeName = "char(1)")]
        [StringLength(1)]
        public string ENABLE { get; set; }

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

        /// <summary>
        /// PSWD_DATE and LAST_DATE are char(20) text like the audit dates, so comparisons between
        /// them are by string.
        /// </summary>
        [Column("PSWD_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string PSWD_DATE { get; set; }

        [Column("LAST_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string LAST_DATE { get; set; }
    }
}
