/*
 * Two procedures. pgsp166 turns a date-time into a 16-character day/month/year hour:minute text
 * with every part zero-padded, and pmip069 gathers a user's print settings from two lookups made
 * through pgrp001 and pgrp002, falling back to fixed defaults when the general lookup comes back
 * blank. Both copy their arguments into fields, initialize, run executePrivate and copy the fields
 * back into the out or ref arguments; executeSubmit instead runs the work on a thread-pool thread
 * in a fresh instance and returns at once. cleanup closes the context's connections only for an
 * instance built by the parameterless constructor, which sets IsMain.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
  public class pgsp166 : GeneXus.Procedure.GXProcedure
  {
    public pgsp166( )
    {
      /* Constructor for Cloud environments */
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      /* End constructor*/
    }

    public pgsp166( GeneXus.Application.IGxContext context )
    {
      this.context = context ;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( DateTime aP0_DthEntrada ,
                         out string aP1_DthChar16 )
    {
      this.AV13DthEnt = aP0_DthEntrada;
      // aP1_DthChar16 is an out argument, so the field starts empty and only its final value is
      // handed back.
      this.AV9DthChar = "" ;
      initialize();
      executePrivate();
      aP1_DthChar16=this.AV9DthChar;
    }

    public void executeSubmit( DateTime aP0_DthEntrada ,
                               out string aP1_DthChar16 )
    {
      pgsp166 objpgsp166;
      objpgsp166 = new pgsp166();
      objpgsp166.AV13DthEnt = aP0_DthEntrada;
      objpgsp166.AV9DthChar = "" ;
      objpgsp166.initialize();
      // The caller is not kept waiting: formatting happens later on the pool thread in objpgsp166.
      System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgsp166.executePrivateCatch ));
      aP1_DthChar16=this.AV9DthChar;
    }

    /// <summary>
    /// The exception is written to the event log and not rethrown, since an exception left
    /// unhandled on a pool thread would end the whole process.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
      try {
      executePrivate();
      } catch ( Exception e ) {
      GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
      }
    }

    protected void executePrivate( )
    {
      /* GeneXus formulas. */
      AV12Dia = (short)(DateTimeUtil.Day( AV13DthEnt));
      AV11Mes = (short)(DateTimeUtil.Month( AV13DthEnt));
      AV10Ano = (short)(DateTimeUtil.Year( AV13DthEnt));
      AV14Hora = (short)(DateTimeUtil.Hour( AV13DthEnt));
      AV15Minuto = (short)(DateTimeUtil.Minute( AV13DthEnt));
      // Str pads each number with leading spaces to the given width, and the replace that follows
      // turns those spaces into zeros: day 5 and month 3 give " 5/ 3/" and then "05/03/", and a
      // year below 1000 is padded to four digits the same way.
      AV16DatCha = StringUtil.Str( (decimal)(AV12Dia), 2, 0) + "/" + StringUtil.Str( (decimal)(AV11Mes), 2, 0) + "/" + StringUtil.Str( (decimal)(AV10Ano), 4, 0);
      AV16DatCha = StringUtil.StringReplace( AV16DatCha, " ", "0");
      AV17HoraCh = StringUtil.Str( (decimal)(AV14Hora), 2, 0) + ":" + StringUtil.Str( (decimal)(AV15Minuto), 2, 0);
      AV17HoraCh = StringUtil.StringReplace( AV17HoraCh, " ", "0");
      // The separating space is added after both replaces, so it is the only space left; hour 9
      // and minute 7 give "09:07", making 16 characters in all.
      AV9DthChar = AV16DatCha + " " + AV17HoraCh;
      cleanup();
   }

   protected void cleanup( )
   {
      this.AV9DthChar = (string)(AV9DthChar);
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
      AV12Dia = 0 ;
      AV11Mes = 0 ;
      AV10Ano = 0 ;
      AV14Hora = 0 ;
      AV15Minuto = 0 ;
      AV16DatCha = "" ;
      AV17HoraCh = "" ;
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private short AV12Dia ;
   private short AV11Mes ;
   private short AV10Ano ;
   private short AV14Hora ;
   private short AV15Minuto ;
   private string AV16DatCha ;
   private string AV17HoraCh ;
   private string AV9DthChar ;
   private DateTime AV13DthEnt ;
   private string aP1_DthChar16 ;
}
}

