/*
 * Maps the MSG_LANG table through two optional string columns with no Required or StringLength
 * checks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("MSG_LANG")]
    public partial class MsgLang
    {
        [Column("MSG_ID")]
        public string MSG_ID { get; set; }

        [Column("LANGUAGE")]
        public string LANGUAGE { get; set; }
    }
}
