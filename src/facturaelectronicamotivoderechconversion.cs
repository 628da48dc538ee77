using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FacturaElectronicaMotivoDeRech into its work table GXA0085 in one
   /// statement. ReorganizeFacturaElectronicaMotivoDeRech runs it while both tables exist, before it
   /// drops the old one.
   /// </summary>
   public class facturaelectronicamotivoderechconversion : reorgconversion
   {
      public facturaelectronicamotivoderechconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0085] ([EmpresaId], [FEFechaAlta], [FECabId], [FERechazoMotivo], [FERechazoGlosa], [FERechazoDescripcion]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FERechazoMotivo], [FERechazoGlosa], [FERechazoDescripcion] FROM [FacturaElectronicaMotivoDeRech] ")
      {
      }
   }

}
