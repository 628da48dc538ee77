using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEDetalle into its work table GXA0076 in one statement.
   /// ReorganizeFEDetalle runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class fedetalleconversion
   {
      public fedetalleconversion( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         string Gx_sqlsrv_insert ;
         Gx_sqlsrv_insert = " INSERT INTO [GXA0076] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETNomItem], [DETDscItem], [DETCantidad], [DETUniMed], [DETPrecioUnitario], [DETDescuentoPct], [DETDescuentoMonto], [DETRecargoPct], [DETRecargoMnt], [DETMontoItem]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETNomItem], [DETDscItem], [DETCantidad], [DETUniMed], [DETPrecioUnitario], [DETDescuentoPct], [DETDescuentoMonto], [DETRecargoPct], [DETRecargoMnt], [DETMontoItem] FROM [FEDetalle] " ;
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_insert, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      protected IGxContext context ;
      protected IGxDataStore dsDefault ;
      protected GxCommand RGZ ;
   }

}
