/*
 * Encodes or decodes a text of up to 50 characters by shifting each character along a fixed table
 * of 87 characters, by an amount equal to its position. execute copies the arguments into fields
 * and initialize allocates the tables. executePrivate then has S111 fill the lookup table and
 * walks the 50 positions, replacing each character found in the table with the entry shifted
 * forward or backward and wrapping within the 87 entries. Mode "C" shifts forward and any other
 * mode shifts backward, so the backward pass turns table characters shifted forward back into the
 * originals.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcop024 : GXProcedure {
      /// <summary>
      /// Standalone entry: creates its own context and sets IsMain, so cleanup also closes the
      /// database connections.
      /// </summary>
      public pcop024( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pcop024( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out values are copied back only after executePrivate has finished on this thread.
      /// </summary>
      public void execute( string aP0_RazSocOrig ,
                           out short aP1_DigCtrCalc ,
                           out string aP2_RazSocDest ,
                           string aP3_TipFuncao ,
                           out string aP4_Gx_msg )
      {
         this.AV8RazSocOrig = aP0_RazSocOrig;
         this.AV9DigCtrCalc = 0 ;
         this.AV10RazSocDest = "" ;
         this.AV11TipFuncao = aP3_TipFuncao;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP1_DigCtrCalc=this.AV9DigCtrCalc;
         aP2_RazSocDest=this.AV10RazSocDest;
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same call as execute, with the message output returned as the function value.
      /// </summary>
      public string executeUdp( string aP0_RazSocOrig ,
                                out short aP1_DigCtrCalc ,
                                out string aP2_RazSocDest ,
                                string aP3_TipFuncao )
      {
         execute(aP0_RazSocOrig, out aP1_DigCtrCalc, out aP2_RazSocDest, aP3_TipFuncao, out aP4_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Runs the work on a new instance with its own context, queued on the thread pool; it does
      /// not wait for that worker to finish.
      /// </summary>
      public void executeSubmit( string aP0_RazSocOrig ,
                                 out short aP1_DigCtrCalc ,
                                 out string aP2_RazSocDest ,
                                 string aP3_TipFuncao ,
                                 out string aP4_Gx_msg )
      {
         pcop024 objpcop024;
         objpcop024 = new pcop024();
         objpcop024.AV8RazSocOrig = aP0_RazSocOrig;
         objpcop024.AV9DigCtrCalc = 0 ;
         objpcop024.AV10RazSocDest = "" ;
         objpcop024.AV11TipFuncao = aP3_TipFuncao;
         objpcop024.Gx_msg = "" ;
         objpcop024.context.SetSubmitInitialConfig(context);
         objpcop024.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcop024);
         aP1_DigCtrCalc=this.AV9DigCtrCalc;
         aP2_RazSocDest=this.AV10RazSocDest;
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Thread-pool callback: an exception from the worker is written to the event log rather than
      /// propagated.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcop024)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Position loop: the outer index runs from 1 to 50, so characters past the 50th are ignored.
      /// </summary>
      void executePrivate( )
      {
         /* Execute user subroutine: S111 */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV20ValDigCtr = 0;
         AV15i1 = 1;
         // Each pass appends exactly one character to the destination. A shorter input is still
         // processed for all 50 positions.
         while ( AV15i1 <= 50 )
         {
            AV18CaracOrig = StringUtil.Substring( AV8RazSocOrig, (int)(AV15i1), 1);
            // A missing or blank character is treated as a single space. The space is in the
            // table, so it is shifted like any other character.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18CaracOrig)) )
            {
               AV18CaracOrig = " ";
            }
            // The inner loop is a linear search of the table; the "N"/"S" flag ends it once a
            // match is found or the table is exhausted.
            AV19SaiDoLoop = "N";
            AV16i2 = 1;
            while ( StringUtil.StrCmp(AV19SaiDoLoop, "N") == 0 )
            {
               // No match in all 87 entries: the character is passed through unchanged.
               if ( AV16i2 > 87 )
               {
                  AV22CaracDest = AV18CaracOrig;
                  AV19SaiDoLoop = "S";
               }
               else
               {
                  // Indexes are 1-based in the loop and 0-based in the array, hence the -1.
                  if ( StringUtil.StrCmp(AV18CaracOrig, AV12TabCarOrig[AV16i2-1]) == 0 )
                  {
                     if ( StringUtil.StrCmp(AV11TipFuncao, "C") == 0 )
                     {
                        // Forward shift by position, e.g. table entry 5 at position 3 becomes
                        // entry 8, and entry 86 at position 5 gives 91.
                        AV17iDest = (short)(AV16i2+AV15i1);
                        // Wraps past the end, e.g. 91 - 87 = 4. Because the position is at most
                        // 50, a single subtraction always lands in 1..87.
                        if ( AV17iDest > 87 )
                        {
                           AV17iDest = (short)(AV17iDest-87);
                        }
                     }
                     else
                     {
                        // Backward shift, the inverse of the forward case, e.g. entry 8 at
                        // position 3 becomes entry 5.
                        AV17iDest = (short)(AV16i2-AV15i1);
                        // Wraps below 1, e.g. entry 4 at position 5 gives -1 + 87 = 86, undoing
                        // the forward example above.
                        if ( AV17iDest < 1 )
                        {
                           AV17iDest = (short)(AV17iDest+87);
                        }
                     }
                     AV22CaracDest = AV12TabCarOrig[AV17iDest-1];
                     AV19SaiDoLoop = "S";
                  }
                  AV16i2 = (short)(AV16i2+1);
               }
            }
            // Keeps the first (position - 1) characters already built. At position 1 this is an
            // empty prefix, so the destination always grows by one character.
            AV21TamString = (short)(AV15i1-1);
            AV10RazSocDest = StringUtil.Substring( AV10RazSocDest, 1, AV21TamString) + AV22CaracDest;
            AV15i1 = (short)(AV15i1+1);
         }
         // Caps the result at 50 characters.
         AV10RazSocDest = StringUtil.Substring( AV10RazSocDest, 1, 50);
         Gx_msg = "";
         cleanup();
      }

      /// <summary>
      /// Loads the 87 table characters into the auxiliary array and copies them into the lookup
      /// table. All entries are distinct, so each character maps to one index and the backward
      /// shift finds the right entry.
      /// </summary>
      protected void S111( )
      {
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
         AV14TabCarAux[86] = "/";
         // Only indexes 1..87 are copied; the last three of the 90 allocated slots stay empty and
         // are never searched.
         AV15i1 = 1;
         while ( AV15i1 <= 87 )
         {
            AV12TabCarOrig[AV15i1-1] = AV14TabCarAux[AV15i1-1];
            AV15i1 = (short)(AV15i1+1);
         }
      }

      /// <summary>
      /// Shared teardown: connections are closed only for a standalone run.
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
      /// Must run before executePrivate: it allocates both 90-slot tables, filled with empty
      /// strings, that S111 and the loop index into.
      /// </summary>
      public override void initialize( )
      {
         AV18CaracOrig = "";
         AV19SaiDoLoop = "";
         AV22CaracDest = "";
         AV12TabCarOrig = new string[90] ;
         GX_I = 1;
         while ( GX_I <= 90 )
         {
            AV12TabCarOrig[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV14TabCarAux = new string[90] ;
         GX_I = 1;
         while ( GX_I <= 90 )
         {
            AV14TabCarAux[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV15i1 ;
      private short AV16i2 ;
      private short AV17iDest ;
      private short AV21TamString ;
      private short AV9DigCtrCalc ;
      private int AV20ValDigCtr ;
      private int GX_I ;
      private string AV8RazSocOrig ;
      private string AV11TipFuncao ;
      private string Gx_msg ;
      private string AV18CaracOrig ;
      private string AV19SaiDoLoop ;
      private string AV22CaracDest ;
      private string[] AV12TabCarOrig ;
      private string AV10RazSocDest ;
      private string[] AV14TabCarAux ;
      private bool returnInSub ;
      private short aP1_DigCtrCalc ;
      private string aP2_RazSocDest ;
      private string aP4_Gx_msg ;
   }

}
