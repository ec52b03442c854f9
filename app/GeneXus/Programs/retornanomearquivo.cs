/*
 * Splits a full path into the file name and the directory part by finding the last "/" or "\" in
 * it. execute passes the text in and returns both parts through out parameters. executeUdp returns
 * the directory part and gives the name through its out argument.
 */
using GeneXus.Data.PRParameters;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Metadata;
using System;

using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class retornanomearquivo : GXProcedure
{
   public retornanomearquivo( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public retornanomearquivo( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( String aP0_EnderecoCompleto ,
                        out String aP1_NomArquivo ,
                        out String aP2_Path )
   {
      this.AV18EnderecoCompleto = aP0_EnderecoCompleto;
      this.AV11NomArquivo = "" ;
      this.AV13Path = "" ;
      initialize();
      executePrivate();
      aP1_NomArquivo=this.AV11NomArquivo;
      aP2_Path=this.AV13Path;
   }

   /// <summary>
   /// Returns the path, not the name; the name comes back through aP1_NomArquivo.
   /// </summary>
   public String executeUdp( String aP0_EnderecoCompleto ,
                             out String aP1_NomArquivo )
   {
      execute(aP0_EnderecoCompleto, out aP1_NomArquivo, out aP2_Path);
      return AV13Path ;
   }

   public void executeSubmit( String aP0_EnderecoCompleto ,
                              out String aP1_NomArquivo ,
                              out String aP2_Path )
   {
      retornanomearquivo executePrivateObj;
      executePrivateObj = new retornanomearquivo();
      executePrivateObj.AV18EnderecoCompleto = aP0_EnderecoCompleto;
      executePrivateObj.AV11NomArquivo = "" ;
      executePrivateObj.AV13Path = "" ;
      executePrivateObj.context.SetSubmitInitialConfig(context);
      executePrivateObj.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), executePrivateObj);
      aP1_NomArquivo=this.AV11NomArquivo;
      aP2_Path=this.AV13Path;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((retornanomearquivo)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   protected void executePrivate( )
   {
      // Defaults: with no separator the name is the whole input and the path is "".
      AV11NomArquivo = AV18EnderecoCompleto ;
      AV13Path = "" ;
      AV14QtdLetras = (short)(StringUtil.Len( AV18EnderecoCompleto)) ;
      AV10i = 0 ;
      // Scans backward: AV12NroInicioLeitura goes from the length down to 0, so the first
      // separator met is the last one in the text.
      while ( AV10i <= AV14QtdLetras )
      {
         AV12NroInicioLeitura = (short)(AV14QtdLetras-AV10i) ;
         AV8Caractere = StringUtil.Substring( AV18EnderecoCompleto, AV12NroInicioLeitura, 1) ;
         if ( ( StringUtil.StrCmp(AV8Caractere, "/") == 0 ) || ( StringUtil.StrCmp(AV8Caractere, "\\") == 0 ) )
         {
            // Example: "C:\dir\a.txt" (length 12) meets "\" at position 7, so the name starts at 8
            // and is "a.txt", and the path is the first 7 characters, "C:\dir\", keeping the
            // separator.
            AV16PosicaoInicialNome = (short)(AV12NroInicioLeitura+1) ;
            AV17PosicaoFinalPath = AV12NroInicioLeitura ;
            AV11NomArquivo = StringUtil.Substring( AV18EnderecoCompleto, AV16PosicaoInicialNome, AV14QtdLetras) ;
            AV13Path = StringUtil.Substring( AV18EnderecoCompleto, 1, AV17PosicaoFinalPath) ;
            // Stops at the first match so earlier separators do not overwrite the result.
            if (true) break;
         }
         AV10i = (short)(AV10i+1) ;
      }
      cleanup();
   }

   public override void cleanup( )
   {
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

   public override void initialize( )
   {
      AV8Caractere = "" ;
      context.Gx_err = 0 ;
   }

   private short AV14QtdLetras ;
   private short AV10i ;
   private short AV12NroInicioLeitura ;
   private short AV16PosicaoInicialNome ;
   private short AV17PosicaoFinalPath ;
   private String AV18EnderecoCompleto ;
   private String AV13Path ;
   private String AV11NomArquivo ;
   private String AV8Caractere ;
   private String aP1_NomArquivo ;
   private String aP2_Path ;
}

}
