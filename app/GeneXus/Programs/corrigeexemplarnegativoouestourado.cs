/*
 * Gives the copy rows of one or more documents a new copy number, together with their volume rows
 * and the label codes that embed that number. pgsp048 gets the caller's document text, the number
 * array and the count by reference, and the loop reads the array and count as it leaves them. For
 * each document number, executePrivate walks three select cursors in turn: copies in T0049,
 * volumes in T0050 and TOMBO-ETIQUETA codes in T0120. A row is re-keyed by an insert under the new
 * number and then a delete under the old one, with the shared key field switched between the two
 * statements. The helper class at the end holds the SQL for the eight cursors and copies fetched
 * columns into the one-element buffers that initialize registers, and nothing is committed until
 * cleanup runs.
 */
using GeneXus.Application;
using GeneXus.Cache;

using GeneXus.Utils;

using System;


using System.Threading;

using System.Xml.Serialization;

using GeneXus.Data;

using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

using GeneXus.Programs;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   /// <summary>
   /// corrigeexemplarnegativoouestourado
   /// </summary>
   public class corrigeexemplarnegativoouestourado : GXProcedure
   {
      /// <summary>
      /// This constructor is for a standalone run: it builds its own context instead of joining a
      /// caller's.
      /// </summary>
      public corrigeexemplarnegativoouestourado( )
      {
         context = new GxContext( );
         // The data stores are loaded into the fresh context before the Default store is looked
         // up, so that dsDefault can be resolved.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         // With IsMain set, cleanup also closes the connections, because this instance owns the
         // context it created.
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");

      }

      /// <summary>
      /// This constructor runs inside a caller's context, so the commit in cleanup acts on that
      /// shared context. Because IsMain is false, the connections are left open for the caller.
      /// </summary>
      public corrigeexemplarnegativoouestourado(IGxContext context)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }


      public void release( )
      {
      }
      /// <summary>
      /// This runs on the calling thread and returns only after every document has been processed
      /// and committed. The first argument is the document text handed to pgsp048. The second is
      /// the copy number every row is moved to. It is a short, and the insert and delete bind it as
      /// a 4-digit Int16.
      /// </summary>
      public void execute( string aP0_ParmRolNumeroDocumento ,
                           short aP1_ParmNroNovoExemplar )
      {
         this.AV9ParmRolNumeroDocumento = aP0_ParmRolNumeroDocumento;
         this.AV8ParmNroNovoExemplar = aP1_ParmNroNovoExemplar;
         // initialize has to run first because it creates pr_default and the fetch buffers.
         // Without it, executePrivate would have no data store provider to run its cursors on.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// This returns at once and runs the work on a pool thread, on a second instance built with
      /// the parameterless constructor. That instance has its own new context, so its writes and
      /// its commit are separate from the caller's unit of work, and its cleanup closes its own
      /// connections.
      /// </summary>
      public void executeSubmit( string aP0_ParmRolNumeroDocumento ,
                                 short aP1_ParmNroNovoExemplar )
      {
         corrigeexemplarnegativoouestourado objcorrigeexemplarnegativoouestourado;
         objcorrigeexemplarnegativoouestourado = new corrigeexemplarnegativoouestourado();
         objcorrigeexemplarnegativoouestourado.AV9ParmRolNumeroDocumento = aP0_ParmRolNumeroDocumento;
         objcorrigeexemplarnegativoouestourado.AV8ParmNroNovoExemplar = aP1_ParmNroNovoExemplar;
         // The caller's context is handed to the new context before initialize creates the data
         // store provider on it.
         objcorrigeexemplarnegativoouestourado.context.SetSubmitInitialConfig(context);
         objcorrigeexemplarnegativoouestourado.initialize();
         // executePrivateCatch is started on this instance, but it does its work on the object
         // passed as state, which is the new instance set up above.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcorrigeexemplarnegativoouestourado);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((corrigeexemplarnegativoouestourado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// For each document number, this moves the copy rows in T0049, then the volume rows in
      /// T0050, to the new copy number. It then sets that number in the document's TOMBO-ETIQUETA
      /// codes in T0120. Finally it reports the two counts.
      /// </summary>
      private void executePrivate( )
      {
         // After this call, the array holds document numbers in slots 0 onward and AV10QtdNumeros
         // says how many to read. Both may be replaced, since they are passed by reference.
         new pgsp048(context ).execute( ref  AV9ParmRolNumeroDocumento, ref  AV11VetNumero, ref  AV10QtdNumeros) ;
         // The counters are reset once per run, not per document, so the final message gives
         // totals over all documents.
         AV15QtdExemplares = 0;
         AV36QtdCodEmprestimo = 0;
         // The index is 1-based. With a count of 3, the loop reads slots 0, 1 and 2, and with a
         // count of 0 it never runs and the message reports zero copies and zero codes.
         AV12i = 1;
         while ( AV12i <= AV10QtdNumeros )
         {
            // AV13DocNro is the value each of the three select cursors filters on for this pass.
            AV13DocNro = AV11VetNumero[AV12i-1];
            /* Using cursor P01UW2 */
            pr_default.execute(0, new Object[] {AV13DocNro});
            // A status of 101 from the select cursor means there are no more rows, and it also
            // ends the loop when the document has no copies.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The fields are copied out of the fetch buffers so the insert can write them,
               // unchanged, into a row at the new copy number.
               A1190DoeInd1 = P01UW2_A1190DoeInd1[0];
               A17DoeNroSequ = P01UW2_A17DoeNroSequ[0];
               A1192DoeInd3 = P01UW2_A1192DoeInd3[0];
               A1191DoeInd2 = P01UW2_A1191DoeInd2[0];
               A21DoeNroAssi = P01UW2_A21DoeNroAssi[0];
               A520DoeCodAssi = P01UW2_A520DoeCodAssi[0];
               A519DoeCampo1L = P01UW2_A519DoeCampo1L[0];
               A530DoeIndNovo = P01UW2_A530DoeIndNovo[0];
               A532DoeQtdReno = P01UW2_A532DoeQtdReno[0];
               A521DoeCodCent = P01UW2_A521DoeCodCent[0];
               A522DoeCodProp = P01UW2_A522DoeCodProp[0];
               A526DoeDatVali = P01UW2_A526DoeDatVali[0];
               A524DoeDatLimi = P01UW2_A524DoeDatLimi[0];
               A18ForCod = P01UW2_A18ForCod[0];
               // The null flag travels into the insert beside ForCod, so a ForCod that was read as
               // null is written as null again.
               n18ForCod = P01UW2_n18ForCod[0];
               A529DoeDesObse = P01UW2_A529DoeDesObse[0];
               A527DoeDesMoed = P01UW2_A527DoeDesMoed[0];
               A403DoeValor = P01UW2_A403DoeValor[0];
               A528DoeDesMoti = P01UW2_A528DoeDesMoti[0];
               A523DoeDatBaix = P01UW2_A523DoeDatBaix[0];
               A19TpaCod = P01UW2_A19TpaCod[0];
               A20DoeDatAqui = P01UW2_A20DoeDatAqui[0];
               A16UndCod = P01UW2_A16UndCod[0];
               A5DocNro = P01UW2_A5DocNro[0];
               // The insert binds A1190DoeInd1 under the name @AV14DoeInd1. Passing the value
               // through AV14DoeInd1 and back leaves DoeInd1 exactly as it was read.
               AV14DoeInd1 = A1190DoeInd1;
               // These are saved before the key switch and put back right after the insert.
               W17DoeNroSequ = A17DoeNroSequ;
               W1190DoeInd1 = A1190DoeInd1;
               // The key field is switched to the new copy number before the insert because cursor
               // 1 and cursor 2 both bind A17DoeNroSequ as @parm1. The insert therefore writes
               // this row's other columns into a row keyed by DocNro, UndCod and the new number,
               // while W17DoeNroSequ keeps the original number for the delete.
               A17DoeNroSequ = AV8ParmNroNovoExemplar;
               A1190DoeInd1 = AV14DoeInd1;
               /* Using cursor P01UW3 */
               pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi, A1190DoeInd1, A1191DoeInd2, A1192DoeInd3});
               // The insert returns no rows, so its cursor is closed as soon as it has run, before
               // its status is read.
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
               // A status of 1 from the insert cursor becomes the GXM_noupdate message in Gx_err
               // and Gx_emsg. Either way, the loop then runs the delete and the count.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // The original copy number is restored before the delete. Without this, the delete
               // would remove the row the insert just wrote under the new number.
               A17DoeNroSequ = W17DoeNroSequ;
               A1190DoeInd1 = W1190DoeInd1;
               /* Using cursor P01UW4 */
               pr_default.execute(2, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
               // This counts every copy row read for the document, whatever status the insert
               // returned. Volume rows and label codes are not part of this total.
               AV15QtdExemplares = (int)(AV15QtdExemplares+1);
               // The select cursor was opened before the first insert and fetches one row at a
               // time, so the next row is read only after the current one has been handled.
               pr_default.readNext(0);
            }
            // The copy cursor is closed before the volume cursor for the same document is opened,
            // so all copies of a document are handled before any of its volumes.
            pr_default.close(0);
            /* Using cursor P01UW5 */
            pr_default.execute(3, new Object[] {AV13DocNro});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A544DvoDesVolu = P01UW5_A544DvoDesVolu[0];
               A1128DvoInd1 = P01UW5_A1128DvoInd1[0];
               n1128DvoInd1 = P01UW5_n1128DvoInd1[0];
               // A17DoeNroSequ now holds the volume's own copy number, overwriting what the copy
               // loop left in it. The same holds for A16UndCod and A5DocNro, which both loops
               // share and reload from their own buffers.
               A17DoeNroSequ = P01UW5_A17DoeNroSequ[0];
               A1340SupNroSequ = P01UW5_A1340SupNroSequ[0];
               n1340SupNroSequ = P01UW5_n1340SupNroSequ[0];
               A1316DvoDatSitu = P01UW5_A1316DvoDatSitu[0];
               A1238DvoAnoPubl = P01UW5_A1238DvoAnoPubl[0];
               A1237DvoIndApre = P01UW5_A1237DvoIndApre[0];
               A1236DvoIndDivu = P01UW5_A1236DvoIndDivu[0];
               A1235DvoInd4 = P01UW5_A1235DvoInd4[0];
               A1234DvoInd3 = P01UW5_A1234DvoInd3[0];
               A1233DvoNroDocu = P01UW5_A1233DvoNroDocu[0];
               A1143DvoValUnit = P01UW5_A1143DvoValUnit[0];
               n1143DvoValUnit = P01UW5_n1143DvoValUnit[0];
               A31DvoQtdAnos = P01UW5_A31DvoQtdAnos[0];
               n31DvoQtdAnos = P01UW5_n31DvoQtdAnos[0];
               A34DvoTipSitu = P01UW5_A34DvoTipSitu[0];
               n34DvoTipSitu = P01UW5_n34DvoTipSitu[0];
               A33DvoCodUnid = P01UW5_A33DvoCodUnid[0];
               n33DvoCodUnid = P01UW5_n33DvoCodUnid[0];
               A1144DvoCodCate = P01UW5_A1144DvoCodCate[0];
               n1144DvoCodCate = P01UW5_n1144DvoCodCate[0];
               A32DvoNroPatr = P01UW5_A32DvoNroPatr[0];
               n32DvoNroPatr = P01UW5_n32DvoNroPatr[0];
               A29DvoIndRote = P01UW5_A29DvoIndRote[0];
               A26SteNroSequ = P01UW5_A26SteNroSequ[0];
               n26SteNroSequ = P01UW5_n26SteNroSequ[0];
               A1137DvoInd2 = P01UW5_A1137DvoInd2[0];
               n1137DvoInd2 = P01UW5_n1137DvoInd2[0];
               A30DvoDatCada = P01UW5_A30DvoDatCada[0];
               A541DvoCampo1L = P01UW5_A541DvoCampo1L[0];
               A545DvoIndFasc = P01UW5_A545DvoIndFasc[0];
               A546DvoIndSitu = P01UW5_A546DvoIndSitu[0];
               A540DvoAnoEdic = P01UW5_A540DvoAnoEdic[0];
               A547DvoNroEdic = P01UW5_A547DvoNroEdic[0];
               A549DvoTipFasc = P01UW5_A549DvoTipFasc[0];
               A25LocCod = P01UW5_A25LocCod[0];
               A24CaeCod = P01UW5_A24CaeCod[0];
               A28DvoDatEfet = P01UW5_A28DvoDatEfet[0];
               A548DvoQtdReno = P01UW5_A548DvoQtdReno[0];
               A543DvoDesMoti = P01UW5_A543DvoDesMoti[0];
               A542DvoDatbaix = P01UW5_A542DvoDatbaix[0];
               A27DvoNroTomb = P01UW5_A27DvoNroTomb[0];
               A23DvoNroTomo = P01UW5_A23DvoNroTomo[0];
               A22DvoNroVolu = P01UW5_A22DvoNroVolu[0];
               A16UndCod = P01UW5_A16UndCod[0];
               A5DocNro = P01UW5_A5DocNro[0];
               AV16DvoInd1 = A1128DvoInd1;
               W17DoeNroSequ = A17DoeNroSequ;
               W1128DvoInd1 = A1128DvoInd1;
               // Clearing the null flag means DvoInd1 is always written as a non-null value, even
               // when it was read as null. The flag stays cleared through the insert and after the
               // key is restored.
               n1128DvoInd1 = false;
               // This is the same key switch as for copies. The volume insert binds the new copy
               // number as @parm1, with DvoNroVolu and DvoNroTomo unchanged, and W17DoeNroSequ
               // keeps the original number for the delete.
               A17DoeNroSequ = AV8ParmNroNovoExemplar;
               A1128DvoInd1 = AV16DvoInd1;
               n1128DvoInd1 = false;
               /* Using cursor P01UW6 */
               pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A549DvoTipFasc, A547DvoNroEdic, A540DvoAnoEdic, A546DvoIndSitu, A545DvoIndFasc, A541DvoCampo1L, A30DvoDatCada, n1137DvoInd2, A1137DvoInd2, n26SteNroSequ, A26SteNroSequ, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n31DvoQtdAnos, A31DvoQtdAnos, n1128DvoInd1, A1128DvoInd1, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1234DvoInd3, A1235DvoInd4, A1236DvoIndDivu, A1237DvoIndApre, A1238DvoAnoPubl, A1316DvoDatSitu, n1340SupNroSequ, A1340SupNroSequ});
               pr_default.close(4);
               // This marks T0050 as changed in the smart cache after the volume insert, as is
               // done again after the delete.
               dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
               // A status of 1 from the volume insert is turned into the same message in Gx_err
               // and Gx_emsg, and the delete runs whatever the status is.
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // The original copy number comes back before the delete, for the same reason as in
               // the copy loop.
               A17DoeNroSequ = W17DoeNroSequ;
               A1128DvoInd1 = W1128DvoInd1;
               // The delete takes no DvoInd1 parameter, so clearing the flag again has no effect
               // on which row it removes.
               n1128DvoInd1 = false;
               /* Using cursor P01UW7 */
               pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
               // The volume cursor moves to the next row only after both statements for the
               // current one have run.
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // These two fixed values, together with the key range below, select the label-code
            // rows of this document.
            AV18CpeTipEntidade = "EX";
            AV21CpeNomCampo = "TOMBO-ETIQUETA";
            // For DocNro 1234, Str with width 6 gives "  1234", Trim makes it "1234", and the
            // lower bound becomes "1234,0".
            AV25ChaveRecuperacaoInicial = StringUtil.Trim( StringUtil.Str( (decimal)(AV13DocNro), 6, 0)) + ",0";
            // The upper bound for the same number is "1234,9". The query compares CpeValRecu with
            // both bounds as text, so the range is a string range and not a numeric one.
            AV26ChaveRecuperacaoFinal = StringUtil.Trim( StringUtil.Str( (decimal)(AV13DocNro), 6, 0)) + ",9";
            /* Using cursor P01UW8 */
            pr_default.execute(6, new Object[] {AV18CpeTipEntidade, AV21CpeNomCampo, AV25ChaveRecuperacaoInicial, AV26ChaveRecuperacaoFinal});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A332CpeValRecu = P01UW8_A332CpeValRecu[0];
               A331CpeNomCamp = P01UW8_A331CpeNomCamp[0];
               A329CpeTipEnti = P01UW8_A329CpeTipEnti[0];
               A1218CpeValCont = P01UW8_A1218CpeValCont[0];
               A330CpeCodEnti = P01UW8_A330CpeCodEnti[0];
               // Each label-code row fetched is counted before it is rebuilt, so the count is of
               // rows found and not of rows changed.
               AV36QtdCodEmprestimo = (short)(AV36QtdCodEmprestimo+1);
               AV35CodItem = A332CpeValRecu;
               // The stored code is split into five parts, returned through out arguments:
               // document, unit, copy, item and duplicate.
               new desfrangalhacodigoitemparatabelagenerica(context ).execute(  AV35CodItem, out  AV30NroDocumento, out  AV29CodUnidade, out  AV32NroExemplar, out  AV33NroItem, out  AV31NroDuplicata) ;
               // Every matching label code is rebuilt with the new copy number passed in, the
               // number its copy now has. The document, unit, item and duplicate parts come back
               // from the split and are passed on unchanged.
               AV32NroExemplar = AV8ParmNroNovoExemplar;
               // GXt_char1 receives the rebuilt code through the out argument and is then copied
               // into AV35CodItem.
               GXt_char1 = AV35CodItem;
               new formacodigoitemparatabelagenerica(context ).execute(  AV30NroDocumento,  AV29CodUnidade,  AV32NroExemplar,  AV33NroItem,  AV31NroDuplicata, out  GXt_char1) ;
               AV35CodItem = GXt_char1;
               // CpeValCont gets the whole rebuilt code, bound as NVarChar of 40. CpeValRecu gets
               // its first 25 characters with spaces trimmed, which matches the 25-character NChar
               // column it is stored in.
               A1218CpeValCont = AV35CodItem;
               A332CpeValRecu = StringUtil.Trim( StringUtil.Substring( AV35CodItem, 1, 25));
               /* Using cursor P01UW9 */
               pr_default.execute(7, new Object[] {A332CpeValRecu, A1218CpeValCont, A329CpeTipEnti, A330CpeCodEnti, A331CpeNomCamp});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("T0120") ;
               pr_default.readNext(6);
            }
            pr_default.close(6);
            // The index is a short, as are its increments, while the count it is compared with is
            // an int.
            AV12i = (short)(AV12i+1);
         }
         // Str pads each count to a fixed width, 5 for copies and 4 for codes. For example, 12
         // copies appear as "   12".
         GX_msglist.addItem("Processamento executado com sucesso para "+StringUtil.Str( (decimal)(AV15QtdExemplares), 5, 0)+" exemplares e "+StringUtil.Str( (decimal)(AV36QtdCodEmprestimo), 4, 0)+" código emprestimo");
         // On the normal path, cleanup commits all the work of the run and ends it.
         cleanup();
      }

      public override void cleanup( )
      {
         // This is the only commit in the procedure. Every write of the whole run
         // stays in one open unit of work until here, and so do the UPDLOCK row locks taken by the
         // selects. An exception thrown earlier propagates out of executePrivate before cleanup
         // runs, so this commit is skipped.
         context.CommitDataStores("corrigeexemplarnegativoouestourado",pr_default);
         CloseOpenCursors();
         // The connections are closed only by an instance that created its own context. One that
         // shares a caller's context leaves them open.
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// This creates every fetch buffer as a one-element array, because getResults writes each
      /// fetched row into slot 0. It then registers the buffers with the data store provider in
      /// cursor order.
      /// </summary>
      public override void initialize( )
      {
         // The document-number array starts with 999 slots before pgsp048 fills it.
         AV11VetNumero = new int[999] ;
         scmdbuf = "";
         P01UW2_A1190DoeInd1 = new string[] {""} ;
         P01UW2_A17DoeNroSequ = new short[1] ;
         P01UW2_A1192DoeInd3 = new string[] {""} ;
         P01UW2_A1191DoeInd2 = new string[] {""} ;
         P01UW2_A21DoeNroAssi = new int[1] ;
         P01UW2_A520DoeCodAssi = new string[] {""} ;
         P01UW2_A519DoeCampo1L = new string[] {""} ;
         P01UW2_A530DoeIndNovo = new string[] {""} ;
         P01UW2_A532DoeQtdReno = new short[1] ;
         P01UW2_A521DoeCodCent = new string[] {""} ;
         P01UW2_A522DoeCodProp = new string[] {""} ;
         P01UW2_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
         P01UW2_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
         P01UW2_A18ForCod = new int[1] ;
         P01UW2_n18ForCod = new bool[] {false} ;
         P01UW2_A529DoeDesObse = new string[] {""} ;
         P01UW2_A527DoeDesMoed = new string[] {""} ;
         P01UW2_A403DoeValor = new decimal[1] ;
         P01UW2_A528DoeDesMoti = new string[] {""} ;
         P01UW2_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
         P01UW2_A19TpaCod = new string[] {""} ;
         P01UW2_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
         P01UW2_A16UndCod = new short[1] ;
         P01UW2_A5DocNro = new int[1] ;
         A1190DoeInd1 = "";
         A1192DoeInd3 = "";
         A1191DoeInd2 = "";
         A520DoeCodAssi = "";
         A519DoeCampo1L = "";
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
         AV14DoeInd1 = "";
         W1190DoeInd1 = "";
         Gx_emsg = "";
         P01UW5_A544DvoDesVolu = new string[] {""} ;
         P01UW5_A1128DvoInd1 = new string[] {""} ;
         P01UW5_n1128DvoInd1 = new bool[] {false} ;
         P01UW5_A17DoeNroSequ = new short[1] ;
         P01UW5_A1340SupNroSequ = new short[1] ;
         P01UW5_n1340SupNroSequ = new bool[] {false} ;
         P01UW5_A1316DvoDatSitu = new DateTime[] {DateTime.MinValue} ;
         P01UW5_A1238DvoAnoPubl = new short[1] ;
         P01UW5_A1237DvoIndApre = new string[] {""} ;
         P01UW5_A1236DvoIndDivu = new string[] {""} ;
         P01UW5_A1235DvoInd4 = new string[] {""} ;
         P01UW5_A1234DvoInd3 = new string[] {""} ;
         P01UW5_A1233DvoNroDocu = new string[] {""} ;
         P01UW5_A1143DvoValUnit = new decimal[1] ;
         P01UW5_n1143DvoValUnit = new bool[] {false} ;
         P01UW5_A31DvoQtdAnos = new short[1] ;
         P01UW5_n31DvoQtdAnos = new bool[] {false} ;
         P01UW5_A34DvoTipSitu = new string[] {""} ;
         P01UW5_n34DvoTipSitu = new bool[] {false} ;
         P01UW5_A33DvoCodUnid = new short[1] ;
         P01UW5_n33DvoCodUnid = new bool[] {false} ;
         P01UW5_A1144DvoCodCate = new short[1] ;
         P01UW5_n1144DvoCodCate = new bool[] {false} ;
         P01UW5_A32DvoNroPatr = new string[] {""} ;
         P01UW5_n32DvoNroPatr = new bool[] {false} ;
         P01UW5_A29DvoIndRote = new string[] {""} ;
         P01UW5_A26SteNroSequ = new short[1] ;
         P01UW5_n26SteNroSequ = new bool[] {false} ;
         P01UW5_A1137DvoInd2 = new string[] {""} ;
         P01UW5_n1137DvoInd2 = new bool[] {false} ;
         P01UW5_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P01UW5_A541DvoCampo1L = new string[] {""} ;
         P01UW5_A545DvoIndFasc = new string[] {""} ;
         P01UW5_A546DvoIndSitu = new short[1] ;
         P01UW5_A540DvoAnoEdic = new string[] {""} ;
         P01UW5_A547DvoNroEdic = new int[1] ;
         P01UW5_A549DvoTipFasc = new string[] {""} ;
         P01UW5_A25LocCod = new short[1] ;
         P01UW5_A24CaeCod = new short[1] ;
         P01UW5_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P01UW5_A548DvoQtdReno = new short[1] ;
         P01UW5_A543DvoDesMoti = new string[] {""} ;
         P01UW5_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01UW5_A27DvoNroTomb = new int[1] ;
         P01UW5_A23DvoNroTomo = new short[1] ;
         P01UW5_A22DvoNroVolu = new int[1] ;
         P01UW5_A16UndCod = new short[1] ;
         P01UW5_A5DocNro = new int[1] ;
         A544DvoDesVolu = "";
         A1128DvoInd1 = "";
         A1316DvoDatSitu = DateTime.MinValue;
         A1237DvoIndApre = "";
         A1236DvoIndDivu = "";
         A1235DvoInd4 = "";
         A1234DvoInd3 = "";
         A1233DvoNroDocu = "";
         A34DvoTipSitu = "";
         A32DvoNroPatr = "";
         A29DvoIndRote = "";
         A1137DvoInd2 = "";
         A30DvoDatCada = DateTime.MinValue;
         A541DvoCampo1L = "";
         A545DvoIndFasc = "";
         A540DvoAnoEdic = "";
         A549DvoTipFasc = "";
         A28DvoDatEfet = DateTime.MinValue;
         A543DvoDesMoti = "";
         A542DvoDatbaix = DateTime.MinValue;
         AV16DvoInd1 = "";
         W1128DvoInd1 = "";
         AV18CpeTipEntidade = "";
         AV21CpeNomCampo = "";
         AV25ChaveRecuperacaoInicial = "";
         AV26ChaveRecuperacaoFinal = "";
         P01UW8_A332CpeValRecu = new string[] {""} ;
         P01UW8_A331CpeNomCamp = new string[] {""} ;
         P01UW8_A329CpeTipEnti = new string[] {""} ;
         P01UW8_A1218CpeValCont = new string[] {""} ;
         P01UW8_A330CpeCodEnti = new string[] {""} ;
         A332CpeValRecu = "";
         A331CpeNomCamp = "";
         A329CpeTipEnti = "";
         A1218CpeValCont = "";
         A330CpeCodEnti = "";
         AV35CodItem = "";
         GXt_char1 = "";
         // The outer array is indexed by cursor number, 0 to 7, and the order of buffers inside an
         // entry is the buf index that getResults writes to. The insert, delete and update cursors
         // return no rows, so their entries are empty.
         pr_default = new DataStoreProvider(context, new corrigeexemplarnegativoouestourado__default(),
            new Object[][] {
                new Object[] {
               P01UW2_A1190DoeInd1, P01UW2_A17DoeNroSequ, P01UW2_A1192DoeInd3, P01UW2_A1191DoeInd2, P01UW2_A21DoeNroAssi, P01UW2_A520DoeCodAssi, P01UW2_A519DoeCampo1L, P01UW2_A530DoeIndNovo, P01UW2_A532DoeQtdReno, P01UW2_A521DoeCodCent,
               P01UW2_A522DoeCodProp, P01UW2_A526DoeDatVali, P01UW2_A524DoeDatLimi, P01UW2_A18ForCod, P01UW2_n18ForCod, P01UW2_A529DoeDesObse, P01UW2_A527DoeDesMoed, P01UW2_A403DoeValor, P01UW2_A528DoeDesMoti, P01UW2_A523DoeDatBaix,
               P01UW2_A19TpaCod, P01UW2_A20DoeDatAqui, P01UW2_A16UndCod, P01UW2_A5DocNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01UW5_A544DvoDesVolu, P01UW5_A1128DvoInd1, P01UW5_n1128DvoInd1, P01UW5_A17DoeNroSequ, P01UW5_A1340SupNroSequ, P01UW5_n1340SupNroSequ, P01UW5_A1316DvoDatSitu, P01UW5_A1238DvoAnoPubl, P01UW5_A1237DvoIndApre, P01UW5_A1236DvoIndDivu,
               P01UW5_A1235DvoInd4, P01UW5_A1234DvoInd3, P01UW5_A1233DvoNroDocu, P01UW5_A1143DvoValUnit, P01UW5_n1143DvoValUnit, P01UW5_A31DvoQtdAnos, P01UW5_n31DvoQtdAnos, P01UW5_A34DvoTipSitu, P01UW5_n34DvoTipSitu, P01UW5_A33DvoCodUnid,
               P01UW5_n33DvoCodUnid, P01UW5_A1144DvoCodCate, P01UW5_n1144DvoCodCate, P01UW5_A32DvoNroPatr, P01UW5_n32DvoNroPatr, P01UW5_A29DvoIndRote, P01UW5_A26SteNroSequ, P01UW5_n26SteNroSequ, P01UW5_A1137DvoInd2, P01UW5_n1137DvoInd2,
               P01UW5_A30DvoDatCada, P01UW5_A541DvoCampo1L, P01UW5_A545DvoIndFasc, P01UW5_A546DvoIndSitu, P01UW5_A540DvoAnoEdic, P01UW5_A547DvoNroEdic, P01UW5_A549DvoTipFasc, P01UW5_A25LocCod, P01UW5_A24CaeCod, P01UW5_A28DvoDatEfet,
               P01UW5_A548DvoQtdReno, P01UW5_A543DvoDesMoti, P01UW5_A542DvoDatbaix, P01UW5_A27DvoNroTomb, P01UW5_A23DvoNroTomo, P01UW5_A22DvoNroVolu, P01UW5_A16UndCod, P01UW5_A5DocNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01UW8_A332CpeValRecu, P01UW8_A331CpeNomCamp, P01UW8_A329CpeTipEnti, P01UW8_A1218CpeValCont, P01UW8_A330CpeCodEnti
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// This is the new copy number given by the caller. It is bound into every insert and written
      /// into every rebuilt label code.
      /// </summary>
      private short AV8ParmNroNovoExemplar ;
      /// <summary>
      /// This counts the label-code rows found over the whole run. As a short it is formatted with
      /// width 4.
      /// </summary>
      private short AV36QtdCodEmprestimo ;
      private short AV12i ;
      /// <summary>
      /// This is the key field shared by the copy and volume loops. It holds the read copy number,
      /// the new number while an insert runs, and the read number again for the delete.
      /// </summary>
      private short A17DoeNroSequ ;
      private short A532DoeQtdReno ;
      private short A16UndCod ;
      /// <summary>
      /// The W fields hold the original copy number and indicators, while the A fields carry the
      /// values the insert binds.
      /// </summary>
      private short W17DoeNroSequ ;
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
      private short A23DvoNroTomo ;
      private short AV29CodUnidade ;
      private short AV32NroExemplar ;
      private short AV31NroDuplicata ;
      /// <summary>
      /// This holds the document numbers read by the outer loop at index i minus 1.
      /// </summary>
      private int[] AV11VetNumero ;
      private int AV10QtdNumeros ;
      /// <summary>
      /// This counts copy rows read over all documents, whatever the insert status was.
      /// </summary>
      private int AV15QtdExemplares ;
      private int AV13DocNro ;
      private int A21DoeNroAssi ;
      private int A18ForCod ;
      private int A5DocNro ;
      private int GX_INS6 ;
      private int A547DvoNroEdic ;
      private int A27DvoNroTomb ;
      private int A22DvoNroVolu ;
      private int GX_INS7 ;
      private int AV30NroDocumento ;
      private int AV33NroItem ;
      private decimal A403DoeValor ;
      private decimal A1143DvoValUnit ;
      private string AV9ParmRolNumeroDocumento ;
      private string scmdbuf ;
      private string A1190DoeInd1 ;
      private string A1192DoeInd3 ;
      private string A1191DoeInd2 ;
      private string A520DoeCodAssi ;
      private string A519DoeCampo1L ;
      private string A530DoeIndNovo ;
      private string A521DoeCodCent ;
      private string A522DoeCodProp ;
      private string A529DoeDesObse ;
      private string A527DoeDesMoed ;
      private string A528DoeDesMoti ;
      private string A19TpaCod ;
      private string AV14DoeInd1 ;
      private string W1190DoeInd1 ;
      /// <summary>
      /// This takes the GXM_noupdate message when an insert returns status 1, and is cleared
      /// otherwise. Each row overwrites the value left by the one before it.
      /// </summary>
      private string Gx_emsg ;
      private string A1128DvoInd1 ;
      private string A1237DvoIndApre ;
      private string A1236DvoIndDivu ;
      private string A1235DvoInd4 ;
      private string A1234DvoInd3 ;
      private string A1233DvoNroDocu ;
      private string A34DvoTipSitu ;
      private string A32DvoNroPatr ;
      private string A29DvoIndRote ;
      private string A1137DvoInd2 ;
      private string A541DvoCampo1L ;
      private string A545DvoIndFasc ;
      private string A540DvoAnoEdic ;
      private string A549DvoTipFasc ;
      private string A543DvoDesMoti ;
      private string AV16DvoInd1 ;
      private string W1128DvoInd1 ;
      private string AV18CpeTipEntidade ;
      private string AV21CpeNomCampo ;
      private string AV25ChaveRecuperacaoInicial ;
      private string AV26ChaveRecuperacaoFinal ;
      private string A332CpeValRecu ;
      private string A331CpeNomCamp ;
      private string A329CpeTipEnti ;
      private string A330CpeCodEnti ;
      private string AV35CodItem ;
      private string GXt_char1 ;
      private DateTime A526DoeDatVali ;
      private DateTime A524DoeDatLimi ;
      private DateTime A523DoeDatBaix ;
      private DateTime A20DoeDatAqui ;
      private DateTime A1316DvoDatSitu ;
      private DateTime A30DvoDatCada ;
      private DateTime A28DvoDatEfet ;
      private DateTime A542DvoDatbaix ;
      private bool n18ForCod ;
      private bool n1128DvoInd1 ;
      private bool n1340SupNroSequ ;
      private bool n1143DvoValUnit ;
      private bool n31DvoQtdAnos ;
      private bool n34DvoTipSitu ;
      private bool n33DvoCodUnid ;
      private bool n1144DvoCodCate ;
      private bool n32DvoNroPatr ;
      private bool n26SteNroSequ ;
      private bool n1137DvoInd2 ;
      private string A544DvoDesVolu ;
      private string A1218CpeValCont ;
      /// <summary>
      /// This is used only to tell the smart cache that T0049, T0050 or T0120 changed. The
      /// statements themselves run through pr_default.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// This runs the eight cursors defined by the helper class, by position, from the 0 copy
      /// select to the 7 label-code update.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P01UW2 arrays receive the columns of the copy select, the P01UW5 arrays those of the
      /// volume select, and the P01UW8 arrays those of the label-code select. Each holds one row at
      /// a time.
      /// </summary>
      private string[] P01UW2_A1190DoeInd1 ;
      private short[] P01UW2_A17DoeNroSequ ;
      private string[] P01UW2_A1192DoeInd3 ;
      private string[] P01UW2_A1191DoeInd2 ;
      private int[] P01UW2_A21DoeNroAssi ;
      private string[] P01UW2_A520DoeCodAssi ;
      private string[] P01UW2_A519DoeCampo1L ;
      private string[] P01UW2_A530DoeIndNovo ;
      private short[] P01UW2_A532DoeQtdReno ;
      private string[] P01UW2_A521DoeCodCent ;
      private string[] P01UW2_A522DoeCodProp ;
      private DateTime[] P01UW2_A526DoeDatVali ;
      private DateTime[] P01UW2_A524DoeDatLimi ;
      private int[] P01UW2_A18ForCod ;
      private bool[] P01UW2_n18ForCod ;
      private string[] P01UW2_A529DoeDesObse ;
      private string[] P01UW2_A527DoeDesMoed ;
      private decimal[] P01UW2_A403DoeValor ;
      private string[] P01UW2_A528DoeDesMoti ;
      private DateTime[] P01UW2_A523DoeDatBaix ;
      private string[] P01UW2_A19TpaCod ;
      private DateTime[] P01UW2_A20DoeDatAqui ;
      private short[] P01UW2_A16UndCod ;
      private int[] P01UW2_A5DocNro ;
      private string[] P01UW5_A544DvoDesVolu ;
      private string[] P01UW5_A1128DvoInd1 ;
      private bool[] P01UW5_n1128DvoInd1 ;
      private short[] P01UW5_A17DoeNroSequ ;
      private short[] P01UW5_A1340SupNroSequ ;
      private bool[] P01UW5_n1340SupNroSequ ;
      private DateTime[] P01UW5_A1316DvoDatSitu ;
      private short[] P01UW5_A1238DvoAnoPubl ;
      private string[] P01UW5_A1237DvoIndApre ;
      private string[] P01UW5_A1236DvoIndDivu ;
      private string[] P01UW5_A1235DvoInd4 ;
      private string[] P01UW5_A1234DvoInd3 ;
      private string[] P01UW5_A1233DvoNroDocu ;
      private decimal[] P01UW5_A1143DvoValUnit ;
      private bool[] P01UW5_n1143DvoValUnit ;
      private short[] P01UW5_A31DvoQtdAnos ;
      private bool[] P01UW5_n31DvoQtdAnos ;
      private string[] P01UW5_A34DvoTipSitu ;
      private bool[] P01UW5_n34DvoTipSitu ;
      private short[] P01UW5_A33DvoCodUnid ;
      private bool[] P01UW5_n33DvoCodUnid ;
      private short[] P01UW5_A1144DvoCodCate ;
      private bool[] P01UW5_n1144DvoCodCate ;
      private string[] P01UW5_A32DvoNroPatr ;
      private bool[] P01UW5_n32DvoNroPatr ;
      private string[] P01UW5_A29DvoIndRote ;
      private short[] P01UW5_A26SteNroSequ ;
      private bool[] P01UW5_n26SteNroSequ ;
      private string[] P01UW5_A1137DvoInd2 ;
      private bool[] P01UW5_n1137DvoInd2 ;
      private DateTime[] P01UW5_A30DvoDatCada ;
      private string[] P01UW5_A541DvoCampo1L ;
      private string[] P01UW5_A545DvoIndFasc ;
      private short[] P01UW5_A546DvoIndSitu ;
      private string[] P01UW5_A540DvoAnoEdic ;
      private int[] P01UW5_A547DvoNroEdic ;
      private string[] P01UW5_A549DvoTipFasc ;
      private short[] P01UW5_A25LocCod ;
      private short[] P01UW5_A24CaeCod ;
      private DateTime[] P01UW5_A28DvoDatEfet ;
      private short[] P01UW5_A548DvoQtdReno ;
      private string[] P01UW5_A543DvoDesMoti ;
      private DateTime[] P01UW5_A542DvoDatbaix ;
      private int[] P01UW5_A27DvoNroTomb ;
      private short[] P01UW5_A23DvoNroTomo ;
      private int[] P01UW5_A22DvoNroVolu ;
      private short[] P01UW5_A16UndCod ;
      private int[] P01UW5_A5DocNro ;
      private string[] P01UW8_A332CpeValRecu ;
      private string[] P01UW8_A331CpeNomCamp ;
      private string[] P01UW8_A329CpeTipEnti ;
      private string[] P01UW8_A1218CpeValCont ;
      private string[] P01UW8_A330CpeCodEnti ;
   }

   /// <summary>
   /// This holds the SQL and parameter lists for the eight cursors. It also copies each fetched
   /// row's columns into the buffers that initialize registered.
   /// </summary>
   public class corrigeexemplarnegativoouestourado__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The positions here are the numbers passed to pr_default.execute: 0 copy select, 1 copy
         // insert, 2 copy delete, 3 volume select, 4 volume insert, 5 volume delete, 6 label-code
         // select, 7 label-code update. Inserting or reordering an entry shifts every call.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// The definitions are static, so all instances in the process share one set.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built on the first call and reused after that.
       if ( def == null )
       {
          Object[] prmP01UW2;
          // Each ParDef gives the parameter's name, its type, and its length and decimals.
          prmP01UW2 = new Object[] {
          new ParDef("@AV13DocNro",GXType.Int32,6,0)
          };
          Object[] prmP01UW3;
          // These follow the insert's column order. @parm1 takes the copy number, which the caller
          // has already switched to the new value, and @AV14DoeInd1 fills the DoeInd1 column.
          prmP01UW3 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,6,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@parm1",GXType.Int16,4,0) ,
          new ParDef("@DoeDatAqui",GXType.Date,8,0) ,
          new ParDef("@TpaCod",GXType.NChar,3,0) ,
          new ParDef("@DoeDatBaix",GXType.Date,8,0) ,
          new ParDef("@DoeDesMoti",GXType.NChar,80,0) ,
          new ParDef("@DoeValor",GXType.Decimal,10,2) ,
          new ParDef("@DoeDesMoed",GXType.NChar,80,0) ,
          new ParDef("@DoeDesObse",GXType.NChar,200,0) ,
          new ParDef("@ForCod",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@DoeDatLimi",GXType.Date,8,0) ,
          new ParDef("@DoeDatVali",GXType.Date,8,0) ,
          new ParDef("@DoeCodProp",GXType.NChar,60,0) ,
          new ParDef("@DoeCodCent",GXType.NChar,60,0) ,
          new ParDef("@DoeQtdReno",GXType.Int16,4,0) ,
          new ParDef("@DoeIndNovo",GXType.NChar,1,0) ,
          new ParDef("@DoeCampo1L",GXType.NChar,80,0) ,
          new ParDef("@DoeCodAssi",GXType.NChar,60,0) ,
          new ParDef("@DoeNroAssi",GXType.Int32,6,0) ,
          new ParDef("@AV14DoeInd1",GXType.NChar,1,0) ,
          new ParDef("@DoeInd2",GXType.NChar,1,0) ,
          new ParDef("@DoeInd3",GXType.NChar,1,0)
          };
          Object[] prmP01UW4;
          // @parm1 here takes the original copy number, restored after the insert.
          prmP01UW4 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,6,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@parm1",GXType.Int16,4,0)
          };
          Object[] prmP01UW5;
          prmP01UW5 = new Object[] {
          new ParDef("@AV13DocNro",GXType.Int32,6,0)
          };
          Object[] prmP01UW6;
          // This is the volume insert. Its nine nullable parameters are the ones that take a null
          // flag beside their value in the execute call.
          prmP01UW6 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,6,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@parm1",GXType.Int16,4,0) ,
          new ParDef("@DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef("@DvoNroTomo",GXType.Int16,4,0) ,
          new ParDef("@DvoNroTomb",GXType.Int32,9,0) ,
          new ParDef("@DvoDesVolu",GXType.NChar,80,0) ,
          new ParDef("@DvoDatbaix",GXType.Date,8,0) ,
          new ParDef("@DvoDesMoti",GXType.NChar,80,0) ,
          new ParDef("@DvoQtdReno",GXType.Int16,4,0) ,
          new ParDef("@DvoDatEfet",GXType.Date,8,0) ,
          new ParDef("@CaeCod",GXType.Int16,4,0) ,
          new ParDef("@LocCod",GXType.Int16,4,0) ,
          new ParDef("@DvoTipFasc",GXType.NChar,2,0) ,
          new ParDef("@DvoNroEdic",GXType.Int32,9,0) ,
          new ParDef("@DvoAnoEdic",GXType.NChar,4,0) ,
          new ParDef("@DvoIndSitu",GXType.Int16,4,0) ,
          new ParDef("@DvoIndFasc",GXType.NChar,1,0) ,
          new ParDef("@DvoCampo1L",GXType.NChar,80,0) ,
          new ParDef("@DvoDatCada",GXType.Date,8,0) ,
          new ParDef("@DvoInd2",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("@SteNroSequ",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DvoIndRote",GXType.NChar,3,0) ,
          new ParDef("@DvoNroPatr",GXType.NChar,13,0){Nullable=true} ,
          new ParDef("@DvoCodCate",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DvoCodUnid",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DvoTipSitu",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("@DvoQtdAnos",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DvoInd1",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("@DvoValUnit",GXType.Decimal,12,2){Nullable=true} ,
          new ParDef("@DvoNroDocu",GXType.NChar,255,0) ,
          new ParDef("@DvoInd3",GXType.NChar,1,0) ,
          new ParDef("@DvoInd4",GXType.NChar,1,0) ,
          new ParDef("@DvoIndDivu",GXType.NChar,1,0) ,
          new ParDef("@DvoIndApre",GXType.NChar,1,0) ,
          new ParDef("@DvoAnoPubl",GXType.Int16,4,0) ,
          new ParDef("@DvoDatSitu",GXType.Date,8,0) ,
          new ParDef("@SupNroSequ",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmP01UW7;
          // The key for the volume delete has five parts, and @parm1 is the original copy number.
          prmP01UW7 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,6,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@parm1",GXType.Int16,4,0) ,
          new ParDef("@DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef("@DvoNroTomo",GXType.Int16,4,0)
          };
          Object[] prmP01UW8;
          // The two key bounds are NChar of 12, so "1234,0" and "1234,9" both fit.
          prmP01UW8 = new Object[] {
          new ParDef("@AV18CpeTipEntidade",GXType.NChar,10,0) ,
          new ParDef("@AV21CpeNomCampo",GXType.NChar,18,0) ,
          new ParDef("@AV25ChaveRecuperacaoInicial",GXType.NChar,12,0) ,
          new ParDef("@AV26ChaveRecuperacaoFinal",GXType.NChar,12,0)
          };
          Object[] prmP01UW9;
          // CpeValCont is an NVarChar of 40 and CpeValRecu an NChar of 25, which matches the
          // trimmed 25-character value set before the update.
          prmP01UW9 = new Object[] {
          new ParDef("@CpeValRecu",GXType.NChar,25,0) ,
          new ParDef("@CpeValCont",GXType.NVarChar,40,0) ,
          new ParDef("@CpeTipEnti",GXType.NChar,10,0) ,
          new ParDef("@CpeCodEnti",GXType.NChar,60,0) ,
          new ParDef("@CpeNomCamp",GXType.NChar,18,0)
          };
          // The selects take UPDLOCK, so the rows they read stay locked for update until the
          // commit in cleanup. OPTIMIZE FOR UNKNOWN keeps the plan from being tuned to the first
          // values bound. The move comes from binding @parm1 to the new number in the insert and
          // to the old one in the delete.
          def= new CursorDef[] {
              new CursorDef("P01UW2", "SELECT CAST([DoeInd1] AS NChar(1)) AS DoeInd1, [DoeNroSequ], CAST([DoeInd3] AS NChar(1)) AS DoeInd3, CAST([DoeInd2] AS NChar(1)) AS DoeInd2, [DoeNroAssi], CAST([DoeCodAssi] AS NChar(60)) AS DoeCodAssi, CAST([DoeCampo1L] AS NChar(80)) AS DoeCampo1L, CAST([DoeIndNovo] AS NChar(1)) AS DoeIndNovo, [DoeQtdReno], CAST([DoeCodCent] AS NChar(60)) AS DoeCodCent, CAST([DoeCodProp] AS NChar(60)) AS DoeCodProp, [DoeDatVali], [DoeDatLimi], [ForCod], [DoeDesObse], [DoeDesMoed], [DoeValor], [DoeDesMoti], [DoeDatBaix], [TpaCod], [DoeDatAqui], [UndCod], [DocNro] FROM [T0049] WITH (UPDLOCK) WHERE [DocNro] = @AV13DocNro ORDER BY [DocNro], [UndCod]  OPTION (OPTIMIZE FOR (@AV13DocNro UNKNOWN)) ",true, GxErrorMask.GX_NOMASK, false, this,prmP01UW2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01UW3", "INSERT INTO [T0049] ([DocNro], [UndCod], [DoeNroSequ], [DoeDatAqui], [TpaCod], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [ForCod], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi], [DoeInd1], [DoeInd2], [DoeInd3]) VALUES (@DocNro, @UndCod, @parm1, @DoeDatAqui, @TpaCod, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @ForCod, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi, @AV14DoeInd1, @DoeInd2, @DoeInd3)", GxErrorMask.GX_NOMASK,prmP01UW3)
             ,new CursorDef("P01UW4", "DELETE FROM [T0049]  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @parm1", GxErrorMask.GX_NOMASK,prmP01UW4)
             ,new CursorDef("P01UW5", "SELECT CAST([DvoDesVolu] AS NChar(80)) AS DvoDesVolu, CAST([DvoInd1] AS NChar(1)) AS DvoInd1, [DoeNroSequ], [SupNroSequ], [DvoDatSitu], [DvoAnoPubl], CAST([DvoIndApre] AS NChar(1)) AS DvoIndApre, CAST([DvoIndDivu] AS NChar(1)) AS DvoIndDivu, CAST([DvoInd4] AS NChar(1)) AS DvoInd4, CAST([DvoInd3] AS NChar(1)) AS DvoInd3, CAST([DvoNroDocu] AS NChar(255)) AS DvoNroDocu, [DvoValUnit], [DvoQtdAnos], [DvoTipSitu], [DvoCodUnid], [DvoCodCate], CAST([DvoNroPatr] AS NChar(13)) AS DvoNroPatr, CAST([DvoIndRote] AS NChar(3)) AS DvoIndRote, [SteNroSequ], [DvoInd2], [DvoDatCada], CAST([DvoCampo1L] AS NChar(80)) AS DvoCampo1L, CAST([DvoIndFasc] AS NChar(1)) AS DvoIndFasc, [DvoIndSitu], CAST([DvoAnoEdic] AS NChar(4)) AS DvoAnoEdic, [DvoNroEdic], CAST([DvoTipFasc] AS NChar(2)) AS DvoTipFasc, [LocCod], [CaeCod], [DvoDatEfet], [DvoQtdReno], CAST([DvoDesMoti] AS NChar(80)) AS DvoDesMoti, [DvoDatbaix], [DvoNroTomb], [DvoNroTomo], [DvoNroVolu], [UndCod], [DocNro] FROM [T0050] WITH (UPDLOCK) WHERE [DocNro] = @AV13DocNro ORDER BY [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo]  OPTION (OPTIMIZE FOR (@AV13DocNro UNKNOWN)) ",true, GxErrorMask.GX_NOMASK, false, this,prmP01UW5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01UW6", "INSERT INTO [T0050] ([DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DvoNroTomb], [DvoDesVolu], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [CaeCod], [LocCod], [DvoTipFasc], [DvoNroEdic], [DvoAnoEdic], [DvoIndSitu], [DvoIndFasc], [DvoCampo1L], [DvoDatCada], [DvoInd2], [SteNroSequ], [DvoIndRote], [DvoNroPatr], [DvoCodCate], [DvoCodUnid], [DvoTipSitu], [DvoQtdAnos], [DvoInd1], [DvoValUnit], [DvoNroDocu], [DvoInd3], [DvoInd4], [DvoIndDivu], [DvoIndApre], [DvoAnoPubl], [DvoDatSitu], [SupNroSequ]) VALUES (@DocNro, @UndCod, @parm1, @DvoNroVolu, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @CaeCod, @LocCod, @DvoTipFasc, @DvoNroEdic, @DvoAnoEdic, @DvoIndSitu, @DvoIndFasc, @DvoCampo1L, @DvoDatCada, @DvoInd2, @SteNroSequ, @DvoIndRote, @DvoNroPatr, @DvoCodCate, @DvoCodUnid, @DvoTipSitu, @DvoQtdAnos, @DvoInd1, @DvoValUnit, @DvoNroDocu, @DvoInd3, @DvoInd4, @DvoIndDivu, @DvoIndApre, @DvoAnoPubl, @DvoDatSitu, @SupNroSequ)", GxErrorMask.GX_NOMASK,prmP01UW6)
             ,new CursorDef("P01UW7", "DELETE FROM [T0050]  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @parm1 AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo", GxErrorMask.GX_NOMASK,prmP01UW7)
             ,new CursorDef("P01UW8", "SELECT [CpeValRecu], [CpeNomCamp], [CpeTipEnti], [CpeValCont], [CpeCodEnti] FROM [T0120] WITH (UPDLOCK) WHERE [CpeTipEnti] = @AV18CpeTipEntidade AND [CpeNomCamp] = @AV21CpeNomCampo AND [CpeValRecu] >= @AV25ChaveRecuperacaoInicial AND [CpeValRecu] <= @AV26ChaveRecuperacaoFinal ORDER BY [CpeTipEnti], [CpeNomCamp], [CpeValRecu]  OPTION (OPTIMIZE FOR (@AV18CpeTipEntidade UNKNOWN,@AV21CpeNomCampo UNKNOWN,@AV25ChaveRecuperacaoInicial UNKNOWN,@AV26ChaveRecuperacaoFinal UNKNOWN)) ",true, GxErrorMask.GX_NOMASK, false, this,prmP01UW8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01UW9", "UPDATE [T0120] SET [CpeValRecu]=@CpeValRecu, [CpeValCont]=@CpeValCont  WHERE [CpeTipEnti] = @CpeTipEnti AND [CpeCodEnti] = @CpeCodEnti AND [CpeNomCamp] = @CpeNomCamp", GxErrorMask.GX_NOMASK,prmP01UW9)
          };
       }
    }

    /// <summary>
    /// The data store provider calls this for each fetched row of a select cursor. Result columns
    /// are numbered from 1, and buf is the array registered for that cursor in initialize. There is
    /// no case for the other cursors because they return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // In the copy select, column 14 ForCod goes to buf[13] and its null flag to buf[14],
             // so from column 15 on the buffer index equals the column number.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 60);
                ((string[]) buf[6])[0] = rslt.getString(7, 80);
                ((string[]) buf[7])[0] = rslt.getString(8, 1);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((string[]) buf[9])[0] = rslt.getString(10, 60);
                ((string[]) buf[10])[0] = rslt.getString(11, 60);
                ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(12);
                ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(13);
                ((int[]) buf[13])[0] = rslt.getInt(14);
                ((bool[]) buf[14])[0] = rslt.wasNull(14);
                ((string[]) buf[15])[0] = rslt.getVarchar(15);
                ((string[]) buf[16])[0] = rslt.getVarchar(16);
                ((decimal[]) buf[17])[0] = rslt.getDecimal(17);
                ((string[]) buf[18])[0] = rslt.getVarchar(18);
                ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(19);
                ((string[]) buf[20])[0] = rslt.getVarchar(20);
                ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(21);
                ((short[]) buf[22])[0] = rslt.getShort(22);
                ((int[]) buf[23])[0] = rslt.getInt(23);
                return;
             // In the volume select, each nullable column takes two buffer slots. For example,
             // column 2 goes to buf[1] with its flag in buf[2], and column 3 goes to buf[3]. By
             // column 38, DocNro, the index has reached buf[47].
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 80);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((string[]) buf[8])[0] = rslt.getString(7, 1);
                ((string[]) buf[9])[0] = rslt.getString(8, 1);
                ((string[]) buf[10])[0] = rslt.getString(9, 1);
                ((string[]) buf[11])[0] = rslt.getString(10, 1);
                ((string[]) buf[12])[0] = rslt.getString(11, 255);
                ((decimal[]) buf[13])[0] = rslt.getDecimal(12);
                ((bool[]) buf[14])[0] = rslt.wasNull(12);
                ((short[]) buf[15])[0] = rslt.getShort(13);
                ((bool[]) buf[16])[0] = rslt.wasNull(13);
                ((string[]) buf[17])[0] = rslt.getVarchar(14);
                ((bool[]) buf[18])[0] = rslt.wasNull(14);
                ((short[]) buf[19])[0] = rslt.getShort(15);
                ((bool[]) buf[20])[0] = rslt.wasNull(15);
                ((short[]) buf[21])[0] = rslt.getShort(16);
                ((bool[]) buf[22])[0] = rslt.wasNull(16);
                ((string[]) buf[23])[0] = rslt.getString(17, 13);
                ((bool[]) buf[24])[0] = rslt.wasNull(17);
                ((string[]) buf[25])[0] = rslt.getString(18, 3);
                ((short[]) buf[26])[0] = rslt.getShort(19);
                ((bool[]) buf[27])[0] = rslt.wasNull(19);
                ((string[]) buf[28])[0] = rslt.getString(20, 1);
                ((bool[]) buf[29])[0] = rslt.wasNull(20);
                ((DateTime[]) buf[30])[0] = rslt.getGXDateTime(21);
                ((string[]) buf[31])[0] = rslt.getString(22, 80);
                ((string[]) buf[32])[0] = rslt.getString(23, 1);
                ((short[]) buf[33])[0] = rslt.getShort(24);
                ((string[]) buf[34])[0] = rslt.getString(25, 4);
                ((int[]) buf[35])[0] = rslt.getInt(26);
                ((string[]) buf[36])[0] = rslt.getString(27, 2);
                ((short[]) buf[37])[0] = rslt.getShort(28);
                ((short[]) buf[38])[0] = rslt.getShort(29);
                ((DateTime[]) buf[39])[0] = rslt.getGXDateTime(30);
                ((short[]) buf[40])[0] = rslt.getShort(31);
                ((string[]) buf[41])[0] = rslt.getString(32, 80);
                ((DateTime[]) buf[42])[0] = rslt.getGXDateTime(33);
                ((int[]) buf[43])[0] = rslt.getInt(34);
                ((short[]) buf[44])[0] = rslt.getShort(35);
                ((int[]) buf[45])[0] = rslt.getInt(36);
                ((short[]) buf[46])[0] = rslt.getShort(37);
                ((int[]) buf[47])[0] = rslt.getInt(38);
                return;
             // Only CpeValRecu is read at a fixed length of 25, matching its NChar column. The
             // other four columns are read as variable-length text.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 25);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                return;
       }
    }

 }

}
