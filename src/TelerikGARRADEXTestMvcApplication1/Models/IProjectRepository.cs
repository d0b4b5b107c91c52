/*
 * Declares a read-only queryable source of projects.
 */
using System.Linq;

namespace TelerikGARRADEXTestMvcApplication1.Models
{
    public interface IProjectRepository
    {
        IQueryable<Project> Projects { get; }
    }

}
