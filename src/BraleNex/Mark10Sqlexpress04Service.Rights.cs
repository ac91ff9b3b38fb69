/*
 * Creates a GroupMst row through CreateItem, which saves it at once.
 */
using System.Threading.Tasks;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        public async Task<GroupMst> CreateGroupMst(GroupMst groupMst)
        {
            return CreateItem(groupMst);
        }
    }
}
