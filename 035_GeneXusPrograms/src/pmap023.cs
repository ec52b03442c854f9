 /*
  * Looks up the first stored content of one tag and subfield in a document and returns it with an
  * entity type and an entity code. It runs a chain of procedure calls that all share this
  * instance's context. The document number gives a type code, and the type code gives a dictionary
  * code. The dictionary code, tag and subfield then give two sequence numbers, and only when both
  * are positive is the content read. Callers run it synchronously through execute or executeUdp,
  * or queue a separate instance with executeSubmit.
  */
 using System;
 using System.Web.UI;
 using GeneXus.Procedure;
 using GeneXus.Application;
 using GeneXus.Data.NTier;
 using GeneXus.Utils;
 namespace GeneXus.Programs {
 public class pmap023 : GXProcedure
 {
    public pmap023( )
    {
       DisconnectAtCleanup = true;
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("MultiAcervo") ;
    }

    /// <summary>
    /// Used when another procedure calls this one. It works on a clone of the caller's context and
    /// sets IsMain to false, so cleanup does not close the caller's connections.
    /// </summary>
    public pmap023( IGxContext context )
    {
       DisconnectAtCleanup = true;
       this.context = context.UtlClone();
       IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( int aP0_DocNro ,
                         string aP1_DicNroEtiq ,
                         string aP2_DisCodSubc ,
                         out string aP3_ValConteudo ,
                         out string aP4_DisTipEntidade ,
                         out string aP5_CodEntidade )
    {
       this.AV17DocNro = aP0_DocNro;
       this.AV11DicNroEtiq = aP1_DicNroEtiq;
       this.AV12DisCodSubc = aP2_DisCodSubc;
       this.AV14ValConteudo = "" ;
       this.AV19DisTipEntidade = "" ;
       this.AV20CodEntidade = "" ;
       // initialize runs after the inputs are stored and the outputs are cleared. It resets only
       // the intermediate lookup codes and the context error code, so the inputs set above survive
       // it.
       initialize();
       executePrivate();
       aP3_ValConteudo=this.AV14ValConteudo;
       aP4_DisTipEntidade=this.AV19DisTipEntidade;
       aP5_CodEntidade=this.AV20CodEntidade;
    }

    /// <summary>
    /// Returns the entity code as the function result instead of as a sixth out parameter. The
    /// value is read from the same field that execute filled.
    /// </summary>
    public string executeUdp( int aP0_DocNro ,
                              string aP1_DicNroEtiq ,
                              string aP2_DisCodSubc ,
                              out string aP3_ValConteudo ,
                              out string aP4_DisTipEntidade )
    {
       execute(aP0_DocNro, aP1_DicNroEtiq, aP2_DisCodSubc, out aP3_ValConteudo, out aP4_DisTipEntidade, out aP5_CodEntidade);
       return AV20CodEntidade ;
    }

    public void executeSubmit( int aP0_DocNro ,
                               string aP1_DicNroEtiq ,
                               string aP2_DisCodSubc ,
                               out string aP3_ValConteudo ,
                               out string aP4_DisTipEntidade ,
                               out string aP5_CodEntidade )
    {
       pmap023 objpmap023;
       objpmap023 = new pmap023();
       objpmap023.AV17DocNro = aP0_DocNro;
       objpmap023.AV11DicNroEtiq = aP1_DicNroEtiq;
       objpmap023.AV12DisCodSubc = aP2_DisCodSubc;
       objpmap023.AV14ValConteudo = "" ;
       objpmap023.AV19DisTipEntidade = "" ;
       objpmap023.AV20CodEntidade = "" ;
       // The new instance gets its own context from the parameterless constructor, so it takes the
       // caller's submit configuration before initialize runs and before it is queued.
       objpmap023.context.SetSubmitInitialConfig(context);
       objpmap023.initialize();
       // executePrivate runs later on a thread-pool thread, with the caller's culture carried
       // through PropagateCulture.
       System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmap023);
       aP3_ValConteudo=this.AV14ValConteudo;
       aP4_DisTipEntidade=this.AV19DisTipEntidade;
       aP5_CodEntidade=this.AV20CodEntidade;
    }

    /// <summary>
    /// Wraps executePrivate so that an exception on the pool thread is written to the event log
    /// under "Design" instead of ending the worker.
    /// </summary>
    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((pmap023)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("Design", e);
       }
    }

    void executePrivate( )
    {
       // Clearing the outputs first means they stay empty when the guard below skips the content
       // lookup.
       AV20CodEntidade = "" ;
       AV19DisTipEntidade = "" ;
       AV14ValConteudo = "" ;
       new GeneXus.Programs.retornatipodedocumento(context ).execute(  AV17DocNro, out  AV26TidCod) ;
       new GeneXus.Programs.retornacodigodicionariomarcdotipodocumento(context ).execute(  AV26TidCod, out  AV18TidCodDici, out  AV27TidCodArtigosDicionarioMarc) ;
       new GeneXus.Programs.pmap092(context ).execute(  AV18TidCodDici,  AV11DicNroEtiq,  AV12DisCodSubc, out  AV25DicNroSequencia, out  AV24DisNroSequenciaSubcampo) ;
       // Both sequence numbers must be positive. For example, a tag sequence of 5 with a subfield
       // sequence of 0 skips the read and returns three empty strings.
       if ( ! ( ( AV25DicNroSequencia <= 0 ) || ( AV24DisNroSequenciaSubcampo <= 0 ) ) )
       {
          // Item and article are both passed as 0 to retornaprimeiroconteudodesubcampo.
          AV22CedNroItem = 0;
          AV23CedNroArtigo = 0;
          new GeneXus.Programs.retornaprimeiroconteudodesubcampo(context ).execute(  AV17DocNro,  AV22CedNroItem,  AV23CedNroArtigo,  AV25DicNroSequencia,  AV24DisNroSequenciaSubcampo, out  AV19DisTipEntidade, out  AV20CodEntidade, out  AV14ValConteudo) ;
       }
       // cleanup is part of the normal path. It closes connections only when this instance created
       // its own context.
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

    public override void initialize( )
    {
       AV26TidCod = "";
       AV18TidCodDici = "";
       AV27TidCodArtigosDicionarioMarc = "";
       context.Gx_err = 0;
    }

    /// <summary>
    /// The guard above treats a value of zero or below in either sequence field as unresolved.
    /// </summary>
    private short AV25DicNroSequencia ;
    private short AV24DisNroSequenciaSubcampo ;
    private short AV23CedNroArtigo ;
    private int AV17DocNro ;
    private int AV22CedNroItem ;
    private string AV11DicNroEtiq ;
    private string AV12DisCodSubc ;
    private string AV20CodEntidade ;
    private string AV19DisTipEntidade ;
    private string AV26TidCod ;
    private string AV18TidCodDici ;
    private string AV27TidCodArtigosDicionarioMarc ;
    private string AV14ValConteudo ;
    private string aP3_ValConteudo ;
    private string aP4_DisTipEntidade ;
    private string aP5_CodEntidade ;
 }

}
