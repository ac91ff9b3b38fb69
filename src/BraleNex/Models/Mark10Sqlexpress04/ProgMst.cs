/*
 * Maps one row of PROG_MST: a PROG_ID with a name, a type and node flag, an optional parent and
 * path, a numeric PROG_SNO, an enable flag, four further name columns and audit fields. Only
 * PROG_ID, PROG_TYPE, PROG_NODE, PROG_SNO and the two audit user columns are required. Every name
 * column is optional and fixed at 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("PROG_MST")]
    public partial class ProgMst
    {
        [Column("PROG_ID", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string PROG_ID { get; set; }

        [Column("PROG_NAME", TypeName = "char(100)")]
        [StringLength(100)]
        public string PROG_NAME { get; set; }

        [Column("PROG_TYPE", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string PROG_TYPE { get; set; }

        /// <summary>
        /// PARENT_ID is as wide as PROG_ID, so any PROG_ID value fits in it. It is optional, so
        /// null is allowed.
        /// </summary>
        [Column("PARENT_ID", TypeName = "char(10)")]
        [StringLength(10)]
        public string PARENT_ID { get; set; }

        [Column("PROG_NODE", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string PROG_NODE { get; set; }

        /// <summary>
        /// PROG_PATH is char(200), so a short path is read back padded with spaces to 200
        /// characters and must be trimmed before use as text.
        /// </summary>
        [Column("PROG_PATH", TypeName = "char(200)")]
        [StringLength(200)]
        public string PROG_PATH { get; set; }

        /// <summary>
        /// PROG_SNO is numeric(18,3), so it can hold fractional values such as 1.500. As a
        /// non-nullable decimal it is 0 when unset.
        /// </summary>
        [Column("PROG_SNO", TypeName = "numeric(18,3)")]
        [Required]
        public decimal PROG_SNO { get; set; }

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

        [Column("TW_NAME", TypeName = "char(100)")]
        [StringLength(100)]
        public string TW_NAME { get; set; }

        [Column("CN_NAME", TypeName = "char(100)")]
        [StringLength(100)]
        public string CN_NAME { get; set; }

        [Column("TH_NAME", TypeName = "char(100)")]
        [StringLength(100)]
        public string TH_NAME { get; set; }

        [Column("VN_NAME", TypeName = "char(100)")]
        [StringLength(100)]
        public string VN_NAME { get; set; }
    }
}
