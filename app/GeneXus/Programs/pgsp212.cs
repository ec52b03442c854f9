 /*
  * Normalizes a path string so that it ends in a separator. It trims the value and appends "/"
  * unless the last character is already "/" or a backslash. The path goes in and comes out through
  * a ref parameter, so after execute the caller's variable holds the normalized form.
  */
 using System;
 using System.Web.UI;
 using GeneXus.Procedure;
 using GeneXus.Application;
 using GeneXus.Data.NTier;
 using GeneXus.Utils;
 namespace GeneXus.Programs {
 public class pgsp212 : GXProcedure
 {
    public pgsp212( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("MultiAcervo") ;
    }

    public pgsp212( IGxContext context )
    {
       // Unlike the parameterless constructor, this one uses the caller's context directly instead
       // of a clone.
       this.context = context;
       IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( ref string aP0_Caminho )
    {
       this.AV8Caminho = aP0_Caminho;
       initialize();
       executePrivate();
       aP0_Caminho=this.AV8Caminho;
    }

    public string executeUdp( )
    {
       execute(ref aP0_Caminho);
       return AV8Caminho ;
    }

    public void executeSubmit( ref string aP0_Caminho )
    {
       pgsp212 objpgsp212;
       objpgsp212 = new pgsp212();
       objpgsp212.AV8Caminho = aP0_Caminho;
       objpgsp212.context.SetSubmitInitialConfig(context);
       objpgsp212.initialize();
       System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp212);
       aP0_Caminho=this.AV8Caminho;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((pgsp212)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("Design", e);
       }
    }

    void executePrivate( )
    {
       AV8Caminho = StringUtil.Trim( AV8Caminho);
       AV9Tam = (short)(StringUtil.Len( AV8Caminho));
       // Substring positions are 1-based, so a position equal to the length picks the last
       // character. For example, "C:\data " trims to length 7 with last character "a", and the
       // result becomes "C:\data/".
       AV10Caracter = StringUtil.Substring( AV8Caminho, AV9Tam, 1);
       if ( ! ( ( StringUtil.StrCmp(AV10Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV10Caracter, "\\") == 0 ) ) )
       {
          // The path is trimmed again before the slash is appended. A path already ending in a
          // backslash is left as it is, with no forward slash added.
          AV8Caminho = StringUtil.Trim( AV8Caminho) + "/";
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

    public override void initialize( )
    {
       AV10Caracter = "";
       context.Gx_err = 0;
    }

    private short AV9Tam ;
    private string AV8Caminho ;
    private string AV10Caracter ;
    private string aP0_Caminho ;
 }

}
