/*
 * Keeps time punches in a static in-memory list that every repository instance shares. Exposes it
 * as a queryable and saves or deletes entries by TimePunchID. It also carries its own one-item
 * project list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

namespace TelerikGARRADEXTestMvcApplication1.Models
{
    public class FakeTimePunchRepository : ITimePunchRepository
    {
        private static List<TimePunch> timePunches = new List<TimePunch>
        {
             new TimePunch { TimePunchID = 1,  EmployeeID = 1, Hours = 1.0M, ProjectID = 1, PunchDate = "1/1/11", WorkDescription = "Punch 1" },
             new TimePunch { TimePunchID = 2,  EmployeeID = 2, Hours = 2.0M, ProjectID = 2, PunchDate = "2/2/22", WorkDescription = "Punch 2" },
             new TimePunch { TimePunchID = 3,  EmployeeID = 3, Hours = 3.0M, ProjectID = 3, PunchDate = "3/3/33", WorkDescription = "Punch 3" }
        };

        /// <summary>
        /// Wraps the same list, so queries see later saves and deletes.
        /// </summary>
        private static IQueryable<TimePunch> fakeTimePunches = timePunches.AsQueryable();

        public IQueryable<TimePunch> TimePunches
        {
            get
            {
                return fakeTimePunches;
            }
        }

        private static IQueryable<Project> fakeProjects = new List<Project>
        {
             new Project { ProjectID = 1,  ProjectDescription = "Project 1" }
        }.AsQueryable();

        public IQueryable<Project> Projects
        {
            get
            {
                return fakeProjects;
            }
        }

        public void SaveTimePunch(TimePunch timePunch)
        {
            // A new id is one past the largest: ids 1, 2, 3 give 4, and an empty list gives 0 + 1
            // = 1.
            if (timePunch.TimePunchID == 0)
                timePunch.TimePunchID = timePunches.Select(t => t.TimePunchID).DefaultIfEmpty().Max() + 1;

            // Replaces the entry with a matching id, otherwise appends; a nonzero id not yet in
            // the list is added as it stands.
            int index = timePunches.FindIndex(t => t.TimePunchID == timePunch.TimePunchID);
            if (index < 0)
                timePunches.Add(timePunch);
            else
                timePunches[index] = timePunch;
        }

        public void DeleteTimePunch(TimePunch timePunch)
        {
            // Removes every punch with that id; if none match, the list is unchanged.
            timePunches.RemoveAll(t => t.TimePunchID == timePunch.TimePunchID);
        }
    }
}
