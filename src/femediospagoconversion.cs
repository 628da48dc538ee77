using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEMediosPago into its work table GXA0083 in one statement.
   /// ReorganizeFEMediosPago runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class femediospagoconversion : reorgconversion
   {
      public femediospagoconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0083] ([EmpresaId], [FEFechaAlta], [FECabId], [MPNroLinMP], [MPCodMP], [MPGlosaMP], [MPOrdenMP], [MPValorPago]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [MPNroLinMP], [MPCodMP], [MPGlosaMP], [MPOrdenMP], [MPValorPago] FROM [FEMediosPago] ")
      {
      }
   }

}
