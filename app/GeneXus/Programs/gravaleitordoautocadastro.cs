/*
 * Saves a reader's self-registration, taking every field from a JSON collection kept in the web
 * session under "MultiAcervo_Campos_Autocadastro_Leitor". executePrivate loads reader preferences,
 * then uses S111 to read the reader code from item 1 of that collection, or, for a new reader, to
 * write a freshly issued code back to the session. It then copies items 2 to 27 into local fields
 * and passes them to insereleitor. Afterwards it stores optional complements, sets an initial
 * password and an enrolment fee for new readers, and either redirects or shows an update message.
 * The out flag becomes "S" only when the whole path completes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Http;
namespace GeneXus.Programs {
   public class gravaleitordoautocadastro : GXProcedure
   {
      /// <summary>
      /// Parameterless constructor creates its own context with IsMain true; the other constructor
      /// shares the caller's context.
      /// </summary>
      public gravaleitordoautocadastro( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public gravaleitordoautocadastro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP0_ParmIndChamador selects caller-specific behaviour: "a1" always treats the reader as
      /// new and redirects to tmit015, "x2" adds a review block note, and any other value gets
      /// neither. aP1 returns "N" or "S".
      /// </summary>
      public void execute( string aP0_ParmIndChamador ,
                           out string aP1_ParmIndProcessoExecutado )
      {
         this.AV9ParmIndChamador = aP0_ParmIndChamador;
         this.AV10ParmIndProcessoExecutado = "" ;
         initialize();
         executePrivate();
         aP1_ParmIndProcessoExecutado=this.AV10ParmIndProcessoExecutado;
      }

      public string executeUdp( string aP0_ParmIndChamador )
      {
         execute(aP0_ParmIndChamador, out aP1_ParmIndProcessoExecutado);
         return AV10ParmIndProcessoExecutado ;
      }

      /// <summary>
      /// Submits a separate instance for a background run, with exceptions written to the event
      /// log; the out argument gets this instance's field, not the submitted one's result.
      /// </summary>
      public void executeSubmit( string aP0_ParmIndChamador ,
                                 out string aP1_ParmIndProcessoExecutado )
      {
         gravaleitordoautocadastro objgravaleitordoautocadastro;
         objgravaleitordoautocadastro = new gravaleitordoautocadastro();
         objgravaleitordoautocadastro.AV9ParmIndChamador = aP0_ParmIndChamador;
         objgravaleitordoautocadastro.AV10ParmIndProcessoExecutado = "" ;
         objgravaleitordoautocadastro.context.SetSubmitInitialConfig(context);
         objgravaleitordoautocadastro.initialize();
         Submit( executePrivateCatch,objgravaleitordoautocadastro);
         aP1_ParmIndProcessoExecutado=this.AV10ParmIndProcessoExecutado;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravaleitordoautocadastro)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Only the validity type and the enrolment fee from these preferences are used below; the
         // other flags are read into fields.
         new retornaconfiguracaoprefleitor(context ).execute( out  AV76TipValidade, out  AV129IndPermiteAutocadastro, out  AV130IndPermiteEmailRepetido, out  AV123IndEmailObrigatorio, out  AV124IndEnderecoObrigatorio, out  AV122IndCpfCnpjObrigatorio, out  AV127IndObrigarRevisaoEssencial, out  AV119IndRevisaoEssencialPorEmail, out  AV117ValTaxaInscricao, out  AV120IndAutocadastroNoOperador) ;
         // Stays "N" if an early return through returnInSub happens, and is set to "S" at the end.
         AV10ParmIndProcessoExecutado = "N";
         AV14TipFuncao = "Obter";
         // First pass of S111 with "Obter": loads the session collection and takes the reader code
         // from item 1.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // An empty code means a reader not yet registered. A new code is issued, and S111 with
         // "Salvar" writes it into item 1 and back to the session, so a later call finds the same
         // code.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13CodLeitor)) )
         {
            new retornaproximocodigoleitor(context ).execute( out  AV11UsbCod) ;
            AV15IndNovoLeitor = true;
            AV13CodLeitor = AV11UsbCod;
            AV14TipFuncao = "Salvar";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV11UsbCod = AV13CodLeitor;
            // A code is present. Caller "a1" still treats the reader as new and saves the code
            // again; any other caller updates an existing reader, which skips the password, fee
            // and redirect below.
            if ( StringUtil.StrCmp(AV9ParmIndChamador, "a1") == 0 )
            {
               AV15IndNovoLeitor = true;
               AV14TipFuncao = "Salvar";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV15IndNovoLeitor = false;
            }
         }
         // The password passed to insereleitor is left empty; for new readers the password is set
         // separately further down.
         AV40Leitor_Senha_C50 = "" ;
         // Each item maps to one field by its fixed index, from 2 (AV16UsbNom) to 27
         // (AV25EmailSecundario). Values are read from the collection as S111 last reloaded it
         // from the session, so reordering the collection shifts every field.
         AV16UsbNom = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(2)).gxTpr_Conteudogeral);
         AV17UsbIndSexo = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(3)).gxTpr_Conteudogeral);
         AV18UsbEndEletronico = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(4)).gxTpr_Conteudogeral);
         AV19UsbDscEditadoCpfCnpj = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(5)).gxTpr_Conteudogeral);
         // pgsp034 turns the edited CPF/CNPJ text into AV79TxtNumero, which is then parsed with
         // "." as decimal separator and cast to long.
         new pgsp034(context ).execute(  AV19UsbDscEditadoCpfCnpj, out  AV79TxtNumero) ;
         AV105UsbNroCPF = (long)(NumberUtil.Val( AV79TxtNumero, "."));
         AV80UndCod = (short)(NumberUtil.Val( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(6)).gxTpr_Conteudogeral, "."));
         AV111UsbTurma = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(7)).gxTpr_Conteudogeral);
         AV77TiuCod = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(8)).gxTpr_Conteudogeral);
         AV106UsbNroFone = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(9)).gxTpr_Conteudogeral);
         AV103UsbNroCelular = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(10)).gxTpr_Conteudogeral);
         AV100UsbNomPai = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(11)).gxTpr_Conteudogeral);
         AV99UsbNomMae = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(12)).gxTpr_Conteudogeral);
         // AV79TxtNumero is reused for the birth date text of item 13 once its CPF use is done;
         // pgsp069 converts it into a date through the GXt_date1 temporary.
         AV79TxtNumero = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(13)).gxTpr_Conteudogeral);
         GXt_date1 = AV83UsbDatNascimento;
         new pgsp069(context ).execute(  AV79TxtNumero, out  GXt_date1) ;
         AV83UsbDatNascimento = GXt_date1;
         AV108UsbNroIdentidadeDocumento = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(14)).gxTpr_Conteudogeral);
         AV91UsbDscOrgaoExpedidor = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(15)).gxTpr_Conteudogeral);
         AV104UsbNroCep = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(16)).gxTpr_Conteudogeral);
         AV85UsbDesEndereco = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(17)).gxTpr_Conteudogeral);
         AV89UsbDscComplementoEndereco = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(18)).gxTpr_Conteudogeral);
         AV96UsbNomBairro = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(19)).gxTpr_Conteudogeral);
         AV97UsbNomCidade = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(20)).gxTpr_Conteudogeral);
         AV88UsbDesUF = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(21)).gxTpr_Conteudogeral);
         AV101UsbNomPais = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(22)).gxTpr_Conteudogeral);
         // Items 23 and 24 are trimmed, then parsed into the int and short numbers passed last to
         // insereleitor.
         AV42ltrnro = (int)(NumberUtil.Val( StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(23)).gxTpr_Conteudogeral), "."));
         AV73sltnro = (short)(NumberUtil.Val( StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(24)).gxTpr_Conteudogeral), "."));
         AV107UsbNroFonTrab = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(25)).gxTpr_Conteudogeral);
         AV110UsbNroRamalTrab = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(26)).gxTpr_Conteudogeral);
         AV25EmailSecundario = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(27)).gxTpr_Conteudogeral);
         // Type "B" sets validity to today plus 12 months; any other type, including an empty one,
         // ends it on 31 December of the current year.
         if ( StringUtil.StrCmp(AV76TipValidade, "B") == 0 )
         {
            AV84UsbDatValidade = DateTimeUtil.AddMth( Gx_date, 12);
         }
         else
         {
            AV84UsbDatValidade = context.localUtil.YMDToD( DateTimeUtil.Year( Gx_date), 12, 31);
         }
         // Fields without a form item get fixed values: empty workplace, spouse and PIS, and an
         // observation marking the record as coming from self-registration.
         AV86UsbDesLocalTrabalho = "";
         AV87UsbDesObservacoes = "Inclusão via autocadastro";
         AV98UsbNomConjuge = "";
         AV109UsbNroPIS = "";
         // insereleitor gets the same call for new and existing readers; the code in AV11UsbCod
         // identifies the record.
         new insereleitor(context ).execute(  AV11UsbCod,  AV16UsbNom,  AV80UndCod,  AV77TiuCod,  AV83UsbDatNascimento,  AV17UsbIndSexo,  AV85UsbDesEndereco,  AV89UsbDscComplementoEndereco,  AV96UsbNomBairro,  AV97UsbNomCidade,  AV104UsbNroCep,  AV88UsbDesUF,  AV106UsbNroFone,  AV86UsbDesLocalTrabalho,  AV107UsbNroFonTrab,  AV110UsbNroRamalTrab,  AV84UsbDatValidade,  AV87UsbDesObservacoes,  AV111UsbTurma,  AV18UsbEndEletronico,  AV40Leitor_Senha_C50,  AV100UsbNomPai,  AV99UsbNomMae,  AV98UsbNomConjuge,  AV101UsbNomPais,  AV103UsbNroCelular,  AV108UsbNroIdentidadeDocumento,  AV91UsbDscOrgaoExpedidor,  AV105UsbNroCPF,  AV109UsbNroPIS,  AV42ltrnro,  AV73sltnro) ;
         // The secondary e-mail is kept as an "E-MAIL" complement only when it is not blank.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmailSecundario)) ) )
         {
            new gravacomplementoparaleitor(context ).execute(  AV11UsbCod,  "E-MAIL",  AV25EmailSecundario) ;
         }
         // Caller "x2" adds a "BLOQUE" complement with a review note, for new and existing readers
         // alike.
         if ( StringUtil.StrCmp(AV9ParmIndChamador, "x2") == 0 )
         {
            AV112UsnDesAnotacoes = "Revisar autocadastro";
            new gravacomplementoparaleitor(context ).execute(  AV11UsbCod,  "BLOQUE",  AV112UsnDesAnotacoes) ;
         }
         // Only new readers get an initial password, equal to their own code, and a fee entry.
         if ( AV15IndNovoLeitor )
         {
            new gravasenhaparaleitor(context ).execute(  AV11UsbCod,  AV11UsbCod) ;
            // A fee of zero or less posts nothing. Otherwise garnorex094 gets revenue type 4,
            // today as both date and expected return date, and zero sequence, item and location.
            // It also gets the user "VIAWEB" and the fee in two argument positions; every argument
            // but the user is passed by reference.
            if ( AV117ValTaxaInscricao > Convert.ToDecimal( 0) )
            {
               AV24CrcTipReceita = 4;
               AV22CrcNroSeq = 0;
               AV21CrcDatDevPrevista = Gx_date;
               AV23CrcNroTombo = 0;
               AV113UsuCod = "VIAWEB";
               AV41LocCod = 0;
               GXt_char2 = "Valor taxa inscrição via autocadastro";
               new garnorex094(context ).execute( ref  AV80UndCod, ref  Gx_date, ref  AV11UsbCod, ref  AV117ValTaxaInscricao, ref  GXt_char2, ref  AV24CrcTipReceita, ref  AV22CrcNroSeq, ref  AV21CrcDatDevPrevista, ref  AV117ValTaxaInscricao, ref  AV23CrcNroTombo, ref  AV41LocCod,  AV113UsuCod) ;
            }
         }
         // A new reader from caller "a1" goes to tmit015.aspx with the encoded code as query
         // string, and other new readers go to quariren115.aspx; wjLocDisableFrm is set after each
         // call. Existing readers stay on the page and see a success message.
         if ( AV15IndNovoLeitor && ( StringUtil.StrCmp(AV9ParmIndChamador, "a1") == 0 ) )
         {
            CallWebObject("tmit015.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim(AV11UsbCod)));
            context.wjLocDisableFrm = 1;
         }
         else if ( AV15IndNovoLeitor )
         {
            CallWebObject("quariren115.aspx");
            context.wjLocDisableFrm = 1;
         }
         if ( ! AV15IndNovoLeitor )
         {
            GX_msglist.addItem("Seus dados cadastrais foram atualizados com sucesso.");
         }
         AV10ParmIndProcessoExecutado = "S";
         cleanup();
      }

      /// <summary>
      /// Reads or writes the reader code depending on AV14TipFuncao: "Obter" copies item 1 into
      /// AV13CodLeitor, and "Salvar" writes AV13CodLeitor into item 1 and stores the collection.
      /// </summary>
      protected void S111( )
      {
         // Every call reloads the collection from the session, so "Salvar" overwrites item 1 on
         // the current session data and writes the whole collection back as JSON.
         AV72SdtRolCamposLeitor.FromJSonString(AV12WebSession.Get("MultiAcervo_Campos_Autocadastro_Leitor"), null);
         if ( StringUtil.StrCmp(AV14TipFuncao, "Obter") == 0 )
         {
            AV13CodLeitor = StringUtil.Trim( ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(1)).gxTpr_Conteudogeral);
         }
         if ( StringUtil.StrCmp(AV14TipFuncao, "Salvar") == 0 )
         {
            ((SdtSdtTrabalhoEntidadeCaracterSimples)AV72SdtRolCamposLeitor.Item(1)).gxTpr_Conteudogeral = AV13CodLeitor;
            AV12WebSession.Set("MultiAcervo_Campos_Autocadastro_Leitor", AV72SdtRolCamposLeitor.ToJSonString(false));
         }
      }

      /// <summary>
      /// Closes the context's connections only when this instance created its own context (IsMain),
      /// then ends through exitApplication.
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
      /// Runs before executePrivate. Besides clearing fields it fetches the session and sets
      /// Gx_date to today, which the validity and fee steps use.
      /// </summary>
      public override void initialize( )
      {
         AV76TipValidade = "";
         AV129IndPermiteAutocadastro = "";
         AV130IndPermiteEmailRepetido = "";
         AV123IndEmailObrigatorio = "";
         AV124IndEnderecoObrigatorio = "";
         AV122IndCpfCnpjObrigatorio = "";
         AV127IndObrigarRevisaoEssencial = "";
         AV119IndRevisaoEssencialPorEmail = "";
         AV120IndAutocadastroNoOperador = "";
         AV14TipFuncao = "";
         AV13CodLeitor = "";
         AV11UsbCod = "";
         AV40Leitor_Senha_C50 = "";
         AV16UsbNom = "";
         // The collection must exist before S111 fills it from JSON.
         AV72SdtRolCamposLeitor = new GXBaseCollection<SdtSdtTrabalhoEntidadeCaracterSimples>( context, "SdtTrabalhoEntidadeCaracterSimples", "Multiacervo");
         AV17UsbIndSexo = "";
         AV18UsbEndEletronico = "";
         AV19UsbDscEditadoCpfCnpj = "";
         AV79TxtNumero = "";
         AV111UsbTurma = "";
         AV77TiuCod = "";
         AV106UsbNroFone = "";
         AV103UsbNroCelular = "";
         AV100UsbNomPai = "";
         AV99UsbNomMae = "";
         AV83UsbDatNascimento = DateTime.MinValue;
         GXt_date1 = DateTime.MinValue;
         AV108UsbNroIdentidadeDocumento = "";
         AV91UsbDscOrgaoExpedidor = "";
         AV104UsbNroCep = "";
         AV85UsbDesEndereco = "";
         AV89UsbDscComplementoEndereco = "";
         AV96UsbNomBairro = "";
         AV97UsbNomCidade = "";
         AV88UsbDesUF = "";
         AV101UsbNomPais = "";
         AV107UsbNroFonTrab = "";
         AV110UsbNroRamalTrab = "";
         AV25EmailSecundario = "";
         AV84UsbDatValidade = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV86UsbDesLocalTrabalho = "";
         AV87UsbDesObservacoes = "";
         AV98UsbNomConjuge = "";
         AV109UsbNroPIS = "";
         AV112UsnDesAnotacoes = "";
         AV21CrcDatDevPrevista = (DateTime)(DateTime.MinValue);
         AV113UsuCod = "";
         GXt_char2 = "";
         AV12WebSession = context.GetSession();
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV80UndCod ;
      private short AV73sltnro ;
      private short AV24CrcTipReceita ;
      private short AV41LocCod ;
      private int AV42ltrnro ;
      private int AV22CrcNroSeq ;
      private int AV23CrcNroTombo ;
      private long AV105UsbNroCPF ;
      private decimal AV117ValTaxaInscricao ;
      private String AV9ParmIndChamador ;
      private String AV10ParmIndProcessoExecutado ;
      private String AV76TipValidade ;
      private String AV129IndPermiteAutocadastro ;
      private String AV130IndPermiteEmailRepetido ;
      private String AV123IndEmailObrigatorio ;
      private String AV124IndEnderecoObrigatorio ;
      private String AV122IndCpfCnpjObrigatorio ;
      private String AV127IndObrigarRevisaoEssencial ;
      private String AV119IndRevisaoEssencialPorEmail ;
      private String AV120IndAutocadastroNoOperador ;
      private String AV14TipFuncao ;
      private String AV13CodLeitor ;
      private String AV11UsbCod ;
      private String AV40Leitor_Senha_C50 ;
      private String AV16UsbNom ;
      private String AV17UsbIndSexo ;
      private String AV18UsbEndEletronico ;
      private String AV19UsbDscEditadoCpfCnpj ;
      private String AV79TxtNumero ;
      private String AV111UsbTurma ;
      private String AV77TiuCod ;
      private String AV106UsbNroFone ;
      private String AV103UsbNroCelular ;
      private String AV100UsbNomPai ;
      private String AV99UsbNomMae ;
      private String AV108UsbNroIdentidadeDocumento ;
      private String AV91UsbDscOrgaoExpedidor ;
      private String AV104UsbNroCep ;
      private String AV85UsbDesEndereco ;
      private String AV89UsbDscComplementoEndereco ;
      private String AV96UsbNomBairro ;
      private String AV97UsbNomCidade ;
      private String AV88UsbDesUF ;
      private String AV101UsbNomPais ;
      private String AV107UsbNroFonTrab ;
      private String AV110UsbNroRamalTrab ;
      private String AV25EmailSecundario ;
      private String AV86UsbDesLocalTrabalho ;
      private String AV87UsbDesObservacoes ;
      private String AV98UsbNomConjuge ;
      private String AV109UsbNroPIS ;
      private String AV112UsnDesAnotacoes ;
      private String AV113UsuCod ;
      private String GXt_char2 ;
      private DateTime AV83UsbDatNascimento ;
      private DateTime GXt_date1 ;
      private DateTime AV84UsbDatValidade ;
      private DateTime Gx_date ;
      private DateTime AV21CrcDatDevPrevista ;
      /// <summary>
      /// Checked after each S111 call; when true the procedure cleans up and returns with the flag
      /// still "N".
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True when the reader is treated as new; drives the password, fee and redirect steps.
      /// </summary>
      private bool AV15IndNovoLeitor ;
      private IGxSession AV12WebSession ;
      private String aP1_ParmIndProcessoExecutado ;
      /// <summary>
      /// Reader form fields in fixed order, with item 1 holding the reader code; loaded from and
      /// saved to the web session by S111.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoEntidadeCaracterSimples> AV72SdtRolCamposLeitor ;
   }
}
