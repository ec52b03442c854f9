using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Db;
namespace GeneXus.Programs {
   /// <summary>
   /// The report writes every line through S111 and breaks pages through H13U0. Line and page
   /// counters can be passed in and out so that a caller continues on the same page.
   /// </summary>
   public class rimr014 : GXProcedure
   {
      /// <summary>
      /// This constructor is for a standalone run. It has its own context and data stores, and
      /// cleanup closes the connections.
      /// </summary>
      public rimr014( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// This constructor is for an embedded run. It shares the caller's context, so cleanup leaves
      /// the connections open.
      /// </summary>
      public rimr014( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public   void release( )
      {
      }

      /// <summary>
      /// Gx_line, Gx_page and Gx_out go in and come back. The caller's page position therefore
      /// reflects the lines printed here.
      /// </summary>
      public   void execute( string aP0_UsuCodCorrente ,
                             string aP1_UsbCod ,
                             decimal aP2_ValReceb ,
                             decimal aP3_ValPago ,
                             decimal aP4_ValDeducao ,
                             string aP5_RolNroPenalidade ,
                             DateTime aP6_DatPagamento ,
                             ref int aP7_Gx_line ,
                             ref int aP8_Gx_page ,
                             ref string aP9_Gx_out )
      {
         this.AV38UsuCodCorrente = aP0_UsuCodCorrente;
         this.AV34UsbCod = aP1_UsbCod;
         this.AV37ValReceb = aP2_ValReceb;
         this.AV36ValPago = aP3_ValPago;
         this.AV43ValDeducao = aP4_ValDeducao;
         this.AV35RolNroPenalidade = aP5_RolNroPenalidade;
         this.AV51DatPagamento = aP6_DatPagamento;
         this.Gx_line = aP7_Gx_line;
         this.Gx_page = aP8_Gx_page;
         this.Gx_out = aP9_Gx_out;
         initialize();
         executePrivate();
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// This returns the output target left in Gx_out after the run.
      /// </summary>
      public string executeUdp( string aP0_UsuCodCorrente ,
                                string aP1_UsbCod ,
                                decimal aP2_ValReceb ,
                                decimal aP3_ValPago ,
                                decimal aP4_ValDeducao ,
                                string aP5_RolNroPenalidade ,
                                DateTime aP6_DatPagamento ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page )
      {
         execute(aP0_UsuCodCorrente, aP1_UsbCod, aP2_ValReceb, aP3_ValPago, aP4_ValDeducao, aP5_RolNroPenalidade, aP6_DatPagamento, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
         return Gx_out ;
      }

      public void executeSubmit( string aP0_UsuCodCorrente ,
                                 string aP1_UsbCod ,
                                 decimal aP2_ValReceb ,
                                 decimal aP3_ValPago ,
                                 decimal aP4_ValDeducao ,
                                 string aP5_RolNroPenalidade ,
                                 DateTime aP6_DatPagamento ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out )
      {
         rimr014 objrimr014;
         objrimr014 = new rimr014();
         objrimr014.AV38UsuCodCorrente = aP0_UsuCodCorrente;
         objrimr014.AV34UsbCod = aP1_UsbCod;
         objrimr014.AV37ValReceb = aP2_ValReceb;
         objrimr014.AV36ValPago = aP3_ValPago;
         objrimr014.AV43ValDeducao = aP4_ValDeducao;
         objrimr014.AV35RolNroPenalidade = aP5_RolNroPenalidade;
         objrimr014.AV51DatPagamento = aP6_DatPagamento;
         objrimr014.Gx_line = aP7_Gx_line;
         objrimr014.Gx_page = aP8_Gx_page;
         objrimr014.Gx_out = aP9_Gx_out;
         objrimr014.context.SetSubmitInitialConfig(context);
         objrimr014.initialize();
         // The copy runs on a thread-pool thread with its own context. The ref values copied back
         // below are this object's fields, not the worker's results.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrimr014);
         aP7_Gx_line=this.Gx_line;
         aP8_Gx_page=this.Gx_page;
         aP9_Gx_out=this.Gx_out;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rimr014)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         /* Report Header Start */
         M_top = 0;
         M_bot = 0;
         // 66 lines is only a default until the printer's own page length is read below.
         P_lines = (int)(66-M_bot) ;
         try
         {
            setContextReportHandler();
            P_lines = (int)(getPrinter().getPageLines());
            lineHeight = getPrinter().getLineHeight();
            M_top = (int)(getPrinter().getM_top());
            M_bot = (int)(getPrinter().getM_bot());
            new pcop031(context ).execute( ref  AV23RazSocial, ref  AV20Empresa, ref  AV22IndViolado, ref  AV24TipValid, ref  AV25DatUltUpgr) ;
            // A violated license prints only the message and stops. Nothing is printed after it
            // whatever S111 reports.
            if ( StringUtil.StrCmp(AV22IndViolado, "S") == 0 )
            {
               AV26Mensagem = "Problemas na licença. Consulte suporte";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               this.cleanup();
               if (true) return;
            }
            // Of the settings returned, only the left, top and bottom margins, the font size flag
            // and the bold flag are used in this report.
            new pmip069(context ).execute(  AV38UsuCodCorrente, out  AV29QtdVias, out  AV27ValMargemEsquerda, out  AV32ValMargemSuperior, out  AV33ValMargemInferior, out  AV44IndTamanhoFonte, out  AV45IndImprimeChamada, out  AV46IndImprimeNegrito, out  AV47IndEnviarEmail, out  AV48IndImprimeCategoria, out  AV50IndImprimeMulta, out  AV52IndCompEntreBibliotecas, out  AV53IndSaltaPagina, out  AV54QtdViasDevolucao) ;
            AV30k = 1;
            // The top margin is counted in blank lines. A zero or negative setting prints none.
            while ( AV30k <= AV32ValMargemSuperior )
            {
               AV26Mensagem = "  ";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               // The counter is a short, compared with short margin values, so the loop always
               // ends.
               AV30k = (short)(AV30k+1);
            }
            AV26Mensagem = AV23RazSocial;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV26Mensagem = "Recibo de Pagamento";
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV26Mensagem = " ";
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Using cursor P013U2 */
            pr_default.execute(0, new Object[] {AV34UsbCod});
            // Only the first row is used. When no patron matches, no patron line is printed and
            // the receipt goes on.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A52UsbCod = P013U2_A52UsbCod[0];
               A888UsbNom = P013U2_A888UsbNom[0];
               AV21IdUsuario = "Leitor: " + StringUtil.Trim( A52UsbCod) + " " + StringUtil.Trim( A888UsbNom);
               AV26Mensagem = AV21IdUsuario;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               if (true) break;
            }
            pr_default.close(0);
            GXt_char1 = AV26Mensagem;
            new pgsp070(context ).execute(  AV51DatPagamento, out  GXt_char1) ;
            AV26Mensagem = "Data pagamento: " + GXt_char1;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // In the picture, Z digits drop leading zeros and trailing blanks are trimmed. For
            // example, 1234.5 prints as "1,234.50", with separators as formatted by localUtil.
            AV26Mensagem = "Valor devido..: " + StringUtil.Trim( context.localUtil.Format( AV37ValReceb, "ZZZZ,ZZ9.99"));
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV26Mensagem = "Valor pago....: " + StringUtil.Trim( context.localUtil.Format( AV36ValPago, "ZZZZ,ZZ9.99"));
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The deduction line appears only when the amount is positive.
            if ( AV43ValDeducao > Convert.ToDecimal( 0) )
            {
               AV26Mensagem = "Valor dedução.: " + StringUtil.Trim( context.localUtil.Format( AV43ValDeducao, "ZZZZ,ZZ9.99"));
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            AV26Mensagem = "Referente a: ";
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // The call fills AV40VetNumero and AV39QtdNumeros from the penalty list string, and
            // the loop below reads exactly that many entries.
            new pgsp048(context ).execute( ref  AV35RolNroPenalidade, ref  AV40VetNumero, ref  AV39QtdNumeros) ;
            AV8i = 1;
            while ( AV8i <= AV39QtdNumeros )
            {
               // The loop counter is 1-based and the array is 0-based. A count above the 999 slots
               // allocated in initialize would index past the end.
               AV41CrcNroSeq = AV40VetNumero[AV8i-1];
               /* Using cursor P013U3 */
               pr_default.execute(1, new Object[] {AV41CrcNroSeq});
               // Only the first matching row is printed, because of the break at the end. A number
               // with no row prints nothing.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A77CrcNroSeq = P013U3_A77CrcNroSeq[0];
                  A78CrcDatBaix = P013U3_A78CrcDatBaix[0];
                  A444CrcDesHist = P013U3_A444CrcDesHist[0];
                  A445CrcValBaix = P013U3_A445CrcValBaix[0];
                  A447CrcValRece = P013U3_A447CrcValRece[0];
                  if ( A447CrcValRece >= A445CrcValBaix )
                  {
                     A448CrcValSald = (decimal)(A447CrcValRece-A445CrcValBaix);
                  }
                  else
                  {
                     A448CrcValSald = 0;
                  }
                  // The sequence is written with seven digits and no decimals, then trimmed.
                  AV26Mensagem = "Nr." + StringUtil.Trim( StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0)) + ". " + StringUtil.Trim( A444CrcDesHist);
                  if ( ! ( Convert.ToDecimal( 0) == A448CrcValSald ) )
                  {
                     // This picture has no thousands separator, so 1234.5 prints as "1234.50".
                     AV26Mensagem = StringUtil.Trim( AV26Mensagem) + ". Saldo: " + StringUtil.Trim( context.localUtil.Format( A448CrcValSald, "ZZZZZZ9.99"));
                  }
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     this.cleanup();
                     if (true) return;
                  }
                  /* Using cursor P013U4 */
                  pr_default.execute(2, new Object[] {A77CrcNroSeq});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A433CrbDscBaix = P013U4_A433CrbDscBaix[0];
                     n433CrbDscBaix = P013U4_n433CrbDscBaix[0];
                     A434CrbIndCanc = P013U4_A434CrbIndCanc[0];
                     n434CrbIndCanc = P013U4_n434CrbIndCanc[0];
                     A141CrbNroSeq = P013U4_A141CrbNroSeq[0];
                     // RTrim makes an all-blank description count as empty, so it prints no line.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A433CrbDscBaix)) )
                     {
                        // Substring is 1-based here and keeps at most 50 characters.
                        AV26Mensagem = "- " + StringUtil.Substring( A433CrbDscBaix, 1, 50);
                        /* Execute user subroutine: S111 */
                        S111 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     if (true) break;
                  }
                  pr_default.close(2);
                  if (true) break;
               }
               // The cursor is closed on every pass so that it can be opened again for the next
               // number.
               pr_default.close(1);
               AV8i = (short)(AV8i+1);
            }
            AV30k = 1;
            // Three blank lines always separate the penalty list from the institution's note.
            while ( AV30k <= 3 )
            {
               AV26Mensagem = "  ";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV30k = (short)(AV30k+1);
            }
            /* Using cursor P013U5 */
            pr_default.execute(3);
            while ( (pr_default.getStatus(3) != 101) )
            {
               A163EmpCod = P013U5_A163EmpCod[0];
               A577EmpObs = P013U5_A577EmpObs[0];
               AV26Mensagem = A577EmpObs;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  this.cleanup();
                  if (true) return;
               }
               if (true) break;
            }
            pr_default.close(3);
            AV30k = 1;
            // The bottom margin is likewise counted in blank lines after the note.
            while ( AV30k <= AV33ValMargemInferior )
            {
               AV26Mensagem = "  ";
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV30k = (short)(AV30k+1);
            }
            // With a zero increment this only ends the page when a break is pending. It then
            // records the page number.
            H13U0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
         }
         this.cleanup();
      }

