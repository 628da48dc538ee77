using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEDetalleDetSubDescuentos into its work table GXA0078 in one
   /// statement. ReorganizeFEDetalleDetSubDescuentos runs it while both tables exist, before it drops
   /// the old one.
   /// </summary>
   public class fedetalledetsubdescuentosconversion : reorgconversion
   {
      public fedetalledetsubdescuentosconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0078] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescId], [DETDescTipo], [DETDescVal]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescId], [DETDescTipo], [DETDescVal] FROM [FEDetalleDetSubDescuentos] ")
      {
      }
   }

}
