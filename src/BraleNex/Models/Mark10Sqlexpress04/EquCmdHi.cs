/*
 * Maps EQU_CMD_HIS rows to string properties, one per column. CmdSno, EquNo and CmdMode have the
 * same widths as in EquCmdDetailLog, so those command fields line up between the two tables.
 * CmdSno, EquNo, CmdMode, CmdSts and Source are Required. Time columns such as RCVDT and ENDDT are
 * char(20) text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("EQU_CMD_HIS")]
    public partial class EquCmdHi
    {
        /// <summary>
        /// HISDT carries no TypeName or StringLength, unlike the other columns. Its width therefore
        /// comes only from the database, and validation places no limit on it.
        /// </summary>
        [Column("HISDT")]
        public string HISDT { get; set; }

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

        [Column("CmdSts", TypeName = "char(2)")]
        [Required]
        [StringLength(2)]
        public string CmdSts { get; set; }

        /// <summary>
        /// Source is Required but Destination is not, even though both are 7 characters wide. A row
        /// can therefore pass validation with Destination null.
        /// </summary>
        [Column("Source", TypeName = "char(7)")]
        [Required]
        [StringLength(7)]
        public string Source { get; set; }

        [Column("Destination", TypeName = "char(7)")]
        [StringLength(7)]
        public string Destination { get; set; }

        [Column("LocSize", TypeName = "char(3)")]
        [StringLength(3)]
        public string LocSize { get; set; }

        [Column("Priority", TypeName = "char(2)")]
        [StringLength(2)]
        public string Priority { get; set; }

        /// <summary>
        /// RCVDT, ACTDT, CSTPresenceDT and ENDDT are text. Comparing them orders by characters,
        /// which matches time order only if every value is written in the same fixed-width form.
        /// </summary>
        [Column("RCVDT", TypeName = "char(20)")]
        [StringLength(20)]
        public string RCVDT { get; set; }

        [Column("ACTDT", TypeName = "char(20)")]
        [StringLength(20)]
        public string ACTDT { get; set; }

        [Column("CSTPresenceDT", TypeName = "char(20)")]
        [StringLength(20)]
        public string CSTPresenceDT { get; set; }

        [Column("ENDDT", TypeName = "char(20)")]
        [StringLength(20)]
        public string ENDDT { get; set; }

        /// <summary>
        /// This CompleteCode is five characters wide, wider than the 2-character CompleteCode of
        /// EquCmdDetailLog.
        /// </summary>
        [Column("CompleteCode", TypeName = "char(5)")]
        [StringLength(5)]
        public string CompleteCode { get; set; }

        [Column("CompleteIndex", TypeName = "char(5)")]
        [StringLength(5)]
        public string CompleteIndex { get; set; }

        [Column("CarNo", TypeName = "char(2)")]
        [StringLength(2)]
        public string CarNo { get; set; }

        [Column("ReNewFlag", TypeName = "char(1)")]
        [StringLength(1)]
        public string ReNewFlag { get; set; }

        [Column("FromInfo", TypeName = "char(100)")]
        [StringLength(100)]
        public string FromInfo { get; set; }

        /// <summary>
        /// Holds up to 50 characters, and char(50) pads shorter values to the full width.
        /// </summary>
        [Column("PLT_ID", TypeName = "char(50)")]
        [StringLength(50)]
        public string PLT_ID { get; set; }
    }
}
