/*
 * Works out a one-letter status for each copy of a document, and optionally of the documents
 * grouped with it, and returns them as a list sorted by unit, volume, copy and tome. It first
 * counts, per (unit, volume) pair, the reservations that are not cancelled and still valid. It
 * then reads the copies of each document and marks each one as E, I, Q, O or provisionally
 * available (*). After sorting on a fixed-width key, a final pass marks the first N available
 * copies of each pair as R and the rest as D, where N is that pair's reservation count. The nested
 * helper class defines the three SQL cursors, whose rows getResults copies into one-element
 * buffers that initialize registers with the data store provider.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Procedure ;
using GeneXus.Data ;
using GeneXus.Services ;
using GeneXus.Utils ;
using GeneXus.Data.NTier ;
using GeneXus.Graphics ;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields carry state between execute, initialize, executePrivate and
   /// cleanup. Because of this, an instance should run one call at a time.
   /// </summary>
   public class aretornastatusdoexemplar : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds and owns its own context and data stores. IsMain is
      /// true, so cleanup closes the connections afterwards.
      /// </summary>
      public aretornastatusdoexemplar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from other code that already has a context. IsMain is false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public aretornastatusdoexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The parameters must be stored before initialize and
      /// executePrivate run, because the cursors and the grouping choice read them from fields.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           string aP1_ParmTipLeitor ,
                           string aP2_ParmIndAgruparDocumentos ,
                           out GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> aP3_SdtRolExemplares )
      {
         this.AV21ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV22ParmTipLeitor = aP1_ParmTipLeitor;
         this.AV39ParmIndAgruparDocumentos = aP2_ParmIndAgruparDocumentos;
         // The result collection is created here rather than in initialize, so execute and
         // executeSubmit each control which instance receives it.
         this.AV28SdtRolExemplares = new GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao>( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo") ;
         // initialize resets every work variable and the reservation tally. It also builds
         // pr_default, which must exist before executePrivate opens cursors.
         initialize();
         executePrivate();
         aP3_SdtRolExemplares=this.AV28SdtRolExemplares;
      }

      /// <summary>
      /// Convenience form of execute that returns the sorted collection instead of using an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> executeUdp( int aP0_ParmNroDocumento ,
                                                                              string aP1_ParmTipLeitor ,
                                                                              string aP2_ParmIndAgruparDocumentos )
      {
         execute(aP0_ParmNroDocumento, aP1_ParmTipLeitor, aP2_ParmIndAgruparDocumentos, out aP3_SdtRolExemplares);
         return AV28SdtRolExemplares ;
      }

      /// <summary>
      /// Runs the same work asynchronously on a fresh instance. That instance gets its own
      /// parameters and result collection, and takes its initial configuration from this context.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 string aP1_ParmTipLeitor ,
                                 string aP2_ParmIndAgruparDocumentos ,
                                 out GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> aP3_SdtRolExemplares )
      {
         aretornastatusdoexemplar objaretornastatusdoexemplar;
         objaretornastatusdoexemplar = new aretornastatusdoexemplar();
         objaretornastatusdoexemplar.AV21ParmNroDocumento = aP0_ParmNroDocumento;
         objaretornastatusdoexemplar.AV22ParmTipLeitor = aP1_ParmTipLeitor;
         objaretornastatusdoexemplar.AV39ParmIndAgruparDocumentos = aP2_ParmIndAgruparDocumentos;
         objaretornastatusdoexemplar.AV28SdtRolExemplares = new GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao>( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo") ;
         // Copies this context's settings into the new instance's context before its initialize
         // builds pr_default on it.
         objaretornastatusdoexemplar.context.SetSubmitInitialConfig(context);
         objaretornastatusdoexemplar.initialize();
         // Queues executePrivate on a thread-pool thread with the caller's culture propagated, so
         // the method returns before the copies are read.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objaretornastatusdoexemplar));
         aP3_SdtRolExemplares=this.AV28SdtRolExemplares;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // The exception is written to the event log and not rethrown, since an exception
         // left unhandled on a pool thread would end the whole process.
         try
         {
            ((aretornastatusdoexemplar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main flow in three stages: tally reservations per (unit, volume); read and classify every
      /// copy; then sort and turn available copies into R or D. The steps must stay in this order,
      /// because the last pass needs both the full tally and the sorted list.
      /// </summary>
      private void executePrivate( )
      {
         // Of the four indicators returned, only AV13IndAgrupaUnidades is used here. When it is S,
         // every unit key becomes 0, so reservations and copies are matched by volume alone.
         new pgsp175(context ).execute( out  AV18IndReservaLib, out  AV16IndInformaResponsavel, out  AV13IndAgrupaUnidades, out  AV50IndExibirValidade) ;
         // Returns how many documents are grouped with AV21ParmNroDocumento, and their numbers in
         // AV33Vt1NroDocumentosAgrupados. The loops below read that array with 1-based counters,
         // hence the [i-1] indexing.
         new pmap080(context ).execute(  AV21ParmNroDocumento, out  AV23QtdDocumentosAgupados, out  AV33Vt1NroDocumentosAgrupados) ;
         AV12iDocumento = 1;
         // Reservations are counted across all grouped documents, even when the copies are later
         // read for the parameter document only.
         while ( AV12iDocumento <= AV23QtdDocumentosAgupados )
         {
            AV10DocNroAgrupado = AV33Vt1NroDocumentosAgrupados[AV12iDocumento-1];
            /* Using cursor P01962 */
            pr_default.execute(0, new Object[] {AV10DocNroAgrupado});
            // Rows are read until the cursor reports status 101 after its last row. The cursor is
            // closed after the loop so it can be executed again for the next document.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A52UsbCod = P01962_A52UsbCod[0];
               A858ResIndCanc = P01962_A858ResIndCanc[0];
               A5DocNro = P01962_A5DocNro[0];
               A216ResDatVali = P01962_A216ResDatVali[0];
               A53SetCod = P01962_A53SetCod[0];
               n53SetCod = P01962_n53SetCod[0];
               A214ResNroVolu = P01962_A214ResNroVolu[0];
               A213ResNroSeq = P01962_A213ResNroSeq[0];
               A53SetCod = P01962_A53SetCod[0];
               n53SetCod = P01962_n53SetCod[0];
               // Reservations are keyed by SET_COD, narrowed to short, while copies later use
               // UND_COD. Both must give the same key for the R marking to match.
               if ( StringUtil.StrCmp(AV13IndAgrupaUnidades, "S") == 0 )
               {
                  AV32UndCodAux = 0;
               }
               else
               {
                  AV32UndCodAux = (short)(A53SetCod);
               }
               AV15IndEncontrou = "N";
               AV54GXV1 = 1;
               // Linear search of the tally for an entry with the same (unit key, volume). When
               // one is found, its count goes up by one and the search stops.
               while ( AV54GXV1 <= AV29SdtRolQtdReservas.Count )
               {
                  AV26SdtItemQtdReservas = ((SdtSdtReservasPorUnidadeItem)AV29SdtRolQtdReservas.Item(AV54GXV1));
                  if ( ( AV26SdtItemQtdReservas.gxTpr_Nrounidadedepositaria == AV32UndCodAux ) && ( AV26SdtItemQtdReservas.gxTpr_Nroitem == A214ResNroVolu ) )
                  {
                     AV15IndEncontrou = "S";
                     AV26SdtItemQtdReservas.gxTpr_Qtdreservas = (short)((AV26SdtItemQtdReservas.gxTpr_Qtdreservas)+1);
                     // Stops at the first match. Since new entries are only added when no match
                     // exists, each (unit, volume) pair has one tally entry. For example, three
                     // reservations on unit 2, volume 7 leave one entry with count 3.
                     if (true) break;
                  }
                  AV54GXV1 = (int)(AV54GXV1+1);
               }
               // No entry existed, so a new one is started with a count of 1.
               if ( StringUtil.StrCmp(AV15IndEncontrou, "N") == 0 )
               {
                  AV26SdtItemQtdReservas = new SdtSdtReservasPorUnidadeItem(context);
                  AV26SdtItemQtdReservas.gxTpr_Nrounidadedepositaria = AV32UndCodAux;
                  AV26SdtItemQtdReservas.gxTpr_Nroitem = A214ResNroVolu;
                  AV26SdtItemQtdReservas.gxTpr_Qtdreservas = 1;
                  AV29SdtRolQtdReservas.Add(AV26SdtItemQtdReservas, 0);
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            AV12iDocumento = (int)(AV12iDocumento+1);
         }
         // N restricts the copy listing to the parameter document. Any other value lists the
         // copies of every grouped document returned by pmap080.
         if ( StringUtil.StrCmp(AV39ParmIndAgruparDocumentos, "N") == 0 )
         {
            AV40SdtItemDocumentosParaAgrupar = new SdtSdtNumeroDocumento(context);
            AV40SdtItemDocumentosParaAgrupar.gxTpr_Nrodocumento = AV21ParmNroDocumento;
            AV41SdtRolDocumentosParaAgrupar.Add(AV40SdtItemDocumentosParaAgrupar, 0);
         }
         else
         {
            // This rebuilds the same document list that the tally loop used.
            AV12iDocumento = 1;
            while ( AV12iDocumento <= AV23QtdDocumentosAgupados )
            {
               AV40SdtItemDocumentosParaAgrupar = new SdtSdtNumeroDocumento(context);
               AV40SdtItemDocumentosParaAgrupar.gxTpr_Nrodocumento = AV33Vt1NroDocumentosAgrupados[AV12iDocumento-1];
               AV41SdtRolDocumentosParaAgrupar.Add(AV40SdtItemDocumentosParaAgrupar, 0);
               AV12iDocumento = (int)(AV12iDocumento+1);
            }
         }
         AV55GXV2 = 1;
         // Each pass opens cursor 1 for one document and appends one result item per copy row.
         while ( AV55GXV2 <= AV41SdtRolDocumentosParaAgrupar.Count )
         {
            AV40SdtItemDocumentosParaAgrupar = ((SdtSdtNumeroDocumento)AV41SdtRolDocumentosParaAgrupar.Item(AV55GXV2));
            /* Using cursor P01963 */
            pr_default.execute(1, new Object[] {AV40SdtItemDocumentosParaAgrupar.gxTpr_Nrodocumento, AV9DataNula});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A24CaeCod = P01963_A24CaeCod[0];
               A16UndCod = P01963_A16UndCod[0];
               A394CaeIndVesp = P01963_A394CaeIndVesp[0];
               A1236DvoIndDivu = P01963_A1236DvoIndDivu[0];
               A542DvoDatbaix = P01963_A542DvoDatbaix[0];
               A5DocNro = P01963_A5DocNro[0];
               A27DvoNroTomb = P01963_A27DvoNroTomb[0];
               A390CaeCampo1L = P01963_A390CaeCampo1L[0];
               A34DvoTipSitu = P01963_A34DvoTipSitu[0];
               n34DvoTipSitu = P01963_n34DvoTipSitu[0];
               A23DvoNroTomo = P01963_A23DvoNroTomo[0];
               A22DvoNroVolu = P01963_A22DvoNroVolu[0];
               A17DoeNroSequ = P01963_A17DoeNroSequ[0];
               A394CaeIndVesp = P01963_A394CaeIndVesp[0];
               A390CaeCampo1L = P01963_A390CaeCampo1L[0];
               // Called with the copy's number and unit; it sets AV14IndEmprestado. When that flag
               // is S, the copy gets status E and none of the lending rules below are checked.
               new garnorex044(context ).execute( ref  A27DvoNroTomb, ref  A16UndCod, ref  AV14IndEmprestado) ;
               if ( StringUtil.StrCmp(AV14IndEmprestado, "S") == 0 )
               {
                  AV19IndStatus = "E";
               }
               else
               {
                  // Splits the category's free-text field into several flags. Of these, only
                  // AV46CaeIndQuarentena is used in this procedure.
                  new desfrangalhacampolivredecategoriaparaemprestimo(context ).execute(  A390CaeCampo1L, out  AV49ValFatMult, out  AV44CaeIndPedeConfirmacaoNoEmprestimo, out  AV42CaeIndArredondar, out  AV45CaeIndPodeReservar, out  AV43CaeIndDispensaAutenticacao, out  AV47CaeIndZeraRenovacaoNaBiblioteca, out  AV46CaeIndQuarentena) ;
                  // A quarantine category counts as lendable without querying the lending rules,
                  // and is then given status Q below.
                  if ( StringUtil.StrCmp(AV46CaeIndQuarentena, "S") == 0 )
                  {
                     AV17IndPodeEmprestar = "S";
                  }
                  else
                  {
                     // The copy starts as not lendable. Only a matching lending rule from cursor 2
                     // can change this to S.
                     AV17IndPodeEmprestar = "N";
                     /* Using cursor P01964 */
                     pr_default.execute(2, new Object[] {A16UndCod, AV22ParmTipLeitor, A24CaeCod});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A51TiuCod = P01964_A51TiuCod[0];
                        A415CecTipPraz = P01964_A415CecTipPraz[0];
                        A413CecQtdPraz = P01964_A413CecQtdPraz[0];
                        A412CecQtdMaxI = P01964_A412CecQtdMaxI[0];
                        // The copy is lendable only if the rule allows more than zero items and a
                        // loan period above zero, the period type is not H, and the category's
                        // CAE_IND_VESP is N.
                        if ( ( A412CecQtdMaxI > 0 ) && ( A413CecQtdPraz > 0 ) && ( StringUtil.StrCmp(A415CecTipPraz, "H") != 0 ) && ( StringUtil.StrCmp(A394CaeIndVesp, "N") == 0 ) )
                        {
                           AV17IndPodeEmprestar = "S";
                        }
                        // Only the first rule row is checked. If there is no row at all,
                        // AV17IndPodeEmprestar stays N.
                        if (true) break;
                     }
                     pr_default.close(2);
                  }
                  if ( StringUtil.StrCmp(AV17IndPodeEmprestar, "N") == 0 )
                  {
                     AV19IndStatus = "I";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV46CaeIndQuarentena, "S") == 0 )
                     {
                        AV19IndStatus = "Q";
                     }
                     else
                     {
                        AV19IndStatus = "*";
                        // A34DvoTipSitu holds whatever was last read into the buffer. When the
                        // LEFT JOIN finds no row, n34DvoTipSitu is set, but this check does not
                        // look at it.
                        if ( ( StringUtil.StrCmp(A34DvoTipSitu, "O") == 0 ) || ( StringUtil.StrCmp(A34DvoTipSitu, "T") == 0 ) )
                        {
                           AV19IndStatus = "O";
                        }
                     }
                  }
               }
               // The same unit-key rule as in the tally loop. It keeps the sort key and the tally
               // keys comparable.
               if ( StringUtil.StrCmp(AV13IndAgrupaUnidades, "S") == 0 )
               {
                  AV32UndCodAux = 0;
               }
               else
               {
                  AV32UndCodAux = A16UndCod;
               }
               AV25SdtItemExemplares = new SdtSdtItemDeDocumentoParaOrdenacao(context);
               AV25SdtItemExemplares.gxTpr_Nrodocumento = A5DocNro;
               // The item stores the real unit code. Only the sort key uses the unit key that
               // becomes 0 when units are grouped.
               AV25SdtItemExemplares.gxTpr_Nrounidadedepositaria = A16UndCod;
               AV25SdtItemExemplares.gxTpr_Nroexemplar = A17DoeNroSequ;
               AV25SdtItemExemplares.gxTpr_Nroitem = A22DvoNroVolu;
               AV25SdtItemExemplares.gxTpr_Nroduplicata = A23DvoNroTomo;
               AV25SdtItemExemplares.gxTpr_Indstatus = AV19IndStatus;
               // Builds the sort key from fixed widths of 3, 6, 4 and 2 characters for unit key,
               // volume, copy sequence and tome. The final pass depends on these positions: it
               // reads unit from characters 1–3 and volume from characters 4–9.
               AV25SdtItemExemplares.gxTpr_Valordenacao = StringUtil.PadL( StringUtil.Str( (decimal)(AV32UndCodAux), 3, 0), 3, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0), 6, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0), 4, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A23DvoNroTomo), 2, 0), 2, "0");
               AV28SdtRolExemplares.Add(AV25SdtItemExemplares, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            AV55GXV2 = (int)(AV55GXV2+1);
         }
         // Sorts on the key built above. This puts all copies of the same (unit key, volume) next
         // to each other, which the per-group counter below relies on.
         AV28SdtRolExemplares.Sort("ValOrdenacao");
         AV35IndPrimeiraVez = "S";
         AV58GXV3 = 1;
         // Final pass: only items marked * are changed. Copies with other statuses neither use up
         // a reservation nor advance the counter.
         while ( AV58GXV3 <= AV28SdtRolExemplares.Count )
         {
            AV25SdtItemExemplares = ((SdtSdtItemDeDocumentoParaOrdenacao)AV28SdtRolExemplares.Item(AV58GXV3));
            if ( StringUtil.StrCmp(AV25SdtItemExemplares.gxTpr_Indstatus, "*") == 0 )
            {
               // Takes the unit key and volume back out of the sort key instead of the item
               // fields. This way, unit 0 still applies when units are grouped.
               AV32UndCodAux = (short)(NumberUtil.Val( StringUtil.Substring( AV25SdtItemExemplares.gxTpr_Valordenacao, 1, 3), "."));
               AV34NroItemAux = (int)(NumberUtil.Val( StringUtil.Substring( AV25SdtItemExemplares.gxTpr_Valordenacao, 4, 6), "."));
               // On the first available copy, the previous-group markers are set to that copy's
               // group, so the counter is not reset.
               if ( StringUtil.StrCmp(AV35IndPrimeiraVez, "S") == 0 )
               {
                  AV35IndPrimeiraVez = "N";
                  AV36UndCodAnt = AV32UndCodAux;
                  AV37NroItemAnt = AV34NroItemAux;
               }
               // A new (unit, volume) group restarts the per-group counter at 0 before it is
               // incremented.
               if ( ( AV32UndCodAux != AV36UndCodAnt ) || ( AV34NroItemAux != AV37NroItemAnt ) )
               {
                  AV38NroSequenciaDoExemplar = 0;
                  AV36UndCodAnt = AV32UndCodAux;
                  AV37NroItemAnt = AV34NroItemAux;
               }
               // The position of this available copy within its group: 1 for the first, 2 for the
               // second, and so on.
               AV38NroSequenciaDoExemplar = (short)(AV38NroSequenciaDoExemplar+1);
               AV19IndStatus = "D";
               AV59GXV4 = 1;
               // The tally has at most one entry per group, so scanning to the end without
               // stopping gives the same result as stopping at the first match.
               while ( AV59GXV4 <= AV29SdtRolQtdReservas.Count )
               {
                  AV26SdtItemQtdReservas = ((SdtSdtReservasPorUnidadeItem)AV29SdtRolQtdReservas.Item(AV59GXV4));
                  if ( ( AV32UndCodAux == AV26SdtItemQtdReservas.gxTpr_Nrounidadedepositaria ) && ( AV34NroItemAux == AV26SdtItemQtdReservas.gxTpr_Nroitem ) )
                  {
                     // The first Qtdreservas available copies of the group become R and the rest
                     // stay D. For example, with 2 reservations and 3 available copies, positions
                     // 1, 2 and 3 give R, R and D.
                     if ( AV38NroSequenciaDoExemplar <= AV26SdtItemQtdReservas.gxTpr_Qtdreservas )
                     {
                        AV19IndStatus = "R";
                     }
                  }
                  AV59GXV4 = (int)(AV59GXV4+1);
               }
               AV25SdtItemExemplares.gxTpr_Indstatus = AV19IndStatus;
            }
            AV58GXV3 = (int)(AV58GXV3+1);
         }
         // cleanup runs inside executePrivate itself, so every execute or submitted run ends by
         // releasing cursors and, for a standalone instance, connections.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes connections only when this instance created its own context,
      /// then exits through the base class.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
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
      /// Resets every work variable before a run and allocates the one-element buffers that the
      /// cursors fill.
      /// </summary>
      public override void initialize( )
      {
         AV18IndReservaLib = "";
         AV16IndInformaResponsavel = "";
         AV13IndAgrupaUnidades = "";
         AV50IndExibirValidade = "";
         // Holds up to 999 grouped document numbers from pmap080. The loops read it with 1-based
         // counters up to AV23QtdDocumentosAgupados.
         AV33Vt1NroDocumentosAgrupados = new int [999] ;
         scmdbuf = "";
         P01962_A52UsbCod = new string[] {""} ;
         P01962_A858ResIndCanc = new string[] {""} ;
         P01962_A5DocNro = new int[1] ;
         P01962_A216ResDatVali = new DateTime[] {DateTime.MinValue} ;
         P01962_A53SetCod = new int[1] ;
         P01962_n53SetCod = new bool[] {false} ;
         P01962_A214ResNroVolu = new int[1] ;
         P01962_A213ResNroSeq = new int[1] ;
         A52UsbCod = "";
         A858ResIndCanc = "";
         A216ResDatVali = DateTime.MinValue;
         AV15IndEncontrou = "";
         // The reservation tally starts empty on every initialize, so counts from earlier runs
         // never carry over.
         AV29SdtRolQtdReservas = new GXBaseCollection<SdtSdtReservasPorUnidadeItem>( context, "SdtReservasPorUnidadeItem", "Multiacervo");
         AV26SdtItemQtdReservas = new SdtSdtReservasPorUnidadeItem(context);
         AV40SdtItemDocumentosParaAgrupar = new SdtSdtNumeroDocumento(context);
         AV41SdtRolDocumentosParaAgrupar = new GXBaseCollection<SdtSdtNumeroDocumento>( context, "SdtNumeroDocumento", "Multiacervo");
         // The value that cursor 1 compares DVO_DATBAIX against.
         AV9DataNula = DateTime.MinValue;
         P01963_A24CaeCod = new short[1] ;
         P01963_A16UndCod = new short[1] ;
         P01963_A394CaeIndVesp = new string[] {""} ;
         P01963_A1236DvoIndDivu = new string[] {""} ;
         P01963_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01963_A5DocNro = new int[1] ;
         P01963_A27DvoNroTomb = new int[1] ;
         P01963_A390CaeCampo1L = new string[] {""} ;
         P01963_A34DvoTipSitu = new string[] {""} ;
         P01963_n34DvoTipSitu = new bool[] {false} ;
         P01963_A23DvoNroTomo = new short[1] ;
         P01963_A22DvoNroVolu = new int[1] ;
         P01963_A17DoeNroSequ = new short[1] ;
         A394CaeIndVesp = "";
         A1236DvoIndDivu = "";
         A542DvoDatbaix = DateTime.MinValue;
         A390CaeCampo1L = "";
         A34DvoTipSitu = "";
         AV14IndEmprestado = "";
         AV19IndStatus = "";
         AV44CaeIndPedeConfirmacaoNoEmprestimo = "";
         AV42CaeIndArredondar = "";
         AV45CaeIndPodeReservar = "";
         AV43CaeIndDispensaAutenticacao = "";
         AV47CaeIndZeraRenovacaoNaBiblioteca = "";
         AV46CaeIndQuarentena = "";
         AV17IndPodeEmprestar = "";
         P01964_A16UndCod = new short[1] ;
         P01964_A24CaeCod = new short[1] ;
         P01964_A51TiuCod = new string[] {""} ;
         P01964_A415CecTipPraz = new string[] {""} ;
         P01964_A413CecQtdPraz = new short[1] ;
         P01964_A412CecQtdMaxI = new short[1] ;
         A51TiuCod = "";
         A415CecTipPraz = "";
         AV25SdtItemExemplares = new SdtSdtItemDeDocumentoParaOrdenacao(context);
         AV35IndPrimeiraVez = "";
         // The three buffer groups are registered in cursor order 0, 1 and 2. Their element order
         // must match the buffer indexes used in the helper's getResults.
         pr_default = new DataStoreProvider(context, new aretornastatusdoexemplar__default(),
            new Object[][] {
                new Object[] {
               P01962_A52UsbCod, P01962_A858ResIndCanc, P01962_A5DocNro, P01962_A216ResDatVali, P01962_A53SetCod, P01962_n53SetCod, P01962_A214ResNroVolu, P01962_A213ResNroSeq
               }
               , new Object[] {
               P01963_A24CaeCod, P01963_A16UndCod, P01963_A394CaeIndVesp, P01963_A1236DvoIndDivu, P01963_A542DvoDatbaix, P01963_A5DocNro, P01963_A27DvoNroTomb, P01963_A390CaeCampo1L, P01963_A34DvoTipSitu, P01963_n34DvoTipSitu,
               P01963_A23DvoNroTomo, P01963_A22DvoNroVolu, P01963_A17DoeNroSequ
               }
               , new Object[] {
               P01964_A16UndCod, P01964_A24CaeCod, P01964_A51TiuCod, P01964_A415CecTipPraz, P01964_A413CecQtdPraz, P01964_A412CecQtdMaxI
               }
            }
         );
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      private short AV23QtdDocumentosAgupados ;
      private short AV32UndCodAux ;
      private short A24CaeCod ;
      private short A16UndCod ;
      private short A23DvoNroTomo ;
      private short A17DoeNroSequ ;
      private short A413CecQtdPraz ;
      private short A412CecQtdMaxI ;
      private short AV36UndCodAnt ;
      private short AV38NroSequenciaDoExemplar ;
      private int AV21ParmNroDocumento ;
      /// <summary>
      /// Document numbers from pmap080; only the first AV23QtdDocumentosAgupados entries are used.
      /// </summary>
      private int[] AV33Vt1NroDocumentosAgrupados ;
      private int AV12iDocumento ;
      private int AV10DocNroAgrupado ;
      private int A5DocNro ;
      private int A53SetCod ;
      private int A214ResNroVolu ;
      private int A213ResNroSeq ;
      private int AV54GXV1 ;
      private int AV55GXV2 ;
      private int A27DvoNroTomb ;
      private int A22DvoNroVolu ;
      private int AV58GXV3 ;
      private int AV34NroItemAux ;
      private int AV37NroItemAnt ;
      private int AV59GXV4 ;
      private decimal AV49ValFatMult ;
      private string AV22ParmTipLeitor ;
      private string AV39ParmIndAgruparDocumentos ;
      private string AV18IndReservaLib ;
      private string AV16IndInformaResponsavel ;
      private string AV13IndAgrupaUnidades ;
      private string AV50IndExibirValidade ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string A858ResIndCanc ;
      private string AV15IndEncontrou ;
      private string A394CaeIndVesp ;
      private string A1236DvoIndDivu ;
      private string A390CaeCampo1L ;
      private string A34DvoTipSitu ;
      private string AV14IndEmprestado ;
      private string AV19IndStatus ;
      private string AV44CaeIndPedeConfirmacaoNoEmprestimo ;
      private string AV42CaeIndArredondar ;
      private string AV45CaeIndPodeReservar ;
      private string AV43CaeIndDispensaAutenticacao ;
      private string AV47CaeIndZeraRenovacaoNaBiblioteca ;
      private string AV46CaeIndQuarentena ;
      private string AV17IndPodeEmprestar ;
      private string A51TiuCod ;
      private string A415CecTipPraz ;
      private string AV35IndPrimeiraVez ;
      private DateTime A216ResDatVali ;
      private DateTime AV9DataNula ;
      private DateTime A542DvoDatbaix ;
      private bool n53SetCod ;
      private bool n34DvoTipSitu ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01962_A52UsbCod ;
      private string[] P01962_A858ResIndCanc ;
      private int[] P01962_A5DocNro ;
      private DateTime[] P01962_A216ResDatVali ;
      private int[] P01962_A53SetCod ;
      private bool[] P01962_n53SetCod ;
      private int[] P01962_A214ResNroVolu ;
      private int[] P01962_A213ResNroSeq ;
      private short[] P01963_A24CaeCod ;
      private short[] P01963_A16UndCod ;
      private string[] P01963_A394CaeIndVesp ;
      private string[] P01963_A1236DvoIndDivu ;
      private DateTime[] P01963_A542DvoDatbaix ;
      private int[] P01963_A5DocNro ;
      private int[] P01963_A27DvoNroTomb ;
      private string[] P01963_A390CaeCampo1L ;
      private string[] P01963_A34DvoTipSitu ;
      private bool[] P01963_n34DvoTipSitu ;
      private short[] P01963_A23DvoNroTomo ;
      private int[] P01963_A22DvoNroVolu ;
      private short[] P01963_A17DoeNroSequ ;
      private short[] P01964_A16UndCod ;
      private short[] P01964_A24CaeCod ;
      private string[] P01964_A51TiuCod ;
      private string[] P01964_A415CecTipPraz ;
      private short[] P01964_A413CecQtdPraz ;
      private short[] P01964_A412CecQtdMaxI ;
      private GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> aP3_SdtRolExemplares ;
      private GXBaseCollection<SdtSdtNumeroDocumento> AV41SdtRolDocumentosParaAgrupar ;
      /// <summary>
      /// The returned list. Items are appended per copy, sorted, and then have their status changed
      /// in place.
      /// </summary>
      private GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> AV28SdtRolExemplares ;
      /// <summary>
      /// One entry per (unit key, volume) holding its active reservation count. It is filled first
      /// and read in the final pass.
      /// </summary>
      private GXBaseCollection<SdtSdtReservasPorUnidadeItem> AV29SdtRolQtdReservas ;
      private SdtSdtNumeroDocumento AV40SdtItemDocumentosParaAgrupar ;
      private SdtSdtItemDeDocumentoParaOrdenacao AV25SdtItemExemplares ;
      private SdtSdtReservasPorUnidadeItem AV26SdtItemQtdReservas ;
   }

   /// <summary>
   /// Defines the procedure's three SQL cursors and copies each fetched row into the buffers that
   /// initialize registered.
   /// </summary>
   public class aretornastatusdoexemplar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in definition order, so cursor numbers 0, 1 and 2 in executePrivate
      /// refer to P01962, P01963 and P01964.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Builds the definitions lazily on first use. P01962 orders by SET_COD and RES_NRO_VOLU;
    /// P01963 orders by document, volume and unit.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def =  new CursorDef[] {
             new CursorDef("P01962", "SELECT USB_COD, RES_IND_CANC, DOC_NRO, RES_DATVALI, SET_COD, RES_NRO_VOLU, RES_NRO_SEQ FROM RESERVAXUSRBIBLIO WHERE (DOC_NRO = :AV10DocNroAgrupado) AND (RES_IND_CANC = 'N') AND (RES_DATVALI >= Now()) ORDER BY SET_COD, RES_NRO_VOLU ",true, GxErrorMask.GX_NOMASK, false, this,100,0,false )
             ,new CursorDef("P01963", "SELECT T1.CAE_COD, T1.UND_COD, T2.CAE_IND_VESP, T1.DVO_IND_DIVU, T1.DVO_DATBAIX, T1.DOC_NRO, T1.DVO_NRO_TOMB, T2.CAE_CAMPO1L, T4.DVO_TIPSITU, T1.DVO_NRO_TOMO, T1.DVO_NRO_VOLU, T3.DOE_NRO_SEQU FROM ((EXEMPLARES T1 INNER JOIN CATEGORIAEXEMPLAR T2 ON T2.UND_COD = T1.UND_COD AND T2.CAE_COD = T1.CAE_COD) INNER JOIN DOCEXEMPLARES T3 ON T3.DOC_NRO = T1.DOC_NRO) LEFT JOIN ITEMDOEXEMPLAR T4 ON T4.DOE_NRO_SEQU = T3.DOE_NRO_SEQU AND T4.DVO_NRO_TOMB = T1.DVO_NRO_TOMB WHERE (T1.DOC_NRO = :AV10DocNroAgrupado) AND (T1.DVO_DATBAIX = :AV9DataNula) ORDER BY T1.DOC_NRO, T1.DVO_NRO_VOLU, T1.UND_COD ",true, GxErrorMask.GX_NOMASK, false, this,100,0,true )
             ,new CursorDef("P01964", "SELECT T1.UND_COD, T1.CAE_COD, T2.TIU_COD, T1.CEC_TIPPRAZ, T1.CEC_QTDPRAZ, T1.CEC_QTDMAXI FROM (CATEGORIAEMPRESTIMO T1 INNER JOIN TIPOPRAZO T2 ON T2.TIU_COD = T1.TIU_COD) WHERE (T1.UND_COD = :A16UndCod) AND (T2.TIU_COD = ( :AV22ParmTipLeitor)) AND (T1.CAE_COD = :A24CaeCod) ORDER BY T1.UND_COD, T1.CAE_COD ",true, GxErrorMask.GX_NOMASK, false, this,100,0,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into element 0 of each buffer. The column
    /// positions must follow the SELECT column order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reservation row: SET_COD is nullable, so wasNull(5) fills the n53SetCod flag after
             // the value is read.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((int[]) buf[6])[0] = rslt.getInt(6);
                ((int[]) buf[7])[0] = rslt.getInt(7);
                return;
             // Copy row: column 9, DVO_TIPSITU, comes from the LEFT JOIN, so its null flag is
             // stored beside it. Column 8 is read as varchar, with no fixed length.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((string[]) buf[7])[0] = rslt.getVarchar(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 1);
                ((bool[]) buf[9])[0] = rslt.wasNull(9);
                ((short[]) buf[10])[0] = rslt.getShort(10);
                ((int[]) buf[11])[0] = rslt.getInt(11);
                ((short[]) buf[12])[0] = rslt.getShort(12);
                return;
             // Lending-rule row. Only the period type, period quantity and maximum items affect
             // the result in executePrivate.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
       }
    }

 }

}
