/*
 * Maps GROUP_MST rows: a char(10) GROUP_ID, the group's name and owner, an ENABLE flag, and the
 * same creating and changing audit columns as GroupDtl. No column is Required, so only the
 * declared lengths are validated.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("GROUP_MST")]
    public partial class GroupMst
    {
        [Column("GROUP_ID", TypeName = "char(10)")]
        [StringLength(10)]
        public string GROUP_ID { get; set; }

        /// <summary>
        /// GROUP_NAME, OWNER_ID and OWNER_NAME carry no TypeName or StringLength. Their widths come
        /// only from the database, and validation does not bound them.
        /// </summary>
        [Column("GROUP_NAME")]
        public string GROUP_NAME { get; set; }

        [Column("OWNER_ID")]
        public string OWNER_ID { get; set; }

        [Column("OWNER_NAME")]
        public string OWNER_NAME { get; set; }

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
