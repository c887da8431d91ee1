// Stand-in for Telerik.Web.Mvc's GridActionAttribute: turns a view of a GridModel into the grid's
// JSON response {"data":[...],"total":n}, sorted by the request's orderBy ("Field-asc~Field-desc").
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    /// <summary>
    /// Replaces a view result whose model is a GridModel with JSON of its rows, sorted by each
    /// orderBy field in turn, plus the model's Total; other results pass through unchanged.
    /// </summary>
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            ViewResultBase view = filterContext.Result as ViewResultBase;
            GridModel model = view == null ? null : view.ViewData.Model as GridModel;
            if (model == null)
            {
                return;
            }

            IEnumerable<object> all = model.Data.Cast<object>();
            IOrderedEnumerable<object> rows = null;
            string orderBy = filterContext.HttpContext.Request["orderBy"];
            foreach (string order in (orderBy ?? "").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = order.Split('-');
                PropertyInfo property = model.Data.GetType().GetGenericArguments()[0].GetProperty(parts[0]);
                if (property == null)
                {
                    throw new ArgumentException("Unknown orderBy field: " + parts[0]);
                }
                Func<object, object> key = row => property.GetValue(row, null);
                bool desc = parts.Length > 1 && parts[1] == "desc";
                rows = rows == null
                    ? (desc ? all.OrderByDescending(key) : all.OrderBy(key))
                    : (desc ? rows.ThenByDescending(key) : rows.ThenBy(key));
            }

            filterContext.Result = new JsonResult
            {
                Data = new { data = rows ?? all, total = model.Total }
            };
        }
    }
}
