/*
 * Computes the next three-digit numeric language code and returns it as a zero-padded string.
 * executePrivate opens cursor 0 over codes from "001" to "999", keeps the code of the last row
 * read, adds one and formats the result. execute hands that value back through its out parameter,
 * and executeUdp returns it directly. executeSubmit runs the same work on a new instance on the
 * thread pool, logging any exception to the event log.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
 using System.Threading;
 using System.Xml.Serialization;
 using GeneXus.XML;
 using GeneXus.Search;
 using GeneXus.Encryption;
 using GeneXus.Http.Client;
 using System.Web.Security;
namespace GeneXus.Programs {
public class retornaproximocodigoidiomanumerico : GXProcedure
{
   public retornaproximocodigoidiomanumerico( )
   {
      context = new GxContext( ) ;
      // Standalone use owns its context, so IsMain is true and cleanup closes the connections when
      // done.
      DataStoreUtil.LoadDataStores( context);
      dsDefault = this.context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public retornaproximocodigoidiomanumerico( IGxContext context )
   {
      this.context = context;	
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( out string aP0_ParmCodIdioma )
   {
      this.AV8ParmCodIdioma = "" ;
      initialize();
      executePrivate();
      aP0_ParmCodIdioma=this.AV8ParmCodIdioma;
   }

   public string executeUdp( )
   {
      // The out value lands in a field, and the result is then read from AV8ParmCodIdioma, which
      // execute has already set.
      execute(out aP0_ParmCodIdioma);
      return AV8ParmCodIdioma ;
   }

   public void executeSubmit( out string aP0_ParmCodIdioma )
   {
      retornaproximocodigoidiomanumerico objretornaproximocodigoidiomanumerico;
      objretornaproximocodigoidiomanumerico = new retornaproximocodigoidiomanumerico();
      objretornaproximocodigoidiomanumerico.AV8ParmCodIdioma = "" ;
      objretornaproximocodigoidiomanumerico.context.SetSubmitInitialConfig(context);
      objretornaproximocodigoidiomanumerico.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaproximocodigoidiomanumerico);
      aP0_ParmCodIdioma=this.AV8ParmCodIdioma;
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((retornaproximocodigoidiomanumerico)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   void executePrivate( )
   {
      // Starting from "000" means a range with no rows yields "001".
      AV11IdiCodAuxiliar = "000" ;
      AV9CodIdiomaInicial = "001" ;
      AV10CodIdiomaFinal = "999" ;
      /* Using cursor P01HN2 */
      pr_default.execute(0, new Object[] {AV9CodIdiomaInicial, AV10CodIdiomaFinal});
      // Status 101 ends the loop. Each pass overwrites the auxiliary code, so the result is one
      // past whichever code the cursor returns last.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Index 0 holds the current row's values, which the provider writes into the arrays
         // registered for cursor 0 in initialize.
         A2IdiCod = P01HN2_A2IdiCod[0];
         A668IdiDes = P01HN2_A668IdiDes[0];
         AV11IdiCodAuxiliar = A2IdiCod;
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // For a last code of "042" this gives 43. Str renders it in width 3 as " 43", Trim gives
      // "43" and PadL restores "043".
      AV12CodIdiomaNumerico = (short)(NumberUtil.Val( AV11IdiCodAuxiliar, ".")+1);
      AV11IdiCodAuxiliar = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12CodIdiomaNumerico), 3, 0)), 3, "0");
      AV8ParmCodIdioma = AV11IdiCodAuxiliar;
      cleanup();
   }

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

   public override void initialize( )
   {
      AV11IdiCodAuxiliar = "" ;
      AV9CodIdiomaInicial = "" ;
      AV10CodIdiomaFinal = "" ;
      scmdbuf = "" ;
      P01HN2_A2IdiCod = new string[] {""} ;
      P01HN2_A668IdiDes = new string[] {""} ;
      A2IdiCod = "" ;
      A668IdiDes = "" ;
      // The two arrays are the output buffers for cursor 0, in the column order the loop reads
      // them.
      pr_default = new DataStoreProvider(context, new retornaproximocodigoidiomanumerico__default(),
         new Object[][] {
             new Object[] {
            P01HN2_A2IdiCod, P01HN2_A668IdiDes
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;

   }

   private short AV12CodIdiomaNumerico ;
   private string AV8ParmCodIdioma ;
   private string AV11IdiCodAuxiliar ;
   private string AV9CodIdiomaInicial ;
   private string AV10CodIdiomaFinal ;
   private string scmdbuf ;
   private string A2IdiCod ;
   private string A668IdiDes ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P01HN2_A2IdiCod ;
   private string[] P01HN2_A668IdiDes ;
   private string aP0_ParmCodIdioma ;
}

}
