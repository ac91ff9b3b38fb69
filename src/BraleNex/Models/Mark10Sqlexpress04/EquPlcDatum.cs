/*
 * Maps EQU_PLC_DATA rows as an EquNo and SerialNo pair of strings, with no widths or Required
 * rules declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("EQU_PLC_DATA")]
    public partial class EquPlcDatum
    {
        [Column("EquNo")]
        public string EquNo { get; set; }

        [Column("SerialNo")]
        public string SerialNo { get; set; }
    }
}
