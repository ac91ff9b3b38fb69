using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Radzen;
using BraleNex.Data;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        private readonly NavigationManager navigationManager;

        public Mark10Sqlexpress04Context Context { get; }

        public Mark10Sqlexpress04Service(Mark10Sqlexpress04Context context, NavigationManager navigationManager)
        {
            Context = context;
            this.navigationManager = navigationManager;
        }

        /// <summary>
        /// Applies a grid's query (System.Linq.Dynamic.Core filter and order strings) in the
        /// database; rows are read untracked, so a reload shows what the database holds.
        /// </summary>
        private static IQueryable<T> ApplyQuery<T>(IQueryable<T> items, Query query) where T : class
        {
            items = items.AsNoTracking();
            if (query != null)
            {
                if (!string.IsNullOrEmpty(query.Filter))
                {
                    items = query.FilterParameters != null ? items.Where(query.Filter, query.FilterParameters) : items.Where(query.Filter);
                }
                if (!string.IsNullOrEmpty(query.OrderBy))
                {
                    items = items.OrderBy(query.OrderBy);
                }
                if (!string.IsNullOrEmpty(query.Expand))
                {
                    foreach (var path in query.Expand.Split(','))
                    {
                        items = items.Include(path.Trim());
                    }
                }
                if (query.Skip.HasValue)
                {
                    items = items.Skip(query.Skip.Value);
                }
                if (query.Top.HasValue)
                {
                    items = items.Take(query.Top.Value);
                }
            }
            return items;
        }

        /// <summary>
        /// Inserts a new row; a row that fails to save is let go again, so the shared context
        /// does not retry it on a later save.
        /// </summary>
        private T CreateItem<T>(T item) where T : class
        {
            Context.Add(item);
            try
            {
                Context.SaveChanges();
            }
            catch
            {
                Context.Entry(item).State = EntityState.Detached;
                throw;
            }
            return item;
        }

        /// <summary>
        /// Sends the browser to an export URL of ExportMark10Sqlexpress04Controller, which answers
        /// with the file.
        /// </summary>
        private void Export(string entitySet, string format, Query query, string fileName)
        {
            var url = $"export/Mark10Sqlexpress04/{entitySet}/{format}(fileName='{(string.IsNullOrEmpty(fileName) ? entitySet : fileName)}')";
            navigationManager.NavigateTo(query != null ? query.ToUrl(url) : url, true);
        }

        public async Task<IQueryable<BraleNex.Models.Mark10Sqlexpress04.InMst>> GetInMsts(Query query = null)
        {
            return ApplyQuery(Context.InMsts, query);
        }

        public async Task ExportInMstsToCSV(Query query = null, string fileName = null)
        {
            Export("inmsts", "csv", query, fileName);
        }

        public async Task ExportInMstsToExcel(Query query = null, string fileName = null)
        {
            Export("inmsts", "excel", query, fileName);
        }
    }
}
