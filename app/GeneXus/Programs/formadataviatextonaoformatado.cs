/*
 * Turns free-form date text into a DateTime by peeling it apart from right to left. It trims the
 * text and strips parentheses, then reads the last four characters as the year. It searches the
 * rest for a Portuguese month abbreviation and reads a number from what is left as the day. A
 * shared flag stops the later steps once one step fails, and the result is then DateTime.MinValue.
 * execute runs this synchronously, and executeSubmit queues it on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using System.Threading;
using System.Web;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
public class formadataviatextonaoformatado : GXProcedure
{
    /// <summary>
    /// Builds its own context and loads the data stores; IsMain set to true makes cleanup close the
    /// connections.
    /// </summary>
    public formadataviatextonaoformatado( )
    {
          context = ( IGxContext )(new GxContext());
          DataStoreUtil.LoadDataStores( context);
          IsMain = true;
          context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// Reuses the caller's context; IsMain set to false leaves its connections open at cleanup.
    /// </summary>
    public formadataviatextonaoformatado( IGxContext context )
    {
        this.context = context;
        IsMain = false;
    }

    public void release( )
    {
    }

    /// <summary>
    /// Stores the input and resets the result before initialize and executePrivate run, so a failed
    /// parse hands back DateTime.MinValue.
    /// </summary>
    public void execute( string aP0_ParmDscTextoNaoFormatado ,
                         out DateTime aP1_ParmDat )
    {
       this.AV8ParmDscTextoNaoFormatado = aP0_ParmDscTextoNaoFormatado;
       this.AV9ParmDat = DateTime.MinValue ;
       initialize();
       executePrivate();
       aP1_ParmDat=this.AV9ParmDat;
    }

    public DateTime executeUdp( string aP0_ParmDscTextoNaoFormatado )
    {
       // Passes the aP1_ParmDat field only to satisfy the out parameter; the value comes from
       // AV9ParmDat.
       execute(aP0_ParmDscTextoNaoFormatado, out aP1_ParmDat);
       return AV9ParmDat ;
    }

    /// <summary>
    /// Parses on a new instance that copies this context's submit settings, queued with the culture
    /// propagated; it returns without waiting, and executePrivateCatch logs any exception.
    /// </summary>
    public void executeSubmit( string aP0_ParmDscTextoNaoFormatado ,
                               out DateTime aP1_ParmDat )
    {
       formadataviatextonaoformatado submitted = new formadataviatextonaoformatado();
       submitted.AV8ParmDscTextoNaoFormatado = aP0_ParmDscTextoNaoFormatado;
       submitted.AV9ParmDat = DateTime.MinValue ;
       submitted.context.SetSubmitInitialConfig(context);
       submitted.initialize();
       ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), submitted);
       aP1_ParmDat=this.AV9ParmDat;
    }

    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
            ((formadataviatextonaoformatado)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
             GXUtil.SaveToEventLog("Design", e);
       }
    }

    void executePrivate( )
    {
       // The flag "S" lets each stage run and "N" skips the remaining stages.
       this.AV16PodeContinuar = "S";
       this.AV9ParmDat = DateTime.MinValue ;
       if ( StringUtil.StrCmp(this.AV16PodeContinuar, "S") == 0 )
       {
          this.AV10ValTextoAuxiliar = StringUtil.Trim( this.AV8ParmDscTextoNaoFormatado);
          this.AV10ValTextoAuxiliar = StringUtil.StringReplace( this.AV10ValTextoAuxiliar, ")", "");
          this.AV10ValTextoAuxiliar = StringUtil.StringReplace( this.AV10ValTextoAuxiliar, "(", "");
          // Example: "12 mar (1998)" becomes "12 mar 1998" with length 11, start 11-4+1 = 8 reads
          // "1998", and the text shrinks to its first 7 characters, "12 mar ".
          this.AV14Tamanho = (short)(StringUtil.Len( AV10ValTextoAuxiliar));
          // Text shorter than four characters has no room for a year, so the parse fails.
          if ( AV14Tamanho >= 4 )
          {
             AV15PosicaoInicial = (short)(AV14Tamanho-4+1);
             AV11Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV10ValTextoAuxiliar, AV15PosicaoInicial, 4), "."));
             AV14Tamanho -= 4;
             AV10ValTextoAuxiliar = StringUtil.Substring( AV10ValTextoAuxiliar, 1, AV14Tamanho);
          }
          else
          {
             AV16PodeContinuar = "N";
          }
       }
       // When no month name matches, the month stays January.
       this.AV12Mes = 1;
       if ( StringUtil.StrCmp(this.AV16PodeContinuar, "S") == 0 )
       {
          AV17i = 1;
          while ( AV17i <= 12 )
          {
             if ( AV17i == 1 )
             {
                AV18NomMes = "%JAN";
             }
             else if ( AV17i == 2 )
             {
                AV18NomMes = "%FEV";
             }
             else if ( AV17i == 3 )
             {
                AV18NomMes = "%MAR";
             }
             else if ( AV17i == 4 )
             {
                AV18NomMes = "%ABR";
             }
             else if ( AV17i == 5 )
             {
                AV18NomMes = "%MAI";
             }
             else if ( AV17i == 6 )
             {
                AV18NomMes = "%JUN";
             }
             else if ( AV17i == 7 )
             {
                AV18NomMes = "%JUL";
             }
             else if ( AV17i == 8 )
             {
                AV18NomMes = "%AGO";
             }
             else if ( AV17i == 9 )
             {
                AV18NomMes = "%SET";
             }
             else if ( AV17i == 10 )
             {
                AV18NomMes = "%OUT";
             }
             else if ( AV17i == 11 )
             {
                AV18NomMes = "%NOV";
             }
             else if ( AV17i == 12 )
             {
                AV18NomMes = "%DEZ";
             }
             // Padding "%JAN" with '%' to 254 characters makes a contains pattern, so "JAN"
             // anywhere in the uppercased text matches.
             if ( StringUtil.Like( StringUtil.Upper( this.AV10ValTextoAuxiliar), StringUtil.PadR( AV18NomMes, 254, "%"), ' ') )
             {
                AV12Mes = (short)(AV17i);
                // Setting the counter to 12 lets the increment below end the loop, so the first
                // match, checked from January to December, wins.
                AV17i = (short)(12);
             }
             AV17i = (short)(AV17i+1);
          }
       }
       this.AV13Dia = 1;
       if ( StringUtil.StrCmp(this.AV16PodeContinuar, "S") == 0 )
       {
          // The day comes from the numeric value of the remaining text. Zero or a negative value
          // becomes 1, and a value above 31 fails the parse.
          AV13Dia = (short)(NumberUtil.Val( AV10ValTextoAuxiliar, "."));
          if ( AV13Dia < 1 )
          {
             AV13Dia = 1;
          }
          else
          {
             if ( AV13Dia > 31 )
             {
                AV16PodeContinuar = "N";
             }
          }
       }
       if ( StringUtil.StrCmp(this.AV16PodeContinuar, "S") == 0 )
       {
          this.AV9ParmDat = context.localUtil.YMDToD( (int)(AV11Ano), (int)(AV12Mes), (int)(AV13Dia));
       }
       else
       {
          this.AV9ParmDat = DateTime.MinValue ;
       }
       cleanup();
    }

    public override void cleanup( )
    {
       // The connections are closed only when this instance owns its context; exitApplication
       // always runs last.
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
    /// Clears the working strings and the error code; callers run it before executePrivate.
    /// </summary>
    public override void initialize( )
    {
       AV16PodeContinuar = "";
       AV10ValTextoAuxiliar = "";
       AV18NomMes = "";
       context.Gx_err = 0 ;
    }

    private short AV14Tamanho ;
    private short AV15PosicaoInicial ;
    private short AV11Ano ;
    private short AV12Mes ;
    private short AV17i ;
    private short AV13Dia ;
    private string AV8ParmDscTextoNaoFormatado ;
    private string AV16PodeContinuar ;
    private string AV10ValTextoAuxiliar ;
    private string AV18NomMes ;
    private DateTime AV9ParmDat ;
    private DateTime aP1_ParmDat ;
}
}
