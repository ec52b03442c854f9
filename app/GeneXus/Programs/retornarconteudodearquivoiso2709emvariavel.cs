 /*
  * Reads a whole text file into one string using the given character encoding, and reports the
  * outcome through a flag and a message. It opens the file with the context's delimited-file
  * reader and fetches each record's text. AV9TamAuxiliar serves as the length for both the open
  * and every read. The pieces are joined in order before the reader is closed. The message starts
  * as "ok" and changes only when the open returns a nonzero code, or in debug mode.
  */
 using System;
 using System.Web.UI;
 using GeneXus.Procedure;
 using GeneXus.Application;
 using GeneXus.Data.NTier;
 using GeneXus.Utils;
 namespace GeneXus.Programs {
 public class retornarconteudodearquivoiso2709emvariavel : GXProcedure
 {
    public retornarconteudodearquivoiso2709emvariavel( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("MultiAcervo") ;
    }

    public retornarconteudodearquivoiso2709emvariavel( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( string aP0_ParmPathArquivoIso ,
                         out string aP1_ParmValConteudo ,
                         out bool aP2_ParmIndTemErro ,
                         out string aP3_ParmDscMensagemRetorno ,
                         string aP4_ParmValEncoding )
    {
       this.AV10ParmPathArquivoIso = aP0_ParmPathArquivoIso;
       this.AV14ParmValConteudo = "" ;
       this.AV12ParmIndTemErro = false ;
       this.AV13ParmDscMensagemRetorno = "" ;
       this.AV19ParmValEncoding = aP4_ParmValEncoding;
       initialize();
       executePrivate();
       aP1_ParmValConteudo=this.AV14ParmValConteudo;
       aP2_ParmIndTemErro=this.AV12ParmIndTemErro;
       aP3_ParmDscMensagemRetorno=this.AV13ParmDscMensagemRetorno;
    }

    public void executeSubmit( string aP0_ParmPathArquivoIso ,
                               out string aP1_ParmValConteudo ,
                               out bool aP2_ParmIndTemErro ,
                               out string aP3_ParmDscMensagemRetorno ,
                               string aP4_ParmValEncoding )
    {
       retornarconteudodearquivoiso2709emvariavel objretornarconteudodearquivoiso2709emvariavel;
       objretornarconteudodearquivoiso2709emvariavel = new retornarconteudodearquivoiso2709emvariavel();
       objretornarconteudodearquivoiso2709emvariavel.AV10ParmPathArquivoIso = aP0_ParmPathArquivoIso;
       objretornarconteudodearquivoiso2709emvariavel.AV14ParmValConteudo = "" ;
       objretornarconteudodearquivoiso2709emvariavel.AV12ParmIndTemErro = false ;
       objretornarconteudodearquivoiso2709emvariavel.AV13ParmDscMensagemRetorno = "" ;
       objretornarconteudodearquivoiso2709emvariavel.AV19ParmValEncoding = aP4_ParmValEncoding;
       objretornarconteudodearquivoiso2709emvariavel.context.SetSubmitInitialConfig(context);
       objretornarconteudodearquivoiso2709emvariavel.initialize();
       System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornarconteudodearquivoiso2709emvariavel);
       aP1_ParmValConteudo=this.AV14ParmValConteudo;
       aP2_ParmIndTemErro=this.AV12ParmIndTemErro;
       aP3_ParmDscMensagemRetorno=this.AV13ParmDscMensagemRetorno;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((retornarconteudodearquivoiso2709emvariavel)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("Design", e);
       }
    }

    void executePrivate( )
    {
       // The debug flag is set false at the start of every run, so the debug branches below never
       // run unless this assignment changes.
       AV15IndDebugar = false;
       if ( AV15IndDebugar )
       {
          GX_msglist.addItem("entrei na procedure que lê o arquivo e salva em variável");
       }
       // The error state is reset here, so a run never starts from an earlier failure.
       AV12ParmIndTemErro = false;
       AV13ParmDscMensagemRetorno = "ok";
       if ( AV15IndDebugar )
       {
          GX_msglist.addItem("A tabela de caracteres é " + StringUtil.Trim( AV19ParmValEncoding) + ". Vou ler o arquivo");
       }
       AV9TamAuxiliar = 30720000;
       // dfropen returns 0 on success. Any other code is written into the message, formatted as up
       // to four digits and then trimmed.
       AV11RetCod = context.FileIOInstance.dfropen(AV10ParmPathArquivoIso, AV9TamAuxiliar, "", "", AV19ParmValEncoding) ;
       if ( AV11RetCod != 0 )
       {
          AV12ParmIndTemErro = true;
          AV13ParmDscMensagemRetorno = "Arquivo nao abriu. Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11RetCod), 4, 0));
       }
       if ( AV15IndDebugar )
       {
          GX_msglist.addItem("Vou entrar no looping de leitura");
       }
       AV16QtdLinhasLidas = 0;
       AV14ParmValConteudo = "";
       AV18IndPrimeiraVez = true;
       // Each pass moves to the next record for as long as dfrnext returns 0.
       while ( context.FileIOInstance.dfrnext() == 0 )
       {
          if ( AV15IndDebugar )
          {
             // The line count increases only in debug mode, so otherwise it stays at 0.
             AV16QtdLinhasLidas = (int)(AV16QtdLinhasLidas+1);
             GX_msglist.addItem("Dentro do looping de leitura");
          }
          // dfrgtxt writes the record text into a temporary out variable and returns a status
          // code. That code overwrites the open code held in AV11RetCod.
          GXt_int2 = context.FileIOInstance.dfrgtxt(out GXt_char3, AV9TamAuxiliar) ;
          AV17ConteudoParcial = GXt_char3;
          AV11RetCod = GXt_int2;
          // The first chunk replaces the empty content rather than being appended. The flag is set
          // true before the loop, so every run starts over.
          if ( AV18IndPrimeiraVez )
          {
             AV18IndPrimeiraVez = false;
             AV14ParmValConteudo = AV17ConteudoParcial;
          }
          else
          {
             // Chunks are joined as read, with no separator. For example, "ab  " followed by " cd"
             // becomes "ab   cd".
             AV14ParmValConteudo = AV14ParmValConteudo + AV17ConteudoParcial;
          }
       }
       // The close code also goes into AV11RetCod, but it is not copied to any output.
       AV11RetCod = context.FileIOInstance.dfrclose() ;
       if ( AV15IndDebugar )
       {
          GX_msglist.addItem("Fim do looping de leitura");
          // In debug mode the error flag is set true and the message is replaced with the line
          // count, so callers receive a failure result even after a successful read.
          AV12ParmIndTemErro = true;
          AV13ParmDscMensagemRetorno = "Debugando  ... Qtd.Linhas lidas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16QtdLinhasLidas), 6, 0));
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
       base.exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// Clears only the partial chunk and the context error code. Both execute and executeSubmit set
    /// the output fields before calling this.
    /// </summary>
    public override void initialize( )
    {
       AV17ConteudoParcial = "";
       context.Gx_err = 0;
    }

    private short AV11RetCod ;
    private short GXt_int2 ;
    private int AV9TamAuxiliar ;
    private int AV16QtdLinhasLidas ;
    private string AV10ParmPathArquivoIso ;
    private string AV19ParmValEncoding ;
    private string AV13ParmDscMensagemRetorno ;
    private string AV14ParmValConteudo ;
    private string AV17ConteudoParcial ;
    private string GXt_char3 ;
    private bool AV15IndDebugar ;
    private bool AV12ParmIndTemErro ;
    private bool AV18IndPrimeiraVez ;
    private string aP1_ParmValConteudo ;
    private bool aP2_ParmIndTemErro ;
    private string aP3_ParmDscMensagemRetorno ;
 }

}
