/*
 * Entity for the SNO_CTL table, exposing its SNO_TYPE column as a string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("SNO_CTL")]
    public partial class SnoCtl
    {
        [Column("SNO_TYPE")]
        public string SNO_TYPE { get; set; }
    }
}
