/*
 * Builds the program master list for the page. Initialization loads every ProgMst row ordered by
 * ProgId, and ApplyFilters rebuilds that sorted query narrowed by the two input fields. Both
 * assign a deferred query to ProgMsts, so the database is read only when the page enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using System.Linq.Dynamic.Core;

using BraleNex.DHModels;
using BraleNex.DHData;
using EvteLin.DH.Tools; //SyncIdentityService

namespace BraleNex.Pages
{
    public partial class A0005
    {

        IEnumerable<ProgMst> ProgMsts;
        [Inject]
        private DHDBContext db { set; get; }
        [Inject]
        private SyncIdentityService util { set; get; }

        private string InputValue { set; get; }
        private string Input_PROG_ID { set; get; }
        private string Input_PROG_NAME { set; get; }

        protected override void OnInitialized()
        {

            ProgMsts = db.ProgMst.OrderBy(x => x.ProgId);

        }

        /// <summary>
        /// A null input adds no condition. Each value is trimmed before matching, and when both
        /// inputs are set a row must contain both.
        /// </summary>
        void ApplyFilters()
        {
            //判斷參數和是否 Match
            IQueryable<ProgMst> query = db.ProgMst;

            if (Input_PROG_ID != null)
            {
                query = query.Where(x => x.ProgId.Contains(Input_PROG_ID.Trim()));
            }

            if (Input_PROG_NAME != null)
            {
                query = query.Where(x => x.ProgName.Contains(Input_PROG_NAME.Trim()));
            }
            ProgMsts = query.OrderBy(x => x.ProgId);
        }

    }
}
