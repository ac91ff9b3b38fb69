using Microsoft.EntityFrameworkCore;
using BraleNex.DHModels;

namespace BraleNex.DHData
{
    public partial class DHDBContext : DbContext
    {
       

       

        /// <summary>
        /// Exposes the program master table that the list page filters and orders on each query.
        /// </summary>
        public virtual DbSet<ProgMst> ProgMst { get; set; }

    }
}
