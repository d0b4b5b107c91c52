/*
 * Serves a home page and a test page whose time punch grid is read, inserted, updated and deleted
 * through ajax actions. Each action uses fake in-memory repositories made in the constructor, and
 * their data is static, so changes persist across requests. Write actions bind a new TimePunch
 * from the posted form, apply it, then return the full list wrapped in a GridModel.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Web.Mvc;
using TelerikGARRADEXTestMvcApplication1.Models;
using Telerik.Web.Mvc;

namespace TelerikGARRADEXTestMvcApplication1.Controllers
{
    [HandleError]
    public class HomeController : Controller
    {
        ITimePunchRepository fakeTPRepos;
        IProjectRepository fakePRepos;

        public HomeController()
        {
            fakeTPRepos = new FakeTimePunchRepository();
            fakePRepos = new FakeProjectRepository();
        }

        public ActionResult Index()
        {
            ViewData["Message"] = "Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult Test()
        {
            // Stores sorted copies of the projects for the view; the seeded data gives Project 1,
            // Project 2, Project 3.
            ViewData["projects"] = fakePRepos.Projects.Select(s => new Project { ProjectID = s.ProjectID, ProjectDescription = s.ProjectDescription }).OrderBy(s => s.ProjectDescription);

            return View(fakeTPRepos.TimePunches.ToList());
        }

        [GridAction]
        public ActionResult _AjaxBinding(string id)
        {
            var timePunch = fakeTPRepos.TimePunches;
            
            if (!string.IsNullOrEmpty(id))
            {
                // Compares as text: id "2" keeps only punch 2, and an empty or missing id keeps
                // every punch.
                timePunch = timePunch.Where(t => t.TimePunchID.ToString() == id);
            }

            return View(new GridModel(timePunch));
        }

        [HttpPost]
        [GridAction]
        public ActionResult Insert()
        {
            var timePunch = new TimePunch();

            // An unposted TimePunchID stays 0, so SaveTimePunch assigns a new id.
            if (TryUpdateModel(timePunch))
            {
                fakeTPRepos.SaveTimePunch(timePunch);
            }

            return View("Test", new GridModel(fakeTPRepos.TimePunches.ToList()));
        }

        [HttpPost]
        [GridAction]
        public ActionResult Delete(int id = 0)
        {
            var timePunch = new TimePunch();

            if (TryUpdateModel(timePunch))
            {
                // A nonzero route id overrides the bound TimePunchID.
                if (id != 0)
                    timePunch.TimePunchID = id;
                fakeTPRepos.DeleteTimePunch(timePunch);
            }

            return View("Test", new GridModel(fakeTPRepos.TimePunches.ToList()));
        }

        [HttpPost]
        [GridAction]
        public ActionResult Update(int id, int ProjectDescription = 0)
        {
            var timePunch = new TimePunch();

            if (TryUpdateModel(timePunch))
            {
                if (id != 0)
                    timePunch.TimePunchID = id;
                fakeTPRepos.SaveTimePunch(timePunch);
            }

            return View(new GridModel(fakeTPRepos.TimePunches.ToList()));
        }
    }
}
