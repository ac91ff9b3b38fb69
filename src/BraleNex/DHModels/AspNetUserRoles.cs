/*
 * Maps AspNetUserRoles rows, each pairing a UserId string with a RoleId string.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("AspNetUserRoles")]
    public partial class AspNetUserRoles
    {
        public string UserId { get; set; }
        public string RoleId { get; set; }
    }
}
