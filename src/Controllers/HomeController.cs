using System.Web.Mvc;

namespace WebApplication1.Controllers
{
  /// <summary>
  /// The default route's controller: the site's root leads to the persons page.
  /// </summary>
  public class HomeController : Controller
  {
    public ActionResult Index()
    {
      return RedirectToAction("Index", "CPArticle1");
    }
  }
}
