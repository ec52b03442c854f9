/*
 * Splits a text into up to 99 quoted or bracketed pieces and labels each piece by the delimiter
 * that opened it. The execute path fills two 99-slot arrays with empty strings, resets the working
 * fields in initialize, and then runs executePrivate. executePrivate scans the text one character
 * at a time and hands each finished piece to S1144 for storage. When the second input is "S", each
 * stored piece is then uppercased, passed through pmip050 and cut to 90 characters. cleanup copies
 * the count and arrays to fields and, for an instance that built its own context, closes that
 * context's connections.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pgsp089 : GXProcedure
   {
      /// <summary>
      /// Builds and owns a new context with its data stores loaded; IsMain true makes cleanup close
      /// that context's connections.
      /// </summary>
      public pgsp089( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context; IsMain false leaves its connections open for the caller.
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
      /// Runs synchronously. aP2 gets how many slots of the two arrays were filled, counted from
      /// index 0, and every later slot stays an empty string. For example, "x \"bc\" (d e)" gives
      /// 2, with "bc"/"PROX" and "d e"/"DIST".
      /// </summary>
      public void execute( string aP0_RolTextos ,
                           string aP1_IndDeveConverter ,
                           out int aP2_QtdComposicoes ,
                           out string[] aP3_VetDscComposicao ,
                           out string[] aP4_VetTipComposicao )
      {
         this.AV14RolTex = aP0_RolTextos;
         this.AV25IndDev = aP1_IndDeveConverter;
         this.AV16QtdCom = 0 ;
         this.AV21VetDsc = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV21VetDsc[GX_I-1] = "";
         }
         GX_I = 1;
         this.AV24VetTip = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV24VetTip[GX_I-1] = "";
         }
         GX_I = 1;
         initialize();
         executePrivate();
         aP2_QtdComposicoes=this.AV16QtdCom;
         aP3_VetDscComposicao=this.AV21VetDsc;
         aP4_VetTipComposicao=this.AV24VetTip;
      }

      /// <summary>
      /// Prepares a separate instance with the same inputs and queues its executePrivateCatch on
      /// the thread pool, so this call returns before that scan runs.
      /// </summary>
      public void executeSubmit( string aP0_RolTextos ,
                                 string aP1_IndDeveConverter ,
                                 out int aP2_QtdComposicoes ,
                                 out string[] aP3_VetDscComposicao ,
                                 out string[] aP4_VetTipComposicao )
      {
         pgsp089 objpgsp089;
         objpgsp089 = new pgsp089();
         objpgsp089.AV14RolTex = aP0_RolTextos;
         objpgsp089.AV25IndDev = aP1_IndDeveConverter;
         objpgsp089.AV16QtdCom = 0 ;
         objpgsp089.AV21VetDsc = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            objpgsp089.AV21VetDsc[GX_I-1] = "";
         }
         GX_I = 1;
         objpgsp089.AV24VetTip = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            objpgsp089.AV24VetTip[GX_I-1] = "";
         }
         GX_I = 1;
         objpgsp089.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp089.executePrivateCatch));
         aP2_QtdComposicoes=this.AV16QtdCom;
         aP3_VetDscComposicao=this.AV21VetDsc;
         aP4_VetTipComposicao=this.AV24VetTip;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         this.AV16QtdCom = 0 ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV21VetDsc[GX_I-1] = "";
         }
         AV17TemErr = "N";
         AV12ValCha = "";
         // Positions are 1-based, so the loop below runs AV11i from 1 to the text length; an empty
         // text stores nothing.
         AV10TamCam = StringUtil.Len( AV14RolTex);
         AV20TamPar = 0;
         AV22IndIni = "N";
         AV11i = 1;
         while ( AV11i <= AV10TamCam )
         {
            AV13CharLi = StringUtil.Substring( AV14RolTex, (int)(AV11i), 1);
            // Only double quote, single quote and the two parentheses act as delimiters, and any
            // of them can open or close a piece, so a piece opened by "(" can end at a quote.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "\"") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "'") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "(") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), ")") == 0 ) )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV22IndIni), "N") == 0 )
               {
                  // The opening delimiter alone fixes the kind: quotes give JUNTOS--, which is
                  // stored as PROX, and parentheses give AFASTADO, which is stored as DIST.
                  AV22IndIni = "S";
                  if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "\"") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "'") == 0 ) )
                  {
                     AV23TipCic = "JUNTOS--";
                  }
                  else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "(") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), ")") == 0 ) )
                  {
                     AV23TipCic = "AFASTADO";
                  }
               }
               else
               {
                  // A delimiter inside a piece closes it. If the collected text is blank, S1144
                  // leaves the state unchanged, so the scan stays inside and keeps collecting; for
                  // example "\"\"ab\"" stores "ab".
                  S1144 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( AV22IndIni), "S") == 0 )
            {
               // Characters are collected only inside a piece, and text outside delimiters is
               // dropped. AV20TamPar tracks the collected length, so the piece is rebuilt as its
               // first AV20TamPar characters plus the new one.
               AV12ValCha = StringUtil.Substring( AV12ValCha, 1, AV20TamPar) + AV13CharLi;
               AV20TamPar = (short)(AV20TamPar+1);
            }
            AV11i = (int)(AV11i+1);
         }
         // A piece still open at the end of the text is stored as well, as long as it holds
         // non-blank text.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV22IndIni), "S") == 0 )
         {
            if ( StringUtil.StrCmp("", StringUtil.RTrim( AV12ValCha)) != 0 )
            {
               S1144 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         // Conversion runs only when the second input is exactly "S" after trailing spaces are
         // trimmed.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV25IndDev), "S") == 0 )
         {
            AV11i = 1;
            while ( AV11i <= AV16QtdCom )
            {
               AV12ValCha = StringUtil.Upper( AV21VetDsc[AV11i-1]);
               // pmip050 gets the uppercased text through both ref parameters, and the result is
               // read back from that same variable.
               new pmip050(context ).execute( ref  AV12ValCha, ref  AV12ValCha) ;
               // Only the first 90 characters of the converted result are kept.
               AV21VetDsc[AV11i-1] = StringUtil.Substring( AV12ValCha, 1, 90);
               AV11i = (int)(AV11i+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Stores the collected piece in the next slot and resets the scan state for the next piece;
      /// blank text is skipped without a reset. Once 99 pieces are stored, no more are added and
      /// only Gx_msg is set, and the scan state is left as it is.
      /// </summary>
      protected void S1144( )
      {
         /* 'EXTRAI DESCRICAO' Routine */
         if ( AV16QtdCom < 99 )
         {
            if ( StringUtil.StrCmp("", StringUtil.RTrim( AV12ValCha)) != 0 )
            {
               AV16QtdCom = (int)(AV16QtdCom+1);
               AV21VetDsc[AV16QtdCom-1] = AV12ValCha;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TipCic), "JUNTOS--") == 0 )
               {
                  AV24VetTip[AV16QtdCom-1] = "PROX";
               }
               else if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TipCic), "AFASTADO") == 0 )
               {
                  AV24VetTip[AV16QtdCom-1] = "DIST";
               }
               AV12ValCha = "";
               AV20TamPar = 0;
               AV22IndIni = "N";
               AV23TipCic = "";
            }
         }
         else
         {
            Gx_msg = "Esgotou capacidade de 99 composicoes no rol";
         }
      }

      protected void cleanup( )
      {
         // Results are copied here because both the normal end of executePrivate and its early
         // returns pass through cleanup.
         this.aP2_QtdComposicoes = this.AV16QtdCom;
         this.aP3_VetDscComposicao = this.AV21VetDsc;
         this.aP4_VetTipComposicao = this.AV24VetTip;
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields to empty or zero. execute calls it after filling the arrays and
      /// before the scan, and it leaves the arrays and inputs alone.
      /// </summary>
      public override void initialize( )
      {
         GX_I = 0;
         AV17TemErr = "";
         AV12ValCha = "";
         AV10TamCam = 0;
         AV20TamPar = 0;
         AV22IndIni = "";
         AV11i = 0;
         AV13CharLi = "";
         AV23TipCic = "";
         returnInSub = false;
         Gx_msg = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV20TamPar ;
      private int GX_I ;
      private int AV16QtdCom ;
      private int AV10TamCam ;
      private int AV11i ;
      private string AV14RolTex ;
      private string AV25IndDev ;
      private string[] AV21VetDsc ;
      private string[] AV24VetTip ;
      private string AV17TemErr ;
      private string AV12ValCha ;
      private string AV22IndIni ;
      private string AV13CharLi ;
      private string AV23TipCic ;
      private string Gx_msg ;
      private bool returnInSub ;
      private int aP2_QtdComposicoes ;
      private string[] aP3_VetDscComposicao ;
      private string[] aP4_VetTipComposicao ;
   }

}
