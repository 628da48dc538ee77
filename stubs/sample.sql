-- The electronic-invoice tables as the previous version of the program left them (FECabId is
-- decimal(10)), with a few rows in each, to reorganize. Loading it again resets them, and drops
-- any work table GXA0073 to GXA0086 left behind.
SET client_min_messages = warning;
DROP TABLE IF EXISTS "FacturaElectronicaMotivoDeRecE", "FacturaElectronicaMotivoDeRech", "FEReferencia", "FEMediosPago", "FEDscRcgGlobal", "FESubTotalInfo", "FEDetalleDETRetencPerceps", "FEDetalleDETSubRecargos", "FEDetalleDetSubDescuentos", "FEDetalleDETCodItems", "FEDetalle", "FETOTRetencPerceps", "FEEmiTelefonos", "FEFactura", "Sobre", "SobreEE", "Empresa", "GXA0073", "GXA0074", "GXA0075", "GXA0076", "GXA0077", "GXA0078", "GXA0079", "GXA0080", "GXA0081", "GXA0082", "GXA0083", "GXA0084", "GXA0085", "GXA0086" CASCADE;

CREATE TABLE "Empresa" ("EmpresaId" decimal(18) NOT NULL PRIMARY KEY, "EmpresaNombre" varchar(100) NULL);
CREATE TABLE "Sobre" ("EmpresaId" decimal(18) NOT NULL, "SobreId" decimal(10) NOT NULL, PRIMARY KEY ("EmpresaId", "SobreId"));
CREATE TABLE "SobreEE" ("EmpresaId" decimal(18) NOT NULL, "SobreEEId" decimal(10) NOT NULL, PRIMARY KEY ("EmpresaId", "SobreEEId"));

