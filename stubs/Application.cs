// Stand-in for the runtime's application context (GeneXus.Application): the data stores that a
// program reaches by name. Also holds the empty GeneXus.Cache and GeneXus.Procedure namespaces,
// which src/reorg.cs names in its usings and uses nothing of.
using System;
using System.Collections.Generic;
using GeneXus.Data;

namespace GeneXus.Cache { }

namespace GeneXus.Procedure { }

namespace GeneXus.Application
{
   public interface IGxContext
   {
      Dictionary<string, IGxDataStore> DataStores { get; }

      IGxDataStore GetDataStore( string name );
   }

   public class GxContext : IGxContext
   {
      // A store's name matches whatever its case: "Default" and "DEFAULT" are one store.
      public Dictionary<string, IGxDataStore> DataStores { get; } =
         new Dictionary<string, IGxDataStore>(StringComparer.OrdinalIgnoreCase);

      public IGxDataStore GetDataStore( string name )
      {
         return DataStores[name];
      }
   }
}
