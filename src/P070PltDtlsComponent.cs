/*
 * Moves single PLT_DTL rows between two pallets. The user types a source SU_ID and a target SU_ID,
 * and each entry reloads that side's grid. The row picked in a grid is remembered, and the add or
 * remove button moves it to the other pallet if it belongs to the side it is moved from. After
 * every move attempt, whether it worked or not, the selection is cleared and both sides are read
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex.Pages
{
    public class P070PltDtlsComponent : ComponentBase
    {
        [Inject]
        protected NavigationManager UriHelper { get; set; }

        [Inject]
        protected NotificationService NotificationService { get; set; }

        [Inject]
        protected SecurityService Security { get; set; }

        [Inject]
        protected AuthenticationStateProvider AuthenticationStateProvider { get; set; }

        [Inject]
        protected Mark10Sqlexpress04Service Mark10Sqlexpress04 { get; set; }

        protected IList<PltDtl> pltDtlsList1 = new List<PltDtl>();
        protected IList<PltDtl> pltDtlsList2 = new List<PltDtl>();

        /// <summary>
        /// The SU_ID typed in the first box; ToRemove moves rows to this pallet.
        /// </summary>
        string sourceSuId;
        /// <summary>
        /// The SU_ID typed in the second box; ToAdd moves rows to this pallet.
        /// </summary>
        string targetSuId;
        PltDtl selectedPltDtl;

        protected override async Task OnInitializedAsync()
        {
            await Security.InitializeAsync(AuthenticationStateProvider);
            if (!Security.IsAuthenticated())
            {
                UriHelper.NavigateTo("Login", true);
            }
        }

        /// <summary>
        /// The pallet's rows as new lists, so both grids show what the database holds.
        /// GetPltDtls runs synchronously, so its task is already complete.
        /// </summary>
        IList<PltDtl> Rows(string suId)
        {
            // The @0 in the filter is filled from FilterParameters, here the SU_ID.
            return Mark10Sqlexpress04.GetPltDtls(new Query { Filter = "i => i.SU_ID == @0", FilterParameters = new object[] { suId } }).Result.ToList();
        }

        protected void OnTxt1Change(string value, string name)
        {
            sourceSuId = value;
            pltDtlsList1 = Rows(sourceSuId);
        }

        protected void OnTxt2Change(string value, string name)
        {
            targetSuId = value;
            pltDtlsList2 = Rows(targetSuId);
        }

        protected async Task Grid0RowSelect(PltDtl args)
        {
            selectedPltDtl = args;
        }

        protected async Task ToAdd(MouseEventArgs args)
        {
            await Move(pltDtlsList1, targetSuId);
        }

        protected async Task ToRemove(MouseEventArgs args)
        {
            await Move(pltDtlsList2, sourceSuId);
        }

        /// <summary>
        /// Moves the selected row, when it is one of the given side's rows, to the other pallet.
        /// </summary>
        async Task Move(IList<PltDtl> from, string suId)
        {
            // Returns without a message when nothing is selected, when the other pallet's ID is
            // empty, or when the selected row is not in the list it is moved from, so ToAdd never
            // moves a target row back to the target.
            if (selectedPltDtl == null || string.IsNullOrEmpty(suId) || !from.Contains(selectedPltDtl))
            {
                return;
            }
            try
            {
                await Mark10Sqlexpress04.MovePltDtls(new[] { selectedPltDtl }, suId);
            }
            catch (Exception)
            {
                NotificationService.Notify(new NotificationMessage { Severity = NotificationSeverity.Error, Summary = $"Error", Detail = $"Unable to move PltDtl" });
            }
            // Runs even after a failed move, so the grids drop the old selection and show what the
            // database now holds.
            selectedPltDtl = null;
            pltDtlsList1 = Rows(sourceSuId);
            pltDtlsList2 = Rows(targetSuId);
        }
    }
}
