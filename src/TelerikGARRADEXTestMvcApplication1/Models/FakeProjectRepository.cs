/*
 * Holds a fixed list of three projects in memory, along with the Project model shown in lists and
 * editors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace TelerikGARRADEXTestMvcApplication1.Models
{
    public class FakeProjectRepository : IProjectRepository
    {
        /// <summary>
        /// Static, so every repository instance shares the same three projects.
        /// </summary>
        private static IQueryable<Project> fakeProjects = new List<Project>
        {
             new Project { ProjectID = 1,  ProjectDescription = "Project 1" },
             new Project { ProjectID = 2,  ProjectDescription = "Project 2" },
             new Project { ProjectID = 3,  ProjectDescription = "Project 3" }
        }.AsQueryable();

        public IQueryable<Project> Projects
        {
            get
            {
                return fakeProjects;
            }
        }
    }

    public class Project
    {
        public int ProjectID { get; set; }

        /// <summary>
        /// Required for model validation; UIHint names the editor template "ProjectDescription".
        /// </summary>
        [Required]
        [UIHint("ProjectDescription")]
        public string ProjectDescription { get; set; }
    }

}
