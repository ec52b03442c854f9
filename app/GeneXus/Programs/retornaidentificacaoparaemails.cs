/*
 * Builds three strings used to identify the sender of e-mails: an author line, a dated heading and
 * the e-mail address. executePrivate reads the parameter row with code 1 through the cursor
 * defined in the helper class below, calls pcop031 for a normalised name, and combines these with
 * the date taken in initialize. The helper's getResults fills one-element arrays that initialize
 * hands to the data store provider, and executePrivate copies them into fields after each fetch.
 * Results leave through the out parameters of execute, or through the return value of executeUdp.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;

namespace GeneXus.Programs
{
 [Serializable]
 public class retornaidentificacaoparaemails : GXProcedure
 {
    /// <summary>
    /// Standalone constructor: creates and owns its context, so cleanup closes its connections.
    /// </summary>
    public retornaidentificacaoparaemails( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       dsDefault = this.context.GetDataStore("Default");
       IsMain = true;
       context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// Shares the caller's context and default data store; connections stay open on cleanup.
    /// </summary>
    public retornaidentificacaoparaemails( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsDefault = context.GetDataStore("Default");
    }

    public new void release( )
    {
    }

    /// <summary>
    /// All three outputs are reset to empty before initialize, so a run that reads no parameter row
    /// still returns defined strings.
    /// </summary>
    public void execute( out string aP0_IdAutor ,
                         out string aP1_DscCabecalho ,
                         out string aP2_ParDesEndEletronico )
    {
       this.AV17IdAutor = "" ;
       this.AV21DscCabecalho = "" ;
       this.AV11ParDesEndEletronico = "" ;
       initialize();
       executePrivate();
       aP0_IdAutor=this.AV17IdAutor;
       aP1_DscCabecalho=this.AV21DscCabecalho;
       aP2_ParDesEndEletronico=this.AV11ParDesEndEletronico;
    }

    /// <summary>
    /// Returns the e-mail address; the other two values come back through the out arguments.
    /// </summary>
    public string executeUdp( out string aP0_IdAutor ,
                               out string aP1_DscCabecalho )
    {
       execute(out aP0_IdAutor, out aP1_DscCabecalho, out aP2_ParDesEndEletronico);
       return AV11ParDesEndEletronico ;
    }

    /// <summary>
    /// Runs on a thread-pool thread with a new instance whose context is configured from this one;
    /// the out values are read from this instance without waiting for that run.
    /// </summary>
    public void executeSubmit( out string aP0_IdAutor ,
                               out string aP1_DscCabecalho ,
                               out string aP2_ParDesEndEletronico )
    {
       retornaidentificacaoparaemails objretornaidentificacaoparaemails;
       objretornaidentificacaoparaemails = new retornaidentificacaoparaemails();
       objretornaidentificacaoparaemails.AV17IdAutor = "" ;
       objretornaidentificacaoparaemails.AV21DscCabecalho = "" ;
       objretornaidentificacaoparaemails.AV11ParDesEndEletronico = "" ;
       objretornaidentificacaoparaemails.context.SetSubmitInitialConfig(context);
       objretornaidentificacaoparaemails.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaidentificacaoparaemails);
       aP0_IdAutor=this.AV17IdAutor;
       aP1_DscCabecalho=this.AV21DscCabecalho;
       aP2_ParDesEndEletronico=this.AV11ParDesEndEletronico;
    }

    /// <summary>
    /// The exception is written to the event log and not rethrown, since an exception
    /// left unhandled on a pool thread would end the whole process.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((retornaidentificacaoparaemails)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog( "Design", e);
       }
    }

    void executePrivate( )
    {
       /* Using cursor P00IP2 */
       pr_default.execute(0);
       // Loops until the cursor status is 101. If more than one row came back, the last row's
       // values would win, and with none the fields keep their empty initial values.
       while ( (pr_default.getStatus(0) != 101) )
       {
          A3ParCod = P00IP2_A3ParCod[0] ;
          A743ParNomCida = P00IP2_A743ParNomCida[0] ;
          A744ParNomRepo = P00IP2_A744ParNomRepo[0] ;
          A745ParNroCRB = P00IP2_A745ParNroCRB[0] ;
          A723ParDesEndE = P00IP2_A723ParDesEndE[0] ;
          AV12ParNomCidade = A743ParNomCida;
          // A blank responsible name is replaced by "Biblioteca"; this default is applied only
          // when a row is read.
          if ( StringUtil.StrCmp(StringUtil.RTrim( A744ParNomRepo), "") == 0 )
          {
             AV13ParNomReponsavel = "Biblioteca";
          }
          else
          {
             AV13ParNomReponsavel = A744ParNomRepo;
          }
          AV14ParNroCRB = A745ParNroCRB;
          AV11ParDesEndEletronico = A723ParDesEndE;
          pr_default.readNext(0);
       }
       pr_default.close(0);
       // AV15RazSocNorm, filled by reference here, starts the author line.
       new pcop031(context ).execute( ref  AV15RazSocNorm, ref  AV10NomFanNorm, ref  AV9IndViolado, ref  AV16TipValid, ref  AV8DatUltUpgr) ;
       // Example: with the responsible "Biblioteca" and CRB "1234", the line reads "<normalised
       // name> - Biblioteca - CRB 1234"; the CRB part is added only when the number is not blank.
       AV17IdAutor = StringUtil.Trim( AV15RazSocNorm) + " - " + StringUtil.Trim( AV13ParNomReponsavel);
       if ( StringUtil.StrCmp(StringUtil.RTrim( AV14ParNroCRB), "") != 0 )
       {
          AV17IdAutor = StringUtil.Trim( AV17IdAutor) + " - CRB " + StringUtil.Trim( AV14ParNroCRB);
       }
       // Str pads the day to width 2 before Trim, so day 5 gives "5". The month name comes from
       // CMonth for "por", giving a heading like "<city>, 5 de <month> de <year>".
       AV19Dia = (short)(DateTimeUtil.Day( Gx_date));
       AV20MesChar = DateTimeUtil.CMonth( Gx_date, "por");
       AV18Ano = (short)(DateTimeUtil.Year( Gx_date));
       AV21DscCabecalho = StringUtil.Trim( AV12ParNomCidade) + ", " + StringUtil.Trim( StringUtil.Str( (decimal)(AV19Dia), 2, 0)) + " de " + StringUtil.Trim( AV20MesChar) + " de " + StringUtil.Str( (decimal)(AV18Ano), 4, 0);
       cleanup();
    }

    /// <summary>
    /// Connections are closed only when this instance owns its context.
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
    /// The buffers are one-element arrays created before the provider, which receives them in the
    /// same order that getResults fills buf[0] to buf[4]. Changing one order without the other
    /// mixes up the columns.
    /// </summary>
    public override void initialize( )
    {
       scmdbuf = "";
       P00IP2_A3ParCod = new short[1] ;
       P00IP2_A743ParNomCida = new string[] {""} ;
       P00IP2_A744ParNomRepo = new string[] {""} ;
       P00IP2_A745ParNroCRB = new string[] {""} ;
       P00IP2_A723ParDesEndE = new string[] {""} ;
       A743ParNomCida = "";
       A744ParNomRepo = "";
       A745ParNroCRB = "";
       A723ParDesEndE = "";
       AV12ParNomCidade = "";
       AV13ParNomReponsavel = "";
       AV14ParNroCRB = "";
       AV15RazSocNorm = "";
       AV10NomFanNorm = "";
       AV9IndViolado = "";
       AV16TipValid = "";
       AV8DatUltUpgr = DateTime.MinValue;
       Gx_date = DateTime.MinValue;
       AV20MesChar = "";
       pr_default = new DataStoreProvider(context, new retornaidentificacaoparaemails__default(),
          new Object[][] {
             new Object[] {
            P00IP2_A3ParCod, P00IP2_A743ParNomCida, P00IP2_A744ParNomRepo, P00IP2_A745ParNroCRB, P00IP2_A723ParDesEndE
             }
          }
       );
       // The current date is fixed here, so the heading uses the date at initialisation.
       Gx_date = DateTimeUtil.Today( context);
       Gx_date = DateTimeUtil.Today( context);
       /* GeneXus formulas. */
       context.Gx_err = 0;
    }

    private short A3ParCod ;
    private short AV19Dia ;
    private short AV18Ano ;
    private string AV11ParDesEndEletronico ;
    private string scmdbuf ;
    private string A743ParNomCida ;
    private string A744ParNomRepo ;
    private string A745ParNroCRB ;
    private string A723ParDesEndE ;
    private string AV12ParNomCidade ;
    private string AV13ParNomReponsavel ;
    private string AV14ParNroCRB ;
    private string AV15RazSocNorm ;
    private string AV10NomFanNorm ;
    private string AV9IndViolado ;
    private string AV16TipValid ;
    private string AV17IdAutor ;
    private string AV20MesChar ;
    private string AV21DscCabecalho ;
    private DateTime AV8DatUltUpgr ;
    private DateTime Gx_date ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private short[] P00IP2_A3ParCod ;
    private string[] P00IP2_A743ParNomCida ;
    private string[] P00IP2_A744ParNomRepo ;
    private string[] P00IP2_A745ParNroCRB ;
    private string[] P00IP2_A723ParDesEndE ;
    private string aP0_IdAutor ;
    private string aP1_DscCabecalho ;
    private string aP2_ParDesEndEletronico ;
 }

 /// <summary>
 /// Defines the single cursor used above. The code 1 is written into the SQL, so the query has no
 /// parameters and setParameters has nothing to bind.
 /// </summary>
 public class retornaidentificacaoparaemails__default : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static definitions, built on the first call and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00IP2;
          prmP00IP2 = new Object[] {
          } ;
          def= new CursorDef[] {
              new CursorDef("P00IP2", "SELECT ParCod, ParNomCida, ParNomRepo, ParNroCRB, ParDesEndE FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IP2, 1,GxCacheFrequency.OFF ,false,true)
           };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read in select order into the buffer slots, with fixed lengths of 35,
             // 35, 20 and 70 characters for the text columns.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 35);
                ((string[]) buf[2])[0] = rslt.getString(3, 35);
                ((string[]) buf[3])[0] = rslt.getString(4, 20);
                ((string[]) buf[4])[0] = rslt.getString(5, 70);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