namespace GeneXus.Programs
{
  /// <summary>
  /// Only aP0_UsuCod is read from the caller; on a normal return the other eight ref arguments are
  /// always overwritten, because every path calls pgrp002 at least once and that call assigns all
  /// of them as out arguments.
  /// </summary>
  public class pmip069 : GeneXus.Procedure.GXProcedure
  {
    public pmip069( )
    {
      /* Constructor for Cloud environments */
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true ;
      /* End constructor*/
    }

    public pmip069( GeneXus.Application.IGxContext context )
    {
      this.context = context ;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( ref string aP0_UsuCod ,
                         ref short aP1_QtdVias ,
                         ref short aP2_QtdMargemEsquerda ,
                         ref short aP3_QtdMargemSuperior ,
                         ref short aP4_QtdMargemInferior ,
                         ref string aP5_IndTamanhoFonte ,
                         ref string aP6_IndImprimeChamada ,
                         ref string aP7_IndImprimeNegrito ,
                         ref string aP8_IndEnviarEmail )
    {
      this.AV18UsuCod = aP0_UsuCod;
      this.AV14QtdVia = aP1_QtdVias;
      this.AV22QtdMar = aP2_QtdMargemEsquerda;
      this.AV24QtdMar = aP3_QtdMargemSuperior;
      this.AV23QtdMar = aP4_QtdMargemInferior;
      this.AV26IndTam = aP5_IndTamanhoFonte;
      this.AV27IndImp = aP6_IndImprimeChamada;
      this.AV28IndImp = aP7_IndImprimeNegrito;
      this.AV29IndEnv = aP8_IndEnviarEmail;
      initialize();
      executePrivate();
      aP0_UsuCod=this.AV18UsuCod;
      aP1_QtdVias=this.AV14QtdVia;
      aP2_QtdMargemEsquerda=this.AV22QtdMar;
      aP3_QtdMargemSuperior=this.AV24QtdMar;
      aP4_QtdMargemInferior=this.AV23QtdMar;
      aP5_IndTamanhoFonte=this.AV26IndTam;
      aP6_IndImprimeChamada=this.AV27IndImp;
      aP7_IndImprimeNegrito=this.AV28IndImp;
      aP8_IndEnviarEmail=this.AV29IndEnv;
   }

    public void executeSubmit( ref string aP0_UsuCod ,
                               ref short aP1_QtdVias ,
                               ref short aP2_QtdMargemEsquerda ,
                               ref short aP3_QtdMargemSuperior ,
                               ref short aP4_QtdMargemInferior ,
                               ref string aP5_IndTamanhoFonte ,
                               ref string aP6_IndImprimeChamada ,
                               ref string aP7_IndImprimeNegrito ,
                               ref string aP8_IndEnviarEmail )
    {
      pmip069 objpmip069;
      objpmip069 = new pmip069();
      objpmip069.AV18UsuCod = aP0_UsuCod;
      objpmip069.AV14QtdVia = aP1_QtdVias;
      objpmip069.AV22QtdMar = aP2_QtdMargemEsquerda;
      objpmip069.AV24QtdMar = aP3_QtdMargemSuperior;
      objpmip069.AV23QtdMar = aP4_QtdMargemInferior;
      objpmip069.AV26IndTam = aP5_IndTamanhoFonte;
      objpmip069.AV27IndImp = aP6_IndImprimeChamada;
      objpmip069.AV28IndImp = aP7_IndImprimeNegrito;
      objpmip069.AV29IndEnv = aP8_IndEnviarEmail;
      objpmip069.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpmip069.executePrivateCatch ));
      aP0_UsuCod=this.AV18UsuCod;
      aP1_QtdVias=this.AV14QtdVia;
      aP2_QtdMargemEsquerda=this.AV22QtdMar;
      aP3_QtdMargemSuperior=this.AV24QtdMar;
      aP4_QtdMargemInferior=this.AV23QtdMar;
      aP5_IndTamanhoFonte=this.AV26IndTam;
      aP6_IndImprimeChamada=this.AV27IndImp;
      aP7_IndImprimeNegrito=this.AV28IndImp;
      aP8_IndEnviarEmail=this.AV29IndEnv;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try {
      executePrivate();
      } catch ( Exception e ) {
      GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
      }
    }