CREATE TABLE "FEFactura" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "FEIDDocTipoCFE" smallint NULL, "FEIDDocSerie" varchar(2) NULL, "FEIDDocNro" int NULL, "FEIDDocFchEmis" datetime NULL, "FEIDDocTipoTraslado" smallint NULL, "FEIDDocPeriodoDesde" datetime NULL, "FEIDDocPeriodoHasta" datetime NULL, "FEIDDocMntBruto" smallint NULL, "FEIDDocFmaPago" smallint NULL, "FEIDDocFchVenc" datetime NULL, "FEIDDocClauVenta" varchar(3) NULL, "FEIDDocModVenta" smallint NULL, "FEIDDocViaTransp" smallint NULL, "FEEMIRUCEmisor" decimal(12) NULL, "FEEMIRznSoc" varchar(125) NULL, "FEEMINomComercial" varchar(30) NULL, "FEEMIGiroEmis" varchar(60) NULL, "FEEMICorreoEmisor" varchar(80) NULL, "FEEMIEmiSucursal" varchar(20) NULL, "FEEMICdgDGISucur" smallint NULL, "FEEMIDomFiscal" varchar(70) NULL, "FEEMICiudad" varchar(30) NULL, "FEEMIDepartamento" varchar(30) NULL, "FERECTipoDocRecep" smallint NULL, "FERECCodPaisRecep" varchar(2) NULL, "FERECDocRecep" varchar(20) NULL, "FERECRznSocRecep" varchar(150) NULL, "FERECDirRecep" varchar(70) NULL, "FERECCiudadRecep" varchar(30) NULL, "FERECDeptoRecep" varchar(30) NULL, "FERECPaisRecep" varchar(30) NULL, "FERECCP" int NULL, "FERECInfoAdicional" varchar(150) NULL, "FERECLugarDestEnt" varchar(100) NULL, "FERECCompraId" varchar(50) NULL, "FETOTTpoMoneda" varchar(3) NULL, "FETOTTpoCambio" smallmoney NULL, "FETOTMntNoGrv" money NULL, "FETOTMntExpoyAsim" money NULL, "FETOTMntImpuestoPerc" money NULL, "FETOTMntIVaenSusp" money NULL, "FETOTMntNetoIvaTasaMin" money NULL, "FETOTMntNetoIVATasaBasica" money NULL, "FETOTMntNetoIVAOtra" money NULL, "FETOTIVATasaMin" smallmoney NULL, "FETOTIVATasaBasica" smallmoney NULL, "FETOTMntIVATasaMin" money NULL, "FETOTMntIVATasaBasica" money NULL, "FETOTMntIVAOtra" money NULL, "FETOTMntTotal" money NULL, "FETOTMntTotRetenido" money NULL, "FETOTCantLinDet" smallint NULL, "FETOTMontoNF" money NULL, "FETOTMntPagar" money NULL, "FECabTmstFirma" datetime NULL, "FECabEstadoFactura" char(2) NULL, "FECabAptaResumen" smallint NULL, "FECabFechaResumen" datetime NULL, "FECabSuperaTope" smallint NULL, "FECAEDnro" int NULL, "FECAEHnro" int NULL, "FECAENA" decimal(11) NULL, "FECAEFA" datetime NULL, "FECAEFVD" datetime NULL, "FEError" varchar(2000) NULL, "FEXMLFirmadoSinSobre" TEXT NULL, "FEXMLFirmadoSinSobreAdenda" TEXT NULL, "SobreId" decimal(10) NULL, "FENroOrdId" smallint NULL, "SobreEEId" decimal(10) NULL, "FENroOrdIdEE" smallint NULL, "FEAdenda" varchar(2000) NULL, "FECorreoReceptor" varchar(80) NULL, "FEHash" varchar(6) NULL, "FEQRLink" varchar(500) NULL, "FEEstadoEntreEmpresas" char(2) NULL, "FEFacturaEsExterna" smallint NULL, "FEQRImage" IMAGE NULL, "FEQRImageName" varchar(40) NULL, "FEQRImageType" varchar(4) NULL, "FEFacturaIdUnico" varchar(200) NULL, "FEFacturaSincronizada" smallint NULL, "FEFinInterfase" char(1) NULL, "FEIDUnico" varchar(200) NULL, "FERespuestaConfirmada" BIT NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId"));
CREATE TABLE "FEEmiTelefonos" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "FEEMITelefono" varchar(20) NOT NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "FEEMITelefono"));
CREATE TABLE "FETOTRetencPerceps" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "TOTRetencPercepsId" smallint NOT NULL, "TOTCodRet" varchar(8) NULL, "TOTValRetPerc" money NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "TOTRetencPercepsId"));
CREATE TABLE "FEDetalle" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "DETNroLinDet" smallint NOT NULL, "DETIndFact" smallint NULL, "DETIndAgenteResp" varchar(1) NULL, "DETNomItem" varchar(80) NULL, "DETDscItem" varchar(1000) NULL, "DETCantidad" money NULL, "DETUniMed" varchar(4) NULL, "DETPrecioUnitario" money NULL, "DETDescuentoPct" smallmoney NULL, "DETDescuentoMonto" money NULL, "DETRecargoPct" smallmoney NULL, "DETRecargoMnt" money NULL, "DETMontoItem" money NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet"));
CREATE TABLE "FEDetalleDETCodItems" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "DETNroLinDet" smallint NOT NULL, "DETCodItemId" smallint NOT NULL, "DETTpoCod" varchar(10) NULL, "DETCod" varchar(35) NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet", "DETCodItemId"));
CREATE TABLE "FEDetalleDetSubDescuentos" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "DETNroLinDet" smallint NOT NULL, "DETDescId" smallint NOT NULL, "DETDescTipo" smallint NULL, "DETDescVal" money NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet", "DETDescId"));
CREATE TABLE "FEDetalleDETSubRecargos" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "DETNroLinDet" smallint NOT NULL, "DetRecargoId" smallint NOT NULL, "DETRecargoTipo" smallint NULL, "DETRecargoVal" money NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet", "DetRecargoId"));
CREATE TABLE "FEDetalleDETRetencPerceps" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "DETNroLinDet" smallint NOT NULL, "DetRetPercId" smallint NOT NULL, "DETCodRet" varchar(8) NULL, "DETTasa" smallmoney NULL, "DETMntSujetoaRet" money NULL, "DETValRetPerc" money NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet", "DetRetPercId"));
CREATE TABLE "FESubTotalInfo" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "SUBNroSTI" smallint NOT NULL, "SUBGlosaSTI" varchar(40) NULL, "SUBOrdenSTI" smallint NULL, "SUBValSubtotSTI" money NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "SUBNroSTI"));
CREATE TABLE "FEDscRcgGlobal" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "DRGNroLinDR" smallint NOT NULL, "DRGTpoMovDR" varchar(1) NULL, "DRGTpoDR" smallint NULL, "DRGCodDR" smallint NULL, "DRGGlosaDR" varchar(50) NULL, "DRGValorDR" money NULL, "DRGIndFactDR" smallint NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DRGNroLinDR"));
CREATE TABLE "FEMediosPago" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "MPNroLinMP" smallint NOT NULL, "MPCodMP" smallint NULL, "MPGlosaMP" varchar(50) NULL, "MPOrdenMP" smallint NULL, "MPValorPago" money NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "MPNroLinMP"));
CREATE TABLE "FEReferencia" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "REFNroLinRef" smallint NOT NULL, "REFIndGlobal" smallint NULL, "REFTpoDocRef" smallint NULL, "REFSerie" varchar(2) NULL, "REFNroCFERef" int NULL, "REFRazonRef" varchar(90) NULL, "REFFechaCFEref" datetime NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "REFNroLinRef"));
CREATE TABLE "FacturaElectronicaMotivoDeRech" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "FERechazoMotivo" varchar(3) NOT NULL, "FERechazoGlosa" varchar(50) NULL, "FERechazoDescripcion" varchar(500) NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "FERechazoMotivo"));
CREATE TABLE "FacturaElectronicaMotivoDeRecE" ("EmpresaId" decimal(18) NOT NULL, "FEFechaAlta" datetime NOT NULL, "FECabId" decimal(10) NOT NULL, "FERechazoEEMotivo" varchar(3) NOT NULL, "FERechazoEEGlosa" varchar(50) NULL, "FERechazoEEDescripcion" varchar(500) NULL, PRIMARY KEY ("EmpresaId", "FEFechaAlta", "FECabId", "FERechazoEEMotivo"));

