/*
 * Turns a list of search terms into routing-word keys and picks the least-used term.
 * eliminastopwords first removes stop words. Then, for each remaining term and each word type, the
 * term's match flag selects one lookup procedure: exact, prefix, suffix, middle or similarity.
 * That lookup fills a shared keys array and count. Each key becomes a collection item holding the
 * term's position, its occurrence count and the key. identificatermoroteadormenosusado reads that
 * collection, and its items are then copied into the output arrays. A lookup that reports overflow
 * ends the run early.
 */
using System;

using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;

namespace GeneXus.Programs
{
   public class garnorex364 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It creates its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections at the end.
      /// </summary>
      public garnorex364( )
      {
         context = (IGxContext)( new GxContext( ) ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context. IsMain false makes cleanup leave the connections open, so the
      /// caller keeps owning them.
      /// </summary>
      public garnorex364( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields and sets every output to an empty default before running
      /// executePrivate synchronously. Because of that, an early end on overflow still returns
      /// TemErro "S" and the message, with zero keys, cleared arrays and NroTermoMenosUsado 0.
      /// aP0_QtdTermos is ref because the stop-word step can change the count.
      /// </summary>
      public void execute( ref short aP0_QtdTermos ,
                           string[] aP1_TabPalavE1 ,
                           string[] aP2_TabTermoExato ,
                           String aP3_TipConsulta ,
                           out String aP4_TemErro ,
                           out String aP5_Gx_msg ,
                           out int aP6_QtdPalavrasRot ,
                           out int[] aP7_VetNroSeqPalavraRot ,
                           out String[] aP8_VetIdPalavraRot ,
                           out short aP9_NroTermoMenosUsado )
      {
         this.AV12QtdTermos = aP0_QtdTermos;
         this.AV13TabPalavE1 = aP1_TabPalavE1;
         this.AV23TabTermoExato = aP2_TabTermoExato;
         this.AV15TipConsulta = aP3_TipConsulta;
         this.AV27TemErro = "" ;
         this.Gx_msg = "" ;
         this.AV9QtdPalavrasRot = 0 ;
         // Output arrays are fixed at 20000 entries; the collection loop writes one slot per
         // recovered key and stops once they are full, so keys beyond 20000 across all terms
         // are not returned.
         this.AV10VetNroSeqPalavraRot = new int[20000] ;
         this.AV8VetIdPalavraRot = new String[20000] ;
         for (GX_I = 1 ; (GX_I <= 20000) ; GX_I = (int)(GX_I+1))
         {
            this.AV8VetIdPalavraRot[GX_I-1] = "" ;
         }
         GX_I = 1 ;
         this.AV41NroTermoMenosUsado = 0 ;
         initialize();
         executePrivate();
         aP0_QtdTermos=this.AV12QtdTermos;
         aP4_TemErro=this.AV27TemErro;
         aP5_Gx_msg=this.Gx_msg;
         aP6_QtdPalavrasRot=this.AV9QtdPalavrasRot;
         aP7_VetNroSeqPalavraRot=this.AV10VetNroSeqPalavraRot;
         aP8_VetIdPalavraRot=this.AV8VetIdPalavraRot;
         aP9_NroTermoMenosUsado=this.AV41NroTermoMenosUsado;
      }

      /// <summary>
      /// Returns the least-used term number as the function result. Since the tenth output is not
      /// exposed here, it goes into the field aP9_NroTermoMenosUsado.
      /// </summary>
      public short executeUdp( ref short aP0_QtdTermos ,
                               string[] aP1_TabPalavE1 ,
                               string[] aP2_TabTermoExato ,
                               String aP3_TipConsulta ,
                               out String aP4_TemErro ,
                               out String aP5_Gx_msg ,
                               out int aP6_QtdPalavrasRot ,
                               out int[] aP7_VetNroSeqPalavraRot ,
                               out String[] aP8_VetIdPalavraRot )
      {
         execute(ref aP0_QtdTermos, aP1_TabPalavE1, aP2_TabTermoExato, aP3_TipConsulta, out aP4_TemErro, out aP5_Gx_msg, out aP6_QtdPalavrasRot, out aP7_VetNroSeqPalavraRot, out aP8_VetIdPalavraRot, out aP9_NroTermoMenosUsado);
         return AV41NroTermoMenosUsado ;
      }

      public void executeSubmit( ref short aP0_QtdTermos ,
                                 string[] aP1_TabPalavE1 ,
                                 string[] aP2_TabTermoExato ,
                                 String aP3_TipConsulta ,
                                 out String aP4_TemErro ,
                                 out String aP5_Gx_msg ,
                                 out int aP6_QtdPalavrasRot ,
                                 out int[] aP7_VetNroSeqPalavraRot ,
                                 out String[] aP8_VetIdPalavraRot ,
                                 out short aP9_NroTermoMenosUsado )
      {
         // Builds a separate instance with its own copies of the inputs and outputs, so the
         // background run does not share this instance's fields.
         garnorex364 objpabp364;
         objpabp364 = new garnorex364();
         objpabp364.AV12QtdTermos = aP0_QtdTermos;
         objpabp364.AV13TabPalavE1 = aP1_TabPalavE1;
         objpabp364.AV23TabTermoExato = aP2_TabTermoExato;
         objpabp364.AV15TipConsulta = aP3_TipConsulta;
         objpabp364.AV27TemErro = "" ;
         objpabp364.Gx_msg = "" ;
         objpabp364.AV9QtdPalavrasRot = 0 ;
         objpabp364.AV10VetNroSeqPalavraRot = new int[20000] ;
         objpabp364.AV8VetIdPalavraRot = new String[20000] ;
         for (GX_I = 1 ; (GX_I <= 20000) ; GX_I = (int)(GX_I+1))
         {
            objpabp364.AV8VetIdPalavraRot[GX_I-1] = "" ;
         }
         GX_I = 1 ;
         objpabp364.AV41NroTermoMenosUsado = 0 ;
         objpabp364.context.SetSubmitInitialConfig(context);
         objpabp364.initialize();
         // Queues the new instance's executePrivate on a pool thread and returns without waiting.
         // The out values below are read from this instance, not from objpabp364.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpabp364);
         aP0_QtdTermos=this.AV12QtdTermos;
         aP4_TemErro=this.AV27TemErro;
         aP5_Gx_msg=this.Gx_msg;
         aP6_QtdPalavrasRot=this.AV9QtdPalavrasRot;
         aP7_VetNroSeqPalavraRot=this.AV10VetNroSeqPalavraRot;
         aP8_VetIdPalavraRot=this.AV8VetIdPalavraRot;
         aP9_NroTermoMenosUsado=this.AV41NroTermoMenosUsado;
      }

      /// <summary>
      /// Entry point for the pool thread. stateInfo is the instance prepared by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex364)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // Starts as no error. It becomes "S" either on overflow or when some term finds no key.
         AV27TemErro = "N" ;
         Gx_msg = "" ;
         // The arrays and the count are passed by ref. The loop below therefore runs over the
         // reduced list, and the reduced count goes back to the caller through aP0_QtdTermos.
         new eliminastopwords(context ).execute(  ref  AV13TabPalavE1,  ref  AV23TabTermoExato,  ref  AV12QtdTermos) ;
         AV11IndPalavra = 1 ;
         while ( AV11IndPalavra <= AV12QtdTermos )
         {
            // The loop index is 1-based and the arrays are 0-based, hence the -1.
            AV14PlrDes = AV13TabPalavE1[AV11IndPalavra-1] ;
            AV31PlrDesIgnorar = "" ;
            if ( StringUtil.StrCmp(((string)AV23TabTermoExato[AV11IndPalavra-1]), "S") != 0 )
            {
               AV32TmdDscTermo = StringUtil.Substring( AV14PlrDes, 1, 25) ;
               AV33IndTermoEhStopWord = "N" ;
            }
            // Query type "G" widens each term's search to four word types, tried in order A, T, P,
            // N. Any other value is used as the single word type. Example: "G" gives four lookups
            // per term, "A" gives one.
            AV19QtdTipPlv = 1 ;
            AV18PlrTipCons = AV15TipConsulta ;
            if ( StringUtil.StrCmp(AV18PlrTipCons, "G") == 0 )
            {
               AV19QtdTipPlv = 4 ;
            }
            // Tracks whether any word type produced at least one key for the current term. It is
            // reset for each term.
            AV16Encontrou = "N" ;
            AV17IndTipPlv = 1 ;
            while ( AV17IndTipPlv <= AV19QtdTipPlv )
            {
               if ( StringUtil.StrCmp(AV18PlrTipCons, "G") != 0 )
               {
                  AV20PlrTipAux = AV18PlrTipCons ;
               }
               else
               {
                  if ( AV17IndTipPlv == 1 )
                  {
                     AV20PlrTipAux = "A" ;
                  }
                  else if ( AV17IndTipPlv == 2 )
                  {
                     AV20PlrTipAux = "T" ;
                  }
                  else if ( AV17IndTipPlv == 3 )
                  {
                     AV20PlrTipAux = "P" ;
                  }
                  else if ( AV17IndTipPlv == 4 )
                  {
                     AV20PlrTipAux = "N" ;
                  }
                  else if ( AV17IndTipPlv == 5 )
                  {
                     AV20PlrTipAux = "D" ;
                  }
               }
               // The term's flag picks the search mode: S exact, E prefix, D suffix, M middle, H
               // similarity.
               AV29IndTermoExato = AV23TabTermoExato[AV11IndPalavra-1] ;
               if ( StringUtil.StrCmp(AV29IndTermoExato, "S") == 0 )
               {
                  AV30TipBusca = "EXATA-" ;
               }
               else if ( StringUtil.StrCmp(AV29IndTermoExato, "E") == 0 )
               {
                  AV30TipBusca = "PREFIX" ;
               }
               else if ( StringUtil.StrCmp(AV29IndTermoExato, "D") == 0 )
               {
                  AV30TipBusca = "SUFIXO" ;
               }
               else if ( StringUtil.StrCmp(AV29IndTermoExato, "M") == 0 )
               {
                  AV30TipBusca = "MEIO--" ;
               }
               else if ( StringUtil.StrCmp(AV29IndTermoExato, "H") == 0 )
               {
                  AV30TipBusca = "SEMELH" ;
               }
               if ( StringUtil.StrCmp(AV30TipBusca, "EXATA-") == 0 )
               {
                  // Start and end are the same trimmed term padded with spaces, so the range
                  // covers that word alone.
                  AV22PlrDesIni = StringUtil.Trim( AV14PlrDes) + StringUtil.Space( 40) ;
                  AV21PlrDesFim = StringUtil.Trim( AV14PlrDes) + StringUtil.Space( 40) ;
                  // The lookup takes its count as a ref short, so the int count is passed through
                  // GXt_int2 and converted back afterwards.
                  GXt_int2 = (short)(AV25QtdPalavrasDesfrangalhadas) ;
                  new garnorex209(context ).execute( ref  AV22PlrDesIni, ref  AV21PlrDesFim, ref  AV31PlrDesIgnorar, ref  AV20PlrTipAux, ref  AV24PlrChaves, ref  GXt_int2, ref  AV26IndEstourou) ;
                  AV25QtdPalavrasDesfrangalhadas = (int)(GXt_int2) ;
               }
               else if ( StringUtil.StrCmp(AV30TipBusca, "PREFIX") == 0 )
               {
                  // Start is padded with spaces and end with "Z", and both are cut to 40
                  // characters. Example: "casa" gives "casa" plus 36 spaces and "casa" plus 36
                  // Z's, so words beginning with "casa" sort between them.
                  AV22PlrDesIni = StringUtil.Trim( AV14PlrDes) + StringUtil.Space( 40) ;
                  AV21PlrDesFim = StringUtil.Trim( AV14PlrDes) + "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ" ;
                  AV22PlrDesIni = StringUtil.Substring( AV22PlrDesIni, 1, 40) ;
                  AV21PlrDesFim = StringUtil.Substring( AV21PlrDesFim, 1, 40) ;
                  GXt_int2 = (short)(AV25QtdPalavrasDesfrangalhadas) ;
                  new garnorex209(context ).execute( ref  AV22PlrDesIni, ref  AV21PlrDesFim, ref  AV31PlrDesIgnorar, ref  AV20PlrTipAux, ref  AV24PlrChaves, ref  GXt_int2, ref  AV26IndEstourou) ;
                  AV25QtdPalavrasDesfrangalhadas = (int)(GXt_int2) ;
               }
               else if ( StringUtil.StrCmp(AV30TipBusca, "SUFIXO") == 0 )
               {
                  // The suffix and middle lookups take the raw term instead of a key range.
                  GXt_int2 = (short)(AV25QtdPalavrasDesfrangalhadas) ;
                  new garnorex210(context ).execute( ref  AV14PlrDes, ref  AV31PlrDesIgnorar, ref  AV20PlrTipAux, ref  AV24PlrChaves, ref  GXt_int2, ref  AV26IndEstourou) ;
                  AV25QtdPalavrasDesfrangalhadas = (int)(GXt_int2) ;
               }
               else if ( StringUtil.StrCmp(AV30TipBusca, "MEIO--") == 0 )
               {
                  GXt_int2 = (short)(AV25QtdPalavrasDesfrangalhadas) ;
                  new garnorex207(context ).execute( ref  AV14PlrDes, ref  AV31PlrDesIgnorar, ref  AV20PlrTipAux, ref  AV24PlrChaves, ref  GXt_int2, ref  AV26IndEstourou) ;
                  AV25QtdPalavrasDesfrangalhadas = (int)(GXt_int2) ;
               }
               else if ( StringUtil.StrCmp(AV30TipBusca, "SEMELH") == 0 )
               {
                  GXt_int2 = (short)(AV25QtdPalavrasDesfrangalhadas) ;
                  // This lookup uses out parameters, so the keys array, the count and the overflow
                  // flag are replaced, not updated.
                  new garnorex218(context ).execute(  AV14PlrDes,  AV20PlrTipAux, out  AV24PlrChaves, out  GXt_int2, out  AV26IndEstourou) ;
                  AV25QtdPalavrasDesfrangalhadas = (int)(GXt_int2) ;
               }
               // A too-broad term sets the error and the message and ends the query.
               if ( StringUtil.StrCmp(AV26IndEstourou, "S") == 0 )
               {
                  Gx_msg = "O termo " + StringUtil.Trim( AV14PlrDes) + " é muito abrangente. Consulta interrompida" ;
                  AV27TemErro = "S" ;
                  cleanup();
                  return;
               }
               // Loops over the valid entries of the shared keys array; entries past the count are
               // ignored. The first character of a key is the word type, and characters 2 to 8 are
               // parsed as a number. Example: "A0001234" gives type "A" and number 1234.
               AV28i = 1 ;
               while ( AV28i <= AV25QtdPalavrasDesfrangalhadas )
               {
                  AV16Encontrou = "S" ;
                  AV39PlrTip = StringUtil.Substring( AV24PlrChaves[AV28i-1], 1, 1) ;
                  AV40PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV24PlrChaves[AV28i-1], 2, 7), ".")) ;
                  AV36SdtItemTermosRecuperados = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
                  // Numero1 keeps the term's 1-based position so each output key can be traced
                  // back to its term.
                  AV36SdtItemTermosRecuperados.gxTpr_Numero1 = AV11IndPalavra;
                  GXt_int4 = 0 ;
                  // Type and number together identify the routing word whose occurrence count is
                  // stored in Numero2.
                  new retornaquantidadeocorrenciasdeumtermoroteador(context ).execute(  AV39PlrTip,  AV40PlrNro, out  GXt_int4) ;
                  AV36SdtItemTermosRecuperados.gxTpr_Numero2 = GXt_int4;
                  AV36SdtItemTermosRecuperados.gxTpr_Conteudo = AV24PlrChaves[AV28i-1];
                  AV37SdtRolTermosRecuperados.Add(AV36SdtItemTermosRecuperados, 0);
                  AV28i = (int)(AV28i+1) ;
               }
               AV17IndTipPlv = (short)(AV17IndTipPlv+1) ;
            }
            // If no word type produced a key, the error and message are set, but the loop goes on
            // to the next term. A later term that finds keys does not reset them.
            if ( StringUtil.StrCmp(AV16Encontrou, "N") == 0 )
            {
               AV27TemErro = "S" ;
               Gx_msg = "Não foram encontrados registros que satisfaçam esta expressão." ;
            }
            AV11IndPalavra = (int)(AV11IndPalavra+1) ;
         }
         // Runs over the items of all terms together, only after every term has been looked up.
         new identificatermoroteadormenosusado(context ).execute(  AV37SdtRolTermosRecuperados, out  AV41NroTermoMenosUsado) ;
         AV9QtdPalavrasRot = 0 ;
         // Both output arrays are cleared before filling, so entries past QtdPalavrasRot read as
         // "" and 0.
         for (GX_I = 1 ; (GX_I <= 20000) ; GX_I = (int)(GX_I+1))
         {
            this.AV8VetIdPalavraRot[GX_I-1] = "" ;
         }
         GX_I = 1 ;
         for (GX_I = 1 ; (GX_I <= 20000) ; GX_I = (int)(GX_I+1))
         {
            this.AV10VetNroSeqPalavraRot[GX_I-1] = 0 ;
         }
         GX_I = 1 ;
         AV44GXV1 = 1 ;
         // Copies in collection order and stops at the collection's end or once all slots of the
         // output arrays are used.
         while ( ( AV44GXV1 <= AV37SdtRolTermosRecuperados.Count ) && ( AV9QtdPalavrasRot < AV10VetNroSeqPalavraRot.Length ) )
         {
            AV36SdtItemTermosRecuperados = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV37SdtRolTermosRecuperados.Item(AV44GXV1));
            AV9QtdPalavrasRot = (int)(AV9QtdPalavrasRot+1) ;
            AV10VetNroSeqPalavraRot[AV9QtdPalavrasRot-1] = (int)(AV36SdtItemTermosRecuperados.gxTpr_Numero1) ;
            // Keeps the first 8 characters, which are the type letter and the 7-digit number.
            AV8VetIdPalavraRot[AV9QtdPalavrasRot-1] = StringUtil.Substring( AV36SdtItemTermosRecuperados.gxTpr_Conteudo, 1, 8) ;
            AV44GXV1 = (int)(AV44GXV1+1) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for a standalone run, then ends through exitApplication. Both
      /// the overflow path and the normal end call it.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Resets the working fields before each run. executeSubmit calls it on the new instance
      /// before queuing.
      /// </summary>
      public override void initialize( )
      {
         AV14PlrDes = "" ;
         AV31PlrDesIgnorar = "" ;
         AV32TmdDscTermo = "" ;
         AV33IndTermoEhStopWord = "" ;
         AV18PlrTipCons = "" ;
         AV16Encontrou = "" ;
         AV20PlrTipAux = "" ;
         AV29IndTermoExato = "" ;
         AV30TipBusca = "" ;
         AV22PlrDesIni = "" ;
         AV21PlrDesFim = "" ;
         // A 4000-entry buffer shared by every lookup. Each lookup's count tells how many leading
         // entries are valid for that lookup.
         AV24PlrChaves = new String[4000] ;
         for (GX_I = 1 ; (GX_I <= 4000) ; GX_I = (int)(GX_I+1))
         {
            this.AV24PlrChaves[GX_I-1] = "" ;
         }
         GX_I = 1 ;
         AV26IndEstourou = "" ;
         AV39PlrTip = "" ;
         AV36SdtItemTermosRecuperados = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV37SdtRolTermosRecuperados = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         context.Gx_err = 0;
      }

