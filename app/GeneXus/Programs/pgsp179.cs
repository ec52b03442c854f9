/*
 * Converts a string to or from an encoded form that starts with a check digit. With function "C",
 * each digit at 1-based position i is replaced by the two-character table entry at index digit +
 * 2*i, and any other character is followed by "1". The check digit that pgsp180 computes from the
 * sum of the chosen entries is then put in front. For any other function the pairs are turned back
 * into characters, and the result is emptied if the recomputed check digit differs from the first
 * character. S1162 must load the 60-entry table before either direction runs.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pgsp179 : GXProcedure
   {
      public pgsp179( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      public pgsp179( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP2_CampoDestino comes back empty when encoding input longer than 20 characters, or when
      /// decoding fails its check digit.
      /// </summary>
      public void execute( string aP0_CampoOrigem ,
                           string aP1_TipFuncao ,
                           out string aP2_CampoDestino )
      {
         this.AV18CampoO = aP0_CampoOrigem;
         this.AV19TipFun = aP1_TipFuncao;
         this.AV20CampoD = "" ;
         initialize();
         executePrivate();
         aP2_CampoDestino=this.AV20CampoD;
      }

      /// <summary>
      /// The output is read from this instance, not the queued one, so it is never the queued run's
      /// result.
      /// </summary>
      public void executeSubmit( string aP0_CampoOrigem ,
                                 string aP1_TipFuncao ,
                                 out string aP2_CampoDestino )
      {
         pgsp179 objpgsp179;
         objpgsp179 = new pgsp179();
         objpgsp179.AV18CampoO = aP0_CampoOrigem;
         objpgsp179.AV19TipFun = aP1_TipFuncao;
         objpgsp179.AV20CampoD = "" ;
         objpgsp179.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpgsp179.executePrivateCatch ));
         aP2_CampoDestino=this.AV20CampoD;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            /* Using cursors inside a separated thread, without sql exception handling, could result in unpredicted behaviour */
            executePrivate();
         }
         catch ( System.Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // S1162 fills the lookup table that both branches read.
         S1162( ) ;
         if (returnInSub)
         {
            cleanup();
            return;
         }
         AV20CampoD = "";
         AV27SomaNu = 0;
         AV22Tam = (short)(StringUtil.Len( AV18CampoO));
         if ( String.CompareOrdinal( AV19TipFun.TrimEnd(' '), "C".TrimEnd(' ')) == 0 )
         {
            // Input longer than 20 characters yields an empty result. The limit keeps the table
            // index within the 60 entries: at most 9 + 2*20 = 49.
            if ( AV22Tam > 20 )
            {
               cleanup();
               if (true) return;
            }
            AV23i = 1;
            while ( AV23i <= AV22Tam )
            {
               AV24Caract = StringUtil.Substring( AV18CampoO, AV23i, 1);
               if ( ( String.CompareOrdinal( AV24Caract.TrimEnd(' '), "0".TrimEnd(' ')) >= 0 ) && ( String.CompareOrdinal( AV24Caract.TrimEnd(' '), "9".TrimEnd(' ')) <= 0 ) )
               {
                  // Example: digit 7 at position 3 gives index 7 + 6 = 13. AV21Vt1Num[12] is
                  // appended, and its numeric value is added to the sum.
                  AV26j = (short)(NumberUtil.Val( AV24Caract, ".")+AV23i*2);
                  AV25ParCar = AV21Vt1Num[AV26j-1];
                  AV27SomaNu = (int)(AV27SomaNu+NumberUtil.Val( AV25ParCar, "."));
               }
               else
               {
                  // A non-digit is followed by "1", so every input character becomes two output
                  // characters. Non-digits add nothing to the sum.
                  AV25ParCar = AV24Caract+"1";
               }
               AV20CampoD = StringUtil.Trim( AV20CampoD)+AV25ParCar;
               AV23i = (short)(AV23i+1);
            }
            new pgsp180(context ).execute(  AV27SomaNu, out  AV28ValDig) ;
            // The check digit is written with width 1 in front of the encoded pairs.
            AV20CampoD = StringUtil.Str( (decimal)(AV28ValDig), 1, 0)+AV20CampoD;
         }
         else
         {
            // The first character is the stored check digit. Pairs start at position 2, and i
            // counts them from 1 to match the position used when encoding.
            AV29ValDig = (short)(NumberUtil.Val( StringUtil.Substring( AV18CampoO, 1, 1), "."));
            AV23i = 0;
            AV30k = 2;
            while ( AV30k <= AV22Tam )
            {
               AV25ParCar = StringUtil.Substring( AV18CampoO, AV30k, 2);
               AV24Caract = StringUtil.Substring( AV25ParCar, 1, 1);
               AV23i = (short)(AV23i+1);
               if ( ( String.CompareOrdinal( AV24Caract.TrimEnd(' '), "0".TrimEnd(' ')) >= 0 ) && ( String.CompareOrdinal( AV24Caract.TrimEnd(' '), "9".TrimEnd(' ')) <= 0 ) )
               {
                  // All 60 entries are searched, and a match at j gives back the digit as j - 2*i,
                  // which reverses the encode step. Example: the pair at i = 3 found at j = 13
                  // gives 13 - 6 = 7.
                  AV26j = 1;
                  while ( AV26j <= 60 )
                  {
                     if ( String.CompareOrdinal( AV25ParCar.TrimEnd(' '), AV21Vt1Num[AV26j-1].TrimEnd(' ')) == 0 )
                     {
                        AV31Numero = (short)(AV26j-AV23i*2);
                        AV24Caract = StringUtil.Str( (decimal)(AV31Numero), 1, 0);
                        AV27SomaNu = (int)(AV27SomaNu+NumberUtil.Val( AV25ParCar, "."));
                     }
                     AV26j = (short)(AV26j+1);
                  }
               }
               // For a pair starting with a non-digit, or a digit pair with no table match, the
               // pair's first character is kept and its second one dropped.
               AV20CampoD = StringUtil.Trim( AV20CampoD)+AV24Caract;
               AV30k = (short)(AV30k+2);
            }
            new pgsp180(context ).execute(  AV27SomaNu, out  AV28ValDig) ;
            // A mismatch between the recomputed and the stored check digit discards the whole
            // decoded string.
            if ( AV28ValDig != AV29ValDig )
            {
               AV20CampoD = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Loads the fixed two-character entries by 0-based index. The index arithmetic in both
      /// branches depends on this exact order.
      /// </summary>
      protected void S1162( )
      {
         /* 'LOAD' Routine */
         AV21Vt1Num[0] = "10";
         AV21Vt1Num[1] = "41";
         AV21Vt1Num[2] = "42";
         AV21Vt1Num[3] = "28";
         AV21Vt1Num[4] = "20";
         AV21Vt1Num[5] = "43";
         AV21Vt1Num[6] = "84";
         AV21Vt1Num[7] = "23";
         AV21Vt1Num[8] = "56";
         AV21Vt1Num[9] = "35";
         AV21Vt1Num[10] = "99";
         AV21Vt1Num[11] = "98";
         AV21Vt1Num[12] = "27";
         AV21Vt1Num[13] = "97";
         AV21Vt1Num[14] = "96";
         AV21Vt1Num[15] = "12";
         AV21Vt1Num[16] = "44";
         AV21Vt1Num[17] = "95";
         AV21Vt1Num[18] = "29";
         AV21Vt1Num[19] = "60";
         AV21Vt1Num[20] = "77";
         AV21Vt1Num[21] = "93";
         AV21Vt1Num[22] = "14";
         AV21Vt1Num[23] = "58";
         AV21Vt1Num[24] = "75";
         AV21Vt1Num[25] = "32";
         AV21Vt1Num[26] = "68";
         AV21Vt1Num[27] = "01";
         AV21Vt1Num[28] = "74";
         AV21Vt1Num[29] = "16";
         AV21Vt1Num[30] = "57";
         AV21Vt1Num[31] = "48";
         AV21Vt1Num[32] = "73";
         AV21Vt1Num[33] = "18";
         AV21Vt1Num[34] = "09";
         AV21Vt1Num[35] = "55";
         AV21Vt1Num[36] = "65";
         AV21Vt1Num[37] = "90";
         AV21Vt1Num[38] = "49";
         AV21Vt1Num[39] = "72";
         AV21Vt1Num[40] = "79";
         AV21Vt1Num[41] = "08";
         AV21Vt1Num[42] = "80";
         AV21Vt1Num[43] = "53";
         AV21Vt1Num[44] = "64";
         AV21Vt1Num[45] = "71";
         AV21Vt1Num[46] = "81";
         AV21Vt1Num[47] = "82";
         AV21Vt1Num[48] = "63";
         AV21Vt1Num[49] = "37";
         AV21Vt1Num[50] = "70";
         AV21Vt1Num[51] = "52";
         AV21Vt1Num[52] = "62";
         AV21Vt1Num[53] = "85";
         AV21Vt1Num[54] = "03";
         AV21Vt1Num[55] = "88";
         AV21Vt1Num[56] = "39";
         AV21Vt1Num[57] = "61";
         AV21Vt1Num[58] = "89";
         AV21Vt1Num[59] = "50";
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then calls exitApplication.
      /// </summary>
      protected void cleanup( )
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
      /// Allocates the 60-entry table filled with empty strings, which S1162 then overwrites, and
      /// resets the sum, counters and check digits.
      /// </summary>
      public override void initialize( )
      {
         returnInSub = false;
         AV27SomaNu = 0;
         AV22Tam = 0;
         AV23i = 0;
         AV24Caract = "";
         AV26j = 0;
         AV25ParCar = "";
         AV21Vt1Num = new string [60] ;
         GX_I = 1;
         while ( GX_I <= 60 )
         {
            AV21Vt1Num[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV28ValDig = 0;
         AV29ValDig = 0;
         AV30k = 0;
         AV31Numero = 0;
         GX_I = 0;
         context.Gx_err = 0;
      }

      private short AV22Tam ;
      private short AV23i ;
      private short AV26j ;
      private short AV28ValDig ;
      private short AV29ValDig ;
      private short AV31Numero ;
      private int AV27SomaNu ;
      private int AV30k ;
      private int GX_I ;
      private string AV18CampoO ;
      private string AV19TipFun ;
      private string AV20CampoD ;
      private string AV24Caract ;
      private string AV25ParCar ;
      private string[] AV21Vt1Num ;
      private bool returnInSub ;
      private string aP2_CampoDestino ;
   }

}
