/*
 * Maps V_USER_ROLE rows; without Column attributes, each property binds to a column of the same
 * name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("V_USER_ROLE")]
    public partial class VUserRole
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
    }
}
