/*
 * Table component that shows the status of every location in one storage row, with one table row
 * per level, from 12 at the top down to 1. Each render queries LocMsts once per level for the row
 * given by ROW_NUM, and the results come back ordered by bay.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using Radzen;
using Radzen.Blazor;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Linq.Dynamic.Core;
using BraleNex.Data;

using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    [Authorize(Roles = "Q100")]
    [Layout(typeof(Shared.MainLayout))]
    [Microsoft.AspNetCore.Components.Route("/Q100A")]
    public class Q100Row : ComponentBase
    {
        public IEnumerable<LocMst> getLocMstsResult;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "table");
            __builder.AddAttribute(1, "class", "gridtable");

            
                // Counting down puts level 12 in the first table row. Levels outside 1 to 12 never
                // appear.
                for (int lvl = 12; lvl >= 1; lvl--)
                {
                    __builder.OpenElement(2, "tr");

                    __builder.OpenElement(3, "th");
                    // The header cell holds the level number, so the first table row shows 12.
                    __builder.AddContent(4, lvl);
                    __builder.CloseElement();

                    {
                        // The query runs here, during rendering, so each render sends 12 queries.
                        // A level with no matching locations produces a row that holds only its
                        // header cell.
                        foreach (LocMst ct in getRowLvl(ROW_NUM,lvl))
                        {
                            __builder.OpenElement(5, "td");
                            __builder.AddContent(6, ct.LOC_STS);
                            __builder.CloseElement();
                        }
                    }
                    __builder.CloseElement();
                }
            


            __builder.CloseElement();
        }
        [Inject]
        protected Mark10Sqlexpress04Context AppDb { get; set; }

        [Parameter]
        public int ROW_NUM { get; set; }

        protected override void OnInitialized()
        {
        }


        IEnumerable<LocMst> getRowLvl(int row, int lvl)
        {
            // The ints are turned into decimals so the comparisons in the query match the decimal
            // ROW_X and LVL_Z values.
            var decRow = Convert.ToDecimal(row);
            var decLvl = Convert.ToDecimal(lvl);

            // Sorting by BAY_Y lines the cells up in bay order across the table row, and at most
            // 100 locations appear per level.
            IEnumerable<LocMst> result = AppDb.LocMsts.Where(x => x.ROW_X == decRow && x.LVL_Z == decLvl)
            .OrderBy(x => x.BAY_Y).Take(100);

            return result;
        }

    }
}
