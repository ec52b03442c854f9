/*
 * Extracts quoted or parenthesised phrases from a text and returns up to 99 of them, each with a
 * kind. executePrivate walks the text one character at a time. When no phrase is open, a double
 * quote, single quote or parenthesis opens one, and the next of those four characters closes it,
 * whichever it is. The characters in between collect in AV10ValChar, and S111 stores the phrase as
 * "PROX" when a quote opened it or "DIST" when a parenthesis did. A phrase still open at the end
 * is stored too, and when the conversion flag is "S" every stored phrase is upper-cased, passed
 * through pmip050 and cut to 90 characters.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;

namespace GeneXus.Programs {
  
  using GeneXus.Resources;
  
   public class pgsp089 : GXProcedure {
   
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pgsp089( ) {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }
      
      /// <summary>
      /// Nested entry on the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pgsp089( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      
      public void release( )
      {
      }
      
      /// <summary>
      /// Fills two 99-slot arrays with empty strings and zeroes the count, runs the extraction,
      /// then copies the results out; entries past aP2_QtdComposicoes stay empty.
      /// </summary>
      public void execute( string aP0_RolTextos ,
                           string aP1_IndDeveConverter ,
                           out int aP2_QtdComposicoes ,
                           out string[] aP3_VetDscComposicao ,
                           out string[] aP4_VetTipComposicao )
      {
         this.AV12RolTextos = aP0_RolTextos;
         this.AV20IndDeveConverter = aP1_IndDeveConverter;
         this.AV13QtdComposicoes = 0 ;
         this.AV16VetDscComposicao = new string [99] ;
         GX_I = 1 ;
         while ( GX_I <= 99 )
         {
            AV16VetDscComposicao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV19VetTipComposicao = new string [99] ;
         GX_I = 1 ;
         while ( GX_I <= 99 )
         {
            AV19VetTipComposicao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         initialize();
         executePrivate();
         aP2_QtdComposicoes=this.AV13QtdComposicoes;
         aP3_VetDscComposicao=this.AV16VetDscComposicao;
         aP4_VetTipComposicao=this.AV19VetTipComposicao;
      }
      
      /// <summary>
      /// Same as execute, but returns the kind array instead of passing it out.
      /// </summary>
      public string[] executeUdp( string aP0_RolTextos ,
                                  string aP1_IndDeveConverter ,
                                  out int aP2_QtdComposicoes ,
                                  out string[] aP3_VetDscComposicao )
      {
         execute(aP0_RolTextos, aP1_IndDeveConverter, out aP2_QtdComposicoes, out aP3_VetDscComposicao, out aP4_VetTipComposicao);
         return AV19VetTipComposicao ;
      }
      
      /// <summary>
      /// Prepares a separate instance and queues its extraction on the thread pool without waiting
      /// for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_RolTextos ,
                                 string aP1_IndDeveConverter ,
                                 out int aP2_QtdComposicoes ,
                                 out string[] aP3_VetDscComposicao ,
                                 out string[] aP4_VetTipComposicao )
      {
         pgsp089 objpgsp089;
         objpgsp089 = new pgsp089();
         objpgsp089.AV12RolTextos = aP0_RolTextos;
         objpgsp089.AV20IndDeveConverter = aP1_IndDeveConverter;
         objpgsp089.AV13QtdComposicoes = 0 ;
         objpgsp089.AV16VetDscComposicao = new string [99] ;
         GX_I = 1 ;
         while ( GX_I <= 99 )
         {
            objpgsp089.AV16VetDscComposicao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         objpgsp089.AV19VetTipComposicao = new string [99] ;
         GX_I = 1 ;
         while ( GX_I <= 99 )
         {
            objpgsp089.AV19VetTipComposicao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         objpgsp089.context.SetSubmitInitialConfig(context);
         objpgsp089.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpgsp089);
         aP2_QtdComposicoes=this.AV13QtdComposicoes;
         aP3_VetDscComposicao=this.AV16VetDscComposicao;
         aP4_VetTipComposicao=this.AV19VetTipComposicao;
      }
      
      /// <summary>
      /// Thread-pool callback: exceptions from the queued run go to the event log instead of
      /// escaping the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp089)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }
      
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV13QtdComposicoes = 0 ;
         // Descriptions are cleared again here, while kinds are cleared only by the callers before
         // the run.
         GX_I = 1 ;
         while ( GX_I <= 99 )
         {
            AV16VetDscComposicao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV14TemErro = "N" ;
         AV10ValChar = "";
         AV8TamCampo = (int)(StringUtil.Len( AV12RolTextos));
         AV15TamParteCampo = 0 ;
         AV17IndIniciouCiclo = "N" ;
         // Positions are 1-based for StringUtil.Substring, so the loop runs from 1 to the text
         // length.
         AV9i = 1 ;
         while ( ( AV9i <= AV8TamCampo ) )
         {
            AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1);
            // Marker characters are never added to a phrase themselves.
            if ( ( StringUtil.StrCmp(AV11CharLido, "\"") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, "'") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, "(") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, ")") == 0 ) )
            {
               // With no phrase open, the marker opens one and fixes its kind; with a phrase open,
               // any marker closes it, so "(a b" ended by a quote is still tagged from the
               // parenthesis.
               if ( StringUtil.StrCmp(AV17IndIniciouCiclo, "N") == 0 )
               {
                  AV17IndIniciouCiclo = "S" ;
                  if ( ( StringUtil.StrCmp(AV11CharLido, "\"") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, "'") == 0 ) )
                  {
                     AV18TipCiclo = "JUNTOS--" ;
                  }
                  else if ( ( StringUtil.StrCmp(AV11CharLido, "(") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, ")") == 0 ) )
                  {
                     AV18TipCiclo = "AFASTADO" ;
                  }
               }
               else
               {
                  /* Execute user subroutine: 'INCLUIROBJETO' */
                  S111 ();
                  // If the subroutine has set returnInSub, the run stops here after cleanup.
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               // Text outside an open phrase is dropped; for the input a "big red" b (x y), only
               // "big red" and "x y" are collected.
               if ( StringUtil.StrCmp(AV17IndIniciouCiclo, "S") == 0 )
               {
                  // The phrase is rebuilt from its first AV15TamParteCampo characters plus the new
                  // one, so the counter tracks the collected length; "big" with counter 3 plus " "
                  // gives "big " and counter 4.
                  AV10ValChar = StringUtil.Substring( AV10ValChar, 1, AV15TamParteCampo) + AV11CharLido;
                  AV15TamParteCampo = (short)(AV15TamParteCampo+1);
               }
            }
            AV9i = (int)(AV9i+1);
         }
         // A phrase with no closing marker is still offered to S111 at the end of the text, but
         // only when it holds more than spaces.
         if ( StringUtil.StrCmp(AV17IndIniciouCiclo, "S") == 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
            {
               /* Execute user subroutine: 'INCLUIROBJETO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         // Conversion runs only for the flag "S" and touches only the stored descriptions, never
         // the kinds.
         if ( StringUtil.StrCmp(AV20IndDeveConverter, "S") == 0 )
         {
            AV9i = 1 ;
            while ( ( AV9i <= AV13QtdComposicoes ) )
            {
               AV10ValChar = StringUtil.Upper( AV16VetDscComposicao[AV9i-1]);
               // The upper-cased text is passed as both ref arguments, so whatever pmip050 leaves
               // in it replaces the phrase.
               new pmip050(context ).execute( ref  AV10ValChar, ref  AV10ValChar) ;
               // Only the first 90 characters of the converted text are stored back.
               AV16VetDscComposicao[AV9i-1] = StringUtil.Substring( AV10ValChar, 1, 90);
               AV9i = (int)(AV9i+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Records the current phrase only when it is not blank and has more than one term; a blank
      /// or single-word phrase is discarded and the collected text and open state are cleared.
      /// </summary>
      protected void S111( )
      {
         /* 'INCLUIROBJETO' Routine */
         AV24IndProsseguir = true;
         // Three checks run in turn on AV24IndProsseguir: the text is not blank, it has more than
         // one term, and there is room in the arrays.
         if ( AV24IndProsseguir )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
            {
               AV24IndProsseguir = false;
            }
         }
         if ( AV24IndProsseguir )
         {
            AV22TextoAuxiliar = AV10ValChar;
            // The term count comes back through the int temporary and is narrowed to short;
            // Convert.ToInt16 throws if it is outside the short range.
            GXt_int1 = AV23QtdTermos;
            new retornaquantidadetermosdaexpressao(context ).execute(  AV22TextoAuxiliar, out  GXt_int1) ;
            AV23QtdTermos = Convert.ToInt16( GXt_int1);
            // Single-word phrases are skipped and their text is discarded.
            if ( ! ( AV23QtdTermos > 1 ) )
            {
               AV24IndProsseguir = false;
            }
         }
         if ( AV24IndProsseguir )
         {
            // When 99 phrases are already stored, nothing is added and the collected text and open
            // state are left as they are.
            if ( AV13QtdComposicoes < 99 )
            {
               AV13QtdComposicoes = (int)(AV13QtdComposicoes+1);
               AV16VetDscComposicao[AV13QtdComposicoes-1] = AV10ValChar;
               // The kind follows the opening marker: "JUNTOS--" gives "PROX" and "AFASTADO" gives
               // "DIST".
               if ( StringUtil.StrCmp(AV18TipCiclo, "JUNTOS--") == 0 )
               {
                  AV19VetTipComposicao[AV13QtdComposicoes-1] = "PROX";
               }
               else if ( StringUtil.StrCmp(AV18TipCiclo, "AFASTADO") == 0 )
               {
                  AV19VetTipComposicao[AV13QtdComposicoes-1] = "DIST";
               }
               // Resetting the text, length, open flag and kind closes the phrase, so the next
               // marker opens a new one.
               AV10ValChar = "";
               AV15TamParteCampo = 0 ;
               AV17IndIniciouCiclo = "N" ;
               AV18TipCiclo = "";
            }
         }
         else
         {
            Gx_msg = "Esgotou capacidade de 99 composicoes no rol";
            AV10ValChar = "";
            AV15TamParteCampo = 0 ;
            AV17IndIniciouCiclo = "N" ;
            AV18TipCiclo = "";
         }
      }

      /// <summary>
      /// Called at the end of executePrivate; only the standalone instance closes connections
      /// before exitApplication.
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
      /// Resets the working strings to empty; execute and executeSubmit call it before
      /// executePrivate sets the state it needs.
      /// </summary>
      public override void initialize( )
      {
         AV14TemErro = "";
         AV10ValChar = "";
         AV17IndIniciouCiclo = "";
         AV11CharLido = "";
         AV18TipCiclo = "";
         AV22TextoAuxiliar = "";
         Gx_msg = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Length of the phrase collected so far; S111 resets it to 0 whenever it closes a phrase.
      /// </summary>
      private short AV15TamParteCampo ;
      private short AV23QtdTermos ;
      private int GX_I ;
      private int AV13QtdComposicoes ;
      private int AV8TamCampo ;
      private int AV9i ;
      private int GXt_int1 ;
      private string AV12RolTextos ;
      private string AV20IndDeveConverter ;
      private string[] AV16VetDscComposicao ;
      private string[] AV19VetTipComposicao ;
      private int aP2_QtdComposicoes ;
      private string[] aP3_VetDscComposicao ;
      private string[] aP4_VetTipComposicao ;
      private bool returnInSub ;
      private bool AV24IndProsseguir ;
      private string AV14TemErro ;
      /// <summary>
      /// Holds the phrase being collected, and is reused later as the buffer for upper-casing and
      /// pmip050.
      /// </summary>
      private string AV10ValChar ;
      private string AV17IndIniciouCiclo ;
      private string AV11CharLido ;
      /// <summary>
      /// Kind of the open phrase, set from its opening marker and cleared when the phrase closes.
      /// </summary>
      private string AV18TipCiclo ;
      private string AV22TextoAuxiliar ;
      private string Gx_msg ;
   }
}
