using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FESubTotalInfo into its work table GXA0081 in one statement.
   /// ReorganizeFESubTotalInfo runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class fesubtotalinfoconversion : reorgconversion
   {
      public fesubtotalinfoconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0081] ([EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI], [SUBGlosaSTI], [SUBOrdenSTI], [SUBValSubtotSTI]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI], [SUBGlosaSTI], [SUBOrdenSTI], [SUBValSubtotSTI] FROM [FESubTotalInfo] ")
      {
      }
   }

}
