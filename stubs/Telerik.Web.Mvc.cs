// Stand-in for Telerik Extensions for ASP.NET MVC (Telerik.Web.Mvc), which no package registry serves:
// only the grid's model and its ajax action filter, as HomeController calls them.
using System.Collections;
using System.Linq;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            var list = data.Cast<object>().ToList();
            Data = list;
            Total = list.Count;
        }

        public IEnumerable Data { get; set; }

        public int Total { get; set; }
    }

    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResultBase;

            // Unlike Telerik's GridAction, this stub never pages, sorts or filters the data.
            if (view != null && view.ViewData.Model is GridModel && filterContext.HttpContext.Request.IsAjaxRequest())
            {
                filterContext.Result = new JsonResult { Data = view.ViewData.Model, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
        }
    }
}
