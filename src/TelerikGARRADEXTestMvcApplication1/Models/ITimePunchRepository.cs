/*
 * Declares queryable access to time punches and projects, plus saving and deleting a single punch.
 */
using System.Linq;

namespace TelerikGARRADEXTestMvcApplication1.Models
{
    public interface ITimePunchRepository
    {
        IQueryable<TimePunch> TimePunches { get; }

        IQueryable<Project> Projects { get; }

        void SaveTimePunch(TimePunch timePunch);
        void DeleteTimePunch(TimePunch timePunch);
    }

}
