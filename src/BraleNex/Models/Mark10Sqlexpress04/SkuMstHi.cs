/*
 * Maps one row of SKU_MST_HIS, with the same columns, widths and SQL types as SKU_MST plus
 * LOG_DATE and LOG_USER. No property here carries [Required], so every string may be null and
 * validation checks only lengths. A row can therefore hold values that SkuMst would reject, such
 * as a null SKU_NO. Beyond the shared column values, nothing in this type links a row to a SKU_MST
 * row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("SKU_MST_HIS")]
    public partial class SkuMstHi
    {
        /// <summary>
        /// SKU_NO is optional here though required in SkuMst, so a null SKU_NO passes validation.
        /// Its width stays 30.
        /// </summary>
        [Column("SKU_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string SKU_NO { get; set; }

        /// <summary>
        /// EAN13_NO, the names and the classification codes keep SkuMst's widths, so each SkuMst
        /// value fits here without being cut.
        /// </summary>
        [Column("EAN13_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string EAN13_NO { get; set; }

        [Column("SKU_NAME", TypeName = "char(50)")]
        [StringLength(50)]
        public string SKU_NAME { get; set; }

        [Column("SKU_DESC", TypeName = "char(50)")]
        [StringLength(50)]
        public string SKU_DESC { get; set; }

        [Column("SKU_BRAND", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_BRAND { get; set; }

        [Column("SKU_CAT", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_CAT { get; set; }

        [Column("SKU_TYPE", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_TYPE { get; set; }

        [Column("SKU_INDUSTRY", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_INDUSTRY { get; set; }

        [Column("SKU_GROUP", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_GROUP { get; set; }

        /// <summary>
        /// The weights, volume and dimensions stay non-nullable decimals as in SkuMst, so a missing
        /// value is 0. numeric(18,3) keeps three decimals, so 12.5 is stored as 12.500.
        /// </summary>
        [Column("SKU_GROSS_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal SKU_GROSS_WEIGHT { get; set; }

        [Column("SKU_NET_WEIGHT", TypeName = "numeric(18,3)")]
        public decimal SKU_NET_WEIGHT { get; set; }

        [Column("SKU_WEIGHT_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_WEIGHT_UNIT { get; set; }

        [Column("SKU_VOLUME", TypeName = "numeric(18,3)")]
        public decimal SKU_VOLUME { get; set; }

        [Column("SKU_VOLUME_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_VOLUME_UNIT { get; set; }

        /// <summary>
        /// GTIN_NO is optional here though required in SkuMst.
        /// </summary>
        [Column("GTIN_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string GTIN_NO { get; set; }

        [Column("GTIN_CAT", TypeName = "char(10)")]
        [StringLength(10)]
        public string GTIN_CAT { get; set; }

        [Column("SKU_LENGTH", TypeName = "numeric(18,3)")]
        public decimal SKU_LENGTH { get; set; }

        [Column("SKU_WIDTH", TypeName = "numeric(18,3)")]
        public decimal SKU_WIDTH { get; set; }

        [Column("SKU_HEIGHT", TypeName = "numeric(18,3)")]
        public decimal SKU_HEIGHT { get; set; }

        [Column("SKU_DIM_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_DIM_UNIT { get; set; }

        [Column("SKU_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string SKU_UNIT { get; set; }

        /// <summary>
        /// The one-character flags repeat SkuMst's optional char(1) columns, so an empty or
        /// one-letter value passes.
        /// </summary>
        [Column("SKU_BATCH", TypeName = "char(1)")]
        [StringLength(1)]
        public string SKU_BATCH { get; set; }

        [Column("SKU_LOC_SIZE", TypeName = "char(1)")]
        [StringLength(1)]
        public string SKU_LOC_SIZE { get; set; }

        [Column("SKU_LOC_HOT", TypeName = "char(1)")]
        [StringLength(1)]
        public string SKU_LOC_HOT { get; set; }

        /// <summary>
        /// MIN_SHELF_LIFE and MAX_SHELF_LIFE are non-nullable, so a history row holds 0 where no
        /// value was set.
        /// </summary>
        [Column("MIN_SHELF_LIFE", TypeName = "numeric(18,3)")]
        public decimal MIN_SHELF_LIFE { get; set; }

        [Column("MAX_SHELF_LIFE", TypeName = "numeric(18,3)")]
        public decimal MAX_SHELF_LIFE { get; set; }

        /// <summary>
        /// VALID_DATE_FROM and VALID_DATE_TO are 20-character text as in SkuMst, so a value taken
        /// from there never exceeds the limit.
        /// </summary>
        [Column("VALID_DATE_FROM", TypeName = "char(20)")]
        [StringLength(20)]
        public string VALID_DATE_FROM { get; set; }

        [Column("VALID_DATE_TO", TypeName = "char(20)")]
        [StringLength(20)]
        public string VALID_DATE_TO { get; set; }

        [Column("SKU_BLOCKED", TypeName = "char(1)")]
        [StringLength(1)]
        public string SKU_BLOCKED { get; set; }

        [Column("SKU_SNO_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string SKU_SNO_IND { get; set; }

        [Column("OLD_SKU_NO", TypeName = "char(30)")]
        [StringLength(30)]
        public string OLD_SKU_NO { get; set; }

        /// <summary>
        /// STGE_CONDITION and CAT_GROUP drop the [Required] they have in SkuMst, so null values
        /// pass here.
        /// </summary>
        [Column("STGE_CONDITION", TypeName = "char(10)")]
        [StringLength(10)]
        public string STGE_CONDITION { get; set; }

        [Column("CAT_GROUP", TypeName = "char(10)")]
        [StringLength(10)]
        public string CAT_GROUP { get; set; }

        [Column("TP_GROUP", TypeName = "char(10)")]
        [StringLength(10)]
        public string TP_GROUP { get; set; }

        [Column("DIVISION", TypeName = "char(10)")]
        [StringLength(10)]
        public string DIVISION { get; set; }

        [Column("LABEL_TYPE", TypeName = "char(10)")]
        [StringLength(10)]
        public string LABEL_TYPE { get; set; }

        [Column("LABEL_FORM", TypeName = "char(10)")]
        [StringLength(10)]
        public string LABEL_FORM { get; set; }

        [Column("SOURCE_SUPPLY", TypeName = "char(10)")]
        [StringLength(10)]
        public string SOURCE_SUPPLY { get; set; }

        [Column("SEASON", TypeName = "char(20)")]
        [StringLength(20)]
        public string SEASON { get; set; }

        [Column("PRODUCT_HIERACHY", TypeName = "char(30)")]
        [StringLength(30)]
        public string PRODUCT_HIERACHY { get; set; }

        [Column("CAD_IND", TypeName = "char(10)")]
        [StringLength(10)]
        public string CAD_IND { get; set; }

        [Column("XSITE_STS", TypeName = "char(20)")]
        [StringLength(20)]
        public string XSITE_STS { get; set; }

        [Column("XDISTR_STS", TypeName = "char(10)")]
        [StringLength(10)]
        public string XDISTR_STS { get; set; }

        /// <summary>
        /// XSITE_DATE and XDISTR_DATE are 10 characters wide in both types, so values from SkuMst
        /// fit without being cut.
        /// </summary>
        [Column("XSITE_DATE", TypeName = "char(10)")]
        [StringLength(10)]
        public string XSITE_DATE { get; set; }

        [Column("XDISTR_DATE", TypeName = "char(10)")]
        [StringLength(10)]
        public string XDISTR_DATE { get; set; }

        [Column("TAX_CLASSIFICATION", TypeName = "char(10)")]
        [StringLength(10)]
        public string TAX_CLASSIFICATION { get; set; }

        [Column("CONTENT_UNIT", TypeName = "char(10)")]
        [StringLength(10)]
        public string CONTENT_UNIT { get; set; }

        /// <summary>
        /// The three content and price values stay nullable and are the only nullable numbers in
        /// this type.
        /// </summary>
        [Column("NET_CONTENT", TypeName = "numeric(18,3)")]
        public decimal? NET_CONTENT { get; set; }

        [Column("COMPARISON_PRICE", TypeName = "numeric(18,3)")]
        public decimal? COMPARISON_PRICE { get; set; }

        [Column("GROSS_CONTENT", TypeName = "numeric(18,3)")]
        public decimal? GROSS_CONTENT { get; set; }

        [Column("DANGEROUS_IND", TypeName = "char(10)")]
        [StringLength(10)]
        public string DANGEROUS_IND { get; set; }

        [Column("BATCH_IND", TypeName = "char(10)")]
        [StringLength(10)]
        public string BATCH_IND { get; set; }

        [Column("PERIOD_SLED", TypeName = "char(10)")]
        [StringLength(10)]
        public string PERIOD_SLED { get; set; }

        [Column("ROUND_SLED", TypeName = "char(10)")]
        [StringLength(10)]
        public string ROUND_SLED { get; set; }

        [Column("ASSOR_TYPE", TypeName = "char(10)")]
        [StringLength(10)]
        public string ASSOR_TYPE { get; set; }

        [Column("WH_SKU_GROUP", TypeName = "char(10)")]
        [StringLength(10)]
        public string WH_SKU_GROUP { get; set; }

        [Column("COUNTRY", TypeName = "char(10)")]
        [StringLength(10)]
        public string COUNTRY { get; set; }

        [Column("LOAD_UNIT_GROUP", TypeName = "char(10)")]
        [StringLength(10)]
        public string LOAD_UNIT_GROUP { get; set; }

        [Column("FREE_CHAR", TypeName = "char(30)")]
        [StringLength(30)]
        public string FREE_CHAR { get; set; }

        [Column("ZMATERIAL", TypeName = "char(100)")]
        [StringLength(100)]
        public string ZMATERIAL { get; set; }

        /// <summary>
        /// XPLANT_STS is optional here though required in SkuMst.
        /// </summary>
        [Column("XPLANT_STS", TypeName = "char(20)")]
        [StringLength(20)]
        public string XPLANT_STS { get; set; }

        [Column("SOURCE", TypeName = "char(1)")]
        [StringLength(1)]
        public string SOURCE { get; set; }

        [Column("APPROVE_IND", TypeName = "char(1)")]
        [StringLength(1)]
        public string APPROVE_IND { get; set; }

        /// <summary>
        /// REMARK has no TypeName or length, so it uses the provider's default string type, as in
        /// SkuMst.
        /// </summary>
        [Column("REMARK")]
        public string REMARK { get; set; }

        /// <summary>
        /// TRN_USER and CRT_USER are optional here though required in SkuMst, so the audit users
        /// may be null in history rows.
        /// </summary>
        [Column("TRN_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string TRN_USER { get; set; }

        [Column("TRN_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string TRN_DATE { get; set; }

        [Column("CRT_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string CRT_USER { get; set; }

        /// <summary>
        /// CRT_DATE and TRN_DATE keep their 20-character width, so a value taken from SkuMst fits.
        /// </summary>
        [Column("CRT_DATE", TypeName = "char(20)")]
        [StringLength(20)]
        public string CRT_DATE { get; set; }

        /// <summary>
        /// LOG_DATE has neither TypeName nor StringLength, unlike every other date column, so it
        /// takes the provider's default string type and no length check runs. As text, LOG_DATE
        /// values order by character, so sorting history rows by it follows time only if every
        /// value uses one fixed-width format.
        /// </summary>
        [Column("LOG_DATE")]
        public string LOG_DATE { get; set; }

        /// <summary>
        /// LOG_USER is char(50) like TRN_USER and CRT_USER, so any of those user values fits in it.
        /// </summary>
        [Column("LOG_USER", TypeName = "char(50)")]
        [StringLength(50)]
        public string LOG_USER { get; set; }
    }
}
