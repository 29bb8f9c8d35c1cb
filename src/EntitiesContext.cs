/*
 * Defines an Entity Framework 6 context that works over a connection supplied by the caller and
 * exposes territories, and registers SQLite as its provider.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace CustomStylesOnDataBound
{
  public class EntitiesContext : DbContext
  {
    private DbSet<Territory> _territories;

    public EntitiesContext(DbConnection connection)
      : base(connection, false)
    {
    }

    public  DbSet<Territory> Territories
    {
        get { return this._territories; }
        // EF assigns the set through this setter when the context is constructed.
        set { this._territories = value; }
    }
  }

  // EF finds it beside EntitiesContext. SQLite stands in for the database server.
  public class SQLiteConfiguration : DbConfiguration
  {
    public SQLiteConfiguration()
    {
      this.SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
      this.SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
    }
  }
}
