/*
 * Encodes or decodes the first 20 characters of a text with a position-based shift over a fixed
 * table of 89 characters. S111 fills the table, and executePrivate then looks up each input
 * character. With function "C" it moves that many places forward, where the count equals the
 * character's 1-based position; with any other value it moves back the same number of places. Both
 * directions wrap around the table. A character not found in the table is copied unchanged.
 * execute passes all three arguments by reference and copies them back after the run.
 * executeSubmit queues the same work on a thread pool instance.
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
public class pgsp012 : GeneXus.Procedure.GXProcedure
{
   public pgsp012( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo") ;
   }

   public pgsp012( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// AV14Pal_OUT starts out holding the caller's value and is overwritten one position at a time.
   /// All three ref arguments are written back, including the unchanged input and function code.
   /// </summary>
   public void execute( ref string aP0_Pal_IN ,
                        ref string aP1_TipFuncao ,
                        ref string aP2_Pal_OUT )
   {
      this.AV13Pal_IN = aP0_Pal_IN;
      this.AV23TipFuncao = aP1_TipFuncao;
      this.AV14Pal_OUT = aP2_Pal_OUT;
      initialize();
      executePrivate();
      aP0_Pal_IN=this.AV13Pal_IN;
      aP1_TipFuncao=this.AV23TipFuncao;
      aP2_Pal_OUT=this.AV14Pal_OUT;
   }

   /// <summary>
   /// Uses the aP2_Pal_OUT field as the output buffer, so its contents left from an earlier call
   /// are the starting value.
   /// </summary>
   public string executeUdp( ref string aP0_Pal_IN ,
                             ref string aP1_TipFuncao )
   {
      execute(ref aP0_Pal_IN, ref aP1_TipFuncao, ref aP2_Pal_OUT);
      return AV14Pal_OUT ;
   }

   /// <summary>
   /// The queued instance works on its own copies. The ref arguments are then set from this
   /// instance's fields, not from the queued run, which finishes later.
   /// </summary>
   public void executeSubmit( ref string aP0_Pal_IN ,
                              ref string aP1_TipFuncao ,
                              ref string aP2_Pal_OUT )
   {
      pgsp012 objpgsp012;
      objpgsp012 = new pgsp012();
      objpgsp012.AV13Pal_IN = aP0_Pal_IN;
      objpgsp012.AV23TipFuncao = aP1_TipFuncao;
      objpgsp012.AV14Pal_OUT = aP2_Pal_OUT;
      objpgsp012.context.SetSubmitInitialConfig(context);
      objpgsp012.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpgsp012);
      aP0_Pal_IN=this.AV13Pal_IN;
      aP1_TipFuncao=this.AV23TipFuncao;
      aP2_Pal_OUT=this.AV14Pal_OUT;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pgsp012)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   void executePrivate( )
   {
      // The table must be filled before the loop, because the loop reads AV15TabCarAux. When
      // returnInSub is set, the run ends through cleanup without transforming anything.
      S111 ();
      if ( returnInSub )
      {
         cleanup();
         return;
      }
      AV22PalEntrada = AV13Pal_IN;
      AV16i1 = 1;
      // The loop always runs 20 positions, whatever the input's length.
      while ( AV16i1 <= 20 )
      {
         AV17CaracOrig = StringUtil.Substring( AV22PalEntrada, AV16i1, 1);
         AV18SaiDoLoop = "N";
         AV19SemCarac = "N";
         AV8I2 = 1;
         // The search ends when AV18SaiDoLoop becomes "S": either on the first table match, or
         // after all 89 entries are checked without one, which sets AV19SemCarac to "S".
         while ( StringUtil.StrCmp(AV18SaiDoLoop, "N") == 0 )
         {
            if ( AV8I2 > 89 )
            {
               AV19SemCarac = "S";
               AV18SaiDoLoop = "S";
            }
            else
            {
               AV10CaracDest = AV15TabCarAux[AV8I2-1];
               if ( StringUtil.StrCmp(AV17CaracOrig, AV10CaracDest) == 0 )
               {
                  // Example for "C": "A" (entry 1) at position 1 becomes entry 2, "B". "z" (entry
                  // 89) at position 2 gives 91, which wraps to entry 2, "B".
                  if ( StringUtil.StrCmp(AV23TipFuncao, "C") == 0 )
                  {
                     AV24iDest = (short)(AV8I2+AV16i1);
                     if ( AV24iDest > 89 )
                     {
                        AV24iDest = (short)(AV24iDest-89);
                     }
                  }
                  else
                  {
                     // Decoding reverses the encoding: "B" (entry 2) at position 2 gives 0, which
                     // wraps to entry 89, "z". A single wrap by 89 is enough, because the shift is
                     // at most 20.
                     AV24iDest = (short)(AV8I2-AV16i1);
                     if ( AV24iDest < 1 )
                     {
                        AV24iDest = (short)(AV24iDest+89);
                     }
                  }
                  AV18SaiDoLoop = "S";
               }
            }
            AV8I2 = (short)(AV8I2+1);
         }
         // Keeps the first i1-1 characters already produced and appends the character for this
         // position. Anything beyond that position in the old output is dropped.
         AV20TamString = (short)(AV16i1-1);
         if ( StringUtil.StrCmp(AV19SemCarac, "N") == 0 )
         {
            AV14Pal_OUT = StringUtil.Substring( AV14Pal_OUT, 1, AV20TamString) + AV15TabCarAux[AV24iDest-1];
         }
         else
         {
            AV14Pal_OUT = StringUtil.Substring( AV14Pal_OUT, 1, AV20TamString) + AV17CaracOrig;
         }
         AV16i1 = (short)(AV16i1+1);
      }
      cleanup();
   }

   /// <summary>
   /// Fixed 89-entry alphabet: upper-case letters, digits, symbols, a space, then lower-case
   /// letters. An entry's index is the base for the shift, so reordering entries changes every
   /// encoded value.
   /// </summary>
   protected void S111( )
   {
      AV15TabCarAux[0] = "A";
      AV15TabCarAux[1] = "B";
      AV15TabCarAux[2] = "C";
      AV15TabCarAux[3] = "D";
      AV15TabCarAux[4] = "E";
      AV15TabCarAux[5] = "F";
      AV15TabCarAux[6] = "G";
      AV15TabCarAux[7] = "H";
      AV15TabCarAux[8] = "I";
      AV15TabCarAux[9] = "J";
      AV15TabCarAux[10] = "K";
      AV15TabCarAux[11] = "L";
      AV15TabCarAux[12] = "M";
      AV15TabCarAux[13] = "N";
      AV15TabCarAux[14] = "O";
      AV15TabCarAux[15] = "P";
      AV15TabCarAux[16] = "Q";
      AV15TabCarAux[17] = "R";
      AV15TabCarAux[18] = "S";
      AV15TabCarAux[19] = "T";
      AV15TabCarAux[20] = "U";
      AV15TabCarAux[21] = "V";
      AV15TabCarAux[22] = "X";
      AV15TabCarAux[23] = "Y";
      AV15TabCarAux[24] = "W";
      AV15TabCarAux[25] = "Z";
      AV15TabCarAux[26] = "0";
      AV15TabCarAux[27] = "1";
      AV15TabCarAux[28] = "2";
      AV15TabCarAux[29] = "3";
      AV15TabCarAux[30] = "4";
      AV15TabCarAux[31] = "5";
      AV15TabCarAux[32] = "6";
      AV15TabCarAux[33] = "7";
      AV15TabCarAux[34] = "8";
      AV15TabCarAux[35] = "9";
      AV15TabCarAux[36] = "!";
      AV15TabCarAux[37] = "@";
      AV15TabCarAux[38] = "#";
      AV15TabCarAux[39] = "$";
      AV15TabCarAux[40] = "%";
      AV15TabCarAux[41] = "&";
      AV15TabCarAux[42] = "*";
      AV15TabCarAux[43] = "(";
      AV15TabCarAux[44] = ")";
      AV15TabCarAux[45] = "-";
      AV15TabCarAux[46] = "+";
      AV15TabCarAux[47] = "=";
      AV15TabCarAux[48] = "{";
      AV15TabCarAux[49] = "}";
      AV15TabCarAux[50] = "[";
      AV15TabCarAux[51] = "]";
      AV15TabCarAux[52] = "|";
      AV15TabCarAux[53] = "~";
      AV15TabCarAux[54] = "^";
      AV15TabCarAux[55] = ":";
      AV15TabCarAux[56] = ";";
      AV15TabCarAux[57] = ".";
      AV15TabCarAux[58] = ",";
      AV15TabCarAux[59] = ">";
      AV15TabCarAux[60] = "<";
      AV15TabCarAux[61] = "?";
      AV15TabCarAux[62] = " ";
      AV15TabCarAux[63] = "a";
      AV15TabCarAux[64] = "b";
      AV15TabCarAux[65] = "c";
      AV15TabCarAux[66] = "d";
      AV15TabCarAux[67] = "e";
      AV15TabCarAux[68] = "f";
      AV15TabCarAux[69] = "g";
      AV15TabCarAux[70] = "h";
      AV15TabCarAux[71] = "i";
      AV15TabCarAux[72] = "j";
      AV15TabCarAux[73] = "k";
      AV15TabCarAux[74] = "l";
      AV15TabCarAux[75] = "m";
      AV15TabCarAux[76] = "n";
      AV15TabCarAux[77] = "o";
      AV15TabCarAux[78] = "p";
      AV15TabCarAux[79] = "q";
      AV15TabCarAux[80] = "r";
      AV15TabCarAux[81] = "s";
      AV15TabCarAux[82] = "t";
      AV15TabCarAux[83] = "u";
      AV15TabCarAux[84] = "v";
      AV15TabCarAux[85] = "x";
      AV15TabCarAux[86] = "y";
      AV15TabCarAux[87] = "w";
      AV15TabCarAux[88] = "z";
   }

   /// <summary>
   /// Closes connections only when this instance owns its context (IsMain).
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
   /// Allocates the table and clears every entry, so S111 must run before any lookup.
   /// </summary>
   public override void initialize( )
   {
      AV22PalEntrada = "";
      AV17CaracOrig = "";
      AV18SaiDoLoop = "";
      AV19SemCarac = "";
      AV10CaracDest = "";
      AV15TabCarAux = new string[89] ;
      GX_I = 1;
      while ( GX_I <= 89 )
      {
         AV15TabCarAux[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      context.Gx_err = 0;
   }

   private short AV16i1 ;
   private short AV8I2 ;
   private short AV24iDest ;
   private short AV20TamString ;
   private int GX_I ;
   private string AV13Pal_IN ;
   private string AV23TipFuncao ;
   private string AV14Pal_OUT ;
   private string AV22PalEntrada ;
   private string AV17CaracOrig ;
   private string AV18SaiDoLoop ;
   private string AV19SemCarac ;
   private string AV10CaracDest ;
   private string[] AV15TabCarAux ;
   private bool returnInSub ;
   private string aP0_Pal_IN ;
   private string aP1_TipFuncao ;
   private string aP2_Pal_OUT ;
}

}
