/*
 * Runs a search for a word expression and returns the matching document, fascicle and article
 * numbers in three parallel arrays with a shared count. garnorex108 and garnorex364 turn the
 * expression into a list of word ids, each tagged with a term number. Candidates are retrieved for
 * one term through cursor P00DY2, moving on to the next term while a term yields more than 100
 * candidates. Each candidate is then checked against every other term through cursor P00DY3, and
 * optionally through garnorex346. The results go to garnorex367, garnorex332 and garnorex306,
 * while AV51TemErro and Gx_msg report failures; garnorex325__default supplies both cursors and
 * maps their rows into the procedure's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   /// <summary>
   /// Each instance keeps its inputs, work state and results in fields, so one instance serves one
   /// call at a time. initialize must run before executePrivate, since it allocates the word
   /// tables, the candidate collection and the cursor provider.
   /// </summary>
   public class garnorex325 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates and owns a fresh context, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public garnorex325( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context ) ;
         dsDefault = context.GetDataStore( "Default") ;
         IsMain = true ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when another program calls in: it shares the caller's context, and IsMain is false,
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public garnorex325( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault = context.GetDataStore( "Default") ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the search synchronously. Every ref input is copied into its field and copied back
      /// afterwards, so a value changed during the run, such as the expression passed by reference
      /// to garnorex367, reaches the caller. The three result arrays are always new 9999-entry
      /// arrays, and only the first aP12_QtdDocRecuperado entries are filled; the rest stay zero.
      /// </summary>
      public void execute( ref string aP0_TidCod ,
                           ref string aP1_IncluiPeriodico ,
                           ref string aP2_IndDeveTerExemplar ,
                           ref string aP3_TipCons1 ,
                           ref string aP4_Expressao1 ,
                           ref string aP5_TiuCod ,
                           ref short aP6_UndCodFiltro ,
                           ref short aP7_LocCodFiltro ,
                           ref string aP8_ParTipForm ,
                           out int[] aP9_VetDocNro ,
                           out int[] aP10_VetNroFasciculo ,
                           out short[] aP11_VetNroArtigo ,
                           out int aP12_QtdDocRecuperado ,
                           ref string aP13_TemErro ,
                           ref string aP14_Gx_msg )
      {
         this.AV49TidCod = aP0_TidCod;
         this.AV62IncluiPeriodico = aP1_IncluiPeriodico;
         this.AV90IndDeveTerExemplar = aP2_IndDeveTerExemplar;
         this.AV15TipCons1 = aP3_TipCons1;
         this.AV50Expressao1 = aP4_Expressao1;
         this.AV65TiuCod = aP5_TiuCod;
         this.AV83UndCodFiltro = aP6_UndCodFiltro;
         this.AV82LocCodFiltro = aP7_LocCodFiltro;
         this.AV11ParTipForm = aP8_ParTipForm;
         // The result arrays are allocated here, not in initialize, and executePrivate writes
         // candidate n at index n-1.
         AV86VetDocNro = new int[9999] ;
         AV87VetNroFasciculo = new int[9999] ;
         AV88VetNroArtigo = new short[9999] ;
         AV85QtdDocRecuperado = 0 ;
         this.AV51TemErro = aP13_TemErro;
         this.Gx_msg = aP14_Gx_msg;
         initialize();
         executePrivate();
         aP0_TidCod=this.AV49TidCod;
         aP1_IncluiPeriodico=this.AV62IncluiPeriodico;
         aP2_IndDeveTerExemplar=this.AV90IndDeveTerExemplar;
         aP3_TipCons1=this.AV15TipCons1;
         aP4_Expressao1=this.AV50Expressao1;
         aP5_TiuCod=this.AV65TiuCod;
         aP6_UndCodFiltro=this.AV83UndCodFiltro;
         aP7_LocCodFiltro=this.AV82LocCodFiltro;
         aP8_ParTipForm=this.AV11ParTipForm;
         aP9_VetDocNro=AV86VetDocNro;
         aP10_VetNroFasciculo=AV87VetNroFasciculo;
         aP11_VetNroArtigo=AV88VetNroArtigo;
         aP12_QtdDocRecuperado=AV85QtdDocRecuperado;
         aP13_TemErro=this.AV51TemErro;
         aP14_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Follows the same steps as execute, but has no message parameter: Gx_msg starts from the
      /// aP14_Gx_msg field, and the final message is returned as the result.
      /// </summary>
      public string executeUdp( ref string aP0_TidCod ,
                                ref string aP1_IncluiPeriodico ,
                                ref string aP2_IndDeveTerExemplar ,
                                ref string aP3_TipCons1 ,
                                ref string aP4_Expressao1 ,
                                ref string aP5_TiuCod ,
                                ref short aP6_UndCodFiltro ,
                                ref short aP7_LocCodFiltro ,
                                ref string aP8_ParTipForm ,
                                out int[] aP9_VetDocNro ,
                                out int[] aP10_VetNroFasciculo ,
                                out short[] aP11_VetNroArtigo ,
                                out int aP12_QtdDocRecuperado ,
                                ref string aP13_TemErro )
      {
         this.AV49TidCod = aP0_TidCod;
         this.AV62IncluiPeriodico = aP1_IncluiPeriodico;
         this.AV90IndDeveTerExemplar = aP2_IndDeveTerExemplar;
         this.AV15TipCons1 = aP3_TipCons1;
         this.AV50Expressao1 = aP4_Expressao1;
         this.AV65TiuCod = aP5_TiuCod;
         this.AV83UndCodFiltro = aP6_UndCodFiltro;
         this.AV82LocCodFiltro = aP7_LocCodFiltro;
         this.AV11ParTipForm = aP8_ParTipForm;
         AV86VetDocNro = new int[9999] ;
         AV87VetNroFasciculo = new int[9999] ;
         AV88VetNroArtigo = new short[9999] ;
         AV85QtdDocRecuperado = 0 ;
         this.AV51TemErro = aP13_TemErro;
         this.Gx_msg = aP14_Gx_msg;
         initialize();
         executePrivate();
         aP0_TidCod=this.AV49TidCod;
         aP1_IncluiPeriodico=this.AV62IncluiPeriodico;
         aP2_IndDeveTerExemplar=this.AV90IndDeveTerExemplar;
         aP3_TipCons1=this.AV15TipCons1;
         aP4_Expressao1=this.AV50Expressao1;
         aP5_TiuCod=this.AV65TiuCod;
         aP6_UndCodFiltro=this.AV83UndCodFiltro;
         aP7_LocCodFiltro=this.AV82LocCodFiltro;
         aP8_ParTipForm=this.AV11ParTipForm;
         aP9_VetDocNro=AV86VetDocNro;
         aP10_VetNroFasciculo=AV87VetNroFasciculo;
         aP11_VetNroArtigo=AV88VetNroArtigo;
         aP12_QtdDocRecuperado=AV85QtdDocRecuperado;
         aP13_TemErro=this.AV51TemErro;
         aP14_Gx_msg=this.Gx_msg;
         return Gx_msg ;
      }

      public void executeSubmit( ref string aP0_TidCod ,
                                 ref string aP1_IncluiPeriodico ,
                                 ref string aP2_IndDeveTerExemplar ,
                                 ref string aP3_TipCons1 ,
                                 ref string aP4_Expressao1 ,
                                 ref string aP5_TiuCod ,
                                 ref short aP6_UndCodFiltro ,
                                 ref short aP7_LocCodFiltro ,
                                 ref string aP8_ParTipForm ,
                                 out int[] aP9_VetDocNro ,
                                 out int[] aP10_VetNroFasciculo ,
                                 out short[] aP11_VetNroArtigo ,
                                 out int aP12_QtdDocRecuperado ,
                                 ref string aP13_TemErro ,
                                 ref string aP14_Gx_msg )
      {
         // The work runs in a separate instance built by the parameterless constructor, so it has
         // its own context and closes its own connections. The call returns without waiting, and
         // the values copied back below are read from this instance's fields, not from the queued
         // run.
         garnorex325 objpabp325;
         objpabp325 = new garnorex325();
         objpabp325.AV49TidCod = aP0_TidCod;
         objpabp325.AV62IncluiPeriodico = aP1_IncluiPeriodico;
         objpabp325.AV90IndDeveTerExemplar = aP2_IndDeveTerExemplar;
         objpabp325.AV15TipCons1 = aP3_TipCons1;
         objpabp325.AV50Expressao1 = aP4_Expressao1;
         objpabp325.AV65TiuCod = aP5_TiuCod;
         objpabp325.AV83UndCodFiltro = aP6_UndCodFiltro;
         objpabp325.AV82LocCodFiltro = aP7_LocCodFiltro;
         objpabp325.AV11ParTipForm = aP8_ParTipForm;
         objpabp325.AV86VetDocNro = new int[9999] ;
         objpabp325.AV87VetNroFasciculo = new int[9999] ;
         objpabp325.AV88VetNroArtigo = new short[9999] ;
         objpabp325.AV85QtdDocRecuperado = 0 ;
         objpabp325.AV51TemErro = aP13_TemErro;
         objpabp325.Gx_msg = aP14_Gx_msg;
         // initialize must run before queuing, because executePrivateCatch goes straight to
         // executePrivate.
         objpabp325.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp325.executePrivateCatch ));
         aP0_TidCod=this.AV49TidCod;
         aP1_IncluiPeriodico=this.AV62IncluiPeriodico;
         aP2_IndDeveTerExemplar=this.AV90IndDeveTerExemplar;
         aP3_TipCons1=this.AV15TipCons1;
         aP4_Expressao1=this.AV50Expressao1;
         aP5_TiuCod=this.AV65TiuCod;
         aP6_UndCodFiltro=this.AV83UndCodFiltro;
         aP7_LocCodFiltro=this.AV82LocCodFiltro;
         aP8_ParTipForm=this.AV11ParTipForm;
         aP9_VetDocNro=this.AV86VetDocNro;
         aP10_VetNroFasciculo=this.AV87VetNroFasciculo;
         aP11_VetNroArtigo=this.AV88VetNroArtigo;
         aP12_QtdDocRecuperado=this.AV85QtdDocRecuperado;
         aP13_TemErro=this.AV51TemErro;
         aP14_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Each phase checks AV51TemErro, so the first failure skips every later phase except the
      /// statistics call.
      /// </summary>
      void executePrivate( )
      {
         // The flag is forced to "N" here, so any value the caller passed in aP13_TemErro has no
         // effect on the run.
         AV51TemErro = "N";
         if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
         {
            // An expression made only of trailing blanks counts as empty and stops the search with
            // a message.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV50Expressao1), "") == 0 )
            {
               AV51TemErro = "S";
               Gx_msg = "Informe uma expressão para busca !";
            }
         }
         // The first 80 characters are saved whatever the error flag is, because the statistics
         // call at the end depends only on this copy. Substring counts from 1 here.
         AV89EtbExpBusca = StringUtil.Substring( AV50Expressao1, 1, 80);
         if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
         {
            AV42TextoAux = AV50Expressao1;
            // The word table is reset to 150 empty entries before garnorex108 receives it.
            GX_I = 1;
            while ( GX_I <= 150 )
            {
               AV46TabPalavE1[GX_I-1] = "";
               GX_I = (int)(GX_I+1);
            }
            // garnorex108 receives a copy of the expression, the word table, the exact-term table
            // and the term count, all by reference. AV14QtdTermos later bounds both the retrieval
            // and the verification loops.
            new garnorex108(context ).execute( ref  AV42TextoAux, ref  AV46TabPalavE1, ref  AV70TabTermoExato, ref  AV14QtdTermos) ;
         }
         if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
         {
            // garnorex364 fills two parallel lists of length AV77QtdPalavrasRot: the term number
            // of each word, and its id, which is a one-character type followed by a number. It
            // also returns the error flag and message, which replace the current ones.
            new garnorex364(context ).execute(  AV14QtdTermos,  AV46TabPalavE1,  AV70TabTermoExato,  AV15TipCons1, out  AV51TemErro, out  Gx_msg, out  AV77QtdPalavrasRot, out  AV78VetNroSeqPalavraRot, out  AV71VetIdPalavraRot) ;
         }
         if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
         {
            // This is the fascicle range for P00DY2. With IncluiPeriodico "S" it runs from 0 to
            // 999999. Otherwise it is 0 to 0, so only rows whose fascicle number is 0 are
            // retrieved.
            AV63NroFascicIni = 0;
            if ( StringUtil.StrCmp(AV62IncluiPeriodico, "S") == 0 )
            {
               AV64NroFascicFim = 999999;
            }
            else
            {
               AV64NroFascicFim = 0;
            }
            // Each pass retrieves candidates for one term number, starting at 1. PodeSair turns
            // "S" as soon as a word of the current term is queried, and goes back to "N" only when
            // the pass is abandoned for the next term.
            AV54PodeSair = "N";
            AV79NroTermoPesquisa = 1;
            while ( StringUtil.StrCmp(AV54PodeSair, "N") == 0 )
            {
               // The collection and its count are reset on every pass, so only the candidates of
               // the last term tried remain for verification.
               AV93SdtRolRecuperacaoPrevia.Clear();
               AV13QtdDocSele = 0;
               AV23i = 1;
               while ( AV23i <= AV77QtdPalavrasRot )
               {
                  // Only the words of the current term are queried, so a term with several words
                  // contributes the union of their rows.
                  if ( AV78VetNroSeqPalavraRot[AV23i-1] == AV79NroTermoPesquisa )
                  {
                     // The id splits into a type, its first character, and a number, taken from up
                     // to seven characters after it; these match the Char(1) and Int32(7)
                     // parameters of P00DY2.
                     AV26PlrTip = StringUtil.Substring( AV71VetIdPalavraRot[AV23i-1], 1, 1);
                     AV29PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV71VetIdPalavraRot[AV23i-1], 2, 7), "."));
                     AV54PodeSair = "S";
                     /* Using cursor P00DY2 */
                     pr_default.execute(0, new Object[] {AV26PlrTip, AV29PlrNro, AV63NroFascicIni, AV64NroFascicFim, AV49TidCod});
                     // Status 101 marks the end of the rows. Each readNext refills the one-row
                     // P00DY2 buffers, which are copied into the A fields below.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A873TidIndRecu = P00DY2_A873TidIndRecu[0];
                        A863TidCod = P00DY2_A863TidCod[0];
                        A551MtdNroItem = P00DY2_A551MtdNroItem[0];
                        A681PlrNro = P00DY2_A681PlrNro[0];
                        A682PlrTip = P00DY2_A682PlrTip[0];
                        A550MtdNroArti = P00DY2_A550MtdNroArti[0];
                        A258DocNro = P00DY2_A258DocNro[0];
                        A863TidCod = P00DY2_A863TidCod[0];
                        A873TidIndRecu = P00DY2_A873TidIndRecu[0];
                        // A row is dropped if the same document, fascicle and article are already
                        // in the collection. The check is skipped only while the first entry of
                        // the word list is handled.
                        AV58JaMostrou = "N";
                        if ( AV23i > 1 )
                        {
                           for (AV101GXV1 = 1; AV101GXV1 <= AV93SdtRolRecuperacaoPrevia.Count; AV101GXV1++)
                           {
                              AV94SdtItemRecuperacao = ((SdtSdtItemDePesquisa)AV93SdtRolRecuperacaoPrevia.Item(AV101GXV1));
                              if ( ( A258DocNro == AV94SdtItemRecuperacao.gxTpr_Nrodocumento ) && ( A551MtdNroItem == AV94SdtItemRecuperacao.gxTpr_Nrofasciculo ) && ( A550MtdNroArti == AV94SdtItemRecuperacao.gxTpr_Nroartigo ) )
                              {
                                 AV58JaMostrou = "S";
                                 if (true) break;
                              }
                           }
                        }
                        if ( StringUtil.StrCmp(AV58JaMostrou, "N") == 0 )
                        {
                           // Rows whose TidIndRecu is "R" are kept only if garnorex365 returns "S" for
                           // their TidCod and TiuCod. Any other answer drops the row.
                           if ( StringUtil.StrCmp(A873TidIndRecu, "R") == 0 )
                           {
                              new garnorex365(context ).execute(  A863TidCod,  AV65TiuCod, out  AV66RduIndRecupera) ;
                              if ( StringUtil.StrCmp(AV66RduIndRecupera, "S") != 0 )
                              {
                                 AV58JaMostrou = "S";
                              }
                           }
                        }
                        if ( StringUtil.StrCmp(AV58JaMostrou, "N") == 0 )
                        {
                           // Each row that is kept becomes a candidate item marked as accepted.
                           AV94SdtItemRecuperacao = new SdtSdtItemDePesquisa(context);
                           AV94SdtItemRecuperacao.gxTpr_Nrodocumento = A258DocNro;
                           AV94SdtItemRecuperacao.gxTpr_Nrofasciculo = A551MtdNroItem;
                           AV94SdtItemRecuperacao.gxTpr_Nroartigo = (int)(A550MtdNroArti);
                           AV94SdtItemRecuperacao.gxTpr_Indaceito = "S";
                           AV13QtdDocSele = (int)(AV13QtdDocSele+1);
                           // When more than 100 candidates are kept and a later term exists, this
                           // term is abandoned. The term number advances, AV23i jumps to the end
                           // of the word list so the scan stops after its increment, and the 101st
                           // item is never added. The last term has no limit. Example: term 1
                           // yields 250 rows and term 2 yields 40, so the search continues with
                           // term 2's 40 candidates.
                           if ( AV13QtdDocSele > 100 )
                           {
                              if ( AV14QtdTermos > AV79NroTermoPesquisa )
                              {
                                 AV79NroTermoPesquisa = (short)(AV79NroTermoPesquisa+1);
                                 AV54PodeSair = "N";
                                 AV23i = AV77QtdPalavrasRot;
                                 if (true) break;
                              }
                           }
                           AV93SdtRolRecuperacaoPrevia.Add(AV94SdtItemRecuperacao, 0);
                        }
                        pr_default.readNext(0);
                     }
                     // The cursor is closed after each word, including after the early break,
                     // before the next word reopens it.
                     pr_default.close(0);
                  }
                  AV23i = (int)(AV23i+1);
               }
               // The flag can still be "N" with at most 100 candidates only when no word has the
               // current term number, so the next term is tried. After an abandoned term, the
               // number was already advanced above.
               if ( ( StringUtil.StrCmp(AV54PodeSair, "N") == 0 ) && ( AV13QtdDocSele <= 100 ) )
               {
                  AV79NroTermoPesquisa = (short)(AV79NroTermoPesquisa+1);
               }
            }
         }
         if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
         {
            // In the verification phase, a candidate survives only if every other term has at
            // least one word indexed on the same document, fascicle and article. The retrieval
            // term is skipped because its rows already matched. Example: with three terms and
            // retrieval on term 2, a candidate needs a P00DY3 row for a word of term 1 and a word
            // of term 3.
            AV85QtdDocRecuperado = 0;
            AV102GXV2 = 1;
            while ( AV102GXV2 <= AV93SdtRolRecuperacaoPrevia.Count )
            {
               AV94SdtItemRecuperacao = ((SdtSdtItemDePesquisa)AV93SdtRolRecuperacaoPrevia.Item(AV102GXV2));
               AV25DocNro = AV94SdtItemRecuperacao.gxTpr_Nrodocumento;
               AV19DvoNroVolume = AV94SdtItemRecuperacao.gxTpr_Nrofasciculo;
               AV80NroArtigo = (short)(AV94SdtItemRecuperacao.gxTpr_Nroartigo);
               AV40Liberado = "S";
               AV81iTermo = 1;
               while ( AV81iTermo <= AV14QtdTermos )
               {
                  if ( AV81iTermo != AV79NroTermoPesquisa )
                  {
                     // The words of the term are tried in list order until one of them has a row.
                     AV10Encontrou = "N";
                     AV21IndPalavra = 1;
                     while ( AV21IndPalavra <= AV77QtdPalavrasRot )
                     {
                        if ( AV78VetNroSeqPalavraRot[AV21IndPalavra-1] == AV81iTermo )
                        {
                           AV26PlrTip = StringUtil.Substring( AV71VetIdPalavraRot[AV21IndPalavra-1], 1, 1);
                           AV29PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV71VetIdPalavraRot[AV21IndPalavra-1], 2, 7), "."));
                           /* Using cursor P00DY3 */
                           pr_default.execute(1, new Object[] {AV25DocNro, AV19DvoNroVolume, AV80NroArtigo, AV26PlrTip, AV29PlrNro});
                           // Only the existence of a row matters, so the loop stops after the
                           // first one.
                           while ( (pr_default.getStatus(1) != 101) )
                           {
                              A681PlrNro = P00DY3_A681PlrNro[0];
                              A682PlrTip = P00DY3_A682PlrTip[0];
                              A550MtdNroArti = P00DY3_A550MtdNroArti[0];
                              A551MtdNroItem = P00DY3_A551MtdNroItem[0];
                              A258DocNro = P00DY3_A258DocNro[0];
                              AV10Encontrou = "S";
                              if (true) break;
                           }
                           pr_default.close(1);
                        }
                        if ( StringUtil.StrCmp(AV10Encontrou, "S") == 0 )
                        {
                           // Setting the index to the last position ends the word loop after the
                           // increment below.
                           AV21IndPalavra = AV77QtdPalavrasRot;
                        }
                        AV21IndPalavra = (int)(AV21IndPalavra+1);
                     }
                     // A term with no matching word rejects the candidate, and iTermo jumps to the
                     // last term so the term loop ends.
                     if ( StringUtil.StrCmp(AV10Encontrou, "N") == 0 )
                     {
                        AV40Liberado = "N";
                        AV81iTermo = AV14QtdTermos;
                     }
                  }
                  AV81iTermo = (short)(AV81iTermo+1);
               }
               if ( StringUtil.StrCmp(AV40Liberado, "S") == 0 )
               {
                  // garnorex346 is called only when a unit or location filter above 0 is given, or
                  // when the caller asks for a copy to exist. Only the answer "N" rejects.
                  // AV84TemExemplar is passed by reference and is not reset between candidates.
                  if ( ( AV83UndCodFiltro > 0 ) || ( AV82LocCodFiltro > 0 ) || ( StringUtil.StrCmp(AV90IndDeveTerExemplar, "S") == 0 ) )
                  {
                     new garnorex346(context ).execute(  AV25DocNro,  AV83UndCodFiltro,  AV82LocCodFiltro, ref  AV84TemExemplar) ;
                     if ( StringUtil.StrCmp(AV84TemExemplar, "N") == 0 )
                     {
                        AV40Liberado = "N";
                     }
                  }
               }
               if ( StringUtil.StrCmp(AV40Liberado, "S") == 0 )
               {
                  // The result arrays hold 9999 entries, so at that count nothing more is stored
                  // and the error is raised. Later accepted candidates reach this branch again and
                  // only set the same message. With the error set, garnorex367 and garnorex306 are
                  // skipped. Statistics are still recorded, with a count of 9999.
                  if ( AV85QtdDocRecuperado >= 9999 )
                  {
                     AV51TemErro = "S";
                     Gx_msg = "Pesquisa interrompida por ser muito abrangente. Reconstrua sua expressão para ser mais seletiva.";
                  }
                  else
                  {
                     // The count is raised first, so candidate n lands at index n-1 in all three
                     // arrays, and the arrays stay aligned.
                     AV85QtdDocRecuperado = (int)(AV85QtdDocRecuperado+1);
                     AV86VetDocNro[AV85QtdDocRecuperado-1] = AV25DocNro;
                     AV87VetNroFasciculo[AV85QtdDocRecuperado-1] = AV19DvoNroVolume;
                     AV88VetNroArtigo[AV85QtdDocRecuperado-1] = AV80NroArtigo;
                  }
               }
               AV102GXV2 = (int)(AV102GXV2+1);
            }
         }
         if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
         {
            // This runs only without an error. It receives the expression, count and result arrays
            // by reference, as does garnorex306 below together with ParTipForm.
            new garnorex367(context ).execute( ref  AV15TipCons1, ref  AV50Expressao1, ref  AV85QtdDocRecuperado, ref  AV86VetDocNro, ref  AV87VetNroFasciculo, ref  AV88VetNroArtigo) ;
         }
         // Statistics are recorded whenever the saved expression is not empty, even after an
         // error, and they use the count stored so far. The saved text is then cleared.
         if ( StringUtil.StrCmp(AV89EtbExpBusca, "") != 0 )
         {
            AV92IndPodeSomarEstatistica = "S";
         }
         else
         {
            AV92IndPodeSomarEstatistica = "N";
         }
         if ( StringUtil.StrCmp(AV92IndPodeSomarEstatistica, "S") == 0 )
         {
            new garnorex332(context ).execute(  AV89EtbExpBusca,  AV85QtdDocRecuperado) ;
            AV89EtbExpBusca = "";
         }
         if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
         {
            new garnorex306(context ).execute(  AV11ParTipForm,  AV85QtdDocRecuperado, ref  AV86VetDocNro, ref  AV87VetNroFasciculo, ref  AV88VetNroArtigo) ;
         }
         // cleanup runs at the end of every call of executePrivate, after the last phase.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by a standalone instance; a shared context belongs to its
      /// caller.
      /// </summary>
      protected void cleanup( )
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
      /// Resets every work field and allocates the tables: 150 entries each for the words and exact
      /// terms, and 20000 for the word ids and their term numbers. The P00DY2 and P00DY3 buffers
      /// are one-element arrays handed to the DataStoreProvider, which writes each fetched row into
      /// them. Because of that, these arrays must not be replaced after this point.
      /// </summary>
      public override void initialize( )
      {
         AV89EtbExpBusca = "";
         AV42TextoAux = "";
         AV46TabPalavE1 = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV46TabPalavE1[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV70TabTermoExato = new string[150] ;
         GX_I = 1;
         while ( GX_I <= 150 )
         {
            AV70TabTermoExato[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // New int arrays already start at zero, so only the string list needs an explicit fill.
         AV78VetNroSeqPalavraRot = new int[20000] ;
         AV71VetIdPalavraRot = new string[20000] ;
         GX_I = 1;
         while ( GX_I <= 20000 )
         {
            AV71VetIdPalavraRot[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV54PodeSair = "";
         AV93SdtRolRecuperacaoPrevia = new GxObjectCollection( context, "SdtItemDePesquisa", "Multiacervo", "SdtSdtItemDePesquisa", "GeneXus.Programs");
         AV26PlrTip = "";
         scmdbuf = "";
         P00DY2_A873TidIndRecu = new string[] {""} ;
         P00DY2_A863TidCod = new string[] {""} ;
         P00DY2_A551MtdNroItem = new int[1] ;
         P00DY2_A681PlrNro = new int[1] ;
         P00DY2_A682PlrTip = new string[] {""} ;
         P00DY2_A550MtdNroArti = new short[1] ;
         P00DY2_A258DocNro = new int[1] ;
         A873TidIndRecu = "";
         A863TidCod = "";
         A682PlrTip = "";
         AV58JaMostrou = "";
         AV94SdtItemRecuperacao = new SdtSdtItemDePesquisa(context);
         AV66RduIndRecupera = "";
         AV40Liberado = "";
         AV10Encontrou = "";
         P00DY3_A681PlrNro = new int[1] ;
         P00DY3_A682PlrTip = new string[] {""} ;
         P00DY3_A550MtdNroArti = new short[1] ;
         P00DY3_A551MtdNroItem = new int[1] ;
         P00DY3_A258DocNro = new int[1] ;
         AV84TemExemplar = "";
         AV92IndPodeSomarEstatistica = "";
         // The inner arrays are bound to cursors 0 and 1 in order, and their element order matches
         // the buf indexes in getResults.
         pr_default = new DataStoreProvider(context, new garnorex325__default(),
            new Object[][] {
                new Object[] {
               P00DY2_A873TidIndRecu, P00DY2_A863TidCod, P00DY2_A551MtdNroItem, P00DY2_A681PlrNro, P00DY2_A682PlrTip, P00DY2_A550MtdNroArti, P00DY2_A258DocNro
               }
               , new Object[] {
               P00DY3_A681PlrNro, P00DY3_A682PlrTip, P00DY3_A550MtdNroArti, P00DY3_A551MtdNroItem, P00DY3_A258DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV83UndCodFiltro ;
      private short AV82LocCodFiltro ;
      private short AV14QtdTermos ;
      /// <summary>
      /// Term number whose words drive retrieval. After the search it names the term that
      /// verification skips.
      /// </summary>
      private short AV79NroTermoPesquisa ;
      private short A550MtdNroArti ;
      private short AV80NroArtigo ;
      private short AV81iTermo ;
      private short[] AV88VetNroArtigo ;
      private int GX_I ;
      private int AV77QtdPalavrasRot ;
      private int[] AV78VetNroSeqPalavraRot ;
      /// <summary>
      /// These bounds of the P00DY2 fascicle range are set once, before the retrieval loop.
      /// </summary>
      private int AV63NroFascicIni ;
      private int AV64NroFascicFim ;
      /// <summary>
      /// Candidates kept in the current retrieval pass, compared against the limit of 100.
      /// </summary>
      private int AV13QtdDocSele ;
      private int AV23i ;
      private int AV29PlrNro ;
      private int A551MtdNroItem ;
      private int A681PlrNro ;
      private int A258DocNro ;
      private int AV101GXV1 ;
      /// <summary>
      /// Number of entries stored in the result arrays, never above 9999.
      /// </summary>
      private int AV85QtdDocRecuperado ;
      private int AV102GXV2 ;
      private int AV25DocNro ;
      private int AV19DvoNroVolume ;
      private int AV21IndPalavra ;
      private int[] AV86VetDocNro ;
      private int[] AV87VetNroFasciculo ;
      private string AV49TidCod ;
      private string AV62IncluiPeriodico ;
      private string AV90IndDeveTerExemplar ;
      private string AV15TipCons1 ;
      private string AV50Expressao1 ;
      private string AV65TiuCod ;
      private string AV11ParTipForm ;
      private string AV51TemErro ;
      private string Gx_msg ;
      /// <summary>
      /// First 80 characters of the expression, kept for garnorex332.
      /// </summary>
      private string AV89EtbExpBusca ;
      private string AV42TextoAux ;
      private string[] AV46TabPalavE1 ;
      private string[] AV70TabTermoExato ;
      private string[] AV71VetIdPalavraRot ;
      /// <summary>
      /// Ends the retrieval loop once it is "S".
      /// </summary>
      private string AV54PodeSair ;
      private string AV26PlrTip ;
      private string scmdbuf ;
      private string A873TidIndRecu ;
      private string A863TidCod ;
      private string A682PlrTip ;
      private string AV58JaMostrou ;
      private string AV66RduIndRecupera ;
      private string AV40Liberado ;
      private string AV10Encontrou ;
      private string AV84TemExemplar ;
      private string AV92IndPodeSomarEstatistica ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-row buffers filled by P00DY2, in the order of its SELECT columns.
      /// </summary>
      private string[] P00DY2_A873TidIndRecu ;
      private string[] P00DY2_A863TidCod ;
      private int[] P00DY2_A551MtdNroItem ;
      private int[] P00DY2_A681PlrNro ;
      private string[] P00DY2_A682PlrTip ;
      private short[] P00DY2_A550MtdNroArti ;
      private int[] P00DY2_A258DocNro ;
      /// <summary>
      /// One-row buffers filled by P00DY3, in the order of its SELECT columns.
      /// </summary>
      private int[] P00DY3_A681PlrNro ;
      private string[] P00DY3_A682PlrTip ;
      private short[] P00DY3_A550MtdNroArti ;
      private int[] P00DY3_A551MtdNroItem ;
      private int[] P00DY3_A258DocNro ;
      private string aP0_TidCod ;
      private string aP1_IncluiPeriodico ;
      private string aP2_IndDeveTerExemplar ;
      private string aP3_TipCons1 ;
      private string aP4_Expressao1 ;
      private string aP5_TiuCod ;
      private short aP6_UndCodFiltro ;
      private short aP7_LocCodFiltro ;
      private string aP8_ParTipForm ;
      private int[] aP9_VetDocNro ;
      private int[] aP10_VetNroFasciculo ;
      private short[] aP11_VetNroArtigo ;
      private int aP12_QtdDocRecuperado ;
      private string aP13_TemErro ;
      private string aP14_Gx_msg ;
      /// <summary>
      /// Candidates from the current retrieval pass, each holding a document, fascicle and article
      /// number and an accepted flag.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSdtItemDePesquisa ))]
      private IGxCollection AV93SdtRolRecuperacaoPrevia ;
      private SdtSdtItemDePesquisa AV94SdtItemRecuperacao ;
   }

   /// <summary>
   /// Supplies the two cursors used by garnorex325 and copies their columns into the procedure's
   /// buffers.
   /// </summary>
   public class garnorex325__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor 0 is P00DY2 and cursor 1 is P00DY3. These indexes are the first argument of every
      /// pr_default call in garnorex325.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances and built on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
        // The parameter order must match the Object array that executePrivate passes for cursor 0:
        // word type, word number, fascicle start, fascicle end, TidCod.
        Object[] prmP00DY2 = new Object[] {
        new ParDef("AV26PlrTip",GXType.Char,1,0) ,
        new ParDef("AV29PlrNro",GXType.Int32,7,0) ,
        new ParDef("AV63NroFascicIni",GXType.Int32,6,0) ,
        new ParDef("AV64NroFascicFim",GXType.Int32,6,0) ,
        new ParDef("AV49TidCod",GXType.Char,3,0)
        };
        // Order for cursor 1: document, fascicle, article, word type, word number.
        Object[] prmP00DY3 = new Object[] {
        new ParDef("AV25DocNro",GXType.Int32,6,0) ,
        new ParDef("AV19DvoNroVolume",GXType.Int32,6,0) ,
        new ParDef("AV80NroArtigo",GXType.Int16,4,0) ,
        new ParDef("AV26PlrTip",GXType.Char,1,0) ,
        new ParDef("AV29PlrNro",GXType.Int32,7,0)
        };
        // P00DY2 reads MTDPLVXITEMXART1 for every row of one word within the fascicle range and
        // TidCod, sorted by TidCod, fascicle, document and article. P00DY3 reads MTDPLVXITEMXART
        // for one document, fascicle and article that carries a given word.
        def= new CursorDef[] {
        new CursorDef("P00DY2", @"SELECT TIDINDRECU, TIDCOD, MTDNRO_ITEM, PLRNRO, PLRTIP, MTDNRO_ARTI, DOCNRO FROM MTDPLVXITEMXART1 WHERE (PLRTIP = ( :AV26PlrTip)) AND (PLRNRO = :AV29PlrNro) AND ("+" ( MTDNRO_ITEM >= :AV63NroFascicIni) AND ( MTDNRO_ITEM <= :AV64NroFascicFim) AND ( TIDCOD = ( :AV49TidCod))) ORDER BY TIDCOD, MTDNRO_ITEM, DOCNRO, MTDNRO_ARTI ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DY2,100, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P00DY3", "SELECT PLRNRO, PLRTIP, MTDNRO_ARTI, MTDNRO_ITEM, DOCNRO FROM MTDPLVXITEMXART WHERE DOCNRO = :AV25DocNro and MTDNRO_ITEM = :AV19DvoNroVolume and MTDNRO_ARTI = :AV80NroArtigo and ( PLRTIP = ( :AV26PlrTip) and PLRNRO = :AV29PlrNro) ORDER BY DOCNRO, MTDNRO_ITEM, MTDNRO_ARTI, PLRTIP, PLRNRO ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DY3,1, GxCacheFrequency.OFF ,true,true )
        };
     }
  }

  /// <summary>
  /// Copies the current row into the buffers bound in initialize. Column numbers start at 1 and
  /// follow the SELECT list, and the string widths 1 and 3 match the Char parameters.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // P00DY2 columns: TIDINDRECU, TIDCOD, MTDNRO_ITEM, PLRNRO, PLRTIP, MTDNRO_ARTI, DOCNRO.
           case 0 :
              ((string[]) buf[0])[0] = rslt.getString(1, 1);
              ((string[]) buf[1])[0] = rslt.getString(2, 3);
              ((int[]) buf[2])[0] = rslt.getInt(3);
              ((int[]) buf[3])[0] = rslt.getInt(4);
              ((string[]) buf[4])[0] = rslt.getString(5, 1);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              ((int[]) buf[6])[0] = rslt.getInt(7);
              return;
           // P00DY3 columns: PLRNRO, PLRTIP, MTDNRO_ARTI, MTDNRO_ITEM, DOCNRO.
           case 1 :
              ((int[]) buf[0])[0] = rslt.getInt(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 1);
              ((short[]) buf[2])[0] = rslt.getShort(3);
              ((int[]) buf[3])[0] = rslt.getInt(4);
              ((int[]) buf[4])[0] = rslt.getInt(5);
              return;
     }
  }

}

}
