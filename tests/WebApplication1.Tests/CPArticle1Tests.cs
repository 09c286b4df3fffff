/*
 * Tests the persons controller's JSON action and the data access layer's row conversion, covering
 * the shape of the answered rows and the empty-table case.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Mvc;
using WebApplication1.Controllers;
using WebApplication1.ViewModels;
using Xunit;

namespace WebApplication1.Tests
{
  public class CPArticle1Tests
  {
    [Fact]
    public void GetJsonPersonsAnswersTheHundredPersonsInColumnOrder()
    {
      JsonResult result = new CPArticle1Controller().GetJsonPersons();

      Assert.Equal(JsonRequestBehavior.AllowGet, result.JsonRequestBehavior);
      var rows = Assert.IsType<List<Dictionary<string, object>>>(result.Data);
      // Enumerable.Range(25, 100) yields 25 through 124, so the rows must hold exactly those user
      // IDs, ascending.
      Assert.Equal(Enumerable.Range(25, 100), rows.Select(row => (int)row["UserID"]));
      Assert.All(rows, row => Assert.Equal(
        new[] { "UserID", "FirstName", "LastName", "DateJoined" }, row.Keys));
    }

    [Fact]
    public void GetTableRowsMakesAnEmptyListOfAnEmptyTable()
    {
      DataAccessLayer dataAccess = new DataAccessLayer();
      // Clone copies the columns but no rows, giving an empty table with the real schema.
      DataTable empty = dataAccess.GetTable().Clone();

      Assert.Empty(dataAccess.GetTableRows(empty));
    }
  }
}
