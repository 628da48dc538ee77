using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEReferencia into its work table GXA0084 in one statement.
   /// ReorganizeFEReferencia runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class fereferenciaconversion : reorgconversion
   {
      public fereferenciaconversion( IGxContext context ) : base(context, " INSERT INTO [GXA0084] ([EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFIndGlobal], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFEref] FROM [FEReferencia] ")
      {
      }
   }

}
