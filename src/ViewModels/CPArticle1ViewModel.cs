/*
 * Declares an empty class with no members in this namespace.
 */
using System.Web;


namespace WebApplication1.ViewModels
{
  public class CPArticle1ViewModel
  {
  }
}
