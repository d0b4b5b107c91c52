/*
 * A time punch record, mapped for LINQ to SQL onto the TimePunches table and validated when bound
 * from forms.
 */
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace TelerikGARRADEXTestMvcApplication1.Models
{
    [Table(Name = "TimePunches")]
    public class TimePunch
    {
        /// <summary>
        /// The primary key, which the database generates and copies back into the object on insert.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int TimePunchID { get; set; }

        [Column]
        public int EmployeeID { get; set; }

        /// <summary>
        /// The date is kept as text, as in the seeded "1/1/11".
        /// </summary>
        [Column]
        public string PunchDate { get; set; }

        [Required]
        [Column]
        [UIHint("ProjectID")]
        public int ProjectID { get; set; }

        [Column]
        public string WorkDescription { get; set; }

        [Column]
        public decimal Hours { get; set; }
    }
}
