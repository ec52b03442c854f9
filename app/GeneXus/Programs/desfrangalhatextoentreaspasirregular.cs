/*
 * Splits a single text line into fields on a separator character, while text between a pair of
 * delimiter characters forms one field in which the separator is kept as text. The execute method
 * presets a 200-slot result array. executePrivate then walks the trimmed line one character at a
 * time, gathering characters into a receiver string, and calls S111 to store the receiver as the
 * next field. A position flag, kept across the loop, records whether the scan is inside or outside
 * delimiters. executeSubmit runs the same scan on a separate instance on a thread-pool thread.
 */
using System;
using System.Drawing.Printing;
using System.Runtime;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class desfrangalhatextoentreaspasirregular : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores. IsMain is true, so cleanup closes that
      /// context's connections at the end of the run.
      /// </summary>
      public desfrangalhatextoentreaspasirregular( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context with IsMain false, so cleanup leaves that context's connections
      /// open.
      /// </summary>
      public desfrangalhatextoentreaspasirregular( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Splits one line into at most 200 fields and returns them with their count. Every slot is
      /// preset to empty, so unused slots are never null.
      /// </summary>
      public void execute( string aP0_LinhaEntrada ,
                           string aP1_ChrSeparador ,
                           string aP2_ChrInicioFimCampos ,
                           out string[] aP3_VetTextos ,
                           out int aP4_QtdTextos )
      {
         this.AV19LinhaEntrada = aP0_LinhaEntrada;
         this.AV16ChrSeparador = aP1_ChrSeparador;
         this.AV23ChrInicioFimCampos = aP2_ChrInicioFimCampos;
         this.AV13VetTextos = new string [200] ;
         for ( GX_I = 1 ; GX_I <= 200 ;GX_I = (int)(GX_I+1) )
         {
            this.AV13VetTextos[GX_I-1] = "";
         }
         this.AV14QtdTextos = 0 ;
         initialize();
         executePrivate();
         aP3_VetTextos=this.AV13VetTextos;
         aP4_QtdTextos=this.AV14QtdTextos;
      }

      /// <summary>
      /// Returns the field count. The array goes to the caller, while the count's out target is the
      /// class field aP4_QtdTextos.
      /// </summary>
      public int executeUdp( string aP0_LinhaEntrada ,
                             string aP1_ChrSeparador ,
                             string aP2_ChrInicioFimCampos ,
                             out string[] aP3_VetTextos )
      {
         execute(aP0_LinhaEntrada, aP1_ChrSeparador, aP2_ChrInicioFimCampos, out aP3_VetTextos, out aP4_QtdTextos);
         return AV14QtdTextos ;
      }

      public void executeSubmit( string aP0_LinhaEntrada ,
                                 string aP1_ChrSeparador ,
                                 string aP2_ChrInicioFimCampos ,
                                 out string[] aP3_VetTextos ,
                                 out int aP4_QtdTextos )
      {
         desfrangalhatextoentreaspasirregular objdesfrangalhatextoentreaspasirregular;
         objdesfrangalhatextoentreaspasirregular = new desfrangalhatextoentreaspasirregular();
         objdesfrangalhatextoentreaspasirregular.AV19LinhaEntrada = aP0_LinhaEntrada;
         objdesfrangalhatextoentreaspasirregular.AV16ChrSeparador = aP1_ChrSeparador;
         objdesfrangalhatextoentreaspasirregular.AV23ChrInicioFimCampos = aP2_ChrInicioFimCampos;
         objdesfrangalhatextoentreaspasirregular.AV13VetTextos = new string [200] ;
         for ( GX_I = 1 ; GX_I <= 200 ;GX_I = (int)(GX_I+1) )
         {
            objdesfrangalhatextoentreaspasirregular.AV13VetTextos[GX_I-1] = "";
         }
         objdesfrangalhatextoentreaspasirregular.AV14QtdTextos = 0 ;
         objdesfrangalhatextoentreaspasirregular.context.SetSubmitInitialConfig(context);
         objdesfrangalhatextoentreaspasirregular.initialize();
         // The scan runs later on a pool thread on the new instance, so the outputs assigned next
         // come from this instance's own fields, not from the queued scan.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdesfrangalhatextoentreaspasirregular);
         aP3_VetTextos=this.AV13VetTextos;
         aP4_QtdTextos=this.AV14QtdTextos;
      }

      /// <summary>
      /// Runs the scan for a queued instance. Any exception is written to the event log under
      /// "Design" and is not rethrown, so the caller never sees the failure.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((desfrangalhatextoentreaspasirregular)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV9i = 1 ;
         // Clears all 200 slots again, so fields left by an earlier run on this instance cannot
         // survive into this one.
         while ( AV9i <= 200 )
         {
            this.AV13VetTextos[AV9i-1] = "";
            AV9i = (int)(AV9i+1) ;
         }
         // Outer blanks are trimmed first, so leading or trailing spaces never become part of the
         // first or last field.
         AV18LinhaEntradaAux = StringUtil.Trim( AV19LinhaEntrada) ;
         AV8TamCampo = StringUtil.Len( AV18LinhaEntradaAux) ;
         AV20Posicao = "INICIO" ;
         AV14QtdTextos = 0 ;
         AV21CampoRecebedor = "" ;
         AV9i = 1 ;
         while ( AV9i <= AV8TamCampo )
         {
            // StringUtil.Substring counts from 1, so AV9i runs from 1 up to the trimmed length.
            AV11CharLido = StringUtil.Substring( AV18LinhaEntradaAux, AV9i, 1) ;
            // A delimiter character toggles between INICIO (outside) and FINAL (inside). The
            // separator ends a field only outside the delimiters; inside them it is kept as text.
            if ( StringUtil.StrCmp(AV11CharLido, AV23ChrInicioFimCampos) == 0 )
            {
               if ( StringUtil.StrCmp(AV20Posicao, "INICIO") == 0 )
               {
                  AV20Posicao = "FINAL" ;
                  // An opening delimiter discards anything gathered since the last stored field.
                  AV21CampoRecebedor = "" ;
                  AV22TamRecebedor = 0 ;
               }
               else
               {
                  AV20Posicao = "INICIO" ;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Together with the increment at the end of the loop, this skips the character
                  // after a closing delimiter, which is taken to be the separator. For example,
                  // with separator ; and delimiter ", the input "a";"b" yields "a" and "b", and the
                  // final store below is skipped, so the count is 2.
                  AV9i = (int)(AV9i+1) ;
               }
            }
            else
            {
               if ( ( StringUtil.StrCmp(AV11CharLido, AV16ChrSeparador) == 0 ) && ( StringUtil.StrCmp(AV20Posicao, "INICIO") == 0 ) )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // The receiver is cut to TamRecebedor before appending. TamRecebedor is reset
                  // only at an opening delimiter.
                  AV21CampoRecebedor = StringUtil.Substring( AV21CampoRecebedor, 1, AV22TamRecebedor) + AV11CharLido;
                  AV22TamRecebedor = (int)(AV22TamRecebedor+1) ;
               }
            }
            AV9i = (int)(AV9i+1) ;
         }
         /* Execute user subroutine: S111 */
         if ( AV9i <= AV8TamCampo + 1 )
         {
            // Stores the last field when the loop ended normally, which leaves AV9i at length + 1.
            // For example, with separator ; the line "a;" stores "a" at the separator and then an
            // empty field here, giving a count of 2. An empty or all-blank line never enters the
            // loop, so AV9i stays 1 and one empty field is stored, giving a count of 1.
            S111 ();
         }
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Stores the receiver as the next field and empties it. Once 200 fields are stored, any
      /// further field is dropped and only AV15TemErro and Gx_msg are set. execute outputs neither
      /// of these, so a caller sees only a count of 200.
      /// </summary>
      protected void S111( )
      {
         /* 'TRATA-GRAVA-CAMPO' Routine */
         if ( AV14QtdTextos < 200 )
         {
            AV14QtdTextos = (int)(AV14QtdTextos+1) ;
            AV13VetTextos[AV14QtdTextos-1] = AV21CampoRecebedor;
            AV21CampoRecebedor = "";
         }
         else
         {
            AV15TemErro = "S" ;
            Gx_msg = "Esgotou capacidade de 99 expressoes" ;
         }
      }

      /// <summary>
      /// Runs at the end of every path through executePrivate. Connections are closed only for an
      /// instance built with its own context.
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
      /// Resets the scratch fields and the context error code but not the inputs or the array, so
      /// execute can assign those before calling it.
      /// </summary>
      public override void initialize( )
      {
         AV18LinhaEntradaAux = "" ;
         AV20Posicao = "" ;
         AV21CampoRecebedor = "" ;
         AV11CharLido = "" ;
         AV15TemErro = "" ;
         Gx_msg = "" ;
         context.Gx_err = (short)(0) ;
      }

      private int GX_I ;
      private int AV14QtdTextos ;
      private int AV9i ;
      private int AV8TamCampo ;
      /// <summary>
      /// Length of the receiver prefix that is kept. It keeps growing across fields and is set back
      /// to 0 only at an opening delimiter.
      /// </summary>
      private int AV22TamRecebedor ;
      private string AV19LinhaEntrada ;
      private string AV16ChrSeparador ;
      private string AV23ChrInicioFimCampos ;
      private string[] AV13VetTextos ;
      private string AV18LinhaEntradaAux ;
      /// <summary>
      /// Holds "INICIO" while the scan is outside delimiters and "FINAL" while it is inside them.
      /// </summary>
      private string AV20Posicao ;
      private string AV21CampoRecebedor ;
      private string AV11CharLido ;
      private string AV15TemErro ;
      private string Gx_msg ;
      private bool returnInSub ;
      private string[] aP3_VetTextos ;
      private int aP4_QtdTextos ;
   }

}
