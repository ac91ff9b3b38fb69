/*
 * Maps USER_MST rows to PascalCase properties. Each property's Column attribute names its
 * upper-case column, so the C# names can change without touching the table.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("USER_MST")]
    public partial class UserMst
    {
        [Column("USER_ID")]
        public string UserId { get; set; }
        [Column("DEPT_NAME")]
        public string DeptName { get; set; }
        [Column("USER_NAME")]
        public string UserName { get; set; }
        [Column("USER_PSWD")]
        public string UserPswd { get; set; }
        [Column("TELPHONE")]
        public string Telphone { get; set; }
        [Column("MOBILE")]
        public string Mobile { get; set; }
        [Column("EMAIL")]
        public string Email { get; set; }
        [Column("LANGUAGE")]
        public string Language { get; set; }
        /// <summary>
        /// ENABLE is a string flag rather than a bool, so checks must compare its text value.
        /// </summary>
        [Column("ENABLE")]
        public string Enable { get; set; }
        [Column("REMARK")]
        public string Remark { get; set; }
        [Column("TRN_USER")]
        public string TrnUser { get; set; }
        /// <summary>
        /// TRN_DATE, CRT_DATE, PSWD_DATE and LAST_DATE are all strings, so ordering or comparing
        /// them works on text, not on dates.
        /// </summary>
        [Column("TRN_DATE")]
        public string TrnDate { get; set; }
        [Column("CRT_USER")]
        public string CrtUser { get; set; }
        [Column("CRT_DATE")]
        public string CrtDate { get; set; }
        [Column("PSWD_DATE")]
        public string PswdDate { get; set; }
        [Column("LAST_DATE")]
        public string LastDate { get; set; }
    }
}