    protected void executePrivate( )
    {
      /* GeneXus formulas. */
      AV19TgeCod = "PREFCOMPRW";
      // The user key is "OPERADOR:" followed by the user code, e.g. user "ABC" gives
      // "OPERADOR:ABC", used together with "PREFCOMPRW".
      AV20TgeCod = "OPERADOR:" + AV18UsuCod;
      GXt_char1 = "RECUPER";
      // GXt_char1 carries the "RECUPER" argument by ref, which is why it is set again before the
      // second call.
      new pgrp001(context ).execute( ref  GXt_char1, ref  AV19TgeCod, ref  AV20TgeCod, ref  AV21TgeVal) ;
      new pgrp002(context ).execute(  AV21TgeVal, out  AV25TipApl, out  AV14QtdVia, out  AV22QtdMar, out  AV24QtdMar, out  AV23QtdMar, out  AV26IndTam, out  AV27IndImp, out  AV28IndImp, out  AV29IndEnv) ;
      // When pgrp002 reports "E" in AV25TipApl for the user's entry, the user's settings are
      // returned as parsed and the general lookup is skipped.
      if ( StringUtil.StrCmp(AV25TipApl, "E") == 0 )
      {
         this.cleanup();
         if (true) return;
      }
      // Otherwise AV19TgeCod is passed again with "PARAMETRO-GERAL" as second key, and the second
      // parse replaces every value from the first one, since all are out arguments.
      AV20TgeCod = "PARAMETRO-GERAL";
      GXt_char1 = "RECUPER";
      new pgrp001(context ).execute( ref  GXt_char1, ref  AV19TgeCod, ref  AV20TgeCod, ref  AV21TgeVal) ;
      new pgrp002(context ).execute(  AV21TgeVal, out  AV25TipApl, out  AV14QtdVia, out  AV22QtdMar, out  AV24QtdMar, out  AV23QtdMar, out  AV26IndTam, out  AV27IndImp, out  AV28IndImp, out  AV29IndEnv) ;
      // When the general lookup returns a blank value, the settings fall back to fixed defaults:
      // 2, 0, 1 and 5 for the four numbers and "P", "N", "N", "N" for the four flags.
      if ( StringUtil.RTrim( "") == StringUtil.RTrim( AV21TgeVal) )
      {
         AV14QtdVia = 2;
         AV22QtdMar = 0;
         AV24QtdMar = 1;
         AV23QtdMar = 5;
         AV26IndTam = "P";
         AV27IndImp = "N";
         AV28IndImp = "N";
         AV29IndEnv = "N";
      }
      cleanup();
    }

   protected void cleanup( )
   {
      this.AV18UsuCod = (string)(AV18UsuCod);
      this.AV14QtdVia = (short)(AV14QtdVia);
      this.AV22QtdMar = (short)(AV22QtdMar);
      this.AV24QtdMar = (short)(AV24QtdMar);
      this.AV23QtdMar = (short)(AV23QtdMar);
      this.AV26IndTam = (string)(AV26IndTam);
      this.AV27IndImp = (string)(AV27IndImp);
      this.AV28IndImp = (string)(AV28IndImp);
      this.AV29IndEnv = (string)(AV29IndEnv);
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
      AV19TgeCod = "";
      AV20TgeCod = "";
      AV21TgeVal = "";
      AV25TipApl = "";
      GXt_char1 = "";
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

    /// <summary>
    /// AV22QtdMar, AV24QtdMar and AV23QtdMar hold aP2, aP3 and aP4 in that order, so their numbers
    /// do not follow argument order.
    /// </summary>
    private short AV14QtdVia ;
    private short AV22QtdMar ;
    private short AV24QtdMar ;
    private short AV23QtdMar ;
    private string AV18UsuCod ;
    private string AV26IndTam ;
    private string AV27IndImp ;
    private string AV28IndImp ;
    private string AV29IndEnv ;
    private string AV19TgeCod ;
    private string AV20TgeCod ;
    private string AV21TgeVal ;
    private string AV25TipApl ;
    private string GXt_char1 ;
    private string aP0_UsuCod ;
    private short aP1_QtdVias ;
    private short aP2_QtdMargemEsquerda ;
    private short aP3_QtdMargemSuperior ;
    private short aP4_QtdMargemInferior ;
    private string aP5_IndTamanhoFonte ;
    private string aP6_IndImprimeChamada ;
    private string aP7_IndImprimeNegrito ;
    private string aP8_IndEnviarEmail ;
  }

}
