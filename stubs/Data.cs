// Stand-in for the runtime's data layer: runs each data store's cursors on SQLite, the store
// being the file NAME.db in the working folder. Only what src/ calls.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using Mono.Data.Sqlite;
namespace GeneXus.Data.NTier
{
   public interface ICursor
   {
   }

   public interface IFieldGetter
   {
      short getShort( int id );
      string getString( int id , int size );
      decimal getDecimal( int id );
      DateTime getGXDate( int id );
      bool wasNull( int id );
   }

   public interface IFieldSetter
   {
      void setParameter( int id , Object parm );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor , IFieldGetter rslt , Object[] buf );
      void setParameters( int cursor , IFieldSetter stmt , Object[] buf );
      String getDataStoreName( );
   }

   public class DataStoreHelperBase
   {
      public virtual String getDataStoreName( )
      {
         return "DEFAULT";
      }
      public void setParameters( int cursor , IFieldSetter stmt , Object[] buf )
      {
         for ( int i = 0 ; i < buf.Length ; i++ )
         {
            stmt.setParameter(i + 1, buf[i] ?? DBNull.Value);
         }
      }
   }

   public class DataStoreProvider
   {
      internal IDataStoreHelper helper;
      internal ICursor[] cursors;
      private Object[][] results;
      private SqliteConnection connection;
      public DataStoreProvider( IGxContext context , IDataStoreHelper helper , Object[][] results )
      {
         this.helper = helper;
         this.results = results;
         cursors = helper.getCursors();
         context.DataStores.Add(this);
      }
      public void execute( int cursor , Object[] parms )
      {
         if ( connection == null )
         {
            connection = new SqliteConnection("Data Source=" + helper.getDataStoreName() + ".db");
            connection.Open();
         }
         Cursor c = (Cursor) cursors[cursor];
         if ( c.reader != null )
         {
            c.reader.Close();
         }
         c.command = new SqliteCommand(c.def.statement, connection);
         helper.setParameters(cursor, c, parms);
         if ( c is ForEachCursor )
         {
            c.reader = c.command.ExecuteReader();
            readNext(cursor);
         }
         else
         {
            c.status = c.command.ExecuteNonQuery() > 0 ? 0 : 101;
         }
      }
      public void readNext( int cursor )
      {
         Cursor c = (Cursor) cursors[cursor];
         c.status = c.reader.Read() ? 0 : 101;
         if ( c.status == 0 )
         {
            helper.getResults(cursor, c, results[cursor]);
         }
      }
      public int getStatus( int cursor )
      {
         return ((Cursor) cursors[cursor]).status;
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   public class CursorDef
   {
      internal string name, statement;
      public CursorDef( string name , string statement )
      {
         this.name = name;
         this.statement = statement;
      }
   }

   /// <summary>
   /// One statement of a data store, with its open command and, for a select, its reader.
   /// Columns and parameters are numbered from 1.
   /// </summary>
   public class Cursor : ICursor, IFieldGetter, IFieldSetter
   {
      internal CursorDef def;
      internal SqliteCommand command;
      internal SqliteDataReader reader;
      internal int status;
      public Cursor( CursorDef def )
      {
         this.def = def;
      }
      public void setParameter( int id , Object parm )
      {
         command.Parameters.Add(new SqliteParameter { Value = parm });
      }
      public bool wasNull( int id )
      {
         return reader.IsDBNull(id - 1);
      }
      public short getShort( int id )
      {
         return wasNull(id) ? (short) 0 : Convert.ToInt16(reader.GetValue(id - 1));
      }
      public string getString( int id , int size )
      {
         return wasNull(id) ? "" : Convert.ToString(reader.GetValue(id - 1));
      }
      public decimal getDecimal( int id )
      {
         return wasNull(id) ? 0 : Convert.ToDecimal(reader.GetValue(id - 1));
      }
      public DateTime getGXDate( int id )
      {
         return wasNull(id) ? DateTime.MinValue : reader.GetDateTime(id - 1);
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base(def)
      {
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def)
      {
      }
   }
}
