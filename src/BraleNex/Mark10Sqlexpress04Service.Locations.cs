using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Radzen;
using BraleNex.Models.Mark10Sqlexpress04;

namespace BraleNex
{
    public partial class Mark10Sqlexpress04Service
    {
        public async Task<LocMst> CreateLocMst(LocMst locMst)
        {
            return CreateItem(locMst);
        }

        public async Task<LocDtl> CreateLocDtl(LocDtl locDtl)
        {
            return CreateItem(locDtl);
        }

        public async Task<IQueryable<LocMst>> GetLocMsts(Query query = null)
        {
            return ApplyQuery(Context.LocMsts, query);
        }

        /// <summary>
        /// C010's stock-count candidates, the selection its DEV NOTE writes in SQL: stored pallets
        /// (STGE_TYPE 'ATR', location LOC_STS 'S') with nothing allocated, moved since their last
        /// count (TRN_DATE after the pallet lines' latest COUNT_DATE), by mode: 1 SKU_NO holding
        /// skuNo, 2 SKUs with more than 20 OUT_DTL lines in the last 31 days, 3 SKUs with none,
        /// 4 pallets holding less than the SKU_SUT's GTIN_MAX_QTY.
        /// </summary>
        public async Task<List<LocDtl>> GetCountCandidates(int mode, string skuNo)
        {
            // SQL Server's DATEDIFF(day, TRN_DATE, getdate()) < 31 on the char date strings.
            var since = DateTime.Today.AddDays(-30).ToString("yyyy/MM/dd");
            var recentOut = Context.OutDtls.Where(o => string.Compare(o.TRN_DATE, since) >= 0);
            // The pallet lines of each stock row; the DEV NOTE compares a.BATCH_NO with itself,
            // the pallet line's batch is meant.
            var pallets = from b in Context.PltDtls
                          group b by new { b.WHSE_NO, b.PLANT, b.STGE_LOC, b.SKU_NO, b.BATCH_NO, b.STK_SPECIAL_IND, b.STK_SPECIAL_NO, b.GTIN_UNIT, b.SU_ID } into g
                          select new { g.Key, COUNT_DATE = g.Max(x => x.COUNT_DATE), GTIN_QTY = g.Sum(x => x.GTIN_QTY) };
            var rows = from a in Context.LocDtls.AsNoTracking()
                       join b in pallets on new { a.WHSE_NO, a.PLANT, a.STGE_LOC, a.SKU_NO, a.BATCH_NO, a.STK_SPECIAL_IND, a.STK_SPECIAL_NO, a.GTIN_UNIT, a.SU_ID } equals b.Key
                       join e in Context.SkuSuts on new { a.WHSE_NO, a.SU_TYPE, a.SKU_NO, a.GTIN_UNIT } equals new { e.WHSE_NO, e.SU_TYPE, e.SKU_NO, e.GTIN_UNIT }
                       where a.STGE_TYPE == "ATR" && a.GTIN_ALO_QTY == 0
                           && Context.SkuMsts.Any(c => c.SKU_NO == a.SKU_NO)
                           && Context.LocMsts.Any(d => d.LOC_NO == a.LOC_NO && d.SU_ID == a.SU_ID && d.LOC_STS == "S")
                           && string.Compare(a.TRN_DATE, b.COUNT_DATE) > 0
                       select new { a, e.GTIN_MAX_QTY, b.GTIN_QTY };
            switch (mode)
            {
                case 1:
                    if (!string.IsNullOrWhiteSpace(skuNo))
                    {
                        var sku = skuNo.Trim().ToUpper();
                        rows = rows.Where(r => r.a.SKU_NO.Contains(sku));
                    }
                    break;
                case 2:
                    rows = rows.Where(r => recentOut.Count(o => o.SKU_NO == r.a.SKU_NO) > 20);
                    break;
                case 3:
                    rows = rows.Where(r => !recentOut.Any(o => o.SKU_NO == r.a.SKU_NO));
                    break;
                case 4:
                    rows = rows.Where(r => r.GTIN_QTY < r.GTIN_MAX_QTY);
                    break;
                default:
                    return new List<LocDtl>();
            }
            return rows.OrderBy(r => r.a.SKU_NO).Select(r => r.a).ToList();
        }

        /// <summary>
        /// C010's Execute: one count header (PIC_MST, status '0', type 'C010', not the '01' that
        /// C030 leaves out) with a line (PIC_DTL, COUNT_UNIT = GTIN_UNIT) per stock row, saved
        /// together. PIC_NO is yyMMdd and the day's four-digit number, as C030's '2007280001'.
        /// </summary>
        public async Task<PicMst> CreateCount(IList<LocDtl> rows, string picGroup, string user)
        {
            var now = DateTime.Now;
            var time = now.ToString("yyyy/MM/dd HH:mm:ss");
            var prefix = now.ToString("yyMMdd");
            var last = Context.PicMsts.Where(p => p.PIC_NO.StartsWith(prefix) && p.PIC_NO.Length == 10).Max(p => p.PIC_NO);
            var picMst = new PicMst
            {
                WHSE_NO = rows[0].WHSE_NO, PIC_NO = prefix + ((last == null ? 0 : int.Parse(last.Substring(prefix.Length))) + 1).ToString("0000"),
                PIC_GROUP = picGroup, PIC_TYPE = "C010", PLANT = rows[0].PLANT, STGE_LOC = rows[0].STGE_LOC, COUNT_USER = user, SHELF = "",
                CREATEUSER = user, CREATEDATE = now.ToString("yyyy/MM/dd"), CREATETIME = now.ToString("HH:mm:ss"), PIC_STS = "0",
                TRN_USER = user, TRN_DATE = time, CRT_USER = user, CRT_DATE = time,
            };
            var lines = rows.Select((a, i) => new PicDtl
            {
                WHSE_NO = picMst.WHSE_NO, PIC_NO = picMst.PIC_NO, PIC_LINE = (i + 1).ToString("0000"), STGE_TYPE = a.STGE_TYPE, STGE_BIN = a.STGE_BIN,
                SU_ID = a.SU_ID, PLANT = a.PLANT, STGE_LOC = a.STGE_LOC, SKU_NO = a.SKU_NO, BATCH_NO = a.BATCH_NO, COUNT_UNIT = a.GTIN_UNIT,
                PIC_STS = "0", TRN_USER = user, TRN_DATE = time, CRT_USER = user, CRT_DATE = time,
            }).ToList();
            Context.Add(picMst);
            Context.AddRange(lines);
            try
            {
                Context.SaveChanges();
            }
            catch
            {
                Context.Entry(picMst).State = EntityState.Detached;
                lines.ForEach(line => Context.Entry(line).State = EntityState.Detached);
                throw;
            }
            return picMst;
        }
    }
}