ALTER TABLE "FacturaElectronicaMotivoDeRecE" ADD CONSTRAINT "IFACTURAELECTRONICAMOTIVODERE3" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId") REFERENCES "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId");
ALTER TABLE "FacturaElectronicaMotivoDeRech" ADD CONSTRAINT "IFACTURAELECTRONICAMOTIVODERE1" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId") REFERENCES "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId");
ALTER TABLE "FEReferencia" ADD CONSTRAINT "IFACTURAELECTRONICA_BCREFEREN1" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId") REFERENCES "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId");
ALTER TABLE "FEMediosPago" ADD CONSTRAINT "IFACTURAELECTRONICA_BCMEDIOSP1" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId") REFERENCES "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId");
ALTER TABLE "FEDscRcgGlobal" ADD CONSTRAINT "IFACTURAELECTRONICA_BCDSCRCGG1" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId") REFERENCES "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId");
ALTER TABLE "FESubTotalInfo" ADD CONSTRAINT "IFACTURAELECTRONICA_BCSUBTOTA1" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId") REFERENCES "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId");
ALTER TABLE "FEDetalleDETRetencPerceps" ADD CONSTRAINT "IFACTURAELECTRONICA_BCDETALLE8" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet") REFERENCES "FEDetalle" ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet");
ALTER TABLE "FEDetalleDETSubRecargos" ADD CONSTRAINT "IFACTURAELECTRONICA_BCDETALLE6" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet") REFERENCES "FEDetalle" ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet");
ALTER TABLE "FEDetalleDetSubDescuentos" ADD CONSTRAINT "IFACTURAELECTRONICA_BCDETALLE4" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet") REFERENCES "FEDetalle" ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet");
ALTER TABLE "FEDetalleDETCodItems" ADD CONSTRAINT "IFACTURAELECTRONICA_BCDETALLE2" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet") REFERENCES "FEDetalle" ("EmpresaId", "FEFechaAlta", "FECabId", "DETNroLinDet");
ALTER TABLE "FEDetalle" ADD CONSTRAINT "IFACTURAELECTRONICA_BCDETALLE1" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId") REFERENCES "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId");
ALTER TABLE "FETOTRetencPerceps" ADD CONSTRAINT "IFACTURAELECTRONICA_BCTOTRETE1" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId") REFERENCES "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId");
ALTER TABLE "FEEmiTelefonos" ADD CONSTRAINT "IFACTURAELECTRONICA_BCEMITELE1" FOREIGN KEY ("EmpresaId", "FEFechaAlta", "FECabId") REFERENCES "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId");
ALTER TABLE "FEFactura" ADD CONSTRAINT "GX_00210001" FOREIGN KEY ("EmpresaId") REFERENCES "Empresa" ("EmpresaId");

