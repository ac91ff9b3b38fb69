/*
 * Turns a query into a downloadable file in three steps. ApplyQuery narrows, orders and optionally
 * projects the query. Columns reads the public properties of the resulting element type. ToCSV or
 * ToExcel then enumerates the query once, writing a header row of property names and one row per
 * item into an in-memory stream.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Reflection;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace BraleNex.Controllers
{
    /// <summary>
    /// Turns a query into a CSV or an Excel file; the query string carries the grid's $filter,
    /// $orderby and $select in System.Linq.Dynamic.Core syntax.
    /// </summary>
    public class ExportController : Controller
    {
        /// <summary>
        /// With a null query collection the items come back unchanged. The result is non-generic
        /// because a $select projection yields a runtime-generated element type.
        /// </summary>
        public IQueryable ApplyQuery<T>(IQueryable<T> items, IQueryCollection query = null) where T : class
        {
            IQueryable result = items;
            if (query != null)
            {
                string filter = query["$filter"];
                if (!string.IsNullOrEmpty(filter))
                {
                    // Filtering and ordering run before the projection, so they may use properties
                    // that $select leaves out.
                    items = items.Where(filter);
                }
                string orderBy = query["$orderby"];
                if (!string.IsNullOrEmpty(orderBy))
                {
                    items = items.OrderBy(orderBy);
                }
                result = items;
                string select = query["$select"];
                if (!string.IsNullOrEmpty(select))
                {
                    // For $select=Id,Name the expression becomes new (Id,Name), so Columns later
                    // sees only Id and Name.
                    result = items.Select($"new ({select})");
                }
            }
            return result;
        }

        public FileStreamResult ToCSV(IQueryable query, string fileName = null)
        {
            var columns = Columns(query);
            var csv = new StringBuilder();
            csv.AppendLine(string.Join(",", columns.Select(c => Quote(c.Name))));
            foreach (var item in query)
            {
                csv.AppendLine(string.Join(",", columns.Select(c => Quote(Format(c.GetValue(item))))));
            }
            // The whole file is built in memory and starts with the three-byte UTF-8 byte order
            // mark, followed by the text.
            var stream = new MemoryStream(new UTF8Encoding(true).GetPreamble().Concat(Encoding.UTF8.GetBytes(csv.ToString())).ToArray());
            return new FileStreamResult(stream, "text/csv") { FileDownloadName = (fileName ?? "Export") + ".csv" };
        }

        public FileStreamResult ToExcel(IQueryable query, string fileName = null)
        {
            var columns = Columns(query);
            var stream = new MemoryStream();
            using (var document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                var workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();
                var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                var sheetData = new SheetData();
                worksheetPart.Worksheet = new Worksheet(sheetData);
                workbookPart.Workbook.AppendChild(new Sheets(new Sheet { Id = workbookPart.GetIdOfPart(worksheetPart), SheetId = 1, Name = "Sheet1" }));

                sheetData.AppendChild(new Row(columns.Select(c => TextCell(c.Name))));
                foreach (var item in query)
                {
                    sheetData.AppendChild(new Row(columns.Select(c => Cell(c.GetValue(item)))));
                }
                workbookPart.Workbook.Save();
            }
            // Disposing the document writes the package into the stream, which stays open. Without
            // rewinding it, the download would start at the end and be empty.
            stream.Position = 0;
            return new FileStreamResult(stream, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet") { FileDownloadName = (fileName ?? "Export") + ".xlsx" };
        }

        private static PropertyInfo[] Columns(IQueryable query)
        {
            // Indexers are dropped because GetValue with no index arguments cannot read them.
            return query.ElementType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0)
                .ToArray();
        }

        private static string Format(object value)
        {
            // Invariant culture keeps 1.5 as "1.5" in any server culture, and null becomes an
            // empty string.
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        private static string Quote(string value)
        {
            // Quotes only when needed and doubles any embedded quotes, so a,b becomes "a,b" and
            // say "hi" becomes "say ""hi""".
            return value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
        }

        private static Cell TextCell(string value)
        {
            return new Cell { DataType = CellValues.InlineString, InlineString = new InlineString(new Text(value)) };
        }

        private static Cell Cell(object value)
        {
            switch (value)
            {
                // A boxed nullable number matches its underlying type, so a decimal? holding 2
                // becomes a number cell. Null, dates, bools, bytes and every other type become
                // inline text.
                case decimal or double or float or int or long or short:
                    return new Cell { DataType = CellValues.Number, CellValue = new CellValue(Format(value)) };
                default:
                    return TextCell(Format(value));
            }
        }
    }
}
