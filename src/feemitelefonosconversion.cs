using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEEmiTelefonos into its work table GXA0074 in one statement.
   /// ReorganizeFEEmiTelefonos runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class feemitelefonosconversion : reorgconversion
   {
      public feemitelefonosconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0074] ([EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono] FROM [FEEmiTelefonos] ")
      {
      }
   }

}
