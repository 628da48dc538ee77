/*
 * Checks the reorganization by running its start as a separate dotnet process against the database
 * that appsettings.json names, then reading the results back with plain SQL. The helpers Exec,
 * Column and Scalar share one open connection, and every value comes back as a string, so expected
 * numbers are written as strings such as "15". Start returns the exit code, the non-empty standard
 * output lines and the whole standard error. Most tests compare table counts, the FECabId
 * precision and constraint lists before and after a run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Npgsql;
using Xunit;

// Each test starts from stubs/sample.sql, loaded again, and runs the program's start in a
// folder of its own, so that a status file stays with its test.
public class ReorgTests : IDisposable
{
   /// <summary>
   /// The order matters: the -recordcount test expects the printed lines in exactly this order.
   /// </summary>
   static readonly string[] Tables = {
      "FEFactura", "FEEmiTelefonos", "FETOTRetencPerceps", "FEDetalle", "FEDetalleDETCodItems",
      "FEDetalleDetSubDescuentos", "FEDetalleDETSubRecargos", "FEDetalleDETRetencPerceps", "FESubTotalInfo",
      "FEDscRcgGlobal", "FEMediosPago", "FEReferencia", "FacturaElectronicaMotivoDeRech",
      "FacturaElectronicaMotivoDeRecE" };

   readonly NpgsqlConnection db;
   /// <summary>
   /// xUnit makes a new instance for each test, so each test gets its own empty working folder,
   /// which Dispose deletes.
   /// </summary>
   readonly string folder = Directory.CreateTempSubdirectory("reorg").FullName;

   public ReorgTests()
   {
      GxContext context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      db = context.GetDataStore("Default").Db;
      Exec(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sample.sql")));
   }

   public void Dispose()
   {
      db.Dispose();
      Directory.Delete(folder, true);
   }

   // The statement's values go in as its parameters $1, $2, ... in their order.
   NpgsqlCommand Command(string sql, object[] parameters)
   {
      NpgsqlCommand command = new NpgsqlCommand(sql, db);
      parameters.ToList().ForEach(v => command.Parameters.Add(new NpgsqlParameter { Value = v }));
      return command;
   }

   void Exec(string sql, params object[] parameters)
   {
      using NpgsqlCommand command = Command(sql, parameters);
      command.ExecuteNonQuery();
   }

   List<string> Column(string sql, params object[] parameters)
   {
      using NpgsqlCommand command = Command(sql, parameters);
      using NpgsqlDataReader reader = command.ExecuteReader();
      List<string> values = new List<string>();
      while (reader.Read())
      {
         // Convert.ToString turns every value into text, so a count of 3 comes back as "3".
         values.Add(Convert.ToString(reader.GetValue(0)));
      }
      return values;
   }

   string Scalar(string sql, params object[] parameters) => Column(sql, parameters).Single();

   Dictionary<string, string> Counts() => Tables.ToDictionary(t => t, t => Scalar($"SELECT count(*) FROM \"{t}\""));

   /// <summary>
   /// Before a run the sample gives "10"; after a full run every listed table must give "15".
   /// </summary>
   string CabIdPrecision(string table) =>
      Scalar("SELECT numeric_precision FROM information_schema.columns WHERE table_name = $1 AND column_name = 'FECabId'", table);

   /// <summary>
   /// quote_ident keeps the name's case and quotes names such as Nota]Credito, so the regclass cast
   /// finds the table rather than a lowercased name.
   /// </summary>
   string[] ForeignKeys(string table) =>
      Column("SELECT conname FROM pg_constraint WHERE contype = 'f' AND conrelid = quote_ident($1)::regclass", table).ToArray();

   bool StatusFileLeft => File.Exists(Path.Combine(folder, "reorg.status"));

   (int Code, string[] Lines, string Error) Start(params string[] args)
   {
      ProcessStartInfo start = new ProcessStartInfo("dotnet") {
         WorkingDirectory = folder, RedirectStandardOutput = true, RedirectStandardError = true };
      start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "reorg.dll"));
      args.ToList().ForEach(start.ArgumentList.Add);
      using Process process = Process.Start(start);
      // Standard error is read asynchronously while standard output is read to the end, so a child
      // that fills one pipe cannot block waiting on the other.
      System.Threading.Tasks.Task<string> error = process.StandardError.ReadToEndAsync();
      // RemoveEmptyEntries drops the empty piece after the final newline.
      string[] lines = process.StandardOutput.ReadToEnd().Split('\n', StringSplitOptions.RemoveEmptyEntries);
      process.WaitForExit();
      return (process.ExitCode, lines, error.Result);
   }

   [Fact]
   public void ReorganizesTheSampleDatabase()
   {
      // Whole rows are captured as JSON before the run, so the check after it covers every column,
      // the binary one included.
      string factura = Scalar("SELECT to_jsonb(f)::text FROM \"FEFactura\" f WHERE \"FECabId\" = 1001");
      string detalle = Scalar("SELECT to_jsonb(d)::text FROM \"FEDetalle\" d WHERE \"FECabId\" = 1001 AND \"DETNroLinDet\" = 1");
      Dictionary<string, string> counts = Counts();

      (int code, string[] lines, string error) = Start();

      Assert.Equal(0, code);
      Assert.Equal(counts, Counts());
      Assert.All(Tables, t => Assert.Equal("15", CabIdPrecision(t)));
      // Each table must end with exactly one primary key.
      Assert.All(Tables, t => Assert.Equal("1", Scalar("SELECT count(*) FROM pg_constraint WHERE contype = 'p' AND conrelid = quote_ident($1)::regclass", t)));
      Assert.Equal(new[] { "IFEFACTURA", "IFEFACTURA1", "UFEFACTURA", "UFEFACTURA1", "UFEFACTURA2", "UFEFACTURA3", "UFEFACTURA4", "UFEFACTURA5", "UFEFACTURA6" },
         Column("SELECT indexname FROM pg_indexes WHERE tablename = 'FEFactura' AND indexname NOT LIKE '%pkey' ORDER BY 1"));
      Assert.Equal(new[] { "GX_00210001", "IFEFACTURA", "IFEFACTURA1" }, ForeignKeys("FEFactura").OrderBy(n => n));
      Assert.Equal(16, Tables.Sum(t => ForeignKeys(t).Length));
      // Any table whose name starts with GXA left behind means some work table was never dropped.
      Assert.Equal("0", Scalar("SELECT count(*) FROM pg_tables WHERE tablename LIKE 'GXA%'"));
      Assert.False(StatusFileLeft);
      Assert.Equal(factura, Scalar("SELECT to_jsonb(f)::text FROM \"FEFactura\" f WHERE \"FECabId\" = 1001"));
      Assert.Contains("\"FEQRImage\": \"\\\\x89504e47", factura);
      Assert.Equal(detalle, Scalar("SELECT to_jsonb(d)::text FROM \"FEDetalle\" d WHERE \"FECabId\" = 1001 AND \"DETNroLinDet\" = 1"));
   }

   [Fact]
   public void RecordCountPrintsEachTableAndChangesNothing()
   {
      Dictionary<string, string> counts = Counts();

      (int code, string[] lines, string error) = Start("-recordcount");

      Assert.Equal(0, code);
      // Each line has the form "table: count", as PrintRecordCount writes it.
      Assert.Equal(Tables.Select(t => t + ": " + counts[t]), lines);
      Assert.Equal("10", CabIdPrecision("FEFactura"));
   }

   [Fact]
   public void CheckStopsAtAMissingTableUnlessToldNotToCheck()
   {
      Exec("DROP TABLE \"FEReferencia\"");

      (int code, string[] lines, string error) = Start();

      Assert.Equal(1, code);
      Assert.Empty(lines);
      Assert.Equal("Table FEReferencia does not exist", error.Trim());
      // The failed check must stop the run before FEFactura changes.
      Assert.Equal("10", CabIdPrecision("FEFactura"));

      (code, lines, error) = Start("-nocheck");

      Assert.Equal(1, code);
      // With the check skipped, the run prints counts until it reaches the missing table; 42P01 is
      // PostgreSQL's undefined-table state.
      Assert.Equal("FEMediosPago: 3", lines[^1]);
      Assert.StartsWith("42P01: relation \"FEReferencia\" does not exist", error);
      Assert.Equal("10", CabIdPrecision("FEFactura"));
   }

   [Fact]
   public void RefusesAServerOlderThanSqlServer2000()
   {
      // SERVERPROPERTY is renamed and replaced by one that reports 7.00.623, so DbmsVersion parses
      // 7 and the version check fails.
      Exec("ALTER FUNCTION SERVERPROPERTY(text) RENAME TO serverproperty_real; "
         + "CREATE FUNCTION SERVERPROPERTY(property text) RETURNS text LANGUAGE sql AS $$ SELECT '7.00.623' $$");
      try
      {
         (int code, string[] lines, string error) = Start();

         Assert.Equal(1, code);
         Assert.Empty(lines);
         Assert.Equal("The database server is too old: version 2000 or later is needed", error.Trim());
      }
      finally
      {
         // Puts the real function back even if an assertion fails.
         Exec("DROP FUNCTION SERVERPROPERTY(text); ALTER FUNCTION serverproperty_real(text) RENAME TO serverproperty");
      }
   }

   [Fact]
   public void DropsAForeignKeyToARebuiltTableFromATableWithABracketInItsName()
   {
      // The bracket in the name must survive T-SQL quoting, where ] is written ]] and ForServer
      // turns it back into ].
      Exec("CREATE TABLE \"Nota]Credito\" (\"EmpresaId\" decimal(18), \"FEFechaAlta\" datetime, \"FECabId\" decimal(10), "
         + "FOREIGN KEY (\"EmpresaId\", \"FEFechaAlta\", \"FECabId\") REFERENCES \"FEFactura\")");
      try
      {
         (int code, string[] lines, string error) = Start();

         Assert.Equal(0, code);
         Assert.Empty(ForeignKeys("Nota]Credito"));
      }
      finally
      {
         Exec("DROP TABLE \"Nota]Credito\"");
      }
   }

   [Fact]
   public void ResumesAfterAFailedBlockWithTheBlocksNotYetDone()
   {
      // SobreId 12 refers to no Sobre row, so creating the foreign key fails with 23503 (foreign
      // key violation) and leaves the status file.
      Exec("UPDATE \"FEFactura\" SET \"SobreId\" = $1 WHERE \"FECabId\" = $2", 12, 1002);

      (int code, string[] lines, string error) = Start();

      Assert.Equal(1, code);
      Assert.Equal("Creating foreign key [IFEFACTURA]", lines[^1]);
      Assert.StartsWith("23503: ", error);
      Assert.True(StatusFileLeft);

      // After the missing row is added, the second run skips every block that the status file
      // lists, so only the two foreign key messages are printed.
      Exec("INSERT INTO \"Sobre\" VALUES ($1, $2)", 1, 12);
      (code, lines, error) = Start();

      Assert.Equal(0, code);
      Assert.Equal(new[] { "Creating foreign key [IFEFACTURA]", "Creating foreign key [IFEFACTURA1]" }, lines);
      Assert.Contains("IFEFACTURA", ForeignKeys("FEFactura"));
      Assert.False(StatusFileLeft);
   }

   [Fact]
   public void RunsOnTheDataStoresOfACallersContext()
   {
      GxContext context = new GxContext();
      DataStoreUtil.LoadDataStores(context);

      // The reorganization runs in this process with this context, so a status file would be
      // written in the test process's working directory, not in the folder.
      new reorg(context).execute();

      Assert.Equal("15", CabIdPrecision("FEFactura"));
      Assert.Equal(16, Tables.Sum(t => ForeignKeys(t).Length));
   }

   [Fact]
   public void RebuildsAWorkTableLeftBehindByAnInterruptedRun()
   {
      // DROP IF EXISTS lets the script run whatever was left before; the child table's reference
      // makes GXA0073 impossible to drop without first removing that key.
      Exec("DROP TABLE IF EXISTS \"GXA0073Hijo\"; CREATE TABLE \"GXA0073\" (\"Id\" int PRIMARY KEY); "
         + "CREATE TABLE \"GXA0073Hijo\" (\"Id\" int REFERENCES \"GXA0073\")");

      (int code, string[] lines, string error) = Start();

      Assert.Equal(0, code);
      // The three sample invoices must survive rebuilding through the stale work table.
      Assert.Equal("3", Scalar("SELECT count(*) FROM \"FEFactura\""));
      Assert.Empty(ForeignKeys("GXA0073Hijo"));
      Exec("DROP TABLE \"GXA0073Hijo\"");
   }
}