      private short AV12QtdTermos ;
      private short AV41NroTermoMenosUsado ;
      private short AV19QtdTipPlv ;
      private short AV17IndTipPlv ;
      private short GXt_int2 ;
      private int GX_I ;
      private int AV11IndPalavra ;
      private int AV25QtdPalavrasDesfrangalhadas ;
      private int AV28i ;
      private int AV40PlrNro ;
      private int GXt_int4 ;
      private int AV9QtdPalavrasRot ;
      private int[] AV10VetNroSeqPalavraRot ;
      private int AV44GXV1 ;
      private string[] AV13TabPalavE1 ;
      private string[] AV23TabTermoExato ;
      private string AV15TipConsulta ;
      private string[] AV8VetIdPalavraRot ;
      private string AV27TemErro ;
      private string Gx_msg ;
      private string AV14PlrDes ;
      private string AV31PlrDesIgnorar ;
      private string AV32TmdDscTermo ;
      private string AV33IndTermoEhStopWord ;
      private string AV18PlrTipCons ;
      private string AV16Encontrou ;
      private string AV20PlrTipAux ;
      private string AV29IndTermoExato ;
      private string AV30TipBusca ;
      private string AV22PlrDesIni ;
      private string AV21PlrDesFim ;
      private string[] AV24PlrChaves ;
      private string AV26IndEstourou ;
      private string AV39PlrTip ;
      private short aP0_QtdTermos ;
      private string aP4_TemErro ;
      private string aP5_Gx_msg ;
      private int aP6_QtdPalavrasRot ;
      private int[] aP7_VetNroSeqPalavraRot ;
      private String[] aP8_VetIdPalavraRot ;
      private short aP9_NroTermoMenosUsado ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV37SdtRolTermosRecuperados ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV36SdtItemTermosRecuperados ;
   }

}
