/*
 * Transforms a string of up to 100 characters by shifting each one through a fixed 109-entry
 * character table by its position, in a direction chosen by TipFuncao. With "C", pgsp114 first
 * interleaves the input with filler letters, and then the character at position i moves forward i
 * entries in the table. With any other value it moves backward i entries; with "D", pgsp115 then
 * keeps every other character, which removes the interleave. Characters that are not in the table
 * pass through unchanged. initialize allocates the table and S111 fills it, both before the main
 * loop reads it.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Storage;
   public class pgsp113 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context. IsMain true makes cleanup close its
      /// connections.
      /// </summary>
      public pgsp113( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open.
      /// </summary>
      public pgsp113( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the four arguments in, runs the transform and copies them back. The result reaches
      /// the caller through aP2_Pal_OUT.
      /// </summary>
      public void execute( ref string aP0_Pal_IN ,
                           ref string aP1_TipFuncao ,
                           ref string aP2_Pal_OUT ,
                           ref int aP3_Digito )
      {
         this.AV13Pal_IN = aP0_Pal_IN;
         this.AV24TipFuncao = aP1_TipFuncao;
         this.AV14Pal_OUT = aP2_Pal_OUT;
         this.AV11Digito = aP3_Digito;
         initialize();
         executePrivate();
         aP0_Pal_IN=this.AV13Pal_IN;
         aP1_TipFuncao=this.AV24TipFuncao;
         aP2_Pal_OUT=this.AV14Pal_OUT;
         aP3_Digito=this.AV11Digito;
      }

      /// <summary>
      /// Wrapper that runs execute and returns the digit field's final value.
      /// </summary>
      public int executeUdp( ref string aP0_Pal_IN ,
                             ref string aP1_TipFuncao ,
                             ref string aP2_Pal_OUT )
      {
         execute(ref aP0_Pal_IN, ref aP1_TipFuncao, ref aP2_Pal_OUT, ref aP3_Digito);
         return AV11Digito ;
      }

      /// <summary>
      /// Queues the transform on a pool thread against a new instance with its own context. The ref
      /// parameters are assigned before that work runs, so they carry none of its output.
      /// </summary>
      public void executeSubmit( ref string aP0_Pal_IN ,
                                 ref string aP1_TipFuncao ,
                                 ref string aP2_Pal_OUT ,
                                 ref int aP3_Digito )
      {
         pgsp113 objpgsp113;
         objpgsp113 = new pgsp113();
         objpgsp113.AV13Pal_IN = aP0_Pal_IN;
         objpgsp113.AV24TipFuncao = aP1_TipFuncao;
         objpgsp113.AV14Pal_OUT = aP2_Pal_OUT;
         objpgsp113.AV11Digito = aP3_Digito;
         objpgsp113.context.SetSubmitInitialConfig(context);
         objpgsp113.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp113);
         aP0_Pal_IN=this.AV13Pal_IN;
         aP1_TipFuncao=this.AV24TipFuncao;
         aP2_Pal_OUT=this.AV14Pal_OUT;
         aP3_Digito=this.AV11Digito;
      }

      /// <summary>
      /// Pool-thread body: exceptions are logged to the event log under "Design" instead of
      /// escaping the thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp113)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /* User Subroutine */
         S111 ();
         // Checked after the table setup; when returnInSub is set, the procedure ends through
         // cleanup before transforming anything.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The output is rebuilt from empty, so any value passed in for it is discarded.
         AV14Pal_OUT = "";
         AV23PalEntrada = AV13Pal_IN;
         // Only "C" runs the interleave. pgsp114 writes its result into AV23PalEntrada through the
         // second ref argument.
         if ( StringUtil.StrCmp(AV24TipFuncao, "C") == 0 )
         {
            new GeneXus.Programs.pgsp114(context ).execute( ref  AV13Pal_IN, ref  AV23PalEntrada) ;
         }
         else
         {
            AV23PalEntrada = AV13Pal_IN;
         }
         AV16ValDigCtr = 0;
         AV17i1 = 1;
         // Always walks positions 1 to 100, whatever the input length, so each call does exactly
         // 100 table searches.
         while ( AV17i1 <= 100 )
         {
            AV18CaracOrig = StringUtil.Substring( AV23PalEntrada, AV17i1, 1);
            AV19SaiDoLoop = "N";
            AV20SemCarac = "N";
            AV8I2 = 1;
            // Linear search of the table for the current character. The flag pair ends it on the
            // first match, or after all 109 entries with SemCarac marking that nothing matched.
            while ( StringUtil.StrCmp(AV19SaiDoLoop, "N") == 0 )
            {
               if ( AV8I2 > 109 )
               {
                  AV20SemCarac = "S";
                  AV19SaiDoLoop = "S";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV18CaracOrig, AV15TabCarAux[AV8I2-1]) == 0 )
                  {
                     if ( StringUtil.StrCmp(AV24TipFuncao, "C") == 0 )
                     {
                        // Forward shift by the position, wrapping once past 109. At position 1,
                        // "a" (entry 1) becomes entry 2, "B". At position 100, entry 109 gives 209
                        // - 109 = 100. One subtraction always suffices because the sum is at most
                        // 209.
                        AV25iDest = (short)(AV8I2+AV17i1);
                        if ( AV25iDest > 109 )
                        {
                           AV25iDest -= 109;
                        }
                        // The running sum weights each position by the table index of the
                        // unshifted character.
                        AV16ValDigCtr += AV17i1*AV8I2;
                     }
                     else
                     {
                        // Backward shift, wrapping once below 1. At position 1, "B" (entry 2)
                        // gives entry 1, "a". The lowest possible value, 1 - 100 = -99, wraps to
                        // 10.
                        AV25iDest = (short)(AV8I2-AV17i1);
                        if ( AV25iDest < 1 )
                        {
                           AV25iDest += 109;
                        }
                        // Weighted by the shifted-back index, so each direction sums over the
                        // unshifted characters, just as the forward branch does.
                        AV16ValDigCtr += AV17i1*AV25iDest;
                     }
                     AV19SaiDoLoop = "S";
                  }
               }
               AV8I2 = (short)(AV8I2+1);
            }
            // Keeps the first i1-1 characters built so far and appends this position's character,
            // so each pass adds exactly one character.
            AV21TamString = (short)(AV17i1-1);
            if ( StringUtil.StrCmp(AV20SemCarac, "N") == 0 )
            {
               AV14Pal_OUT = StringUtil.Substring( AV14Pal_OUT, 1, AV21TamString) + AV15TabCarAux[AV25iDest-1];
            }
            else
            {
               // A character that is absent from the table is copied as found and adds nothing to
               // the running sum.
               AV14Pal_OUT = StringUtil.Substring( AV14Pal_OUT, 1, AV21TamString) + AV18CaracOrig;
            }
            AV17i1 = (short)(AV17i1+1);
         }
         AV16ValDigCtr = (int)(NumberUtil.Int( (long)(decimal)(AV16ValDigCtr/ (decimal)(195))));
         if ( AV16ValDigCtr == 0 )
         {
            AV22DigCtrCalc = 65;
         }
         else
         {
            AV22DigCtrCalc = AV16ValDigCtr;
         }
         // Only "D" removes the interleave. PalAux holds a copy because pgsp115 reads its first
         // argument while writing its second, which here is the output field itself.
         if ( StringUtil.StrCmp(AV24TipFuncao, "D") == 0 )
         {
            AV26PalAux = AV14Pal_OUT;
            new GeneXus.Programs.pgsp115(context ).execute( ref  AV26PalAux, ref  AV14Pal_OUT) ;
         }
         cleanup();
      }

      /// <summary>
      /// Fills all 109 entries in the fixed order that the shifts index into. Loop indices are
      /// one-based, so entry k sits at array index k-1. Reordering, adding or removing entries
      /// changes every output and stops strings made with the current table from transforming back.
      /// </summary>
      protected void S111( )
      {
         /* 'TABELA_CAR' Routine */
         AV15TabCarAux[0] = "a";
         AV15TabCarAux[1] = "B";
         AV15TabCarAux[2] = "c";
         AV15TabCarAux[3] = "D";
         AV15TabCarAux[4] = "e";
         AV15TabCarAux[5] = "F";
         AV15TabCarAux[6] = "G";
         AV15TabCarAux[7] = "H";
         AV15TabCarAux[8] = "i";
         AV15TabCarAux[9] = "J";
         AV15TabCarAux[10] = "K";
         AV15TabCarAux[11] = "l";
         AV15TabCarAux[12] = "M";
         AV15TabCarAux[13] = "N";
         AV15TabCarAux[14] = "o";
         AV15TabCarAux[15] = "P";
         AV15TabCarAux[16] = "Q";
         AV15TabCarAux[17] = "R";
         AV15TabCarAux[18] = "S";
         AV15TabCarAux[19] = "T";
         AV15TabCarAux[20] = "u";
         AV15TabCarAux[21] = "V";
         AV15TabCarAux[22] = "X";
         AV15TabCarAux[23] = "Y";
         AV15TabCarAux[24] = "W";
         AV15TabCarAux[25] = "Z";
         AV15TabCarAux[26] = "A";
         AV15TabCarAux[27] = "b";
         AV15TabCarAux[28] = "C";
         AV15TabCarAux[29] = "d";
         AV15TabCarAux[30] = "E";
         AV15TabCarAux[31] = "f";
         AV15TabCarAux[32] = "g";
         AV15TabCarAux[33] = "h";
         AV15TabCarAux[34] = "I";
         AV15TabCarAux[35] = "j";
         AV15TabCarAux[36] = "k";
         AV15TabCarAux[37] = "L";
         AV15TabCarAux[38] = "m";
         AV15TabCarAux[39] = "n";
         AV15TabCarAux[40] = "O";
         AV15TabCarAux[41] = "p";
         AV15TabCarAux[42] = "q";
         AV15TabCarAux[43] = "r";
         AV15TabCarAux[44] = "s";
         AV15TabCarAux[45] = "t";
         AV15TabCarAux[46] = "U";
         AV15TabCarAux[47] = "v";
         AV15TabCarAux[48] = "x";
         AV15TabCarAux[49] = "y";
         AV15TabCarAux[50] = "w";
         AV15TabCarAux[51] = "z";
         AV15TabCarAux[52] = "0";
         AV15TabCarAux[53] = "1";
         AV15TabCarAux[54] = "2";
         AV15TabCarAux[55] = "3";
         AV15TabCarAux[56] = "4";
         AV15TabCarAux[57] = "5";
         AV15TabCarAux[58] = "6";
         AV15TabCarAux[59] = "7";
         AV15TabCarAux[60] = "8";
         AV15TabCarAux[61] = "9";
         AV15TabCarAux[62] = "!";
         AV15TabCarAux[63] = "@";
         AV15TabCarAux[64] = "#";
         AV15TabCarAux[65] = "$";
         AV15TabCarAux[66] = "%";
         AV15TabCarAux[67] = "&";
         AV15TabCarAux[68] = "*";
         AV15TabCarAux[69] = "(";
         AV15TabCarAux[70] = ")";
         AV15TabCarAux[71] = "-";
         AV15TabCarAux[72] = "+";
         AV15TabCarAux[73] = "=";
         AV15TabCarAux[74] = "{";
         AV15TabCarAux[75] = "}";
         AV15TabCarAux[76] = "[";
         AV15TabCarAux[77] = "]";
         AV15TabCarAux[78] = "|";
         AV15TabCarAux[79] = "~";
         AV15TabCarAux[80] = "^";
         AV15TabCarAux[81] = ":";
         AV15TabCarAux[82] = ";";
         AV15TabCarAux[83] = ".";
         AV15TabCarAux[84] = ",";
         AV15TabCarAux[85] = ">";
         AV15TabCarAux[86] = "<";
         AV15TabCarAux[87] = "?";
         AV15TabCarAux[88] = "á";
         AV15TabCarAux[89] = "é";
         AV15TabCarAux[90] = "í";
         AV15TabCarAux[91] = "ó";
         AV15TabCarAux[92] = "ú";
         AV15TabCarAux[93] = "Á";
         AV15TabCarAux[94] = "É";
         AV15TabCarAux[95] = "Í";
         AV15TabCarAux[96] = "Ó";
         AV15TabCarAux[97] = "Ú";
         AV15TabCarAux[98] = "ê";
         AV15TabCarAux[99] = "Ê";
         AV15TabCarAux[100] = "ã";
         AV15TabCarAux[101] = "õ";
         AV15TabCarAux[102] = "Ã";
         AV15TabCarAux[103] = "Õ";
         AV15TabCarAux[104] = "ç";
         AV15TabCarAux[105] = "Ç";
         AV15TabCarAux[106] = "à";
         AV15TabCarAux[107] = "À";
         AV15TabCarAux[108] = " ";
      }

      /// <summary>
      /// Closes cursors, closes connections only when standalone, then ends through
      /// exitApplication.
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
      /// Allocates the 109-slot table and blanks every slot. S111 then overwrites them all, so this
      /// must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV23PalEntrada = "";
         AV18CaracOrig = "";
         AV19SaiDoLoop = "";
         AV20SemCarac = "";
         AV15TabCarAux = new string [109] ;
         GX_I = 1;
         while ( GX_I <= 109 )
         {
            AV15TabCarAux[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV26PalAux = "";
         context.Gx_err = 0;
      }

      private short AV17i1 ;
      private short AV8I2 ;
      private short AV25iDest ;
      private short AV21TamString ;
      private int AV11Digito ;
      private int AV16ValDigCtr ;
      private int AV22DigCtrCalc ;
      private int GX_I ;
      private string AV13Pal_IN ;
      private string AV24TipFuncao ;
      private string AV14Pal_OUT ;
      private string AV23PalEntrada ;
      private string AV18CaracOrig ;
      private string AV19SaiDoLoop ;
      private string AV20SemCarac ;
      private string[] AV15TabCarAux ;
      private string AV26PalAux ;
      private bool returnInSub ;
      private string aP0_Pal_IN ;
      private string aP1_TipFuncao ;
      private string aP2_Pal_OUT ;
      private int aP3_Digito ;
   }

}
