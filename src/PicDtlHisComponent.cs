/*
 * Shows PIC_DTL history rows in a read-only grid and exports them as CSV or Excel. Rows load only
 * after the user's authentication is confirmed; otherwise the page forces a full navigation to the
 * login page. Exports take the grid's current filter and sort order and hold only the fields named
 * in Columns.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Radzen;
using Radzen.Blazor;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class PicDtlHisComponent : ComponentBase
    {
        [Inject]
        protected NavigationManager UriHelper { get; set; }

        [Inject]
        protected SecurityService Security { get; set; }

        [Inject]
        protected AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        protected RadzenGrid<PicDtlHi> grid0;

        protected IEnumerable<PicDtlHi> getPicDtlHisResult;

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                UriHelper.NavigateTo("Login", true);
            }
            else
                await Load();
        }

        protected async Task Load()
        {
            getPicDtlHisResult = await Mark10Sqlexpress04.GetPicDtlHis();
        }

        protected async Task Splitbutton0Click(RadzenSplitButtonItem args)
        {
            if (args?.Value == "csv")
            {
                // Select limits the export to the fields in Columns, and an empty Expand asks for
                // no related data.
                await Mark10Sqlexpress04.ExportPicDtlHisToCSV(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}", Expand = "", Select = Columns }, "Pic Dtl His");
            }

            // A null item (the main part of the button) also exports Excel.
            if (args == null || args.Value == "xlsx")
            {
                await Mark10Sqlexpress04.ExportPicDtlHisToExcel(new Query { Filter = $"{grid0.Query.Filter}", OrderBy = $"{grid0.Query.OrderBy}", Expand = "", Select = Columns }, "Pic Dtl His");
            }
        }

        /// <summary>
        /// A comma-separated field list, used as the Select for both export formats.
        /// </summary>
        private const string Columns = "WHSE_NO,PIC_NO,PIC_LINE,STGE_TYPE,STGE_BIN,SU_ID,PLANT,STGE_LOC,SKU_NO,BATCH_NO,COUNT_USER,COUNT_QTY,COUNT_UNIT,WMSLOC_IND,REASON1,REASON2,REASON3,REASON4,REASON5,REASON6,REASON7,REASON8,REASON9,REASON10,BATCH_IND,SERIAL_IND,START_DATE,END_DATE,PIC_STS,REMARK,SOURCE,APPROVE_IND,TRN_USER,TRN_DATE,CRT_USER,CRT_DATE,LOG_DATE,LOG_USER";
    }
}
