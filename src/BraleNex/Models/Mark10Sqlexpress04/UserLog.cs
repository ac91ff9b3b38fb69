/*
 * Entity for the USER_LOG table with four string columns, LOG_DATE among them, none given a SQL
 * type, length or Required rule.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BraleNex.Models.Mark10Sqlexpress04
{
    [Table("USER_LOG")]
    public partial class UserLog
    {
        [Column("LOG_DATE")]
        public string LOG_DATE { get; set; }

        [Column("LOG_TYPE")]
        public string LOG_TYPE { get; set; }

        [Column("USER_ID")]
        public string USER_ID { get; set; }

        [Column("PROG_ID")]
        public string PROG_ID { get; set; }
    }
}
