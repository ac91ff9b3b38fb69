/*
 * Shapes report rows that combine item fields, named as in SkuMst, with lot fields named as in
 * PltDtl, plus RCV_QTY and SKU_UNIT. It carries no [Table] attribute and no property is required,
 * so any column may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    public partial class RptR030
    {
        [Column("TRN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TRN_DATE { get; set; }
        [Column("SKU_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string SKU_NO { get; set; }
        [Column("SKU_DESC", TypeName = "char(50)")]
        [StringLength(50)]
        public string SKU_DESC { get; set; }
        [Column("DATE_CODE", TypeName = "char(20)")]
        [StringLength(20)]
        public string DATE_CODE { get; set; }
        [Column("EXPIRE_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string EXPIRE_DATE { get; set; }
        [Column("BATCH_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string BATCH_NO { get; set; }
        [Column("IN_SNO", TypeName = "char(30)")]
        [StringLength(30)]
        public string IN_SNO { get; set; }
        /// <summary>
        /// RCV_QTY is nullable. A LINQ Sum over these skips nulls, while adding two values with +
        /// gives null if either one is null.
        /// </summary>
        [Column("RCV_QTY", TypeName = "numeric(18,3)")]
        public decimal? RCV_QTY { get; set; }
        [Column("SKU_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_UNIT { get; set; }
    }
}
