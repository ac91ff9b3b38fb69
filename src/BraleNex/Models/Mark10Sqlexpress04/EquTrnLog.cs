/*
 * Maps EQU_TRN_LOG rows: a TrnDT time kept as text, plus the CmdSno, EquNo and CmdMode columns
 * that EquCmdHi also carries. Here those columns have no declared widths or Required checks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("EQU_TRN_LOG")]
    public partial class EquTrnLog
    {
        [Column("TrnDT")]
        public string TrnDT { get; set; }

        [Column("CmdSno")]
        public string CmdSno { get; set; }

        [Column("EquNo")]
        public string EquNo { get; set; }

        [Column("CmdMode")]
        public string CmdMode { get; set; }
    }
}
