/*
 * Maps PROG_WRT rows, each tying a USER_ID to a PROG_ID with an ENABLE string, through Column
 * attributes.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("PROG_WRT")]
    public partial class ProgWrt
    {
        [Column("USER_ID")]
        public string UserId { get; set; }
        [Column("PROG_ID")]
        public string ProgId { get; set; }
        [Column("ENABLE")]
        public string Enable { get; set; }
    }
}
