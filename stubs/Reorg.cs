// Stand-in for the runtime's reorganization support (GeneXus.Reorg): the base class of a
// reorganization program, the runner of its blocks, and the start, which in the real runtime
// a runner of its own does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using GeneXus.Application;

namespace GeneXus.Reorg
{
   public class GXReorganization
   {
      protected IGxContext context ;
      protected bool IsMain ;
      protected ReorgExecute ReorgExecute ;
      // Set by the start: -recordcount and -nocheck.
      public bool OnlyRecordCount ;
      public bool NoCheck ;
      public string CheckError ;
      internal readonly Dictionary<int, string> Messages = new Dictionary<int, string>();

      public GXReorganization( )
      {
         ReorgExecute = new ReorgExecute(this);
      }

      public virtual void initialize( )
      {
      }

      // A run that stopped at a failed block left the status file behind.
      public bool IsResumeMode( )
      {
         return File.Exists(ReorgExecute.StatusFile);
      }

      public bool MustRunCheck( )
      {
         return ! NoCheck;
      }

      public bool PrintOnlyRecordCount( )
      {
         return OnlyRecordCount;
      }

      public void SetCheckError( string message )
      {
         CheckError = message;
      }

      public void SetMsg( int block, string message )
      {
         Messages[block] = message;
      }

      public void PrintRecordCount( string table, int count )
      {
         Console.WriteLine(table + ": " + count);
      }
   }

   public class ReorgExecute
   {
      // Lists, one a line, the blocks that ended well in a run that has not finished.
      public const string StatusFile = "reorg.status" ;
      private readonly GXReorganization reorg ;
      private readonly SortedDictionary<int, string> blocks = new SortedDictionary<int, string>();
      private readonly Dictionary<int, Object[]> arguments = new Dictionary<int, Object[]>();
      private readonly List<(string Block, string Predecessor)> precedences = new List<(string, string)>();

      public ReorgExecute( GXReorganization reorg )
      {
         this.reorg = reorg;
      }

      public void RegisterBlockForSubmit( int number, string name, Object[] args )
      {
         blocks[number] = name;
         arguments[number] = args;
      }

      public void RegisterPrecedence( string block, string predecessor )
      {
         precedences.Add((block, predecessor));
      }

      // Runs the blocks one at a time, in number order, each only after those it follows. A block
      // that fails stops the run and leaves the status file; the next run skips what it lists.
      public void SubmitAll( )
      {
         HashSet<string> finished = new HashSet<string>();
         if (File.Exists(StatusFile))
         {
            foreach (string line in File.ReadAllLines(StatusFile))
            {
               finished.Add(blocks[int.Parse(line)]);
            }
         }
         while (finished.Count < blocks.Count)
         {
            int next = -1;
            foreach (KeyValuePair<int, string> block in blocks)
            {
               if (! finished.Contains(block.Value) && precedences.TrueForAll(p => p.Block != block.Value || finished.Contains(p.Predecessor)))
               {
                  next = block.Key;
                  break;
               }
            }
            if (next < 0)
            {
               throw new InvalidOperationException("No block can run: a precedence names a block that never ends.");
            }
            if (reorg.Messages.TryGetValue(next, out string message))
            {
               Console.WriteLine(message);
            }
            try
            {
               reorg.GetType().GetMethod(blocks[next]).Invoke(reorg, arguments[next]);
            }
            catch (TargetInvocationException e)
            {
               ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            File.AppendAllText(StatusFile, next + Environment.NewLine);
            finished.Add(blocks[next]);
         }
         File.Delete(StatusFile);
      }
   }

   public static class ReorgRunner
   {
      // Options: -recordcount prints the counts and changes nothing; -nocheck skips the tables'
      // check. Ends with 1 after the check's error or a failed block, otherwise with 0.
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Programs.reorg reorg = new GeneXus.Programs.reorg();
            reorg.OnlyRecordCount = Array.IndexOf(args, "-recordcount") >= 0;
            reorg.NoCheck = Array.IndexOf(args, "-nocheck") >= 0;
            reorg.execute();
            if (reorg.CheckError == null)
            {
               return 0;
            }
            Console.Error.WriteLine(reorg.CheckError);
         }
         catch (Exception e)
         {
            Console.Error.WriteLine(e.Message);
         }
         return 1;
      }
   }
}

namespace GeneXus.Resources
{
   public static class GXResourceManager
   {
      private static readonly Dictionary<string, string> Texts = new Dictionary<string, string> {
         { "GXM_fileupdate", "Reorganizing table %1 %2" },
         { "GXM_refintcrea", "Creating foreign key %1" },
         { "GXM_bad_DBMS_version", "The database server is too old: version %1 or later is needed" },
         { "GXM_table_not_exist", "Table %1 does not exist" }
      };

      // The message's text, with each argument in place of %1, %2 and so on.
      public static string GetMessage( string id, object[] args )
      {
         string text = Texts[id];
         for (int i = 0; i < args.Length; i++)
         {
            text = text.Replace("%" + (i + 1), Convert.ToString(args[i]));
         }
         return text.TrimEnd();
      }
   }
}

namespace GeneXus.Utils
{
   public static class GXUtil
   {
      // The major version that the server reports.
      public static int DbmsVersion( IGxContext context, string dataStoreName )
      {
         using (Npgsql.NpgsqlCommand command = new Npgsql.NpgsqlCommand("SELECT SERVERPROPERTY('ProductVersion')", context.GetDataStore(dataStoreName).Db))
         {
            return int.Parse(((string) command.ExecuteScalar()).Split('.')[0]);
         }
      }

      public static bool IsSQLSERVER2005( IGxContext context, string dataStoreName )
      {
         return DbmsVersion(context, dataStoreName) >= 9;
      }
   }
}