      /// <summary>
      /// This routine prints AV26Mensagem as one line, shifted right by AV27ValMargemEsquerda
      /// spaces. Every variant reserves 20 units through H13U0 before drawing and then advances
      /// Gx_line by 20.
      /// </summary>
      protected void S111( )
      {
         /* 'SAIDA' Routine */
         AV28ValLinha = StringUtil.Space( AV27ValMargemEsquerda) + AV26Mensagem;
         // The bold flag is checked first and then the size flag. "C" selects Microsoft Sans Serif
         // and anything else selects Courier New. The right edge of the text box differs for each
         // variant.
         if ( StringUtil.StrCmp(AV46IndImprimeNegrito, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV44IndTamanhoFonte, "C") == 0 )
            {
               H13U0( false, 20) ;
               getPrinter().GxAttris("Microsoft Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV28ValLinha, "")), 3, Gx_line+2, 629, Gx_line+19, 256, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
            else
            {
               H13U0( false, 20) ;
               getPrinter().GxAttris("Courier New", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV28ValLinha, "")), 3, Gx_line+2, 733, Gx_line+20, 256, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+20);
            }
         }
         else if ( StringUtil.StrCmp(AV44IndTamanhoFonte, "C") == 0 )
         {
            H13U0( false, 20) ;
            getPrinter().GxAttris("Microsoft Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV28ValLinha, "")), 3, Gx_line+2, 525, Gx_line+19, 256, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
         }
         else
         {
            H13U0( false, 20) ;
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV28ValLinha, "")), 3, Gx_line+2, 733, Gx_line+19, 256, 0, 0, 0) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+20);
         }
      }

      protected void H13U0( bool bFoot ,
                            int Inc )
      {
         // This is the page-break rule. A line of height Inc that would pass P_lines ends the
         // current page and starts a new one. While it still fits, pending ToSkip units are used
         // up one at a time. For example, with P_lines 800, Gx_line 790 and Inc 20, 810 exceeds
         // 800, so a new page begins.
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            if ( ( Gx_line + Inc < P_lines ) )
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
            else
            {
               // On the very first call Gx_page is 0, so a page is started without ending one.
               // This is what opens page 1.
               if ( Gx_page > 0 )
               {
                  /* Print footers */
                  Gx_line = P_lines;
                  getPrinter().GxEndPage();
                  // With bFoot set, the routine returns after ending the page and does not start
                  // another one.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               /* Skip Margin Top */
               Gx_line = (int)(Gx_line+M_top*lineHeight);
               Gx_page = (int)(Gx_page+1);
               /* Print headers */
               getPrinter().GxStartPage();
               if (true) break;
            }
         }
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Connections are closed only by the instance that opened its own context.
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
         AV23RazSocial = "";
         AV20Empresa = "";
         AV22IndViolado = "";
         AV24TipValid = "";
         AV25DatUltUpgr = (DateTime)(DateTime.MinValue);
         AV26Mensagem = "";
         AV44IndTamanhoFonte = "";
         AV45IndImprimeChamada = "";
         AV46IndImprimeNegrito = "";
         AV47IndEnviarEmail = "";
         AV48IndImprimeCategoria = "";
         AV50IndImprimeMulta = "";
         AV52IndCompEntreBibliotecas = "";
         AV53IndSaltaPagina = "";
         scmdbuf = "";
         P013U2_A52UsbCod = new string[] {""} ;
         P013U2_A888UsbNom = new string[] {""} ;
         A52UsbCod = "";
         A888UsbNom = "";
         AV21IdUsuario = "";
         GXt_char1 = "";
         // This array has a fixed capacity of 999 penalty numbers per receipt.
         AV40VetNumero = new int [999] ;
         P013U3_A77CrcNroSeq = new int[1] ;
         P013U3_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         P013U3_A444CrcDesHist = new string[] {""} ;
         P013U3_A445CrcValBaix = new decimal[1] ;
         P013U3_A447CrcValRece = new decimal[1] ;
         A78CrcDatBaix = DateTime.MinValue;
         A444CrcDesHist = "";
         P013U4_A433CrbDscBaix = new string[] {""} ;
         P013U4_n433CrbDscBaix = new bool[] {false} ;
         P013U4_A77CrcNroSeq = new int[1] ;
         P013U4_A434CrbIndCanc = new string[] {""} ;
         P013U4_n434CrbIndCanc = new bool[] {false} ;
         P013U4_A141CrbNroSeq = new short[1] ;
         A433CrbDscBaix = "";
         A434CrbIndCanc = "";
         P013U5_A163EmpCod = new short[1] ;
         P013U5_A577EmpObs = new string[] {""} ;
         A577EmpObs = "";
         AV28ValLinha = "";
         // The buffer arrays are bound to cursors by position. Each group's order must match the
         // field order in ReadRow for the same cursor.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.rimr014__default(),
            new Object[][] {
                new Object[] {
               P013U2_A52UsbCod, P013U2_A888UsbNom
               }
               , new Object[] {
               P013U3_A77CrcNroSeq, P013U3_A78CrcDatBaix, P013U3_A444CrcDesHist, P013U3_A445CrcValBaix, P013U3_A447CrcValRece
               }
               , new Object[] {
               P013U4_A433CrbDscBaix, P013U4_n433CrbDscBaix, P013U4_A77CrcNroSeq, P013U4_A434CrbIndCanc, P013U4_n434CrbIndCanc, P013U4_A141CrbNroSeq
               }
               , new Object[] {
               P013U5_A163EmpCod, P013U5_A577EmpObs
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV29QtdVias ;
      private short AV27ValMargemEsquerda ;
      private short AV32ValMargemSuperior ;
      private short AV33ValMargemInferior ;
      private short AV54QtdViasDevolucao ;
      private short AV30k ;
      private short AV8i ;
      private short A141CrbNroSeq ;
      private short A163EmpCod ;
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int[] AV40VetNumero ;
      private int AV39QtdNumeros ;
      private int AV41CrcNroSeq ;
      private int A77CrcNroSeq ;
      private int Gx_OldLine ;
      private decimal AV37ValReceb ;
      private decimal AV36ValPago ;
      private decimal AV43ValDeducao ;
      private decimal A445CrcValBaix ;
      private decimal A447CrcValRece ;
      private decimal A448CrcValSald ;
      private string AV38UsuCodCorrente ;
      private string AV34UsbCod ;
      private string AV35RolNroPenalidade ;
      private string AV23RazSocial ;
      private string AV20Empresa ;
      private string AV22IndViolado ;
      private string AV24TipValid ;
      private string AV26Mensagem ;
      private string AV44IndTamanhoFonte ;
      private string AV45IndImprimeChamada ;
      private string AV46IndImprimeNegrito ;
      private string AV47IndEnviarEmail ;
      private string AV48IndImprimeCategoria ;
      private string AV50IndImprimeMulta ;
      private string AV52IndCompEntreBibliotecas ;
      private string AV53IndSaltaPagina ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string A888UsbNom ;
      private string AV21IdUsuario ;
      private string GXt_char1 ;
      private string A444CrcDesHist ;
      private string A434CrbIndCanc ;
      private string A577EmpObs ;
      private string AV28ValLinha ;
      private DateTime AV51DatPagamento ;
      private DateTime AV25DatUltUpgr ;
      private DateTime A78CrcDatBaix ;
      private bool returnInSub ;
      private bool n433CrbDscBaix ;
      private bool n434CrbIndCanc ;
      private string A433CrbDscBaix ;
      private IGxDataStore dsDefault ;
      private int aP7_Gx_line ;
      private int aP8_Gx_page ;
      private string aP9_Gx_out ;
      private IDataStoreProvider pr_default ;
      private string[] P013U2_A52UsbCod ;
      private string[] P013U2_A888UsbNom ;
      private int[] P013U3_A77CrcNroSeq ;
      private DateTime[] P013U3_A78CrcDatBaix ;
      private string[] P013U3_A444CrcDesHist ;
      private decimal[] P013U3_A445CrcValBaix ;
      private decimal[] P013U3_A447CrcValRece ;
      private string[] P013U4_A433CrbDscBaix ;
      private bool[] P013U4_n433CrbDscBaix ;
      private int[] P013U4_A77CrcNroSeq ;
      private string[] P013U4_A434CrbIndCanc ;
      private bool[] P013U4_n434CrbIndCanc ;
      private short[] P013U4_A141CrbNroSeq ;
      private short[] P013U5_A163EmpCod ;
      private string[] P013U5_A577EmpObs ;
   }

   // built from app/GeneXus/Programs/rimr014__default.cs
#if false
   public partial class rimr014__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
     }

     /// <summary>
     /// This count must match the number of cursors returned by getCursors.
     /// </summary>
     public  int getCursorCount( )
     {
         return 4 ;
     }

     public bool getOptimizedForUpdate( )
     {
        return false;
     }

     public bool getOptimizedDynamicForUpdate( )
     {
        return false;
     }

     public string getDataStoreName( )
     {
        return "GX_DATA_STORE_1";
     }

     public string getCacheKey( int cursorId )
      {
        return GetCacheKey_0(cursorId);
      }

     /// <summary>
     /// Parameter sizes must match the column sizes read in ReadRow. For example, cursor 0 uses a
     /// 6-character code.
     /// </summary>
     public  ParDef[] getParameterDefinitions( int cursorId )
     {
         switch ( cursorId )
         {
               case 0:
                     return new ParDef[]{new ParDef("AV34UsbCod",GXType.Char,6,0)};
               case 1:
                     return new ParDef[]{new ParDef("AV41CrcNroSeq",GXType.Int32,7,0)};
               case 2:
                     return new ParDef[]{new ParDef("CrcNroSeq",GXType.Int32,7,0)};
               case 3:
                     return new ParDef[]{};
         }
         return new ParDef[0] ;
     }

     public void ReadRow( int cursorId ,
                          IFieldGetter rslt ,
                          Object[] buf )
     {
         switch ( cursorId )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 6);
                     ((string[]) buf[1])[0] = rslt.getString(2, 40);
                     return;
               case 1 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 60);
                     ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                     ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                     return;
               // Each nullable column is followed by its wasNull flag, read right after the value.
               case 2 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((int[]) buf[2])[0] = rslt.getInt(2);
                     ((string[]) buf[3])[0] = rslt.getString(3, 1);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((short[]) buf[5])[0] = rslt.getShort(4);
                     return;
               case 3 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                     return;
         }
     }

  }
#endif

}
