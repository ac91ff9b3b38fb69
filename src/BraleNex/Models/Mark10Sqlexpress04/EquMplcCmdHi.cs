/*
 * Maps EQU_MPLC_CMD_HIS rows: an equipment number, fifteen fixed-width five-character fields D0
 * through D14, and a LogDT text column. Only EquNo, D0, D1 and D14 are Required, so validation
 * accepts rows where D2 to D13 are null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("EQU_MPLC_CMD_HIS")]
    public partial class EquMplcCmdHi
    {
        [Column("EquNo", TypeName = "char(2)")]
        [Required]
        [StringLength(2)]
        public string EquNo { get; set; }

        /// <summary>
        /// Each D field is char(5). A value such as "12" is stored padded to five characters, and
        /// anything over five characters fails StringLength validation.
        /// </summary>
        [Column("D0", TypeName = "char(5)")]
        [Required]
        [StringLength(5)]
        public string D0 { get; set; }

        [Column("D1", TypeName = "char(5)")]
        [Required]
        [StringLength(5)]
        public string D1 { get; set; }

        /// <summary>
        /// D2 through D13 are optional, unlike the first two fields and the last one.
        /// </summary>
        [Column("D2", TypeName = "char(5)")]
        [StringLength(5)]
        public string D2 { get; set; }

        [Column("D3", TypeName = "char(5)")]
        [StringLength(5)]
        public string D3 { get; set; }

        [Column("D4", TypeName = "char(5)")]
        [StringLength(5)]
        public string D4 { get; set; }

        [Column("D5", TypeName = "char(5)")]
        [StringLength(5)]
        public string D5 { get; set; }

        [Column("D6", TypeName = "char(5)")]
        [StringLength(5)]
        public string D6 { get; set; }

        [Column("D7", TypeName = "char(5)")]
        [StringLength(5)]
        public string D7 { get; set; }

        [Column("D8", TypeName = "char(5)")]
        [StringLength(5)]
        public string D8 { get; set; }

        [Column("D9", TypeName = "char(5)")]
        [StringLength(5)]
        public string D9 { get; set; }

        [Column("D10", TypeName = "char(5)")]
        [StringLength(5)]
        public string D10 { get; set; }

        [Column("D11", TypeName = "char(5)")]
        [StringLength(5)]
        public string D11 { get; set; }

        [Column("D12", TypeName = "char(5)")]
        [StringLength(5)]
        public string D12 { get; set; }

        [Column("D13", TypeName = "char(5)")]
        [StringLength(5)]
        public string D13 { get; set; }

        /// <summary>
        /// D14 is Required like D0 and D1, so the last field must be set even when the middle
        /// fields are null.
        /// </summary>
        [Column("D14", TypeName = "char(5)")]
        [Required]
        [StringLength(5)]
        public string D14 { get; set; }

        /// <summary>
        /// No TypeName or StringLength is given, so this LogDT's width is left to the database,
        /// unlike the char(30) LogDT of EquCmdDetailLog.
        /// </summary>
        [Column("LogDT")]
        public string LogDT { get; set; }
    }
}
