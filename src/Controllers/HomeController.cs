/*
 * Serves the home and about pages and answers grid POST requests with the repository's course list
 * wrapped in a Telerik GridModel.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TelerikMvcSample.Models;
using Telerik.Web.Mvc;

namespace TelerikMvcSample.Controllers
{
    public class HomeController : Controller
    {
        CursoRepository objCursoRepository = new CursoRepository();        
        
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }
        [GridAction]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult _Select()
        {
            // GetCurso builds new records on every call, so each grid request gets a fresh list.
            return View(new GridModel(objCursoRepository.GetCurso()));
        }
    }
}
