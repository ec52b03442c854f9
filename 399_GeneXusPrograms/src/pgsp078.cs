/*
 * Transforms the case or layout of a text according to a mode code from "1" to "6" and returns the
 * result through an out parameter. execute copies the arguments into fields, calls initialize and
 * then executePrivate. executePrivate picks the transformation by comparing the mode with each
 * code in turn, and ends with cleanup. Mode "2" upper-cases the text, "3" its first word, "4" its
 * first character, "5" normalises comma-separated items, and "6" capitalises each word found by
 * another procedure. Mode "6" reuses this class with mode "4" on the shared context for every
 * word.
 */
using System;
using System.Data;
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
 public class pgsp078 : GXProcedure
 {
    /// <summary>
    /// Standalone constructor: builds its own context and loads the data stores, so IsMain is true
    /// and cleanup closes that context's connections.
    /// </summary>
    public pgsp078( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       IsMain = true;
       context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// Used when called from another program; the caller's context is shared, and because IsMain is
    /// false, cleanup leaves its connections open.
    /// </summary>
    public pgsp078( IGxContext context )
    {
       this.context = context;
       IsMain = false;
    }

    public new void release( )
    {
    }

    /// <summary>
    /// The output field is reset to empty before initialize, so each call starts from a clean
    /// result.
    /// </summary>
    public void execute( string aP0_TxtEntrada ,
                         string aP1_FmiTipTratamentoCaixaAlta ,
                         out string aP2_TxtSaida )
    {
       this.AV8TxtEntrada = aP0_TxtEntrada;
       this.AV9FmiTipTratamentoCaixaAlta = aP1_FmiTipTratamentoCaixaAlta;
       this.AV10TxtSaida = "" ;
       initialize();
       executePrivate();
       aP2_TxtSaida=this.AV10TxtSaida;
    }

    /// <summary>
    /// Returns the output as a value; the out argument required by execute is written into the
    /// aP2_TxtSaida field.
    /// </summary>
    public string executeUdp( string aP0_TxtEntrada ,
                              string aP1_FmiTipTratamentoCaixaAlta )
    {
       execute(aP0_TxtEntrada, aP1_FmiTipTratamentoCaixaAlta, out aP2_TxtSaida);
       return AV10TxtSaida ;
    }

    /// <summary>
    /// Runs the transformation on a thread-pool thread using a new instance with its own context,
    /// configured from this one. The out value is read from this instance right away, without
    /// waiting for the queued work.
    /// </summary>
    public void executeSubmit( string aP0_TxtEntrada ,
                               string aP1_FmiTipTratamentoCaixaAlta ,
                               out string aP2_TxtSaida )
    {
       pgsp078 objpgsp078;
       objpgsp078 = new pgsp078();
       objpgsp078.AV8TxtEntrada = aP0_TxtEntrada;
       objpgsp078.AV9FmiTipTratamentoCaixaAlta = aP1_FmiTipTratamentoCaixaAlta;
       objpgsp078.AV10TxtSaida = "" ;
       objpgsp078.context.SetSubmitInitialConfig(context);
       objpgsp078.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp078);
       aP2_TxtSaida=this.AV10TxtSaida;
    }

    /// <summary>
    /// Exceptions from the queued run are written to the event log under "Design" and not rethrown.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((pgsp078)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog( "Design", e);
       }
    }

    void executePrivate( )
    {
       // Default result: mode "1" and any code not matched below return the input unchanged.
       AV10TxtSaida = AV8TxtEntrada;
       if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "1") == 0 )
       {
          AV10TxtSaida = AV8TxtEntrada;
       }
       else
       {
          if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "2") == 0 )
          {
             AV10TxtSaida = StringUtil.Upper(AV8TxtEntrada);
          }
          else
          {
             // Mode "3" upper-cases the text up to the first blank and keeps the rest as it is,
             // e.g. "rio de janeiro" becomes "RIO de janeiro".
             if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "3") == 0 )
             {
                // The length ignores only trailing spaces, so it matches the untrimmed text the
                // characters are read from.
                AV11Tam = (short)(StringUtil.Len( StringUtil.RTrim( AV8TxtEntrada)));
                AV13i = 1;
                // Scans one character at a time. At the first blank it records the word end and
                // the remaining length, then sets the index to the length so the increment ends
                // the loop. Traced on "rio de janeiro" (length 14): position 4 is blank, so the
                // word ends at 3 and the rest is 11 characters starting at 4.
                while ( AV13i <= AV11Tam )
                {
                   AV15Caracter = StringUtil.Substring( AV8TxtEntrada, AV13i, 1);
                   if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Caracter), "") == 0 )
                   {
                      AV14iFimPalavra = (short)(AV13i-1);
                      AV16iResto = AV13i;
                      AV17QtdResto = (short)(AV11Tam-AV14iFimPalavra);
                      AV13i = AV11Tam;
                   }
                   else
                   {
                      // A non-blank character extends the word and clears the rest, so if no blank
                      // is met the rest count stays 0.
                      AV14iFimPalavra = AV13i;
                      AV16iResto = 0;
                      AV17QtdResto = 0;
                   }
                   AV13i = (short)(AV13i+1);
                }
                // With no blank in the text, the whole input is upper-cased.
                if ( AV17QtdResto > 0 )
                {
                   AV10TxtSaida = StringUtil.Upper( StringUtil.Substring( AV8TxtEntrada, 1, AV14iFimPalavra)) + StringUtil.Substring( AV8TxtEntrada, AV16iResto, AV17QtdResto);
                }
                else
                {
                   AV10TxtSaida = StringUtil.Upper( AV8TxtEntrada);
                }
             }
             else
             {
                if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "4") == 0 )
                {
                   // Mode "4" upper-cases the first character only; the length minus one is
                   // exactly the rest of the text without trailing spaces, e.g. "brasil" becomes "Brasil".
                   AV11Tam = (short)(StringUtil.Len( StringUtil.RTrim( AV8TxtEntrada))-1);
                   AV12PrimeiroCaracter = StringUtil.Substring( AV8TxtEntrada, 1, 1);
                   AV10TxtSaida = StringUtil.Upper( AV12PrimeiroCaracter) + StringUtil.Substring( AV8TxtEntrada, 2, AV11Tam);
                }
                else
                {
                   // Mode "5" treats commas as item separators while keeping the original
                   // semicolons inside items.
                   if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "5") == 0 )
                   {
                      // Semicolons are first parked as "§", so that after commas become semicolons
                      // the split on ";" only breaks at former commas; the final replace turns the
                      // markers back into semicolons.
                      AV21TextoAux = StringUtil.StringReplace( AV8TxtEntrada, ";", "§");
                      AV21TextoAux = StringUtil.StringReplace( AV21TextoAux, ",", ";");
                      AV22TextoCollection = GxRegex.Split(AV21TextoAux, ";");
                      // The collection is 1-based; only the first item is upper-cased, and all
                      // items are trimmed.
                      AV10TxtSaida = StringUtil.Trim( StringUtil.Upper( AV22TextoCollection.GetString(1)));
                      if ( AV22TextoCollection.Count > 1 )
                      {
                         AV23x = 2;
                         // Items that are blank once trailing spaces are removed are skipped, so
                         // "a, ,b" yields "A, b".
                         while ( AV23x <= AV22TextoCollection.Count )
                         {
                            if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TextoCollection.GetString((int)(AV23x))), "") != 0 )
                            {
                               AV10TxtSaida = AV10TxtSaida + ", " + StringUtil.Trim( AV22TextoCollection.GetString((int)(AV23x)));
                            }
                            AV23x = (short)(AV23x+1);
                         }
                      }
                      AV10TxtSaida = StringUtil.StringReplace( AV10TxtSaida, "§", ";");
                   }
                   else
                   {
                      // Mode "6" splits the first 250 characters into words with another procedure
                      // and rebuilds the text with each word capitalised.
                      if ( StringUtil.StrCmp(AV9FmiTipTratamentoCaixaAlta, "6") == 0 )
                      {
                         AV21TextoAux = StringUtil.Substring( AV8TxtEntrada, 1, 250);
                         for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
                         {
                            AV19TabPalavras[GX_I-1] = "";
                         }
                         // The text, both word tables and the count are passed by reference; the
                         // loop below reads the first AV18QtdTermos entries of AV19TabPalavras.
                         new desfrangalhatermosretiraacentuacaodetextomantendorepeticoes(context ).execute( ref  AV21TextoAux, ref  AV19TabPalavras, ref  AV20TabTermoExato, ref  AV18QtdTermos) ;
                         AV13i = 1;
                         while ( AV13i <= AV18QtdTermos )
                         {
                            AV21TextoAux = StringUtil.Lower( AV19TabPalavras[AV13i-1]);
                            GXt_char1 = AV21TextoAux;
                            // Each word is lower-cased and then passed through mode "4" on a new
                            // instance sharing this context, so only its first letter ends up
                            // upper-case, e.g. "SÃO" becomes "São".
                            new pgsp078(context ).execute(  AV21TextoAux, "4", out  GXt_char1) ;
                            AV21TextoAux = GXt_char1;
                            // The first word starts the output; later words are appended after a
                            // single space, with surrounding spaces trimmed.
                            if ( AV13i == 1 )
                            {
                               AV10TxtSaida = StringUtil.Trim( AV21TextoAux);
                            }
                            else
                            {
                               AV10TxtSaida = StringUtil.Trim( AV10TxtSaida) + " " + StringUtil.Trim( AV21TextoAux);
                            }
                            AV13i = (short)(AV13i+1);
                         }
                      }
                   }
                }
             }
          }
       }
       cleanup();
    }

    /// <summary>
    /// Connections are closed only for a standalone run, since a shared context belongs to the
    /// caller.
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
    /// Resets every work field, creating fresh 150-entry word tables filled with empty strings, and
    /// clears the context error code.
    /// </summary>
    public override void initialize( )
    {
       AV15Caracter = "";
       AV12PrimeiroCaracter = "";
       AV21TextoAux = "";
       AV22TextoCollection = new GxSimpleCollection<string>();
       AV19TabPalavras = new string[150];
       for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
       {
          AV19TabPalavras[GX_I-1] = "";
       }
       AV20TabTermoExato = new string[150];
       for ( GX_I = 1 ; GX_I <= 150 ; GX_I++ )
       {
          AV20TabTermoExato[GX_I-1] = "";
       }
       GXt_char1 = "";
       /* GeneXus formulas. */
       context.Gx_err = 0;
    }

    /// <summary>
    /// Positions and lengths for modes "3" and "6" are 1-based and held as short.
    /// </summary>
    private short AV11Tam ;
    private short AV13i ;
    private short AV14iFimPalavra ;
    private short AV16iResto ;
    private short AV17QtdResto ;
    private short AV23x ;
    private short AV18QtdTermos ;
    private int GX_I ;
    private string AV8TxtEntrada ;
    private string AV9FmiTipTratamentoCaixaAlta ;
    private string AV10TxtSaida ;
    private string AV15Caracter ;
    private string AV12PrimeiroCaracter ;
    private string AV21TextoAux ;
    private string[] AV19TabPalavras ;
    private string[] AV20TabTermoExato ;
    private string GXt_char1 ;
    private string aP2_TxtSaida ;
    private GxSimpleCollection<string> AV22TextoCollection ;
 }

}
