using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEDscRcgGlobal into its work table GXA0082 in one statement.
   /// ReorganizeFEDscRcgGlobal runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class fedscrcgglobalconversion : reorgconversion
   {
      public fedscrcgglobalconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0082] ([EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR], [DRGTpoMovDR], [DRGTpoDR], [DRGCodDR], [DRGGlosaDR], [DRGValorDR], [DRGIndFactDR]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR], [DRGTpoMovDR], [DRGTpoDR], [DRGCodDR], [DRGGlosaDR], [DRGValorDR], [DRGIndFactDR] FROM [FEDscRcgGlobal] ")
      {
      }
   }

}
