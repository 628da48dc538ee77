using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// What the conversion programs share: each copies every row of an old table into its work
   /// table with the one INSERT ... SELECT that it hands in.
   /// </summary>
   public class reorgconversion
   {
      public reorgconversion( IGxContext context ,
                              string insert )
      {
         this.context = context;
         dsDefault = context.GetDataStore("Default");
         Gx_sqlsrv_insert = insert ;
      }

      public void execute( )
      {
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_insert, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      protected IGxContext context ;
      protected IGxDataStore dsDefault ;
      protected string Gx_sqlsrv_insert ;
      protected GxCommand RGZ ;
   }

}
