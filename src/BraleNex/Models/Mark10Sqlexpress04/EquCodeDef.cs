/*
 * Maps EQU_CODE_DEF rows as CodeType and Code string pairs, with no widths or Required columns
 * declared.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("EQU_CODE_DEF")]
    public partial class EquCodeDef
    {
        [Column("CodeType")]
        public string CodeType { get; set; }

        [Column("Code")]
        public string Code { get; set; }
    }
}
