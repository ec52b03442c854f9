/*
 * Works out the height and width a thumbnail should have, plus a text value, from one stored row
 * and, when that row does not give both sizes, from the pixel size of an image. The execute entry
 * point copies the input into fields and runs initialize, which creates the cursor provider and
 * the image editor. It then runs executePrivate and copies the fields out, so initialize must come
 * before executePrivate. executePrivate reads the row through cursor 0 and keeps both stored sizes
 * when neither is zero. Otherwise it derives the missing side from the image's height-to-width
 * ratio, and cleanup closes connections only for instances that made their own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class retornadimensoesproporcionaisminiatura : GXProcedure {
      /// <summary>
      /// Row values copied from the cursor buffers; the two short values become the height and
      /// width outputs and either may be zero.
      /// </summary>
      private short A3ParCod ;
      private short A769ParValAltu ;
      private short A770ParValLarg ;
      private short AV10ParmValAlturaImagem ;
      private short AV11ParmValLarguraImagem ;
      private int AV14Largura ;
      /// <summary>
      /// Image height divided by image width, kept as decimal so the fraction survives; it is zero
      /// only when the image height is zero.
      /// </summary>
      private decimal AV15Proporcao ;
      private string AV17ParmTipoEnderecoMiniatura ;
      private string scmdbuf ;
      private string A1299ParInd9 ;
      private string AV18ConteudoTexto ;
      private string AV9ParmValConteudoImagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that initialize hands to the data store provider; the cursor writes
      /// the current row's columns into index 0.
      /// </summary>
      private short[] P01W32_A3ParCod ;
      private short[] P01W32_A769ParValAltu ;
      private short[] P01W32_A770ParValLarg ;
      private string[] P01W32_A1299ParInd9 ;
      private short aP1_ParmValAlturaImagem ;
      private short aP2_ParmValLarguraImagem ;
      private string aP3_ParmTipoEnderecoMiniatura ;
      private SdtIgImageEditor AV12EditorImagens ;
      /// <summary>
      /// Builds its own context and sets IsMain, so cleanup closes this context's connections.
      /// </summary>
      public retornadimensoesproporcionaisminiatura( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public retornadimensoesproporcionaisminiatura( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are zeroed before the run, so with no row they stay zero until the defaults in
      /// executePrivate apply.
      /// </summary>
      public void execute( string aP0_ParmValConteudoImagem ,
                           out short aP1_ParmValAlturaImagem ,
                           out short aP2_ParmValLarguraImagem ,
                           out string aP3_ParmTipoEnderecoMiniatura )
      {
         this.AV9ParmValConteudoImagem = aP0_ParmValConteudoImagem;
         this.AV10ParmValAlturaImagem = 0 ;
         this.AV11ParmValLarguraImagem = 0 ;
         this.AV17ParmTipoEnderecoMiniatura = "" ;
         initialize();
         executePrivate();
         aP1_ParmValAlturaImagem=this.AV10ParmValAlturaImagem;
         aP2_ParmValLarguraImagem=this.AV11ParmValLarguraImagem;
         aP3_ParmTipoEnderecoMiniatura=this.AV17ParmTipoEnderecoMiniatura;
      }

      /// <summary>
      /// Same as execute, but the text value is returned instead of passed out.
      /// </summary>
      public string executeUdp( string aP0_ParmValConteudoImagem ,
                                out short aP1_ParmValAlturaImagem ,
                                out short aP2_ParmValLarguraImagem )
      {
         execute(aP0_ParmValConteudoImagem, out aP1_ParmValAlturaImagem, out aP2_ParmValLarguraImagem, out aP3_ParmTipoEnderecoMiniatura);
         return AV17ParmTipoEnderecoMiniatura ;
      }

      /// <summary>
      /// Runs a fresh instance on a pool thread with the caller's submit configuration; the out
      /// values are copied from this instance's fields right after queuing, without waiting for
      /// that run.
      /// </summary>
      public void executeSubmit( string aP0_ParmValConteudoImagem ,
                                 out short aP1_ParmValAlturaImagem ,
                                 out short aP2_ParmValLarguraImagem ,
                                 out string aP3_ParmTipoEnderecoMiniatura )
      {
         retornadimensoesproporcionaisminiatura objretornadimensoesproporcionaisminiatura;
         objretornadimensoesproporcionaisminiatura = new retornadimensoesproporcionaisminiatura();
         objretornadimensoesproporcionaisminiatura.AV9ParmValConteudoImagem = aP0_ParmValConteudoImagem;
         objretornadimensoesproporcionaisminiatura.AV10ParmValAlturaImagem = 0 ;
         objretornadimensoesproporcionaisminiatura.AV11ParmValLarguraImagem = 0 ;
         objretornadimensoesproporcionaisminiatura.AV17ParmTipoEnderecoMiniatura = "" ;
         objretornadimensoesproporcionaisminiatura.context.SetSubmitInitialConfig(context);
         objretornadimensoesproporcionaisminiatura.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornadimensoesproporcionaisminiatura);
         aP1_ParmValAlturaImagem=this.AV10ParmValAlturaImagem;
         aP2_ParmValLarguraImagem=this.AV11ParmValLarguraImagem;
         aP3_ParmTipoEnderecoMiniatura=this.AV17ParmTipoEnderecoMiniatura;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornadimensoesproporcionaisminiatura)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P01W32 */
         pr_default.execute(0);
         // Only the first row counts, because the loop body ends with an unconditional break; any
         // later rows are ignored.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3ParCod = P01W32_A3ParCod[0];
            A769ParValAltu = P01W32_A769ParValAltu[0];
            A770ParValLarg = P01W32_A770ParValLarg[0];
            A1299ParInd9 = P01W32_A1299ParInd9[0];
            AV10ParmValAlturaImagem = A769ParValAltu;
            AV11ParmValLarguraImagem = A770ParValLarg;
            AV17ParmTipoEnderecoMiniatura = A1299ParInd9;
            if (true) break;
         }
         pr_default.close(0);
         // With neither size stored, height falls back to 150 and width stays zero, so the image
         // is then used to derive the width.
         if ( ( AV10ParmValAlturaImagem == 0 ) && ( 0 == AV11ParmValLarguraImagem ) )
         {
            AV10ParmValAlturaImagem = 150;
         }
         // Both sizes stored: they are returned as they are and the image is never opened.
         if ( ( AV10ParmValAlturaImagem != 0 ) && ( 0 != AV11ParmValLarguraImagem ) )
         {
            cleanup();
            return  ;
         }
         AV18ConteudoTexto = StringUtil.Trim( AV9ParmValConteudoImagem);
         AV12EditorImagens.open(StringUtil.Trim( AV18ConteudoTexto));
         AV14Largura = AV12EditorImagens.gxTpr_Getwidth;
         // A zero width is replaced by 100 so the division below never divides by zero.
         if ( AV14Largura == 0 )
         {
            AV14Largura = 100;
         }
         // Example: an image 800 wide and 600 high gives 600 / 800 = 0.75.
         AV15Proporcao = (decimal)(AV12EditorImagens.gxTpr_Getheight/ (decimal)(AV14Largura));
         // A zero ratio cannot scale either side, so the fixed sizes 150 high by 100 wide are
         // used.
         if ( AV15Proporcao == Convert.ToDecimal( 0 ) )
         {
            AV10ParmValAlturaImagem = 150;
            AV11ParmValLarguraImagem = 100;
         }
         else
         {
            // The stored side scales the missing one, and the short cast drops the fraction. With
            // ratio 0.75, a width of 120 gives height 90, and a height of 150 gives width 200.
            if ( 0 == AV10ParmValAlturaImagem )
            {
               AV10ParmValAlturaImagem = (short)(AV11ParmValLarguraImagem*AV15Proporcao);
            }
            else
            {
               AV11ParmValLarguraImagem = (short)(AV10ParmValAlturaImagem/ (decimal)(AV15Proporcao));
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, then the procedure ends through
      /// exitApplication.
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
      /// Creates the image editor and the provider that ties cursor 0 to the buffer arrays in the
      /// order listed; executePrivate depends on both.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01W32_A3ParCod = new short[1] ;
         P01W32_A769ParValAltu = new short[1] ;
         P01W32_A770ParValLarg = new short[1] ;
         P01W32_A1299ParInd9 = new string[] {""} ;
         A1299ParInd9 = "";
         AV18ConteudoTexto = "";
         AV12EditorImagens = new SdtIgImageEditor(context);
         pr_default = new DataStoreProvider(context, new retornadimensoesproporcionaisminiatura__default(),
            new Object[][] {
                new Object[] {
               P01W32_A3ParCod, P01W32_A769ParValAltu, P01W32_A770ParValLarg, P01W32_A1299ParInd9
               }
            }
         );
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

   }

}
