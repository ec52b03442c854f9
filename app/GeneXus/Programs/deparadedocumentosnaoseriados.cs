/*
 * Moves the copies listed for a set of source documents under one target document, giving each
 * copy a new copy number. executePrivate splits the semicolon list and collects one item per
 * volume row into AV14SdtRolDocumento. It then walks those items through the cursors defined in
 * deparadedocumentosnaoseriados__default. The A-prefixed fields are both the row just read and the
 * values written. The W-prefixed fields hold the source key while a target value is in place.
 * T0074, T0079 and T0062 rows are inserted under the target and deleted at the source, T0044,
 * T0050 and T0060 rows are inserted, and Abt019 and T0076 are repointed to the target. The run
 * ends with garnorex045, garnorex111, a message and a commit in cleanup.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// This procedure moves the copies of one or more source documents under a single target
   /// document. It works in three phases: list and log, copy each item with its child rows, then
   /// pass each source item to garnorex045.
   /// </summary>
   public class deparadedocumentosnaoseriados : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It builds a fresh GxContext, loads the data
      /// stores and takes the Default store. IsMain is set so that cleanup closes the connections
      /// this context opened. The MultiAcervo theme is set on that new context only.
      /// </summary>
      public deparadedocumentosnaoseriados( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one. The caller's context and its Default store are
      /// shared, so both work through the same connections. IsMain is false, so cleanup commits but
      /// leaves those connections open for the caller.
      /// </summary>
      public deparadedocumentosnaoseriados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the caller's thread and returns when the work is done. The target number and the
      /// semicolon list are stored first. initialize must run before executePrivate because it
      /// creates pr_default and the one-element result buffers the cursors write into. Example:
      /// execute(456, "12;34") handles the copies of documents 12 and 34 under document 456.
      /// </summary>
      public void execute( int aP0_ParmNroDocumentoPara ,
                           String aP1_ParmRolDocumentosDe )
      {
         this.AV8ParmNroDocumentoPara = aP0_ParmNroDocumentoPara;
         this.AV9ParmRolDocumentosDe = aP1_ParmRolDocumentosDe;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work in the background and returns at once. The new instance comes from the
      /// parameterless constructor, so it owns its own context and IsMain is true.
      /// SetSubmitInitialConfig copies settings from this caller's context and initialize prepares
      /// the instance. The thread pool then calls executePrivateCatch with that instance as its
      /// state object. The caller gets no result and sees no exception from the queued work.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumentoPara ,
                                 String aP1_ParmRolDocumentosDe )
      {
         deparadedocumentosnaoseriados objdeparadedocumentosnaoseriados;
         objdeparadedocumentosnaoseriados = new deparadedocumentosnaoseriados();
         objdeparadedocumentosnaoseriados.AV8ParmNroDocumentoPara = aP0_ParmNroDocumentoPara;
         objdeparadedocumentosnaoseriados.AV9ParmRolDocumentosDe = aP1_ParmRolDocumentosDe;
         objdeparadedocumentosnaoseriados.context.SetSubmitInitialConfig(context);
         objdeparadedocumentosnaoseriados.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdeparadedocumentosnaoseriados);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((deparadedocumentosnaoseriados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Phase one lists the volume rows of every source document and logs a count per document.
      /// Phase two copies each row's copy, course links, cost centres, volume, link codes, issue
      /// record and attachments under the target. Phase three passes each source item to garnorex045.
      /// </summary>
      void executePrivate( )
      {
         // Link code for the target, built once per run: "D" followed by the trimmed document
         // number. For target 456, Str gives the right-aligned "   456", Trim leaves "456", and
         // the code is "D456". P01BT15 later writes this value into T0076.
         AV23CodVinculoPARA = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8ParmNroDocumentoPara), 6, 0));
         // pmip046 fills AV25UsuCodCorr by reference. That value is passed to pgsp054 with every
         // log entry written below.
         new pmip046(context ).execute( ref  AV25UsuCodCorr) ;
         AV24HstTipEntidade = "D";
         AV26HstTipOcorrencia = "CTR";
         // The workstation name is trimmed and cut to its first 15 characters before it is logged.
         AV27HstCodEstacao = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 15);
         // Splits the parameter on semicolons, so "12;34" yields the two entries "12" and "34".
         // The loop below reads them by position, from 1 up to Count.
         AV10RolDocumentosDE = GxRegex.Split(AV9ParmRolDocumentosDe,";");
         AV35GXV1 = 1;
         while ( AV35GXV1 <= AV10RolDocumentosDE.Count )
         {
            AV11DocumentoEmChar = AV10RolDocumentosDE.GetString(AV35GXV1);
            // The entry text is converted with "." as the decimal separator and cast to int, so
            // "12" becomes document 12 for P01BT2.
            AV12NroDocumento = (int)(NumberUtil.Val( AV11DocumentoEmChar, "."));
            // Reset for each source document, so each log entry counts only that document's rows.
            AV29QtdExemplares = 0;
            /* Using cursor P01BT2 */
            pr_default.execute(0, new Object[] {AV12NroDocumento});
            // Status 101 marks the end of the result set. P01BT2 returns one row per T0050 volume
            // row joined to its T0044 copy and T0042 unit row. A document whose single copy holds
            // three volumes therefore gives three items and a count of 3.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A5DocNro = P01BT2_A5DocNro[0];
               A540DvoAnoEdic = P01BT2_A540DvoAnoEdic[0];
               A23DvoNroTomo = P01BT2_A23DvoNroTomo[0];
               A22DvoNroVolu = P01BT2_A22DvoNroVolu[0];
               A17DoeNroSequ = P01BT2_A17DoeNroSequ[0];
               A16UndCod = P01BT2_A16UndCod[0];
               // A fresh item object is created for each row. Nroitem takes the volume number and
               // Nroduplicata the tome number, the two extra keys P01BT12 later filters on.
               // Nroexemplar and Nrounidadedepositaria hold the source copy and unit that P01BT4
               // and garnorex045 use.
               AV13SdtItemDocumento = new SdtSdtItemDeDocumento(context);
               AV13SdtItemDocumento.gxTpr_Nrodocumento = A5DocNro;
               AV13SdtItemDocumento.gxTpr_Nrounidadedepositaria = A16UndCod;
               AV13SdtItemDocumento.gxTpr_Nroexemplar = A17DoeNroSequ;
               AV13SdtItemDocumento.gxTpr_Nroitem = A22DvoNroVolu;
               AV13SdtItemDocumento.gxTpr_Nroduplicata = A23DvoNroTomo;
               AV14SdtRolDocumento.Add(AV13SdtItemDocumento, 0);
               AV29QtdExemplares = (short)(AV29QtdExemplares+1);
               pr_default.readNext(0);
            }
            // Cursor 0 is closed before the next source document reopens it with a new parameter.
            pr_default.close(0);
            // Example of the log text for source "12", target 456 and three rows: "DE/PARA do doc.
            // 12 para o doc. 456. Qtd. exemplares transferidos: 3". The count is formatted four
            // wide before it is trimmed.
            AV32HstDscLog = "DE/PARA do doc. " + StringUtil.Trim( AV11DocumentoEmChar) + " para o doc. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8ParmNroDocumentoPara), 6, 0)) + ". ";
            AV32HstDscLog = AV32HstDscLog + "Qtd. exemplares transferidos: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV29QtdExemplares), 4, 0));
            GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ParmNroDocumentoPara), 10, 0));
            // One history entry is written per source document, under the target's number as text
            // (formatted ten wide, then trimmed), with entity type "D" and occurrence type "CTR".
            // A source document that yields no rows still gets an entry, with a count of 0.
            new pgsp054(context ).execute( ref  AV24HstTipEntidade, ref  GXt_char1, ref  AV25UsuCodCorr, ref  AV26HstTipOcorrencia, ref  AV27HstCodEstacao, ref  AV32HstDscLog) ;
            AV35GXV1 = (int)(AV35GXV1+1);
         }
         // Phase two walks the collected items in the order they were listed. If no source
         // document had rows, the collection is empty and both this loop and phase three do
         // nothing.
         AV37GXV2 = 1;
         while ( AV37GXV2 <= AV14SdtRolDocumento.Count )
         {
            // Items are read back by 1-based position and cast to the item type.
            AV13SdtItemDocumento = ((SdtSdtItemDeDocumento)AV14SdtRolDocumento.Item(AV37GXV2));
            /* Using cursor P01BT3 */
            pr_default.execute(1, new Object[] {AV13SdtItemDocumento.gxTpr_Nrodocumento});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A5DocNro = P01BT3_A5DocNro[0];
               A493DocAnoEdic = P01BT3_A493DocAnoEdic[0];
               /* Using cursor P01BT4 */
               pr_default.execute(2, new Object[] {A5DocNro, AV13SdtItemDocumento.gxTpr_Nrounidadedepositaria, AV13SdtItemDocumento.gxTpr_Nroexemplar});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  // Every column of the source copy is loaded into the A fields. These same fields
                  // are then passed to P01BT5, so the new copy repeats them with only the document
                  // and copy number replaced. n18ForCod records whether ForCod was null, so the
                  // insert writes null again.
                  A519DoeCampo1L = P01BT4_A519DoeCampo1L[0];
                  A17DoeNroSequ = P01BT4_A17DoeNroSequ[0];
                  A1192DoeInd3 = P01BT4_A1192DoeInd3[0];
                  A1191DoeInd2 = P01BT4_A1191DoeInd2[0];
                  A1190DoeInd1 = P01BT4_A1190DoeInd1[0];
                  A21DoeNroAssi = P01BT4_A21DoeNroAssi[0];
                  A520DoeCodAssi = P01BT4_A520DoeCodAssi[0];
                  A530DoeIndNovo = P01BT4_A530DoeIndNovo[0];
                  A532DoeQtdReno = P01BT4_A532DoeQtdReno[0];
                  A521DoeCodCent = P01BT4_A521DoeCodCent[0];
                  A522DoeCodProp = P01BT4_A522DoeCodProp[0];
                  A526DoeDatVali = P01BT4_A526DoeDatVali[0];
                  A524DoeDatLimi = P01BT4_A524DoeDatLimi[0];
                  A18ForCod = P01BT4_A18ForCod[0];
                  n18ForCod = P01BT4_n18ForCod[0];
                  A529DoeDesObse = P01BT4_A529DoeDesObse[0];
                  A527DoeDesMoed = P01BT4_A527DoeDesMoed[0];
                  A403DoeValor = P01BT4_A403DoeValor[0];
                  A528DoeDesMoti = P01BT4_A528DoeDesMoti[0];
                  A523DoeDatBaix = P01BT4_A523DoeDatBaix[0];
                  A19TpaCod = P01BT4_A19TpaCod[0];
                  A20DoeDatAqui = P01BT4_A20DoeDatAqui[0];
                  A16UndCod = P01BT4_A16UndCod[0];
                  W5DocNro = A5DocNro;
                  AV15UltimoExemplar = 0;
                  // pmip058 receives the target document and the unit and returns a number through
                  // GXt_int2, which is zeroed first. A16UndCod is also passed by reference.
                  // Whatever value it holds after the call is the unit used by every insert and
                  // lookup for this copy below.
                  GXt_int2 = AV15UltimoExemplar;
                  new pmip058(context ).execute( ref  AV8ParmNroDocumentoPara, ref  A16UndCod, ref  GXt_int2) ;
                  AV15UltimoExemplar = GXt_int2;
                  // This is the next copy number under the target. If pmip058 reports 3, the new
                  // copy becomes 4. The same value is written as DoeNroSequ into every T0074,
                  // T0079 and T0050 row created for this copy below, and as DoeNroSequ into
                  // Abt019.
                  AV15UltimoExemplar = (short)(AV15UltimoExemplar+1);
                  // The W fields keep the source key while the A fields switch to the target
                  // document and the new copy number. DoeCampo1L is saved and then set back to its
                  // own value, so the new copy keeps the source text.
                  AV16DoeCampo1Livre = A519DoeCampo1L;
                  W5DocNro = A5DocNro;
                  W17DoeNroSequ = A17DoeNroSequ;
                  W519DoeCampo1L = A519DoeCampo1L;
                  A5DocNro = AV8ParmNroDocumentoPara;
                  A17DoeNroSequ = AV15UltimoExemplar;
                  A519DoeCampo1L = AV16DoeCampo1Livre;
                  /* Using cursor P01BT5 */
                  pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi, A1190DoeInd1, A1191DoeInd2, A1192DoeInd3});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("T0049");
                  // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message;
                  // any other status clears both. Processing goes on to the child rows either way,
                  // and each later insert overwrites these two values.
                  if ( (pr_default.getStatus(3) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // The source key is restored here, so P01BT6, P01BT9 and P01BT12 read the child
                  // rows of the source copy.
                  A5DocNro = W5DocNro;
                  A17DoeNroSequ = W17DoeNroSequ;
                  A519DoeCampo1L = W519DoeCampo1L;
                  /* Using cursor P01BT6 */
                  pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
                  // Each T0074 row of the source copy is moved: inserted under the target document
                  // and new copy number with the same course, discipline number and bibliography
                  // type, then deleted at the source by P01BT8. Because rows are removed as they
                  // are copied, a later item of the same source copy finds none left.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A460DceTipBibl = P01BT6_A460DceTipBibl[0];
                     A109DcpNro = P01BT6_A109DcpNro[0];
                     A108CurCod = P01BT6_A108CurCod[0];
                     W5DocNro = A5DocNro;
                     W17DoeNroSequ = A17DoeNroSequ;
                     AV20DceTipBibliografia = A460DceTipBibl;
                     W5DocNro = A5DocNro;
                     W17DoeNroSequ = A17DoeNroSequ;
                     W460DceTipBibl = A460DceTipBibl;
                     // Only the document and copy number change. The bibliography type is saved
                     // and set back unchanged. The A fields double as the insert parameters, which
                     // is why they are switched here and restored right after the insert.
                     A5DocNro = AV8ParmNroDocumentoPara;
                     A17DoeNroSequ = AV15UltimoExemplar;
                     A460DceTipBibl = AV20DceTipBibliografia;
                     /* Using cursor P01BT7 */
                     pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("T0074");
                     if ( (pr_default.getStatus(5) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     // Restoring the source key before P01BT8 makes the delete hit the source row
                     // just copied. CurCod and DcpNro still hold the values read from that row.
                     A5DocNro = W5DocNro;
                     A17DoeNroSequ = W17DoeNroSequ;
                     A460DceTipBibl = W460DceTipBibl;
                     /* Using cursor P01BT8 */
                     pr_default.execute(6, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro});
                     pr_default.close(6);
                     dsDefault.SmartCacheProvider.SetUpdated("T0074");
                     A5DocNro = W5DocNro;
                     A17DoeNroSequ = W17DoeNroSequ;
                     // readNext continues cursor 4 while the insert and delete run on cursors 5
                     // and 6.
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  /* Using cursor P01BT9 */
                  pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
                  // Cost-centre rows in T0079 move the same way. Each is inserted under the target
                  // with the same centre code, percentage and free text. The source row is then
                  // deleted through P01BT11, keyed by document, unit, copy number and centre code.
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A400CceCampo1L = P01BT9_A400CceCampo1L[0];
                     A401CcePctADeb = P01BT9_A401CcePctADeb[0];
                     A110CctCod = P01BT9_A110CctCod[0];
                     W5DocNro = A5DocNro;
                     W17DoeNroSequ = A17DoeNroSequ;
                     AV19CceCampo1Livre = A400CceCampo1L;
                     W5DocNro = A5DocNro;
                     W17DoeNroSequ = A17DoeNroSequ;
                     W400CceCampo1L = A400CceCampo1L;
                     A5DocNro = AV8ParmNroDocumentoPara;
                     // A17DoeNroSequ takes the new copy number, so the cost-centre row attaches to
                     // the copy that P01BT5 inserted.
                     A17DoeNroSequ = AV15UltimoExemplar;
                     A400CceCampo1L = AV19CceCampo1Livre;
                     /* Using cursor P01BT10 */
                     pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A110CctCod, A401CcePctADeb, A400CceCampo1L});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("T0079");
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     // The source key comes back before P01BT11, so the delete removes the source
                     // cost-centre row and not the one just inserted.
                     A5DocNro = W5DocNro;
                     A17DoeNroSequ = W17DoeNroSequ;
                     A400CceCampo1L = W400CceCampo1L;
                     /* Using cursor P01BT11 */
                     pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A110CctCod});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("T0079");
                     A5DocNro = W5DocNro;
                     A17DoeNroSequ = W17DoeNroSequ;
                     pr_default.readNext(7);
                  }
                  pr_default.close(7);
                  /* Using cursor P01BT12 */
                  pr_default.execute(10, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV13SdtItemDocumento.gxTpr_Nroitem, AV13SdtItemDocumento.gxTpr_Nroduplicata});
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A544DvoDesVolu = P01BT12_A544DvoDesVolu[0];
                     A540DvoAnoEdic = P01BT12_A540DvoAnoEdic[0];
                     A1340SupNroSequ = P01BT12_A1340SupNroSequ[0];
                     n1340SupNroSequ = P01BT12_n1340SupNroSequ[0];
                     A1316DvoDatSitu = P01BT12_A1316DvoDatSitu[0];
                     A1238DvoAnoPubl = P01BT12_A1238DvoAnoPubl[0];
                     A1237DvoIndApre = P01BT12_A1237DvoIndApre[0];
                     A1236DvoIndDivu = P01BT12_A1236DvoIndDivu[0];
                     A1235DvoInd4 = P01BT12_A1235DvoInd4[0];
                     A1234DvoInd3 = P01BT12_A1234DvoInd3[0];
                     A1233DvoNroDocu = P01BT12_A1233DvoNroDocu[0];
                     A1143DvoValUnit = P01BT12_A1143DvoValUnit[0];
                     n1143DvoValUnit = P01BT12_n1143DvoValUnit[0];
                     A1128DvoInd1 = P01BT12_A1128DvoInd1[0];
                     n1128DvoInd1 = P01BT12_n1128DvoInd1[0];
                     A31DvoQtdAnos = P01BT12_A31DvoQtdAnos[0];
                     n31DvoQtdAnos = P01BT12_n31DvoQtdAnos[0];
                     A34DvoTipSitu = P01BT12_A34DvoTipSitu[0];
                     n34DvoTipSitu = P01BT12_n34DvoTipSitu[0];
                     A33DvoCodUnid = P01BT12_A33DvoCodUnid[0];
                     n33DvoCodUnid = P01BT12_n33DvoCodUnid[0];
                     A1144DvoCodCate = P01BT12_A1144DvoCodCate[0];
                     n1144DvoCodCate = P01BT12_n1144DvoCodCate[0];
                     A32DvoNroPatr = P01BT12_A32DvoNroPatr[0];
                     n32DvoNroPatr = P01BT12_n32DvoNroPatr[0];
                     A29DvoIndRote = P01BT12_A29DvoIndRote[0];
                     A26SteNroSequ = P01BT12_A26SteNroSequ[0];
                     n26SteNroSequ = P01BT12_n26SteNroSequ[0];
                     A1137DvoInd2 = P01BT12_A1137DvoInd2[0];
                     n1137DvoInd2 = P01BT12_n1137DvoInd2[0];
                     A30DvoDatCada = P01BT12_A30DvoDatCada[0];
                     A541DvoCampo1L = P01BT12_A541DvoCampo1L[0];
                     A545DvoIndFasc = P01BT12_A545DvoIndFasc[0];
                     A546DvoIndSitu = P01BT12_A546DvoIndSitu[0];
                     A547DvoNroEdic = P01BT12_A547DvoNroEdic[0];
                     A549DvoTipFasc = P01BT12_A549DvoTipFasc[0];
                     A25LocCod = P01BT12_A25LocCod[0];
                     A24CaeCod = P01BT12_A24CaeCod[0];
                     A28DvoDatEfet = P01BT12_A28DvoDatEfet[0];
                     A548DvoQtdReno = P01BT12_A548DvoQtdReno[0];
                     A543DvoDesMoti = P01BT12_A543DvoDesMoti[0];
                     A542DvoDatbaix = P01BT12_A542DvoDatbaix[0];
                     A27DvoNroTomb = P01BT12_A27DvoNroTomb[0];
                     A23DvoNroTomo = P01BT12_A23DvoNroTomo[0];
                     A22DvoNroVolu = P01BT12_A22DvoNroVolu[0];
                     W5DocNro = A5DocNro;
                     W17DoeNroSequ = A17DoeNroSequ;
                     AV17DvoAnoEdicao = A540DvoAnoEdic;
                     W5DocNro = A5DocNro;
                     W17DoeNroSequ = A17DoeNroSequ;
                     W540DvoAnoEdic = A540DvoAnoEdic;
                     A5DocNro = AV8ParmNroDocumentoPara;
                     // The new volume row goes under the target document and new copy number. The
                     // unit, volume, tome, tombo number and every other value come from the source
                     // row, so the volume and tome keys stay the same.
                     A17DoeNroSequ = AV15UltimoExemplar;
                     A540DvoAnoEdic = AV17DvoAnoEdicao;
                     /* Using cursor P01BT13 */
                     pr_default.execute(11, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A549DvoTipFasc, A547DvoNroEdic, A540DvoAnoEdic, A546DvoIndSitu, A545DvoIndFasc, A541DvoCampo1L, A30DvoDatCada, n1137DvoInd2, A1137DvoInd2, n26SteNroSequ, A26SteNroSequ, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n31DvoQtdAnos, A31DvoQtdAnos, n1128DvoInd1, A1128DvoInd1, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1234DvoInd3, A1235DvoInd4, A1236DvoIndDivu, A1237DvoIndApre, A1238DvoAnoPubl, A1316DvoDatSitu, n1340SupNroSequ, A1340SupNroSequ});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("T0050");
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A5DocNro = W5DocNro;
                     A17DoeNroSequ = W17DoeNroSequ;
                     A540DvoAnoEdic = W540DvoAnoEdic;
                     /* Using cursor P01BT14 */
                     pr_default.execute(12, new Object[] {AV15UltimoExemplar, AV8ParmNroDocumentoPara, A27DvoNroTomb, A16UndCod, A22DvoNroVolu, A23DvoNroTomo});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("Abt019");
                     A5DocNro = W5DocNro;
                     A17DoeNroSequ = W17DoeNroSequ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // When the source copy has no matching volume row, nothing is inserted into
                  // T0050 and Abt019 is left unchanged. The link codes below are still updated in
                  // that case.
                  pr_default.close(10);
                  // A5DocNro holds the source document again here, so source 12 gives "D12".
                  // P01BT15 rewrites every T0076 row whose VncCodOrig is "D12" to the target's
                  // code, "D456" in the earlier example. It runs once per copied item; after the
                  // first run for a document, later runs find no row left with the old code.
                  AV22CodVinculo = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
                  /* Using cursor P01BT15 */
                  pr_default.execute(13, new Object[] {AV23CodVinculoPARA, AV22CodVinculo});
                  pr_default.close(13);
                  dsDefault.SmartCacheProvider.SetUpdated("T0076");
                  A5DocNro = W5DocNro;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               // AV31IndExiste becomes "S" when the target already has any T0060 row for this
               // volume number. P01BT16 asks for TOP 1 with a one-row buffer, so a single read
               // settles it.
               AV31IndExiste = "N";
               /* Using cursor P01BT16 */
               pr_default.execute(14, new Object[] {AV8ParmNroDocumentoPara, AV13SdtItemDocumento.gxTpr_Nroitem});
               while ( (pr_default.getStatus(14) != 101) )
               {
                  A22DvoNroVolu = P01BT16_A22DvoNroVolu[0];
                  A5DocNro = P01BT16_A5DocNro[0];
                  A483DitAnoEdic = P01BT16_A483DitAnoEdic[0];
                  AV31IndExiste = "S";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(14);
               // When P01BT16 found a row it left the target's number in A5DocNro. The item's
               // source document is therefore set again before P01BT17 and P01BT19 use that field.
               A5DocNro = AV13SdtItemDocumento.gxTpr_Nrodocumento;
               // T0060 rows are copied only when the target has none for this volume number. A
               // second item with the same volume number, from any source document, therefore adds
               // nothing here.
               if ( StringUtil.StrCmp(AV31IndExiste, "N") == 0 )
               {
                  /* Using cursor P01BT17 */
                  pr_default.execute(15, new Object[] {A5DocNro, AV13SdtItemDocumento.gxTpr_Nroitem});
                  // Only the first T0060 row of the source, in DitAnoEdic order, is inserted under
                  // the target. No delete follows, so the source row stays in place.
                  while ( (pr_default.getStatus(15) != 101) )
                  {
                     A483DitAnoEdic = P01BT17_A483DitAnoEdic[0];
                     A484DitCampo1L = P01BT17_A484DitCampo1L[0];
                     A488DitTipFasc = P01BT17_A488DitTipFasc[0];
                     A105DitDatPubl = P01BT17_A105DitDatPubl[0];
                     A485DitNroEdic = P01BT17_A485DitNroEdic[0];
                     A489DitValExte = P01BT17_A489DitValExte[0];
                     A486DitNroTomo = P01BT17_A486DitNroTomo[0];
                     A487DitNroVolu = P01BT17_A487DitNroVolu[0];
                     A22DvoNroVolu = P01BT17_A22DvoNroVolu[0];
                     W5DocNro = A5DocNro;
                     AV18DitAnoEdicao = A483DitAnoEdic;
                     W5DocNro = A5DocNro;
                     W483DitAnoEdic = A483DitAnoEdic;
                     // The year text is saved in AV18DitAnoEdicao and written back unchanged. Only
                     // the document number switches to the target for the insert.
                     A5DocNro = AV8ParmNroDocumentoPara;
                     A483DitAnoEdic = AV18DitAnoEdicao;
                     /* Using cursor P01BT18 */
                     pr_default.execute(16, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("T0060");
                     if ( (pr_default.getStatus(16) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A5DocNro = W5DocNro;
                     A483DitAnoEdic = W483DitAnoEdic;
                     A5DocNro = W5DocNro;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(15);
               }
               GXt_int3 = 0;
               // One link number is obtained per item, before the attachment loop, and again for
               // each T0062 row copied in this pass, under the row's own DviNroItem, so no two rows
               // of an item share one. GXt_int3 is zeroed first because garnorex180 receives it
               // by reference.
               new garnorex180(context ).execute( ref  AV8ParmNroDocumentoPara, ref  GXt_int3, ref  AV30ProximoNroVinculo) ;
               /* Using cursor P01BT19 */
               pr_default.execute(17, new Object[] {A5DocNro});
               while ( (pr_default.getStatus(17) != 101) )
               {
                  A38DviNomArqu = P01BT19_A38DviNomArqu[0];
                  A36DviNroVinc = P01BT19_A36DviNroVinc[0];
                  A1116DviNroRepo = P01BT19_A1116DviNroRepo[0];
                  n1116DviNroRepo = P01BT19_n1116DviNroRepo[0];
                  A538DviCampo1L = P01BT19_A538DviCampo1L[0];
                  A539DviDesVinc = P01BT19_A539DviDesVinc[0];
                  A37DviTipArqu = P01BT19_A37DviTipArqu[0];
                  A35DviNroItem = P01BT19_A35DviNroItem[0];
                  W5DocNro = A5DocNro;
                  AV21DviNomArquivo = A38DviNomArqu;
                  W5DocNro = A5DocNro;
                  W36DviNroVinc = A36DviNroVinc;
                  W38DviNomArqu = A38DviNomArqu;
                  A5DocNro = AV8ParmNroDocumentoPara;
                  // garnorex180 receives the target document and this row's DviNroItem, and
                  // returns the link number in AV30ProximoNroVinculo. That number becomes the new
                  // row's DviNroVinc. The file name is saved and written back unchanged.
                  GXt_int3 = A35DviNroItem;
                  new garnorex180(context ).execute( ref  AV8ParmNroDocumentoPara, ref  GXt_int3, ref  AV30ProximoNroVinculo) ;
                  A36DviNroVinc = AV30ProximoNroVinculo;
                  A38DviNomArqu = AV21DviNomArquivo;
                  /* Using cursor P01BT20 */
                  pr_default.execute(18, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc, A38DviNomArqu, A37DviTipArqu, A539DviDesVinc, A538DviCampo1L, n1116DviNroRepo, A1116DviNroRepo});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("T0062");
                  if ( (pr_default.getStatus(18) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // The source document and the original link number are restored, so P01BT21
                  // deletes exactly the source row, keyed by document, item and link number.
                  A5DocNro = W5DocNro;
                  A36DviNroVinc = W36DviNroVinc;
                  A38DviNomArqu = W38DviNomArqu;
                  /* Using cursor P01BT21 */
                  pr_default.execute(19, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("T0062");
                  A5DocNro = W5DocNro;
                  pr_default.readNext(17);
               }
               pr_default.close(17);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 1 is closed before the next item reopens it with a new document number.
            pr_default.close(1);
            AV37GXV2 = (int)(AV37GXV2+1);
         }
         // Phase three starts only after every item has been copied. garnorex045 receives the source
         // document, unit and copy number of each listed item.
         AV48GXV3 = 1;
         while ( AV48GXV3 <= AV14SdtRolDocumento.Count )
         {
            AV13SdtItemDocumento = ((SdtSdtItemDeDocumento)AV14SdtRolDocumento.Item(AV48GXV3));
            // The values passed are the ones stored in phase one, so they name each source
            // document, unit and copy number even though that copy's rows have already been copied
            // by this point.
            new garnorex045(context ).execute(  AV13SdtItemDocumento.gxTpr_Nrodocumento,  AV13SdtItemDocumento.gxTpr_Nrounidadedepositaria,  AV13SdtItemDocumento.gxTpr_Nroexemplar) ;
            AV48GXV3 = (int)(AV48GXV3+1);
         }
         // garnorex111 is called once, with the document number held by AV13SdtItemDocumento after the
         // loops. The value it returns by reference is written back to that item.
         GXt_int3 = AV13SdtItemDocumento.gxTpr_Nrodocumento;
         new garnorex111(context ).execute( ref  GXt_int3) ;
         AV13SdtItemDocumento.gxTpr_Nrodocumento = GXt_int3;
         // The message is queued on every run that reaches this point, before cleanup commits.
         GX_msglist.addItem("Processamento executado com sucesso");
         // cleanup holds the only commit in this procedure. An exception thrown earlier leaves
         // cleanup, and so the commit, unreached.
         this.cleanup();
      }

      /// <summary>
      /// Commits the data stores under this procedure's name, then calls CloseOpenCursors, whose
      /// body is empty. Connections are closed only when IsMain is true, that is, when the
      /// parameterless constructor created this context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "deparadedocumentosnaoseriados",pr_default);
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every working field its empty value and allocates the one-element arrays the cursors
      /// write into, then builds pr_default. It must run before executePrivate, and both execute
      /// and executeSubmit call it.
      /// </summary>
      public override void initialize( )
      {
         AV23CodVinculoPARA = "";
         AV25UsuCodCorr = "";
         AV24HstTipEntidade = "";
         AV26HstTipOcorrencia = "";
         AV27HstCodEstacao = "";
         AV10RolDocumentosDE = new GxSimpleCollection<String>();
         AV11DocumentoEmChar = "";
         scmdbuf = "";
         // Each P01BTn array has exactly one element. A fetch overwrites element 0, and
         // executePrivate copies it into the matching A field before the next read.
         P01BT2_A5DocNro = new int[1] ;
         P01BT2_A540DvoAnoEdic = new String[] {""} ;
         P01BT2_A23DvoNroTomo = new short[1] ;
         P01BT2_A22DvoNroVolu = new int[1] ;
         P01BT2_A17DoeNroSequ = new short[1] ;
         P01BT2_A16UndCod = new short[1] ;
         A540DvoAnoEdic = "";
         AV13SdtItemDocumento = new SdtSdtItemDeDocumento(context);
         // The item list starts empty on each run; phase one appends to it and phases two and
         // three read it.
         AV14SdtRolDocumento = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "Multiacervo");
         AV32HstDscLog = "";
         GXt_char1 = "";
         P01BT3_A5DocNro = new int[1] ;
         P01BT3_A493DocAnoEdic = new short[1] ;
         P01BT4_A5DocNro = new int[1] ;
         P01BT4_A519DoeCampo1L = new String[] {""} ;
         P01BT4_A17DoeNroSequ = new short[1] ;
         P01BT4_A1192DoeInd3 = new String[] {""} ;
         P01BT4_A1191DoeInd2 = new String[] {""} ;
         P01BT4_A1190DoeInd1 = new String[] {""} ;
         P01BT4_A21DoeNroAssi = new int[1] ;
         P01BT4_A520DoeCodAssi = new String[] {""} ;
         P01BT4_A530DoeIndNovo = new String[] {""} ;
         P01BT4_A532DoeQtdReno = new short[1] ;
         P01BT4_A521DoeCodCent = new String[] {""} ;
         P01BT4_A522DoeCodProp = new String[] {""} ;
         P01BT4_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
         P01BT4_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
         P01BT4_A18ForCod = new int[1] ;
         P01BT4_n18ForCod = new bool[] {false} ;
         P01BT4_A529DoeDesObse = new String[] {""} ;
         P01BT4_A527DoeDesMoed = new String[] {""} ;
         P01BT4_A403DoeValor = new decimal[1] ;
         P01BT4_A528DoeDesMoti = new String[] {""} ;
         P01BT4_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
         P01BT4_A19TpaCod = new String[] {""} ;
         P01BT4_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
         P01BT4_A16UndCod = new short[1] ;
         A519DoeCampo1L = "";
         A1192DoeInd3 = "";
         A1191DoeInd2 = "";
         A1190DoeInd1 = "";
         A520DoeCodAssi = "";
         A530DoeIndNovo = "";
         A521DoeCodCent = "";
         A522DoeCodProp = "";
         A526DoeDatVali = DateTime.MinValue;
         A524DoeDatLimi = DateTime.MinValue;
         A529DoeDesObse = "";
         A527DoeDesMoed = "";
         A528DoeDesMoti = "";
         A523DoeDatBaix = DateTime.MinValue;
         A19TpaCod = "";
         A20DoeDatAqui = DateTime.MinValue;
         AV16DoeCampo1Livre = "";
         W519DoeCampo1L = "";
         Gx_emsg = "";
         P01BT6_A5DocNro = new int[1] ;
         P01BT6_A16UndCod = new short[1] ;
         P01BT6_A17DoeNroSequ = new short[1] ;
         P01BT6_A460DceTipBibl = new String[] {""} ;
         P01BT6_A109DcpNro = new short[1] ;
         P01BT6_A108CurCod = new int[1] ;
         A460DceTipBibl = "";
         AV20DceTipBibliografia = "";
         W460DceTipBibl = "";
         P01BT9_A5DocNro = new int[1] ;
         P01BT9_A16UndCod = new short[1] ;
         P01BT9_A17DoeNroSequ = new short[1] ;
         P01BT9_A400CceCampo1L = new String[] {""} ;
         P01BT9_A401CcePctADeb = new decimal[1] ;
         P01BT9_A110CctCod = new String[] {""} ;
         A400CceCampo1L = "";
         A110CctCod = "";
         AV19CceCampo1Livre = "";
         W400CceCampo1L = "";
         P01BT12_A544DvoDesVolu = new String[] {""} ;
         P01BT12_A5DocNro = new int[1] ;
         P01BT12_A16UndCod = new short[1] ;
         P01BT12_A17DoeNroSequ = new short[1] ;
         P01BT12_A540DvoAnoEdic = new String[] {""} ;
         P01BT12_A1340SupNroSequ = new short[1] ;
         P01BT12_n1340SupNroSequ = new bool[] {false} ;
         P01BT12_A1316DvoDatSitu = new DateTime[] {DateTime.MinValue} ;
         P01BT12_A1238DvoAnoPubl = new short[1] ;
         P01BT12_A1237DvoIndApre = new String[] {""} ;
         P01BT12_A1236DvoIndDivu = new String[] {""} ;
         P01BT12_A1235DvoInd4 = new String[] {""} ;
         P01BT12_A1234DvoInd3 = new String[] {""} ;
         P01BT12_A1233DvoNroDocu = new String[] {""} ;
         P01BT12_A1143DvoValUnit = new decimal[1] ;
         P01BT12_n1143DvoValUnit = new bool[] {false} ;
         P01BT12_A1128DvoInd1 = new String[] {""} ;
         P01BT12_n1128DvoInd1 = new bool[] {false} ;
         P01BT12_A31DvoQtdAnos = new short[1] ;
         P01BT12_n31DvoQtdAnos = new bool[] {false} ;
         P01BT12_A34DvoTipSitu = new String[] {""} ;
         P01BT12_n34DvoTipSitu = new bool[] {false} ;
         P01BT12_A33DvoCodUnid = new short[1] ;
         P01BT12_n33DvoCodUnid = new bool[] {false} ;
         P01BT12_A1144DvoCodCate = new short[1] ;
         P01BT12_n1144DvoCodCate = new bool[] {false} ;
         P01BT12_A32DvoNroPatr = new String[] {""} ;
         P01BT12_n32DvoNroPatr = new bool[] {false} ;
         P01BT12_A29DvoIndRote = new String[] {""} ;
         P01BT12_A26SteNroSequ = new short[1] ;
         P01BT12_n26SteNroSequ = new bool[] {false} ;
         P01BT12_A1137DvoInd2 = new String[] {""} ;
         P01BT12_n1137DvoInd2 = new bool[] {false} ;
         P01BT12_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P01BT12_A541DvoCampo1L = new String[] {""} ;
         P01BT12_A545DvoIndFasc = new String[] {""} ;
         P01BT12_A546DvoIndSitu = new short[1] ;
         P01BT12_A547DvoNroEdic = new int[1] ;
         P01BT12_A549DvoTipFasc = new String[] {""} ;
         P01BT12_A25LocCod = new short[1] ;
         P01BT12_A24CaeCod = new short[1] ;
         P01BT12_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P01BT12_A548DvoQtdReno = new short[1] ;
         P01BT12_A543DvoDesMoti = new String[] {""} ;
         P01BT12_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01BT12_A27DvoNroTomb = new int[1] ;
         P01BT12_A23DvoNroTomo = new short[1] ;
         P01BT12_A22DvoNroVolu = new int[1] ;
         A544DvoDesVolu = "";
         A1316DvoDatSitu = DateTime.MinValue;
         A1237DvoIndApre = "";
         A1236DvoIndDivu = "";
         A1235DvoInd4 = "";
         A1234DvoInd3 = "";
         A1233DvoNroDocu = "";
         A1128DvoInd1 = "";
         A34DvoTipSitu = "";
         A32DvoNroPatr = "";
         A29DvoIndRote = "";
         A1137DvoInd2 = "";
         A30DvoDatCada = DateTime.MinValue;
         A541DvoCampo1L = "";
         A545DvoIndFasc = "";
         A549DvoTipFasc = "";
         A28DvoDatEfet = DateTime.MinValue;
         A543DvoDesMoti = "";
         A542DvoDatbaix = DateTime.MinValue;
         AV17DvoAnoEdicao = "";
         W540DvoAnoEdic = "";
         AV22CodVinculo = "";
         A195VncCodOrig = "";
         AV31IndExiste = "";
         P01BT16_A22DvoNroVolu = new int[1] ;
         P01BT16_A5DocNro = new int[1] ;
         P01BT16_A483DitAnoEdic = new String[] {""} ;
         A483DitAnoEdic = "";
         P01BT17_A5DocNro = new int[1] ;
         P01BT17_A483DitAnoEdic = new String[] {""} ;
         P01BT17_A484DitCampo1L = new String[] {""} ;
         P01BT17_A488DitTipFasc = new String[] {""} ;
         P01BT17_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         P01BT17_A485DitNroEdic = new String[] {""} ;
         P01BT17_A489DitValExte = new String[] {""} ;
         P01BT17_A486DitNroTomo = new String[] {""} ;
         P01BT17_A487DitNroVolu = new String[] {""} ;
         P01BT17_A22DvoNroVolu = new int[1] ;
         A484DitCampo1L = "";
         A488DitTipFasc = "";
         A105DitDatPubl = DateTime.MinValue;
         A485DitNroEdic = "";
         A489DitValExte = "";
         A486DitNroTomo = "";
         A487DitNroVolu = "";
         AV18DitAnoEdicao = "";
         W483DitAnoEdic = "";
         P01BT19_A5DocNro = new int[1] ;
         P01BT19_A38DviNomArqu = new String[] {""} ;
         P01BT19_A36DviNroVinc = new short[1] ;
         P01BT19_A1116DviNroRepo = new int[1] ;
         P01BT19_n1116DviNroRepo = new bool[] {false} ;
         P01BT19_A538DviCampo1L = new String[] {""} ;
         P01BT19_A539DviDesVinc = new String[] {""} ;
         P01BT19_A37DviTipArqu = new String[] {""} ;
         P01BT19_A35DviNroItem = new int[1] ;
         A38DviNomArqu = "";
         A538DviCampo1L = "";
         A539DviDesVinc = "";
         A37DviTipArqu = "";
         AV21DviNomArquivo = "";
         W38DviNomArqu = "";
         // The outer array is indexed by cursor number, matching getCursors and the numbers passed
         // to execute. Entry i lists the buffers of cursor i in the order getResults fills buf[0],
         // buf[1] and onward. INSERT, UPDATE and DELETE cursors get empty entries because they
         // return no rows.
         pr_default = new DataStoreProvider(context, new deparadedocumentosnaoseriados__default(),
            new Object[][] {
                new Object[] {
               P01BT2_A5DocNro, P01BT2_A540DvoAnoEdic, P01BT2_A23DvoNroTomo, P01BT2_A22DvoNroVolu, P01BT2_A17DoeNroSequ, P01BT2_A16UndCod
               }
               , new Object[] {
               P01BT3_A5DocNro, P01BT3_A493DocAnoEdic
               }
               , new Object[] {
               P01BT4_A5DocNro, P01BT4_A519DoeCampo1L, P01BT4_A17DoeNroSequ, P01BT4_A1192DoeInd3, P01BT4_A1191DoeInd2, P01BT4_A1190DoeInd1, P01BT4_A21DoeNroAssi, P01BT4_A520DoeCodAssi, P01BT4_A530DoeIndNovo, P01BT4_A532DoeQtdReno,
               P01BT4_A521DoeCodCent, P01BT4_A522DoeCodProp, P01BT4_A526DoeDatVali, P01BT4_A524DoeDatLimi, P01BT4_A18ForCod, P01BT4_n18ForCod, P01BT4_A529DoeDesObse, P01BT4_A527DoeDesMoed, P01BT4_A403DoeValor, P01BT4_A528DoeDesMoti,
               P01BT4_A523DoeDatBaix, P01BT4_A19TpaCod, P01BT4_A20DoeDatAqui, P01BT4_A16UndCod
               }
               , new Object[] {
               }
               , new Object[] {
               P01BT6_A5DocNro, P01BT6_A16UndCod, P01BT6_A17DoeNroSequ, P01BT6_A460DceTipBibl, P01BT6_A109DcpNro, P01BT6_A108CurCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BT9_A5DocNro, P01BT9_A16UndCod, P01BT9_A17DoeNroSequ, P01BT9_A400CceCampo1L, P01BT9_A401CcePctADeb, P01BT9_A110CctCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BT12_A544DvoDesVolu, P01BT12_A5DocNro, P01BT12_A16UndCod, P01BT12_A17DoeNroSequ, P01BT12_A540DvoAnoEdic, P01BT12_A1340SupNroSequ, P01BT12_n1340SupNroSequ, P01BT12_A1316DvoDatSitu, P01BT12_A1238DvoAnoPubl, P01BT12_A1237DvoIndApre,
               P01BT12_A1236DvoIndDivu, P01BT12_A1235DvoInd4, P01BT12_A1234DvoInd3, P01BT12_A1233DvoNroDocu, P01BT12_A1143DvoValUnit, P01BT12_n1143DvoValUnit, P01BT12_A1128DvoInd1, P01BT12_n1128DvoInd1, P01BT12_A31DvoQtdAnos, P01BT12_n31DvoQtdAnos,
               P01BT12_A34DvoTipSitu, P01BT12_n34DvoTipSitu, P01BT12_A33DvoCodUnid, P01BT12_n33DvoCodUnid, P01BT12_A1144DvoCodCate, P01BT12_n1144DvoCodCate, P01BT12_A32DvoNroPatr, P01BT12_n32DvoNroPatr, P01BT12_A29DvoIndRote, P01BT12_A26SteNroSequ,
               P01BT12_n26SteNroSequ, P01BT12_A1137DvoInd2, P01BT12_n1137DvoInd2, P01BT12_A30DvoDatCada, P01BT12_A541DvoCampo1L, P01BT12_A545DvoIndFasc, P01BT12_A546DvoIndSitu, P01BT12_A547DvoNroEdic, P01BT12_A549DvoTipFasc, P01BT12_A25LocCod,
               P01BT12_A24CaeCod, P01BT12_A28DvoDatEfet, P01BT12_A548DvoQtdReno, P01BT12_A543DvoDesMoti, P01BT12_A542DvoDatbaix, P01BT12_A27DvoNroTomb, P01BT12_A23DvoNroTomo, P01BT12_A22DvoNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BT16_A22DvoNroVolu, P01BT16_A5DocNro, P01BT16_A483DitAnoEdic
               }
               , new Object[] {
               P01BT17_A5DocNro, P01BT17_A483DitAnoEdic, P01BT17_A484DitCampo1L, P01BT17_A488DitTipFasc, P01BT17_A105DitDatPubl, P01BT17_A485DitNroEdic, P01BT17_A489DitValExte, P01BT17_A486DitNroTomo, P01BT17_A487DitNroVolu, P01BT17_A22DvoNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               P01BT19_A5DocNro, P01BT19_A38DviNomArqu, P01BT19_A36DviNroVinc, P01BT19_A1116DviNroRepo, P01BT19_n1116DviNroRepo, P01BT19_A538DviCampo1L, P01BT19_A539DviDesVinc, P01BT19_A37DviTipArqu, P01BT19_A35DviNroItem
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Rows counted for the current source document in phase one, reset for each document.
      /// </summary>
      private short AV29QtdExemplares ;
      private short A23DvoNroTomo ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short A493DocAnoEdic ;
      private short A532DoeQtdReno ;
      private short AV15UltimoExemplar ;
      private short GXt_int2 ;
      private short W17DoeNroSequ ;
      private short A109DcpNro ;
      private short A1340SupNroSequ ;
      private short A1238DvoAnoPubl ;
      private short A31DvoQtdAnos ;
      private short A33DvoCodUnid ;
      private short A1144DvoCodCate ;
      private short A26SteNroSequ ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short A24CaeCod ;
      private short A548DvoQtdReno ;
      /// <summary>
      /// Link number returned by garnorex180 for the next T0062 row written under the target.
      /// </summary>
      private short AV30ProximoNroVinculo ;
      private short A36DviNroVinc ;
      private short W36DviNroVinc ;
      /// <summary>
      /// Target document number; every inserted row and every repointed Abt019 row is written under
      /// it.
      /// </summary>
      private int AV8ParmNroDocumentoPara ;
      private int AV35GXV1 ;
      private int AV12NroDocumento ;
      /// <summary>
      /// Shared buffer for the document key. It is filled by reads, switched to the target before
      /// each insert, and restored from W5DocNro afterwards.
      /// </summary>
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int AV37GXV2 ;
      private int A21DoeNroAssi ;
      private int A18ForCod ;
      /// <summary>
      /// Holds the source document number while A5DocNro carries the target into an insert.
      /// </summary>
      private int W5DocNro ;
      private int GX_INS6 ;
      private int A108CurCod ;
      private int GX_INS48 ;
      private int GX_INS49 ;
      private int A547DvoNroEdic ;
      private int A27DvoNroTomb ;
      private int GX_INS7 ;
      private int GX_INS45 ;
      private int A1116DviNroRepo ;
      private int A35DviNroItem ;
      private int GX_INS8 ;
      private int AV48GXV3 ;
      private int GXt_int3 ;
      private decimal A403DoeValor ;
      private decimal A401CcePctADeb ;
      private decimal A1143DvoValUnit ;
      /// <summary>
      /// Semicolon-separated source document numbers, as received.
      /// </summary>
      private String AV9ParmRolDocumentosDe ;
      private String AV23CodVinculoPARA ;
      private String AV25UsuCodCorr ;
      private String AV24HstTipEntidade ;
      private String AV26HstTipOcorrencia ;
      private String AV27HstCodEstacao ;
      private String AV11DocumentoEmChar ;
      private String scmdbuf ;
      private String A540DvoAnoEdic ;
      private String GXt_char1 ;
      private String A519DoeCampo1L ;
      private String A1192DoeInd3 ;
      private String A1191DoeInd2 ;
      private String A1190DoeInd1 ;
      private String A520DoeCodAssi ;
      private String A530DoeIndNovo ;
      private String A521DoeCodCent ;
      private String A522DoeCodProp ;
      private String A529DoeDesObse ;
      private String A527DoeDesMoed ;
      private String A528DoeDesMoti ;
      private String A19TpaCod ;
      private String AV16DoeCampo1Livre ;
      private String W519DoeCampo1L ;
      private String Gx_emsg ;
      private String A460DceTipBibl ;
      private String AV20DceTipBibliografia ;
      private String W460DceTipBibl ;
      private String A400CceCampo1L ;
      private String A110CctCod ;
      private String AV19CceCampo1Livre ;
      private String W400CceCampo1L ;
      private String A1237DvoIndApre ;
      private String A1236DvoIndDivu ;
      private String A1235DvoInd4 ;
      private String A1234DvoInd3 ;
      private String A1233DvoNroDocu ;
      private String A1128DvoInd1 ;
      private String A34DvoTipSitu ;
      private String A32DvoNroPatr ;
      private String A29DvoIndRote ;
      private String A1137DvoInd2 ;
      private String A541DvoCampo1L ;
      private String A545DvoIndFasc ;
      private String A549DvoTipFasc ;
      private String A543DvoDesMoti ;
      private String AV17DvoAnoEdicao ;
      private String W540DvoAnoEdic ;
      private String AV22CodVinculo ;
      private String A195VncCodOrig ;
      /// <summary>
      /// Set to "N" before the T0060 check and to "S" when the target already has a row.
      /// </summary>
      private String AV31IndExiste ;
      private String A483DitAnoEdic ;
      private String A484DitCampo1L ;
      private String A488DitTipFasc ;
      private String A485DitNroEdic ;
      private String A489DitValExte ;
      private String A486DitNroTomo ;
      private String A487DitNroVolu ;
      private String AV18DitAnoEdicao ;
      private String W483DitAnoEdic ;
      private String A38DviNomArqu ;
      private String A538DviCampo1L ;
      private String A539DviDesVinc ;
      private String A37DviTipArqu ;
      private String AV21DviNomArquivo ;
      private String W38DviNomArqu ;
      private DateTime A526DoeDatVali ;
      private DateTime A524DoeDatLimi ;
      private DateTime A523DoeDatBaix ;
      private DateTime A20DoeDatAqui ;
      private DateTime A1316DvoDatSitu ;
      private DateTime A30DvoDatCada ;
      private DateTime A28DvoDatEfet ;
      private DateTime A542DvoDatbaix ;
      private DateTime A105DitDatPubl ;
      private bool n18ForCod ;
      private bool n1340SupNroSequ ;
      private bool n1143DvoValUnit ;
      private bool n1128DvoInd1 ;
      private bool n31DvoQtdAnos ;
      private bool n34DvoTipSitu ;
      private bool n33DvoCodUnid ;
      private bool n1144DvoCodCate ;
      private bool n32DvoNroPatr ;
      private bool n26SteNroSequ ;
      private bool n1137DvoInd2 ;
      private bool n1116DviNroRepo ;
      private String A544DvoDesVolu ;
      private String AV32HstDscLog ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01BT2_A5DocNro ;
      private String[] P01BT2_A540DvoAnoEdic ;
      private short[] P01BT2_A23DvoNroTomo ;
      private int[] P01BT2_A22DvoNroVolu ;
      private short[] P01BT2_A17DoeNroSequ ;
      private short[] P01BT2_A16UndCod ;
      private int[] P01BT3_A5DocNro ;
      private short[] P01BT3_A493DocAnoEdic ;
      private int[] P01BT4_A5DocNro ;
      private String[] P01BT4_A519DoeCampo1L ;
      private short[] P01BT4_A17DoeNroSequ ;
      private String[] P01BT4_A1192DoeInd3 ;
      private String[] P01BT4_A1191DoeInd2 ;
      private String[] P01BT4_A1190DoeInd1 ;
      private int[] P01BT4_A21DoeNroAssi ;
      private String[] P01BT4_A520DoeCodAssi ;
      private String[] P01BT4_A530DoeIndNovo ;
      private short[] P01BT4_A532DoeQtdReno ;
      private String[] P01BT4_A521DoeCodCent ;
      private String[] P01BT4_A522DoeCodProp ;
      private DateTime[] P01BT4_A526DoeDatVali ;
      private DateTime[] P01BT4_A524DoeDatLimi ;
      private int[] P01BT4_A18ForCod ;
      private bool[] P01BT4_n18ForCod ;
      private String[] P01BT4_A529DoeDesObse ;
      private String[] P01BT4_A527DoeDesMoed ;
      private decimal[] P01BT4_A403DoeValor ;
      private String[] P01BT4_A528DoeDesMoti ;
      private DateTime[] P01BT4_A523DoeDatBaix ;
      private String[] P01BT4_A19TpaCod ;
      private DateTime[] P01BT4_A20DoeDatAqui ;
      private short[] P01BT4_A16UndCod ;
      private int[] P01BT6_A5DocNro ;
      private short[] P01BT6_A16UndCod ;
      private short[] P01BT6_A17DoeNroSequ ;
      private String[] P01BT6_A460DceTipBibl ;
      private short[] P01BT6_A109DcpNro ;
      private int[] P01BT6_A108CurCod ;
      private int[] P01BT9_A5DocNro ;
      private short[] P01BT9_A16UndCod ;
      private short[] P01BT9_A17DoeNroSequ ;
      private String[] P01BT9_A400CceCampo1L ;
      private decimal[] P01BT9_A401CcePctADeb ;
      private String[] P01BT9_A110CctCod ;
      private String[] P01BT12_A544DvoDesVolu ;
      private int[] P01BT12_A5DocNro ;
      private short[] P01BT12_A16UndCod ;
      private short[] P01BT12_A17DoeNroSequ ;
      private String[] P01BT12_A540DvoAnoEdic ;
      private short[] P01BT12_A1340SupNroSequ ;
      private bool[] P01BT12_n1340SupNroSequ ;
      private DateTime[] P01BT12_A1316DvoDatSitu ;
      private short[] P01BT12_A1238DvoAnoPubl ;
      private String[] P01BT12_A1237DvoIndApre ;
      private String[] P01BT12_A1236DvoIndDivu ;
      private String[] P01BT12_A1235DvoInd4 ;
      private String[] P01BT12_A1234DvoInd3 ;
      private String[] P01BT12_A1233DvoNroDocu ;
      private decimal[] P01BT12_A1143DvoValUnit ;
      private bool[] P01BT12_n1143DvoValUnit ;
      private String[] P01BT12_A1128DvoInd1 ;
      private bool[] P01BT12_n1128DvoInd1 ;
      private short[] P01BT12_A31DvoQtdAnos ;
      private bool[] P01BT12_n31DvoQtdAnos ;
      private String[] P01BT12_A34DvoTipSitu ;
      private bool[] P01BT12_n34DvoTipSitu ;
      private short[] P01BT12_A33DvoCodUnid ;
      private bool[] P01BT12_n33DvoCodUnid ;
      private short[] P01BT12_A1144DvoCodCate ;
      private bool[] P01BT12_n1144DvoCodCate ;
      private String[] P01BT12_A32DvoNroPatr ;
      private bool[] P01BT12_n32DvoNroPatr ;
      private String[] P01BT12_A29DvoIndRote ;
      private short[] P01BT12_A26SteNroSequ ;
      private bool[] P01BT12_n26SteNroSequ ;
      private String[] P01BT12_A1137DvoInd2 ;
      private bool[] P01BT12_n1137DvoInd2 ;
      private DateTime[] P01BT12_A30DvoDatCada ;
      private String[] P01BT12_A541DvoCampo1L ;
      private String[] P01BT12_A545DvoIndFasc ;
      private short[] P01BT12_A546DvoIndSitu ;
      private int[] P01BT12_A547DvoNroEdic ;
      private String[] P01BT12_A549DvoTipFasc ;
      private short[] P01BT12_A25LocCod ;
      private short[] P01BT12_A24CaeCod ;
      private DateTime[] P01BT12_A28DvoDatEfet ;
      private short[] P01BT12_A548DvoQtdReno ;
      private String[] P01BT12_A543DvoDesMoti ;
      private DateTime[] P01BT12_A542DvoDatbaix ;
      private int[] P01BT12_A27DvoNroTomb ;
      private short[] P01BT12_A23DvoNroTomo ;
      private int[] P01BT12_A22DvoNroVolu ;
      private int[] P01BT16_A22DvoNroVolu ;
      private int[] P01BT16_A5DocNro ;
      private String[] P01BT16_A483DitAnoEdic ;
      private int[] P01BT17_A5DocNro ;
      private String[] P01BT17_A483DitAnoEdic ;
      private String[] P01BT17_A484DitCampo1L ;
      private String[] P01BT17_A488DitTipFasc ;
      private DateTime[] P01BT17_A105DitDatPubl ;
      private String[] P01BT17_A485DitNroEdic ;
      private String[] P01BT17_A489DitValExte ;
      private String[] P01BT17_A486DitNroTomo ;
      private String[] P01BT17_A487DitNroVolu ;
      private int[] P01BT17_A22DvoNroVolu ;
      private int[] P01BT19_A5DocNro ;
      private String[] P01BT19_A38DviNomArqu ;
      private short[] P01BT19_A36DviNroVinc ;
      private int[] P01BT19_A1116DviNroRepo ;
      private bool[] P01BT19_n1116DviNroRepo ;
      private String[] P01BT19_A538DviCampo1L ;
      private String[] P01BT19_A539DviDesVinc ;
      private String[] P01BT19_A37DviTipArqu ;
      private int[] P01BT19_A35DviNroItem ;
      private GxSimpleCollection<String> AV10RolDocumentosDE ;
      /// <summary>
      /// Items gathered in phase one, one per source volume row; phases two and three walk them in
      /// list order.
      /// </summary>
      private GXBaseCollection<SdtSdtItemDeDocumento> AV14SdtRolDocumento ;
      /// <summary>
      /// Current item. After the loops it is the last item walked, or the empty item made in
      /// initialize when nothing was listed.
      /// </summary>
      private SdtSdtItemDeDocumento AV13SdtItemDocumento ;
   }

   /// <summary>
   /// Holds the SQL text and parameter lists of the twenty cursors executePrivate uses. It also
   /// copies each fetched row into the buffers registered in initialize.
   /// </summary>
   public class deparadedocumentosnaoseriados__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor number used by pr_default.execute, readNext and close.
      /// SELECT cursors are ForEachCursor, while INSERT, UPDATE and DELETE cursors are
      /// UpdateCursor. So cursor 3 is the T0044 insert and cursor 17 the T0062 read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // cursorDefinitions runs first, so def is filled before the cursors wrap its entries.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this class.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built only on the first call; later calls reuse the same array.
       if ( def == null )
       {
          // Each ParDef gives a parameter name, type, length and decimals. The values passed to
          // execute are bound in the order listed.
          Object[] prmP01BT2;
          prmP01BT2 = new Object[] {
          new ParDef("AV12NroDocumento",GXType.Int32,6,0)
          };
          Object[] prmP01BT3;
          prmP01BT3 = new Object[] {
          new ParDef("AV13SdtItemDocumento__Nrodocumento",GXType.Int32,6,0)
          };
          Object[] prmP01BT4;
          prmP01BT4 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("AV13SdtItemDocumento__Nrounidadedepositaria",GXType.Int16,4,0) ,
          new ParDef("AV13SdtItemDocumento__Nroexemplar",GXType.Int16,4,0)
          };
          // The 24 entries cover the 23 columns of the T0044 insert in column order. The Boolean
          // n18ForCod sits just before ForCod as its null indicator, which is why executePrivate
          // passes n18ForCod ahead of A18ForCod.
          Object[] prmP01BT5;
          prmP01BT5 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A17DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("A20DoeDatAqui",GXType.Date,8,0) ,
          new ParDef("A19TpaCod",GXType.NChar,2,0) ,
          new ParDef("A523DoeDatBaix",GXType.Date,8,0) ,
          new ParDef("A528DoeDesMoti",GXType.NVarChar,500,0) ,
          new ParDef("A403DoeValor",GXType.Decimal,14,2) ,
          new ParDef("A527DoeDesMoed",GXType.NVarChar,20,0) ,
          new ParDef("A529DoeDesObse",GXType.NVarChar,500,0) ,
          new ParDef("n18ForCod",GXType.Boolean,4,0) ,
          new ParDef("A18ForCod",GXType.Int32,9,0) ,
          new ParDef("A524DoeDatLimi",GXType.Date,8,0) ,
          new ParDef("A526DoeDatVali",GXType.Date,8,0) ,
          new ParDef("A522DoeCodProp",GXType.NChar,3,0) ,
          new ParDef("A521DoeCodCent",GXType.NChar,3,0) ,
          new ParDef("A532DoeQtdReno",GXType.Int16,4,0) ,
          new ParDef("A530DoeIndNovo",GXType.NChar,1,0) ,
          new ParDef("A519DoeCampo1L",GXType.NVarChar,400,0) ,
          new ParDef("A520DoeCodAssi",GXType.NChar,3,0) ,
          new ParDef("A21DoeNroAssi",GXType.Int32,9,0) ,
          new ParDef("A1190DoeInd1",GXType.NChar,1,0) ,
          new ParDef("A1191DoeInd2",GXType.NChar,1,0) ,
          new ParDef("A1192DoeInd3",GXType.NChar,1,0)
          };
          Object[] prmP01BT6;
          prmP01BT6 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A17DoeNroSequ",GXType.Int16,4,0)
          };
          Object[] prmP01BT7;
          prmP01BT7 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A17DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("A108CurCod",GXType.Int32,9,0) ,
          new ParDef("A109DcpNro",GXType.Int16,2,0) ,
          new ParDef("A460DceTipBibl",GXType.NChar,2,0)
          };
          Object[] prmP01BT8;
          prmP01BT8 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A17DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("A108CurCod",GXType.Int32,9,0) ,
          new ParDef("A109DcpNro",GXType.Int16,2,0)
          };
          Object[] prmP01BT9;
          prmP01BT9 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A17DoeNroSequ",GXType.Int16,4,0)
          };
          Object[] prmP01BT10;
          prmP01BT10 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A17DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("A110CctCod",GXType.NChar,1,0) ,
          new ParDef("A401CcePctADeb",GXType.Decimal,4,2) ,
          new ParDef("A400CceCampo1L",GXType.NVarChar,400,0)
          };
          Object[] prmP01BT11;
          prmP01BT11 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A17DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("A110CctCod",GXType.NChar,1,0)
          };
          Object[] prmP01BT12;
          prmP01BT12 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A17DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("AV13SdtItemDocumento__Nroitem",GXType.Int32,9,0) ,
          new ParDef("AV13SdtItemDocumento__Nroduplicata",GXType.Int16,4,0)
          };
          // Each nullable column is preceded by its Boolean flag, so the 48 entries cover the 38
          // columns of the T0050 insert. The argument array in executePrivate follows this exact
          // order.
          Object[] prmP01BT13;
          prmP01BT13 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A17DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("A22DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef("A23DvoNroTomo",GXType.Int16,4,0) ,
          new ParDef("A27DvoNroTomb",GXType.Int32,9,0) ,
          new ParDef("A544DvoDesVolu",GXType.NChar,150,0) ,
          new ParDef("A542DvoDatbaix",GXType.Date,8,0) ,
          new ParDef("A543DvoDesMoti",GXType.NVarChar,500,0) ,
          new ParDef("A548DvoQtdReno",GXType.Int16,4,0) ,
          new ParDef("A28DvoDatEfet",GXType.Date,8,0) ,
          new ParDef("A24CaeCod",GXType.Int16,4,0) ,
          new ParDef("A25LocCod",GXType.Int16,4,0) ,
          new ParDef("A549DvoTipFasc",GXType.NChar,1,0) ,
          new ParDef("A547DvoNroEdic",GXType.Int32,9,0) ,
          new ParDef("A540DvoAnoEdic",GXType.NChar,4,0) ,
          new ParDef("A546DvoIndSitu",GXType.Int16,4,0) ,
          new ParDef("A545DvoIndFasc",GXType.NChar,1,0) ,
          new ParDef("A541DvoCampo1L",GXType.NVarChar,400,0) ,
          new ParDef("A30DvoDatCada",GXType.Date,8,0) ,
          new ParDef("n1137DvoInd2",GXType.Boolean,4,0) ,
          new ParDef("A1137DvoInd2",GXType.NChar,1,0) ,
          new ParDef("n26SteNroSequ",GXType.Boolean,4,0) ,
          new ParDef("A26SteNroSequ",GXType.Int16,4,0) ,
          new ParDef("A29DvoIndRote",GXType.NChar,1,0) ,
          new ParDef("n32DvoNroPatr",GXType.Boolean,4,0) ,
          new ParDef("A32DvoNroPatr",GXType.NChar,6,0) ,
          new ParDef("n1144DvoCodCate",GXType.Boolean,4,0) ,
          new ParDef("A1144DvoCodCate",GXType.Int16,4,0) ,
          new ParDef("n33DvoCodUnid",GXType.Boolean,4,0) ,
          new ParDef("A33DvoCodUnid",GXType.Int16,4,0) ,
          new ParDef("n34DvoTipSitu",GXType.Boolean,4,0) ,
          new ParDef("A34DvoTipSitu",GXType.NChar,2,0) ,
          new ParDef("n31DvoQtdAnos",GXType.Boolean,4,0) ,
          new ParDef("A31DvoQtdAnos",GXType.Int16,3,0) ,
          new ParDef("n1128DvoInd1",GXType.Boolean,4,0) ,
          new ParDef("A1128DvoInd1",GXType.NChar,1,0) ,
          new ParDef("n1143DvoValUnit",GXType.Boolean,4,0) ,
          new ParDef("A1143DvoValUnit",GXType.Decimal,4,2) ,
          new ParDef("A1233DvoNroDocu",GXType.NChar,7,0) ,
          new ParDef("A1234DvoInd3",GXType.NChar,1,0) ,
          new ParDef("A1235DvoInd4",GXType.NChar,1,0) ,
          new ParDef("A1236DvoIndDivu",GXType.NChar,1,0) ,
          new ParDef("A1237DvoIndApre",GXType.NChar,1,0) ,
          new ParDef("A1238DvoAnoPubl",GXType.Int16,4,0) ,
          new ParDef("A1316DvoDatSitu",GXType.Date,8,0) ,
          new ParDef("n1340SupNroSequ",GXType.Boolean,4,0) ,
          new ParDef("A1340SupNroSequ",GXType.Int16,9,0)
          };
          // The two SET values come first, then the four WHERE keys, matching the argument order
          // in executePrivate.
          Object[] prmP01BT14;
          prmP01BT14 = new Object[] {
          new ParDef("AV15UltimoExemplar",GXType.Int16,4,0) ,
          new ParDef("AV8ParmNroDocumentoPara",GXType.Int32,6,0) ,
          new ParDef("A27DvoNroTomb",GXType.Int32,9,0) ,
          new ParDef("A16UndCod",GXType.Int16,4,0) ,
          new ParDef("A22DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef("A23DvoNroTomo",GXType.Int16,4,0)
          };
          // Both codes are NChar of length 7: "D" plus the trimmed document number, which is
          // formatted to at most six digits.
          Object[] prmP01BT15;
          prmP01BT15 = new Object[] {
          new ParDef("AV23CodVinculoPARA",GXType.NChar,7,0) ,
          new ParDef("AV22CodVinculo",GXType.NChar,7,0)
          };
          Object[] prmP01BT16;
          prmP01BT16 = new Object[] {
          new ParDef("AV8ParmNroDocumentoPara",GXType.Int32,6,0) ,
          new ParDef("AV13SdtItemDocumento__Nroitem",GXType.Int32,9,0)
          };
          Object[] prmP01BT17;
          prmP01BT17 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("AV13SdtItemDocumento__Nroitem",GXType.Int32,9,0)
          };
          Object[] prmP01BT18;
          prmP01BT18 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A22DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef("A487DitNroVolu",GXType.NChar,4,0) ,
          new ParDef("A486DitNroTomo",GXType.NChar,4,0) ,
          new ParDef("A489DitValExte",GXType.NChar,1,0) ,
          new ParDef("A483DitAnoEdic",GXType.NChar,4,0) ,
          new ParDef("A485DitNroEdic",GXType.NChar,9,0) ,
          new ParDef("A105DitDatPubl",GXType.Date,8,0) ,
          new ParDef("A488DitTipFasc",GXType.NChar,1,0) ,
          new ParDef("A484DitCampo1L",GXType.NVarChar,400,0)
          };
          Object[] prmP01BT19;
          prmP01BT19 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0)
          };
          // Nine entries for the eight T0062 columns, with n1116DviNroRepo as the null flag of
          // DviNroRepo.
          Object[] prmP01BT20;
          prmP01BT20 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A35DviNroItem",GXType.Int32,9,0) ,
          new ParDef("A36DviNroVinc",GXType.Int16,4,0) ,
          new ParDef("A38DviNomArqu",GXType.NVarChar,255,0) ,
          new ParDef("A37DviTipArqu",GXType.NChar,2,0) ,
          new ParDef("A539DviDesVinc",GXType.NChar,200,0) ,
          new ParDef("A538DviCampo1L",GXType.NVarChar,400,0) ,
          new ParDef("n1116DviNroRepo",GXType.Boolean,4,0) ,
          new ParDef("A1116DviNroRepo",GXType.Int32,9,0)
          };
          Object[] prmP01BT21;
          prmP01BT21 = new Object[] {
          new ParDef("A5DocNro",GXType.Int32,6,0) ,
          new ParDef("A35DviNroItem",GXType.Int32,9,0) ,
          new ParDef("A36DviNroVinc",GXType.Int16,4,0)
          };
          // Each CursorDef pairs a name with its SQL text and parameter list. P01BT2 joins T0050
          // to its T0044 copy and T0042 unit row and filters on the T0042 document. Every other
          // SELECT reads one table WITH (NOLOCK), so it takes no shared locks. P01BT16 uses TOP 1
          // with a one-row buffer; the other SELECTs use a buffer of 100.
          def= new CursorDef[] {
              new CursorDef("P01BT2", "SELECT T1.DocNro, T1.DvoAnoEdic, T1.DvoNroTomo, T1.DvoNroVolu, T2.DoeNroSequ, T1.UndCod FROM (([T0050] T1 INNER JOIN [T0044] T2 ON T2.DocNro = T1.DocNro AND T2.UndCod = T1.UndCod AND T2.DoeNroSequ = T1.DoeNroSequ) INNER JOIN [T0042] T3 ON T3.DocNro = T2.DocNro AND T3.UndCod = T2.UndCod) WHERE T3.DocNro = @AV12NroDocumento ORDER BY T1.DocNro, T1.DvoAnoEdic, T1.DvoNroTomo, T1.DvoNroVolu, T2.DoeNroSequ, T1.UndCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BT2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BT3", "SELECT [DocNro], [DocAnoEdic] FROM [T0015] WITH (NOLOCK) WHERE [DocNro] = @AV13SdtItemDocumento__Nrodocumento ORDER BY [DocNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BT3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BT4", "SELECT [DocNro], [DoeCampo1L], [DoeNroSequ], [DoeInd3], [DoeInd2], [DoeInd1], [DoeNroAssi], [DoeCodAssi], [DoeIndNovo], [DoeQtdReno], [DoeCodCent], [DoeCodProp], [DoeDatVali], [DoeDatLimi], [ForCod], [DoeDesObse], [DoeDesMoed], [DoeValor], [DoeDesMoti], [DoeDatBaix], [TpaCod], [DoeDatAqui], [UndCod] FROM [T0044] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [UndCod] = @AV13SdtItemDocumento__Nrounidadedepositaria and [DoeNroSequ] = @AV13SdtItemDocumento__Nroexemplar ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BT4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BT5", "INSERT INTO [T0044] ([DocNro], [UndCod], [DoeNroSequ], [DoeDatAqui], [TpaCod], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [ForCod], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi], [DoeInd1], [DoeInd2], [DoeInd3]) VALUES (@DocNro, @UndCod, @DoeNroSequ, @DoeDatAqui, @TpaCod, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @ForCod, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi, @DoeInd1, @DoeInd2, @DoeInd3)", GxErrorMask.GX_NOMASK,prmP01BT5)
             ,new CursorDef("P01BT6", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DceTipBibl], [DcpNro], [CurCod] FROM [T0074] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BT6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BT7", "INSERT INTO [T0074] ([DocNro], [UndCod], [DoeNroSequ], [CurCod], [DcpNro], [DceTipBibl]) VALUES (@DocNro, @UndCod, @DoeNroSequ, @CurCod, @DcpNro, @DceTipBibl)", GxErrorMask.GX_NOMASK,prmP01BT7)
             ,new CursorDef("P01BT8", "DELETE FROM [T0074]  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [CurCod] = @CurCod AND [DcpNro] = @DcpNro", GxErrorMask.GX_NOMASK,prmP01BT8)
             ,new CursorDef("P01BT9", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CceCampo1L], [CcePctADeb], [CctCod] FROM [T0079] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BT9,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BT10", "INSERT INTO [T0079] ([DocNro], [UndCod], [DoeNroSequ], [CctCod], [CcePctADeb], [CceCampo1L]) VALUES (@DocNro, @UndCod, @DoeNroSequ, @CctCod, @CcePctADeb, @CceCampo1L)", GxErrorMask.GX_NOMASK,prmP01BT10)
             ,new CursorDef("P01BT11", "DELETE FROM [T0079]  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [CctCod] = @CctCod", GxErrorMask.GX_NOMASK,prmP01BT11)
             ,new CursorDef("P01BT12", "SELECT [DvoDesVolu], [DocNro], [UndCod], [DoeNroSequ], [DvoAnoEdic], [SupNroSequ], [DvoDatSitu], [DvoAnoPubl], [DvoIndApre], [DvoIndDivu], [DvoInd4], [DvoInd3], [DvoNroDocu], [DvoValUnit], [DvoInd1], [DvoQtdAnos], [DvoTipSitu], [DvoCodUnid], [DvoCodCate], [DvoNroPatr], [DvoIndRote], [SteNroSequ], [DvoInd2], [DvoDatCada], [DvoCampo1L], [DvoIndFasc], [DvoIndSitu], [DvoNroEdic], [DvoTipFasc], [LocCod], [CaeCod], [DvoDatEfet], [DvoQtdReno], [DvoDesMoti], [DvoDatbaix], [DvoNroTomb], [DvoNroTomo], [DvoNroVolu] FROM [T0050] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ and [DvoNroVolu] = @AV13SdtItemDocumento__Nroitem and [DvoNroTomo] = @AV13SdtItemDocumento__Nroduplicata ORDER BY [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BT12,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BT13", "INSERT INTO [T0050] ([DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DvoNroTomb], [DvoDesVolu], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [CaeCod], [LocCod], [DvoTipFasc], [DvoNroEdic], [DvoAnoEdic], [DvoIndSitu], [DvoIndFasc], [DvoCampo1L], [DvoDatCada], [DvoInd2], [SteNroSequ], [DvoIndRote], [DvoNroPatr], [DvoCodCate], [DvoCodUnid], [DvoTipSitu], [DvoQtdAnos], [DvoInd1], [DvoValUnit], [DvoNroDocu], [DvoInd3], [DvoInd4], [DvoIndDivu], [DvoIndApre], [DvoAnoPubl], [DvoDatSitu], [SupNroSequ]) VALUES (@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @CaeCod, @LocCod, @DvoTipFasc, @DvoNroEdic, @DvoAnoEdic, @DvoIndSitu, @DvoIndFasc, @DvoCampo1L, @DvoDatCada, @DvoInd2, @SteNroSequ, @DvoIndRote, @DvoNroPatr, @DvoCodCate, @DvoCodUnid, @DvoTipSitu, @DvoQtdAnos, @DvoInd1, @DvoValUnit, @DvoNroDocu, @DvoInd3, @DvoInd4, @DvoIndDivu, @DvoIndApre, @DvoAnoPubl, @DvoDatSitu, @SupNroSequ)", GxErrorMask.GX_NOMASK,prmP01BT13)
             ,new CursorDef("P01BT14", "UPDATE [Abt019] SET [DoeNroSequ]=@AV15UltimoExemplar, [DocNro]=@AV8ParmNroDocumentoPara  WHERE [DvoNroTomb] = @DvoNroTomb AND [UndCod] = @UndCod AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo", GxErrorMask.GX_NOMASK,prmP01BT14)
             ,new CursorDef("P01BT15", "UPDATE [T0076] SET [VncCodOrig]=@AV23CodVinculoPARA  WHERE ([VncCodOrig] = @AV22CodVinculo)", GxErrorMask.GX_NOMASK,prmP01BT15)
             ,new CursorDef("P01BT16", "SELECT TOP 1 [DvoNroVolu], [DocNro], [DitAnoEdic] FROM [T0060] WITH (NOLOCK) WHERE ([DocNro] = @AV8ParmNroDocumentoPara) AND ([DvoNroVolu] = @AV13SdtItemDocumento__Nroitem) ORDER BY [DocNro], [DvoNroVolu], [DitAnoEdic] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BT16,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BT17", "SELECT [DocNro], [DitAnoEdic], [DitCampo1L], [DitTipFasc], [DitDatPubl], [DitNroEdic], [DitValExte], [DitNroTomo], [DitNroVolu], [DvoNroVolu] FROM [T0060] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [DvoNroVolu] = @AV13SdtItemDocumento__Nroitem ORDER BY [DocNro], [DvoNroVolu], [DitAnoEdic] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BT17,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BT18", "INSERT INTO [T0060] ([DocNro], [DvoNroVolu], [DitNroVolu], [DitNroTomo], [DitValExte], [DitAnoEdic], [DitNroEdic], [DitDatPubl], [DitTipFasc], [DitCampo1L]) VALUES (@DocNro, @DvoNroVolu, @DitNroVolu, @DitNroTomo, @DitValExte, @DitAnoEdic, @DitNroEdic, @DitDatPubl, @DitTipFasc, @DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01BT18)
             ,new CursorDef("P01BT19", "SELECT [DocNro], [DviNomArqu], [DviNroVinc], [DviNroRepo], [DviCampo1L], [DviDesVinc], [DviTipArqu], [DviNroItem] FROM [T0062] WITH (NOLOCK) WHERE [DocNro] = @DocNro ORDER BY [DocNro], [DviNroVinc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BT19,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BT20", "INSERT INTO [T0062] ([DocNro], [DviNroItem], [DviNroVinc], [DviNomArqu], [DviTipArqu], [DviDesVinc], [DviCampo1L], [DviNroRepo]) VALUES (@DocNro, @DviNroItem, @DviNroVinc, @DviNomArqu, @DviTipArqu, @DviDesVinc, @DviCampo1L, @DviNroRepo)", GxErrorMask.GX_NOMASK,prmP01BT20)
             ,new CursorDef("P01BT21", "DELETE FROM [T0062]  WHERE [DocNro] = @DocNro AND [DviNroItem] = @DviNroItem AND [DviNroVinc] = @DviNroVinc", GxErrorMask.GX_NOMASK,prmP01BT21)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a SELECT cursor into its registered buffers. Column numbers count
    /// from 1; fixed-width text is read with its declared length and variable text with getVarchar.
    /// wasNull is called right after a value is read and reports on that column, which is why each
    /// null flag follows its value. Cursors that return no rows just break.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Six P01BT2 columns into six buffers; DvoAnoEdic is read as text four characters
             // long.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 4);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // 23 columns fill 24 buffers. buf[15] holds the null flag of ForCod, read in column
             // 15, so from column 16 on the buffer index equals the column number.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((String[]) buf[7])[0] = rslt.getString(8, 3);
                ((String[]) buf[8])[0] = rslt.getString(9, 1);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((String[]) buf[10])[0] = rslt.getString(11, 3);
                ((String[]) buf[11])[0] = rslt.getString(12, 3);
                ((DateTime[]) buf[12])[0] = rslt.getGXDate(13);
                ((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
                ((int[]) buf[14])[0] = rslt.getInt(15);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                ((String[]) buf[16])[0] = rslt.getVarchar(16);
                ((String[]) buf[17])[0] = rslt.getVarchar(17);
                ((decimal[]) buf[18])[0] = rslt.getDecimal(18);
                ((String[]) buf[19])[0] = rslt.getVarchar(19);
                ((DateTime[]) buf[20])[0] = rslt.getGXDate(20);
                ((String[]) buf[21])[0] = rslt.getString(21, 2);
                ((DateTime[]) buf[22])[0] = rslt.getGXDate(22);
                ((short[]) buf[23])[0] = rslt.getShort(23);
                return;
             // INSERT cursor, so there is no result to copy.
             case 3 :
                break;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 2);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             case 5 :
                break;
             case 6 :
                break;
             case 7 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getVarchar(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                return;
             case 8 :
                break;
             case 9 :
                break;
             // The 38 P01BT12 columns fill 48 buffers, because ten nullable columns each get a
             // flag right after their value. The order must match the P01BT12 entry in initialize.
             case 10 :
                ((String[]) buf[0])[0] = rslt.getString(1, 150);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 4);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
                ((short[]) buf[8])[0] = rslt.getShort(8);
                ((String[]) buf[9])[0] = rslt.getString(9, 1);
                ((String[]) buf[10])[0] = rslt.getString(10, 1);
                ((String[]) buf[11])[0] = rslt.getString(11, 1);
                ((String[]) buf[12])[0] = rslt.getString(12, 1);
                ((String[]) buf[13])[0] = rslt.getString(13, 7);
                ((decimal[]) buf[14])[0] = rslt.getDecimal(14);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                ((String[]) buf[16])[0] = rslt.getString(15, 1);
                ((bool[]) buf[17])[0] = rslt.wasNull();
                ((short[]) buf[18])[0] = rslt.getShort(16);
                ((bool[]) buf[19])[0] = rslt.wasNull();
                ((String[]) buf[20])[0] = rslt.getString(17, 2);
                ((bool[]) buf[21])[0] = rslt.wasNull();
                ((short[]) buf[22])[0] = rslt.getShort(18);
                ((bool[]) buf[23])[0] = rslt.wasNull();
                ((short[]) buf[24])[0] = rslt.getShort(19);
                ((bool[]) buf[25])[0] = rslt.wasNull();
                ((String[]) buf[26])[0] = rslt.getString(20, 6);
                ((bool[]) buf[27])[0] = rslt.wasNull();
                ((String[]) buf[28])[0] = rslt.getString(21, 1);
                ((short[]) buf[29])[0] = rslt.getShort(22);
                ((bool[]) buf[30])[0] = rslt.wasNull();
                ((String[]) buf[31])[0] = rslt.getString(23, 1);
                ((bool[]) buf[32])[0] = rslt.wasNull();
                ((DateTime[]) buf[33])[0] = rslt.getGXDate(24);
                ((String[]) buf[34])[0] = rslt.getVarchar(25);
                ((String[]) buf[35])[0] = rslt.getString(26, 1);
                ((short[]) buf[36])[0] = rslt.getShort(27);
                ((int[]) buf[37])[0] = rslt.getInt(28);
                ((String[]) buf[38])[0] = rslt.getString(29, 1);
                ((short[]) buf[39])[0] = rslt.getShort(30);
                ((short[]) buf[40])[0] = rslt.getShort(31);
                ((DateTime[]) buf[41])[0] = rslt.getGXDate(32);
                ((short[]) buf[42])[0] = rslt.getShort(33);
                ((String[]) buf[43])[0] = rslt.getVarchar(34);
                ((DateTime[]) buf[44])[0] = rslt.getGXDate(35);
                ((int[]) buf[45])[0] = rslt.getInt(36);
                ((short[]) buf[46])[0] = rslt.getShort(37);
                ((int[]) buf[47])[0] = rslt.getInt(38);
                return;
             case 11 :
                break;
             case 12 :
                break;
             case 13 :
                break;
             // The TOP 1 check only needs to know that a row exists, but its three columns are
             // still copied.
             case 14 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 4);
                return;
             // Ten T0060 columns, most read as fixed-width text, in the order of the P01BT17 entry
             // in initialize.
             case 15 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 4);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 9);
                ((String[]) buf[6])[0] = rslt.getString(7, 1);
                ((String[]) buf[7])[0] = rslt.getString(8, 4);
                ((String[]) buf[8])[0] = rslt.getString(9, 4);
                ((int[]) buf[9])[0] = rslt.getInt(10);
                return;
             case 16 :
                break;
             // Eight T0062 columns into nine buffers, with the DviNroRepo null flag at buf[4].
             case 17 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 255);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((String[]) buf[5])[0] = rslt.getVarchar(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 200);
                ((String[]) buf[7])[0] = rslt.getString(7, 2);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                return;
             case 18 :
                break;
             case 19 :
                break;
       }
    }

 }

}
