/*
 * Two batch procedures over loan movements, both built on the GeneXus procedure base. The first
 * sets the flag "S" through a second cursor on each row its first cursor returns, then writes
 * complement value "E" for every pending return receipt without sending anything, and reports both
 * counts in the message list. The second e-mails pending return and checkout receipts through
 * other procedures, flags each receipt only after a successful send, and ends by writing one log
 * entry. In each class initialize must run before executePrivate, because it builds the data store
 * provider and the one-element row buffers that the cursors fill. cleanup commits and ends the
 * run.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs either standalone with its own context or nested in a caller's context; which
   /// constructor is used decides whether cleanup closes the connections.
   /// </summary>
   public class marcaindicadorenvioemailemmovimentacoes : GXProcedure
   {
      private int AV37QtdMarcacoesRetiradas ;
      private int AV38QtdMarcacoesDevolucoes ;
      private int AV42GXV1 ;
      private int AV31EpiNroTombo ;
      private long A61EptNroSequ ;
      private long AV30EptNroSequencia ;
      private String scmdbuf ;
      private String A584EptTipEmpr ;
      private String AV32CpeTipEntidade ;
      private String AV33CpeCodEntidade ;
      private String AV34CpeNomCampo ;
      private String Gx_msg ;
      private DateTime A62EptDatReti ;
      private String AV35CpeValConteudo ;
      private String AV36CpeDscAjuda ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P01OB2_A584EptTipEmpr ;
      private DateTime[] P01OB2_A62EptDatReti ;
      private long[] P01OB2_A61EptNroSequ ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV29SdtRolNroEmprestimo ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV28SdtItemNroEmprestimo ;
      public marcaindicadorenvioemailemmovimentacoes( )
      {
         // A fresh context marks this instance as main, so cleanup closes the connections it
         // opened here.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public marcaindicadorenvioemailemmovimentacoes( IGxContext context )
      {
         // The caller's context is shared, and cleanup leaves its connections open for the caller
         // to keep using.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread; initialize must come first because
      /// executePrivate reads the provider it creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A separate instance with its own context, copied from this one's submit settings, is
      /// initialized here and then run on a thread pool thread with the current culture carried
      /// over, so this call returns before the work is done.
      /// </summary>
      public void executeSubmit( )
      {
         marcaindicadorenvioemailemmovimentacoes objmarcaindicadorenvioemailemmovimentacoes;
         objmarcaindicadorenvioemailemmovimentacoes = new marcaindicadorenvioemailemmovimentacoes();
         objmarcaindicadorenvioemailemmovimentacoes.context.SetSubmitInitialConfig(context);
         objmarcaindicadorenvioemailemmovimentacoes.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objmarcaindicadorenvioemailemmovimentacoes);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((marcaindicadorenvioemailemmovimentacoes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         AV37QtdMarcacoesRetiradas = 0;
         /* Using cursor P01OB2 */
         pr_default.execute(0);
         // Status 101 ends the loop; each pass reads the current row and then advances with
         // readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider writes each fetched column into element 0 of the buffer arrays bound in
            // initialize, so only index 0 is ever read.
            A584EptTipEmpr = P01OB2_A584EptTipEmpr[0];
            A62EptDatReti = P01OB2_A62EptDatReti[0];
            A61EptNroSequ = P01OB2_A61EptNroSequ[0];
            // The value read from the row is replaced with "S" before it is passed, with the row's
            // sequence number, as the parameters of cursor 1.
            A584EptTipEmpr = "S";
            /* Using cursor P01OB3 */
            pr_default.execute(1, new Object[] {A584EptTipEmpr, A61EptNroSequ});
            pr_default.close(1);
            // Marks the Emt012 table as changed in the smart cache so that later cached reads of
            // it are not served stale.
            dsDefault.SmartCacheProvider.SetUpdated("Emt012") ;
            AV37QtdMarcacoesRetiradas = (int)(AV37QtdMarcacoesRetiradas+1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         AV38QtdMarcacoesDevolucoes = 0;
         // The out parameter replaces the empty collection created in initialize.
         new retornacomprovantesdevolucaopendentesdeenvio(context ).execute( out  AV29SdtRolNroEmprestimo) ;
         AV42GXV1 = 1;
         // Collection items are indexed from 1 to Count; an empty collection skips the loop and
         // leaves the count at 0.
         while ( AV42GXV1 <= AV29SdtRolNroEmprestimo.Count )
         {
            AV28SdtItemNroEmprestimo = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV29SdtRolNroEmprestimo.Item(AV42GXV1));
            // Chave is parsed with "." as the decimal separator and truncated by the cast, so
            // "1234" gives 1234.
            AV30EptNroSequencia = (long)(NumberUtil.Val( AV28SdtItemNroEmprestimo.gxTpr_Chave, "."));
            AV31EpiNroTombo = (int)(NumberUtil.Val( AV28SdtItemNroEmprestimo.gxTpr_Conteudo, "."));
            AV32CpeTipEntidade = "CD";
            // Str pads to a fixed width and Trim removes the padding, so 1234 becomes "1234"; the
            // tombo number becomes the field name in the same way.
            AV33CpeCodEntidade = StringUtil.Trim( StringUtil.Str( AV30EptNroSequencia, 10, 0));
            AV34CpeNomCampo = StringUtil.Trim( StringUtil.Str( AV31EpiNroTombo, 9, 0));
            AV35CpeValConteudo = "E";
            AV36CpeDscAjuda = "";
            // Stores "E" under entity type "CD", keyed by the sequence number and the tombo
            // number, with an empty help text.
            new gravacampodecomplementodeentidades(context ).execute(  AV32CpeTipEntidade,  AV33CpeCodEntidade,  AV34CpeNomCampo,  AV35CpeValConteudo,  AV36CpeDscAjuda) ;
            AV38QtdMarcacoesDevolucoes = (int)(AV38QtdMarcacoesDevolucoes+1);
            AV42GXV1 = (int)(AV42GXV1+1);
         }
         // With 3 rows flagged and 2 receipts marked this reads "Qtd. retiradas marcadas: 3. Qtd.
         // devoluções marcadas: 2".
         Gx_msg = "Qtd. retiradas marcadas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV37QtdMarcacoesRetiradas), 7, 0)) + ". Qtd. devoluções marcadas: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV38QtdMarcacoesDevolucoes), 7, 0));
         GX_msglist.addItem(Gx_msg);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits every write made through both cursors and the called procedures in one step at
         // the end of the run.
         context.CommitDataStores("marcaindicadorenvioemailemmovimentacoes",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context, as set in the
         // constructors.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         base.exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and creates the provider, so a reused instance starts each run with
      /// empty buffers and a zero error code.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01OB2_A584EptTipEmpr = new String[] {""} ;
         P01OB2_A62EptDatReti = new DateTime[] {DateTime.MinValue} ;
         P01OB2_A61EptNroSequ = new long[1] ;
         A584EptTipEmpr = "";
         A62EptDatReti = DateTime.MinValue;
         AV29SdtRolNroEmprestimo = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         AV28SdtItemNroEmprestimo = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         AV32CpeTipEntidade = "";
         AV33CpeCodEntidade = "";
         AV34CpeNomCampo = "";
         AV35CpeValConteudo = "";
         AV36CpeDscAjuda = "";
         Gx_msg = "";
         // Cursor 0 fills the three arrays listed here, in this order; cursor 1 returns no
         // columns.
         pr_default = new DataStoreProvider(context, new marcaindicadorenvioemailemmovimentacoes__default(),
            new Object[][] {
                new Object[] {
               P01OB2_A584EptTipEmpr, P01OB2_A62EptDatReti, P01OB2_A61EptNroSequ
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Same lifecycle as the class above: execute runs inline, executeSubmit runs a copy on the
   /// thread pool, and cleanup commits.
   /// </summary>
   public class enviaemailcomprovanteretiradadevolucaolote : GXProcedure
   {
      private int AV58GXV1 ;
      private int AV48EpiNroTombo ;
      private int A63EpiNroTomb ;
      private int AV60GXV2 ;
      private int AV55NroEntidade ;
      private long AV33EptNroSequencia ;
      private long A61EptNroSequ ;
      private String scmdbuf ;
      private String A52UsbCod ;
      private String A580EpiDesDado ;
      private String AV34UsbCod ;
      private String AV47UsuCod ;
      private String AV42RolEmprestimos ;
      private String AV44RolTombos ;
      private String AV43RolMultas ;
      private String AV29CpeTipEntidade ;
      private String AV24CpeCodEntidade ;
      private String AV26CpeNomCampo ;
      private String AV53HstTipEntidade ;
      private String AV50HstCodEntidade ;
      private String AV54HstTipOcorrencia ;
      private bool AV46IndEnviouComSucesso ;
      private String AV32CpeValConteudo ;
      private String AV31CpeDscAjuda ;
      private String AV52HstDscLog ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01OD2_A63EpiNroTomb ;
      private long[] P01OD2_A61EptNroSequ ;
      private String[] P01OD2_A52UsbCod ;
      private String[] P01OD2_A580EpiDesDado ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV28SdtRolNroEmprestimo ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV27SdtItemNroEmprestimo ;
      public enviaemailcomprovanteretiradadevolucaolote( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public enviaemailcomprovanteretiradadevolucaolote( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         enviaemailcomprovanteretiradadevolucaolote objenviaemailcomprovanteretiradadevolucaolote;
         objenviaemailcomprovanteretiradadevolucaolote = new enviaemailcomprovanteretiradadevolucaolote();
         objenviaemailcomprovanteretiradadevolucaolote.context.SetSubmitInitialConfig(context);
         objenviaemailcomprovanteretiradadevolucaolote.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objenviaemailcomprovanteretiradadevolucaolote);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((enviaemailcomprovanteretiradadevolucaolote)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Each item carries a loan sequence number in Chave and a tombo number in Conteudo.
         new retornacomprovantesdevolucaopendentesdeenvio(context ).execute( out  AV28SdtRolNroEmprestimo) ;
         AV58GXV1 = 1;
         while ( AV58GXV1 <= AV28SdtRolNroEmprestimo.Count )
         {
            AV27SdtItemNroEmprestimo = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV28SdtRolNroEmprestimo.Item(AV58GXV1));
            AV33EptNroSequencia = (long)(NumberUtil.Val( AV27SdtItemNroEmprestimo.gxTpr_Chave, "."));
            AV48EpiNroTombo = (int)(NumberUtil.Val( AV27SdtItemNroEmprestimo.gxTpr_Conteudo, "."));
            /* Using cursor P01OD2 */
            pr_default.execute(0, new Object[] {AV33EptNroSequencia, AV48EpiNroTombo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A63EpiNroTomb = P01OD2_A63EpiNroTomb[0];
               A61EptNroSequ = P01OD2_A61EptNroSequ[0];
               A52UsbCod = P01OD2_A52UsbCod[0];
               A580EpiDesDado = P01OD2_A580EpiDesDado[0];
               A52UsbCod = P01OD2_A52UsbCod[0];
               AV34UsbCod = A52UsbCod;
               // GeneXus Substring is 1-based, so this takes the first six characters, for example
               // "ABC123XYZ" gives "ABC123".
               AV47UsuCod = StringUtil.Substring( A580EpiDesDado, 1, 6);
               // Only the first matching row is used. When none matches, the two codes keep the
               // values from the previous item, or the empty strings set in initialize.
               if (true) break;
            }
            pr_default.close(0);
            // A single receipt is sent, so each list holds just this item's trimmed value, and the
            // fines list is left empty.
            AV42RolEmprestimos = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Chave);
            AV44RolTombos = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Conteudo);
            AV43RolMultas = "";
            new enviaemailcomprovantedevolucao(context ).execute(  AV34UsbCod,  AV47UsuCod,  AV42RolEmprestimos,  AV44RolTombos,  AV43RolMultas, "REMOTO", out  AV46IndEnviouComSucesso) ;
            // A receipt is flagged "E" only when the send reports success; a failed send leaves it
            // unmarked.
            if ( AV46IndEnviouComSucesso )
            {
               AV29CpeTipEntidade = "CD";
               AV24CpeCodEntidade = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Chave);
               AV26CpeNomCampo = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Conteudo);
               AV32CpeValConteudo = "E";
               AV31CpeDscAjuda = "";
               new gravacampodecomplementodeentidades(context ).execute(  AV29CpeTipEntidade,  AV24CpeCodEntidade,  AV26CpeNomCampo,  AV32CpeValConteudo,  AV31CpeDscAjuda) ;
            }
            AV58GXV1 = (int)(AV58GXV1+1);
         }
         // The same collection field is reused for the checkout list, which replaces the return
         // list that has been fully processed.
         new retornacomprovantesretiradapendentesdeenvio(context ).execute( out  AV28SdtRolNroEmprestimo) ;
         AV60GXV2 = 1;
         while ( AV60GXV2 <= AV28SdtRolNroEmprestimo.Count )
         {
            AV27SdtItemNroEmprestimo = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV28SdtRolNroEmprestimo.Item(AV60GXV2));
            AV33EptNroSequencia = (long)(NumberUtil.Val( AV27SdtItemNroEmprestimo.gxTpr_Chave, "."));
            // In this list Conteudo holds a user code, not a tombo number.
            AV47UsuCod = StringUtil.Trim( AV27SdtItemNroEmprestimo.gxTpr_Conteudo);
            new enviaemailcomprovanteemprestimo(context ).execute(  AV33EptNroSequencia,  AV47UsuCod, "REMOTO", out  AV46IndEnviouComSucesso) ;
            if ( AV46IndEnviouComSucesso )
            {
               /* Using cursor P01OD3 */
               pr_default.execute(1, new Object[] {AV33EptNroSequencia});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("Emt012") ;
            }
            AV60GXV2 = (int)(AV60GXV2+1);
         }
         // One log entry is written per run, whatever the number of receipts or sends that failed.
         AV47UsuCod = "VIAWEB";
         AV53HstTipEntidade = "V";
         AV50HstCodEntidade = "";
         AV55NroEntidade = 0;
         AV54HstTipOcorrencia = "CTR";
         AV52HstDscLog = "Envio de email com comprovantes de retirada e devolução em modo lote";
         new gravalog(context ).execute(  AV53HstTipEntidade,  AV50HstCodEntidade,  AV55NroEntidade,  AV47UsuCod,  AV54HstTipOcorrencia,  AV52HstDscLog) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the flags written in both loops together, together with the entry written by
         // the log procedure.
         context.CommitDataStores("enviaemailcomprovanteretiradadevolucaolote",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         base.exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The two-argument collection is only a placeholder, since executePrivate replaces it
         // through the out parameters.
         AV28SdtRolNroEmprestimo = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         AV27SdtItemNroEmprestimo = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         scmdbuf = "";
         // One-element buffers bound to the four columns of cursor 0 in the order listed below.
         P01OD2_A63EpiNroTomb = new int[1] ;
         P01OD2_A61EptNroSequ = new long[1] ;
         P01OD2_A52UsbCod = new String[] {""} ;
         P01OD2_A580EpiDesDado = new String[] {""} ;
         A52UsbCod = "";
         A580EpiDesDado = "";
         AV34UsbCod = "";
         AV47UsuCod = "";
         AV42RolEmprestimos = "";
         AV44RolTombos = "";
         AV43RolMultas = "";
         AV29CpeTipEntidade = "";
         AV24CpeCodEntidade = "";
         AV26CpeNomCampo = "";
         AV32CpeValConteudo = "";
         AV31CpeDscAjuda = "";
         AV53HstTipEntidade = "";
         AV50HstCodEntidade = "";
         AV54HstTipOcorrencia = "";
         AV52HstDscLog = "";
         pr_default = new DataStoreProvider(context, new enviaemailcomprovanteretiradadevolucaolote__default(),
            new Object[][] {
                new Object[] {
               P01OD2_A63EpiNroTomb, P01OD2_A61EptNroSequ, P01OD2_A52UsbCod, P01OD2_A580EpiDesDado
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

}
