<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head>
  <title>Persons</title>
</head>
<body>
  <table id="persons">
    <thead>
      <tr><th>UserID</th><th>FirstName</th><th>LastName</th><th>DateJoined</th></tr>
    </thead>
    <tbody></tbody>
  </table>
  <script>
    fetch("<%= Url.Action("GetJsonPersons") %>")
      .then(function (response) { return response.json(); })
      .then(function (persons) {
        var body = document.querySelector("#persons tbody");
        persons.forEach(function (person) {
          var row = body.insertRow();
          row.insertCell().textContent = person.UserID;
          row.insertCell().textContent = person.FirstName;
          row.insertCell().textContent = person.LastName;
          // DateJoined comes as "/Date(ms)/", or null where the row has none.
          row.insertCell().textContent = person.DateJoined === null ? "" :
            new Date(parseInt(person.DateJoined.slice(6), 10)).toLocaleString();
        });
      });
  </script>
</body>
</html>
