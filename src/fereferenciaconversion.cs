using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEReferencia into its work table GXA0084 in one statement.
   /// ReorganizeFEReferencia runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class fereferenciaconversion
   {
      public fereferenciaconversion( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         string Gx_sqlsrv_insert ;
         Gx_sqlsrv_insert = " INSERT INTO [GXA0084] ([EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref] FROM [FEReferencia] " ;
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
