/*
 * Maps EQU_MODE_LOG rows: EquNo, CarNo, a StrDT start time kept as text, and EquMode. No widths or
 * Required checks are declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("EQU_MODE_LOG")]
    public partial class EquModeLog
    {
        [Column("EquNo")]
        public string EquNo { get; set; }

        [Column("CarNo")]
        public string CarNo { get; set; }

        [Column("StrDT")]
        public string StrDT { get; set; }

        [Column("EquMode")]
        public string EquMode { get; set; }
    }
}
