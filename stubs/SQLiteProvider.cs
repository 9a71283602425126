// Stand-in provider: runs System.Data.SQLite.EF6 1.0.115.5, made for System.Data.SQLite 1.0.x, on 2.0.4. Needs
// System.Data.SQLite.dll.config in bin, Web.config's binding redirect to 2.0.4.0, and shadow copying off.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.Reflection;
using System.Runtime.Serialization;

namespace SQLiteStandIn
{
    public class SQLiteServices : DbProviderServices
    {
        private static readonly DbProviderServices ef6 =
            (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));

        // Built without its constructor, which calls a method that 2.0.4 lacks.
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            var type = typeof(SQLiteProviderFactory).Assembly.GetType("System.Data.SQLite.EF6.SQLiteProviderManifest");
            // Because no constructor runs, any field that SQLiteProviderManifest's own constructor
            // would set keeps its default value.
            var manifest = FormatterServices.GetUninitializedObject(type);
            var reader = type.GetMethod("GetProviderManifest", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            typeof(DbXmlEnabledProviderManifest).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance)[0].Invoke(manifest, new[] { reader });
            return (DbProviderManifest)manifest;
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ef6.GetProviderManifestToken(connection);
        }

        // last_rows_affected() is a function of the 1.0.x native interop only.
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree)
        {
            DbCommand command = ef6.CreateCommandDefinition(manifest, tree).CreateCommand();
            command.CommandText = command.CommandText.Replace("last_rows_affected()", "changes()");
            return CreateCommandDefinition(command);
        }
    }

    public class SQLiteConfiguration : DbConfiguration
    {
        public SQLiteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", new SQLiteServices());
        }
    }
}
