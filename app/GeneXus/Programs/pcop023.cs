/*
 * Maps a name one character at a time, for exactly 50 positions, between two 86-entry character
 * tables, and derives a small control value from the table positions found. S111 fills both tables
 * from two fixed lists, and AV11TipFuncao decides which list is the source and which the target.
 * With "C", each table position is shifted forward by the character's position in the text; any
 * other value shifts it back. The loop in executePrivate builds the mapped text in AV10RazSocDest
 * and the control value in AV9DigCtrCalc. A character missing from the source table stops the run,
 * leaving a message in Gx_msg and a control value of 0.
 */
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Xml.Serialization;
   public class pcop023 : GXProcedure
   {
      public pcop023( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pcop023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs, and copies all five back. The caller therefore
      /// sees the mapped text, the control value and the message, and the incoming RazSocDest is
      /// replaced rather than extended.
      /// </summary>
      public void execute( ref String aP0_RazSocOrig ,
                           ref short aP1_DigCtrCalc ,
                           ref String aP2_RazSocDest ,
                           ref String aP3_TipFuncao ,
                           ref String aP4_Gx_msg )
      {
         this.AV8RazSocOrig = aP0_RazSocOrig;
         this.AV9DigCtrCalc = aP1_DigCtrCalc;
         this.AV10RazSocDest = aP2_RazSocDest;
         this.AV11TipFuncao = aP3_TipFuncao;
         this.Gx_msg = aP4_Gx_msg;
         initialize();
         executePrivate();
         aP0_RazSocOrig=this.AV8RazSocOrig;
         aP1_DigCtrCalc=this.AV9DigCtrCalc;
         aP2_RazSocDest=this.AV10RazSocDest;
         aP3_TipFuncao=this.AV11TipFuncao;
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Returns only the message, which is empty after a successful run. The message argument
      /// passed on comes from the aP4_Gx_msg field, not from the caller.
      /// </summary>
      public String executeUdp( ref String aP0_RazSocOrig ,
                                ref short aP1_DigCtrCalc ,
                                ref String aP2_RazSocDest ,
                                ref String aP3_TipFuncao )
      {
         execute(ref aP0_RazSocOrig, ref aP1_DigCtrCalc, ref aP2_RazSocDest, ref aP3_TipFuncao, ref aP4_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// The queued instance receives the inputs, but the ref arguments are then refreshed from
      /// this instance's fields. Results of the background run are not returned to the caller.
      /// </summary>
      public void executeSubmit( ref String aP0_RazSocOrig ,
                                 ref short aP1_DigCtrCalc ,
                                 ref String aP2_RazSocDest ,
                                 ref String aP3_TipFuncao ,
                                 ref String aP4_Gx_msg )
      {
         pcop023 objpcop023;
         objpcop023 = new pcop023();
         objpcop023.AV8RazSocOrig = aP0_RazSocOrig;
         objpcop023.AV9DigCtrCalc = aP1_DigCtrCalc;
         objpcop023.AV10RazSocDest = aP2_RazSocDest;
         objpcop023.AV11TipFuncao = aP3_TipFuncao;
         objpcop023.Gx_msg = aP4_Gx_msg;
         objpcop023.context.SetSubmitInitialConfig(context);
         objpcop023.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpcop023);
         aP0_RazSocOrig=this.AV8RazSocOrig;
         aP1_DigCtrCalc=this.AV9DigCtrCalc;
         aP2_RazSocDest=this.AV10RazSocDest;
         aP3_TipFuncao=this.AV11TipFuncao;
         aP4_Gx_msg=this.Gx_msg;
      }

      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcop023)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // The tables must be filled before the loop, because both the lookup and the mapped
         // character come from them.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV20ValDigCtr = 0;
         AV15i1 = 1;
         // Always covers exactly 50 positions, whatever the length of the input.
         while ( AV15i1 <= 50 )
         {
            AV18CaracOrig = StringUtil.Substring( AV8RazSocOrig, AV15i1, 1);
            // An empty or blank character is looked up as a single space, so every position still
            // maps to a table entry.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18CaracOrig)) )
            {
               AV18CaracOrig = " ";
            }
            AV19SaiDoLoop = "N";
            AV16i2 = 1;
            // Linear search of the source table for the character; the first matching position
            // wins.
            while ( StringUtil.StrCmp(AV19SaiDoLoop, "N") == 0 )
            {
               // Past the 86th entry the character is not in the table. The message names the
               // character, the control value becomes 0, and the run ends with AV10RazSocDest
               // holding only the characters mapped so far.
               if ( AV16i2 > 86 )
               {
                  Gx_msg = "Caracter: " + AV18CaracOrig + " nao previsto para razao social/nome fantasia." ;
                  AV9DigCtrCalc = 0;
                  cleanup();
                  if (true) return;
               }
               if ( StringUtil.StrCmp(AV18CaracOrig, AV12TabCarOrig[AV16i2-1]) == 0 )
               {
                  // In "C" mode the target position is the source position plus the text position,
                  // wrapped once. For example, a character found at 80 in text position 10 gives
                  // 90, which wraps to 4, and the sum grows by 10*80 = 800.
                  if ( StringUtil.StrCmp(AV11TipFuncao, "C") == 0 )
                  {
                     AV17iDest = (short)(AV16i2+AV15i1);
                     // One subtraction is enough: with text positions up to 50 and entries up to
                     // 86, the sum is at most 136, so the result is at most 50.
                     if ( AV17iDest > 86 )
                     {
                        AV17iDest = (short)(AV17iDest-86);
                     }
                     AV20ValDigCtr = (int)(AV20ValDigCtr+AV15i1*AV16i2);
                  }
                  else
                  {
                     // The other mode subtracts, undoing the "C" shift. For example, the entry
                     // found at 4 in text position 10 gives -6, which wraps to 80, and the sum
                     // again grows by 10*80. Both modes therefore add the text position times the
                     // position in the second list.
                     AV17iDest = (short)(AV16i2-AV15i1);
                     // One addition suffices, since the lowest possible value is 1 - 50 = -49,
                     // which becomes 37.
                     if ( AV17iDest < 1 )
                     {
                        AV17iDest = (short)(AV17iDest+86);
                     }
                     AV20ValDigCtr = (int)(AV20ValDigCtr+AV15i1*AV17iDest);
                  }
                  // Ends the search. i2 is still incremented below but is reset before the next
                  // character.
                  AV19SaiDoLoop = "S";
               }
               AV16i2 = (short)(AV16i2+1);
            }
            // Keeps the first i1-1 characters already built and appends the mapped one. At the
            // first position none of the caller's value is kept, so the result holds one character
            // per position processed.
            AV21TamString = (short)(AV15i1-1);
            AV10RazSocDest = StringUtil.Substring( AV10RazSocDest, 1, AV21TamString) + AV13TabCarDest[AV17iDest-1];
            AV15i1 = (short)(AV15i1+1);
         }
         AV10RazSocDest = StringUtil.Substring( AV10RazSocDest, 1, 65);
         // Keeps the integer part of the sum divided by 195: a sum of 800 gives 4, and any sum
         // below 195 gives 0.
         AV20ValDigCtr = (int)(NumberUtil.Int((long)((decimal)AV20ValDigCtr/ (decimal)(195))));
         // A quotient of 0 is reported as 86, so a successful run never yields 0; only the error
         // path sets 0.
         if ( AV20ValDigCtr == 0 )
         {
            AV9DigCtrCalc = (short)(86);
         }
         else
         {
            AV9DigCtrCalc = (short)(AV20ValDigCtr);
         }
         // Clears any message the caller passed in, marking success.
         Gx_msg = "" ;
         cleanup();
      }

      /// <summary>
      /// Fills the tables in two passes through AV14TabCarAux. The first list goes to the target
      /// table in "C" mode and to the source table otherwise; the second list goes the other way.
      /// Each list sets entries 0 to 85, and each copy loop moves exactly those 86.
      /// </summary>
      protected void S111( )
      {
         AV14TabCarAux[0] = "ê";
         AV14TabCarAux[1] = "*";
         AV14TabCarAux[2] = "1";
         AV14TabCarAux[3] = "2";
         AV14TabCarAux[4] = "$";
         AV14TabCarAux[5] = "3";
         AV14TabCarAux[6] = "^";
         AV14TabCarAux[7] = ",";
         AV14TabCarAux[8] = "_";
         AV14TabCarAux[9] = "4";
         AV14TabCarAux[10] = "(";
         AV14TabCarAux[11] = "5";
         AV14TabCarAux[12] = "}";
         AV14TabCarAux[13] = "6";
         AV14TabCarAux[14] = "7";
         AV14TabCarAux[15] = "#";
         AV14TabCarAux[16] = "K";
         AV14TabCarAux[17] = "8";
         AV14TabCarAux[18] = ";";
         AV14TabCarAux[19] = "{";
         AV14TabCarAux[20] = "9";
         AV14TabCarAux[21] = "\"";
         AV14TabCarAux[22] = ".";
         AV14TabCarAux[23] = "A";
         AV14TabCarAux[24] = ":";
         AV14TabCarAux[25] = "'";
         AV14TabCarAux[26] = "B";
         AV14TabCarAux[27] = "C";
         AV14TabCarAux[28] = ">";
         AV14TabCarAux[29] = "<";
         AV14TabCarAux[30] = "D";
         AV14TabCarAux[31] = "%";
         AV14TabCarAux[32] = "E";
         AV14TabCarAux[33] = "F";
         AV14TabCarAux[34] = "G";
         AV14TabCarAux[35] = "H";
         AV14TabCarAux[36] = "I";
         AV14TabCarAux[37] = "=";
         AV14TabCarAux[38] = "J";
         AV14TabCarAux[39] = "`";
         AV14TabCarAux[40] = "L";
         AV14TabCarAux[41] = "M";
         AV14TabCarAux[42] = "?";
         AV14TabCarAux[43] = "N";
         AV14TabCarAux[44] = ")";
         AV14TabCarAux[45] = "O";
         AV14TabCarAux[46] = "]";
         AV14TabCarAux[47] = "P";
         AV14TabCarAux[48] = "Q";
         AV14TabCarAux[49] = "@";
         AV14TabCarAux[50] = "R";
         AV14TabCarAux[51] = "S";
         AV14TabCarAux[52] = "~";
         AV14TabCarAux[53] = "T";
         AV14TabCarAux[54] = "/";
         AV14TabCarAux[55] = "U";
         AV14TabCarAux[56] = "V";
         AV14TabCarAux[57] = "\\";
         AV14TabCarAux[58] = "!";
         AV14TabCarAux[59] = "X";
         AV14TabCarAux[60] = "&";
         AV14TabCarAux[61] = "y";
         AV14TabCarAux[62] = "[";
         AV14TabCarAux[63] = "Z";
         AV14TabCarAux[64] = "W";
         AV14TabCarAux[64] = "W";
         AV14TabCarAux[65] = "+";
         AV14TabCarAux[66] = "a";
         AV14TabCarAux[67] = "b";
         AV14TabCarAux[68] = "c";
         AV14TabCarAux[69] = "d";
         AV14TabCarAux[70] = "e";
         AV14TabCarAux[71] = "f";
         AV14TabCarAux[72] = "g";
         AV14TabCarAux[73] = "h";
         AV14TabCarAux[74] = "i";
         AV14TabCarAux[75] = "j";
         AV14TabCarAux[76] = "k";
         AV14TabCarAux[77] = "l";
         AV14TabCarAux[78] = "m";
         AV14TabCarAux[79] = "n";
         AV14TabCarAux[80] = "o";
         AV14TabCarAux[81] = "p";
         AV14TabCarAux[82] = "q";
         AV14TabCarAux[83] = "r";
         AV14TabCarAux[84] = "s";
         AV14TabCarAux[85] = "t";
         AV15i1 = 1;
         while ( AV15i1 <= 86 )
         {
            if ( StringUtil.StrCmp(AV11TipFuncao, "C") == 0 )
            {
               AV13TabCarDest[AV15i1-1] = AV14TabCarAux[AV15i1-1];
            }
            else
            {
               AV12TabCarOrig[AV15i1-1] = AV14TabCarAux[AV15i1-1];
            }
            AV15i1 = (short)(AV15i1+1);
         }
         // The second list overwrites the same 86 entries, so the first list must already have
         // been copied out.
         AV14TabCarAux[0] = "ê";
         AV14TabCarAux[1] = "ç";
         AV14TabCarAux[2] = "f";
         AV14TabCarAux[3] = "v";
         AV14TabCarAux[4] = "g";
         AV14TabCarAux[5] = "i";
         AV14TabCarAux[6] = "k";
         AV14TabCarAux[7] = "Ç";
         AV14TabCarAux[8] = "m";
         AV14TabCarAux[9] = "T";
         AV14TabCarAux[10] = "n";
         AV14TabCarAux[11] = "O";
         AV14TabCarAux[12] = "G";
         AV14TabCarAux[13] = "X";
         AV14TabCarAux[14] = "o";
         AV14TabCarAux[15] = "q";
         AV14TabCarAux[16] = "J";
         AV14TabCarAux[17] = "t";
         AV14TabCarAux[18] = "Z";
         AV14TabCarAux[19] = "u";
         AV14TabCarAux[20] = "x";
         AV14TabCarAux[21] = "ã";
         AV14TabCarAux[22] = "w";
         AV14TabCarAux[23] = "A";
         AV14TabCarAux[24] = "ú";
         AV14TabCarAux[25] = "B";
         AV14TabCarAux[26] = "E";
         AV14TabCarAux[27] = "F";
         AV14TabCarAux[28] = "W";
         AV14TabCarAux[29] = "H";
         AV14TabCarAux[30] = "I";
         AV14TabCarAux[31] = "s";
         AV14TabCarAux[32] = "K";
         AV14TabCarAux[33] = "M";
         AV14TabCarAux[34] = "N";
         AV14TabCarAux[35] = "P";
         AV14TabCarAux[36] = "Ã";
         AV14TabCarAux[37] = "b";
         AV14TabCarAux[38] = "Q";
         AV14TabCarAux[39] = "z";
         AV14TabCarAux[40] = "R";
         AV14TabCarAux[41] = "c";
         AV14TabCarAux[42] = "S";
         AV14TabCarAux[43] = "l";
         AV14TabCarAux[44] = "U";
         AV14TabCarAux[45] = "V";
         AV14TabCarAux[46] = "L";
         AV14TabCarAux[47] = "r";
         AV14TabCarAux[48] = "e";
         AV14TabCarAux[49] = "y";
         AV14TabCarAux[50] = "p";
         AV14TabCarAux[51] = "0";
         AV14TabCarAux[52] = "1";
         AV14TabCarAux[53] = "é";
         AV14TabCarAux[54] = " ";
         AV14TabCarAux[55] = "õ";
         AV14TabCarAux[56] = "j";
         AV14TabCarAux[57] = "&";
         AV14TabCarAux[58] = "h";
         AV14TabCarAux[59] = "a";
         AV14TabCarAux[60] = "-";
         AV14TabCarAux[61] = "d";
         AV14TabCarAux[62] = ".";
         AV14TabCarAux[63] = "C";
         AV14TabCarAux[64] = "D";
         AV14TabCarAux[65] = "É";
         AV14TabCarAux[66] = "Á";
         AV14TabCarAux[67] = "2";
         AV14TabCarAux[68] = "3";
         AV14TabCarAux[69] = "4";
         AV14TabCarAux[70] = "5";
         AV14TabCarAux[71] = "6";
         AV14TabCarAux[72] = "7";
         AV14TabCarAux[73] = "8";
         AV14TabCarAux[74] = "9";
         AV14TabCarAux[75] = "\"";
         AV14TabCarAux[76] = ",";
         AV14TabCarAux[77] = "Ú";
         AV14TabCarAux[78] = "'";
         AV14TabCarAux[79] = "Í";
         AV14TabCarAux[80] = "á";
         AV14TabCarAux[81] = "í";
         AV14TabCarAux[82] = "Ô";
         AV14TabCarAux[83] = "ô";
         AV14TabCarAux[84] = "ó";
         AV14TabCarAux[85] = "Ó";
         AV15i1 = 1;
         while ( AV15i1 <= 86 )
         {
            if ( StringUtil.StrCmp(AV11TipFuncao, "C") == 0 )
            {
               AV12TabCarOrig[AV15i1-1] = AV14TabCarAux[AV15i1-1];
            }
            else
            {
               AV13TabCarDest[AV15i1-1] = AV14TabCarAux[AV15i1-1];
            }
            AV15i1 = (short)(AV15i1+1);
         }
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; nested calls leave the shared
      /// context open.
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

      public override void initialize( )
      {
         AV18CaracOrig = "";
         AV19SaiDoLoop = "";
         // Each array holds 90 entries, all set to an empty string. S111 fills and the search
         // reads only the first 86.
         AV12TabCarOrig = new String[90] ;
         GX_I = 1;
         while ( GX_I <= 90 )
         {
            AV12TabCarOrig[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV13TabCarDest = new String[90] ;
         GX_I = 1;
         while ( GX_I <= 90 )
         {
            AV13TabCarDest[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV14TabCarAux = new String[90] ;
         GX_I = 1;
         while ( GX_I <= 90 )
         {
            AV14TabCarAux[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         context.Gx_err = 0;
      }

      private short AV9DigCtrCalc ;
      private short AV15i1 ;
      private short AV16i2 ;
      /// <summary>
      /// Target table position from the last matched character, within 1 to 86 after wrapping.
      /// </summary>
      private short AV17iDest ;
      private short AV21TamString ;
      /// <summary>
      /// Running control sum. Its maximum, 86 times the sum of 1 to 50 (109650), fits an int, and
      /// that divided by 195 (562) fits a short.
      /// </summary>
      private int AV20ValDigCtr ;
      private int GX_I ;
      private String AV8RazSocOrig ;
      private String AV10RazSocDest ;
      private String AV11TipFuncao ;
      private String Gx_msg ;
      private String AV18CaracOrig ;
      private String AV19SaiDoLoop ;
      private String[] AV12TabCarOrig ;
      private String[] AV13TabCarDest ;
      private String[] AV14TabCarAux ;
      private bool returnInSub ;
      private String aP0_RazSocOrig ;
      private short aP1_DigCtrCalc ;
      private String aP2_RazSocDest ;
      private String aP3_TipFuncao ;
      private String aP4_Gx_msg ;
   }

}
