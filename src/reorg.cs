/*
 * Rebuilds fourteen invoice tables on SQL Server and then restores the foreign keys among them and
 * to Empresa, Sobre and SobreEE. execute calls initialize, which binds one-element result arrays
 * to the nineteen cursors of reorg__default, and then PreviousCheck. PreviousCheck requires DBMS
 * version 8 or later and, when MustRunCheck asks for it, that each table exists in the current
 * schema. ExecuteReorganization prints row counts and, unless only counts are wanted, pairs thirty
 * named blocks and submits them. Each table block builds a temporary GXA table, runs a conversion,
 * drops the old table with the keys pointing at it, renames the copy and adds its primary key;
 * each RI block then adds one foreign key back.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// State is held per instance: the Default store, the cursor provider pr_default, and the fields
   /// that TableExist, ColumnExist and DropTableConstraints fill from cursor rows. The fourteen
   /// public Reorganize methods and the sixteen public RI methods are the blocks; the private
   /// methods decide whether they are registered, how they are paired and when they are submitted.
   /// </summary>
   public class reorg : GeneXus.Reorg.GXReorganization {
      /// <summary>
      /// Used when the reorganization creates its own context, which is why IsMain is set to true.
      /// LoadDataStores has to run before GetDataStore, because GetDataStore then looks up the
      /// store named "Default" in that freshly loaded context.
      /// </summary>
      public reorg( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Works inside a caller's context. The Default store is taken from it without loading data
      /// stores here, so the caller must already have loaded one named "Default"; IsMain is false
      /// to mark that this instance is not the entry point.
      /// </summary>
      public reorg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to come first. It creates pr_default and the result arrays the cursors
      /// write into, and PreviousCheck, TablesCount and DropTableConstraints all read through
      /// pr_default. Without it, the first cursor call would find pr_default still null.
      /// </summary>
      public void execute( )
      {
         initialize();
         privateExecute();
      }

      /// <summary>
      /// Nothing is reorganized unless PreviousCheck returns true. When it returns false, it has
      /// already passed the reason to SetCheckError, so this method just stops.
      /// </summary>
      private void privateExecute( )
      {
         if ( PreviousCheck( ) )
         {
            ExecuteReorganization( ) ;
         }
      }

      /// <summary>
      /// ExecuteReorganization does any work only while this is 0, which is the default value of a
      /// short field.
      /// </summary>
      protected short ErrCode ;
      /// <summary>
      /// These hold the row counts of the fourteen tables, read by TablesCount from cursors 0 to 13
      /// before anything is changed. They are only handed to PrintRecordCount and do not steer
      /// which blocks run.
      /// </summary>
      protected int FEFacturaCount ;
      protected int FEEmiTelefonosCount ;
      protected int FETOTRetencPercepsCount ;
      protected int FEDetalleCount ;
      protected int FEDetalleDETCodItemsCount ;
      protected int FEDetalleDetSubDescuentosCount ;
      protected int FEDetalleDETSubRecargosCount ;
      protected int FEDetalleDETRetencPercepsCount ;
      protected int FESubTotalInfoCount ;
      protected int FEDscRcgGlobalCount ;
      protected int FEMediosPagoCount ;
      protected int FEReferenciaCount ;
      protected int FacturaElectronicaMotivoDeRechCount ;
      protected int FacturaElectronicaMotivoDeRecECount ;
      /// <summary>
      /// rkeyid, constid and fkeyid hold the current row of cursor 18: the numeric id of the
      /// referenced table, the name of the foreign key, and the name of the table that owns it.
      /// Only constid and fkeyid go into the DROP that DropTableConstraints builds.
      /// </summary>
      protected int rkeyid ;
      protected string scmdbuf ;
      /// <summary>
      /// This is the schema that PreviousCheck reads from cursor 14 or 15 and passes to TableExist
      /// for each of the fourteen tables.
      /// </summary>
      protected string sSchemaVar ;
      protected string sTableName ;
      protected string sMySchemaName ;
      protected string sMyColumnName ;
      /// <summary>
      /// These null indicators sit beside the values of the same name. getResults never writes
      /// their source arrays, so they keep the false that initialize gives them.
      /// </summary>
      protected bool nsSchemaVar ;
      protected bool ntablename ;
      protected bool nschemaname ;
      protected bool ncolumnname ;
      protected bool nconstid ;
      protected bool nfkeyid ;
      protected bool nrkeyid ;
      protected string tablename ;
      protected string schemaname ;
      protected string columnname ;
      protected string constid ;
      protected string fkeyid ;
      /// <summary>
      /// This is the store named "Default" in the context. Every GxCommand built in this class runs
      /// on its Db.
      /// </summary>
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// Only DropTableConstraints writes this field. The Reorganize and RI methods each declare a
      /// local RGZ that hides it, so their commands never touch this one.
      /// </summary>
      protected GxCommand RGZ ;
      /// <summary>
      /// Runs the cursors of reorg__default by number and leaves each row in the arrays bound to
      /// that number in initialize. It is created in initialize and is null until then.
      /// </summary>
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that receive the COUNT(*) of each table. The position of an array in
      /// the list that initialize hands to the provider is its cursor number, and getResults writes
      /// element 0.
      /// </summary>
      protected int[] P00012_AFEFacturaCount ;
      protected int[] P00023_AFEEmiTelefonosCount ;
      protected int[] P00034_AFETOTRetencPercepsCount ;
      protected int[] P00045_AFEDetalleCount ;
      protected int[] P00056_AFEDetalleDETCodItemsCount ;
      protected int[] P00067_AFEDetalleDetSubDescuentosCount ;
      protected int[] P00078_AFEDetalleDETSubRecargosCount ;
      protected int[] P00089_AFEDetalleDETRetencPercepsCount ;
      protected int[] P000910_AFESubTotalInfoCount ;
      protected int[] P000A11_AFEDscRcgGlobalCount ;
      protected int[] P000B12_AFEMediosPagoCount ;
      protected int[] P000C13_AFEReferenciaCount ;
      protected int[] P000D14_AFacturaElectronicaMotivoDeRechCount ;
      protected int[] P000E15_AFacturaElectronicaMotivoDeRecECount ;
      /// <summary>
      /// These receive the schema name from cursor 14 or cursor 15. PreviousCheck runs only one of
      /// the two, depending on the server version.
      /// </summary>
      protected string[] P000F16_AsSchemaVar ;
      protected bool[] P000F16_nsSchemaVar ;
      protected string[] P000G17_AsSchemaVar ;
      protected bool[] P000G17_nsSchemaVar ;
      /// <summary>
      /// Filled row by row from cursors 16 and 17 while TableExist and ColumnExist loop. Only
      /// whether any row arrived affects their results.
      /// </summary>
      protected string[] P000H18_Atablename ;
      protected bool[] P000H18_ntablename ;
      protected string[] P000H18_Aschemaname ;
      protected bool[] P000H18_nschemaname ;
      protected string[] P000I19_Atablename ;
      protected bool[] P000I19_ntablename ;
      protected string[] P000I19_Aschemaname ;
      protected bool[] P000I19_nschemaname ;
      protected string[] P000I19_Acolumnname ;
      protected bool[] P000I19_ncolumnname ;
      /// <summary>
      /// Row buffers for cursor 18, in the column order of its SELECT: the constraint name, the
      /// referencing table name, and the referenced table id as an int.
      /// </summary>
      protected string[] P000J20_Aconstid ;
      protected bool[] P000J20_nconstid ;
      protected string[] P000J20_Afkeyid ;
      protected bool[] P000J20_nfkeyid ;
      protected int[] P000J20_Arkeyid ;
      protected bool[] P000J20_nrkeyid ;

      /// <summary>
      /// ExecuteReorganization calls this right before SetPrecedence. It has no statements.
      /// </summary>
      private void FirstActions( )
      {
      }

      /// <summary>
      /// Block 1. Rebuilds FEFactura through a copy: it creates [GXA0073] with the new layout, runs
      /// fefacturaconversion, drops FEFactura after removing the foreign keys other tables hold on
      /// it, renames [GXA0073] to FEFactura, adds the three-column primary key and creates nine
      /// nonclustered indexes. SetPrecedencetables pairs nine other table blocks directly with this
      /// one, and the four FEDetalle sub-table blocks through ReorganizeFEDetalle. The keys dropped
      /// here only come back through the RI blocks.
      /// </summary>
      public void ReorganizeFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            // Only EmpresaId, FEFechaAlta and FECabId are NOT NULL, and no key is declared yet.
            // The primary key is added only after the rename, so the table has neither key nor
            // index while fefacturaconversion runs. FETOTTpoCambio and the two FETOTIVATasa
            // columns are smallmoney, capped at 214748.3647. The FETOTMnt columns are money. The
            // two TEXT columns and the IMAGE column FEQRImage are large-object types that cannot
            // be index key columns.
            Gx_sqlsrv_create = " CREATE TABLE [GXA0073] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [FEIDDocTipoCFE] smallint NULL , [FEIDDocSerie] varchar(2) NULL , [FEIDDocNro] int NULL , [FEIDDocFchEmis] datetime NULL , [FEIDDocTipoTraslado] smallint NULL , [FEIDDocPeriodoDesde] datetime NULL , [FEIDDocPeriodoHasta] datetime NULL , [FEIDDocMntBruto] smallint NULL , [FEIDDocFmaPago] smallint NULL , [FEIDDocFchVenc] datetime NULL , [FEIDDocClauVenta] varchar(3) NULL , [FEIDDocModVenta] smallint NULL , [FEIDDocViaTransp] smallint NULL , [FEEMIRUCEmisor] decimal( 12) NULL , [FEEMIRznSoc] varchar(125) NULL , [FEEMINomComercial] varchar(30) NULL , [FEEMIGiroEmis] varchar(60) NULL , [FEEMICorreoEmisor] varchar(80) NULL , [FEEMIEmiSucursal] varchar(20) NULL , [FEEMICdgDGISucur] smallint NULL , [FEEMIDomFiscal] varchar(70) NULL , [FEEMICiudad] varchar(30) NULL , [FEEMIDepartamento] varchar(30) NULL , [FERECTipoDocRecep] smallint NULL , [FERECCodPaisRecep] varchar(2) NULL , [FERECDocRecep] varchar(20) NULL , [FERECRznSocRecep] varchar(150) NULL , [FERECDirRecep] varchar(70) NULL , [FERECCiudadRecep] varchar(30) NULL , [FERECDeptoRecep] varchar(30) NULL , [FERECPaisRecep] varchar(30) NULL , [FERECCP] int NULL , [FERECInfoAdicional] varchar(150) NULL , [FERECLugarDestEnt] varchar(100) NULL , [FERECCompraId] varchar(50) NULL , [FETOTTpoMoneda] varchar(3) NULL , [FETOTTpoCambio] smallmoney NULL , [FETOTMntNoGrv] money NULL , [FETOTMntExpoyAsim] money NULL , [FETOTMntImpuestoPerc] money NULL , [FETOTMntIVaenSusp] money NULL , [FETOTMntNetoIvaTasaMin] money NULL , [FETOTMntNetoIVATasaBasica] money NULL , [FETOTMntNetoIVAOtra] money NULL , [FETOTIVATasaMin] smallmoney NULL , [FETOTIVATasaBasica] smallmoney NULL , [FETOTMntIVATasaMin] money NULL , [FETOTMntIVATasaBasica]  money NULL , [FETOTMntIVAOtra] money NULL , [FETOTMntTotal] money NULL , [FETOTMntTotRetenido] money NULL , [FETOTCantLinDet] smallint NULL , [FETOTMontoNF] money NULL , [FETOTMntPagar] money NULL , [FECabTmstFirma] datetime NULL , [FECabEstadoFactura] char(2) NULL , [FECabAptaResumen] smallint NULL , [FECabFechaResumen] datetime NULL , [FECabSuperaTope] smallint NULL , [FECAEDnro] int NULL , [FECAEHnro] int NULL , [FECAENA] decimal( 11) NULL , [FECAEFA] datetime NULL , [FECAEFVD] datetime NULL , [FEError] varchar(2000) NULL , [FEXMLFirmadoSinSobre] TEXT NULL , [FEXMLFirmadoSinSobreAdenda] TEXT NULL , [SobreId] decimal( 10) NULL , [FENroOrdId] smallint NULL , [SobreEEId] decimal( 10) NULL , [FENroOrdIdEE] smallint NULL , [FEAdenda] varchar(2000) NULL , [FECorreoReceptor] varchar(80) NULL , [FEHash] varchar(6) NULL , [FEQRLink] varchar(500) NULL , [FEEstadoEntreEmpresas] char(2) NULL , [FEFacturaEsExterna] smallint NULL , [FEQRImage] IMAGE NULL , [FEQRImageName] varchar(40) NULL , [FEQRImageType] varchar(4) NULL , [FEFacturaIdUnico] varchar(200) NULL , [FEFacturaSincronizada] smallint NULL , [FEFinInterfase] char(1) NULL , [FEIDUnico] varchar(200) NULL , [FERespuestaConfirmada] BIT NULL ) ";
            // Each statement follows the same sequence: build a GxCommand on dsDefault, set its
            // error mask, run it once, then Drop it. In this method the CREATE and ALTER
            // statements pass GX_NOMASK and the DROP statements pass GX_MASKNOTFOUND, each
            // combined with GX_MASKLOOPLOCK.
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            // If this CREATE throws, control goes to the catch below. One example is when a
            // [GXA0073] is already present, say one left by a run that stopped before the rename.
            // The catch rebuilds the table from nothing.
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            // An existing [GXA0073] may be referenced by foreign keys, and SQL Server refuses DROP
            // TABLE on a referenced table, so those keys are removed first. The CREATE that
            // follows is outside any try. A second failure leaves this method before
            // fefacturaconversion runs, with FEFactura still untouched.
            DropTableConstraints( "[GXA0073]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0073] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0073] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [FEIDDocTipoCFE] smallint NULL , [FEIDDocSerie] varchar(2) NULL , [FEIDDocNro] int NULL , [FEIDDocFchEmis] datetime NULL , [FEIDDocTipoTraslado] smallint NULL , [FEIDDocPeriodoDesde] datetime NULL , [FEIDDocPeriodoHasta] datetime NULL , [FEIDDocMntBruto] smallint NULL , [FEIDDocFmaPago] smallint NULL , [FEIDDocFchVenc] datetime NULL , [FEIDDocClauVenta] varchar(3) NULL , [FEIDDocModVenta] smallint NULL , [FEIDDocViaTransp] smallint NULL , [FEEMIRUCEmisor] decimal( 12) NULL , [FEEMIRznSoc] varchar(125) NULL , [FEEMINomComercial] varchar(30) NULL , [FEEMIGiroEmis] varchar(60) NULL , [FEEMICorreoEmisor] varchar(80) NULL , [FEEMIEmiSucursal] varchar(20) NULL , [FEEMICdgDGISucur] smallint NULL , [FEEMIDomFiscal] varchar(70) NULL , [FEEMICiudad] varchar(30) NULL , [FEEMIDepartamento] varchar(30) NULL , [FERECTipoDocRecep] smallint NULL , [FERECCodPaisRecep] varchar(2) NULL , [FERECDocRecep] varchar(20) NULL , [FERECRznSocRecep] varchar(150) NULL , [FERECDirRecep] varchar(70) NULL , [FERECCiudadRecep] varchar(30) NULL , [FERECDeptoRecep] varchar(30) NULL , [FERECPaisRecep] varchar(30) NULL , [FERECCP] int NULL , [FERECInfoAdicional] varchar(150) NULL , [FERECLugarDestEnt] varchar(100) NULL , [FERECCompraId] varchar(50) NULL , [FETOTTpoMoneda] varchar(3) NULL , [FETOTTpoCambio] smallmoney NULL , [FETOTMntNoGrv] money NULL , [FETOTMntExpoyAsim] money NULL , [FETOTMntImpuestoPerc] money NULL , [FETOTMntIVaenSusp] money NULL , [FETOTMntNetoIvaTasaMin] money NULL , [FETOTMntNetoIVATasaBasica] money NULL , [FETOTMntNetoIVAOtra] money NULL , [FETOTIVATasaMin] smallmoney NULL , [FETOTIVATasaBasica] smallmoney NULL , [FETOTMntIVATasaMin] money NULL , [FETOTMntIVATasaBasica]  money NULL , [FETOTMntIVAOtra] money NULL , [FETOTMntTotal] money NULL , [FETOTMntTotRetenido] money NULL , [FETOTCantLinDet] smallint NULL , [FETOTMontoNF] money NULL , [FETOTMntPagar] money NULL , [FECabTmstFirma] datetime NULL , [FECabEstadoFactura] char(2) NULL , [FECabAptaResumen] smallint NULL , [FECabFechaResumen] datetime NULL , [FECabSuperaTope] smallint NULL , [FECAEDnro] int NULL , [FECAEHnro] int NULL , [FECAENA] decimal( 11) NULL , [FECAEFA] datetime NULL , [FECAEFVD] datetime NULL , [FEError] varchar(2000) NULL , [FEXMLFirmadoSinSobre] TEXT NULL , [FEXMLFirmadoSinSobreAdenda] TEXT NULL , [SobreId] decimal( 10) NULL , [FENroOrdId] smallint NULL , [SobreEEId] decimal( 10) NULL , [FENroOrdIdEE] smallint NULL , [FEAdenda] varchar(2000) NULL , [FECorreoReceptor] varchar(80) NULL , [FEHash] varchar(6) NULL , [FEQRLink] varchar(500) NULL , [FEEstadoEntreEmpresas] char(2) NULL , [FEFacturaEsExterna] smallint NULL , [FEQRImage] IMAGE NULL , [FEQRImageName] varchar(40) NULL , [FEQRImageType] varchar(4) NULL , [FEFacturaIdUnico] varchar(200) NULL , [FEFacturaSincronizada] smallint NULL , [FEFinInterfase] char(1) NULL , [FEIDUnico] varchar(200) NULL , [FERespuestaConfirmada] BIT NULL ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs with the same context, after [GXA0073] exists and while FEFactura is still in
         // place. The DROP below removes FEFactura for good, so afterwards the table holds only
         // what [GXA0073] contains when this call returns. An exception here leaves the old table
         // as it was.
         new fefacturaconversion(context ).execute() ;
         // The foreign keys that other tables, such as FEDetalle or FEEmiTelefonos, hold on
         // FEFactura are listed through sysreferences and dropped here, because the DROP TABLE
         // below would be refused while they exist. Their RI blocks add them back once both tables
         // are rebuilt.
         DropTableConstraints( "[FEFactura]") ;
         // Any foreign keys FEFactura itself holds are dropped along with the table.
         // RIFEFacturaEmpresa, RIFEFacturaSobre and RIFEFacturaSobreEE add the keys to Empresa,
         // Sobre and SobreEE afterwards.
         Gx_sqlsrv_create = " DROP TABLE [FEFactura] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // sp_rename is run as a stored procedure with named parameters. @objname may carry
         // brackets, but @newname is passed bare, because sp_rename would keep any brackets in it
         // as part of the new name.
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0073]");
         RGZ.AddParameter("@newname", "FEFactura");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The primary key is added only now, on the renamed table. Duplicate key triples left by
         // the conversion make this unmasked ALTER fail after FEFactura has already been replaced.
         // For example, two rows with EmpresaId 1, the same FEFechaAlta and FECabId 10 stop it.
         Gx_sqlsrv_create = " ALTER TABLE [FEFactura] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Each index gets its own try. On failure the index is dropped by table and index name
         // and created again, and a failure of that second CREATE is not caught. All nine indexes
         // name [FEFactura], so they have to come after the rename. None of them is declared
         // UNIQUE, so only the primary key rejects duplicates.
         try
         {
            // (EmpresaId, SobreEEId) is the column pair of the foreign key that RIFEFacturaSobreEE
            // adds to SobreEE. That constraint carries the same name, IFEFACTURA1.
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [IFEFACTURA1] ON [FEFactura] ([EmpresaId] ,[SobreEEId] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            Gx_sqlsrv_create = " DROP INDEX [FEFactura].[IFEFACTURA1] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [IFEFACTURA1] ON [FEFactura] ([EmpresaId] ,[SobreEEId] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // (EmpresaId, SobreId) is the column pair of the foreign key that RIFEFacturaSobre
            // adds to Sobre, which is named IFEFACTURA like this index.
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [IFEFACTURA] ON [FEFactura] ([EmpresaId] ,[SobreId] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            Gx_sqlsrv_create = " DROP INDEX [FEFactura].[IFEFACTURA] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [IFEFACTURA] ON [FEFactura] ([EmpresaId] ,[SobreId] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Leads with EmpresaId and FECabEstadoFactura, so within one company rows are ordered
            // by FECabEstadoFactura first. The primary key columns FECabId and FEFechaAlta follow.
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA] ON [FEFactura] ([EmpresaId] ,[FECabEstadoFactura] ,[FECabId] ,[FEFechaAlta] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            Gx_sqlsrv_create = " DROP INDEX [FEFactura].[UFEFACTURA] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA] ON [FEFactura] ([EmpresaId] ,[FECabEstadoFactura] ,[FECabId] ,[FEFechaAlta] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Orders each company's rows by FECabFechaResumen and then FECabEstadoFactura. Both
            // columns are nullable, and SQL Server sorts NULL before any value in an ascending
            // index.
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA1] ON [FEFactura] ([EmpresaId] ,[FECabFechaResumen] ,[FECabEstadoFactura] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            Gx_sqlsrv_create = " DROP INDEX [FEFactura].[UFEFACTURA1] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA1] ON [FEFactura] ([EmpresaId] ,[FECabFechaResumen] ,[FECabEstadoFactura] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // This is the only index with descending columns. Within one company, rows run from
            // the latest FEFechaAlta down, and within one date from the highest FECabId. For
            // example, (1, same date, 20) comes before (1, same date, 10).
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA2] ON [FEFactura] ([EmpresaId] ,[FEFechaAlta] DESC,[FECabId] DESC) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            Gx_sqlsrv_create = " DROP INDEX [FEFactura].[UFEFACTURA2] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA2] ON [FEFactura] ([EmpresaId] ,[FEFechaAlta] DESC,[FECabId] DESC) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Being non-unique, this index accepts repeated FEFacturaIdUnico values within one
            // EmpresaId and FEFechaAlta.
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA3] ON [FEFactura] ([EmpresaId] ,[FEFechaAlta] ,[FEFacturaIdUnico] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            Gx_sqlsrv_create = " DROP INDEX [FEFactura].[UFEFACTURA3] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA3] ON [FEFactura] ([EmpresaId] ,[FEFechaAlta] ,[FEFacturaIdUnico] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // This is the widest index, with six columns. Its order is EmpresaId, then
            // FECabFechaResumen, then FEIDDocTipoCFE, FECabAptaResumen, FEEMICdgDGISucur and
            // FEIDDocFchEmis.
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA4] ON [FEFactura] ([EmpresaId] ,[FECabFechaResumen] ,[FEIDDocTipoCFE] ,[FECabAptaResumen] ,[FEEMICdgDGISucur] ,[FEIDDocFchEmis] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            Gx_sqlsrv_create = " DROP INDEX [FEFactura].[UFEFACTURA4] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA4] ON [FEFactura] ([EmpresaId] ,[FECabFechaResumen] ,[FEIDDocTipoCFE] ,[FECabAptaResumen] ,[FEEMICdgDGISucur] ,[FEIDDocFchEmis] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // This is the one index here that does not start with EmpresaId. It orders rows by
            // FEEMIRUCEmisor, FEIDDocTipoCFE, FEIDDocSerie and FEIDDocNro across all companies.
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA5] ON [FEFactura] ([FEEMIRUCEmisor] ,[FEIDDocTipoCFE] ,[FEIDDocSerie] ,[FEIDDocNro] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            Gx_sqlsrv_create = " DROP INDEX [FEFactura].[UFEFACTURA5] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA5] ON [FEFactura] ([FEEMIRUCEmisor] ,[FEIDDocTipoCFE] ,[FEIDDocSerie] ,[FEIDDocNro] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         try
         {
            // Orders each company's rows by FEFinInterfase, a char(1), and then by
            // FECabEstadoFactura.
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA6] ON [FEFactura] ([EmpresaId] ,[FEFinInterfase] ,[FECabEstadoFactura] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            Gx_sqlsrv_create = " DROP INDEX [FEFactura].[UFEFACTURA6] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE NONCLUSTERED INDEX [UFEFACTURA6] ON [FEFactura] ([EmpresaId] ,[FEFinInterfase] ,[FECabEstadoFactura] ) ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 2, paired with ReorganizeFEFactura. It is the same create, convert, drop, rename and
      /// key sequence through [GXA0074], with no secondary index. FEEMITelefono is part of the key,
      /// so a number appears once per invoice. Two rows for (1, a date, 10) with the same number
      /// would make the primary key ALTER fail.
      /// </summary>
      public void ReorganizeFEEmiTelefonos( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            // All four columns are NOT NULL, because together they form the primary key added
            // after the rename.
            Gx_sqlsrv_create = " CREATE TABLE [GXA0074] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [FEEMITelefono] varchar(20) NOT NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            // This is the same recovery as for [GXA0073]: clear the keys that reference the
            // leftover [GXA0074], drop it, and create it again, with no guard on that last CREATE.
            DropTableConstraints( "[GXA0074]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0074] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0074] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [FEEMITelefono] varchar(20) NOT NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // feemitelefonosconversion runs while the old FEEmiTelefonos still exists. Whatever it
         // leaves in [GXA0074] is all the table will hold after the rename.
         new feemitelefonosconversion(context ).execute() ;
         // This call works only on the referenced side. The table's own key to FEFactura goes with
         // the DROP below, and RIFEEmiTelefonosFEFactura adds it back later.
         DropTableConstraints( "[FEEmiTelefonos]") ;
         Gx_sqlsrv_create = " DROP TABLE [FEEmiTelefonos] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // From here until RIFEEmiTelefonosFEFactura runs, FEEmiTelefonos has no foreign key to
         // FEFactura.
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0074]");
         RGZ.AddParameter("@newname", "FEEmiTelefonos");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         Gx_sqlsrv_create = " ALTER TABLE [FEEmiTelefonos] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 3, paired with ReorganizeFEFactura. Rebuilds FETOTRetencPerceps through [GXA0075]
      /// with no secondary index. TOTRetencPercepsId extends the invoice key. As a smallint it
      /// ranges from -32768 to 32767, so one invoice can hold at most 65536 distinct ids here.
      /// </summary>
      public void ReorganizeFETOTRetencPerceps( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            // TOTCodRet and TOTValRetPerc are nullable. Only the four key columns must be filled
            // for the primary key ALTER to succeed.
            Gx_sqlsrv_create = " CREATE TABLE [GXA0075] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [TOTRetencPercepsId] smallint NOT NULL , [TOTCodRet] varchar(8) NULL , [TOTValRetPerc] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0075]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0075] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0075] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [TOTRetencPercepsId] smallint NOT NULL , [TOTCodRet] varchar(8) NULL , [TOTValRetPerc] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs before the old table is dropped. A failure here leaves FETOTRetencPerceps as it
         // was, with [GXA0075] left behind for the next run's catch to clear.
         new fetotretencpercepsconversion(context ).execute() ;
         DropTableConstraints( "[FETOTRetencPerceps]") ;
         Gx_sqlsrv_create = " DROP TABLE [FETOTRetencPerceps] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0075]");
         RGZ.AddParameter("@newname", "FETOTRetencPerceps");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The key is the invoice triple plus TOTRetencPercepsId. For example, (1, a date, 10, 1)
         // and (1, a date, 10, 2) are two rows of invoice 10.
         Gx_sqlsrv_create = " ALTER TABLE [FETOTRetencPerceps] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [TOTRetencPercepsId]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 4, paired with ReorganizeFEFactura. It is also the block that the four DET sub-table
      /// blocks are paired with. Its DropTableConstraints call removes the keys those sub-tables
      /// hold on FEDetalle, which RIFEDetalleDETCodItemsFEDetalle and its three sibling blocks add
      /// back.
      /// </summary>
      public void ReorganizeFEDetalle( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            // DETNroLinDet is a smallint, so line numbers per invoice fit between -32768 and
            // 32767. The four sub-tables carry it into their own keys. DETDescuentoPct and
            // DETRecargoPct are smallmoney with four decimal places, while the other amounts are
            // money.
            Gx_sqlsrv_create = " CREATE TABLE [GXA0076] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DETIndFact] smallint NULL , [DETIndAgenteResp] varchar(1) NULL , [DETNomItem] varchar(80) NULL , [DETDscItem] varchar(1000) NULL , [DETCantidad] money NULL , [DETUniMed] varchar(4) NULL , [DETPrecioUnitario] money NULL , [DETDescuentoPct] smallmoney NULL , [DETDescuentoMonto] money NULL , [DETRecargoPct] smallmoney NULL , [DETRecargoMnt] money NULL , [DETMontoItem] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0076]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0076] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0076] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DETIndFact] smallint NULL , [DETIndAgenteResp] varchar(1) NULL , [DETNomItem] varchar(80) NULL , [DETDscItem] varchar(1000) NULL , [DETCantidad] money NULL , [DETUniMed] varchar(4) NULL , [DETPrecioUnitario] money NULL , [DETDescuentoPct] smallmoney NULL , [DETDescuentoMonto] money NULL , [DETRecargoPct] smallmoney NULL , [DETRecargoMnt] money NULL , [DETMontoItem] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // fedetalleconversion runs while the sub-tables still reference the old FEDetalle. Their
         // keys are dropped by the next call, after the conversion has finished.
         new fedetalleconversion(context ).execute() ;
         DropTableConstraints( "[FEDetalle]") ;
         Gx_sqlsrv_create = " DROP TABLE [FEDetalle] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0076]");
         RGZ.AddParameter("@newname", "FEDetalle");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The sub-table foreign keys reference these four columns. A foreign key needs a primary
         // or unique key on the referenced columns, so if this ALTER fails, the four RI blocks on
         // FEDetalle cannot add their keys either.
         Gx_sqlsrv_create = " ALTER TABLE [FEDetalle] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 5, paired with ReorganizeFEDetalle rather than ReorganizeFEFactura. Rebuilds through
      /// [GXA0077]. The key is the FEDetalle line key plus DETCodItemId, so (1, a date, 10, 3, 1)
      /// is DETCodItemId 1 under DETNroLinDet 3 of FECabId 10 in EmpresaId 1.
      /// </summary>
      public void ReorganizeFEDetalleDETCodItems( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            // DETTpoCod and DETCod are nullable varchar(10) and varchar(35). Only the five key
            // columns are NOT NULL.
            Gx_sqlsrv_create = " CREATE TABLE [GXA0077] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DETCodItemId] smallint NOT NULL , [DETTpoCod] varchar(10) NULL , [DETCod] varchar(35) NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0077]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0077] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0077] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DETCodItemId] smallint NOT NULL , [DETTpoCod] varchar(10) NULL , [DETCod] varchar(35) NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs before the old FEDetalleDETCodItems is dropped. After the rename the table holds
         // only the rows in [GXA0077].
         new fedetalledetcoditemsconversion(context ).execute() ;
         DropTableConstraints( "[FEDetalleDETCodItems]") ;
         Gx_sqlsrv_create = " DROP TABLE [FEDetalleDETCodItems] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0077]");
         RGZ.AddParameter("@newname", "FEDetalleDETCodItems");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // The first four key columns match the FEDetalle key that RIFEDetalleDETCodItemsFEDetalle
         // later references.
         Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETCodItems] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETCodItemId]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 6, paired with ReorganizeFEDetalle. Rebuilds FEDetalleDetSubDescuentos through
      /// [GXA0078]. DETDescId is the fifth key column under a FEDetalle line. DETDescTipo is a
      /// nullable smallint and DETDescVal a nullable money.
      /// </summary>
      public void ReorganizeFEDetalleDetSubDescuentos( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " CREATE TABLE [GXA0078] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DETDescId] smallint NOT NULL , [DETDescTipo] smallint NULL , [DETDescVal] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0078]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0078] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0078] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DETDescId] smallint NOT NULL , [DETDescTipo] smallint NULL , [DETDescVal] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The conversion runs while the old table and its key to FEDetalle still exist. Both are
         // gone after the DROP below.
         new fedetalledetsubdescuentosconversion(context ).execute() ;
         DropTableConstraints( "[FEDetalleDetSubDescuentos]") ;
         Gx_sqlsrv_create = " DROP TABLE [FEDetalleDetSubDescuentos] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0078]");
         RGZ.AddParameter("@newname", "FEDetalleDetSubDescuentos");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // A repeated DETDescId under the same line, such as two rows (1, a date, 10, 3, 1), makes
         // this ALTER fail.
         Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDetSubDescuentos] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETDescId]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 7, paired with ReorganizeFEDetalle. Rebuilds FEDetalleDETSubRecargos through
      /// [GXA0079]. The fifth key column is spelled DetRecargoId, and the primary key and nothing
      /// else refer to it by that spelling.
      /// </summary>
      public void ReorganizeFEDetalleDETSubRecargos( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " CREATE TABLE [GXA0079] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DetRecargoId] smallint NOT NULL , [DETRecargoTipo] smallint NULL , [DETRecargoVal] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0079]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0079] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0079] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DetRecargoId] smallint NOT NULL , [DETRecargoTipo] smallint NULL , [DETRecargoVal] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs before FEDetalleDETSubRecargos is dropped. An exception here leaves the old table
         // in place and [GXA0079] behind.
         new fedetalledetsubrecargosconversion(context ).execute() ;
         DropTableConstraints( "[FEDetalleDETSubRecargos]") ;
         Gx_sqlsrv_create = " DROP TABLE [FEDetalleDETSubRecargos] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0079]");
         RGZ.AddParameter("@newname", "FEDetalleDETSubRecargos");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // After this key exists, RIFEDetalleDETSubRecargosFEDetalle can add the foreign key on
         // the first four columns.
         Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETSubRecargos] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRecargoId]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 8, paired with ReorganizeFEDetalle. Rebuilds FEDetalleDETRetencPerceps through
      /// [GXA0080], keyed by the line key plus DetRetPercId.
      /// </summary>
      public void ReorganizeFEDetalleDETRetencPerceps( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            // DETTasa is smallmoney and keeps four decimals, with a range up to 214748.3647.
            // DETMntSujetoaRet and DETValRetPerc are money.
            Gx_sqlsrv_create = " CREATE TABLE [GXA0080] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DetRetPercId] smallint NOT NULL , [DETCodRet] varchar(8) NULL , [DETTasa] smallmoney NULL , [DETMntSujetoaRet] money NULL , [DETValRetPerc] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0080]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0080] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0080] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DETNroLinDet] smallint NOT NULL , [DetRetPercId] smallint NOT NULL , [DETCodRet] varchar(8) NULL , [DETTasa] smallmoney NULL , [DETMntSujetoaRet] money NULL , [DETValRetPerc] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Whatever fedetalledetretencpercepsconversion leaves in [GXA0080] is what
         // FEDetalleDETRetencPerceps holds afterwards.
         new fedetalledetretencpercepsconversion(context ).execute() ;
         DropTableConstraints( "[FEDetalleDETRetencPerceps]") ;
         Gx_sqlsrv_create = " DROP TABLE [FEDetalleDETRetencPerceps] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0080]");
         RGZ.AddParameter("@newname", "FEDetalleDETRetencPerceps");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Five key columns, for example (1, a date, 10, 3, 2).
         Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETRetencPerceps] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DetRetPercId]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 9, paired with ReorganizeFEFactura. Rebuilds FESubTotalInfo through [GXA0081]. The
      /// invoice key is extended by SUBNroSTI. SUBGlosaSTI, SUBOrdenSTI and SUBValSubtotSTI are
      /// nullable.
      /// </summary>
      public void ReorganizeFESubTotalInfo( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " CREATE TABLE [GXA0081] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [SUBNroSTI] smallint NOT NULL , [SUBGlosaSTI] varchar(40) NULL , [SUBOrdenSTI] smallint NULL , [SUBValSubtotSTI] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0081]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0081] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0081] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [SUBNroSTI] smallint NOT NULL , [SUBGlosaSTI] varchar(40) NULL , [SUBOrdenSTI] smallint NULL , [SUBValSubtotSTI] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs before the old FESubTotalInfo is dropped.
         new fesubtotalinfoconversion(context ).execute() ;
         DropTableConstraints( "[FESubTotalInfo]") ;
         Gx_sqlsrv_create = " DROP TABLE [FESubTotalInfo] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0081]");
         RGZ.AddParameter("@newname", "FESubTotalInfo");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // A duplicate SUBNroSTI for one invoice, such as two rows (1, a date, 10, 1), makes this
         // ALTER fail after the old table is already gone.
         Gx_sqlsrv_create = " ALTER TABLE [FESubTotalInfo] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [SUBNroSTI]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 10, paired with ReorganizeFEFactura. Rebuilds FEDscRcgGlobal through [GXA0082],
      /// keyed by the invoice triple plus DRGNroLinDR. DRGTpoMovDR is a varchar(1) and DRGValorDR a
      /// money.
      /// </summary>
      public void ReorganizeFEDscRcgGlobal( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " CREATE TABLE [GXA0082] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DRGNroLinDR] smallint NOT NULL , [DRGTpoMovDR] varchar(1) NULL , [DRGTpoDR] smallint NULL , [DRGCodDR] smallint NULL , [DRGGlosaDR] varchar(50) NULL , [DRGValorDR] money NULL , [DRGIndFactDR] smallint NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0082]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0082] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0082] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [DRGNroLinDR] smallint NOT NULL , [DRGTpoMovDR] varchar(1) NULL , [DRGTpoDR] smallint NULL , [DRGCodDR] smallint NULL , [DRGGlosaDR] varchar(50) NULL , [DRGValorDR] money NULL , [DRGIndFactDR] smallint NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs before FEDscRcgGlobal is dropped. An exception here leaves the old table in place.
         new fedscrcgglobalconversion(context ).execute() ;
         DropTableConstraints( "[FEDscRcgGlobal]") ;
         Gx_sqlsrv_create = " DROP TABLE [FEDscRcgGlobal] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0082]");
         RGZ.AddParameter("@newname", "FEDscRcgGlobal");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // After the rename, RIFEDscRcgGlobalFEFactura adds the key from these three invoice
         // columns to FEFactura.
         Gx_sqlsrv_create = " ALTER TABLE [FEDscRcgGlobal] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [DRGNroLinDR]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 11, paired with ReorganizeFEFactura. Rebuilds FEMediosPago through [GXA0083], keyed
      /// by the invoice triple plus MPNroLinMP. MPCodMP, MPGlosaMP, MPOrdenMP and MPValorPago are
      /// nullable.
      /// </summary>
      public void ReorganizeFEMediosPago( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " CREATE TABLE [GXA0083] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [MPNroLinMP] smallint NOT NULL , [MPCodMP] smallint NULL , [MPGlosaMP] varchar(50) NULL , [MPOrdenMP] smallint NULL , [MPValorPago] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0083]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0083] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0083] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [MPNroLinMP] smallint NOT NULL , [MPCodMP] smallint NULL , [MPGlosaMP] varchar(50) NULL , [MPOrdenMP] smallint NULL , [MPValorPago] money NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs before the old FEMediosPago is dropped. After the rename, the rows in [GXA0083]
         // are the table's only content.
         new femediospagoconversion(context ).execute() ;
         DropTableConstraints( "[FEMediosPago]") ;
         Gx_sqlsrv_create = " DROP TABLE [FEMediosPago] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0083]");
         RGZ.AddParameter("@newname", "FEMediosPago");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Example of a key row: (1, a date, 10, 2) for MPNroLinMP 2 of invoice 10.
         Gx_sqlsrv_create = " ALTER TABLE [FEMediosPago] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [MPNroLinMP]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 12, paired with ReorganizeFEFactura. Rebuilds FEReferencia through [GXA0084], keyed
      /// by the invoice triple plus REFNroLinRef. REFSerie is a varchar(2), REFNroCFERef an int and
      /// REFFechaCFEref a datetime, all nullable.
      /// </summary>
      public void ReorganizeFEReferencia( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " CREATE TABLE [GXA0084] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [REFNroLinRef] smallint NOT NULL , [REFIndGlobal] smallint NULL , [REFTpoDocRef] smallint NULL , [REFSerie] varchar(2) NULL , [REFNroCFERef] int NULL , [REFRazonRef] varchar(90) NULL , [REFFechaCFEref] datetime NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0084]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0084] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0084] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [REFNroLinRef] smallint NOT NULL , [REFIndGlobal] smallint NULL , [REFTpoDocRef] smallint NULL , [REFSerie] varchar(2) NULL , [REFNroCFERef] int NULL , [REFRazonRef] varchar(90) NULL , [REFFechaCFEref] datetime NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs before the old FEReferencia is dropped.
         new fereferenciaconversion(context ).execute() ;
         DropTableConstraints( "[FEReferencia]") ;
         Gx_sqlsrv_create = " DROP TABLE [FEReferencia] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0084]");
         RGZ.AddParameter("@newname", "FEReferencia");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // After this, RIFEReferenciaFEFactura can add the key on the invoice triple.
         Gx_sqlsrv_create = " ALTER TABLE [FEReferencia] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 13, paired with ReorganizeFEFactura. Rebuilds FacturaElectronicaMotivoDeRech through
      /// [GXA0085]. The fourth key column, FERechazoMotivo, is text (varchar(3)) rather than a
      /// number, and FERechazoDescripcion allows up to 500 characters.
      /// </summary>
      public void ReorganizeFacturaElectronicaMotivoDeRech( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " CREATE TABLE [GXA0085] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [FERechazoMotivo] varchar(3) NOT NULL , [FERechazoGlosa] varchar(50) NULL , [FERechazoDescripcion] varchar(500) NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0085]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0085] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0085] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [FERechazoMotivo] varchar(3) NOT NULL , [FERechazoGlosa] varchar(50) NULL , [FERechazoDescripcion] varchar(500) NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs before the old table is dropped. Afterwards, the rows in [GXA0085] are what
         // remains.
         new facturaelectronicamotivoderechconversion(context ).execute() ;
         DropTableConstraints( "[FacturaElectronicaMotivoDeRech]") ;
         Gx_sqlsrv_create = " DROP TABLE [FacturaElectronicaMotivoDeRech] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0085]");
         RGZ.AddParameter("@newname", "FacturaElectronicaMotivoDeRech");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Whether two FERechazoMotivo values count as duplicates depends on the column's
         // collation. In a case-insensitive collation, 'ab' and 'AB' for the same invoice would
         // clash here.
         Gx_sqlsrv_create = " ALTER TABLE [FacturaElectronicaMotivoDeRech] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [FERechazoMotivo]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 14, paired with ReorganizeFEFactura. Rebuilds FacturaElectronicaMotivoDeRecE through
      /// [GXA0086], with FERechazoEEMotivo varchar(3) as the fourth key column. The layout matches
      /// block 13 except for the column names.
      /// </summary>
      public void ReorganizeFacturaElectronicaMotivoDeRecE( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " CREATE TABLE [GXA0086] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [FERechazoEEMotivo] varchar(3) NOT NULL , [FERechazoEEGlosa] varchar(50) NULL , [FERechazoEEDescripcion] varchar(500) NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            DropTableConstraints( "[GXA0086]") ;
            Gx_sqlsrv_create = " DROP TABLE [GXA0086] ";
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlsrv_create = " CREATE TABLE [GXA0086] ([EmpresaId] decimal( 18) NOT NULL , [FEFechaAlta] datetime NOT NULL , [FECabId] decimal( 15) NOT NULL , [FERechazoEEMotivo] varchar(3) NOT NULL , [FERechazoEEGlosa] varchar(50) NULL , [FERechazoEEDescripcion] varchar(500) NULL ) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // Runs before the old table is dropped. An exception here leaves the old table in place
         // and [GXA0086] behind for the next run's catch.
         new facturaelectronicamotivoderececonversion(context ).execute() ;
         DropTableConstraints( "[FacturaElectronicaMotivoDeRecE]") ;
         Gx_sqlsrv_create = " DROP TABLE [FacturaElectronicaMotivoDeRecE] ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         RGZ = new GxCommand(dsDefault.Db, "sp_rename", dsDefault, 0, true, false, null);
         RGZ.CommandType = System.Data.CommandType.StoredProcedure;
         RGZ.AddParameter("@objname", "[GXA0086]");
         RGZ.AddParameter("@newname", "FacturaElectronicaMotivoDeRecE");
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // After this key exists, RIFacturaElectronicaMotivoDeRecEFEFactura links the table back
         // to FEFactura.
         Gx_sqlsrv_create = " ALTER TABLE [FacturaElectronicaMotivoDeRecE] ADD PRIMARY KEY([EmpresaId], [FEFechaAlta], [FECabId], [FERechazoEEMotivo]) ";
         RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Block 15. Adds the foreign key from FacturaElectronicaMotivoDeRecE to FEFactura on the
      /// three invoice columns. If the ADD fails, the constraint is dropped by name, any error of
      /// that drop is swallowed, and the ADD is tried once more outside any try. If the first
      /// failure came from rows with no matching FEFactura key, the retry fails the same way and
      /// the exception leaves the block.
      /// </summary>
      public void RIFacturaElectronicaMotivoDeRecEFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            // The referenced columns are FEFactura's primary key, which only exists after
            // ReorganizeFEFactura. That is why SetPrecedenceris pairs this block with
            // ReorganizeFEFactura as well as with ReorganizeFacturaElectronicaMotivoDeRecE.
            Gx_sqlsrv_create = " ALTER TABLE [FacturaElectronicaMotivoDeRecE] ADD CONSTRAINT [IFACTURAELECTRONICAMOTIVODERE3] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            // The inner catch ignores every error of this DROP, including a constraint that does
            // not exist, so control reaches the second ADD either way.
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FacturaElectronicaMotivoDeRecE] DROP CONSTRAINT [IFACTURAELECTRONICAMOTIVODERE3] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FacturaElectronicaMotivoDeRecE] ADD CONSTRAINT [IFACTURAELECTRONICAMOTIVODERE3] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 16. This is the same add, drop and retry sequence for the key from
      /// FacturaElectronicaMotivoDeRech to FEFactura. It is paired with
      /// ReorganizeFacturaElectronicaMotivoDeRech and ReorganizeFEFactura.
      /// </summary>
      public void RIFacturaElectronicaMotivoDeRechFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FacturaElectronicaMotivoDeRech] ADD CONSTRAINT [IFACTURAELECTRONICAMOTIVODERE1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FacturaElectronicaMotivoDeRech] DROP CONSTRAINT [IFACTURAELECTRONICAMOTIVODERE1] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            // This retry is unguarded. A row whose (EmpresaId, FEFechaAlta, FECabId) is absent
            // from FEFactura makes it fail again.
            Gx_sqlsrv_create = " ALTER TABLE [FacturaElectronicaMotivoDeRech] ADD CONSTRAINT [IFACTURAELECTRONICAMOTIVODERE1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 17. Adds the key from FEReferencia to FEFactura on the invoice triple, with the same
      /// retry as block 15, after both tables' blocks.
      /// </summary>
      public void RIFEReferenciaFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEReferencia] ADD CONSTRAINT [IFACTURAELECTRONICA_BCREFEREN1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEReferencia] DROP CONSTRAINT [IFACTURAELECTRONICA_BCREFEREN1] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEReferencia] ADD CONSTRAINT [IFACTURAELECTRONICA_BCREFEREN1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 18. Adds the key from FEMediosPago to FEFactura. Like the other keys on FEFactura,
      /// it needs FEFactura's primary key to be in place.
      /// </summary>
      public void RIFEMediosPagoFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEMediosPago] ADD CONSTRAINT [IFACTURAELECTRONICA_BCMEDIOSP1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEMediosPago] DROP CONSTRAINT [IFACTURAELECTRONICA_BCMEDIOSP1] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEMediosPago] ADD CONSTRAINT [IFACTURAELECTRONICA_BCMEDIOSP1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 19. Adds the key from FEDscRcgGlobal to FEFactura, paired with
      /// ReorganizeFEDscRcgGlobal and ReorganizeFEFactura.
      /// </summary>
      public void RIFEDscRcgGlobalFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEDscRcgGlobal] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDSCRCGG1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEDscRcgGlobal] DROP CONSTRAINT [IFACTURAELECTRONICA_BCDSCRCGG1] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEDscRcgGlobal] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDSCRCGG1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 20. Adds the key from FESubTotalInfo to FEFactura on the three invoice columns.
      /// </summary>
      public void RIFESubTotalInfoFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FESubTotalInfo] ADD CONSTRAINT [IFACTURAELECTRONICA_BCSUBTOTA1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FESubTotalInfo] DROP CONSTRAINT [IFACTURAELECTRONICA_BCSUBTOTA1] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FESubTotalInfo] ADD CONSTRAINT [IFACTURAELECTRONICA_BCSUBTOTA1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 21. This key joins four columns, the full FEDetalle key, rather than three. It is
      /// paired with ReorganizeFEDetalleDETRetencPerceps and ReorganizeFEDetalle, not with
      /// ReorganizeFEFactura.
      /// </summary>
      public void RIFEDetalleDETRetencPercepsFEDetalle( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETRetencPerceps] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE8] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) REFERENCES [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETRetencPerceps] DROP CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE8] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETRetencPerceps] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE8] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) REFERENCES [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 22. Adds the four-column key from FEDetalleDETSubRecargos to FEDetalle, with the
      /// same drop and retry on failure.
      /// </summary>
      public void RIFEDetalleDETSubRecargosFEDetalle( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETSubRecargos] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE6] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) REFERENCES [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETSubRecargos] DROP CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE6] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETSubRecargos] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE6] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) REFERENCES [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 23. Adds the four-column key from FEDetalleDetSubDescuentos to FEDetalle.
      /// </summary>
      public void RIFEDetalleDetSubDescuentosFEDetalle( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDetSubDescuentos] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE4] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) REFERENCES [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDetSubDescuentos] DROP CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE4] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDetSubDescuentos] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE4] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) REFERENCES [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 24. Adds the four-column key from FEDetalleDETCodItems to FEDetalle.
      /// </summary>
      public void RIFEDetalleDETCodItemsFEDetalle( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETCodItems] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE2] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) REFERENCES [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETCodItems] DROP CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE2] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalleDETCodItems] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE2] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) REFERENCES [FEDetalle] ([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 25. Adds the key from FEDetalle to FEFactura. The keys of the four sub-tables point
      /// at FEDetalle, not at FEFactura, so they do not depend on this one.
      /// </summary>
      public void RIFEDetalleFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalle] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEDetalle] DROP CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE1] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEDetalle] ADD CONSTRAINT [IFACTURAELECTRONICA_BCDETALLE1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 26. Adds the key from FETOTRetencPerceps to FEFactura on the invoice triple.
      /// </summary>
      public void RIFETOTRetencPercepsFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FETOTRetencPerceps] ADD CONSTRAINT [IFACTURAELECTRONICA_BCTOTRETE1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FETOTRetencPerceps] DROP CONSTRAINT [IFACTURAELECTRONICA_BCTOTRETE1] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FETOTRetencPerceps] ADD CONSTRAINT [IFACTURAELECTRONICA_BCTOTRETE1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 27. Adds the key from FEEmiTelefonos to FEFactura. Every (EmpresaId, FEFechaAlta,
      /// FECabId) in FEEmiTelefonos has to be present in FEFactura for the ADD to pass.
      /// </summary>
      public void RIFEEmiTelefonosFEFactura( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEEmiTelefonos] ADD CONSTRAINT [IFACTURAELECTRONICA_BCEMITELE1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEEmiTelefonos] DROP CONSTRAINT [IFACTURAELECTRONICA_BCEMITELE1] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEEmiTelefonos] ADD CONSTRAINT [IFACTURAELECTRONICA_BCEMITELE1] FOREIGN KEY ([EmpresaId], [FEFechaAlta], [FECabId]) REFERENCES [FEFactura] ([EmpresaId], [FEFechaAlta], [FECabId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 28. Empresa is not rebuilt here, so this block is paired only with
      /// ReorganizeFEFactura. Every EmpresaId in the rebuilt FEFactura must exist in Empresa, or
      /// both ADD attempts fail.
      /// </summary>
      public void RIFEFacturaEmpresa( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEFactura] ADD CONSTRAINT [GX_00210001] FOREIGN KEY ([EmpresaId]) REFERENCES [Empresa] ([EmpresaId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEFactura] DROP CONSTRAINT [GX_00210001] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEFactura] ADD CONSTRAINT [GX_00210001] FOREIGN KEY ([EmpresaId]) REFERENCES [Empresa] ([EmpresaId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 29. SobreId is nullable in FEFactura, and SQL Server does not check a composite
      /// foreign key when any of its columns is NULL. So (1, NULL) passes, while (1, 5) needs Sobre
      /// to hold (1, 5).
      /// </summary>
      public void RIFEFacturaSobre( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEFactura] ADD CONSTRAINT [IFEFACTURA] FOREIGN KEY ([EmpresaId], [SobreId]) REFERENCES [Sobre] ([EmpresaId], [SobreId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEFactura] DROP CONSTRAINT [IFEFACTURA] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEFactura] ADD CONSTRAINT [IFEFACTURA] FOREIGN KEY ([EmpresaId], [SobreId]) REFERENCES [Sobre] ([EmpresaId], [SobreId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Block 30. This works like block 29 for SobreEEId against SobreEE: rows with a NULL
      /// SobreEEId are not checked.
      /// </summary>
      public void RIFEFacturaSobreEE( )
      {
         string Gx_sqlsrv_create ;
         GxCommand RGZ ;
         try
         {
            Gx_sqlsrv_create = " ALTER TABLE [FEFactura] ADD CONSTRAINT [IFEFACTURA1] FOREIGN KEY ([EmpresaId], [SobreEEId]) REFERENCES [SobreEE] ([EmpresaId], [SobreEEId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch (System.Exception e)
         {
            try
            {
               Gx_sqlsrv_create = " ALTER TABLE [FEFactura] DROP CONSTRAINT [IFEFACTURA1] " ;
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch (System.Exception e2)
            {
            }
            Gx_sqlsrv_create = " ALTER TABLE [FEFactura] ADD CONSTRAINT [IFEFACTURA1] FOREIGN KEY ([EmpresaId], [SobreEEId]) REFERENCES [SobreEE] ([EmpresaId], [SobreEEId]) " ;
            RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Outside resume mode, runs the fourteen COUNT(*) cursors in cursor order 0 to 13 and prints
      /// each count before any table changes. Each cursor is executed, element 0 of its array is
      /// read, and the cursor is closed. No status check is needed, because COUNT(*) without GROUP
      /// BY returns exactly one row, with 0 for an empty table. In resume mode nothing is counted
      /// or printed.
      /// </summary>
      private void TablesCount( )
      {
         if ( IsResumeMode( ) )
         {
         }
         else
         {
            /* Using cursor P00012 */
            pr_default.execute(0);
            // Element 0 is read straight after execute, because the single COUNT(*) row is already
            // in the array bound to cursor 0.
            FEFacturaCount = P00012_AFEFacturaCount[0] ;
            pr_default.close(0);
            PrintRecordCount("FEFactura", FEFacturaCount);
            /* Using cursor P00023 */
            pr_default.execute(1);
            FEEmiTelefonosCount = P00023_AFEEmiTelefonosCount[0] ;
            pr_default.close(1);
            PrintRecordCount("FEEmiTelefonos", FEEmiTelefonosCount);
            /* Using cursor P00034 */
            pr_default.execute(2);
            FETOTRetencPercepsCount = P00034_AFETOTRetencPercepsCount[0] ;
            pr_default.close(2);
            PrintRecordCount("FETOTRetencPerceps", FETOTRetencPercepsCount);
            /* Using cursor P00045 */
            pr_default.execute(3);
            FEDetalleCount = P00045_AFEDetalleCount[0] ;
            pr_default.close(3);
            PrintRecordCount("FEDetalle", FEDetalleCount);
            /* Using cursor P00056 */
            pr_default.execute(4);
            FEDetalleDETCodItemsCount = P00056_AFEDetalleDETCodItemsCount[0] ;
            pr_default.close(4);
            PrintRecordCount("FEDetalleDETCodItems", FEDetalleDETCodItemsCount);
            /* Using cursor P00067 */
            pr_default.execute(5);
            FEDetalleDetSubDescuentosCount = P00067_AFEDetalleDetSubDescuentosCount[0] ;
            pr_default.close(5);
            PrintRecordCount("FEDetalleDetSubDescuentos", FEDetalleDetSubDescuentosCount);
            /* Using cursor P00078 */
            pr_default.execute(6);
            FEDetalleDETSubRecargosCount = P00078_AFEDetalleDETSubRecargosCount[0] ;
            pr_default.close(6);
            PrintRecordCount("FEDetalleDETSubRecargos", FEDetalleDETSubRecargosCount);
            /* Using cursor P00089 */
            pr_default.execute(7);
            FEDetalleDETRetencPercepsCount = P00089_AFEDetalleDETRetencPercepsCount[0] ;
            pr_default.close(7);
            PrintRecordCount("FEDetalleDETRetencPerceps", FEDetalleDETRetencPercepsCount);
            /* Using cursor P000910 */
            pr_default.execute(8);
            FESubTotalInfoCount = P000910_AFESubTotalInfoCount[0] ;
            pr_default.close(8);
            PrintRecordCount("FESubTotalInfo", FESubTotalInfoCount);
            /* Using cursor P000A11 */
            pr_default.execute(9);
            FEDscRcgGlobalCount = P000A11_AFEDscRcgGlobalCount[0] ;
            pr_default.close(9);
            PrintRecordCount("FEDscRcgGlobal", FEDscRcgGlobalCount);
            /* Using cursor P000B12 */
            pr_default.execute(10);
            FEMediosPagoCount = P000B12_AFEMediosPagoCount[0] ;
            pr_default.close(10);
            PrintRecordCount("FEMediosPago", FEMediosPagoCount);
            /* Using cursor P000C13 */
            pr_default.execute(11);
            FEReferenciaCount = P000C13_AFEReferenciaCount[0] ;
            pr_default.close(11);
            PrintRecordCount("FEReferencia", FEReferenciaCount);
            /* Using cursor P000D14 */
            pr_default.execute(12);
            FacturaElectronicaMotivoDeRechCount = P000D14_AFacturaElectronicaMotivoDeRechCount[0] ;
            pr_default.close(12);
            PrintRecordCount("FacturaElectronicaMotivoDeRech", FacturaElectronicaMotivoDeRechCount);
            /* Using cursor P000E15 */
            pr_default.execute(13);
            FacturaElectronicaMotivoDeRecECount = P000E15_AFacturaElectronicaMotivoDeRecECount[0] ;
            pr_default.close(13);
            PrintRecordCount("FacturaElectronicaMotivoDeRecE", FacturaElectronicaMotivoDeRecECount);
         }
      }

      /// <summary>
      /// Returns false and records a message at the first failed condition; otherwise it returns
      /// true. In resume mode the version gate is skipped. When MustRunCheck is false, the schema
      /// and tables are not examined at all.
      /// </summary>
      private bool PreviousCheck( )
      {
         if ( ! ( IsResumeMode( ) ) )
         {
            // A DbmsVersion below 8 fails the check with the message that carries "2000". For
            // example, version 7 stops here, and version 8 or above goes on.
            if ( ! ( ( GXUtil.DbmsVersion( context, "DEFAULT") >= 8 ) ) )
            {
               SetCheckError( GXResourceManager.GetMessage("GXM_bad_DBMS_version", new   object[]  {"2000"}) );
               return false ;
            }
         }
         if ( ! ( MustRunCheck( ) ) )
         {
            return true ;
         }
         // SQL Server 2005 and later use cursor 14 (SCHEMA_NAME()), and older servers use cursor
         // 15 (USER_NAME()). Both queries return one row, and sSchemaVar takes its value.
         if ( GXUtil.IsSQLSERVER2005(context, "DEFAULT") )
         {
            /* Using cursor P000F16 */
            pr_default.execute(14);
            // The loop stops once the status is 101, which is reached when no row is left.
            // readNext moves to the following row before the next test. If rows kept coming, the
            // last one read would win.
            while ( (pr_default.getStatus(14) != 101) )
            {
               sSchemaVar = P000F16_AsSchemaVar[0] ;
               nsSchemaVar = P000F16_nsSchemaVar[0] ;
               pr_default.readNext(14);
            }
            pr_default.close(14);
         }
         else
         {
            /* Using cursor P000G17 */
            pr_default.execute(15);
            while ( (pr_default.getStatus(15) != 101) )
            {
               sSchemaVar = P000G17_AsSchemaVar[0] ;
               nsSchemaVar = P000G17_nsSchemaVar[0] ;
               pr_default.readNext(15);
            }
            pr_default.close(15);
         }
         // Tables are tested in block order, and the first missing one ends the check. For
         // example, if FEDetalle is missing, FEFactura, FEEmiTelefonos and FETOTRetencPerceps
         // pass, the error names FEDetalle, and the ten later tables are never looked up.
         if ( ! ( TableExist("FEFactura", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEFactura"}) );
            return false ;
         }
         if ( ! ( TableExist("FEEmiTelefonos", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEEmiTelefonos"}) );
            return false ;
         }
         if ( ! ( TableExist("FETOTRetencPerceps", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FETOTRetencPerceps"}) );
            return false ;
         }
         if ( ! ( TableExist("FEDetalle", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEDetalle"}) );
            return false ;
         }
         if ( ! ( TableExist("FEDetalleDETCodItems", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEDetalleDETCodItems"}) );
            return false ;
         }
         if ( ! ( TableExist("FEDetalleDetSubDescuentos", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEDetalleDetSubDescuentos"}) );
            return false ;
         }
         if ( ! ( TableExist("FEDetalleDETSubRecargos", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEDetalleDETSubRecargos"}) );
            return false ;
         }
         if ( ! ( TableExist("FEDetalleDETRetencPerceps", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEDetalleDETRetencPerceps"}) );
            return false ;
         }
         if ( ! ( TableExist("FESubTotalInfo", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FESubTotalInfo"}) );
            return false ;
         }
         if ( ! ( TableExist("FEDscRcgGlobal", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEDscRcgGlobal"}) );
            return false ;
         }
         if ( ! ( TableExist("FEMediosPago", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEMediosPago"}) );
            return false ;
         }
         if ( ! ( TableExist("FEReferencia", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FEReferencia"}) );
            return false ;
         }
         if ( ! ( TableExist("FacturaElectronicaMotivoDeRech", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FacturaElectronicaMotivoDeRech"}) );
            return false ;
         }
         if ( ! ( TableExist("FacturaElectronicaMotivoDeRecE", sSchemaVar) ) )
         {
            SetCheckError( GXResourceManager.GetMessage("GXM_table_not_exist", new   object[]  {"FacturaElectronicaMotivoDeRecE"}) );
            return false ;
         }
         return true ;
      }

      /// <summary>
      /// Asks INFORMATION_SCHEMA.TABLES through cursor 16 for an exact match on both name and
      /// schema, and returns true if the loop sees any row. The match follows the database
      /// collation, so under a case-insensitive one "fefactura" would match FEFactura. The row
      /// values are copied into the shared fields tablename and schemaname.
      /// </summary>
      private bool TableExist( string sTableName ,
                               string sMySchemaName )
      {
         bool result ;
         result = false;
         /* Using cursor P000H18 */
         pr_default.execute(16, new Object[] {sTableName, sMySchemaName});
         while ( (pr_default.getStatus(16) != 101) )
         {
            tablename = P000H18_Atablename[0] ;
            ntablename = P000H18_ntablename[0] ;
            schemaname = P000H18_Aschemaname[0] ;
            nschemaname = P000H18_nschemaname[0] ;
            result = true;
            pr_default.readNext(16);
         }
         pr_default.close(16);
         return result ;
      }

      /// <summary>
      /// This is the same pattern as TableExist, but through INFORMATION_SCHEMA.COLUMNS and cursor
      /// 17. It matches name, schema and column, and returns true when at least one row comes back.
      /// </summary>
      private bool ColumnExist( string sTableName ,
                                string sMySchemaName ,
                                string sMyColumnName )
      {
         bool result ;
         result = false;
         /* Using cursor P000I19 */
         pr_default.execute(17, new Object[] {sTableName, sMySchemaName, sMyColumnName});
         while ( (pr_default.getStatus(17) != 101) )
         {
            tablename = P000I19_Atablename[0] ;
            ntablename = P000I19_ntablename[0] ;
            schemaname = P000I19_Aschemaname[0] ;
            nschemaname = P000I19_nschemaname[0] ;
            columnname = P000I19_Acolumnname[0] ;
            ncolumnname = P000I19_ncolumnname[0] ;
            result = true;
            pr_default.readNext(17);
         }
         pr_default.close(17);
         return result ;
      }

      /// <summary>
      /// Registers the fourteen table blocks as numbers 1 to 14. These are the same numbers
      /// SetPrecedencetables gives to SetMsg for these tables. The name strings are also the ones
      /// used in RegisterPrecedence, so renaming a Reorganize method means changing it in all three
      /// places.
      /// </summary>
      private void ExecuteOnlyTablesReorganization( )
      {
         ReorgExecute.RegisterBlockForSubmit(  1, "ReorganizeFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit(  2, "ReorganizeFEEmiTelefonos", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit(  3, "ReorganizeFETOTRetencPerceps", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit(  4, "ReorganizeFEDetalle", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit(  5, "ReorganizeFEDetalleDETCodItems", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit(  6, "ReorganizeFEDetalleDetSubDescuentos", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit(  7, "ReorganizeFEDetalleDETSubRecargos", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit(  8, "ReorganizeFEDetalleDETRetencPerceps", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit(  9, "ReorganizeFESubTotalInfo", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 10, "ReorganizeFEDscRcgGlobal", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 11, "ReorganizeFEMediosPago", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 12, "ReorganizeFEReferencia", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 13, "ReorganizeFacturaElectronicaMotivoDeRech", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 14, "ReorganizeFacturaElectronicaMotivoDeRecE", new Object[]{ }) ;
      }

      /// <summary>
      /// Registers the sixteen RI blocks as numbers 15 to 30. The numbers match the SetMsg calls in
      /// SetPrecedenceris, and the names match both the methods and the RegisterPrecedence strings.
      /// </summary>
      private void ExecuteOnlyRisReorganization( )
      {
         ReorgExecute.RegisterBlockForSubmit( 15, "RIFacturaElectronicaMotivoDeRecEFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 16, "RIFacturaElectronicaMotivoDeRechFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 17, "RIFEReferenciaFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 18, "RIFEMediosPagoFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 19, "RIFEDscRcgGlobalFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 20, "RIFESubTotalInfoFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 21, "RIFEDetalleDETRetencPercepsFEDetalle", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 22, "RIFEDetalleDETSubRecargosFEDetalle", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 23, "RIFEDetalleDetSubDescuentosFEDetalle", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 24, "RIFEDetalleDETCodItemsFEDetalle", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 25, "RIFEDetalleFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 26, "RIFETOTRetencPercepsFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 27, "RIFEEmiTelefonosFEFactura", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 28, "RIFEFacturaEmpresa", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 29, "RIFEFacturaSobre", new Object[]{ }) ;
         ReorgExecute.RegisterBlockForSubmit( 30, "RIFEFacturaSobreEE", new Object[]{ }) ;
      }

      /// <summary>
      /// Table blocks are registered before RI blocks, and both before SubmitAll. SetPrecedence has
      /// already run by this point, because ExecuteReorganization calls it first.
      /// </summary>
      private void ExecuteTablesReorganization( )
      {
         ExecuteOnlyTablesReorganization( ) ;
         ExecuteOnlyRisReorganization( ) ;
         ReorgExecute.SubmitAll( ) ;
      }

      /// <summary>
      /// Table pairings come first, then RI pairings. Both name blocks that
      /// ExecuteTablesReorganization registers only afterwards.
      /// </summary>
      private void SetPrecedence( )
      {
         SetPrecedencetables( ) ;
         SetPrecedenceris( ) ;
      }

      /// <summary>
      /// Gives each table block its progress message by number and pairs each child table block
      /// with its parent's block. The child's block is the first argument and the parent's the
      /// second. The four DET sub-tables go with ReorganizeFEDetalle, and the nine other tables go
      /// with ReorganizeFEFactura.
      /// </summary>
      private void SetPrecedencetables( )
      {
         // Message 1 is followed by no RegisterPrecedence call. FEFactura's block is paired with
         // nothing, and every other table block reaches it directly or through
         // ReorganizeFEDetalle.
         SetMsg(  1, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEFactura", ""}) );
         SetMsg(  2, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEEmiTelefonos", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFEEmiTelefonos", "ReorganizeFEFactura") ;
         SetMsg(  3, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FETOTRetencPerceps", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFETOTRetencPerceps", "ReorganizeFEFactura") ;
         SetMsg(  4, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEDetalle", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFEDetalle", "ReorganizeFEFactura") ;
         SetMsg(  5, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEDetalleDETCodItems", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFEDetalleDETCodItems", "ReorganizeFEDetalle") ;
         SetMsg(  6, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEDetalleDetSubDescuentos", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFEDetalleDetSubDescuentos", "ReorganizeFEDetalle") ;
         SetMsg(  7, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEDetalleDETSubRecargos", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFEDetalleDETSubRecargos", "ReorganizeFEDetalle") ;
         SetMsg(  8, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEDetalleDETRetencPerceps", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFEDetalleDETRetencPerceps", "ReorganizeFEDetalle") ;
         SetMsg(  9, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FESubTotalInfo", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFESubTotalInfo", "ReorganizeFEFactura") ;
         SetMsg( 10, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEDscRcgGlobal", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFEDscRcgGlobal", "ReorganizeFEFactura") ;
         SetMsg( 11, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEMediosPago", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFEMediosPago", "ReorganizeFEFactura") ;
         SetMsg( 12, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FEReferencia", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFEReferencia", "ReorganizeFEFactura") ;
         SetMsg( 13, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FacturaElectronicaMotivoDeRech", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFacturaElectronicaMotivoDeRech", "ReorganizeFEFactura") ;
         SetMsg( 14, GXResourceManager.GetMessage("GXM_fileupdate", new   object[]  {"FacturaElectronicaMotivoDeRecE", ""}) );
         ReorgExecute.RegisterPrecedence("ReorganizeFacturaElectronicaMotivoDeRecE", "ReorganizeFEFactura") ;
      }

      /// <summary>
      /// Each RI block gets a message naming its constraint and is paired with the blocks of both
      /// tables its key joins, the referencing table first. The keys from FEFactura to Empresa,
      /// Sobre and SobreEE get only ReorganizeFEFactura, since those three tables are not rebuilt
      /// here.
      /// </summary>
      private void SetPrecedenceris( )
      {
         SetMsg( 15, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICAMOTIVODERE3]"}) );
         ReorgExecute.RegisterPrecedence("RIFacturaElectronicaMotivoDeRecEFEFactura", "ReorganizeFacturaElectronicaMotivoDeRecE") ;
         ReorgExecute.RegisterPrecedence("RIFacturaElectronicaMotivoDeRecEFEFactura", "ReorganizeFEFactura") ;
         SetMsg( 16, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICAMOTIVODERE1]"}) );
         ReorgExecute.RegisterPrecedence("RIFacturaElectronicaMotivoDeRechFEFactura", "ReorganizeFacturaElectronicaMotivoDeRech") ;
         ReorgExecute.RegisterPrecedence("RIFacturaElectronicaMotivoDeRechFEFactura", "ReorganizeFEFactura") ;
         SetMsg( 17, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCREFEREN1]"}) );
         ReorgExecute.RegisterPrecedence("RIFEReferenciaFEFactura", "ReorganizeFEReferencia") ;
         ReorgExecute.RegisterPrecedence("RIFEReferenciaFEFactura", "ReorganizeFEFactura") ;
         SetMsg( 18, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCMEDIOSP1]"}) );
         ReorgExecute.RegisterPrecedence("RIFEMediosPagoFEFactura", "ReorganizeFEMediosPago") ;
         ReorgExecute.RegisterPrecedence("RIFEMediosPagoFEFactura", "ReorganizeFEFactura") ;
         SetMsg( 19, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCDSCRCGG1]"}) );
         ReorgExecute.RegisterPrecedence("RIFEDscRcgGlobalFEFactura", "ReorganizeFEDscRcgGlobal") ;
         ReorgExecute.RegisterPrecedence("RIFEDscRcgGlobalFEFactura", "ReorganizeFEFactura") ;
         SetMsg( 20, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCSUBTOTA1]"}) );
         ReorgExecute.RegisterPrecedence("RIFESubTotalInfoFEFactura", "ReorganizeFESubTotalInfo") ;
         ReorgExecute.RegisterPrecedence("RIFESubTotalInfoFEFactura", "ReorganizeFEFactura") ;
         SetMsg( 21, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCDETALLE8]"}) );
         ReorgExecute.RegisterPrecedence("RIFEDetalleDETRetencPercepsFEDetalle", "ReorganizeFEDetalleDETRetencPerceps") ;
         ReorgExecute.RegisterPrecedence("RIFEDetalleDETRetencPercepsFEDetalle", "ReorganizeFEDetalle") ;
         SetMsg( 22, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCDETALLE6]"}) );
         ReorgExecute.RegisterPrecedence("RIFEDetalleDETSubRecargosFEDetalle", "ReorganizeFEDetalleDETSubRecargos") ;
         ReorgExecute.RegisterPrecedence("RIFEDetalleDETSubRecargosFEDetalle", "ReorganizeFEDetalle") ;
         SetMsg( 23, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCDETALLE4]"}) );
         ReorgExecute.RegisterPrecedence("RIFEDetalleDetSubDescuentosFEDetalle", "ReorganizeFEDetalleDetSubDescuentos") ;
         ReorgExecute.RegisterPrecedence("RIFEDetalleDetSubDescuentosFEDetalle", "ReorganizeFEDetalle") ;
         SetMsg( 24, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCDETALLE2]"}) );
         ReorgExecute.RegisterPrecedence("RIFEDetalleDETCodItemsFEDetalle", "ReorganizeFEDetalleDETCodItems") ;
         ReorgExecute.RegisterPrecedence("RIFEDetalleDETCodItemsFEDetalle", "ReorganizeFEDetalle") ;
         SetMsg( 25, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCDETALLE1]"}) );
         ReorgExecute.RegisterPrecedence("RIFEDetalleFEFactura", "ReorganizeFEDetalle") ;
         ReorgExecute.RegisterPrecedence("RIFEDetalleFEFactura", "ReorganizeFEFactura") ;
         SetMsg( 26, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCTOTRETE1]"}) );
         ReorgExecute.RegisterPrecedence("RIFETOTRetencPercepsFEFactura", "ReorganizeFETOTRetencPerceps") ;
         ReorgExecute.RegisterPrecedence("RIFETOTRetencPercepsFEFactura", "ReorganizeFEFactura") ;
         SetMsg( 27, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFACTURAELECTRONICA_BCEMITELE1]"}) );
         ReorgExecute.RegisterPrecedence("RIFEEmiTelefonosFEFactura", "ReorganizeFEEmiTelefonos") ;
         ReorgExecute.RegisterPrecedence("RIFEEmiTelefonosFEFactura", "ReorganizeFEFactura") ;
         SetMsg( 28, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[GX_00210001]"}) );
         ReorgExecute.RegisterPrecedence("RIFEFacturaEmpresa", "ReorganizeFEFactura") ;
         SetMsg( 29, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFEFACTURA]"}) );
         ReorgExecute.RegisterPrecedence("RIFEFacturaSobre", "ReorganizeFEFactura") ;
         SetMsg( 30, GXResourceManager.GetMessage("GXM_refintcrea", new   object[]  {"[IFEFACTURA1]"}) );
         ReorgExecute.RegisterPrecedence("RIFEFacturaSobreEE", "ReorganizeFEFactura") ;
      }

      /// <summary>
      /// Counts are printed even when PrintOnlyRecordCount is true. In that case the method stops
      /// after TablesCount, and no table or key is touched.
      /// </summary>
      private void ExecuteReorganization( )
      {
         if ( ( ErrCode == 0 ) )
         {
            TablesCount( ) ;
            if ( ! ( PrintOnlyRecordCount( ) ) )
            {
               FirstActions( ) ;
               SetPrecedence( ) ;
               ExecuteTablesReorganization( ) ;
            }
         }
      }

      /// <summary>
      /// Drops each foreign key whose referenced table is sTableName, from the table that holds it.
      /// For example, with FEDetalle holding [IFACTURAELECTRONICA_BCDETALLE1] on FEFactura, a call
      /// with "[FEFactura]" runs ALTER TABLE [FEDetalle] DROP CONSTRAINT
      /// [IFACTURAELECTRONICA_BCDETALLE1]. Keys the table itself holds are not listed, because the
      /// cursor matches only rkeyid. The method is synchronized on the instance, since cursor 18,
      /// constid, fkeyid and the RGZ field are shared by all callers.
      /// </summary>
      [MethodImpl(MethodImplOptions.Synchronized)]
      public void DropTableConstraints( string sTableName )
      {
         string Gx_sqlsrv_create ;
         /* Using cursor P000J20 */
         pr_default.execute(18, new Object[] {sTableName});
         try
         {
            while ( (pr_default.getStatus(18) != 101) )
            {
               constid = P000J20_Aconstid[0] ;
               nconstid = P000J20_nconstid[0] ;
               fkeyid = P000J20_Afkeyid[0] ;
               nfkeyid = P000J20_nfkeyid[0] ;
               rkeyid = P000J20_Arkeyid[0] ;
               nrkeyid = P000J20_nrkeyid[0] ;
               // Both names come from the catalog and go through QuoteIdentifier before being
               // placed in brackets, so a ']' inside a name cannot end the bracket early.
               Gx_sqlsrv_create = "ALTER TABLE [" + QuoteIdentifier( fkeyid) + "] DROP CONSTRAINT [" + QuoteIdentifier( constid) + "]";
               RGZ = new GxCommand(dsDefault.Db, Gx_sqlsrv_create, dsDefault, 0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
               RGZ.ExecuteStmt();
               RGZ.Drop();
               // The next row is read only after the DROP has run. If ExecuteStmt throws (errors
               // are unmasked), the loop stops, and cursor 18 is still closed below.
               pr_default.readNext(18);
            }
         }
         finally
         {
            pr_default.close(18);
         }
      }

      /// <summary>
      /// Returns an empty string for null. Otherwise it trims trailing whitespace and doubles each
      /// ']'. For example, "Ab]c  " becomes "Ab]]c", which inside brackets reads as the name Ab]c.
      /// </summary>
      private static string QuoteIdentifier( string name )
      {
         if ( name == null )
         {
            return "" ;
         }
         return name.TrimEnd( ).Replace("]", "]]") ;
      }

      /// <summary>
      /// The call chain ends in CloseOpenCursors, which has no statements. Each method that opens a
      /// cursor closes it itself.
      /// </summary>
      public void UtilsCleanup( )
      {
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the shared fields and allocates one-element buffers. It then builds pr_default with
      /// reorg__default and a list of buffer groups, where group i belongs to cursor i: 0 to 13
      /// hold one count array each, 14 and 15 a schema array, 16 two arrays, and 17 and 18 three
      /// each. getResults writes into these exact array objects, so assigning a new array to a
      /// field after this point would cut it off from its cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00012_AFEFacturaCount = new int [1] ;
         P00023_AFEEmiTelefonosCount = new int [1] ;
         P00034_AFETOTRetencPercepsCount = new int [1] ;
         P00045_AFEDetalleCount = new int [1] ;
         P00056_AFEDetalleDETCodItemsCount = new int [1] ;
         P00067_AFEDetalleDetSubDescuentosCount = new int [1] ;
         P00078_AFEDetalleDETSubRecargosCount = new int [1] ;
         P00089_AFEDetalleDETRetencPercepsCount = new int [1] ;
         P000910_AFESubTotalInfoCount = new int [1] ;
         P000A11_AFEDscRcgGlobalCount = new int [1] ;
         P000B12_AFEMediosPagoCount = new int [1] ;
         P000C13_AFEReferenciaCount = new int [1] ;
         P000D14_AFacturaElectronicaMotivoDeRechCount = new int [1] ;
         P000E15_AFacturaElectronicaMotivoDeRecECount = new int [1] ;
         sSchemaVar = "" ;
         nsSchemaVar = false ;
         // Only the value array of each pair is handed to the provider below. The null-flag arrays
         // keep the false set here.
         P000F16_AsSchemaVar = new string[] {""} ;
         P000F16_nsSchemaVar = new bool[] {false} ;
         P000G17_AsSchemaVar = new string[] {""} ;
         P000G17_nsSchemaVar = new bool[] {false} ;
         sTableName = "" ;
         sMySchemaName = "" ;
         tablename = "" ;
         ntablename = false ;
         schemaname = "" ;
         nschemaname = false ;
         P000H18_Atablename = new string[] {""} ;
         P000H18_ntablename = new bool[] {false} ;
         P000H18_Aschemaname = new string[] {""} ;
         P000H18_nschemaname = new bool[] {false} ;
         sMyColumnName = "" ;
         columnname = "" ;
         ncolumnname = false ;
         P000I19_Atablename = new string[] {""} ;
         P000I19_ntablename = new bool[] {false} ;
         P000I19_Aschemaname = new string[] {""} ;
         P000I19_nschemaname = new bool[] {false} ;
         P000I19_Acolumnname = new string[] {""} ;
         P000I19_ncolumnname = new bool[] {false} ;
         constid = "" ;
         nconstid = false ;
         fkeyid = "" ;
         nfkeyid = false ;
         P000J20_Aconstid = new string[] {""} ;
         P000J20_nconstid = new bool[] {false} ;
         P000J20_Afkeyid = new string[] {""} ;
         P000J20_nfkeyid = new bool[] {false} ;
         // This is an int array, matching the getInt read of the third column of cursor 18.
         P000J20_Arkeyid = new int[1] ;
         P000J20_nrkeyid = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.reorg__default(),
            new Object[][] {
                new Object[] {
               P00012_AFEFacturaCount
               }
               , new Object[] {
               P00023_AFEEmiTelefonosCount
               }
               , new Object[] {
               P00034_AFETOTRetencPercepsCount
               }
               , new Object[] {
               P00045_AFEDetalleCount
               }
               , new Object[] {
               P00056_AFEDetalleDETCodItemsCount
               }
               , new Object[] {
               P00067_AFEDetalleDetSubDescuentosCount
               }
               , new Object[] {
               P00078_AFEDetalleDETSubRecargosCount
               }
               , new Object[] {
               P00089_AFEDetalleDETRetencPercepsCount
               }
               , new Object[] {
               P000910_AFESubTotalInfoCount
               }
               , new Object[] {
               P000A11_AFEDscRcgGlobalCount
               }
               , new Object[] {
               P000B12_AFEMediosPagoCount
               }
               , new Object[] {
               P000C13_AFEReferenciaCount
               }
               , new Object[] {
               P000D14_AFacturaElectronicaMotivoDeRechCount
               }
               , new Object[] {
               P000E15_AFacturaElectronicaMotivoDeRecECount
               }
               , new Object[] {
               P000F16_AsSchemaVar
               }
               , new Object[] {
               P000G17_AsSchemaVar
               }
               , new Object[] {
               P000H18_Atablename, P000H18_Aschemaname
               }
               , new Object[] {
               P000I19_Atablename, P000I19_Aschemaname, P000I19_Acolumnname
               }
               , new Object[] {
               P000J20_Aconstid, P000J20_Afkeyid, P000J20_Arkeyid
               }
            }
         );
      }
   }

   /// <summary>
   /// The cursors of reorg, by number: 0 to 13 count the rows of each table in the order that
   /// TablesCount reads them, 14 and 15 read the current schema (SQL Server 2005 and later, and
   /// SQL Server 2000), 16 serves TableExist, 17 ColumnExist and 18 DropTableConstraints.
   /// </summary>
   public class reorg__default : IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number used by pr_default.execute. Inserting or
      /// reordering an entry would shift every later number relative to the bindings in initialize
      /// and the cases in getResults. Cursors 16 to 18 take parameters, listed in the same order as
      /// the Object[] values that TableExist, ColumnExist and DropTableConstraints pass.
      /// </summary>
      public CursorDef[] getCursors( )
      {
         // Cursor 18 reads sysreferences, which has one row per foreign key. Its rkeyid is the id
         // of the referenced table, so filtering on it lists the keys pointing at sTableName.
         // OBJECT_NAME turns the constraint and referencing-table ids into names.
         return new CursorDef[] {
             new CursorDef("P00012", "SELECT COUNT(*) FROM [FEFactura] ", new string[] {})
            , new CursorDef("P00023", "SELECT COUNT(*) FROM [FEEmiTelefonos] ", new string[] {})
            , new CursorDef("P00034", "SELECT COUNT(*) FROM [FETOTRetencPerceps] ", new string[] {})
            , new CursorDef("P00045", "SELECT COUNT(*) FROM [FEDetalle] ", new string[] {})
            , new CursorDef("P00056", "SELECT COUNT(*) FROM [FEDetalleDETCodItems] ", new string[] {})
            , new CursorDef("P00067", "SELECT COUNT(*) FROM [FEDetalleDetSubDescuentos] ", new string[] {})
            , new CursorDef("P00078", "SELECT COUNT(*) FROM [FEDetalleDETSubRecargos] ", new string[] {})
            , new CursorDef("P00089", "SELECT COUNT(*) FROM [FEDetalleDETRetencPerceps] ", new string[] {})
            , new CursorDef("P000910", "SELECT COUNT(*) FROM [FESubTotalInfo] ", new string[] {})
            , new CursorDef("P000A11", "SELECT COUNT(*) FROM [FEDscRcgGlobal] ", new string[] {})
            , new CursorDef("P000B12", "SELECT COUNT(*) FROM [FEMediosPago] ", new string[] {})
            , new CursorDef("P000C13", "SELECT COUNT(*) FROM [FEReferencia] ", new string[] {})
            , new CursorDef("P000D14", "SELECT COUNT(*) FROM [FacturaElectronicaMotivoDeRech] ", new string[] {})
            , new CursorDef("P000E15", "SELECT COUNT(*) FROM [FacturaElectronicaMotivoDeRecE] ", new string[] {})
            , new CursorDef("P000F16", "SELECT SCHEMA_NAME() ", new string[] {})
            , new CursorDef("P000G17", "SELECT USER_NAME() ", new string[] {})
            , new CursorDef("P000H18", "SELECT TABLE_NAME, TABLE_SCHEMA FROM INFORMATION_SCHEMA.TABLES WHERE (TABLE_NAME = @sTableName) AND (TABLE_SCHEMA = @sMySchemaName) ", new string[] {"@sTableName", "@sMySchemaName"})
            , new CursorDef("P000I19", "SELECT TABLE_NAME, TABLE_SCHEMA, COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE (TABLE_NAME = @sTableName) AND (TABLE_SCHEMA = @sMySchemaName) AND (COLUMN_NAME = @sMyColumnName) ", new string[] {"@sTableName", "@sMySchemaName", "@sMyColumnName"})
            , new CursorDef("P000J20", "SELECT OBJECT_NAME(constid), OBJECT_NAME(fkeyid), rkeyid FROM sysreferences WHERE rkeyid = OBJECT_ID(@sTableName) ", new string[] {"@sTableName"})
         };
      }

      /// <summary>
      /// Copies the current row of a cursor into the arrays that initialize binds to it, in the
      /// order of its SELECT.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 0 to 13 share one case, because each returns a single int column; 14 and 15
         // share one for a single varchar. Column numbers passed to rslt start at 1. A cursor
         // number above 18 matches no case, and nothing is written.
         switch ( cursor )
         {
               case 0 :
               case 1 :
               case 2 :
               case 3 :
               case 4 :
               case 5 :
               case 6 :
               case 7 :
               case 8 :
               case 9 :
               case 10 :
               case 11 :
               case 12 :
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
               case 14 :
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  return;
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  return;
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  return;
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  return;
         }
      }

   }

}
