/*
 * Maps GROUP_WRT rows, each tying a GROUP_ID to a PROG_ID with an ENABLE string, through Column
 * attributes.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("GROUP_WRT")]
    public partial class GroupWrt
    {
        [Column("GROUP_ID")]
        public string GroupId { get; set; }
        [Column("PROG_ID")]
        public string ProgId { get; set; }
        [Column("ENABLE")]
        public string Enable { get; set; }
    }
}
