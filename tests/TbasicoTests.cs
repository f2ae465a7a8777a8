/*
 * Runs the page's default data store against a fresh SQLite file and checks what lands in the
 * page's private result fields. The constructor recreates DEFAULT.db from schema.sql plus sample
 * rows, initializes a page and takes its pr_default by reflection. Each test then executes cursors
 * by number and reads back values, null flags and the not-found status 101.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Mono.Data.Sqlite;
using Xunit;

public class TbasicoTests
{
   GxContext context = new GxContext();
   tbasico page;
   DataStoreProvider pr;

   public TbasicoTests( )
   {
      // xUnit builds a new instance for each test, so every test starts from these same rows;
      // schema.sql must be in the working folder.
      File.Delete("DEFAULT.db");
      using ( SqliteConnection c = new SqliteConnection("Data Source=DEFAULT.db") )
      {
         c.Open();
         // Basico 5 has a NULL BasDesc, and BasId 1 has two BasicoCargo rows, for CarId 1 and 2.
         new SqliteCommand(File.ReadAllText("schema.sql") + "INSERT INTO Basico VALUES (1, 'Sueldo'), (2, 'Premio'), (5, NULL);"
            + "INSERT INTO BasicoCargo VALUES (1, 1, 'ADM', 'A', 100.5, NULL, '2026-03-31'), (1, 2, 'ADM', 'B', 7, 6, NULL);", c).ExecuteNonQuery();
      }
      page = new tbasico(context);
      page.initialize();
      pr = (DataStoreProvider) Field(page, "pr_default");
   }

   /// <summary>
   /// A wrong name makes GetField return null, and GetValue then throws.
   /// </summary>
   static object Field( object o , string name )
   {
      return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
   }

   T Read<T>( string name )
   {
      return ((T[]) Field(page, name))[0];
   }

   [Fact]
   public void InitializeOpensThreeStoresAndEmptiesFields( )
   {
      // The first two stores created have no cursors; only the third, pr_default, has all 29.
      Assert.Equal(new[] { 0, 0, 29 }, context.DataStores.Select(p => ((ICursor[]) Field(p, "cursors")).Length));
      pr.execute(6, new Object[] { (short) 1 });
      Assert.Equal("Sueldo", Read<string>("T000D8_A94BasDesc"));
      // A second initialize clears the result fields, so the earlier fetch reads as empty.
      page.initialize();
      Assert.Equal("", Read<string>("T000D8_A94BasDesc"));
   }

   [Fact]
   public void SelectsWriteColumnsAndNullFlagsIntoBoundFields( )
   {
      pr.execute(6, new Object[] { (short) 5 });
      Assert.Equal(0, pr.getStatus(6));
      Assert.Equal("", Read<string>("T000D8_A94BasDesc"));
      Assert.True(Read<bool>("T000D8_n94BasDesc"));
      pr.execute(19, new Object[] { (short) 1, (short) 1, "ADM" });
      Assert.Equal(100.5m, Read<decimal>("T000D21_A97BasImp"));
      Assert.True(Read<bool>("T000D21_n98BasImpAnt"));
      Assert.Equal(new DateTime(2026, 3, 31), Read<DateTime>("T000D21_A1411BasVigenci"));
      // Cursor 26 walks BasId 1's rows by CarId: first 1, then 2, then status 101 past the end.
      pr.execute(26, new Object[] { (short) 1 });
      Assert.Equal(1, Read<short>("T000D28_A95CarId"));
      pr.readNext(26);
      Assert.Equal(2, Read<short>("T000D28_A95CarId"));
      pr.readNext(26);
      Assert.Equal(101, pr.getStatus(26));
   }

   [Fact]
   public void NextAndPreviousGiveNeighboursThenNotFound( )
   {
      pr.execute(8, new Object[] { (short) 1 });
      Assert.Equal(2, Read<short>("T000D10_A93BasId"));
      pr.execute(8, new Object[] { (short) 5 });
      Assert.Equal(101, pr.getStatus(8));
      pr.execute(9, new Object[] { (short) 2 });
      Assert.Equal(1, Read<short>("T000D11_A93BasId"));
      pr.execute(9, new Object[] { (short) 1 });
      Assert.Equal(101, pr.getStatus(9));
   }

   [Fact]
   public void InsertUpdateDeleteChangeTheTable( )
   {
      // The update takes the new BasDesc before the key, in the order of its placeholders.
      pr.execute(10, new Object[] { (short) 9, "Nuevo" });
      pr.execute(11, new Object[] { "Otro", (short) 9 });
      pr.execute(6, new Object[] { (short) 9 });
      Assert.Equal("Otro", Read<string>("T000D8_A94BasDesc"));
      pr.execute(12, new Object[] { (short) 9 });
      pr.execute(6, new Object[] { (short) 9 });
      Assert.Equal(101, pr.getStatus(6));
   }

   [Fact]
   public void MasterStoresGiveTheirNamesAndNoCursors( )
   {
      foreach ( string name in new[] { "TELLAVIO_MASTER", "MASTER" } )
      {
         IDataStoreHelper helper = (IDataStoreHelper) Field(Field(page, "pr_" + name.ToLower()), "helper");
         Assert.Equal(name, helper.getDataStoreName());
         Assert.Empty(helper.getCursors());
      }
   }
}