INSERT INTO "Empresa" VALUES (1, 'Empresa uno'), (2, 'Empresa dos');
INSERT INTO "Sobre" VALUES (1, 10), (1, 11);
INSERT INTO "SobreEE" VALUES (1, 20), (2, 21);
INSERT INTO "FEFactura" VALUES (1, '2024-03-01 10:00:00', 1001, 4, 'cS', 100005, '2024-07-07 08:06:00', 8, '2024-09-09 08:08:00', '2024-10-10 08:09:00', 2, 3, '2024-01-13 08:12:00', 'uVe', 6, 7, 115, 'RznSoc17', 'ercial18', 'roEmis19', 'Emisor20', 'cursal21', 5, 'Fiscal23', 'Ciudad24', 'amento25', 9, 'sR', 'cRecep28', 'cRecep29', 'rRecep30', 'dRecep31', 'oRecep32', 'sRecep33', 100034, 'cional35', 'estEnt36', 'mpraId37', 'Mon', '39.2500', '1520.40', '1533.41', '1546.42', '1559.43', '1572.44', '1585.45', '1598.46', '47.2500', '48.2500', '1637.49', '1650.50', '1663.51', '1676.52', '1689.53', 1, '1715.55', '1728.56', '2024-10-02 08:57:00', 'ac', 6, '2024-01-05 08:00:00', 8, 100062, 100063, 451, '2024-06-10 08:05:00', '2024-07-11 08:06:00', 'EError67', '<CFE n="68"/>', '<CFE n="69"/>', 10, 9, 20, 2, 'Adenda74', 'ceptor75', 'FEHash', 'QRLink77', 'pr', 8, '\x89504e470d0a1a0a0000000d49484452', 'geName81', 'geTy', 'dUnico83', 4, 'e', 'DUnico86', B'1');
INSERT INTO "FEFactura" ("EmpresaId", "FEFechaAlta", "FECabId", "FEIDDocTipoCFE", "FEIDDocSerie", "FEIDDocNro", "FETOTMntTotal", "FECabEstadoFactura") VALUES
   (1, '2024-03-02 11:30:00', 1002, 111, 'A', 1502, '250.00', 'PE'),
   (2, '2024-03-05 09:15:00', 9876543210, 101, 'B', 77, '12.50', 'AC');
INSERT INTO "FEEmiTelefonos" VALUES
   (1, '2024-03-01 10:00:00', 1001, '099 123 456'),
   (2, '2024-03-05 09:15:00', 9876543210, '4722 1111');
INSERT INTO "FETOTRetencPerceps" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 'CodRet4', '1065.05'),
   (1, '2024-03-01 10:00:00', 1001, 2, 'CodRet9', '1130.10'),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 'CodRet14', '1195.15');
INSERT INTO "FEDetalle" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 5, 't', 'omItem6', 'scItem7', '1104.08', 'UniM', '1130.10', '11.2500', '1156.12', '13.2500', '1182.14', '1195.15'),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 1, 't', 'omItem11', 'scItem12', '1169.13', 'UniM', '1195.15', '16.2500', '1221.17', '18.2500', '1247.19', '1260.20');
INSERT INTO "FEDetalleDETCodItems" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 1, 'TpoCod5', 'DETCod6'),
   (1, '2024-03-01 10:00:00', 1001, 1, 2, 'TpoCod10', 'DETCod11'),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 1, 'TpoCod15', 'DETCod16');
INSERT INTO "FEDetalleDetSubDescuentos" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 1, 6, '1078.06'),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 1, 2, '1143.11');
INSERT INTO "FEDetalleDETSubRecargos" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 1, 6, '1078.06'),
   (1, '2024-03-01 10:00:00', 1001, 1, 2, 2, '1143.11'),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 1, 7, '1208.16');
INSERT INTO "FEDetalleDETRetencPerceps" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 1, 'CodRet5', '6.2500', '1091.07', '1104.08'),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 1, 'CodRet10', '11.2500', '1156.12', '1169.13');
INSERT INTO "FESubTotalInfo" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 'osaSTI4', 6, '1078.06'),
   (1, '2024-03-01 10:00:00', 1001, 2, 'osaSTI9', 2, '1143.11'),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 'osaSTI14', 7, '1208.16');
INSERT INTO "FEDscRcgGlobal" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 'o', 6, 7, 'losaDR7', '1104.08', 1),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 'o', 2, 3, 'losaDR12', '1169.13', 6);
INSERT INTO "FEMediosPago" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 5, 'losaMP5', 7, '1091.07'),
   (1, '2024-03-01 10:00:00', 1001, 2, 1, 'losaMP10', 3, '1156.12'),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 6, 'losaMP15', 8, '1221.17');
INSERT INTO "FEReferencia" VALUES
   (1, '2024-03-01 10:00:00', 1001, 1, 5, 6, 'FS', 100007, 'zonRef8', '2024-10-10 08:09:00'),
   (2, '2024-03-05 09:15:00', 9876543210, 1, 1, 2, 'FS', 100012, 'zonRef13', '2024-03-15 08:14:00');
INSERT INTO "FacturaElectronicaMotivoDeRech" VALUES
   (1, '2024-03-01 10:00:00', 1001, 'M1', 'oGlosa4', 'ipcion5'),
   (1, '2024-03-01 10:00:00', 1001, 'M2', 'oGlosa9', 'ipcion10'),
   (2, '2024-03-05 09:15:00', 9876543210, 'M1', 'oGlosa14', 'ipcion15');
INSERT INTO "FacturaElectronicaMotivoDeRecE" VALUES
   (1, '2024-03-01 10:00:00', 1001, 'M1', 'EGlosa4', 'ipcion5'),
   (2, '2024-03-05 09:15:00', 9876543210, 'M1', 'EGlosa9', 'ipcion10');
