// Stand-in for the runtime's data layer (GeneXus.Data, .ADO and .NTier) over PostgreSQL, which
// stands in for SQL Server. Statements and cursors are written in T-SQL; before they reach the
// server, TSql.ForServer changes only what PostgreSQL can't read of them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      NpgsqlConnection Db { get; }
   }

   public class GxDataStore : IGxDataStore
   {
      public GxDataStore( NpgsqlConnection db )
      {
         Db = db;
      }

      public NpgsqlConnection Db { get; }
   }

   [Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0,
      // A statement's error saying that its table, index or constraint does not exist is ignored.
      GX_MASKNOTFOUND = 1,
      // No lock is waited on here, so the stand-in does nothing with it.
      GX_MASKLOOPLOCK = 2
   }

   public static class TSql
   {
      // [name] becomes "name" (a ]] inside becomes ]), NONCLUSTERED is dropped, and
      // DROP INDEX [table].[index] becomes DROP INDEX "index".
      public static string ForServer( string statement )
      {
         statement = Regex.Replace(statement, @"DROP INDEX \[(?:[^\]]|\]\])*\]\.", "DROP INDEX ");
         statement = Regex.Replace(statement, @"\bNONCLUSTERED\s+", "");
         return Regex.Replace(statement, @"\[((?:[^\]]|\]\])*)\]",
            m => "\"" + m.Groups[1].Value.Replace("]]", "]").Replace("\"", "\"\"") + "\"");
      }
   }
}

namespace GeneXus.Data.ADO
{
   public class GxCommand
   {
      private readonly NpgsqlCommand command ;

      // The last four arguments are not used by the stand-in.
      public GxCommand( NpgsqlConnection db, string statement, IGxDataStore dataStore, int timeout,
                        bool autoCommit, bool prepare, object parameters )
      {
         command = new NpgsqlCommand(TSql.ForServer(statement), db);
      }

      public GxErrorMask ErrorMask { get; set; }

      public System.Data.CommandType CommandType
      {
         get { return command.CommandType; }
         set { command.CommandType = value; }
      }

      public void AddParameter( string name, object value )
      {
         command.Parameters.AddWithValue(name.TrimStart('@'), value);
      }

      public void ExecuteStmt( )
      {
         try
         {
            command.ExecuteNonQuery();
         }
         catch (PostgresException e) when ( ( ErrorMask & GxErrorMask.GX_MASKNOTFOUND ) != 0
            && ( e.SqlState == PostgresErrorCodes.UndefinedTable || e.SqlState == PostgresErrorCodes.UndefinedObject ) )
         {
         }
      }

      public void Drop( )
      {
         command.Dispose();
      }
   }
}

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      // Opens the Default data store on the connection that appsettings.json names.
      public static void LoadDataStores( IGxContext context )
      {
         string path = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
         JsonElement settings = JsonDocument.Parse(File.ReadAllText(path)).RootElement.GetProperty("Default");
         NpgsqlConnectionStringBuilder connection = new NpgsqlConnectionStringBuilder {
            Host = settings.GetProperty("Server").GetString(),
            Database = settings.GetProperty("Database").GetString(),
            Username = settings.GetProperty("User").GetString(),
            Password = settings.GetProperty("Password").GetString()
         };
         NpgsqlConnection db = new NpgsqlConnection(connection.ConnectionString);
         db.Open();
         context.DataStores["Default"] = new GxDataStore(db);
      }
   }

   public class CursorDef
   {
      public CursorDef( string name, string statement, string[] parameterNames )
      {
         Name = name;
         Statement = statement;
         ParameterNames = parameterNames;
      }

      public string Name { get; }
      public string Statement { get; }
      public string[] ParameterNames { get; }
   }

   public interface IFieldGetter
   {
      int getInt( int column );
      string getVarchar( int column );
   }

   // A program's cursors: their T-SQL, and the copy of a row read into the arrays bound to them.
   public interface IDataStoreHelper
   {
      CursorDef[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      int getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private const int EndOfCursor = 101 ;
      private readonly IGxContext context ;
      private readonly IDataStoreHelper helper ;
      private readonly Object[][] buffers ;
      private readonly CursorDef[] cursors ;
      private readonly List<Object[]>[] rows ;
      private readonly int[] position ;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         rows = new List<Object[]>[cursors.Length];
         position = new int[cursors.Length];
      }

      public void execute( int cursor )
      {
         execute(cursor, new Object[] {});
      }

      // Reads every row at once, so that statements can run while the cursor is open.
      public void execute( int cursor, Object[] parms )
      {
         CursorDef def = cursors[cursor];
         rows[cursor] = new List<Object[]>();
         using (NpgsqlCommand command = new NpgsqlCommand(TSql.ForServer(def.Statement), context.GetDataStore("Default").Db))
         {
            for (int i = 0; i < def.ParameterNames.Length; i++)
            {
               command.Parameters.AddWithValue(def.ParameterNames[i].TrimStart('@'), parms[i]);
            }
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
               while (reader.Read())
               {
                  Object[] row = new Object[reader.FieldCount];
                  reader.GetValues(row);
                  rows[cursor].Add(row);
               }
            }
         }
         position[cursor] = -1;
         readNext(cursor);
      }

      public int getStatus( int cursor )
      {
         return position[cursor] < rows[cursor].Count ? 0 : EndOfCursor;
      }

      public void readNext( int cursor )
      {
         position[cursor]++;
         if (position[cursor] < rows[cursor].Count)
         {
            helper.getResults(cursor, new FieldGetter(rows[cursor][position[cursor]]), buffers[cursor]);
         }
      }

      public void close( int cursor )
      {
         rows[cursor] = new List<Object[]>();
      }

      private class FieldGetter : IFieldGetter
      {
         private readonly Object[] row ;

         public FieldGetter( Object[] row )
         {
            this.row = row;
         }

         public int getInt( int column )
         {
            return row[column - 1] is DBNull ? 0 : Convert.ToInt32(row[column - 1]);
         }

         public string getVarchar( int column )
         {
            return row[column - 1] is DBNull ? "" : Convert.ToString(row[column - 1]);
         }
      }
   }
}
