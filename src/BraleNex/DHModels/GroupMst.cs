/*
 * Maps GROUP_MST rows to PascalCase properties, with Column attributes binding each one to its
 * upper-case column name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("GROUP_MST")]
    public partial class GroupMst
    {
        [Column("GROUP_ID")]
        public string GroupId { get; set; }
        [Column("GROUP_NAME")]
        public string GroupName { get; set; }
        [Column("OWNER_ID")]
        public string OwnerId { get; set; }
        [Column("OWNER_NAME")]
        public string OwnerName { get; set; }
        [Column("ENABLE")]
        public string Enable { get; set; }
        [Column("REMARK")]
        public string Remark { get; set; }
        [Column("TRN_USER")]
        public string TrnUser { get; set; }
        /// <summary>
        /// TRN_DATE and CRT_DATE are plain strings, and this class does no parsing, so they compare
        /// as text rather than as dates.
        /// </summary>
        [Column("TRN_DATE")]
        public string TrnDate { get; set; }
        [Column("CRT_USER")]
        public string CrtUser { get; set; }
        [Column("CRT_DATE")]
        public string CrtDate { get; set; }
    }
}
