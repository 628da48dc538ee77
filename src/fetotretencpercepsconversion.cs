using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FETOTRetencPerceps into its work table GXA0075 in one statement.
   /// ReorganizeFETOTRetencPerceps runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class fetotretencpercepsconversion : reorgconversion
   {
      public fetotretencpercepsconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0075] ([EmpresaId], [FEFechaAlta], [FECabId], [TOTRetencPercepsId], [TOTCodRet], [TOTValRetPerc]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [TOTRetencPercepsId], [TOTCodRet], [TOTValRetPerc] FROM [FETOTRetencPerceps] ")
      {
      }
   }

}
