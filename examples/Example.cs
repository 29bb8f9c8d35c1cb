/*
 * Creates the schema in an in-memory SQLite database, saves a territory with a region and one
 * employee, then reads territories back through a fresh context.
 */
#:project ../src/CustomStylesOnDataBound.csproj
#:property PublishAot=false
using System.Data.SQLite;
using CustomStylesOnDataBound;

// The in-memory database lives only while this connection is open, so both contexts must share it.
using var connection = new SQLiteConnection("Data Source=:memory:");
connection.Open();
new SQLiteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")), connection).ExecuteNonQuery();
var territory = new Territory { TerritoryID = "98004", TerritoryDescription = "Bellevue", Region = new Region() };
territory.Employees.Add(new Employee());
using (var context = new EntitiesContext(connection))
{
  context.Territories.Add(territory);
  context.SaveChanges();
}
using (var context = new EntitiesContext(connection))
{
  foreach (var read in context.Territories.ToList())
    Console.WriteLine($"{read.TerritoryDescription}: region {read.Region.RegionID}, {read.Employees.Count} employee(s)");
}
