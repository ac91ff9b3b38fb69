/*
 * Maps GROUP_DTL rows, each tying a GROUP_ID to a USER_ID with an ENABLE string, through Column
 * attributes.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("GROUP_DTL")]
    public partial class GroupDtl
    {
        [Column("GROUP_ID")]
        public string GroupId { get; set; }
        [Column("USER_ID")]
        public string UserId { get; set; }
        [Column("ENABLE")]
        public string Enable { get; set; }
    }
}
