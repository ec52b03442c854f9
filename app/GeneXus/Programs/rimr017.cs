/*
 * Prints a return receipt for one library user and can email the same text. execute copies the ref
 * arguments into fields, initialize allocates the buffers and binds them to the three cursors
 * defined in rimr017__default, executePrivate does the work, and the fields are then copied back.
 * executePrivate checks the license and loads the operator's print settings. It gathers the fines
 * first, then for each receipt copy prints a header, the user, one block per loaned item and a
 * footer, all through S111. S111 draws one line and relies on H13W0 to start a new page when the
 * next 20 units would pass P_lines. Gx_line and Gx_page carry the print position in from the
 * caller and back out.
 */
using System;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// All run state lives in instance fields, so one instance serves one run. The A-prefixed fields
   /// hold the current cursor row, and the P013W-prefixed one-element arrays are the buffers that
   /// pr_default fills on each fetch.
   /// </summary>
   public class rimr017 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and marks the run as main, so
      /// cleanup will also close the connections.
      /// </summary>
      public rimr017( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Nested entry that shares the caller's context; IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public rimr017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. initialize must run before executePrivate because it allocates every
      /// buffer and the cursor provider. The fields are written back afterwards, so the caller
      /// receives the line and page position where printing stopped.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref string aP1_UsuCodCorrente ,
                           ref string aP2_RolEmprestimos ,
                           ref string aP3_RolTombos ,
                           ref string aP4_RolMultas ,
                           ref int aP5_Gx_line ,
                           ref int aP6_Gx_page ,
                           ref string aP7_Gx_out )
      {
         this.AV51UsbCod = aP0_UsbCod;
         this.AV54UsuCodCorrente = aP1_UsuCodCorrente;
         this.AV45RolEmprestimos = aP2_RolEmprestimos;
         this.AV47RolTombos = aP3_RolTombos;
         this.AV46RolMultas = aP4_RolMultas;
         this.Gx_line = aP5_Gx_line;
         this.Gx_page = aP6_Gx_page;
         this.Gx_out = aP7_Gx_out;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV51UsbCod;
         aP1_UsuCodCorrente=this.AV54UsuCodCorrente;
         aP2_RolEmprestimos=this.AV45RolEmprestimos;
         aP3_RolTombos=this.AV47RolTombos;
         aP4_RolMultas=this.AV46RolMultas;
         aP5_Gx_line=this.Gx_line;
         aP6_Gx_page=this.Gx_page;
         aP7_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same as execute but returns Gx_out. The output argument comes from this object's own
      /// aP7_Gx_out field, so callers do not supply it.
      /// </summary>
      public string executeUdp( ref string aP0_UsbCod ,
                                ref string aP1_UsuCodCorrente ,
                                ref string aP2_RolEmprestimos ,
                                ref string aP3_RolTombos ,
                                ref string aP4_RolMultas ,
                                ref int aP5_Gx_line ,
                                ref int aP6_Gx_page )
      {
         execute(ref aP0_UsbCod, ref aP1_UsuCodCorrente, ref aP2_RolEmprestimos, ref aP3_RolTombos, ref aP4_RolMultas, ref aP5_Gx_line, ref aP6_Gx_page, ref aP7_Gx_out);
         return Gx_out ;
      }

      /// <summary>
      /// Runs the report on a thread pool thread, using a fresh instance whose context takes this
      /// one's submit configuration. It returns at once. The values written back to the ref
      /// arguments come from this instance's fields, not from the queued run.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref string aP1_UsuCodCorrente ,
                                 ref string aP2_RolEmprestimos ,
                                 ref string aP3_RolTombos ,
                                 ref string aP4_RolMultas ,
                                 ref int aP5_Gx_line ,
                                 ref int aP6_Gx_page ,
                                 ref string aP7_Gx_out )
      {
         rimr017 objrimr017;
         objrimr017 = new rimr017();
         objrimr017.AV51UsbCod = aP0_UsbCod;
         objrimr017.AV54UsuCodCorrente = aP1_UsuCodCorrente;
         objrimr017.AV45RolEmprestimos = aP2_RolEmprestimos;
         objrimr017.AV47RolTombos = aP3_RolTombos;
         objrimr017.AV46RolMultas = aP4_RolMultas;
         objrimr017.Gx_line = aP5_Gx_line;
         objrimr017.Gx_page = aP6_Gx_page;
         objrimr017.Gx_out = aP7_Gx_out;
         objrimr017.context.SetSubmitInitialConfig(context);
         objrimr017.initialize();
         // The new instance is passed as the state object; executePrivateCatch casts it back and
         // runs it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrimr017);
         aP0_UsbCod=this.AV51UsbCod;
         aP1_UsuCodCorrente=this.AV54UsuCodCorrente;
         aP2_RolEmprestimos=this.AV45RolEmprestimos;
         aP3_RolTombos=this.AV47RolTombos;
         aP4_RolMultas=this.AV46RolMultas;
         aP5_Gx_line=this.Gx_line;
         aP6_Gx_page=this.Gx_page;
         aP7_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((rimr017)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Produces the whole report in one pass, and the order matters. The report handler must be
      /// set before the page metrics are read. Fines must be collected before the copy loop reads
      /// AV49SdtRolMultaDoTombo. Every early return goes through cleanup.
      /// </summary>
      private void executePrivate( )
      {
         M_top = 0;
         M_bot = 0;
         // Fallback page length of 66 minus the bottom margin, used only until the printer reports
         // its own page lines a few steps later.
         P_lines = (int)(66-M_bot);
         try
         {
            /* Using report handler - REPORT */
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            // lineHeight converts the top margin into the same units as Gx_line when H13W0 starts
            // a page.
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // Fills the company name and license flags; AV44RazSocial is reused as the first
            // header line and as the last line of the email text.
            new pcop031(context ).execute( ref  AV44RazSocial, ref  AV21Empresa, ref  AV34IndViolado, ref  AV50TipValid, ref  AV11DatUltUpgr) ;
            // A flag of "S" prints one warning line and ends the run without printing any receipt
            // or sending mail.
            if ( StringUtil.StrCmp(AV34IndViolado, "S") == 0 )
            {
               AV36Mensagem = "Problemas na licença. Consulte suporte";
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               this.cleanup();
               if (true) return;
            }
            // Loads the current operator's settings: margins, font size and bold choice, and
            // whether to print fines, send mail or break pages between copies. It also loads how
            // many receipt copies to print.
            new pmip069(context ).execute( AV54UsuCodCorrente, out  AV43QtdVias, out  AV56ValMargemEsquerda, out  AV58ValMargemSuperior, out  AV57ValMargemInferior, out  AV33IndTamanhoFonte, out  AV30IndImprimeChamada, out  AV32IndImprimeNegrito, out  AV28IndEnviarEmail, out  AV29IndImprimeCategoria, out  AV31IndImprimeMulta, out  AV66IndCompEntreBibliotecas, out  AV67IndSaltaPagina, out  AV68QtdViasDevolucao) ;
            // Fines are gathered once, before any copy is printed; the item loop below looks them
            // up by item number.
            if ( StringUtil.StrCmp(AV31IndImprimeMulta, "S") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46RolMultas)) )
               {
                  GXt_int1 = AV41QtdMultas;
                  // Splits the fine list text into AV62VetNroMulta, which has 999 slots. The count
                  // comes back through the int temporary and is then narrowed to short.
                  new pgsp048(context ).execute( ref  AV46RolMultas,  ref AV62VetNroMulta, ref  GXt_int1) ;
                  AV41QtdMultas = Convert.ToInt16(GXt_int1);
                  // AV64x counts from 1, hence the -1 when indexing the array.
                  AV64x = 1;
                  while ( AV64x <= AV41QtdMultas )
                  {
                     AV10CrcNroSeq = AV62VetNroMulta[AV64x-1];
                     /* Using cursor P013W2 */
                     pr_default.execute(0, new Object[] {AV10CrcNroSeq});
                     // Status 101 ends the loop when no row matches. The break at the end keeps
                     // only the first row, so each fine number yields at most one entry.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A77CrcNroSeq = P013W2_A77CrcNroSeq[0];
                        A80CrcNroTomb = P013W2_A80CrcNroTomb[0];
                        A442CrcDatDevP = P013W2_A442CrcDatDevP[0];
                        A447CrcValRece = P013W2_A447CrcValRece[0];
                        AV48SdtItemMultaDoTombo = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
                        // Numero1 keys the entry by item number. Numero2 holds the day count
                        // pgsp167 returns for today against the due date, both with the time
                        // reset. Conteudo holds CrcValRece formatted with two decimals.
                        AV48SdtItemMultaDoTombo.gxTpr_Numero1 = A80CrcNroTomb;
                        GXt_int1 = 0;
                        GXt_dtime2 = DateTimeUtil.ResetTime( Gx_date ) ;
                        GXt_dtime3 = DateTimeUtil.ResetTime( A442CrcDatDevP ) ;
                        new pgsp167(context ).execute( GXt_dtime2, GXt_dtime3, out  GXt_int1) ;
                        AV48SdtItemMultaDoTombo.gxTpr_Numero2 = (long)(GXt_int1);
                        AV48SdtItemMultaDoTombo.gxTpr_Conteudo = context.localUtil.Format( A447CrcValRece, "ZZZZ,ZZ9.99");
                        AV49SdtRolMultaDoTombo.Add(AV48SdtItemMultaDoTombo, 0);
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     // Closed after each fine so the same cursor can be reopened with the next
                     // number.
                     pr_default.close(0);
                     AV64x = (short)(AV64x+1);
                  }
               }
            }
            // Top margin: one blank line per unit of AV58ValMargemSuperior, printed once before
            // the first copy, not per copy.
            AV35k = 1;
            while ( AV35k <= AV58ValMargemSuperior )
            {
               AV36Mensagem = "  ";
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV35k = (short)(AV35k+1);
            }
            // A copy count of zero still prints one receipt; for example 0 gives 1 copy and 3
            // gives 3.
            if ( AV68QtdViasDevolucao == 0 )
            {
               AV69QtdViasRepetirComprovante = 1;
            }
            else
            {
               AV69QtdViasRepetirComprovante = AV68QtdViasDevolucao;
            }
            AV70iViasComprovante = 1;
            while ( AV70iViasComprovante <= AV69QtdViasRepetirComprovante )
            {
               // The email text restarts for each copy, so the text sent on the first copy holds
               // only that copy's content.
               AV15DscTextoEmail = " ";
               AV36Mensagem = AV44RazSocial;
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV36Mensagem = "Comprovante de Devolução";
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV36Mensagem = " ";
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               /* Using cursor P013W3 */
               pr_default.execute(1, new Object[] {AV51UsbCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A888UsbNom = P013W3_A888UsbNom[0];
                  A52UsbCod = P013W3_A52UsbCod[0];
                  GXt_char4 = A1273UsbValEmai;
                  // Resolves the address to use for this user; it is printed later, and only when
                  // mail sending is on.
                  new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char4) ;
                  A1273UsbValEmai = GXt_char4;
                  AV52UsbEndEletronico = A1273UsbValEmai;
                  // For example, code "123" and name "X" give "Leitor: 123 X".
                  AV27IdUsuario = "Leitor: "+StringUtil.Trim( A52UsbCod)+" "+StringUtil.Trim( A888UsbNom);
                  AV36Mensagem = AV27IdUsuario;
                  S111( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     if (true) return;
                  }
                  AV15DscTextoEmail = AV27IdUsuario+"<br /><br />";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               AV36Mensagem = ".";
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // Both lists are parsed again on every copy into 999-slot arrays. The two calls
               // share AV42QtdNumeros, so the count left by the loan list governs the loop, and
               // slot i of each array is taken as one pair.
               new pgsp048(context ).execute( ref  AV47RolTombos,  ref AV63VetNroTombo, ref  AV42QtdNumeros) ;
               new pgsp048(context ).execute( ref  AV45RolEmprestimos,  ref AV61VetNroEmprestimo, ref  AV42QtdNumeros) ;
               AV24i = 1;
               while ( AV24i <= AV42QtdNumeros )
               {
                  AV23EptNroSequencia = AV61VetNroEmprestimo[AV24i-1];
                  AV22EpiNroTombo = AV63VetNroTombo[AV24i-1];
                  /* Using cursor P013W4 */
                  pr_default.execute(2, new Object[] {AV23EptNroSequencia, AV22EpiNroTombo});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A5DocNro = P013W4_A5DocNro[0];
                     A63EpiNroTomb = P013W4_A63EpiNroTomb[0];
                     A61EptNroSequ = P013W4_A61EptNroSequ[0];
                     A66EpiIndDevo = P013W4_A66EpiIndDevo[0];
                     A500DocDesL1Ti = P013W4_A500DocDesL1Ti[0];
                     A579EpiDatDevP = P013W4_A579EpiDatDevP[0];
                     A67EpiDatDevE = P013W4_A67EpiDatDevE[0];
                     A500DocDesL1Ti = P013W4_A500DocDesL1Ti[0];
                     // The title is trimmed and cut to 40 characters; for example, item 1234 gives
                     // "t.1234 " followed by that title.
                     AV16DscTitulo = StringUtil.Substring( StringUtil.Trim( A500DocDesL1Ti), 1, 40);
                     AV26IdTombo = "t."+StringUtil.Trim( StringUtil.Str( A63EpiNroTomb, 9, 0))+" "+AV16DscTitulo;
                     AV36Mensagem = AV26IdTombo;
                     S111( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        this.cleanup();
                        if (true) return;
                     }
                     GXt_char4 = AV65IdPrevisao;
                     // pgsp166 turns the due date into text; the same conversion is applied to the
                     // actual return date below.
                     new pgsp166(context ).execute( A579EpiDatDevP, out  GXt_char4) ;
                     AV65IdPrevisao = "Dev.prevista "+GXt_char4;
                     AV36Mensagem = AV65IdPrevisao;
                     S111( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        this.cleanup();
                        if (true) return;
                     }
                     GXt_char4 = AV25IdDevolucao;
                     new pgsp166(context ).execute( A67EpiDatDevE, out  GXt_char4) ;
                     AV25IdDevolucao = "Data devolução "+GXt_char4;
                     AV36Mensagem = AV25IdDevolucao;
                     S111( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        this.cleanup();
                        if (true) return;
                     }
                     // Each printed line is also appended to the email text with HTML breaks.
                     // Trimming before each append drops the leading space the text was reset to.
                     AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail)+StringUtil.Trim( AV26IdTombo)+"<br />";
                     AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail)+StringUtil.Trim( AV65IdPrevisao)+"<br />";
                     AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail)+StringUtil.Trim( AV25IdDevolucao)+"<br /><br />";
                     // Scans the fine entries for this item number and prints the first match
                     // only; for example, Numero2 5 and Conteudo 12.50 give "5 dias em atraso -
                     // R$12.50".
                     if ( StringUtil.StrCmp(AV31IndImprimeMulta, "S") == 0 )
                     {
                        AV81GXV1 = 1;
                        while ( AV81GXV1 <= AV49SdtRolMultaDoTombo.Count )
                        {
                           AV48SdtItemMultaDoTombo = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV49SdtRolMultaDoTombo.Item(AV81GXV1));
                           if ( AV48SdtItemMultaDoTombo.gxTpr_Numero1 == AV22EpiNroTombo )
                           {
                              AV36Mensagem = StringUtil.Trim( StringUtil.Str( (decimal)(AV48SdtItemMultaDoTombo.gxTpr_Numero2), 10, 0))+" dias em atraso - R$"+StringUtil.Trim( AV48SdtItemMultaDoTombo.gxTpr_Conteudo);
                              AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail)+AV36Mensagem+"<br /><br />";
                              S111( ) ;
                              if ( returnInSub )
                              {
                                 pr_default.close(2);
                                 this.cleanup();
                                 if (true) return;
                              }
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           AV81GXV1 = (int)(AV81GXV1+1);
                        }
                     }
                     AV36Mensagem = ".";
                     S111( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        this.cleanup();
                        if (true) return;
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(2);
                  AV24i = (short)(AV24i+1);
               }
               // An empty line separates the item blocks from the operator line.
               AV36Mensagem = "";
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV36Mensagem = "Operador: "+AV54UsuCodCorrente;
               S111( ) ;
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // Closes the email text with the operator line and the company name.
               AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail)+StringUtil.Trim( AV36Mensagem)+"<br /><br />"+AV44RazSocial;
               if ( StringUtil.StrCmp(AV28IndEnviarEmail, "S") == 0 )
               {
                  // Mail is sent only with the first copy, while the address line is printed on
                  // every copy.
                  if ( AV70iViasComprovante == 1 )
                  {
                     AV13DscAssunto = "Comprovante de devolucao";
                     new garnorex380(context ).execute( AV51UsbCod, AV13DscAssunto, AV15DscTextoEmail, out  AV37MsgRetorno, out  AV71IndEnviouComSucesso) ;
                  }
                  AV36Mensagem = StringUtil.Trim( AV52UsbEndEletronico);
                  S111( ) ;
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
               // Bottom margin lines end every copy.
               AV35k = 1;
               while ( AV35k <= AV57ValMargemInferior )
               {
                  AV36Mensagem = "  ";
                  S111( ) ;
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  AV35k = (short)(AV35k+1);
               }
               if ( StringUtil.StrCmp(AV67IndSaltaPagina, "S") == 0 )
               {
                  // Setting Gx_line past P_lines makes the next H13W0 call from S111 end this page
                  // and start a new one. For example, with P_lines 1000, Gx_line becomes 1001 and
                  // the next 20-unit line forces the break. The last copy is excluded, so the
                  // closing H13W0 call does not start a further page.
                  if ( AV70iViasComprovante < AV69QtdViasRepetirComprovante )
                  {
                     Gx_OldLine = Gx_line;
                     Gx_line = (int)(P_lines+1);
                  }
               }
               AV70iViasComprovante = (short)(AV70iViasComprovante+1);
            }
            // Final page check with no increment; it also reports the current page number to the
            // printer.
            H13W0( false, 0) ;
         }
         catch( ProcessInterruptedException )
         {
         }
         // Reached both after a normal end and after an interrupted run.
         this.cleanup();
      }

      /// <summary>
      /// Prints AV36Mensagem as one line, preceded by AV56ValMargemEsquerda spaces; for example,
      /// margin 3 and "Operador: X" give "   Operador: X". Each branch first asks H13W0 for room
      /// for 20 units, then draws and advances Gx_line by 20, so callers only need to set
      /// AV36Mensagem.
      /// </summary>
      protected void S111( )
      {
         /* 'IMPRIMIRLINHA' Routine */
         AV55ValLinha = StringUtil.Space( (int)(AV56ValMargemEsquerda)) + AV36Mensagem;
         // The bold flag and font size pick one of four branches. "C" selects Microsoft Sans Serif
         // and any other value selects Courier New; non-bold Sans Serif uses a narrower drawing
         // box.
         if ( StringUtil.StrCmp(AV32IndImprimeNegrito, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV33IndTamanhoFonte, "C") == 0 )
            {
               H13W0( false, 20) ;
               getPrinter().GxAttris("Microsoft Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55ValLinha, "")), 3, Gx_line+2, 629, Gx_line+19, 256, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
            else
            {
               H13W0( false, 20) ;
               getPrinter().GxAttris("Courier New", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55ValLinha, "")), 3, Gx_line+2, 733, Gx_line+20, 256, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV33IndTamanhoFonte, "C") == 0 )
            {
               H13W0( false, 20) ;
               getPrinter().GxAttris("Microsoft Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55ValLinha, "")), 3, Gx_line+2, 525, Gx_line+19, 256, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
            else
            {
               H13W0( false, 20) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55ValLinha, "")), 3, Gx_line+2, 733, Gx_line+19, 256, 0, 0, 0);
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
         }
      }

      /// <summary>
      /// When ToSkip is pending or the next Inc units would pass P_lines, ends the current page if
      /// one is open and starts a new one. The new page's Gx_line is set to the top margin times
      /// the line height.
      /// </summary>
      protected void H13W0( bool bFoot ,
                            int Inc )
      {
         while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
         {
            if ( Gx_line + Inc >= P_lines )
            {
               // With Gx_page at 0 no page is open yet, so only a new page is started.
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage();
                  // A footer call returns right after ending the page, without starting the next
                  // one.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0 ;
               Gx_line = 0 ;
               Gx_page = (int)(Gx_page+1);
               // For example, M_top 2 and lineHeight 15 start the content at 30.
               Gx_line = (int)(Gx_line + M_top*lineHeight);
               getPrinter().GxStartPage();
               break;
            }
            else
            {
               // With room left on the page, each pending skip moves down one unit until ToSkip
               // runs out.
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Closes connections only for a main run, then exits the application; every return path of
      /// executePrivate passes here.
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
      /// Must run before executePrivate. It allocates the 999-slot parse arrays, the one-row
      /// buffers and pr_default, whose buffer groups follow cursor order 0, 1, 2 to match
      /// rimr017__default.
      /// </summary>
      public override void initialize( )
      {
         AV44RazSocial = "";
         AV21Empresa = "";
         AV34IndViolado = "";
         AV50TipValid = "";
         AV11DatUltUpgr = (DateTime)(DateTime.MinValue);
         AV36Mensagem = "";
         AV33IndTamanhoFonte = "";
         AV30IndImprimeChamada = "";
         AV32IndImprimeNegrito = "";
         AV28IndEnviarEmail = "";
         AV29IndImprimeCategoria = "";
         AV31IndImprimeMulta = "";
         AV66IndCompEntreBibliotecas = "";
         AV67IndSaltaPagina = "";
         AV62VetNroMulta = new int [999] ;
         scmdbuf = "";
         P013W2_A77CrcNroSeq = new int[1] ;
         P013W2_A80CrcNroTomb = new int[1] ;
         P013W2_A442CrcDatDevP = new DateTime[] {DateTime.MinValue} ;
         P013W2_A447CrcValRece = new decimal[1] ;
         A442CrcDatDevP = DateTime.MinValue;
         AV48SdtItemMultaDoTombo = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         Gx_date = DateTime.MinValue;
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         AV49SdtRolMultaDoTombo = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Eltarix");
         AV15DscTextoEmail = "";
         P013W3_A888UsbNom = new string[] {""} ;
         P013W3_A52UsbCod = new string[] {""} ;
         A888UsbNom = "";
         A52UsbCod = "";
         A1273UsbValEmai = "";
         AV52UsbEndEletronico = "";
         AV27IdUsuario = "";
         AV63VetNroTombo = new int [999] ;
         AV61VetNroEmprestimo = new int [999] ;
         P013W4_A5DocNro = new int[1] ;
         P013W4_A63EpiNroTomb = new int[1] ;
         P013W4_A61EptNroSequ = new long[1] ;
         P013W4_A66EpiIndDevo = new string[] {""} ;
         P013W4_A500DocDesL1Ti = new string[] {""} ;
         P013W4_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P013W4_A67EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
         A66EpiIndDevo = "";
         A500DocDesL1Ti = "";
         A579EpiDatDevP = DateTime.MinValue;
         A67EpiDatDevE = DateTime.MinValue;
         AV16DscTitulo = "";
         AV26IdTombo = "";
         AV65IdPrevisao = "";
         AV25IdDevolucao = "";
         GXt_char4 = "";
         AV13DscAssunto = "";
         AV37MsgRetorno = "";
         AV55ValLinha = "";
         pr_default = new DataStoreProvider(context, new rimr017__default(),
            new Object[][] {
                new Object[] {
               P013W2_A77CrcNroSeq, P013W2_A80CrcNroTomb, P013W2_A442CrcDatDevP, P013W2_A447CrcValRece
               }
               , new Object[] {
               P013W3_A888UsbNom, P013W3_A52UsbCod
               }
               , new Object[] {
               P013W4_A5DocNro, P013W4_A63EpiNroTomb, P013W4_A61EptNroSequ, P013W4_A66EpiIndDevo, P013W4_A500DocDesL1Ti, P013W4_A579EpiDatDevP, P013W4_A67EpiDatDevE
               }
            }
         );
         // Gx_date is today's date from the context; the fine day counts are measured from it.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV43QtdVias ;
      private short AV56ValMargemEsquerda ;
      private short AV58ValMargemSuperior ;
      private short AV57ValMargemInferior ;
      private short AV68QtdViasDevolucao ;
      private short AV41QtdMultas ;
      private short AV64x ;
      private short AV35k ;
      private short AV69QtdViasRepetirComprovante ;
      private short AV70iViasComprovante ;
      private short AV24i ;
      /// <summary>
      /// Vertical position on the current page, in the same units as P_lines; it is passed in by
      /// the caller and returned to it.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Filled by pgsp048 and read with a counter that starts at 1, minus one.
      /// </summary>
      private int[] AV62VetNroMulta ;
      private int AV10CrcNroSeq ;
      private int A77CrcNroSeq ;
      private int A80CrcNroTomb ;
      private int GXt_int1 ;
      private int[] AV63VetNroTombo ;
      private int AV42QtdNumeros ;
      private int[] AV61VetNroEmprestimo ;
      private int AV22EpiNroTombo ;
      private int A5DocNro ;
      private int A63EpiNroTomb ;
      private int AV81GXV1 ;
      private int Gx_OldLine ;
      private long AV23EptNroSequencia ;
      private long A61EptNroSequ ;
      private decimal A447CrcValRece ;
      private string AV51UsbCod ;
      private string AV54UsuCodCorrente ;
      private string AV45RolEmprestimos ;
      private string AV47RolTombos ;
      private string AV46RolMultas ;
      private string AV44RazSocial ;
      private string AV21Empresa ;
      private string AV34IndViolado ;
      private string AV50TipValid ;
      private string AV36Mensagem ;
      private string AV33IndTamanhoFonte ;
      private string AV30IndImprimeChamada ;
      private string AV32IndImprimeNegrito ;
      private string AV28IndEnviarEmail ;
      private string AV29IndImprimeCategoria ;
      private string AV31IndImprimeMulta ;
      private string AV66IndCompEntreBibliotecas ;
      private string AV67IndSaltaPagina ;
      private string scmdbuf ;
      private string A888UsbNom ;
      private string A52UsbCod ;
      private string A1273UsbValEmai ;
      private string AV52UsbEndEletronico ;
      private string AV27IdUsuario ;
      private string A66EpiIndDevo ;
      private string A500DocDesL1Ti ;
      private string AV16DscTitulo ;
      private string AV26IdTombo ;
      private string AV65IdPrevisao ;
      private string AV25IdDevolucao ;
      private string GXt_char4 ;
      private string AV13DscAssunto ;
      private string AV37MsgRetorno ;
      private string AV55ValLinha ;
      private DateTime GXt_dtime2 ;
      private DateTime GXt_dtime3 ;
      private DateTime A579EpiDatDevP ;
      private DateTime A67EpiDatDevE ;
      private DateTime AV11DatUltUpgr ;
      private DateTime A442CrcDatDevP ;
      private DateTime Gx_date ;
      private bool returnInSub ;
      private bool AV71IndEnviouComSucesso ;
      private string AV15DscTextoEmail ;
      private IGxDataStore dsDefault ;
      private string aP0_UsbCod ;
      private string aP1_UsuCodCorrente ;
      private string aP2_RolEmprestimos ;
      private string aP3_RolTombos ;
      private string aP4_RolMultas ;
      private int aP5_Gx_line ;
      private int aP6_Gx_page ;
      private string aP7_Gx_out ;
      private IDataStoreProvider pr_default ;
      private int[] P013W2_A77CrcNroSeq ;
      private int[] P013W2_A80CrcNroTomb ;
      private DateTime[] P013W2_A442CrcDatDevP ;
      private decimal[] P013W2_A447CrcValRece ;
      private string[] P013W3_A888UsbNom ;
      private string[] P013W3_A52UsbCod ;
      private int[] P013W4_A5DocNro ;
      private int[] P013W4_A63EpiNroTomb ;
      private long[] P013W4_A61EptNroSequ ;
      private string[] P013W4_A66EpiIndDevo ;
      private string[] P013W4_A500DocDesL1Ti ;
      private DateTime[] P013W4_A579EpiDatDevP ;
      private DateTime[] P013W4_A67EpiDatDevE ;
      /// <summary>
      /// Fine entries collected before printing, keyed by item number in Numero1 and searched for
      /// each printed item.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV49SdtRolMultaDoTombo ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV48SdtItemMultaDoTombo ;
   }

   /// <summary>
   /// Supplies the three cursor definitions and copies each fetched row into the buffers that
   /// rimr017 registered with pr_default.
   /// </summary>
   public class rimr017__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and shared by all instances
    /// afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP013W2;
          // The parameter size follows the column: a 9-digit int for the fine number.
          prmP013W2 = new Object[] {
          new ParDef("AV10CrcNroSeq",GXType.Int32,9,0)
          };
          Object[] prmP013W3;
          // The user code is a 6-character Char, matching the 6-character read in getResults.
          prmP013W3 = new Object[] {
          new ParDef("AV51UsbCod",GXType.Char,6,0)
          };
          Object[] prmP013W4;
          prmP013W4 = new Object[] {
          new ParDef("AV23EptNroSequencia",GXType.Int64,8,0) ,
          new ParDef("AV22EpiNroTombo",GXType.Int32,9,0)
          };
          // The position in this array is the cursor number used by execute, getStatus, close and
          // getResults.
          def= new CursorDef[] {
              new CursorDef("P013W2", "SELECT CrcNroSeq, CrcNroTomb, CrcDatDevP, CrcValRece FROM MultaReceber WHERE CrcNroSeq = :AV10CrcNroSeq ORDER BY CrcNroSeq ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013W2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013W3", "SELECT UsbNom, UsbCod FROM Usuario WHERE UsbCod = ( :AV51UsbCod) ORDER BY UsbCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013W3,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P013W4", "SELECT T2.DocNro, T3.EpiNroTomb, T1.EptNroSequ, T3.EpiIndDevo, T4.DocDesL1Ti, T3.EpiDatDevP, T3.EpiDatDevE FROM (((EmprestimoPorMaterial T1 INNER JOIN EmprestimoPorMaterialEpisodi T2 ON T2.EptNroSequ = T1.EptNroSequ) INNER JOIN EmprestimoPorMaterialEpisodi T3 ON T3.DocNro = T2.DocNro AND T3.EptNroSequ = T2.EptNroSequ) INNER JOIN DocumentoLevel1 T4 ON T4.DocNro = T2.DocNro) WHERE T1.EptNroSequ = :AV23EptNroSequencia and T3.EpiNroTomb = :AV22EpiNroTombo ORDER BY T2.DocNro DESC  ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013W4,1, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Buffer slots follow the order of the SELECT columns; strings are read at fixed lengths of
    /// 40, 6, 1 and 512.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                return;
             // Column 7 is read as a date only, while column 6 is read as a date-time.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((string[]) buf[4])[0] = rslt.getString(5, 512);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                return;
       }
    }

 }

}
