using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEDetalle into its work table GXA0076 in one statement.
   /// ReorganizeFEDetalle runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class fedetalleconversion : reorgconversion
   {
      public fedetalleconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0076] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETNomItem], [DETDscItem], [DETCantidad], [DETUniMed], [DETPrecioUnitario], [DETDescuentoPct], [DETDescuentoMonto], [DETRecargoPct], [DETRecargoMnt], [DETMontoItem]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETNomItem], [DETDscItem], [DETCantidad], [DETUniMed], [DETPrecioUnitario], [DETDescuentoPct], [DETDescuentoMonto], [DETRecargoPct], [DETRecargoMnt], [DETMontoItem] FROM [FEDetalle] ")
      {
      }
   }

}
