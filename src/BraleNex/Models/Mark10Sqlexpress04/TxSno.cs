/*
 * Entity for the TX_SNO table with string columns TX_NO, TX_LINE and IN_SNO, none given a SQL
 * type, length or Required rule.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("TX_SNO")]
    public partial class TxSno
    {
        [Column("TX_NO")]
        public string TX_NO { get; set; }

        [Column("TX_LINE")]
        public string TX_LINE { get; set; }

        [Column("IN_SNO")]
        public string IN_SNO { get; set; }
    }
}
