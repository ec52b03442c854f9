/*
 * Splits a text into the fragments enclosed by quote or parenthesis characters. It returns up to
 * 99 fragments, a count, and a parallel array that tags each one PROX (quoted) or DIST
 * (parenthesised). An execute entry point seeds the output arrays, initialize resets the scratch
 * fields, and executePrivate scans the text once, handing each finished fragment to S1145 to be
 * stored. When the conversion flag is "S", each stored fragment is then uppercased, passed through
 * pmip050 and cut to 90 characters. The scan state lives in instance fields shared by
 * executePrivate and S1145, so one instance should not run two scans at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Application.Reports;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
using com.genexus.reports;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.TableMetaData;
using System.Threading;
namespace GeneXus.Programs {
   public class pgsp089 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain makes cleanup
      /// close the connections this instance opened.
      /// </summary>
      public pgsp089( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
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
      /// Both output arrays have 99 entries pre-filled with "", so slots past the returned count
      /// read as empty strings rather than null.
      /// </summary>
      public void execute( string aP0_RolTextos ,
                           string aP1_IndDeveConverter ,
                           out int aP2_QtdComposicoes ,
                           out string[] aP3_VetDscComposicao ,
                           out string[] aP4_VetTipComposicao )
      {
         this.AV12RolTextos = aP0_RolTextos;
         this.AV21IndDeveConverter = aP1_IndDeveConverter;
         this.AV13QtdComposicoes = 0 ;
         this.AV17VetDscComposicao = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV17VetDscComposicao[GX_I-1] = "";
         }
         this.AV20VetTipComposicao = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV20VetTipComposicao[GX_I-1] = "";
         }
         initialize();
         executePrivate();
         aP2_QtdComposicoes=this.AV13QtdComposicoes;
         aP3_VetDscComposicao=this.AV17VetDscComposicao;
         aP4_VetTipComposicao=this.AV20VetTipComposicao;
      }

      /// <summary>
      /// Behaves like execute, but also returns the type array as the function value.
      /// </summary>
      public string[] executeUdp( string aP0_RolTextos ,
                                  string aP1_IndDeveConverter ,
                                  out int aP2_QtdComposicoes ,
                                  out string[] aP3_VetDscComposicao )
      {
         this.AV12RolTextos = aP0_RolTextos;
         this.AV21IndDeveConverter = aP1_IndDeveConverter;
         this.AV13QtdComposicoes = 0 ;
         this.AV17VetDscComposicao = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV17VetDscComposicao[GX_I-1] = "";
         }
         this.AV20VetTipComposicao = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV20VetTipComposicao[GX_I-1] = "";
         }
         initialize();
         executePrivate();
         aP2_QtdComposicoes=this.AV13QtdComposicoes;
         aP3_VetDscComposicao=this.AV17VetDscComposicao;
         aP4_VetTipComposicao=this.AV20VetTipComposicao;
         return AV20VetTipComposicao ;
      }

      /// <summary>
      /// Runs the scan on a thread-pool thread in a fresh instance and returns before that work
      /// finishes; the out values are copied from this instance's fields, not the new instance's.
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
         objpgsp089.AV21IndDeveConverter = aP1_IndDeveConverter;
         objpgsp089.AV13QtdComposicoes = 0 ;
         objpgsp089.AV17VetDscComposicao = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            objpgsp089.AV17VetDscComposicao[GX_I-1] = "";
         }
         objpgsp089.AV20VetTipComposicao = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            objpgsp089.AV20VetTipComposicao[GX_I-1] = "";
         }
         objpgsp089.initialize();
         // Exceptions on the worker thread are written to the event log by executePrivateCatch
         // instead of propagating.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpgsp089.executePrivateCatch));
         aP2_QtdComposicoes=this.AV13QtdComposicoes;
         aP3_VetDscComposicao=this.AV17VetDscComposicao;
         aP4_VetTipComposicao=this.AV20VetTipComposicao;
      }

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

      void executePrivate( )
      {
         AV13QtdComposicoes = 0 ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV17VetDscComposicao[GX_I-1] = "";
         }
         AV14TemErro = "N";
         AV10ValChar = "";
         // Positions are 1-based: AV9i runs from 1 to the text length and reads one character at a
         // time.
         AV8TamCampo = (int)(StringUtil.Len( AV12RolTextos));
         AV16TamParteCampo = 0;
         AV18IndIniciouCiclo = "N";
         AV9i = 1;
         while ( AV9i <= AV8TamCampo )
         {
            AV11CharLido = StringUtil.Substring( AV12RolTextos, AV9i, 1);
            // Any of the four delimiters both opens and closes a fragment, and the opening and
            // closing characters need not match, so "(abc" followed by a double quote also closes.
            if ( ( StringUtil.StrCmp(AV11CharLido, "\"") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, "'") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, "(") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, ")") == 0 ) )
            {
               // The first delimiter only fixes the fragment type; the delimiter character itself
               // is never stored.
               if ( StringUtil.StrCmp(AV18IndIniciouCiclo, "N") == 0 )
               {
                  AV18IndIniciouCiclo = "S";
                  if ( ( StringUtil.StrCmp(AV11CharLido, "\"") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, "'") == 0 ) )
                  {
                     AV19TipCiclo = "JUNTOS--";
                  }
                  else if ( ( StringUtil.StrCmp(AV11CharLido, "(") == 0 ) || ( StringUtil.StrCmp(AV11CharLido, ")") == 0 ) )
                  {
                     AV19TipCiclo = "AFASTADO";
                  }
               }
               else
               {
                  // A closing delimiter on a blank fragment stores nothing and leaves the fragment
                  // open. For example, "()x(" yields a single fragment "x", tagged DIST from the
                  // first parenthesis.
                  S1145 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               // Characters outside an open fragment, such as spaces between fragments, are
               // dropped.
               if ( StringUtil.StrCmp(AV18IndIniciouCiclo, "S") == 0 )
               {
                  // Appends the character. AV16TamParteCampo counts the characters collected so
                  // far and is reset together with the fragment in S1145.
                  AV10ValChar = StringUtil.Substring( AV10ValChar, 1, (int)(AV16TamParteCampo)) + AV11CharLido;
                  AV16TamParteCampo = (short)(AV16TamParteCampo+1);
               }
            }
            AV9i = (int)(AV9i+1);
         }
         // An unterminated fragment at the end of the text is still stored if it is not blank; for
         // example, "'abc" gives "abc" tagged PROX.
         if ( StringUtil.StrCmp(AV18IndIniciouCiclo, "S") == 0 )
         {
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
            {
               S1145 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
         }
         // Conversion covers only the stored entries, from 1 to the count. pmip050 receives the
         // uppercased text as both its input and its output argument, and the result is cut to its
         // first 90 characters.
         if ( StringUtil.StrCmp(AV21IndDeveConverter, "S") == 0 )
         {
            AV9i = 1;
            while ( AV9i <= AV13QtdComposicoes )
            {
               AV10ValChar = StringUtil.Upper( AV17VetDscComposicao[AV9i-1]);
               new pmip050(context ).execute( ref  AV10ValChar, ref  AV10ValChar) ;
               AV17VetDscComposicao[AV9i-1] = StringUtil.Substring( AV10ValChar, 1, 90);
               AV9i = (int)(AV9i+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Stores the current fragment as the next entry and resets the scan state so the next
      /// delimiter opens a new fragment. For example, "'ab' (cd)" gives a count of 2, with entries
      /// "ab"/PROX and "cd"/DIST.
      /// </summary>
      protected void S1145( )
      {
         /* 'GRAVA CICLO CAPTURADO' Routine */
         if ( AV13QtdComposicoes < 99 )
         {
            // Blank fragments are skipped without resetting the state, which is why an empty pair
            // of delimiters does not close the fragment.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV10ValChar)) )
            {
               AV13QtdComposicoes = (int)(AV13QtdComposicoes+1);
               AV17VetDscComposicao[AV13QtdComposicoes-1] = AV10ValChar;
               if ( StringUtil.StrCmp(AV19TipCiclo, "JUNTOS--") == 0 )
               {
                  AV20VetTipComposicao[AV13QtdComposicoes-1] = "PROX";
               }
               else if ( StringUtil.StrCmp(AV19TipCiclo, "AFASTADO") == 0 )
               {
                  AV20VetTipComposicao[AV13QtdComposicoes-1] = "DIST";
               }
               AV10ValChar = "";
               AV16TamParteCampo = 0;
               AV18IndIniciouCiclo = "N";
               AV19TipCiclo = "";
            }
         }
         else
         {
            // Once 99 entries exist, nothing more is stored and the state is not reset. Later
            // characters keep accumulating, and each later delimiter sets this message again.
            Gx_msg = "Esgotou capacidade de 99 composicoes no rol";
         }
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends the procedure.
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
      /// Resets the scratch fields and the context error code before each scan; the callers set up
      /// the output arrays, not this method.
      /// </summary>
      public override void initialize( )
      {
         AV14TemErro = "";
         AV10ValChar = "";
         AV18IndIniciouCiclo = "";
         AV11CharLido = "";
         AV19TipCiclo = "";
         Gx_msg = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Length of the fragment being collected; it is reset to 0 each time a fragment is stored.
      /// </summary>
      private short AV16TamParteCampo ;
      private int GX_I ;
      private int AV13QtdComposicoes ;
      private int AV8TamCampo ;
      private int AV9i ;
      private string AV12RolTextos ;
      private string AV21IndDeveConverter ;
      private string[] AV17VetDscComposicao ;
      private string[] AV20VetTipComposicao ;
      private string AV14TemErro ;
      private string AV10ValChar ;
      private string AV18IndIniciouCiclo ;
      private string AV11CharLido ;
      private string AV19TipCiclo ;
      private string Gx_msg ;
      private bool returnInSub ;
      private int aP2_QtdComposicoes ;
      private string[] aP3_VetDscComposicao ;
      private string[] aP4_VetTipComposicao ;
   }

}
