/*
 * Splits a free-text search string into words that are uppercased and stripped of accents, and
 * tags each word with a one-letter marker that records where an asterisk or question mark stood
 * around it. Afterwards it moves listed leading words toward the end of the list. The caller
 * passes the text and two arrays by reference. executePrivate fills the word array and the marker
 * array in parallel and writes the word count into the last parameter. S12141 loads the accent
 * table first. The character loop then calls S11123 at each delimiter and once more at the end,
 * and the reordering pass runs only once the count is known. All scan state sits in instance
 * fields shared by executePrivate and S11123.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
    public class garnorex108 : GXProcedure
    {
      /// <summary>
      /// Stand-alone use: this creates its own context and loads the data stores. IsMain is true,
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public garnorex108( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested use: this shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public garnorex108( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both arrays are filled in place. aP1_TabPalavra needs at least 150 slots, because the
      /// clearing loop writes indices 0 to 149, and both arrays need a slot for every word found.
      /// The incoming aP3_QtdTermos is replaced by the word count.
      /// </summary>
      public void execute( ref string aP0_TextoOrig ,
                           ref string[] aP1_TabPalavra ,
                           ref string[] aP2_TabTermoExato ,
                           ref short aP3_QtdTermos )
      {
         this.AV8TextoOrig = aP0_TextoOrig;
         this.AV9TabPalavra = aP1_TabPalavra;
         this.AV23TabTermoExato = aP2_TabTermoExato;
         this.AV24QtdTermos = aP3_QtdTermos;
         initialize();
         executePrivate();
         aP0_TextoOrig=this.AV8TextoOrig;
         aP1_TabPalavra=this.AV9TabPalavra;
         aP2_TabTermoExato=this.AV23TabTermoExato;
         aP3_QtdTermos=this.AV24QtdTermos;
      }

      /// <summary>
      /// Returns the word count instead of taking it by reference. executePrivate recomputes the
      /// count, so whatever the aP3_QtdTermos field holds before the call does not affect the
      /// returned value.
      /// </summary>
      public short executeUdp( ref string aP0_TextoOrig ,
                               ref string[] aP1_TabPalavra ,
                               ref string[] aP2_TabTermoExato )
      {
         this.AV8TextoOrig = aP0_TextoOrig;
         this.AV9TabPalavra = aP1_TabPalavra;
         this.AV23TabTermoExato = aP2_TabTermoExato;
         this.AV24QtdTermos = aP3_QtdTermos;
         initialize();
         executePrivate();
         aP0_TextoOrig=this.AV8TextoOrig;
         aP1_TabPalavra=this.AV9TabPalavra;
         aP2_TabTermoExato=this.AV23TabTermoExato;
         aP3_QtdTermos=this.AV24QtdTermos;
         return AV24QtdTermos ;
      }

      /// <summary>
      /// Runs the split on a new instance on a thread-pool thread and returns without waiting. The
      /// ref parameters are then assigned from this instance's fields, not from the queued
      /// instance.
      /// </summary>
      public void executeSubmit( ref string aP0_TextoOrig ,
                                 ref string[] aP1_TabPalavra ,
                                 ref string[] aP2_TabTermoExato ,
                                 ref short aP3_QtdTermos )
      {
         garnorex108 objpabp108;
         objpabp108 = new garnorex108();
         objpabp108.AV8TextoOrig = aP0_TextoOrig;
         objpabp108.AV9TabPalavra = aP1_TabPalavra;
         objpabp108.AV23TabTermoExato = aP2_TabTermoExato;
         objpabp108.AV24QtdTermos = aP3_QtdTermos;
         objpabp108.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp108.executePrivateCatch ));
         aP0_TextoOrig=this.AV8TextoOrig;
         aP1_TabPalavra=this.AV9TabPalavra;
         aP2_TabTermoExato=this.AV23TabTermoExato;
         aP3_QtdTermos=this.AV24QtdTermos;
      }

      /// <summary>
      /// Thread-pool entry point. Any exception is written to the event log rather than escaping
      /// the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Loads the accent table. This must come before the scan, because initialize leaves every
         // cell of the table as an empty string.
         S12141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV17TamTexto = (short)(StringUtil.Len( AV8TextoOrig));
         GX_I = 1;
         // Blanks indices 0 to 149 of the word array so words from an earlier call are not left
         // past the new count. The marker array is not cleared here.
         while ( GX_I <= 150 )
         {
            AV9TabPalavra[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Scan state: IndPalavra counts the stored words, TemPalavra says whether a word is being
         // built, IndTermoExato holds the current word's marker ("S" is plain), and
         // IndInicioAsterisco records an asterisk that came just before the word began.
         AV14IndPalavra = 0;
         AV13TemPalavra = "N";
         AV22IndTermoExato = "S";
         AV11Palavra = "";
         AV21PrimVez = "S";
         AV28IndInicioAsterisco = "N";
         AV12i = 1;
         while ( AV12i <= AV17TamTexto )
         {
            // Takes character i (positions run from 1 to the length) and uppercases it, so
            // lowercase accented letters match the uppercase entries in the table.
            AV15Caracter = StringUtil.Upper( StringUtil.Substring( AV8TextoOrig, AV12i, 1));
            AV16IndAcento = 1;
            // Linear search over the 27 rows. On a match the index is set to 27, so the increment
            // makes it 28 and ends the loop. For example, "é" becomes "É" and then row 2 turns it
            // into "E".
            while ( AV16IndAcento <= 27 )
            {
               if ( StringUtil.StrCmp(AV15Caracter, AV10Cars[AV16IndAcento-1, 0]) == 0 )
               {
                  AV15Caracter = AV10Cars[AV16IndAcento-1, 1];
                  AV16IndAcento = 27;
               }
               AV16IndAcento = (short)(AV16IndAcento+1);
            }
            // A space (which trims to empty) or any of these punctuation marks ends the current
            // word. Any other character, digits included, is added to the word.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Caracter)) || ( StringUtil.StrCmp(AV15Caracter, ",") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ".") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ";") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ":") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "'") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "\"") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "!") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "?") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "%") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "*") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "(") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, ")") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "-") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "[") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "]") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "{") == 0 ) || ( StringUtil.StrCmp(AV15Caracter, "}") == 0 ) )
            {
               AV18FimPalavra = "S";
               // Wildcards set the marker before S11123 stores the word that this same character
               // ends. With a word in progress, a trailing "*" gives "E", or "M" if an asterisk
               // also came just before the word. With no word yet, "*" only records a leading
               // asterisk.
               if ( StringUtil.StrCmp(AV15Caracter, "*") == 0 )
               {
                  if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
                  {
                     AV28IndInicioAsterisco = "S";
                  }
                  else if ( StringUtil.StrCmp(AV28IndInicioAsterisco, "S") == 0 )
                  {
                     AV22IndTermoExato = "M";
                  }
                  else
                  {
                     AV22IndTermoExato = "E";
                  }
               }
               else if ( StringUtil.StrCmp(AV15Caracter, "?") == 0 )
               {
                  // A "?" that ends a word marks it "H". A "?" between words changes nothing.
                  if ( StringUtil.StrCmp(AV13TemPalavra, "S") == 0 )
                  {
                     AV22IndTermoExato = "H";
                  }
               }
               else if ( StringUtil.StrCmp(AV13TemPalavra, "N") == 0 )
               {
                  // Any other delimiter seen before a word starts cancels a pending leading
                  // asterisk. So "* CASA" stores CASA as "S", while "*CASA" stores it as "D".
                  AV28IndInicioAsterisco = "N";
               }
            }
            else
            {
               AV18FimPalavra = "N";
            }
            if ( StringUtil.StrCmp(AV18FimPalavra, "N") == 0 )
            {
               AV11Palavra = StringUtil.Concat( AV11Palavra, AV15Caracter, "");
               AV13TemPalavra = "S";
            }
            if ( StringUtil.StrCmp(AV18FimPalavra, "S") == 0 )
            {
               S11123 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV12i = (short)(AV12i+1);
         }
         // Stores the last word, which has no delimiter after it when the text ends on a letter.
         S11123 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV24QtdTermos = AV14IndPalavra;
         AV26iTroca = AV24QtdTermos;
         // Reordering pass. While the first word is in the list below, it is swapped with the word
         // at position iTroca and iTroca shrinks by one. Example: DE CASA PEDRA (count 3) becomes
         // PEDRA CASA DE, then PEDRA is not listed and the loop stops. The count does not change.
         if ( AV24QtdTermos > 1 )
         {
            AV25PodeSair = "N";
            while ( StringUtil.StrCmp(AV25PodeSair, "N") == 0 )
            {
               AV27Termo1 = AV9TabPalavra[0];
               // The comparison sees the folded form, so input "de" or "dé" matches "DE".
               if ( ( StringUtil.StrCmp(AV27Termo1, "EM") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "NO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "NA") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "NOS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "NAS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "PARA") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "POR") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "PELO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "PELOS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "COMO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "QUE") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "QUEM") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "QUAL") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "SEM") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "POR") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "UM") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "UNS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "UMA") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "E") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "A") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "AS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "AO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "AOS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "O") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "OS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "SE") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DE") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DA") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DAS") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DO") == 0 ) || ( StringUtil.StrCmp(AV27Termo1, "DOS") == 0 ) )
               {
                  // With exactly two words iTroca is 2, so nothing moves. Each swap lowers iTroca,
                  // so there are at most count minus 2 swaps and the loop always ends.
                  if ( AV26iTroca > 2 )
                  {
                     AV19Palavra40 = AV9TabPalavra[0];
                     // AV22IndTermoExato and AV19Palavra40 serve as swap temporaries here. Nothing
                     // reads them after the final S11123, so reusing them changes no result.
                     AV22IndTermoExato = AV23TabTermoExato[0];
                     AV9TabPalavra[0] = AV9TabPalavra[AV26iTroca-1];
                     AV23TabTermoExato[0] = AV23TabTermoExato[AV26iTroca-1];
                     AV9TabPalavra[AV26iTroca-1] = AV19Palavra40;
                     AV23TabTermoExato[AV26iTroca-1] = AV22IndTermoExato;
                     AV26iTroca = (short)(AV26iTroca-1);
                  }
                  else
                  {
                     AV25PodeSair = "S";
                  }
               }
               else
               {
                  AV25PodeSair = "S";
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Stores the pending word, cut to its first 40 characters. Nothing is stored if no word is
      /// in progress or the word is blank. A plain "S" word that had a leading asterisk is stored
      /// as "D". IndInicioAsterisco is reset only when a word is stored, so a leading asterisk
      /// survives the S11123 call made by that same asterisk. The per-word state is always reset.
      /// </summary>
      protected void S11123( )
      {
         /* 'ADICIONA PALAVRA' Routine */
         AV19Palavra40 = StringUtil.Substring( AV11Palavra, 1, 40);
         if ( ( StringUtil.StrCmp(AV13TemPalavra, "S") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV19Palavra40))) )
         {
            AV14IndPalavra = (short)(AV14IndPalavra+1);
            AV9TabPalavra[AV14IndPalavra-1] = AV19Palavra40;
            AV23TabTermoExato[AV14IndPalavra-1] = AV22IndTermoExato;
            if ( StringUtil.StrCmp(AV22IndTermoExato, "S") == 0 )
            {
               if ( StringUtil.StrCmp(AV28IndInicioAsterisco, "S") == 0 )
               {
                  AV23TabTermoExato[AV14IndPalavra-1] = "D";
               }
            }
            AV28IndInicioAsterisco = "N";
         }
         AV13TemPalavra = "N";
         AV22IndTermoExato = "S";
         AV11Palavra = "";
      }

      /// <summary>
      /// Column 0 of each row holds an uppercase letter and column 1 the letter it becomes. Rows
      /// 16, 17 and 19 map a plain letter to itself.
      /// </summary>
      protected void S12141( )
      {
         /* 'INICIA ARRAY DE CARACTERES' Routine */
         AV10Cars[0, 0] = "Á";
         AV10Cars[1, 0] = "É";
         AV10Cars[2, 0] = "Í";
         AV10Cars[3, 0] = "Ó";
         AV10Cars[4, 0] = "Ú";
         AV10Cars[5, 0] = "À";
         AV10Cars[6, 0] = "È";
         AV10Cars[7, 0] = "Ì";
         AV10Cars[8, 0] = "Ò";
         AV10Cars[9, 0] = "Ù";
         AV10Cars[10, 0] = "Â";
         AV10Cars[11, 0] = "Ê";
         AV10Cars[12, 0] = "Î";
         AV10Cars[13, 0] = "Ô";
         AV10Cars[14, 0] = "Û";
         AV10Cars[15, 0] = "Ã";
         AV10Cars[16, 0] = "E";
         AV10Cars[17, 0] = "I";
         AV10Cars[18, 0] = "Õ";
         AV10Cars[19, 0] = "U";
         AV10Cars[20, 0] = "Ä";
         AV10Cars[21, 0] = "Ë";
         AV10Cars[22, 0] = "Ï";
         AV10Cars[23, 0] = "Ö";
         AV10Cars[24, 0] = "Ü";
         AV10Cars[25, 0] = "Ç";
         AV10Cars[26, 0] = "Ñ";
         AV10Cars[0, 1] = "A";
         AV10Cars[1, 1] = "E";
         AV10Cars[2, 1] = "I";
         AV10Cars[3, 1] = "O";
         AV10Cars[4, 1] = "U";
         AV10Cars[5, 1] = "A";
         AV10Cars[6, 1] = "E";
         AV10Cars[7, 1] = "I";
         AV10Cars[8, 1] = "O";
         AV10Cars[9, 1] = "U";
         AV10Cars[10, 1] = "A";
         AV10Cars[11, 1] = "E";
         AV10Cars[12, 1] = "I";
         AV10Cars[13, 1] = "O";
         AV10Cars[14, 1] = "U";
         AV10Cars[15, 1] = "A";
         AV10Cars[16, 1] = "E";
         AV10Cars[17, 1] = "I";
         AV10Cars[18, 1] = "O";
         AV10Cars[19, 1] = "U";
         AV10Cars[20, 1] = "A";
         AV10Cars[21, 1] = "E";
         AV10Cars[22, 1] = "I";
         AV10Cars[23, 1] = "O";
         AV10Cars[24, 1] = "U";
         AV10Cars[25, 1] = "C";
         AV10Cars[26, 1] = "N";
      }

      /// <summary>
      /// Shared by the normal end and the early returnInSub exits.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every scan field and allocates a new 27x2 table. It runs before each
      /// executePrivate, so a reused instance starts clean.
      /// </summary>
      public override void initialize( )
      {
         AV13TemPalavra = "";
         AV22IndTermoExato = "";
         AV11Palavra = "";
         AV21PrimVez = "";
         AV28IndInicioAsterisco = "";
         AV15Caracter = "";
         AV10Cars = new string [27, 2] ;
         AV10Cars[0, 0] = "";
         AV10Cars[0, 1] = "";
         AV10Cars[1, 0] = "";
         AV10Cars[1, 1] = "";
         AV10Cars[2, 0] = "";
         AV10Cars[2, 1] = "";
         AV10Cars[3, 0] = "";
         AV10Cars[3, 1] = "";
         AV10Cars[4, 0] = "";
         AV10Cars[4, 1] = "";
         AV10Cars[5, 0] = "";
         AV10Cars[5, 1] = "";
         AV10Cars[6, 0] = "";
         AV10Cars[6, 1] = "";
         AV10Cars[7, 0] = "";
         AV10Cars[7, 1] = "";
         AV10Cars[8, 0] = "";
         AV10Cars[8, 1] = "";
         AV10Cars[9, 0] = "";
         AV10Cars[9, 1] = "";
         AV10Cars[10, 0] = "";
         AV10Cars[10, 1] = "";
         AV10Cars[11, 0] = "";
         AV10Cars[11, 1] = "";
         AV10Cars[12, 0] = "";
         AV10Cars[12, 1] = "";
         AV10Cars[13, 0] = "";
         AV10Cars[13, 1] = "";
         AV10Cars[14, 0] = "";
         AV10Cars[14, 1] = "";
         AV10Cars[15, 0] = "";
         AV10Cars[15, 1] = "";
         AV10Cars[16, 0] = "";
         AV10Cars[16, 1] = "";
         AV10Cars[17, 0] = "";
         AV10Cars[17, 1] = "";
         AV10Cars[18, 0] = "";
         AV10Cars[18, 1] = "";
         AV10Cars[19, 0] = "";
         AV10Cars[19, 1] = "";
         AV10Cars[20, 0] = "";
         AV10Cars[20, 1] = "";
         AV10Cars[21, 0] = "";
         AV10Cars[21, 1] = "";
         AV10Cars[22, 0] = "";
         AV10Cars[22, 1] = "";
         AV10Cars[23, 0] = "";
         AV10Cars[23, 1] = "";
         AV10Cars[24, 0] = "";
         AV10Cars[24, 1] = "";
         AV10Cars[25, 0] = "";
         AV10Cars[25, 1] = "";
         AV10Cars[26, 0] = "";
         AV10Cars[26, 1] = "";
         AV18FimPalavra = "";
         AV25PodeSair = "";
         AV27Termo1 = "";
         AV19Palavra40 = "";
         context.Gx_err = 0;
      }

      private short AV24QtdTermos ;
      private short AV17TamTexto ;
      private short AV14IndPalavra ;
      private short AV12i ;
      private short AV16IndAcento ;
      private short AV26iTroca ;
      private int GX_I ;
      private string AV8TextoOrig ;
      private string[] AV9TabPalavra ;
      private string[] AV23TabTermoExato ;
      private string AV13TemPalavra ;
      /// <summary>
      /// Marker letters: "S" plain, "D" leading asterisk only, "E" trailing asterisk, "M" asterisks
      /// on both sides, "H" trailing question mark.
      /// </summary>
      private string AV22IndTermoExato ;
      private string AV11Palavra ;
      private string AV21PrimVez ;
      private string AV28IndInicioAsterisco ;
      private string AV15Caracter ;
      /// <summary>
      /// 27 rows of [letter to replace, replacement].
      /// </summary>
      private string[,] AV10Cars ;
      private string AV18FimPalavra ;
      private string AV25PodeSair ;
      private string AV27Termo1 ;
      private string AV19Palavra40 ;
      private bool returnInSub ;
      private string aP0_TextoOrig ;
      private string[] aP1_TabPalavra ;
      private string[] aP2_TabTermoExato ;
      private short aP3_QtdTermos ;
   }

}
