using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEDetalleDETCodItems into its work table GXA0077 in one statement.
   /// ReorganizeFEDetalleDETCodItems runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class fedetalledetcoditemsconversion : reorgconversion
   {
      public fedetalledetcoditemsconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0077] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodItemId], [DETTpoCod], [DETCod]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodItemId], [DETTpoCod], [DETCod] FROM [FEDetalleDETCodItems] ")
      {
      }
   }

}
