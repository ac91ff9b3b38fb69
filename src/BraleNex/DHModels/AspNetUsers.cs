/*
 * Maps AspNetUsers rows by matching property names: an Id, the user name and its normalized form,
 * and two stamp strings.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.DHModels
{
    [Table("AspNetUsers")]
    public partial class AspNetUsers
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        public string NormalizedUserName { get; set; }
        public string SecurityStamp { get; set; }
        public string ConcurrencyStamp { get; set; }
    }
}
