using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEDetalleDETRetencPerceps into its work table GXA0080 in one
   /// statement. ReorganizeFEDetalleDETRetencPerceps runs it while both tables exist, before it drops
   /// the old one.
   /// </summary>
   public class fedetalledetretencpercepsconversion : reorgconversion
   {
      public fedetalledetretencpercepsconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0080] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRetPercId], [DETCodRet], [DETTasa], [DETMntSujetoaRet], [DETValRetPerc]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRetPercId], [DETCodRet], [DETTasa], [DETMntSujetoaRet], [DETValRetPerc] FROM [FEDetalleDETRetencPerceps] ")
      {
      }
   }

}
