/*
 * Maps GROUP_DTL rows, each tying a USER_ID to a GROUP_ID of the same char(10) width used by
 * GroupMst and GroupWrt. Each row also holds user and department names, an ENABLE flag, and audit
 * columns for the creating and changing user and date. No column is Required, so validation
 * accepts a row with any field null and checks only lengths.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("GROUP_DTL")]
    public partial class GroupDtl
    {
        [Column("GROUP_ID", TypeName = "char(10)")]
        [StringLength(10)]
        public string GROUP_ID { get; set; }

        [Column("USER_ID", TypeName = "char(20)")]
        [StringLength(20)]
        public string USER_ID { get; set; }

        [Column("USER_NAME", TypeName = "char(50)")]
        [StringLength(50)]
        public string USER_NAME { get; set; }

        [Column("DEPT_NAME", TypeName = "char(50)")]
        [StringLength(50)]
        public string DEPT_NAME { get; set; }

        /// <summary>
        /// ENABLE is a single character, and validation rejects anything longer. TRN_DATE and
        /// CRT_DATE below are char(20) text, not typed dates, so their order is by characters.
        /// </summary>
        [Column("ENABLE", TypeName = "char(1)")]
        [StringLength(1)]
        public string ENABLE { get; set; }

        [Column("REMARK")]
        public string REMARK { get; set; }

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
    }
}
