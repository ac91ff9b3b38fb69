/*
 * Maps PC_SNO rows by four string columns with no type, length or required annotations, so column
 * types follow mapping conventions and any value passes validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("PC_SNO")]
    public partial class PcSno
    {
        [Column("WHSE_NO")]
        public string WHSE_NO { get; set; }

        [Column("PC_NO")]
        public string PC_NO { get; set; }

        [Column("PC_LINE")]
        public string PC_LINE { get; set; }

        [Column("IN_SNO")]
        public string IN_SNO { get; set; }
    }
}
