/*
 * Maps the ALARM_DEF table's AlarmCode and AlarmDesc columns to strings; no attribute here sets a
 * length or marks either column required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("ALARM_DEF")]
    public partial class AlarmDef
    {
        [Column("AlarmCode")]
        public string AlarmCode { get; set; }

        [Column("AlarmDesc")]
        public string AlarmDesc { get; set; }
    }
}
