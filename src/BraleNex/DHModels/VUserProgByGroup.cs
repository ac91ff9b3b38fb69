/*
 * Maps V_USER_PROG_BY_GROUP rows, each pairing a USER_ID with a PROG_ID, to PascalCase properties.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("V_USER_PROG_BY_GROUP")]
    public partial class VUserProgByGroup
    {
        [Column("USER_ID")]
        public string UserId { get; set; }
        [Column("PROG_ID")]
        public string ProgId { get; set; }
    }
}
