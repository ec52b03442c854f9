/*
 * Upper-cases a text, replaces accented vowels and Ç with their plain letters, and returns the
 * first AV12TamCamp characters. execute copies the arguments into fields, runs initialize to build
 * an empty lookup table, then runs executePrivate, which fills the table, walks the text one
 * position at a time and ends through cleanup. executeSubmit runs the same work on a new instance
 * queued on the thread pool. All working state is held in instance fields, so one instance should
 * not run two calls at once.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
public class garnorex016 : GeneXus.Procedure.GXProcedure
{
   public garnorex016( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo") ;
   }

   public garnorex016( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Fields must be set before initialize and executePrivate run, because executePrivate reads
   /// AV10Recebe and AV12TamCamp directly. The result is copied out only after executePrivate has
   /// finished.
   /// </summary>
   public void execute( string aP0_Recebe ,
                        short aP1_TamCamp ,
                        out string aP2_Retorno )
   {
      this.AV10Recebe = aP0_Recebe;
      this.AV12TamCamp = aP1_TamCamp;
      this.AV11Retorno = "" ;
      initialize();
      executePrivate();
      aP2_Retorno=this.AV11Retorno;
   }

   /// <summary>
   /// Passes the aP2_Retorno field as the out target and returns the same value from AV11Retorno.
   /// </summary>
   public string executeUdp( string aP0_Recebe ,
                             short aP1_TamCamp )
   {
      execute(aP0_Recebe, aP1_TamCamp, out aP2_Retorno);
      return AV11Retorno ;
   }

   /// <summary>
   /// The queued instance gets its own parameters and its own initialized table. aP2_Retorno is set
   /// from this instance's AV11Retorno, not from the queued instance, which runs later on a thread
   /// pool thread.
   /// </summary>
   public void executeSubmit( string aP0_Recebe ,
                              short aP1_TamCamp ,
                              out string aP2_Retorno )
   {
      garnorex016 objpabp016;
      objpabp016 = new garnorex016();
      objpabp016.AV10Recebe = aP0_Recebe;
      objpabp016.AV12TamCamp = aP1_TamCamp;
      objpabp016.AV11Retorno = "" ;
      objpabp016.context.SetSubmitInitialConfig(context);
      objpabp016.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpabp016);
      aP2_Retorno=this.AV11Retorno;
   }

   /// <summary>
   /// An exception on the thread pool thread is written to the event log and goes no further.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((garnorex016)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   void executePrivate( )
   {
      // Column 0 holds the character to look for and column 1 holds what replaces it. Rows 0–25
      // are filled here; the search loop below reads only those 26 rows.
      AV8Cars[0][0] = "Á";
      AV8Cars[1][0] = "É";
      AV8Cars[2][0] = "Í";
      AV8Cars[3][0] = "Ó";
      AV8Cars[4][0] = "Ú";
      AV8Cars[5][0] = "À";
      AV8Cars[6][0] = "È";
      AV8Cars[7][0] = "Ì";
      AV8Cars[8][0] = "Ò";
      AV8Cars[9][0] = "Ù";
      AV8Cars[10][0] = "Â";
      AV8Cars[11][0] = "Ê";
      AV8Cars[12][0] = "Î";
      AV8Cars[13][0] = "Ô";
      AV8Cars[14][0] = "Û";
      AV8Cars[15][0] = "Ã";
      AV8Cars[16][0] = "E";
      AV8Cars[17][0] = "I";
      AV8Cars[18][0] = "Õ";
      AV8Cars[19][0] = "U";
      AV8Cars[20][0] = "Ä";
      AV8Cars[21][0] = "Ë";
      AV8Cars[22][0] = "Ï";
      AV8Cars[23][0] = "Ö";
      AV8Cars[24][0] = "Ü";
      AV8Cars[25][0] = "Ç";
      AV8Cars[0][1] = "A";
      AV8Cars[1][1] = "E";
      AV8Cars[2][1] = "I";
      AV8Cars[3][1] = "O";
      AV8Cars[4][1] = "U";
      AV8Cars[5][1] = "A";
      AV8Cars[6][1] = "E";
      AV8Cars[7][1] = "I";
      AV8Cars[8][1] = "O";
      AV8Cars[9][1] = "U";
      AV8Cars[10][1] = "A";
      AV8Cars[11][1] = "E";
      AV8Cars[12][1] = "I";
      AV8Cars[13][1] = "O";
      AV8Cars[14][1] = "U";
      AV8Cars[15][1] = "A";
      AV8Cars[16][1] = "E";
      AV8Cars[17][1] = "I";
      AV8Cars[18][1] = "O";
      AV8Cars[19][1] = "U";
      AV8Cars[20][1] = "A";
      AV8Cars[21][1] = "E";
      AV8Cars[22][1] = "I";
      AV8Cars[23][1] = "O";
      AV8Cars[24][1] = "U";
      AV8Cars[25][1] = "C";
      // The whole input is upper-cased first, so each splice below keeps the characters it has not
      // yet reached.
      AV11Retorno = StringUtil.Upper( AV10Recebe);
      AV18i = 1;
      while ( AV18i <= AV12TamCamp )
      {
         AV17CarAnalise = StringUtil.Upper( StringUtil.Substring( AV10Recebe, AV18i, 1));
         AV19IndAcento = 1;
         // On a match, the index is set to 26 and then incremented to 27, which ends the search
         // after the first matching row.
         while ( AV19IndAcento <= 26 )
         {
            if ( StringUtil.StrCmp(AV17CarAnalise, AV8Cars[AV19IndAcento-1][0]) == 0 )
            {
               AV17CarAnalise = AV8Cars[AV19IndAcento-1][1];
               AV19IndAcento = 26;
            }
            AV19IndAcento = (short)(AV19IndAcento+1);
         }
         // The result is rebuilt as the prefix before position i, then the new character, then the
         // rest. Example: "AÇÃO" with length 4 at i=2 gives "A" + "C" + "ÃO" = "ACÃO", and i=3
         // then gives "ACAO".
         AV14PosIni = (short)(AV18i-1);
         AV15NovoIni = (short)(AV18i+1);
         AV16QtdTam = (short)(AV12TamCamp-AV18i);
         AV11Retorno = StringUtil.Substring( AV11Retorno, 1, AV14PosIni) + AV17CarAnalise + StringUtil.Substring( AV11Retorno, AV15NovoIni, AV16QtdTam);
         AV18i = (short)(AV18i+1);
      }
      // Cuts the result to the requested field length.
      AV11Retorno = StringUtil.Substring( AV11Retorno, 1, AV12TamCamp);
      cleanup();
   }

   /// <summary>
   /// Connections are closed only when this instance created its own context through the
   /// parameterless constructor (IsMain).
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
   /// Allocates 52 rows of two slots, each set to empty, before executePrivate fills the rows it
   /// uses.
   /// </summary>
   public override void initialize( )
   {
      AV8Cars = new string [52][] ;
      GX_I = 0;
      while ( GX_I < 52 )
      {
         AV8Cars[GX_I] = new string [2] ;
         GX_I = (short)(GX_I+1);
      }
      GX_I = 1;
      while ( GX_I <= 52 )
      {
         GX_J = 1;
         while ( GX_J <= 2 )
         {
            AV8Cars[GX_I-1][GX_J-1] = "";
            GX_J = (int)(GX_J+1);
         }
         GX_I = (short)(GX_I+1);
      }
      AV17CarAnalise = "";
      context.Gx_err = 0;
   }

   private short AV12TamCamp ;
   private short AV18i ;
   private short AV19IndAcento ;
   private short AV14PosIni ;
   private short AV15NovoIni ;
   private short AV16QtdTam ;
   private short GX_I ;
   private int GX_J ;
   private string AV10Recebe ;
   private string AV11Retorno ;
   private string[][] AV8Cars ;
   private string AV17CarAnalise ;
   private string aP2_Retorno ;
}

}
