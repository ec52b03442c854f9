/*
 * Replaces accented and other marked Latin letters in a string with plain letters of the same
 * case, and leaves every other character unchanged, so the output is as long as the input.
 * initialize allocates a 54-row, two-column table and blanks every cell. executePrivate refills
 * the table with source and replacement pairs on every run, then scans the input one character at
 * a time. It looks each character up in the table and appends either the match's replacement or
 * the original character. Empty input gives an empty result.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
[assembly: GxSerializerAssemblyFlag]
namespace GeneXus.Programs
{
   public class retiracaracteresacentuados : GXProcedure
   {
      /// <summary>
      /// Creates a context of its own and loads the data stores. IsMain is true, so cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public retiracaracteresacentuados( )
      {
         /* Constructor for Cloud Functions Server instances */
         context = new GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context, and IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public retiracaracteresacentuados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Recebe ,
                           out string aP1_Retorno )
      {
         this.AV10Recebe = aP0_Recebe;
         this.AV11Retorno = "" ;
         initialize();
         executePrivate();
         aP1_Retorno=this.AV11Retorno;
      }

      public string executeUdp( string aP0_Recebe )
      {
         execute(aP0_Recebe, out aP1_Retorno);
         return AV11Retorno ;
      }

      public void executeSubmit( string aP0_Recebe ,
                                 out string aP1_Retorno )
      {
         retiracaracteresacentuados objretiracaracteresacentuados;
         // The queued work runs on a fresh instance whose context takes its settings from this one
         // before initialize runs.
         objretiracaracteresacentuados = new retiracaracteresacentuados();
         objretiracaracteresacentuados.AV10Recebe = aP0_Recebe;
         objretiracaracteresacentuados.AV11Retorno = "" ;
         objretiracaracteresacentuados.context.SetSubmitInitialConfig(context);
         objretiracaracteresacentuados.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objretiracaracteresacentuados);
         aP1_Retorno=this.AV11Retorno;
      }

      /// <summary>
      /// Runs the queued instance's executePrivate on a pool thread. Any exception is written to
      /// the event log and not thrown further, because an unhandled exception on a pool thread
      /// would end the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retiracaracteresacentuados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Column 0 holds the character to look for. Rows 0 to 24 are uppercase vowels, rows 25 to
         // 49 are the lowercase vowels in the same order, and rows 50 to 53 cover the cedilla and
         // tilde-n.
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
         AV8Cars[25][0] = "á";
         AV8Cars[26][0] = "é";
         AV8Cars[27][0] = "í";
         AV8Cars[28][0] = "ó";
         AV8Cars[29][0] = "ú";
         AV8Cars[30][0] = "à";
         AV8Cars[31][0] = "è";
         AV8Cars[32][0] = "ì";
         AV8Cars[33][0] = "ò";
         AV8Cars[34][0] = "ù";
         AV8Cars[35][0] = "â";
         AV8Cars[36][0] = "ê";
         AV8Cars[37][0] = "î";
         AV8Cars[38][0] = "ô";
         AV8Cars[39][0] = "û";
         AV8Cars[40][0] = "ã";
         AV8Cars[41][0] = "e";
         AV8Cars[42][0] = "i";
         AV8Cars[43][0] = "õ";
         AV8Cars[44][0] = "u";
         AV8Cars[45][0] = "ä";
         AV8Cars[46][0] = "ë";
         AV8Cars[47][0] = "ï";
         AV8Cars[48][0] = "ö";
         AV8Cars[49][0] = "ü";
         AV8Cars[50][0] = "Ç";
         AV8Cars[51][0] = "ç";
         AV8Cars[52][0] = "ñ";
         AV8Cars[53][0] = "Ñ";
         // Column 1 holds the replacement for the same row, in the same case as column 0.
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
         AV8Cars[25][1] = "a";
         AV8Cars[26][1] = "e";
         AV8Cars[27][1] = "i";
         AV8Cars[28][1] = "o";
         AV8Cars[29][1] = "u";
         AV8Cars[30][1] = "a";
         AV8Cars[31][1] = "e";
         AV8Cars[32][1] = "i";
         AV8Cars[33][1] = "o";
         AV8Cars[34][1] = "u";
         AV8Cars[35][1] = "a";
         AV8Cars[36][1] = "e";
         AV8Cars[37][1] = "i";
         AV8Cars[38][1] = "o";
         AV8Cars[39][1] = "u";
         AV8Cars[40][1] = "a";
         AV8Cars[41][1] = "e";
         AV8Cars[42][1] = "i";
         AV8Cars[43][1] = "o";
         AV8Cars[44][1] = "u";
         AV8Cars[45][1] = "a";
         AV8Cars[46][1] = "e";
         AV8Cars[47][1] = "i";
         AV8Cars[48][1] = "o";
         AV8Cars[49][1] = "u";
         AV8Cars[50][1] = "C";
         AV8Cars[51][1] = "c";
         AV8Cars[52][1] = "n";
         AV8Cars[53][1] = "N";
         AV11Retorno = "";
         // The length and all counters are shorts, so inputs longer than 32767 characters fall
         // outside their range. A length of 0 skips the loop and leaves the empty result.
         AV12TamCamp = (short)(StringUtil.Len( AV10Recebe));
         AV13Cont = 1;
         while ( AV13Cont <= AV12TamCamp )
         {
            // Positions are 1-based, running from 1 to the input length.
            AV18CarAnalise = StringUtil.Substring( AV10Recebe, AV13Cont, 1);
            AV24IndAcento = 1;
            // The row index is 1-based over the 54 rows, so the table is read at index minus one.
            // A character that matches no row keeps its original value.
            while ( AV24IndAcento <= 54 )
            {
               if ( StringUtil.StrCmp(AV18CarAnalise, AV8Cars[AV24IndAcento-1][0]) == 0 )
               {
                  AV18CarAnalise = AV8Cars[AV24IndAcento-1][1];
                  // Setting the index to 54 lets the increment below make it 55, which ends the
                  // search at the first match. The replacement is therefore never compared against
                  // later rows.
                  AV24IndAcento = 54;
               }
               AV24IndAcento = (short)(AV24IndAcento+1);
            }
            // The output is rebuilt from the Cont-1 characters already in place, the new
            // character, and a tail that starts after position Cont. For "Ção", pass 1 gives "C",
            // pass 2 gives "Ca" and pass 3 gives "Cao".
            AV15PosIni = (short)(AV13Cont-1);
            AV16NovoIni = (short)(AV13Cont+1);
            AV17QtdTam = (short)(AV12TamCamp-AV13Cont);
            AV11Retorno = StringUtil.Substring( AV11Retorno, 1, AV15PosIni) + AV18CarAnalise + StringUtil.Substring( AV11Retorno, AV16NovoIni, AV17QtdTam);
            AV13Cont = (short)(AV13Cont+1);
         }
         cleanup();
      }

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
         // Every one of the 54 rows gets two slots first, and the next loop then sets every cell
         // to "". No entry is null before executePrivate fills the table.
         AV8Cars = new string[54][] ;
         GX_I = 0 ;
         while ( GX_I < 54 )
         {
            AV8Cars[GX_I] = new string[2] ;
            GX_I = (short)(GX_I+1) ;
         }
         // This pass counts rows and columns from 1, so each index is reduced by one.
         GX_I = 1 ;
         while ( GX_I <= 54 )
         {
            GX_J = 1 ;
            while ( GX_J <= 2 )
            {
               AV8Cars[GX_I-1][GX_J-1] = "" ;
               GX_J = (int)(GX_J+1) ;
            }
            GX_I = (short)(GX_I+1) ;
         }
         AV18CarAnalise = "" ;
         context.Gx_err = 0;
      }

      private short AV12TamCamp ;
      private short AV13Cont ;
      private short AV24IndAcento ;
      private short AV15PosIni ;
      private short AV16NovoIni ;
      private short AV17QtdTam ;
      private short GX_I ;
      private int GX_J ;
      private string AV10Recebe ;
      private string AV11Retorno ;
      private string[][] AV8Cars ;
      private string AV18CarAnalise ;
      private string aP1_Retorno ;
   }

}
