/*
 * Encodes a seven-digit quantity into two parallel seven-character codes and decodes them back,
 * using one substitution table in which each row links a digit, a letter and a symbol. The mode
 * argument picks the direction: "C" fills the two code strings from the number, and "D" rebuilds
 * the number from both codes. Each character is shifted by its 1-based position, wrapping within
 * the ten rows, so the same digit encodes differently at different positions. When decoding, the
 * symbol code works as a check: if it decodes to a different number than the letter code, the
 * quantity returned is 0.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcop022 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and marks itself main, so cleanup also closes the
      /// database connections.
      /// </summary>
      public pcop022( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves its connections open.
      /// </summary>
      public pcop022( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// All four arguments are both input and output. Which ones are read and which are rewritten
      /// depends on the mode in aP3_TipFuncao. Any mode other than "C" or "D" returns every
      /// argument unchanged.
      /// </summary>
      public void execute( ref int aP0_QtdDocLibe ,
                           ref string aP1_QtdLibCrip ,
                           ref string aP2_CtrLibCrip ,
                           ref string aP3_TipFuncao )
      {
         this.AV9QtdDocLibe = aP0_QtdDocLibe;
         this.AV10QtdLibCrip = aP1_QtdLibCrip;
         this.AV11CtrLibCrip = aP2_CtrLibCrip;
         this.AV12TipFuncao = aP3_TipFuncao;
         initialize();
         executePrivate();
         aP0_QtdDocLibe=this.AV9QtdDocLibe;
         aP1_QtdLibCrip=this.AV10QtdLibCrip;
         aP2_CtrLibCrip=this.AV11CtrLibCrip;
         aP3_TipFuncao=this.AV12TipFuncao;
      }

      /// <summary>
      /// Passes the class field aP3_TipFuncao as the fourth argument, then returns the mode value
      /// written back by execute.
      /// </summary>
      public string executeUdp( ref int aP0_QtdDocLibe ,
                                ref string aP1_QtdLibCrip ,
                                ref string aP2_CtrLibCrip )
      {
         execute(ref aP0_QtdDocLibe, ref aP1_QtdLibCrip, ref aP2_CtrLibCrip, ref aP3_TipFuncao);
         return AV12TipFuncao ;
      }

      public void executeSubmit( ref int aP0_QtdDocLibe ,
                                 ref string aP1_QtdLibCrip ,
                                 ref string aP2_CtrLibCrip ,
                                 ref string aP3_TipFuncao )
      {
         pcop022 objpcop022;
         objpcop022 = new pcop022();
         objpcop022.AV9QtdDocLibe = aP0_QtdDocLibe;
         objpcop022.AV10QtdLibCrip = aP1_QtdLibCrip;
         objpcop022.AV11CtrLibCrip = aP2_CtrLibCrip;
         objpcop022.AV12TipFuncao = aP3_TipFuncao;
         // A fresh instance runs the work on a pool thread, so the values copied back below are
         // this instance's own fields, not the queued run's results.
         objpcop022.context.SetSubmitInitialConfig(context);
         objpcop022.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcop022);
         aP0_QtdDocLibe=this.AV9QtdDocLibe;
         aP1_QtdLibCrip=this.AV10QtdLibCrip;
         aP2_CtrLibCrip=this.AV11CtrLibCrip;
         aP3_TipFuncao=this.AV12TipFuncao;
      }

      /// <summary>
      /// Entry point for the pool thread. An exception is logged to the event log instead of
      /// propagating out of the worker.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcop022)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Relies on initialize having allocated the 10-by-3 table. Columns are 0 for digits, 1 for
      /// the quantity-code letters and 2 for the control-code symbols. Table row r (1-based) stands
      /// for digit r, with row 10 standing for 0.
      /// </summary>
      void executePrivate( )
      {
         AV8TbCaracter[0][0] = "1";
         AV8TbCaracter[1][0] = "2";
         AV8TbCaracter[2][0] = "3";
         AV8TbCaracter[3][0] = "4";
         AV8TbCaracter[4][0] = "5";
         AV8TbCaracter[5][0] = "6";
         AV8TbCaracter[6][0] = "7";
         AV8TbCaracter[7][0] = "8";
         AV8TbCaracter[8][0] = "9";
         AV8TbCaracter[9][0] = "0";
         AV8TbCaracter[0][1] = "C";
         AV8TbCaracter[1][1] = "H";
         AV8TbCaracter[2][1] = "D";
         AV8TbCaracter[3][1] = "A";
         AV8TbCaracter[4][1] = "G";
         AV8TbCaracter[5][1] = "I";
         AV8TbCaracter[6][1] = "J";
         AV8TbCaracter[7][1] = "B";
         AV8TbCaracter[8][1] = "F";
         AV8TbCaracter[9][1] = "E";
         AV8TbCaracter[0][2] = "%";
         AV8TbCaracter[1][2] = "#";
         AV8TbCaracter[2][2] = "$";
         AV8TbCaracter[3][2] = "!";
         AV8TbCaracter[4][2] = "&";
         AV8TbCaracter[5][2] = "*";
         AV8TbCaracter[6][2] = ":";
         AV8TbCaracter[7][2] = ",";
         AV8TbCaracter[8][2] = ";";
         AV8TbCaracter[9][2] = "-";
         // Encode: for each of the seven positions, find the digit's row, add the position, wrap
         // into 1..10, then emit that row's letter and symbol. For 123, position 7 holds "3" (row
         // 3), 3+7=10, which gives "E" and "-".
         if ( StringUtil.StrCmp(AV12TipFuncao, "C") == 0 )
         {
            AV10QtdLibCrip = "       ";
            AV11CtrLibCrip = "       ";
            // Str formats the number into seven characters. Blank padding positions are then
            // treated as digit 0, which is row 10.
            AV13CampoAux = StringUtil.Str( (decimal)(AV9QtdDocLibe), 7, 0);
            AV14i = 1;
            while ( AV14i <= 7 )
            {
               AV15Caracter = StringUtil.Substring( AV13CampoAux, AV14i, 1);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Caracter)) )
               {
                  AV15Caracter = "0";
               }
               AV17Achou = "N";
               AV16i1 = 1;
               // Linear scan down column 0. AV16i1 ends as the 1-based row whose digit matches the
               // character.
               while ( StringUtil.StrCmp(AV17Achou, "N") == 0 )
               {
                  if ( StringUtil.StrCmp(AV15Caracter, AV8TbCaracter[AV16i1-1][0]) == 0 )
                  {
                     AV17Achou = "S";
                  }
                  else
                  {
                     AV16i1 = (short)(AV16i1+1);
                  }
               }
               // Shift by position, then wrap. For example, a blank at position 1 maps to row 10,
               // 10+1=11, then 11-10=1, which gives "C" and "%".
               AV18iCripto = (short)(AV16i1+AV14i);
               if ( AV18iCripto > 10 )
               {
                  AV18iCripto = (short)(AV18iCripto-10);
               }
               AV19CarCripQtd = AV8TbCaracter[AV18iCripto-1][1];
               AV20CarCripCtr = AV8TbCaracter[AV18iCripto-1][2];
               // The letter and the symbol for the same position are appended in step, so both
               // codes follow the same row sequence.
               AV10QtdLibCrip = StringUtil.Concat( AV10QtdLibCrip, AV19CarCripQtd, "");
               AV11CtrLibCrip = StringUtil.Concat( AV11CtrLibCrip, AV20CarCripCtr, "");
               AV14i = (short)(AV14i+1);
            }
         }
         // Decode the letter code first: find the letter's row, subtract the position, and add 10
         // if the result drops below 1. For example, "I" at position 5 is row 6, and 6-5=1 gives
         // digit "1".
         if ( StringUtil.StrCmp(AV12TipFuncao, "D") == 0 )
         {
            AV13CampoAux = "       ";
            AV14i = 1;
            while ( AV14i <= 7 )
            {
               AV19CarCripQtd = StringUtil.Substring( AV10QtdLibCrip, AV14i, 1);
               AV17Achou = "N";
               AV16i1 = 1;
               while ( StringUtil.StrCmp(AV17Achou, "N") == 0 )
               {
                  if ( StringUtil.StrCmp(AV19CarCripQtd, AV8TbCaracter[AV16i1-1][1]) == 0 )
                  {
                     AV17Achou = "S";
                  }
                  else
                  {
                     AV16i1 = (short)(AV16i1+1);
                  }
               }
               AV18iCripto = (short)(AV16i1-AV14i);
               if ( AV18iCripto < 1 )
               {
                  AV18iCripto = (short)(AV18iCripto+10);
               }
               AV15Caracter = AV8TbCaracter[AV18iCripto-1][0];
               AV13CampoAux = StringUtil.Concat( AV13CampoAux, AV15Caracter, "");
               AV14i = (short)(AV14i+1);
            }
            // The rebuilt digit string is parsed into the returned quantity.
            AV9QtdDocLibe = (int)(NumberUtil.Val( AV13CampoAux, "."));
            // Second pass decodes the symbol code the same way, into a fresh digit string, so it
            // can be compared with the first result.
            AV13CampoAux = "       ";
            AV14i = 1;
            while ( AV14i <= 7 )
            {
               AV20CarCripCtr = StringUtil.Substring( AV11CtrLibCrip, AV14i, 1);
               AV17Achou = "N";
               AV16i1 = 1;
               while ( StringUtil.StrCmp(AV17Achou, "N") == 0 )
               {
                  if ( StringUtil.StrCmp(AV20CarCripCtr, AV8TbCaracter[AV16i1-1][2]) == 0 )
                  {
                     AV17Achou = "S";
                  }
                  else
                  {
                     AV16i1 = (short)(AV16i1+1);
                  }
               }
               AV18iCripto = (short)(AV16i1-AV14i);
               if ( AV18iCripto < 1 )
               {
                  AV18iCripto = (short)(AV18iCripto+10);
               }
               AV15Caracter = AV8TbCaracter[AV18iCripto-1][0];
               AV13CampoAux = StringUtil.Concat( AV13CampoAux, AV15Caracter, "");
               AV14i = (short)(AV14i+1);
            }
            // Mismatch between the two decoded numbers means the pair of codes is inconsistent,
            // and the quantity is reset to 0.
            if ( Convert.ToDecimal(AV9QtdDocLibe) != NumberUtil.Val( AV13CampoAux, "."))
            {
               AV9QtdDocLibe = 0;
            }
         }
         // Runs after either branch, so cleanup happens on every path out of executePrivate.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, since a nested one shares its caller's
      /// context.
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
      /// Must run before executePrivate: it allocates all ten rows of three cells and blanks them,
      /// because executePrivate indexes the table directly.
      /// </summary>
      public override void initialize( )
      {
         AV8TbCaracter = new string[10][] ;
         for ( GX_I = 0 ; GX_I < 10 ; GX_I++ )
         {
            AV8TbCaracter[GX_I] = new string[3] ;
         }
         GX_I = 1;
         while ( GX_I <= 10 )
         {
            GX_J = 1;
            while ( GX_J <= 3 )
            {
               AV8TbCaracter[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (short)(GX_I+1);
         }
         AV13CampoAux = "";
         AV15Caracter = "";
         AV17Achou = "";
         AV19CarCripQtd = "";
         AV20CarCripCtr = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current position in the seven-character field, from 1 to 7.
      /// </summary>
      private short AV14i ;
      /// <summary>
      /// Row found by the scan, as a 1-based index into the table.
      /// </summary>
      private short AV16i1 ;
      /// <summary>
      /// Row after the position shift, wrapped into 1..10.
      /// </summary>
      private short AV18iCripto ;
      private short GX_I ;
      private int AV9QtdDocLibe ;
      private int GX_J ;
      private string AV10QtdLibCrip ;
      private string AV11CtrLibCrip ;
      private string AV12TipFuncao ;
      private string[][] AV8TbCaracter ;
      /// <summary>
      /// Working digit string: the formatted number when encoding, and the rebuilt digits when
      /// decoding.
      /// </summary>
      private string AV13CampoAux ;
      private string AV15Caracter ;
      private string AV17Achou ;
      private string AV19CarCripQtd ;
      private string AV20CarCripCtr ;
      private int aP0_QtdDocLibe ;
      private string aP1_QtdLibCrip ;
      private string aP2_CtrLibCrip ;
      private string aP3_TipFuncao ;
   }

}
