using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FacturaElectronicaMotivoDeRecE into its work table GXA0086 in one
   /// statement. ReorganizeFacturaElectronicaMotivoDeRecE runs it while both tables exist, before it
   /// drops the old one.
   /// </summary>
   public class facturaelectronicamotivoderececonversion : reorgconversion
   {
      public facturaelectronicamotivoderececonversion( IGxContext context ) : base(context, " INSERT INTO [GXA0086] ([EmpresaId], [FEFechaAlta], [FECabId], [FERechazoEEMotivo], [FERechazoEEGlosa], [FERechazoEEDescripcion]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FERechazoEEMotivo], [FERechazoEEGlosa], [FERechazoEEDescripcion] FROM [FacturaElectronicaMotivoDeRecE] ")
      {
      }
   }

}
