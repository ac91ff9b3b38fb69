/*
 * Maps a row of STN_MST, holding STN_NO together with equipment, area, descriptive, setting and
 * audit columns. Column attributes fix each SQL type, and Required and StringLength bound what
 * model validation accepts.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("STN_MST")]
    public partial class StnMst
    {
        [Column("STN_NO", TypeName = "char(5)")]
        [Required]
        [StringLength(5)]
        public string STN_NO { get; set; }

        [Column("EQU_TYPE", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string EQU_TYPE { get; set; }

        [Column("EQU_NO", TypeName = "char(5)")]
        [Required]
        [StringLength(5)]
        public string EQU_NO { get; set; }

        [Column("EQU_NAME", TypeName = "char(50)")]
        [StringLength(50)]
        public string EQU_NAME { get; set; }

        [Column("AREA", TypeName = "char(10)")]
        [Required]
        [StringLength(10)]
        public string AREA { get; set; }

        [Column("STN_DESC", TypeName = "char(50)")]
        [StringLength(50)]
        public string STN_DESC { get; set; }

        /// <summary>
        /// STN_IDX is decimal?, so the column can be left empty as null; any value given still has
        /// to fit numeric(18,3), at most 15 digits before the point and 3 after.
        /// </summary>
        [Column("STN_IDX", TypeName = "numeric(18,3)")]
        public decimal? STN_IDX { get; set; }

        /// <summary>
        /// STN_HOT, STN_MODE and ENABLE are required single characters; because Required rejects
        /// whitespace, a char(1) value read back as a single space fails validation.
        /// </summary>
        [Column("STN_HOT", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string STN_HOT { get; set; }

        [Column("STN_MODE", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string STN_MODE { get; set; }

        [Column("ENABLE", TypeName = "char(1)")]
        [Required]
        [StringLength(1)]
        public string ENABLE { get; set; }

        [Column("REMARK")]
        public string REMARK { get; set; }

        [Column("TRN_USER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string TRN_USER { get; set; }

        [Column("TRN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TRN_DATE { get; set; }

        [Column("CRT_USER", TypeName = "char(50)")]
        [Required]
        [StringLength(50)]
        public string CRT_USER { get; set; }

        [Column("CRT_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string CRT_DATE { get; set; }
    }
}
