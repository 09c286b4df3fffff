/*
 * Provides a fixed, in-memory set of person records and flattens them into a shape a JSON
 * serializer can emit. GetTable builds a four-column typed DataTable holding 100 rows, and
 * GetTableRows turns any DataTable into a list of dictionaries, one per row, keyed by column name.
 * Callers use them in that order and pass the first result to the second. The class keeps no
 * fields, so each call stands alone.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace WebApplication1.ViewModels
{
  public class DataAccessLayer
  {
    /// <summary>
    /// Builds a new table on every call without touching a database; nothing is cached, so edits to
    /// a returned table never reach later calls.
    /// </summary>
    public DataTable GetTable()
    {
      DataTable persons = new DataTable();
      // The column order here fixes the positional order Rows.Add expects below and the key order
      // GetTableRows emits. Values are converted to these column types, and one that cannot be
      // converted makes Rows.Add throw.
      persons.Columns.Add("UserID", typeof(int));
      persons.Columns.Add("FirstName", typeof(string));
      persons.Columns.Add("LastName", typeof(string));
      persons.Columns.Add("DateJoined", typeof(DateTime));

      // Each row reads the clock separately, so DateJoined values can differ by a few ticks from
      // row to row instead of sharing one timestamp.
      persons.Rows.Add(25, "Ave", "Maria", DateTime.Now);
      persons.Rows.Add(26, "Bill", "Doe", DateTime.Now);
      persons.Rows.Add(27, "John", "Gates");
      persons.Rows.Add(28, "Julia", "Griffith", DateTime.Now);
      persons.Rows.Add(29, "Mylie", "Spears", DateTime.Now);
      persons.Rows.Add(30, "Mable", "McKenzie", DateTime.Now);
      persons.Rows.Add(31, "Macy", "Mack", DateTime.Now);
      persons.Rows.Add(32, "Maddox", "Welsh", DateTime.Now);
      persons.Rows.Add(33, "Madie", "Throx", DateTime.Now);
      persons.Rows.Add(34, "Maeve", "Irish", DateTime.Now);
      persons.Rows.Add(35, "Mahina", "Mahlon", DateTime.Now);
      persons.Rows.Add(36, "Maida", "Maira", DateTime.Now);
      persons.Rows.Add(37, "Maia", "Nish", DateTime.Now);
      persons.Rows.Add(38, "Malcolm", "Middle", DateTime.Now);
      persons.Rows.Add(39, "Aida", "Vorsprung", DateTime.Now);
      persons.Rows.Add(40, "Una", "Urban", DateTime.Now);
      persons.Rows.Add(41, "Ursula", "Lego", DateTime.Now);
      persons.Rows.Add(42, "Uriel", "Moon", DateTime.Now);
      persons.Rows.Add(43, "Tad", "Gozi", DateTime.Now);
      persons.Rows.Add(44, "Neve", "Cambell", DateTime.Now);

      // This block and each following one repeat the same twenty names as the block above while
      // UserID keeps rising by one. IDs 25 through 124 give 100 rows, so names repeat but UserID
      // does not.
      persons.Rows.Add(45, "Ave", "Maria", DateTime.Now);
      persons.Rows.Add(46, "Bill", "Doe", DateTime.Now);
      persons.Rows.Add(47, "John", "Gates", DateTime.Now);
      persons.Rows.Add(48, "Julia", "Griffith", DateTime.Now);
      persons.Rows.Add(49, "Mylie", "Spears", DateTime.Now);
      persons.Rows.Add(50, "Mable", "McKenzie", DateTime.Now);
      persons.Rows.Add(51, "Macy", "Mack", DateTime.Now);
      persons.Rows.Add(52, "Maddox", "Welsh", DateTime.Now);
      persons.Rows.Add(53, "Madie", "Throx", DateTime.Now);
      persons.Rows.Add(54, "Maeve", "Irish", DateTime.Now);
      persons.Rows.Add(55, "Mahina", "Mahlon", DateTime.Now);
      persons.Rows.Add(56, "Maida", "Maira", DateTime.Now);
      persons.Rows.Add(57, "Maia", "Nish", DateTime.Now);
      persons.Rows.Add(58, "Malcolm", "Middle", DateTime.Now);
      persons.Rows.Add(59, "Aida", "Vorsprung", DateTime.Now);
      persons.Rows.Add(60, "Una", "Urban", DateTime.Now);
      persons.Rows.Add(61, "Ursula", "Lego", DateTime.Now);
      persons.Rows.Add(62, "Uriel", "Moon", DateTime.Now);
      persons.Rows.Add(63, "Tad", "Gozi", DateTime.Now);
      persons.Rows.Add(64, "Neve", "Cambell", DateTime.Now);

      persons.Rows.Add(65, "Ave", "Maria", DateTime.Now);
      persons.Rows.Add(66, "Bill", "Doe", DateTime.Now);
      persons.Rows.Add(67, "John", "Gates", DateTime.Now);
      persons.Rows.Add(68, "Julia", "Griffith", DateTime.Now);
      persons.Rows.Add(69, "Mylie", "Spears", DateTime.Now);
      persons.Rows.Add(70, "Mable", "McKenzie", DateTime.Now);
      persons.Rows.Add(71, "Macy", "Mack", DateTime.Now);
      persons.Rows.Add(72, "Maddox", "Welsh", DateTime.Now);
      persons.Rows.Add(73, "Madie", "Throx", DateTime.Now);
      persons.Rows.Add(74, "Maeve", "Irish", DateTime.Now);
      persons.Rows.Add(75, "Mahina", "Mahlon", DateTime.Now);
      persons.Rows.Add(76, "Maida", "Maira", DateTime.Now);
      persons.Rows.Add(77, "Maia", "Nish", DateTime.Now);
      persons.Rows.Add(78, "Malcolm", "Middle", DateTime.Now);
      persons.Rows.Add(79, "Aida", "Vorsprung", DateTime.Now);
      persons.Rows.Add(80, "Una", "Urban", DateTime.Now);
      persons.Rows.Add(81, "Ursula", "Lego", DateTime.Now);
      persons.Rows.Add(82, "Uriel", "Moon", DateTime.Now);
      persons.Rows.Add(83, "Tad", "Gozi", DateTime.Now);
      persons.Rows.Add(84, "Neve", "Cambell", DateTime.Now);

      persons.Rows.Add(85, "Ave", "Maria", DateTime.Now);
      persons.Rows.Add(86, "Bill", "Doe", DateTime.Now);
      persons.Rows.Add(87, "John", "Gates", DateTime.Now);
      persons.Rows.Add(88, "Julia", "Griffith", DateTime.Now);
      persons.Rows.Add(89, "Mylie", "Spears", DateTime.Now);
      persons.Rows.Add(90, "Mable", "McKenzie", DateTime.Now);
      persons.Rows.Add(91, "Macy", "Mack", DateTime.Now);
      persons.Rows.Add(92, "Maddox", "Welsh", DateTime.Now);
      persons.Rows.Add(93, "Madie", "Throx", DateTime.Now);
      persons.Rows.Add(94, "Maeve", "Irish", DateTime.Now);
      persons.Rows.Add(95, "Mahina", "Mahlon", DateTime.Now);
      persons.Rows.Add(96, "Maida", "Maira", DateTime.Now);
      persons.Rows.Add(97, "Maia", "Nish", DateTime.Now);
      persons.Rows.Add(98, "Malcolm", "Middle", DateTime.Now);
      persons.Rows.Add(99, "Aida", "Vorsprung", DateTime.Now);
      persons.Rows.Add(100, "Una", "Urban", DateTime.Now);
      persons.Rows.Add(101, "Ursula", "Lego", DateTime.Now);
      persons.Rows.Add(102, "Uriel", "Moon", DateTime.Now);
      persons.Rows.Add(103, "Tad", "Gozi", DateTime.Now);
      persons.Rows.Add(104, "Neve", "Cambell", DateTime.Now);

      // This is the last block of twenty, ending at UserID 124. The table sets no primary key, so
      // a row appended after it needs 125 to keep IDs distinct.
      persons.Rows.Add(105, "Ave", "Maria", DateTime.Now);
      persons.Rows.Add(106, "Bill", "Doe", DateTime.Now);
      persons.Rows.Add(107, "John", "Gates", DateTime.Now);
      persons.Rows.Add(108, "Julia", "Griffith", DateTime.Now);
      persons.Rows.Add(109, "Mylie", "Spears", DateTime.Now);
      persons.Rows.Add(110, "Mable", "McKenzie", DateTime.Now);
      persons.Rows.Add(111, "Macy", "Mack", DateTime.Now);
      persons.Rows.Add(112, "Maddox", "Welsh", DateTime.Now);
      persons.Rows.Add(113, "Madie", "Throx", DateTime.Now);
      persons.Rows.Add(114, "Maeve", "Irish", DateTime.Now);
      persons.Rows.Add(115, "Mahina", "Mahlon", DateTime.Now);
      persons.Rows.Add(116, "Maida", "Maira", DateTime.Now);
      persons.Rows.Add(117, "Maia", "Nish", DateTime.Now);
      persons.Rows.Add(118, "Malcolm", "Middle", DateTime.Now);
      persons.Rows.Add(119, "Aida", "Vorsprung", DateTime.Now);
      persons.Rows.Add(120, "Una", "Urban", DateTime.Now);
      persons.Rows.Add(121, "Ursula", "Lego", DateTime.Now);
      persons.Rows.Add(122, "Uriel", "Moon", DateTime.Now);
      persons.Rows.Add(123, "Tad", "Gozi", DateTime.Now);
      persons.Rows.Add(124, "Neve", "Cambell", DateTime.Now);

      return persons;
    }

    /// <summary>
    /// Copies each row into a Dictionary from column name to cell value, giving a list the MVC JSON
    /// serializer writes as an array of objects. A table with no rows gives an empty list, and a
    /// null table throws when Rows is read. For row 25, the entry holds UserID 25, FirstName Ave,
    /// LastName Maria and that row's DateJoined.
    /// </summary>
    public List<Dictionary<string, object>> GetTableRows(DataTable dtData)
    {
      List<Dictionary<string, object>>
      lstRows = new List<Dictionary<string, object>>();
      Dictionary<string, object> dictRow = null;

      foreach (DataRow dr in dtData.Rows)
      {
        // A fresh dictionary is needed for each row; reusing one would make every list entry point
        // at the same object holding the last row's values.
        dictRow = new Dictionary<string, object>();
        foreach (DataColumn col in dtData.Columns)
        {
          // Each cell is stored as a boxed value of its column's type, and an unset cell is
          // DBNull.Value rather than null. DataTable rejects two columns with the same name, so
          // Add never meets a repeated key here.
          dictRow.Add(col.ColumnName, dr[col]);
        }
        // Entries are appended in the table's row order, so the JSON array keeps the order in
        // which GetTable added the rows.
        lstRows.Add(dictRow);
      }
      return lstRows;
    }
  }
}
