using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies every row of the old FEFactura into its work table GXA0073 in one statement.
   /// ReorganizeFEFactura runs it while both tables exist, before it drops the old one.
   /// </summary>
   public class fefacturaconversion
   {
      public fefacturaconversion( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         string Gx_sqlsrv_insert ;
         Gx_sqlsrv_insert = " INSERT INTO [GXA0073] ([EmpresaId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocFchEmis], [FEIDDocTipoTraslado], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocFchVenc], [FEIDDocClauVenta], [FEIDDocModVenta], [FEIDDocViaTransp], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal], [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep], [FERECPaisRecep], [FERECCP], [FERECInfoAdicional], [FERECLugarDestEnt], [FERECCompraId], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FETOTMntTotal], [FETOTMntTotRetenido], [FETOTCantLinDet], [FETOTMontoNF], [FETOTMntPagar], [FECabTmstFirma], [FECabEstadoFactura], [FECabAptaResumen], [FECabFechaResumen], [FECabSuperaTope], [FECAEDnro], [FECAEHnro], [FECAENA], [FECAEFA], [FECAEFVD], [FEError], [FEXMLFirmadoSinSobre], [FEXMLFirmadoSinSobreAdenda], [SobreId], [FENroOrdId], [SobreEEId], [FENroOrdIdEE], [FEAdenda], [FECorreoReceptor], [FEHash], [FEQRLink], [FEEstadoEntreEmpresas], [FEFacturaEsExterna], [FEQRImage], [FEQRImageName], [FEQRImageType], [FEFacturaIdUnico], [FEFacturaSincronizada], [FEFinInterfase], [FEIDUnico], [FERespuestaConfirmada]) SELECT [EmpresaId], [FEFechaAlta], [FECabId], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [FEIDDocFchEmis], [FEIDDocTipoTraslado], [FEIDDocPeriodoDesde], [FEIDDocPeriodoHasta], [FEIDDocMntBruto], [FEIDDocFmaPago], [FEIDDocFchVenc], [FEIDDocClauVenta], [FEIDDocModVenta], [FEIDDocViaTransp], [FEEMIRUCEmisor], [FEEMIRznSoc], [FEEMINomComercial], [FEEMIGiroEmis], [FEEMICorreoEmisor], [FEEMIEmiSucursal], [FEEMICdgDGISucur], [FEEMIDomFiscal], [FEEMICiudad], [FEEMIDepartamento], [FERECTipoDocRecep], [FERECCodPaisRecep], [FERECDocRecep], [FERECRznSocRecep], [FERECDirRecep], [FERECCiudadRecep], [FERECDeptoRecep], [FERECPaisRecep], [FERECCP], [FERECInfoAdicional], [FERECLugarDestEnt], [FERECCompraId], [FETOTTpoMoneda], [FETOTTpoCambio], [FETOTMntNoGrv], [FETOTMntExpoyAsim], [FETOTMntImpuestoPerc], [FETOTMntIVaenSusp], [FETOTMntNetoIvaTasaMin], [FETOTMntNetoIVATasaBasica], [FETOTMntNetoIVAOtra], [FETOTIVATasaMin], [FETOTIVATasaBasica], [FETOTMntIVATasaMin], [FETOTMntIVATasaBasica], [FETOTMntIVAOtra], [FETOTMntTotal], [FETOTMntTotRetenido], [FETOTCantLinDet], [FETOTMontoNF], [FETOTMntPagar], [FECabTmstFirma], [FECabEstadoFactura], [FECabAptaResumen], [FECabFechaResumen], [FECabSuperaTope], [FECAEDnro], [FECAEHnro], [FECAENA], [FECAEFA], [FECAEFVD], [FEError], [FEXMLFirmadoSinSobre], [FEXMLFirmadoSinSobreAdenda], [SobreId], [FENroOrdId], [SobreEEId], [FENroOrdIdEE], [FEAdenda], [FECorreoReceptor], [FEHash], [FEQRLink], [FEEstadoEntreEmpresas], [FEFacturaEsExterna], [FEQRImage], [FEQRImageName], [FEQRImageType], [FEFacturaIdUnico], [FEFacturaSincronizada], [FEFinInterfase], [FEIDUnico], [FERespuestaConfirmada] FROM [FEFactura] " ;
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
