/*
 * Imports a pipe-separated file of reader records for one depositary unit and counts the error
 * messages the import produces. executePrivate opens the file and sends the first record to
 * S11180, which checks the header and sets the unit and content type. Each later line is split,
 * validated and saved, with S14223 creating base records and S15231 rewriting stored fields.
 * Errors go through S121, which raises the shared flag AV49TemErr, counts the message and, in
 * "REL" mode, writes a report row with S131. For content type "COMPLETO", codes seen in the file
 * are gathered in AV98Vt2Cod, and stored readers of the unit missing from it are deactivated after
 * the file closes.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using System;
using System.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in instance fields, so one instance serves one run. execute and
   /// executeSubmit each call initialize before executePrivate to reset that state.
   /// </summary>
   public class pimp059 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads its data stores. IsMain set to true makes cleanup close
      /// the connections of that context at the end of the run.
      /// </summary>
      public pimp059( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Joins the caller's context and its Default data store. IsMain set to false leaves the
      /// connections open for the caller when cleanup runs.
      /// </summary>
      public pimp059( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the import on the calling thread. The inputs are the file path, the file name used in
      /// header messages, the report mode compared with "REL", and the transaction code used as the
      /// first key of report rows. The number of messages raised through S121 comes back in
      /// aP4_QtdMensagens.
      /// </summary>
      public void execute( string aP0_EndArquivo ,
                           string aP1_NomArquivo ,
                           string aP2_TipRelatoErros ,
                           string aP3_TrnCod ,
                           out int aP4_QtdMensagens )
      {
         this.AV67EndArq = aP0_EndArquivo;
         this.AV73NomArq = aP1_NomArquivo;
         this.AV104TipRe = aP2_TipRelatoErros;
         this.AV105TrnCo = aP3_TrnCod;
         this.AV99QtdMen = 0 ;
         // initialize must run before executePrivate. It allocates the code array, the header
         // field array and the cursor buffers, and it sets Gx_date to today.
         initialize();
         executePrivate();
         aP4_QtdMensagens=this.AV99QtdMen;
      }

      /// <summary>
      /// Sets up a fresh instance with its own context and queues its run on the thread pool
      /// through executePrivateCatch. The call returns without waiting for the import to finish.
      /// </summary>
      public void executeSubmit( string aP0_EndArquivo ,
                                 string aP1_NomArquivo ,
                                 string aP2_TipRelatoErros ,
                                 string aP3_TrnCod ,
                                 out int aP4_QtdMensagens )
      {
         pimp059 objpimp059;
         objpimp059 = new pimp059();
         objpimp059.AV67EndArq = aP0_EndArquivo;
         objpimp059.AV73NomArq = aP1_NomArquivo;
         objpimp059.AV104TipRe = aP2_TipRelatoErros;
         objpimp059.AV105TrnCo = aP3_TrnCod;
         objpimp059.AV99QtdMen = 0 ;
         objpimp059.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpimp059.executePrivateCatch) );
         aP4_QtdMensagens=this.AV99QtdMen;
      }

      /// <summary>
      /// Entry point for the thread-pool run. The exception is written to the event log and not
      /// rethrown, since an exception left unhandled on a pool thread would end the whole
      /// process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Drives the whole import through a set sequence: set-up calls, file open, the record loop,
      /// file close, the deactivation pass for "COMPLETO", summary rows for "REL", then cleanup.
      /// Inside the loop each check runs only while AV49TemErr is "N", so the first check that
      /// fails on a line is the only one reported for it.
      /// </summary>
      void executePrivate( )
      {
         // pgsp023 gets AV105TrnCo by reference and may rewrite it before any report row uses it
         // as its first key part.
         new pgsp023(context ).execute( ref  AV105TrnCo) ;
         // AV68Caract is the field separator passed to both splitters: pgsp060 for the header and
         // pimp060 for data lines.
         AV68Caract = "|";
         // pgsp092 sets AV42ParInd. When it is "S", codes are numbered by the system and the CPF
         // must be valid; otherwise the code comes from the file and is checked with garnorex039.
         new pgsp092(context ).execute( out  AV42ParInd) ;
         // These are counters for the final summary. AV111QtdLe counts rewritten readers,
         // AV114QtdLe counts deactivated ones, and AV112iLeit is the fill level of AV98Vt2Cod.
         AV111QtdLe = 0;
         AV114QtdLe = 0;
         AV112iLeit = 0;
         // Blanks every one of the 49999 slots, so the deactivation search starts from an empty
         // list.
         GX_I = 1;
         while ( GX_I <= 49999 )
         {
            AV98Vt2Cod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // AV99QtdMen is the message count returned to the caller. AV100NroLi is the number of
         // records read, header included, and it feeds both the report keys and the summary.
         AV99QtdMen = 0;
         AV100NroLi = 0;
         AV49TemErr = "N";
         // A nonzero return from dfropen means the file could not be opened.
         AV62Ret = context.FileIOInstance.dfropen( AV67EndArq, 1024, "", "\"", "");
         if ( AV62Ret != 0 )
         {
            // The return code is formatted four wide and then trimmed, so a code of -1 yields a
            // message ending in "Código: -1".
            AV50MsgErr = "Arquivo nao abriu. Código: " + StringUtil.Trim( StringUtil.Str( AV62Ret, 4, 0));
            /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // AV107IndPr marks the next record as the header. It is cleared on the first pass, so
         // only record 1 goes to S11180.
         AV107IndPr = "S";
         // This test runs once, before the loop. If the file failed to open, S121 has left
         // AV49TemErr at "S", so no record is read. Inside the loop, an error on one line does not
         // stop later lines, because each data line resets the flag.
         if ( StringUtil.RTrim( AV49TemErr) == "N" )
         {
            // dfrnext returns 0 while another record is available.
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               // Reads up to 1000 characters of the current record into AV63ValLin, with the
               // return code held in GXt_int1 and then in AV62Ret.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV63ValLin, 1000) ;
               AV62Ret = GXt_int1;
               // The record is counted before any check, so AV100NroLi holds the number of the
               // line being validated and keeps report rows in file order.
               AV100NroLi = (int)(AV100NroLi+1);
               if ( StringUtil.RTrim( AV107IndPr) == "S" )
               {
                  AV107IndPr = "N";
                  /* Execute user subroutine: 'VALIDA LINHA 01' */
                  S11180 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // AV108IndPr is "S" only when S11180 accepted the header. After a bad header,
                  // every later record is still read and counted, but none is validated or saved.
                  if ( StringUtil.RTrim( AV108IndPr) == "S" )
                  {
                     // Clearing the flag for each line keeps one line's error from blocking the
                     // next.
                     AV49TemErr = "N";
                     AV110ValLi = AV63ValLin;
                     // pimp060 splits the line at AV68Caract and returns the error flag, its
                     // message and the reader fields. The nine trailing outputs are discarded.
                     new pimp060(context ).execute(  AV110ValLi,  AV68Caract, out  AV49TemErr, out  AV50MsgErr, out  AV75TipFun, out  AV36UsbCod, out  AV10UsbNom, out  AV22UsbDat, out  AV16UsbInd, out  AV76UsbDat, out  AV11UsbDes, out  AV12UsbNom, out  AV13UsbNom, out  AV14UsbNro, out  AV77UsbDes, out  AV15UsbNro, out  AV25UsbDes, out  AV31UsbNro, out  AV78UsbNro, out  AV79UsbDat, out  AV80UsbDes, out  AV81TiuCod, out  AV82UsbVer, out  AV83UsbNro, out  AV84UsbTur, out  AV86UsbEnd, out  AV87UsbNom, out  AV88UsbNro, out  AV89UndCod, out  AV90UsbNro, out  AV91UsbDsc, out  AV92UsbNro, out  AV93UsbNro, out  AV94LtrNro, out  AV95SltNro, out _, out _, out _, out _, out _, out _, out _, out _, out _) ;
                     if ( StringUtil.RTrim( AV49TemErr) == "S" )
                     {
                        /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        if ( ( StringUtil.RTrim( AV75TipFun) != "A" ) && ( StringUtil.RTrim( AV75TipFun) != "I" ) && ( StringUtil.RTrim( AV75TipFun) != "D" ) )
                        {
                           AV50MsgErr = "Função diferente de A, I e D";
                           /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                           S121 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        // A name that is empty or made only of spaces rejects the line, since both
                        // sides are right-trimmed before the comparison.
                        if ( StringUtil.RTrim( AV10UsbNom) == StringUtil.RTrim( "") )
                        {
                           AV50MsgErr = "Nome do leitor em branco";
                           /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                           S121 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        // garnorex355 validates the reader type code and supplies its own error
                        // message when it fails.
                        new garnorex355(context ).execute(  AV81TiuCod, out  AV49TemErr, out  AV50MsgErr) ;
                        if ( StringUtil.RTrim( AV49TemErr) == "S" )
                        {
                           /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                           S121 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        // Every data line must carry the unit set by the header in AV115UndCo. A
                        // line for another unit is rejected here, before any lookup or write.
                        if ( AV89UndCod != AV115UndCo )
                        {
                           AV49TemErr = "S";
                           AV50MsgErr = "Unidade depositária do leitor diferente da informada na primeira linha";
                           /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                           S121 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        // Sex must be exactly "M" or "F" after right-trimming. Lower-case letters,
                        // leading spaces and blanks all fail.
                        if ( ( StringUtil.RTrim( AV16UsbInd) != "M" ) && ( StringUtil.RTrim( AV16UsbInd) != "F" ) )
                        {
                           AV50MsgErr = "Sexo diferente de F e M";
                           /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                           S121 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        if ( StringUtil.RTrim( AV42ParInd) == "S" )
                        {
                           // pgsp090 checks the CPF number and returns AV43IndCpf. A CPF of zero
                           // fails even when pgsp090 accepts it.
                           new pgsp090(context ).execute(  AV92UsbNro, out  AV43IndCpf) ;
                           if ( ( StringUtil.RTrim( AV43IndCpf) == "N" ) || ( 0 == AV92UsbNro ) )
                           {
                              AV50MsgErr = "CPF incorreto ou não informado";
                              /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                              S121 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        // A zero AV94LtrNro means no value was given, and the check is skipped.
                        // garnorex351 returns a name in AV51LtrNom and may rewrite AV50MsgErr by
                        // reference.
                        if ( 0 != AV94LtrNro )
                        {
                           new garnorex351(context ).execute(  AV94LtrNro, out  AV49TemErr, ref  AV50MsgErr, out  AV51LtrNom) ;
                           if ( StringUtil.RTrim( AV49TemErr) == "S" )
                           {
                              /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                              S121 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        // A zero AV95SltNro skips this check. Otherwise garnorex352 checks it
                        // together with the AV94LtrNro from the same line.
                        if ( 0 != AV95SltNro )
                        {
                           new garnorex352(context ).execute(  AV94LtrNro,  AV95SltNro, out  AV49TemErr, ref  AV50MsgErr, out  AV52SltNom) ;
                           if ( StringUtil.RTrim( AV49TemErr) == "S" )
                           {
                              /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                              S121 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        if ( StringUtil.RTrim( AV42ParInd) == "S" )
                        {
                           // With sequential numbering the system assigns the code, so any
                           // nonblank code in the file rejects the line.
                           if ( StringUtil.RTrim( "") != StringUtil.RTrim( AV36UsbCod) )
                           {
                              AV50MsgErr = "Código do leitor deve estar em branco para numeração sequencial";
                              /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                              S121 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        if ( StringUtil.RTrim( AV42ParInd) == "S" )
                        {
                           // The lookup is made with a blank code and the CPF. garnorex369 returns the
                           // code of an existing reader with that CPF, or blank when there is
                           // none.
                           AV101CodLe = "";
                           new garnorex369(context ).execute(  AV101CodLe,  AV92UsbNro, out  AV45IndOk, out  AV36UsbCod) ;
                           // A blank result means no reader has this CPF. garnorex370 supplies a
                           // new code, and S14223 inserts the base record before pimp061 and
                           // S15231 fill in the rest.
                           if ( StringUtil.RTrim( "") == StringUtil.RTrim( AV36UsbCod) )
                           {
                              new garnorex370(context ).execute( out  AV36UsbCod) ;
                              S14223 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                        }
                        else
                        {
                           // In file-code mode, garnorex039 sets AV102IndLe to "S" when the code needs
                           // a new record. A base record is created only after garnorex368 accepts the
                           // code, the name shortened to 35 characters, and the CPF.
                           new garnorex039(context ).execute(  AV36UsbCod, out  AV102IndLe, out  Gx_msg) ;
                           if ( StringUtil.RTrim( AV102IndLe) == "S" )
                           {
                              GXt_char2 = AV44UsbNom;
                              GXt_int1 = 35;
                              // garnorex016 derives a 35-character form of the name. The same
                              // derivation is stored in the record by S15231.
                              new garnorex016(context ).execute(  AV10UsbNom,  GXt_int1, out  GXt_char2) ;
                              AV44UsbNom = GXt_char2;
                              // garnorex368 checks the code together with the shortened name and
                              // the CPF. On "S" the base record is inserted; otherwise its
                              // AV50MsgErr is logged through S121. When garnorex039 returns
                              // anything but "S", no insert is made and the line goes straight on
                              // to pimp061.
                              new garnorex368(context ).execute(  AV36UsbCod,  AV44UsbNom,  AV92UsbNro, out  AV45IndOk, out  AV50MsgErr) ;
                              if ( StringUtil.RTrim( AV45IndOk) == "S" )
                              {
                                 S14223 ();
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    if (true) return;
                                 }
                              }
                              else
                              {
                                 /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                                 S121 ();
                                 if ( returnInSub )
                                 {
                                    cleanup();
                                    if (true) return;
                                 }
                              }
                           }
                        }
                     }
                     if ( StringUtil.RTrim( AV49TemErr) == "N" )
                     {
                        // pimp061 receives every reader field by reference and may change them in
                        // place. The stored record is rewritten and counted only when it returns
                        // AV103IndMu as "S".
                        new pimp061(context ).execute( ref  AV36UsbCod, ref  AV10UsbNom, ref  AV22UsbDat, ref  AV16UsbInd, ref  AV11UsbDes, ref  AV12UsbNom, ref  AV13UsbNom, ref  AV14UsbNro, ref  AV77UsbDes, ref  AV15UsbNro, ref  AV25UsbDes, ref  AV31UsbNro, ref  AV78UsbNro, ref  AV79UsbDat, ref  AV80UsbDes, ref  AV81TiuCod, ref  AV84UsbTur, ref  AV86UsbEnd, ref  AV87UsbNom, ref  AV88UsbNro, ref  AV89UndCod, ref  AV90UsbNro, ref  AV91UsbDsc, ref  AV92UsbNro, ref  AV93UsbNro, ref  AV94LtrNro, ref  AV95SltNro, out  AV103IndMu) ;
                        if ( StringUtil.RTrim( AV103IndMu) == "S" )
                        {
                           /* Execute user subroutine: 'GRAVA DADOS' */
                           S15231 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                           // The increment follows the flag, not the update, so the line is
                           // counted even when S15231 finds no stored row for the code.
                           AV111QtdLe = (int)(AV111QtdLe+1);
                        }
                        // In "COMPLETO" mode, every line that reaches this point is remembered,
                        // whether or not it changed anything. Lines rejected earlier are not
                        // remembered, so their stored readers in this unit become candidates for
                        // deactivation below.
                        if ( StringUtil.RTrim( AV71TipCon) == "COMPLETO" )
                        {
                           // At most 49999 codes fit. With AV112iLeit at 49998, the next code goes
                           // into the last slot, index 49998; any later line is rejected with the
                           // overflow message instead of being recorded.
                           if ( AV112iLeit < 49999 )
                           {
                              AV112iLeit = (int)(AV112iLeit+1);
                              AV98Vt2Cod[AV112iLeit-1] = AV36UsbCod;
                           }
                           else
                           {
                              AV50MsgErr = "Quantidade de leitores informados superou 49.999";
                              /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
                              S121 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // The file is closed before the deactivation pass and the summary rows.
         AV62Ret = context.FileIOInstance.dfrclose();
         // Deactivation pass: statement 0 reads the stored readers for AV115UndCo, and each reader
         // whose code is absent from AV98Vt2Cod has its indicator set to "N".
         if ( StringUtil.RTrim( AV71TipCon) == "COMPLETO" )
         {
            /* Using cursor P01142 */
            pr_default.execute(0, new Object[] {AV115UndCo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each fetch fills the one-element P01142 buffers, which are copied into the A
               // fields before use.
               A177SetCod = P01142_A177SetCod[0];
               n177SetCod = P01142_n177SetCod[0];
               A161UsbInd = P01142_A161UsbInd[0];
               n161UsbInd = P01142_n161UsbInd[0];
               A70UsbCod = P01142_A70UsbCod[0];
               // The unit is compared again on each row. A row from another unit is skipped
               // without any update.
               if ( A177SetCod == AV115UndCo )
               {
                  AV37IndExi = "N";
                  AV113i = 1;
                  // This is a linear search over the AV112iLeit gathered codes. On a match, AV113i
                  // is set to AV112iLeit so that the increment ends the loop: with 3 codes and a
                  // match at position 2, AV113i becomes 3, then 4, and the loop exits.
                  while ( AV113i <= AV112iLeit )
                  {
                     // Both codes are right-trimmed, so trailing spaces do not prevent a match.
                     if ( StringUtil.RTrim( A70UsbCod) == StringUtil.RTrim( AV98Vt2Cod[AV113i-1]) )
                     {
                        AV37IndExi = "S";
                        AV113i = AV112iLeit;
                     }
                     AV113i = (int)(AV113i+1);
                  }
                  // A reader not named in the file gets "N" and adds one to the deactivated count.
                  // A reader that was named keeps the indicator it was read with.
                  if ( StringUtil.RTrim( AV37IndExi) == "N" )
                  {
                     A161UsbInd = "N";
                     n161UsbInd = false;
                     AV114QtdLe = (int)(AV114QtdLe+1);
                  }
                  // Statement 1 runs for every reader of the unit, named or not, with the null
                  // flag, the indicator and the code. Named readers therefore get their current
                  // indicator written back unchanged.
                  pr_default.execute(1, new Object[] {n161UsbInd, A161UsbInd, A70UsbCod});
                  pr_default.close(1);
               }
               // Moves to the next row. Status 101 from getStatus ends the loop.
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         // In "REL" mode, two summary rows follow. They go through S131 directly rather than S121,
         // so they neither add to AV99QtdMen nor set the error flag.
         if ( StringUtil.RTrim( AV104TipRe) == "REL" )
         {
            // The content type is empty when no header was read, as after a failed open.
            AV50MsgErr = "Tipo conteúdo: " + AV71TipCon;
            /* Execute user subroutine: 'REL ERRO PROCESSO PARAM' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The record count includes the header line. For 120 records with 7 rewrites and 2
            // deactivations, this gives "Linhas lidas:120. Alterados:7. Desativados:2"; each
            // number is formatted five wide and then trimmed.
            AV50MsgErr = "Linhas lidas:" + StringUtil.Trim( StringUtil.Str( AV100NroLi, 5, 0)) + ". Alterados:" + StringUtil.Trim( StringUtil.Str( AV111QtdLe, 5, 0)) + ". Desativados:" + StringUtil.Trim( StringUtil.Str( AV114QtdLe, 5, 0));
            /* Execute user subroutine: 'REL ERRO PROCESSO PARAM' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // cleanup commits the run's work and ends it. It is the normal exit and also the exit
         // taken whenever a subroutine leaves returnInSub set.
         cleanup();
      }

      /// <summary>
      /// Checks the header record. pgsp060 splits it at AV68Caract into AV69Vt1Tex: field 0 must
      /// read "LEITORES MULTIACERVO" in any case after trimming, field 1 gives the unit, and field
      /// 2 gives the content type, "COMPLETO" or "PARCIAL". For "leitores multiacervo|12|parcial",
      /// the unit is 12 and the type is "PARCIAL". pmip070 then checks the unit. AV108IndPr ends as
      /// "S" only when every check passes, and that flag gates all data lines.
      /// </summary>
      protected void S11180( )
      {
         /* 'VALIDA LINHA 01' Routine */
         AV110ValLi = AV63ValLin;
         new pgsp060(context ).execute(  AV110ValLi,  AV68Caract, out  AV69Vt1Tex, out  AV70QtdTex, out  AV49TemErr, out  Gx_msg) ;
         // The unit is parsed with "." as the decimal separator and cast to short, and AV71TipCon
         // is uppercased. Both are set before the checks run, and later lines and the deactivation
         // pass read them.
         AV115UndCo = (short)(NumberUtil.Val( StringUtil.Trim( AV69Vt1Tex[1]), "."));
         AV71TipCon = StringUtil.Upper( StringUtil.Trim( AV69Vt1Tex[2]));
         AV49TemErr = "N";
         if ( StringUtil.RTrim( AV49TemErr) == "N" )
         {
            // A unit that parses to 0 fails, as do a wrong title or a wrong type. The message
            // names the file using AV73NomArq.
            if ( ( StringUtil.RTrim( StringUtil.Upper( StringUtil.Trim( AV69Vt1Tex[0]))) != StringUtil.RTrim( "LEITORES MULTIACERVO") ) || ( AV115UndCo == 0 ) || ( ( StringUtil.RTrim( AV71TipCon) != StringUtil.RTrim( "COMPLETO") ) && ( StringUtil.RTrim( AV71TipCon) != StringUtil.RTrim( "PARCIAL") ) ) )
            {
               AV108IndPr = "N";
               AV50MsgErr = "Linha 01 incorreta: " + StringUtil.Trim( AV73NomArq);
               /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         if ( StringUtil.RTrim( AV49TemErr) == "N" )
         {
            // pmip070 receives the unit by reference and sets AV49TemErr to "S" when the unit is
            // not accepted. Its own text in Gx_msg is replaced by a message naming the file.
            new pmip070(context ).execute( ref  AV115UndCo, ref  AV49TemErr, ref  Gx_msg) ;
            if ( StringUtil.RTrim( AV49TemErr) == "S" )
            {
               AV50MsgErr = "Unidade depositária da linha 01 incorreta: " + StringUtil.Trim( AV73NomArq);
               /* Execute user subroutine: 'ERRO PROCESSO PARAM' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
         // This is reached with "N" only when no check failed, which opens the data lines for
         // processing.
         if ( StringUtil.RTrim( AV49TemErr) == "N" )
         {
            AV108IndPr = "S";
         }
         /*  Sub Routine Block End */
      }

      /// <summary>
      /// Common error path. It raises AV49TemErr, which stops the remaining checks for the current
      /// line, and adds one to the message count returned to the caller. Only in "REL" mode is the
      /// text in AV50MsgErr written as a report row; otherwise the message is counted and dropped.
      /// </summary>
      protected void S121( )
      {
         /* 'ERRO PROCESSO PARAM' Routine */
         AV49TemErr = "S";
         AV99QtdMen = (int)(AV99QtdMen+1);
         if ( StringUtil.RTrim( AV104TipRe) == "REL" )
         {
            /* Execute user subroutine: 'REL ERRO PROCESSO PARAM' */
            S131 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Writes AV50MsgErr as a report row through statement 2, keyed by the transaction code and
      /// AV106NroLi. AV109NroSe grows on every row and is never reset, so two messages for the same
      /// record still get different keys.
      /// </summary>
      protected void S131( )
      {
         /* 'REL ERRO PROCESSO PARAM' Routine */
         AV109NroSe = (int)(AV109NroSe+1);
         // The key is the record number in a five-wide field, padded on the left with "0",
         // followed by the row sequence in a six-wide field. The summary rows carry the number of
         // the last record read.
         AV106NroLi = StringUtil.PadL( StringUtil.Str( (decimal)(AV100NroLi), 5, 0), 5, "0") + StringUtil.Str( (decimal)(AV109NroSe), 6, 0);
         A583G01Trn = AV105TrnCo;
         A584G01Cod = AV106NroLi;
         A582G01Des = AV50MsgErr;
         n582G01Des = false;
         pr_default.execute(2, new Object[] {A583G01Trn, A584G01Cod, n582G01Des, A582G01Des});
         pr_default.close(2);
         // Status 1 from the insert sets Gx_err to 1 and loads the "noupdate" resource message.
         // The run carries on either way.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts a base reader record through statement 3 for AV36UsbCod, with today's date and
      /// indicator "S". It runs before pimp061 and S15231, so that S15231 has a row to rewrite for
      /// a new code. Status 1 from the insert sets Gx_err and the "noupdate" message but does not
      /// stop the line.
      /// </summary>
      protected void S14223( )
      {
         A70UsbCod = AV36UsbCod;
         // Gx_date was set to today in initialize.
         A151UsbDat = Gx_date;
         n151UsbDat = false;
         A161UsbInd = "S";
         n161UsbInd = false;
         pr_default.execute(3, new Object[] {A70UsbCod, n151UsbDat, A151UsbDat, n161UsbInd, A161UsbInd});
         pr_default.close(3);
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Rewrites the stored reader for AV36UsbCod. Statement 4 selects by code into the P01146
      /// buffers. Only the first row is used, because the loop breaks after one update, and nothing
      /// is written when no row exists. Fields from the line replace the stored ones, and the
      /// remaining columns are set to constant values whatever was stored.
      /// </summary>
      protected void S15231( )
      {
         /* 'GRAVA DADOS' Routine */
         /* Using cursor P01146 */
         pr_default.execute(4, new Object[] {AV36UsbCod});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A70UsbCod = P01146_A70UsbCod[0];
            A150UsbInd = P01146_A150UsbInd[0];
            n150UsbInd = P01146_n150UsbInd[0];
            A147UsbNom = P01146_A147UsbNom[0];
            n147UsbNom = P01146_n147UsbNom[0];
            A148UsbNom = P01146_A148UsbNom[0];
            n148UsbNom = P01146_n148UsbNom[0];
            A149UsbDat = P01146_A149UsbDat[0];
            n149UsbDat = P01146_n149UsbDat[0];
            A152UsbDes = P01146_A152UsbDes[0];
            n152UsbDes = P01146_n152UsbDes[0];
            A153UsbNom = P01146_A153UsbNom[0];
            n153UsbNom = P01146_n153UsbNom[0];
            A154UsbNom = P01146_A154UsbNom[0];
            n154UsbNom = P01146_n154UsbNom[0];
            A155UsbNro = P01146_A155UsbNro[0];
            n155UsbNro = P01146_n155UsbNro[0];
            A156UsbDes = P01146_A156UsbDes[0];
            n156UsbDes = P01146_n156UsbDes[0];
            A157UsbNro = P01146_A157UsbNro[0];
            n157UsbNro = P01146_n157UsbNro[0];
            A158UsbDes = P01146_A158UsbDes[0];
            n158UsbDes = P01146_n158UsbDes[0];
            A159UsbNro = P01146_A159UsbNro[0];
            n159UsbNro = P01146_n159UsbNro[0];
            A160UsbNro = P01146_A160UsbNro[0];
            n160UsbNro = P01146_n160UsbNro[0];
            A161UsbInd = P01146_A161UsbInd[0];
            n161UsbInd = P01146_n161UsbInd[0];
            A162UsbDat = P01146_A162UsbDat[0];
            n162UsbDat = P01146_n162UsbDat[0];
            A163UsbDes = P01146_A163UsbDes[0];
            n163UsbDes = P01146_n163UsbDes[0];
            A144TiuCod = P01146_A144TiuCod[0];
            n144TiuCod = P01146_n144TiuCod[0];
            A164UsbVer = P01146_A164UsbVer[0];
            n164UsbVer = P01146_n164UsbVer[0];
            A165UsbNro = P01146_A165UsbNro[0];
            n165UsbNro = P01146_n165UsbNro[0];
            A166UsbTur = P01146_A166UsbTur[0];
            n166UsbTur = P01146_n166UsbTur[0];
            A167UsbDat = P01146_A167UsbDat[0];
            n167UsbDat = P01146_n167UsbDat[0];
            A168UsbNom = P01146_A168UsbNom[0];
            n168UsbNom = P01146_n168UsbNom[0];
            A169UsbEnd = P01146_A169UsbEnd[0];
            n169UsbEnd = P01146_n169UsbEnd[0];
            A171UsbDat = P01146_A171UsbDat[0];
            n171UsbDat = P01146_n171UsbDat[0];
            A172UsbDat = P01146_A172UsbDat[0];
            n172UsbDat = P01146_n172UsbDat[0];
            A173UsbDat = P01146_A173UsbDat[0];
            n173UsbDat = P01146_n173UsbDat[0];
            A174UsbNom = P01146_A174UsbNom[0];
            n174UsbNom = P01146_n174UsbNom[0];
            A175UsbNro = P01146_A175UsbNro[0];
            n175UsbNro = P01146_n175UsbNro[0];
            A176UsbCam = P01146_A176UsbCam[0];
            n176UsbCam = P01146_n176UsbCam[0];
            A177SetCod = P01146_A177SetCod[0];
            n177SetCod = P01146_n177SetCod[0];
            A516UsbPri = P01146_A516UsbPri[0];
            n516UsbPri = P01146_n516UsbPri[0];
            A517UsbQtd = P01146_A517UsbQtd[0];
            n517UsbQtd = P01146_n517UsbQtd[0];
            A989UsbNro = P01146_A989UsbNro[0];
            n989UsbNro = P01146_n989UsbNro[0];
            A994UsbDsc = P01146_A994UsbDsc[0];
            n994UsbDsc = P01146_n994UsbDsc[0];
            A990UsbNro = P01146_A990UsbNro[0];
            n990UsbNro = P01146_n990UsbNro[0];
            A991UsbNro = P01146_A991UsbNro[0];
            n991UsbNro = P01146_n991UsbNro[0];
            A937LtrNro = P01146_A937LtrNro[0];
            n937LtrNro = P01146_n937LtrNro[0];
            A939SltNro = P01146_A939SltNro[0];
            n939SltNro = P01146_n939SltNro[0];
            // The name from the file replaces the stored name, and the 35-character derived form
            // is recalculated from it with garnorex016.
            A147UsbNom = AV10UsbNom;
            n147UsbNom = false;
            GXt_char2 = A148UsbNom;
            GXt_int1 = 35;
            new garnorex016(context ).execute(  A147UsbNom,  GXt_int1, out  GXt_char2) ;
            A148UsbNom = GXt_char2;
            n148UsbNom = false;
            // From here on, each column takes its value from the file line, and each null flag is
            // set to false so that none is written as null.
            A149UsbDat = AV22UsbDat;
            n149UsbDat = false;
            A150UsbInd = AV16UsbInd;
            n150UsbInd = false;
            A152UsbDes = AV11UsbDes;
            n152UsbDes = false;
            A153UsbNom = AV12UsbNom;
            n153UsbNom = false;
            A154UsbNom = AV13UsbNom;
            n154UsbNom = false;
            A155UsbNro = AV14UsbNro;
            n155UsbNro = false;
            A156UsbDes = AV77UsbDes;
            n156UsbDes = false;
            A157UsbNro = AV15UsbNro;
            n157UsbNro = false;
            A158UsbDes = AV25UsbDes;
            n158UsbDes = false;
            A159UsbNro = AV31UsbNro;
            n159UsbNro = false;
            A160UsbNro = AV78UsbNro;
            n160UsbNro = false;
            // The indicator is forced to "S", so a rewritten reader becomes active again even if
            // an earlier run deactivated it.
            A161UsbInd = "S";
            n161UsbInd = false;
            A162UsbDat = AV79UsbDat;
            n162UsbDat = false;
            A163UsbDes = AV80UsbDes;
            n163UsbDes = false;
            A144TiuCod = AV81TiuCod;
            n144TiuCod = false;
            // These columns do not come from the line. They are reset to 0, blank or
            // DateTime.MinValue, while the two Gx_date columns get today's date.
            A164UsbVer = 0;
            n164UsbVer = false;
            A165UsbNro = 0;
            n165UsbNro = false;
            A166UsbTur = AV84UsbTur;
            n166UsbTur = false;
            A167UsbDat = Gx_date;
            n167UsbDat = false;
            A168UsbNom = "";
            n168UsbNom = false;
            A169UsbEnd = AV86UsbEnd;
            n169UsbEnd = false;
            A171UsbDat = DateTime.MinValue;
            n171UsbDat = false;
            A172UsbDat = Gx_date;
            n172UsbDat = false;
            A173UsbDat = DateTime.MinValue;
            n173UsbDat = false;
            A174UsbNom = AV87UsbNom;
            n174UsbNom = false;
            A175UsbNro = AV88UsbNro;
            n175UsbNro = false;
            A176UsbCam = "";
            n176UsbCam = false;
            A177SetCod = AV89UndCod;
            n177SetCod = false;
            A516UsbPri = 0;
            n516UsbPri = false;
            A517UsbQtd = 0;
            n517UsbQtd = false;
            A989UsbNro = AV90UsbNro;
            n989UsbNro = false;
            A994UsbDsc = AV91UsbDsc;
            n994UsbDsc = false;
            A990UsbNro = AV92UsbNro;
            n990UsbNro = false;
            A991UsbNro = AV93UsbNro;
            n991UsbNro = false;
            A937LtrNro = AV94LtrNro;
            n937LtrNro = false;
            A939SltNro = AV95SltNro;
            n939SltNro = false;
            // Statement 5 takes each null flag before its value, with the code passed last.
            pr_default.execute(5, new Object[] {n150UsbInd, A150UsbInd, n147UsbNom, A147UsbNom, n148UsbNom, A148UsbNom, n149UsbDat, A149UsbDat, n152UsbDes, A152UsbDes, n153UsbNom, A153UsbNom, n154UsbNom, A154UsbNom, n155UsbNro, A155UsbNro, n156UsbDes, A156UsbDes, n157UsbNro, A157UsbNro, n158UsbDes, A158UsbDes, n159UsbNro, A159UsbNro, n160UsbNro, A160UsbNro, n161UsbInd, A161UsbInd, n162UsbDat, A162UsbDat, n163UsbDes, A163UsbDes, n144TiuCod, A144TiuCod, n164UsbVer, A164UsbVer, n165UsbNro, A165UsbNro, n166UsbTur, A166UsbTur, n167UsbDat, A167UsbDat, n168UsbNom, A168UsbNom, n169UsbEnd, A169UsbEnd, n171UsbDat, A171UsbDat, n172UsbDat, A172UsbDat, n173UsbDat, A173UsbDat, n174UsbNom, A174UsbNom, n175UsbNro, A175UsbNro, n176UsbCam, A176UsbCam, n177SetCod, A177SetCod, n516UsbPri, A516UsbPri, n517UsbQtd, A517UsbQtd, n989UsbNro, A989UsbNro, n994UsbDsc, A994UsbDsc, n990UsbNro, A990UsbNro, n991UsbNro, A991UsbNro, n937LtrNro, A937LtrNro, n939SltNro, A939SltNro, A70UsbCod});
            pr_default.close(5);
            // The break keeps any second row with the same code from being touched.
            break;
         }
         // Cursor 4 is closed on both paths, after an update or when no row was found.
         pr_default.close(4);
      }

      /// <summary>
      /// Final step of every run. It copies the message count to aP4_QtdMensagens, commits the data
      /// stores under "PImp059", closes connections only for an instance that built its own
      /// context, and calls exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         this.aP4_QtdMensagens=this.AV99QtdMen;
         // The commit runs here, after every insert and update of the run has been issued.
         context.CommitDataStores("PImp059");
         CloseOpenCursors();
         if (IsMain) { context.CloseConnections(); }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to blank, zero or DateTime.MinValue, allocates the 49999-slot code
      /// array and the 100-slot header array, and sets Gx_date to today. It then builds pr_default
      /// over pimp059__default with six statement slots. Only slots 0 and 4 get output buffers, the
      /// P01142 and P01146 arrays, and each fetch fills them at index 0.
      /// </summary>
      public override void initialize( )
      {
         AV68Caract = "";
         AV42ParInd = "";
         AV111QtdLe = 0;
         AV114QtdLe = 0;
         AV112iLeit = 0;
         GX_I = 0;
         // Room for 49999 codes, the limit the record loop checks.
         AV98Vt2Cod = new string [49999] ;
         GX_I = 1;
         while ( GX_I <= 49999 )
         {
            AV98Vt2Cod[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV100NroLi = 0;
         AV49TemErr = "";
         AV62Ret = 0;
         AV50MsgErr = "";
         returnInSub = false;
         AV107IndPr = "";
         AV63ValLin = "";
         AV108IndPr = "";
         AV110ValLi = "";
         AV75TipFun = "";
         AV36UsbCod = "";
         AV10UsbNom = "";
         AV22UsbDat = DateTime.MinValue;
         AV16UsbInd = "";
         AV76UsbDat = DateTime.MinValue;
         AV11UsbDes = "";
         AV12UsbNom = "";
         AV13UsbNom = "";
         AV14UsbNro = "";
         AV77UsbDes = "";
         AV15UsbNro = "";
         AV25UsbDes = "";
         AV31UsbNro = "";
         AV78UsbNro = "";
         AV79UsbDat = DateTime.MinValue;
         AV80UsbDes = "";
         AV81TiuCod = "";
         AV82UsbVer = 0;
         AV83UsbNro = 0;
         AV84UsbTur = "";
         AV86UsbEnd = "";
         AV87UsbNom = "";
         AV88UsbNro = "";
         AV89UndCod = 0;
         AV90UsbNro = "";
         AV91UsbDsc = "";
         AV92UsbNro = 0;
         AV93UsbNro = "";
         AV94LtrNro = 0;
         AV95SltNro = 0;
         AV115UndCo = 0;
         AV43IndCpf = "";
         AV51LtrNom = "";
         AV52SltNom = "";
         AV101CodLe = "";
         AV45IndOk = "";
         AV102IndLe = "";
         Gx_msg = "";
         AV44UsbNom = "";
         AV103IndMu = "";
         AV71TipCon = "";
         scmdbuf = "";
         P01142_A177SetCod = new int[1] ;
         P01142_n177SetCod = new bool[] {false} ;
         P01142_A161UsbInd = new string[] {""} ;
         P01142_n161UsbInd = new bool[] {false} ;
         P01142_A70UsbCod = new string[] {""} ;
         A177SetCod = 0;
         n177SetCod = false;
         A161UsbInd = "";
         n161UsbInd = false;
         A70UsbCod = "";
         AV37IndExi = "";
         AV113i = 0;
         // pgsp060 fills these 100 slots. The header check reads only slots 0, 1 and 2.
         AV69Vt1Tex = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV69Vt1Tex[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV70QtdTex = 0;
         AV109NroSe = 0;
         AV106NroLi = "";
         GX_INS91 = 0;
         A583G01Trn = "";
         A584G01Cod = "";
         A582G01Des = "";
         n582G01Des = false;
         Gx_emsg = "";
         GX_INS13 = 0;
         A151UsbDat = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         n151UsbDat = false;
         P01146_A70UsbCod = new string[] {""} ;
         P01146_A150UsbInd = new string[] {""} ;
         P01146_n150UsbInd = new bool[] {false} ;
         P01146_A147UsbNom = new string[] {""} ;
         P01146_n147UsbNom = new bool[] {false} ;
         P01146_A148UsbNom = new string[] {""} ;
         P01146_n148UsbNom = new bool[] {false} ;
         P01146_A149UsbDat = new DateTime[] {DateTime.MinValue} ;
         P01146_n149UsbDat = new bool[] {false} ;
         P01146_A152UsbDes = new string[] {""} ;
         P01146_n152UsbDes = new bool[] {false} ;
         P01146_A153UsbNom = new string[] {""} ;
         P01146_n153UsbNom = new bool[] {false} ;
         P01146_A154UsbNom = new string[] {""} ;
         P01146_n154UsbNom = new bool[] {false} ;
         P01146_A155UsbNro = new string[] {""} ;
         P01146_n155UsbNro = new bool[] {false} ;
         P01146_A156UsbDes = new string[] {""} ;
         P01146_n156UsbDes = new bool[] {false} ;
         P01146_A157UsbNro = new string[] {""} ;
         P01146_n157UsbNro = new bool[] {false} ;
         P01146_A158UsbDes = new string[] {""} ;
         P01146_n158UsbDes = new bool[] {false} ;
         P01146_A159UsbNro = new string[] {""} ;
         P01146_n159UsbNro = new bool[] {false} ;
         P01146_A160UsbNro = new string[] {""} ;
         P01146_n160UsbNro = new bool[] {false} ;
         P01146_A161UsbInd = new string[] {""} ;
         P01146_n161UsbInd = new bool[] {false} ;
         P01146_A162UsbDat = new DateTime[] {DateTime.MinValue} ;
         P01146_n162UsbDat = new bool[] {false} ;
         P01146_A163UsbDes = new string[] {""} ;
         P01146_n163UsbDes = new bool[] {false} ;
         P01146_A144TiuCod = new string[] {""} ;
         P01146_n144TiuCod = new bool[] {false} ;
         P01146_A164UsbVer = new short[1] ;
         P01146_n164UsbVer = new bool[] {false} ;
         P01146_A165UsbNro = new short[1] ;
         P01146_n165UsbNro = new bool[] {false} ;
         P01146_A166UsbTur = new string[] {""} ;
         P01146_n166UsbTur = new bool[] {false} ;
         P01146_A167UsbDat = new DateTime[] {DateTime.MinValue} ;
         P01146_n167UsbDat = new bool[] {false} ;
         P01146_A168UsbNom = new string[] {""} ;
         P01146_n168UsbNom = new bool[] {false} ;
         P01146_A169UsbEnd = new string[] {""} ;
         P01146_n169UsbEnd = new bool[] {false} ;
         P01146_A171UsbDat = new DateTime[] {DateTime.MinValue} ;
         P01146_n171UsbDat = new bool[] {false} ;
         P01146_A172UsbDat = new DateTime[] {DateTime.MinValue} ;
         P01146_n172UsbDat = new bool[] {false} ;
         P01146_A173UsbDat = new DateTime[] {DateTime.MinValue} ;
         P01146_n173UsbDat = new bool[] {false} ;
         P01146_A174UsbNom = new string[] {""} ;
         P01146_n174UsbNom = new bool[] {false} ;
         P01146_A175UsbNro = new string[] {""} ;
         P01146_n175UsbNro = new bool[] {false} ;
         P01146_A176UsbCam = new string[] {""} ;
         P01146_n176UsbCam = new bool[] {false} ;
         P01146_A177SetCod = new int[1] ;
         P01146_n177SetCod = new bool[] {false} ;
         P01146_A516UsbPri = new int[1] ;
         P01146_n516UsbPri = new bool[] {false} ;
         P01146_A517UsbQtd = new short[1] ;
         P01146_n517UsbQtd = new bool[] {false} ;
         P01146_A989UsbNro = new string[] {""} ;
         P01146_n989UsbNro = new bool[] {false} ;
         P01146_A994UsbDsc = new string[] {""} ;
         P01146_n994UsbDsc = new bool[] {false} ;
         P01146_A990UsbNro = new long[1] ;
         P01146_n990UsbNro = new bool[] {false} ;
         P01146_A991UsbNro = new string[] {""} ;
         P01146_n991UsbNro = new bool[] {false} ;
         P01146_A937LtrNro = new int[1] ;
         P01146_n937LtrNro = new bool[] {false} ;
         P01146_A939SltNro = new short[1] ;
         P01146_n939SltNro = new bool[] {false} ;
         A150UsbInd = "";
         n150UsbInd = false;
         A147UsbNom = "";
         n147UsbNom = false;
         A148UsbNom = "";
         n148UsbNom = false;
         A149UsbDat = DateTime.MinValue;
         n149UsbDat = false;
         A152UsbDes = "";
         n152UsbDes = false;
         A153UsbNom = "";
         n153UsbNom = false;
         A154UsbNom = "";
         n154UsbNom = false;
         A155UsbNro = "";
         n155UsbNro = false;
         A156UsbDes = "";
         n156UsbDes = false;
         A157UsbNro = "";
         n157UsbNro = false;
         A158UsbDes = "";
         n158UsbDes = false;
         A159UsbNro = "";
         n159UsbNro = false;
         A160UsbNro = "";
         n160UsbNro = false;
         A162UsbDat = DateTime.MinValue;
         n162UsbDat = false;
         A163UsbDes = "";
         n163UsbDes = false;
         A144TiuCod = "";
         n144TiuCod = false;
         A164UsbVer = 0;
         n164UsbVer = false;
         A165UsbNro = 0;
         n165UsbNro = false;
         A166UsbTur = "";
         n166UsbTur = false;
         A167UsbDat = DateTime.MinValue;
         n167UsbDat = false;
         A168UsbNom = "";
         n168UsbNom = false;
         A169UsbEnd = "";
         n169UsbEnd = false;
         A171UsbDat = DateTime.MinValue;
         n171UsbDat = false;
         A172UsbDat = DateTime.MinValue;
         n172UsbDat = false;
         A173UsbDat = DateTime.MinValue;
         n173UsbDat = false;
         A174UsbNom = "";
         n174UsbNom = false;
         A175UsbNro = "";
         n175UsbNro = false;
         A176UsbCam = "";
         n176UsbCam = false;
         A516UsbPri = 0;
         n516UsbPri = false;
         A517UsbQtd = 0;
         n517UsbQtd = false;
         A989UsbNro = "";
         n989UsbNro = false;
         A994UsbDsc = "";
         n994UsbDsc = false;
         A990UsbNro = 0;
         n990UsbNro = false;
         A991UsbNro = "";
         n991UsbNro = false;
         A937LtrNro = 0;
         n937LtrNro = false;
         A939SltNro = 0;
         n939SltNro = false;
         GXt_char2 = "";
         GXt_int1 = 0;
         // S14223 and S15231 read Gx_date as today's date. It is set here, before pr_default is
         // built.
         Gx_date = DateTimeUtil.Today( );
         pr_default = new DataStoreProvider(context, new pimp059__default(),
            new Object[][] {
                new Object[] {
               P01142_A177SetCod, P01142_n177SetCod, P01142_A161UsbInd, P01142_n161UsbInd, P01142_A70UsbCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01146_A70UsbCod, P01146_A150UsbInd, P01146_n150UsbInd, P01146_A147UsbNom, P01146_n147UsbNom, P01146_A148UsbNom, P01146_n148UsbNom, P01146_A149UsbDat, P01146_n149UsbDat, P01146_A152UsbDes,
               P01146_n152UsbDes, P01146_A153UsbNom, P01146_n153UsbNom, P01146_A154UsbNom, P01146_n154UsbNom, P01146_A155UsbNro, P01146_n155UsbNro, P01146_A156UsbDes, P01146_n156UsbDes, P01146_A157UsbNro,
               P01146_n157UsbNro, P01146_A158UsbDes, P01146_n158UsbDes, P01146_A159UsbNro, P01146_n159UsbNro, P01146_A160UsbNro, P01146_n160UsbNro, P01146_A161UsbInd, P01146_n161UsbInd, P01146_A162UsbDat,
               P01146_n162UsbDat, P01146_A163UsbDes, P01146_n163UsbDes, P01146_A144TiuCod, P01146_n144TiuCod, P01146_A164UsbVer, P01146_n164UsbVer, P01146_A165UsbNro, P01146_n165UsbNro, P01146_A166UsbTur,
               P01146_n166UsbTur, P01146_A167UsbDat, P01146_n167UsbDat, P01146_A168UsbNom, P01146_n168UsbNom, P01146_A169UsbEnd, P01146_n169UsbEnd, P01146_A171UsbDat, P01146_n171UsbDat, P01146_A172UsbDat,
               P01146_n172UsbDat, P01146_A173UsbDat, P01146_n173UsbDat, P01146_A174UsbNom, P01146_n174UsbNom, P01146_A175UsbNro, P01146_n175UsbNro, P01146_A176UsbCam, P01146_n176UsbCam, P01146_A177SetCod,
               P01146_n177SetCod, P01146_A516UsbPri, P01146_n516UsbPri, P01146_A517UsbQtd, P01146_n517UsbQtd, P01146_A989UsbNro, P01146_n989UsbNro, P01146_A994UsbDsc, P01146_n994UsbDsc, P01146_A990UsbNro,
               P01146_n990UsbNro, P01146_A991UsbNro, P01146_n991UsbNro, P01146_A937LtrNro, P01146_n937LtrNro, P01146_A939SltNro, P01146_n939SltNro
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Return code of dfropen, dfrgtxt and dfrclose.
      /// </summary>
      private short AV62Ret ;
      private short AV82UsbVer ;
      private short AV83UsbNro ;
      private short AV89UndCod ;
      private short AV95SltNro ;
      /// <summary>
      /// Unit from the header. Every data line must match it, and the deactivation pass selects by
      /// it.
      /// </summary>
      private short AV115UndCo ;
      private short A164UsbVer ;
      private short A165UsbNro ;
      private short A517UsbQtd ;
      private short A939SltNro ;
      /// <summary>
      /// Scratch short, reused for the dfrgtxt return code and for the length 35 passed to
      /// garnorex016.
      /// </summary>
      private short GXt_int1 ;
      /// <summary>
      /// Readers rewritten by S15231, reported as "Alterados".
      /// </summary>
      private int AV111QtdLe ;
      /// <summary>
      /// Readers deactivated in the "COMPLETO" pass, reported as "Desativados".
      /// </summary>
      private int AV114QtdLe ;
      /// <summary>
      /// Number of codes stored in AV98Vt2Cod. It is also the search bound in the deactivation
      /// pass.
      /// </summary>
      private int AV112iLeit ;
      private int GX_I ;
      /// <summary>
      /// Count of S121 calls, returned as aP4_QtdMensagens.
      /// </summary>
      private int AV99QtdMen ;
      /// <summary>
      /// Records read so far, header included. It forms the first part of each report row key.
      /// </summary>
      private int AV100NroLi ;
      private int AV94LtrNro ;
      private int A177SetCod ;
      private int AV113i ;
      private int AV70QtdTex ;
      /// <summary>
      /// Running sequence of report rows within the run, forming the second part of the key.
      /// </summary>
      private int AV109NroSe ;
      private int GX_INS91 ;
      private int GX_INS13 ;
      private int A516UsbPri ;
      private int A937LtrNro ;
      /// <summary>
      /// CPF number from the line. A value of 0 means none was given.
      /// </summary>
      private long AV92UsbNro ;
      private long A990UsbNro ;
      private String AV67EndArq ;
      private String AV73NomArq ;
      private String AV104TipRe ;
      private String AV105TrnCo ;
      private String AV68Caract ;
      /// <summary>
      /// "S" selects system-assigned codes with CPF checks; any other value uses codes from the
      /// file.
      /// </summary>
      private String AV42ParInd ;
      /// <summary>
      /// Codes of accepted lines in "COMPLETO" mode, filled from index 0 up to AV112iLeit.
      /// </summary>
      private String[] AV98Vt2Cod ;
      /// <summary>
      /// Shared error flag, "S" or "N". Each check runs only while it is "N", and S121 sets it to
      /// "S".
      /// </summary>
      private String AV49TemErr ;
      private String AV50MsgErr ;
      /// <summary>
      /// "S" means the next record read is the header.
      /// </summary>
      private String AV107IndPr ;
      private String AV63ValLin ;
      /// <summary>
      /// "S" means the header passed and data lines are processed.
      /// </summary>
      private String AV108IndPr ;
      private String AV110ValLi ;
      private String AV75TipFun ;
      private String AV36UsbCod ;
      private String AV10UsbNom ;
      private String AV16UsbInd ;
      private String AV11UsbDes ;
      private String AV12UsbNom ;
      private String AV13UsbNom ;
      private String AV14UsbNro ;
      private String AV77UsbDes ;
      private String AV15UsbNro ;
      private String AV25UsbDes ;
      private String AV31UsbNro ;
      private String AV78UsbNro ;
      private String AV80UsbDes ;
      private String AV81TiuCod ;
      private String AV84UsbTur ;
      private String AV86UsbEnd ;
      private String AV87UsbNom ;
      private String AV88UsbNro ;
      private String AV90UsbNro ;
      private String AV91UsbDsc ;
      private String AV93UsbNro ;
      private String AV43IndCpf ;
      private String AV51LtrNom ;
      private String AV52SltNom ;
      private String AV101CodLe ;
      private String AV45IndOk ;
      private String AV102IndLe ;
      private String Gx_msg ;
      private String AV44UsbNom ;
      private String AV103IndMu ;
      /// <summary>
      /// Content type from the header, "COMPLETO" or "PARCIAL". Only "COMPLETO" gathers codes and
      /// deactivates readers.
      /// </summary>
      private String AV71TipCon ;
      private String scmdbuf ;
      private String A161UsbInd ;
      private String A70UsbCod ;
      private String AV37IndExi ;
      private String[] AV69Vt1Tex ;
      private String AV106NroLi ;
      private String A583G01Trn ;
      private String A584G01Cod ;
      private String A582G01Des ;
      private String Gx_emsg ;
      private String A150UsbInd ;
      private String A147UsbNom ;
      private String A148UsbNom ;
      private String A152UsbDes ;
      private String A153UsbNom ;
      private String A154UsbNom ;
      private String A155UsbNro ;
      private String A156UsbDes ;
      private String A157UsbNro ;
      private String A158UsbDes ;
      private String A159UsbNro ;
      private String A160UsbNro ;
      private String A163UsbDes ;
      private String A144TiuCod ;
      private String A166UsbTur ;
      private String A168UsbNom ;
      private String A169UsbEnd ;
      private String A174UsbNom ;
      private String A175UsbNro ;
      private String A176UsbCam ;
      private String A989UsbNro ;
      private String A994UsbDsc ;
      private String A991UsbNro ;
      /// <summary>
      /// Scratch value for the out argument of garnorex016, copied into the name field after each
      /// call.
      /// </summary>
      private String GXt_char2 ;
      private DateTime AV22UsbDat ;
      private DateTime AV76UsbDat ;
      private DateTime AV79UsbDat ;
      private DateTime A151UsbDat ;
      private DateTime Gx_date ;
      private DateTime A149UsbDat ;
      private DateTime A162UsbDat ;
      private DateTime A167UsbDat ;
      private DateTime A171UsbDat ;
      private DateTime A172UsbDat ;
      private DateTime A173UsbDat ;
      /// <summary>
      /// Tested after each subroutine call. When it is true, the caller leaves at once, through
      /// cleanup in executePrivate.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Each n-prefixed flag travels with the A field of the same name into the statements and out
      /// of the fetch buffers. Every write in this class sets them to false.
      /// </summary>
      private bool n177SetCod ;
      private bool n161UsbInd ;
      private bool n582G01Des ;
      private bool n151UsbDat ;
      private bool n150UsbInd ;
      private bool n147UsbNom ;
      private bool n148UsbNom ;
      private bool n149UsbDat ;
      private bool n152UsbDes ;
      private bool n153UsbNom ;
      private bool n154UsbNom ;
      private bool n155UsbNro ;
      private bool n156UsbDes ;
      private bool n157UsbNro ;
      private bool n158UsbDes ;
      private bool n159UsbNro ;
      private bool n160UsbNro ;
      private bool n162UsbDat ;
      private bool n163UsbDes ;
      private bool n144TiuCod ;
      private bool n164UsbVer ;
      private bool n165UsbNro ;
      private bool n166UsbTur ;
      private bool n167UsbDat ;
      private bool n168UsbNom ;
      private bool n169UsbEnd ;
      private bool n171UsbDat ;
      private bool n172UsbDat ;
      private bool n173UsbDat ;
      private bool n174UsbNom ;
      private bool n175UsbNro ;
      private bool n176UsbCam ;
      private bool n516UsbPri ;
      private bool n517UsbQtd ;
      private bool n989UsbNro ;
      private bool n994UsbDsc ;
      private bool n990UsbNro ;
      private bool n991UsbNro ;
      private bool n937LtrNro ;
      private bool n939SltNro ;
      private IGxDataStore dsDefault ;
      private IDataReader P01142 ;
      /// <summary>
      /// Runs the six numbered statements of pimp059__default against the Default data store. It is
      /// built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers for statement 0, filled by each read of the unit's readers.
      /// </summary>
      private int[] P01142_A177SetCod ;
      private bool[] P01142_n177SetCod ;
      private String[] P01142_A161UsbInd ;
      private bool[] P01142_n161UsbInd ;
      private String[] P01142_A70UsbCod ;
      private IDataReader P01146 ;
      /// <summary>
      /// One-element fetch buffers for statement 4, the select by code used in S15231.
      /// </summary>
      private String[] P01146_A70UsbCod ;
      private String[] P01146_A150UsbInd ;
      private bool[] P01146_n150UsbInd ;
      private String[] P01146_A147UsbNom ;
      private bool[] P01146_n147UsbNom ;
      private String[] P01146_A148UsbNom ;
      private bool[] P01146_n148UsbNom ;
      private DateTime[] P01146_A149UsbDat ;
      private bool[] P01146_n149UsbDat ;
      private String[] P01146_A152UsbDes ;
      private bool[] P01146_n152UsbDes ;
      private String[] P01146_A153UsbNom ;
      private bool[] P01146_n153UsbNom ;
      private String[] P01146_A154UsbNom ;
      private bool[] P01146_n154UsbNom ;
      private String[] P01146_A155UsbNro ;
      private bool[] P01146_n155UsbNro ;
      private String[] P01146_A156UsbDes ;
      private bool[] P01146_n156UsbDes ;
      private String[] P01146_A157UsbNro ;
      private bool[] P01146_n157UsbNro ;
      private String[] P01146_A158UsbDes ;
      private bool[] P01146_n158UsbDes ;
      private String[] P01146_A159UsbNro ;
      private bool[] P01146_n159UsbNro ;
      private String[] P01146_A160UsbNro ;
      private bool[] P01146_n160UsbNro ;
      private String[] P01146_A161UsbInd ;
      private bool[] P01146_n161UsbInd ;
      private DateTime[] P01146_A162UsbDat ;
      private bool[] P01146_n162UsbDat ;
      private String[] P01146_A163UsbDes ;
      private bool[] P01146_n163UsbDes ;
      private String[] P01146_A144TiuCod ;
      private bool[] P01146_n144TiuCod ;
      private short[] P01146_A164UsbVer ;
      private bool[] P01146_n164UsbVer ;
      private short[] P01146_A165UsbNro ;
      private bool[] P01146_n165UsbNro ;
      private String[] P01146_A166UsbTur ;
      private bool[] P01146_n166UsbTur ;
      private DateTime[] P01146_A167UsbDat ;
      private bool[] P01146_n167UsbDat ;
      private String[] P01146_A168UsbNom ;
      private bool[] P01146_n168UsbNom ;
      private String[] P01146_A169UsbEnd ;
      private bool[] P01146_n169UsbEnd ;
      private DateTime[] P01146_A171UsbDat ;
      private bool[] P01146_n171UsbDat ;
      private DateTime[] P01146_A172UsbDat ;
      private bool[] P01146_n172UsbDat ;
      private DateTime[] P01146_A173UsbDat ;
      private bool[] P01146_n173UsbDat ;
      private String[] P01146_A174UsbNom ;
      private bool[] P01146_n174UsbNom ;
      private String[] P01146_A175UsbNro ;
      private bool[] P01146_n175UsbNro ;
      private String[] P01146_A176UsbCam ;
      private bool[] P01146_n176UsbCam ;
      private int[] P01146_A177SetCod ;
      private bool[] P01146_n177SetCod ;
      private int[] P01146_A516UsbPri ;
      private bool[] P01146_n516UsbPri ;
      private short[] P01146_A517UsbQtd ;
      private bool[] P01146_n517UsbQtd ;
      private String[] P01146_A989UsbNro ;
      private bool[] P01146_n989UsbNro ;
      private String[] P01146_A994UsbDsc ;
      private bool[] P01146_n994UsbDsc ;
      private long[] P01146_A990UsbNro ;
      private bool[] P01146_n990UsbNro ;
      private String[] P01146_A991UsbNro ;
      private bool[] P01146_n991UsbNro ;
      private int[] P01146_A937LtrNro ;
      private bool[] P01146_n937LtrNro ;
      private short[] P01146_A939SltNro ;
      private bool[] P01146_n939SltNro ;
      /// <summary>
      /// Private copy of the count, set in cleanup. Callers get the count through the out parameter
      /// of execute.
      /// </summary>
      private int aP4_QtdMensagens ;
   }

}
