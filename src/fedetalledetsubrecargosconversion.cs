using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEDetalleDETSubRecargos into its work table GXA0079 in one
   /// statement. ReorganizeFEDetalleDETSubRecargos runs it while both tables exist, before it drops
   /// the old one.
   /// </summary>
   public class fedetalledetsubrecargosconversion : reorgconversion
   {
      public fedetalledetsubrecargosconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0079] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRecargoId], [DETRecargoTipo], [DETRecargoVal]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRecargoId], [DETRecargoTipo], [DETRecargoVal] FROM [FEDetalleDETSubRecargos] ")
      {
      }
   }

}
