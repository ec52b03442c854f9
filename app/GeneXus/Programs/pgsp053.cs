/*
 * Writes a web.xml descriptor into the folder named by Origem. It lists the ".class" files there
 * and writes one servlet element for each file, then one servlet-mapping for each file, all under
 * a web-app root. Names come from the first text that pgsp060 returns for each file name and ".".
 * All state lives in instance fields, so initialize must run before executePrivate, and the file
 * list from the first pass feeds both later loops.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Threading;
namespace GeneXus.Programs {
   public class pgsp053 : GXProcedure {
      /// <summary>
      /// Standalone entry with its own context and data stores; IsMain true makes cleanup close the
      /// connections.
      /// </summary>
      public pgsp053( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false leaves its connections open at cleanup.
      /// </summary>
      public pgsp053( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize runs between copying Origem in and the run, so every field starts fresh on each
      /// call.
      /// </summary>
      public void execute( ref string aP0_Origem )
      {
         this.AV8Origem = aP0_Origem;
         initialize();
         executePrivate();
         aP0_Origem=this.AV8Origem;
      }

      public string executeUdp( )
      {
         execute(ref aP0_Origem);
         return AV8Origem ;
      }

      /// <summary>
      /// A new instance is initialized before it is queued, so the pool thread finds its writer and
      /// arrays ready. The call returns without waiting, and Origem is copied back from this
      /// instance, not from the queued one.
      /// </summary>
      public void executeSubmit( ref string aP0_Origem )
      {
         pgsp053 objpgsp053;
         objpgsp053 = new pgsp053();
         objpgsp053.AV8Origem = aP0_Origem;
         objpgsp053.context.SetSubmitInitialConfig(context);
         objpgsp053.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp053);
         aP0_Origem=this.AV8Origem;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp053)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The path is a plain concatenation, so Origem must end with a separator: "C:\app\" gives
         // "C:\app\web.xml".
         AV13NomArquivoXml = StringUtil.Trim( AV8Origem) + "web.xml";
         AV14ArqXml.Open(AV13NomArquivoXml);
         AV14ArqXml.WriteStartDocument("", 0);
         AV14ArqXml.WriteStartElement("web-app");
         AV17Diretorio.Source = AV8Origem;
         // The counter sets both the count and the array slot. With three files the names land in
         // slots 0, 1 and 2, and QtdArquivos becomes 3. The array has room for 9999 names.
         AV19ExisteArquivo = 0;
         AV26GXV1 = AV17Diretorio.GetFiles(".class");
         AV27GXV2 = 1;
         while ( AV27GXV2 <= AV26GXV1.ItemCount )
         {
            AV16ArquivosEncontrados = AV26GXV1.Item(AV27GXV2);
            AV19ExisteArquivo = (short)(AV19ExisteArquivo+1);
            AV20Vt1NomArquivo[AV19ExisteArquivo-1] = AV16ArquivosEncontrados.GetName();
            AV27GXV2 = (int)(AV27GXV2+1);
         }
         AV11QtdArquivos = AV19ExisteArquivo;
         // Because the loops are separate, every servlet element precedes every servlet-mapping in
         // the output.
         AV9i = 1;
         while ( AV9i <= AV11QtdArquivos )
         {
            AV12NomArquivo = StringUtil.Trim( AV20Vt1NomArquivo[AV9i-1]);
            GXt_int1 = AV22QtdTextos;
            // The count comes back through the int temporary GXt_int1 and is narrowed to short.
            // Only slot 0 of the returned texts is used after this call.
            new pgsp060(context ).execute(  AV12NomArquivo,  ".", out  AV23VetTextos, out  GXt_int1, out  AV21TemErro, out  Gx_msg) ;
            AV22QtdTextos = Convert.ToInt16(GXt_int1);
            AV12NomArquivo = AV23VetTextos[0];
            AV14ArqXml.WriteStartElement("servlet");
            AV14ArqXml.WriteElement("servlet-name", AV12NomArquivo);
            AV14ArqXml.WriteElement("servlet-class", AV12NomArquivo);
            AV14ArqXml.WriteEndElement();
            AV9i = (int)(AV9i+1);
         }
         AV9i = 1;
         while ( AV9i <= AV11QtdArquivos )
         {
            // The mapping reads the listed file name again. Its servlet name is the first text of
            // the split on "." in the first loop, and the url pattern keeps the whole file name.
            AV12NomArquivo = StringUtil.Trim( AV20Vt1NomArquivo[AV9i-1]);
            new pgsp060(context ).execute(  AV12NomArquivo,  ".", out  AV23VetTextos, out  GXt_int1, out  AV21TemErro, out  Gx_msg) ;
            AV14ArqXml.WriteStartElement("servlet-mapping");
            AV14ArqXml.WriteElement("servlet-name", AV23VetTextos[0]);
            // This uses the whole trimmed file name, so "Login.class" maps to
            // "/servlet/Login.class".
            AV15NomUrl = "/servlet/" + StringUtil.Trim( AV12NomArquivo);
            AV14ArqXml.WriteElement("url-pattern", AV15NomUrl);
            AV14ArqXml.WriteEndElement();
            AV9i = (int)(AV9i+1);
         }
         // This closes web-app, the one element still open, and the writer is closed only after
         // it.
         AV14ArqXml.WriteEndElement();
         AV14ArqXml.Close();
         cleanup();
      }

      /// <summary>
      /// Database connections are closed only for a standalone run, and exitApplication follows in
      /// both cases.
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
      /// This sets up the writer, the directory and the arrays that executePrivate uses. The arrays
      /// are filled with "", so unused slots read as empty rather than null.
      /// </summary>
      public override void initialize( )
      {
         AV13NomArquivoXml = "";
         AV14ArqXml = new GXXMLWriter(context.GetPhysicalPath());
         AV17Diretorio = new GxDirectory(context.GetPhysicalPath());
         AV26GXV1 = new GxFileCollection();
         AV16ArquivosEncontrados = new GxFile(context.GetPhysicalPath());
         AV20Vt1NomArquivo = new string [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV20Vt1NomArquivo[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV12NomArquivo = "";
         AV23VetTextos = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV23VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV21TemErro = "";
         Gx_msg = "";
         AV15NomUrl = "";
         context.Gx_err = 0;
      }

      private short AV19ExisteArquivo ;
      private short AV11QtdArquivos ;
      private short AV22QtdTextos ;
      private int AV27GXV2 ;
      private int AV9i ;
      private int GXt_int1 ;
      private int GX_I ;
      private string AV8Origem ;
      private string AV13NomArquivoXml ;
      private string[] AV20Vt1NomArquivo ;
      private string AV12NomArquivo ;
      private string[] AV23VetTextos ;
      private string AV21TemErro ;
      private string Gx_msg ;
      private string AV15NomUrl ;
      private string aP0_Origem ;
      private GXXMLWriter AV14ArqXml ;
      private GxFile AV16ArquivosEncontrados ;
      private GxDirectory AV17Diretorio ;
      private GxFileCollection AV26GXV1 ;
   }

}
