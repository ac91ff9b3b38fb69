/*
 * Maps AspNetRoles rows; without Column attributes, each property binds to the column of the same
 * name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("AspNetRoles")]
    public partial class AspNetRoles
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string NormalizedName { get; set; }
        public string ConcurrencyStamp { get; set; }
    }
}
