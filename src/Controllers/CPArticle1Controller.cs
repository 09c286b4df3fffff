/*
 * Serves a page and a GET JSON endpoint listing person records from DataAccessLayer.
 */
using System;

using System.Data;
using System.Web;
using System.Web.Mvc;
using WebApplication1.ViewModels;

namespace WebApplication1.Controllers
{
  public class CPArticle1Controller : Controller
  {
    public ActionResult Index()
    {
      return View();
    }

    public JsonResult GetJsonPersons()
    {
      DataAccessLayer dataAccess = new DataAccessLayer();

      DataTable dtData = dataAccess.GetTable();
      var persons = dataAccess.GetTableRows(dtData);
      // AllowGet is needed because JsonResult rejects GET requests by default.
      return Json(persons, JsonRequestBehavior.AllowGet);
    }
  }
}
