/*
 * Reads a semicolon-separated text file line by line and rewrites each accepted line as a block of
 * tagged "DOCUMENTO" records in an output file. execute runs the job on the caller's thread, while
 * executeSubmit fills a fresh instance and queues it on the thread pool; both copy the five
 * parameters into fields, call initialize and then executePrivate. executePrivate opens both
 * files, splits each line through pgsp060 and sends every output record through S111, which takes
 * the current record from the shared field AV147LinhaSaida. Start, failure and end messages go to
 * GX_msglist, and cleanup closes connections only for a standalone instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pitp013 : GXProcedure {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup later closes this context's connections.
      /// </summary>
      public pitp013( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public pitp013( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. The parameters are stored before initialize, which resets only working
      /// variables and so leaves them in place.
      /// </summary>
      public void execute( string aP0_TidCodPadrao ,
                           string aP1_ValEncoding ,
                           int aP2_ParmNroInicialDiferenciador ,
                           string aP3_ParmNomArquivoEntrada ,
                           string aP4_ParmNomArquivoSaida )
      {
         this.AV181TidCodPadrao = aP0_TidCodPadrao;
         this.AV201ValEncoding = aP1_ValEncoding;
         this.AV204ParmNroInicialDiferenciador = aP2_ParmNroInicialDiferenciador;
         this.AV152ParmNomArquivoEntrada = aP3_ParmNomArquivoEntrada;
         this.AV153ParmNomArquivoSaida = aP4_ParmNomArquivoSaida;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fire-and-forget variant: a new standalone instance gets the parameters and a context
      /// configured from the caller's, is initialized on the calling thread, then runs
      /// executePrivate on a pool thread through executePrivateCatch. This method returns before
      /// any file is read.
      /// </summary>
      public void executeSubmit( string aP0_TidCodPadrao ,
                                 string aP1_ValEncoding ,
                                 int aP2_ParmNroInicialDiferenciador ,
                                 string aP3_ParmNomArquivoEntrada ,
                                 string aP4_ParmNomArquivoSaida )
      {
         pitp013 objpitp013;
         objpitp013 = new pitp013();
         objpitp013.AV181TidCodPadrao = aP0_TidCodPadrao;
         objpitp013.AV201ValEncoding = aP1_ValEncoding;
         objpitp013.AV204ParmNroInicialDiferenciador = aP2_ParmNroInicialDiferenciador;
         objpitp013.AV152ParmNomArquivoEntrada = aP3_ParmNomArquivoEntrada;
         objpitp013.AV153ParmNomArquivoSaida = aP4_ParmNomArquivoSaida;
         objpitp013.context.SetSubmitInitialConfig(context);
         objpitp013.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpitp013);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pitp013)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         Gx_msg = "Início do processamento. Horário: " + context.localUtil.Time( );
         GX_msglist.addItem(Gx_msg);
         // TemErro holds "N" or "S". pgsp060 assigns it again for every line read, so the check
         // after the loop sees the value left by the last line.
         AV174TemErro = "N";
         AV156PrimVez = "S";
         // A blank encoding opens the input without naming one; otherwise the trimmed name is
         // passed, so " UTF-8 " is sent as "UTF-8".
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV201ValEncoding), "") == 0 )
         {
            AV160RetEntrada = context.FileIOInstance.dfropen(AV152ParmNomArquivoEntrada, 1024, "", "\"", "");
         }
         else
         {
            AV202ValEncodingAux = StringUtil.Trim( AV201ValEncoding);
            AV160RetEntrada = context.FileIOInstance.dfropen(AV152ParmNomArquivoEntrada, 1024, "", "\"", AV202ValEncodingAux);
         }
         // Zero means the open worked. A failed input open only records the message and the flag;
         // processing still goes on to open the output file. The code is formatted with Str to
         // four places and trimmed, so -1 becomes "-1".
         if ( AV160RetEntrada != 0 )
         {
            AV149MsgErro = "Arquivo nao abriu. Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV160RetEntrada), 4, 0));
            AV174TemErro = "S";
         }
         // If the output cannot be opened, the message is reported at once, the input is closed
         // and the run ends without writing anything.
         AV161RetSaida = context.FileIOInstance.dfwopen(AV153ParmNomArquivoSaida, "", "", 0, "");
         if ( AV161RetSaida != 0 )
         {
            AV149MsgErro = "Arquivo de saida nao abriu. Código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV161RetSaida), 4, 0));
            GX_msglist.addItem(AV149MsgErro);
            AV160RetEntrada = context.FileIOInstance.dfrclose();
            cleanup();
            return;
         }
         // The counter starts one below the initial parameter, so a parameter of 10 gives 9.
         AV205NroDiferenciador = (int)(AV204ParmNroInicialDiferenciador-1);
         // DocNro counts only accepted lines, so output documents are numbered from 1 without gaps
         // for rejected lines.
         AV78DocNro = 0;
         // dfrnext returns 0 while another input record is available; the loop stops at the first
         // non-zero result.
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            // Reads up to 2000 characters of the current record into AV146LinhaEntrada.
            GXt_int1 = context.FileIOInstance.dfrgtxt(out  AV146LinhaEntrada, 2000);
            AV160RetEntrada = GXt_int1;
            // pgsp060 splits the line on ";" into AV203VetTextos, replacing the array built in
            // initialize, and sets the error flag and message for this line.
            new pgsp060(context ).execute(  AV146LinhaEntrada,  ";", out  AV203VetTextos, out  AV158QtdTextos, out  AV174TemErro, out  AV149MsgErro) ;
            // A blank ninth field (index 8) rejects the line even when the split succeeded; that
            // field is the base of the M245a record.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV203VetTextos[8]), "") == 0 )
            {
               AV174TemErro = "S";
            }
            // An accepted line writes four fixed header records, then one record per non-blank
            // mapped field, then the DOCUMENTO FIM-R record. A rejected line writes nothing and
            // does not advance DocNro.
            if ( StringUtil.StrCmp(AV174TemErro, "N") == 0 )
            {
               AV78DocNro = (int)(AV78DocNro+1);
               // For the third accepted line this gives "DOCUMENTO NRO  3", with the two spaces
               // kept.
               AV147LinhaSaida = "DOCUMENTO NRO  " + StringUtil.Trim( StringUtil.Str( (decimal)(AV78DocNro), 6, 0));
               /* Execute user subroutine: S111 */
               S111 ();
               // Each S111 call is followed by this check; when the flag is set the run ends
               // through cleanup, skipping the close calls and the success message after the loop.
               if (returnInSub) { cleanup(); return; }
               AV147LinhaSaida = "DOCUMENTO TIPO BPR,Biblioteca de produtos";
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV147LinhaSaida = "DOCUMENTO IDIOMPOR,Português";
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV147LinhaSaida = "DOCUMENTO D.INS21/12/2017";
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub) { cleanup(); return; }
               // Single-field records: the field is trimmed and written only when non-blank, with
               // the value placed straight after the tag, so field 0 "ABC" gives "DOCUMENTO
               // M024aABC".
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[0]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M024a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[1]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M035a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               // Records go out in tag order, not field order, so field 7 is written before field
               // 2.
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[7]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M090a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[2]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M090b" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[30]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M090c" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[3]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M110a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[4]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M110b" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               // M245a joins field 8 with fields 14 and 13, each non-blank one trimmed and joined
               // by a single space: "Silva", "" and "Jr" give "Silva Jr". If both extra fields are
               // blank, field 8 is written untrimmed; it is never blank here because of the
               // earlier check.
               AV31Conteudo = AV203VetTextos[8];
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV203VetTextos[14]), "")==0) )
               {
                  AV31Conteudo = StringUtil.Trim( AV31Conteudo) + " " + StringUtil.Trim( AV203VetTextos[14]);
               }
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV203VetTextos[13]), "")==0) )
               {
                  AV31Conteudo = StringUtil.Trim( AV31Conteudo) + " " + StringUtil.Trim( AV203VetTextos[13]);
               }
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M245a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[24]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M260c" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[31]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M260g" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               // M300a starts from field 14, so a non-blank field 14 shows up both in M245a and
               // here, followed by fields 17, 15 and 16 in that order. With field 14 blank and
               // field 17 "X", the result is Trim("") + " " + "X" = " X", so the record reads
               // "DOCUMENTO M300a X".
               AV31Conteudo = AV203VetTextos[14];
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV203VetTextos[17]), "")==0) )
               {
                  AV31Conteudo = StringUtil.Trim( AV31Conteudo) + " " + StringUtil.Trim( AV203VetTextos[17]);
               }
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV203VetTextos[15]), "")==0) )
               {
                  AV31Conteudo = StringUtil.Trim( AV31Conteudo) + " " + StringUtil.Trim( AV203VetTextos[15]);
               }
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV203VetTextos[16]), "")==0) )
               {
                  AV31Conteudo = StringUtil.Trim( AV31Conteudo) + " " + StringUtil.Trim( AV203VetTextos[16]);
               }
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M300a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               // M300e follows the same joining rule, starting from field 21 and adding fields 22
               // and 23.
               AV31Conteudo = AV203VetTextos[21];
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV203VetTextos[22]), "")==0) )
               {
                  AV31Conteudo = StringUtil.Trim( AV31Conteudo) + " " + StringUtil.Trim( AV203VetTextos[22]);
               }
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV203VetTextos[23]), "")==0) )
               {
                  AV31Conteudo = StringUtil.Trim( AV31Conteudo) + " " + StringUtil.Trim( AV203VetTextos[23]);
               }
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M300e" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[31]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M306a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[18]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M340a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[19]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M342a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[20]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M343a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[9]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M521a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               // Field 4 also feeds M110b, just as field 31 feeds both M260g and M306a and field 7
               // feeds both M090a and M650x.
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[4]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M650a" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[5]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M650v" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[7]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M650x" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               AV31Conteudo = StringUtil.Trim( AV203VetTextos[10]);
               if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV31Conteudo), "")==0) )
               {
                  AV147LinhaSaida = "DOCUMENTO M650z" + AV31Conteudo;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if (returnInSub) { cleanup(); return; }
               }
               // Closes the block; every accepted line ends with this record.
               AV147LinhaSaida = "DOCUMENTO FIM-R";
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub) { cleanup(); return; }
            }
         }
         // Only the last message is reported. A failed input-open message survives only when no
         // line was read, since each line assigns both the flag and the message again.
         if ( StringUtil.StrCmp(AV174TemErro, "S") == 0 )
         {
            GX_msglist.addItem(AV149MsgErro);
         }
         // The close return codes are not inspected, and the success message is added even after
         // an error message.
         AV160RetEntrada = context.FileIOInstance.dfrclose();
         AV161RetSaida = context.FileIOInstance.dfwclose();
         Gx_msg = "Processamento executado com sucesso. Horário: " + context.localUtil.Time( );
         GX_msglist.addItem(Gx_msg);
         cleanup();
      }

      /// <summary>
      /// Writes AV147LinhaSaida as one output record: dfwptxt puts the text, then dfwnext completes
      /// the record so the next call starts a new one. Both return codes overwrite AV161RetSaida
      /// and are not checked.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVA SAIDA' Routine */
         AV161RetSaida = context.FileIOInstance.dfwptxt(AV147LinhaSaida, 0);
         AV161RetSaida = context.FileIOInstance.dfwnext();
      }

      /// <summary>
      /// Connections are closed only when IsMain is set, that is, for an instance built by the
      /// parameterless constructor, before exitApplication ends the run.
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
      /// Resets every working string to empty and clears the error code. The 1-based counter GX_I
      /// writes index GX_I-1, so counts 1 to 100 fill slots 0 to 99.
      /// </summary>
      public override void initialize( )
      {
         Gx_msg = "";
         AV174TemErro = "";
         AV156PrimVez = "";
         AV202ValEncodingAux = "";
         AV149MsgErro = "";
         AV146LinhaEntrada = "";
         AV203VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV203VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV147LinhaSaida = "";
         AV31Conteudo = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Return codes from the file calls; the checks above treat 0 as success.
      /// </summary>
      private short AV160RetEntrada ;
      private short AV161RetSaida ;
      private short GXt_int1 ;
      private int AV204ParmNroInicialDiferenciador ;
      private int AV205NroDiferenciador ;
      /// <summary>
      /// Running number of accepted lines, used in the DOCUMENTO NRO record.
      /// </summary>
      private int AV78DocNro ;
      private int AV158QtdTextos ;
      private int GX_I ;
      private string AV181TidCodPadrao ;
      private string AV201ValEncoding ;
      private string AV152ParmNomArquivoEntrada ;
      private string AV153ParmNomArquivoSaida ;
      private string Gx_msg ;
      /// <summary>
      /// "S" or "N"; set by pgsp060 per line and forced to "S" when field 8 is blank.
      /// </summary>
      private string AV174TemErro ;
      private string AV156PrimVez ;
      private string AV202ValEncodingAux ;
      private string AV149MsgErro ;
      private string AV146LinhaEntrada ;
      /// <summary>
      /// Fields of the current line as returned by pgsp060; each index is tied to one or more
      /// output tags above.
      /// </summary>
      private string[] AV203VetTextos ;
      private string AV147LinhaSaida ;
      private string AV31Conteudo ;
      private bool returnInSub ;
   }

}
