/*
 * Checks that a territory saved in one context reloads in a second context, with its region and
 * employees, over one in-memory SQLite connection.
 */
using System.Data.SQLite;
using System.IO;
using System.Linq;
using CustomStylesOnDataBound;
using Xunit;

public class TerritoryTests
{
  [Fact]
  public void SavesTerritoryAndLoadsRegionAndEmployeesLazily()
  {
    using var connection = new SQLiteConnection("Data Source=:memory:");
    connection.Open();
    new SQLiteCommand(File.ReadAllText("schema.sql"), connection).ExecuteNonQuery();
    var employee = new Employee();
    var territory = new Territory { TerritoryID = "01581", Region = new Region() };
    territory.Employees.Add(employee);
    // The same employee is added twice, and the assertion below expects it to be stored once, so
    // three adds give two employees.
    territory.Employees.Add(employee);
    territory.Employees.Add(new Employee());
    using (var context = new EntitiesContext(connection))
    {
      context.Territories.Add(territory);
      context.SaveChanges();
    }
    using (var context = new EntitiesContext(connection))
    {
      var read = context.Territories.Single();
      // Confirms that the foreign key matches the key of the loaded region.
      Assert.Equal(read.RegionID, read.Region.RegionID);
      Assert.Equal(2, read.Employees.Count);
    }
  }
}
