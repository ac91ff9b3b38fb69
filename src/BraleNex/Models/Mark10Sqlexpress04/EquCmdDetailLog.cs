/*
 * Maps rows of the EQU_CMD_DETAIL_LOG table to one entity through the Table and Column attributes.
 * Every column is a fixed-width char string, so timestamps, counters and codes are kept as text
 * rather than as typed values. The column names and widths come from the attributes on each
 * property. Only LogDT, CmdSno, EquNo and CmdMode are Required, and every other column may be
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("EQU_CMD_DETAIL_LOG")]
    public partial class EquCmdDetailLog
    {
        /// <summary>
        /// SQL Server pads char(30) values with trailing spaces. A 19-character timestamp therefore
        /// reads back as 30 characters, and an exact string match against it must account for the
        /// padding.
        /// </summary>
        [Column("LogDT", TypeName = "char(30)")]
        [Required]
        [StringLength(30)]
        public string LogDT { get; set; }

        /// <summary>
        /// Width 5 matches CmdSno in EquCmdHi, so a value from either table fits the other.
        /// Required makes validation reject a null, empty or whitespace-only value.
        /// </summary>
        [Column("CmdSno", TypeName = "char(5)")]
        [Required]
        [StringLength(5)]
        public string CmdSno { get; set; }

        [Column("EquNo", TypeName = "char(2)")]
        [Required]
        [StringLength(2)]
        public string EquNo { get; set; }

        [Column("CmdMode", TypeName = "char(2)")]
        [Required]
        [StringLength(2)]
        public string CmdMode { get; set; }

        /// <summary>
        /// The F and T columns each pair a 2-character bank with a 5-character bay/level value. A
        /// longer value fails StringLength validation.
        /// </summary>
        [Column("FBank", TypeName = "char(2)")]
        [StringLength(2)]
        public string FBank { get; set; }

        [Column("FBayLevel", TypeName = "char(5)")]
        [StringLength(5)]
        public string FBayLevel { get; set; }

        [Column("TBank", TypeName = "char(2)")]
        [StringLength(2)]
        public string TBank { get; set; }

        [Column("TBayLevel", TypeName = "char(5)")]
        [StringLength(5)]
        public string TBayLevel { get; set; }

        [Column("TransferInfo", TypeName = "char(4)")]
        [StringLength(4)]
        public string TransferInfo { get; set; }

        [Column("WriteBuffer", TypeName = "char(35)")]
        [StringLength(35)]
        public string WriteBuffer { get; set; }

        /// <summary>
        /// The eleven char(20) columns from WritePLC to CmdFinish share one width and are all
        /// optional. Because they are text, ordering them compares characters, not times or
        /// numbers.
        /// </summary>
        [Column("WritePLC", TypeName = "char(20)")]
        [StringLength(20)]
        public string WritePLC { get; set; }

        [Column("StartAction", TypeName = "char(20)")]
        [StringLength(20)]
        public string StartAction { get; set; }

        [Column("Cycle1", TypeName = "char(20)")]
        [StringLength(20)]
        public string Cycle1 { get; set; }

        [Column("Fork1", TypeName = "char(20)")]
        [StringLength(20)]
        public string Fork1 { get; set; }

        [Column("LoadPresence_On", TypeName = "char(20)")]
        [StringLength(20)]
        public string LoadPresence_On { get; set; }

        [Column("CSTPresence_On", TypeName = "char(20)")]
        [StringLength(20)]
        public string CSTPresence_On { get; set; }

        [Column("Cycle2", TypeName = "char(20)")]
        [StringLength(20)]
        public string Cycle2 { get; set; }

        [Column("Fork2", TypeName = "char(20)")]
        [StringLength(20)]
        public string Fork2 { get; set; }

        [Column("LoadPresence_Off", TypeName = "char(20)")]
        [StringLength(20)]
        public string LoadPresence_Off { get; set; }

        [Column("CSTPresence_Off", TypeName = "char(20)")]
        [StringLength(20)]
        public string CSTPresence_Off { get; set; }

        [Column("CmdFinish", TypeName = "char(20)")]
        [StringLength(20)]
        public string CmdFinish { get; set; }

        /// <summary>
        /// This column is only 2 characters wide, while EquCmdHi declares CompleteCode as char(5).
        /// A 5-character code copied across exceeds this StringLength.
        /// </summary>
        [Column("CompleteCode", TypeName = "char(2)")]
        [StringLength(2)]
        public string CompleteCode { get; set; }

        /// <summary>
        /// The count is stored as text, so arithmetic needs parsing first. As padded char(5) text,
        /// "10" sorts before "9".
        /// </summary>
        [Column("PLCTimerCount", TypeName = "char(5)")]
        [StringLength(5)]
        public string PLCTimerCount { get; set; }

        /// <summary>
        /// Holds at most 100 characters, and char(100) pads even a short note to the full width.
        /// </summary>
        [Column("Notes", TypeName = "char(100)")]
        [StringLength(100)]
        public string Notes { get; set; }
    }
}
