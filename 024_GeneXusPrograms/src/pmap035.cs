/*
 * Imports one catalogue record, either a document or an authority, from a collection of
 * interchange field items into the database. It copies the items whose sequence number equals the
 * requested line, sorts the copies by their sort key, and picks or allocates the record number. A
 * first pass over the sorted fields writes the control tags 001, 003, 005, 007 and 008. A second
 * pass handles every tag numbered 10 or higher: it looks up each tag and subfield in the
 * Dicionario and DicionarioSubcampos tables, strips trailing punctuation, resolves linked entities
 * and inserts field and subfield rows through other procedures. The subroutines S111 to S191 take
 * no parameters and exchange everything through the instance's fields, so initialize must run
 * before executePrivate, and the current tag, subfield and content must be set before each
 * subroutine is called.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance holds the whole state of one import run. Every subroutine reads and writes the
   /// same fields, so two overlapping calls on one instance would mix their state.
   /// </summary>
   public class pmap035 : GXProcedure {
      /// <summary>
      /// Standalone constructor. It builds its own context, loads the data stores and sets IsMain,
      /// so cleanup will also close the connections.
      /// </summary>
      public pmap035( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from other procedures. It shares the caller's context and data store
      /// and leaves IsMain false, so cleanup does not close the caller's connections.
      /// </summary>
      public pmap035( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It copies the inputs into fields, clears the messages, then runs
      /// initialize and executePrivate. aP5_DocNroRec returns the document or authority number that
      /// was used or created, and aP6_VetMensagens returns the messages in order, with unused slots
      /// left as empty strings.
      /// </summary>
      public void execute( string aP0_TipEntidade ,
                           int aP1_NroLinha ,
                           GXBaseCollection<SdtSdtIntercambioIso2709> aP2_SdtRolIntercambioCampos ,
                           string aP3_TidCod ,
                           string aP4_ParmTipAcaoMetadados ,
                           ref int aP5_DocNroRec ,
                           out string[] aP6_VetMensagens )
      {
         this.AV145TipEntidade = aP0_TipEntidade;
         this.AV105NroLinha = aP1_NroLinha;
         this.AV158SdtRolIntercambioCampos = aP2_SdtRolIntercambioCampos;
         this.AV141TidCod = aP3_TidCod;
         this.AV180ParmTipAcaoMetadados = aP4_ParmTipAcaoMetadados;
         this.AV50DocNroRec = aP5_DocNroRec;
         // Messages are written at index AV117QtdMensagens-1, so this array holds at most 999 of
         // them. Each slot starts as an empty string rather than null.
         this.AV155VetMensagens = new string[999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            this.AV155VetMensagens[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // initialize must come first: it creates pr_default and the result buffers that the
         // cursors fill.
         initialize();
         executePrivate();
         aP5_DocNroRec=this.AV50DocNroRec;
         aP6_VetMensagens=this.AV155VetMensagens;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the message array instead of using an
      /// out parameter. The record number still comes back by ref.
      /// </summary>
      public string[] executeUdp( string aP0_TipEntidade ,
                                  int aP1_NroLinha ,
                                  GXBaseCollection<SdtSdtIntercambioIso2709> aP2_SdtRolIntercambioCampos ,
                                  string aP3_TidCod ,
                                  string aP4_ParmTipAcaoMetadados ,
                                  ref int aP5_DocNroRec )
      {
         execute(aP0_TipEntidade, aP1_NroLinha, aP2_SdtRolIntercambioCampos, aP3_TidCod, aP4_ParmTipAcaoMetadados, ref aP5_DocNroRec, out aP6_VetMensagens);
         return AV155VetMensagens ;
      }

      /// <summary>
      /// Asynchronous variant. It prepares a fresh instance with the same inputs, queues that
      /// instance's executePrivate on the thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_TipEntidade ,
                                 int aP1_NroLinha ,
                                 GXBaseCollection<SdtSdtIntercambioIso2709> aP2_SdtRolIntercambioCampos ,
                                 string aP3_TidCod ,
                                 string aP4_ParmTipAcaoMetadados ,
                                 ref int aP5_DocNroRec ,
                                 out string[] aP6_VetMensagens )
      {
         pmap035 objpmap035;
         objpmap035 = new pmap035();
         objpmap035.AV145TipEntidade = aP0_TipEntidade;
         objpmap035.AV105NroLinha = aP1_NroLinha;
         objpmap035.AV158SdtRolIntercambioCampos = aP2_SdtRolIntercambioCampos;
         objpmap035.AV141TidCod = aP3_TidCod;
         objpmap035.AV180ParmTipAcaoMetadados = aP4_ParmTipAcaoMetadados;
         objpmap035.AV50DocNroRec = aP5_DocNroRec;
         objpmap035.AV155VetMensagens = new string[999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            objpmap035.AV155VetMensagens[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The new instance's context takes its submit configuration from the caller's context
         // before initialize builds the data store provider on it.
         objpmap035.context.SetSubmitInitialConfig(context);
         objpmap035.initialize();
         // The prepared instance is passed as the state object, so executePrivateCatch runs that
         // instance and not this one on the pool thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap035);
         aP5_DocNroRec=this.AV50DocNroRec;
         aP6_VetMensagens=this.AV155VetMensagens;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap035)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main import routine. The order of its steps matters: entity type and dictionary code,
      /// filtering and sorting of the fields, record number, history entry, control fields, data
      /// fields, one commit, the summary message, and finally the entity-specific post-processing,
      /// which works on what was committed.
      /// </summary>
      void executePrivate( )
      {
         // Debug messages below are built only when AV182IndDebug is true, and it is forced to
         // false here.
         AV182IndDebug = false;
         // Only 'AUTORIDADE' and 'DOCUMENTO#' are accepted. Authorities use dictionary code 'AUT',
         // and a document gets its code from its type AV141TidCod. AV176TidCodDicionarioMarc then
         // selects the dictionary rows that every later tag and subfield lookup reads.
         if ( StringUtil.StrCmp(AV145TipEntidade, "AUTORIDADE") == 0 )
         {
            AV54DscTipEntidade = "Autoridade";
            AV176TidCodDicionarioMarc = "AUT";
         }
         else if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
         {
            AV54DscTipEntidade = "Documento";
            new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV141TidCod, out  AV176TidCodDicionarioMarc, out  AV175TidCodArtigosDicionarioMarc) ;
         }
         else
         {
            // Any other entity type stops the run through cleanup. The error text goes only into
            // AV99MsgErro, so the caller gets an all-empty message array and its record number
            // back unchanged.
            AV54DscTipEntidade = "Indefinida";
            AV99MsgErro = "Tipo de entidade indefinida";
            cleanup();
            if (true) return;
         }
         // The counter and array are reset again so that this run's messages always start at index
         // 0.
         AV117QtdMensagens = 0;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            this.AV155VetMensagens[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         new retornaconfiguracao_tipo_impor(context ).execute( out  AV167ValConfiguracaoTipo_Impor) ;
         AV26CedNroItem = 0;
         AV25CedNroArtigo = 0;
         AV197GXV1 = 1;
         // Only items whose Nrosequencia equals the requested line are kept, so a collection
         // holding several records imports just one of them per call. Each match and its subfields
         // are copied into new objects, so the sort below reorders only
         // AV159SdtRolIntercambioCamposOrdenado and never the caller's collection.
         while ( AV197GXV1 <= AV158SdtRolIntercambioCampos.Count )
         {
            AV156SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV158SdtRolIntercambioCampos.Item(AV197GXV1));
            if ( AV156SdtItemIntercambioCampos.gxTpr_Nrosequencia == AV105NroLinha )
            {
               AV160SdtItemIntercambioCamposOrdenado = new SdtSdtIntercambioIso2709(context);
               AV160SdtItemIntercambioCamposOrdenado.gxTpr_Nrosequencia = AV156SdtItemIntercambioCampos.gxTpr_Nrosequencia;
               AV160SdtItemIntercambioCamposOrdenado.gxTpr_Nrocampo = AV156SdtItemIntercambioCampos.gxTpr_Nrocampo;
               AV160SdtItemIntercambioCamposOrdenado.gxTpr_Tipdocumento = AV156SdtItemIntercambioCampos.gxTpr_Tipdocumento;
               AV160SdtItemIntercambioCamposOrdenado.gxTpr_Valindicadores = AV156SdtItemIntercambioCampos.gxTpr_Valindicadores;
               AV160SdtItemIntercambioCamposOrdenado.gxTpr_Valchaveordenacao = AV156SdtItemIntercambioCampos.gxTpr_Valchaveordenacao;
               AV198GXV2 = 1;
               while ( AV198GXV2 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
               {
                  AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV198GXV2));
                  AV161SdtItemIntercambioSubcamposOrdenado = new SdtSdtIntercambioIso2709_SubcamposItem(context);
                  AV161SdtItemIntercambioSubcamposOrdenado.gxTpr_Codsubcampo = AV157SdtItemIntercambioSubcampos.gxTpr_Codsubcampo;
                  AV161SdtItemIntercambioSubcamposOrdenado.gxTpr_Valconteudo = AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo;
                  AV160SdtItemIntercambioCamposOrdenado.gxTpr_Subcampos.Add(AV161SdtItemIntercambioSubcamposOrdenado, 0);
                  AV198GXV2 = (int)(AV198GXV2+1);
               }
               AV159SdtRolIntercambioCamposOrdenado.Add(AV160SdtItemIntercambioCamposOrdenado, 0);
            }
            AV197GXV1 = (int)(AV197GXV1+1);
         }
         // Both passes below follow this order, whatever order the caller supplied. The keys
         // compare as strings, so '24500001' comes before '65000002'. The second pass skips the
         // tag lookup when a subfield has the same tag as the one before it, and it relies on this
         // order to do so.
         AV159SdtRolIntercambioCamposOrdenado.Sort("ValChaveOrdenacao");
         if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
         {
            // 0 means a new document number comes from garnorex004. Otherwise the caller's number is
            // used.
            if ( AV50DocNroRec == 0 )
            {
               new garnorex004(context ).execute( ref  AV49DocNro) ;
            }
            else
            {
               AV49DocNro = AV50DocNroRec;
            }
            // P00V92 stops after the first row for this number. Finding one only sets
            // AV179IndDocumentoExiste, so an existing document is reused and no Documento row is
            // inserted.
            AV179IndDocumentoExiste = false;
            /* Using cursor P00V92 */
            pr_default.execute(0, new Object[] {AV49DocNro});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A5DocNro = P00V92_A5DocNro[0];
               A1249DocIndDivu = P00V92_A1249DocIndDivu[0];
               AV179IndDocumentoExiste = true;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            // A missing document gets a new Documento row dated today, with the caller's type code
            // and DocIndDivu 'S'. RpiNroSequ is stored as 0, because n1319RpiNroSequ false marks
            // it as not null.
            if ( ! AV179IndDocumentoExiste )
            {
               A5DocNro = AV49DocNro;
               A10DocDatInse = DateTimeUtil.Today( context);
               A1TidCod = AV141TidCod;
               A1249DocIndDivu = "S";
               A1319RpiNroSequ = 0;
               n1319RpiNroSequ = false;
               /* Using cursor P00V93 */
               pr_default.execute(1, new Object[] {A5DocNro, A1TidCod, A10DocDatInse, A1249DocIndDivu, n1319RpiNroSequ, A1319RpiNroSequ});
               pr_default.close(1);
               // Tells the smart cache provider that table T0008 was updated by this insert.
               dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
               // A status of 1 from the insert cursor sets Gx_err and puts the 'GXM_noupdate'
               // message in Gx_emsg. The import carries on in either case.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV104NroImportado = AV49DocNro;
         }
         else
         {
            // Authority path: a number of 0 asks pmap046 with 'SOMAR' for a new number in
            // AV10AtdNro, and any other value is used as given. In both cases pmap057 then
            // receives the number by ref.
            if ( 0 == AV50DocNroRec )
            {
               GXt_char1 = "SOMAR";
               new pmap046(context ).execute( ref  GXt_char1, ref  AV10AtdNro) ;
            }
            else
            {
               AV10AtdNro = AV50DocNroRec;
            }
            new pmap057(context ).execute( ref  AV10AtdNro) ;
            AV104NroImportado = AV10AtdNro;
         }
         // This goes back to the caller through the ref parameter, so a caller that passed 0
         // learns which number was allocated.
         AV50DocNroRec = AV104NroImportado;
         // pmip046 fills AV148UsuCodCorr, which the history entry records as the user. The station
         // identifier from GXUtil.WrkSt is cut to its first 15 characters.
         new pmip046(context ).execute( ref  AV148UsuCodCorr) ;
         AV82IpStation = GXUtil.WrkSt( context);
         AV67HstCodEstacao = StringUtil.Substring( AV82IpStation, 1, 15);
         // One history entry is written per import through pgsp054, with entity letter 'D' or 'A',
         // action 'INS' and the record number as trimmed text: 123 becomes '       123' from Str
         // and then '123'. GXt_char1 and GXt_char2 are scratch variables because ref parameters
         // need variables rather than literals.
         if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
         {
            AV68HstTipEntidade = "D";
            AV163HstDscLog = "Importação de registro bibliográfico.";
            GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV49DocNro), 10, 0));
            GXt_char2 = "INS";
            new pgsp054(context ).execute( ref  AV68HstTipEntidade, ref  GXt_char1, ref  AV148UsuCodCorr, ref  GXt_char2, ref  AV67HstCodEstacao, ref  AV163HstDscLog) ;
         }
         else
         {
            AV68HstTipEntidade = "A";
            AV163HstDscLog = "Importação de autoridade.";
            GXt_char2 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10AtdNro), 10, 0));
            GXt_char1 = "INS";
            new pgsp054(context ).execute( ref  AV68HstTipEntidade, ref  GXt_char2, ref  AV148UsuCodCorr, ref  GXt_char1, ref  AV67HstCodEstacao, ref  AV163HstDscLog) ;
         }
         // First pass: control fields, chosen by the numeric value of Nrocampo, so '001' matches
         // 1. Tags 001, 003, 005 and 007 are handled only for documents, while 008 is handled for
         // both entity types. AV107NroSeq007 counts the stored 007 fields.
         AV107NroSeq007 = 0;
         AV200GXV3 = 1;
         while ( AV200GXV3 <= AV159SdtRolIntercambioCamposOrdenado.Count )
         {
            AV156SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV159SdtRolIntercambioCamposOrdenado.Item(AV200GXV3));
            // Field 001: when the field has several subfields, the last one's content wins, cut to
            // 20 characters.
            if ( ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") == 1 ) && ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 ) )
            {
               AV172NumeroControle = "";
               AV201GXV4 = 1;
               while ( AV201GXV4 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
               {
                  AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV201GXV4));
                  AV172NumeroControle = StringUtil.Substring( AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 1, 20);
                  AV201GXV4 = (int)(AV201GXV4+1);
               }
               // A non-empty 001 value is stored as tag 035 subfield 'a'. pmap092 finds the
               // dictionary sequences for that pair, pmap003 inserts the field row with repetition
               // 1 under item 0 and article 0, and pmap001 inserts the subfield with entity type
               // 'NU', so no linked entity is resolved. AV28CedValIndi still holds its initial
               // empty string at this point.
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV172NumeroControle)) )
               {
                  new pmap092(context ).execute(  AV176TidCodDicionarioMarc,  "035",  "a", out  AV41DicNroSeqC, out  AV44DisNroSeqS) ;
                  AV26CedNroItem = 0;
                  AV25CedNroArtigo = 0;
                  AV27CedNroRepC = 1;
                  AV123ScdNroAgrS = 1;
                  AV124ScdNroRepS = 1;
                  AV38CvdValCont = AV172NumeroControle;
                  AV122ScdCodEnti = "";
                  AV45DisTipEntE = "NU";
                  GXt_char2 = "INS";
                  new pmap003(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV26CedNroItem, ref  AV25CedNroArtigo, ref  AV41DicNroSeqC, ref  AV27CedNroRepC, ref  AV28CedValIndi) ;
                  GXt_char1 = "INS";
                  new pmap001(context ).execute( ref  GXt_char1, ref  AV49DocNro, ref  AV26CedNroItem, ref  AV25CedNroArtigo, ref  AV41DicNroSeqC, ref  AV27CedNroRepC, ref  AV123ScdNroAgrS, ref  AV44DisNroSeqS, ref  AV124ScdNroRepS, ref  AV38CvdValCont, ref  AV122ScdCodEnti, ref  AV45DisTipEntE) ;
               }
            }
            // Field 003: the last subfield's content, cut to 40 characters, is stored as a
            // document control value under code '003'.
            if ( ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") == 3 ) && ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 ) )
            {
               AV173ValCodigoFonteCatalogadora = "";
               AV202GXV5 = 1;
               while ( AV202GXV5 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
               {
                  AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV202GXV5));
                  AV173ValCodigoFonteCatalogadora = StringUtil.Substring( AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 1, 40);
                  AV202GXV5 = (int)(AV202GXV5+1);
               }
               new gravacamposcontrolemarcdodocumento(context ).execute(  AV49DocNro,  0,  0,  "003",  AV173ValCodigoFonteCatalogadora) ;
            }
            // Field 005 is handled the same way, cut to 20 characters and stored under code '005'.
            if ( ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") == 5 ) && ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 ) )
            {
               AV174DthUltimaIntervencao = "";
               AV203GXV6 = 1;
               while ( AV203GXV6 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
               {
                  AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV203GXV6));
                  AV174DthUltimaIntervencao = StringUtil.Substring( AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 1, 20);
                  AV203GXV6 = (int)(AV203GXV6+1);
               }
               new gravacamposcontrolemarcdodocumento(context ).execute(  AV49DocNro,  0,  0,  "005",  AV174DthUltimaIntervencao) ;
            }
            // Field 007 can repeat. The first nine occurrences become complements 'TG0071' to
            // 'TG0079', with the counter printed as one digit, and a tenth or later occurrence is
            // not stored. For example, the third 007 is saved as 'TG0073'.
            if ( ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") == 7 ) && ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 ) )
            {
               AV133Tag007008 = "";
               AV204GXV7 = 1;
               while ( AV204GXV7 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
               {
                  AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV204GXV7));
                  AV133Tag007008 = StringUtil.Substring( AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 1, 40);
                  AV204GXV7 = (int)(AV204GXV7+1);
               }
               if ( AV107NroSeq007 < 9 )
               {
                  AV107NroSeq007 = (short)(AV107NroSeq007+1);
                  AV34CmdCodSistema = "TG007" + StringUtil.Str( (decimal)(AV107NroSeq007), 1, 0);
                  new gravacomplementodocumento(context ).execute(  AV49DocNro,  AV34CmdCodSistema,  AV133Tag007008) ;
               }
            }
            // Field 008, 40 characters: a document stores it as complement 'TAG008', and an
            // authority passes it to pmap047 together with AV10AtdNro.
            if ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") == 8 )
            {
               AV133Tag007008 = "";
               AV205GXV8 = 1;
               while ( AV205GXV8 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
               {
                  AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV205GXV8));
                  AV133Tag007008 = StringUtil.Substring( AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 1, 40);
                  AV205GXV8 = (int)(AV205GXV8+1);
               }
               if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
               {
                  new gravacomplementodocumento(context ).execute(  AV49DocNro,  "TAG008",  AV133Tag007008) ;
               }
               else
               {
                  new pmap047(context ).execute( ref  AV10AtdNro, ref  AV133Tag007008) ;
               }
            }
            AV200GXV3 = (int)(AV200GXV3+1);
         }
         // State for the second pass. AV102NroEtiqAnt starts as '000', which no data tag equals,
         // so the first data subfield always triggers a lookup of its tag.
         AV53DscEntidade = "";
         AV102NroEtiqAnt = "000";
         AV125SubCampAnt = "!";
         AV46DocCodAssu = " ";
         AV206GXV9 = 1;
         while ( AV206GXV9 <= AV159SdtRolIntercambioCamposOrdenado.Count )
         {
            AV156SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV159SdtRolIntercambioCamposOrdenado.Item(AV206GXV9));
            // Only tags with a numeric value of 10 or more are data fields; the control tags from
            // the first pass are skipped here.
            if ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") >= 10 )
            {
               // Per-field state. AV28CedValIndi keeps the field's indicators for the field row
               // insert. AV181IndNovoCampo stays true until the first subfield whose tag is found
               // in the dictionary creates that row.
               AV101NroEtiq = AV156SdtItemIntercambioCampos.gxTpr_Nrocampo;
               AV28CedValIndi = AV156SdtItemIntercambioCampos.gxTpr_Valindicadores;
               AV126SubCampo = "";
               AV151ValConteudo = "";
               AV181IndNovoCampo = true;
               AV185IndAutoridadeComplexa = false;
               // For documents, S181 checks whether this tag carries a complex authority and, if
               // it does, fills AV188SdtRolCamposAutoridade with a single cleaned field for it.
               if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
               {
                  /* Execute user subroutine: S181 */
                  S181 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // A complex authority is resolved once per field, giving
               // AV189NroAutoridadeComplexa. AV190IndDeveGravarAutoridadeComplexa true means no
               // subfield of this field has been written yet. Every document subfield write clears
               // it, and after that the field's non-exception subfields are turned into 'CX' and
               // skipped. For a 100 field with 'a' then 'd', 'a' is written and 'd' is not.
               if ( AV185IndAutoridadeComplexa )
               {
                  new trataimportacaoautoridadecomplexa(context ).execute(  AV188SdtRolCamposAutoridade, out  AV189NroAutoridadeComplexa) ;
                  AV190IndDeveGravarAutoridadeComplexa = true;
               }
               else
               {
                  AV190IndDeveGravarAutoridadeComplexa = false;
               }
               AV207GXV10 = 1;
               // Subfield loop. The content is trimmed into AV38CvdValCont, which S161 then strips
               // of trailing punctuation. AV151ValConteudo keeps the raw text, which is used for
               // the description and the debug output.
               while ( AV207GXV10 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
               {
                  AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV207GXV10));
                  AV126SubCampo = AV157SdtItemIntercambioSubcampos.gxTpr_Codsubcampo;
                  AV151ValConteudo = AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo;
                  AV38CvdValCont = StringUtil.Trim( AV151ValConteudo);
                  AV194CodSubcampoParaLimpeza = AV126SubCampo;
                  /* Execute user subroutine: S161 */
                  S161 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  if ( AV182IndDebug )
                  {
                     Gx_msg = "Campo " + AV101NroEtiq + AV126SubCampo + ". Conteudo: " + StringUtil.Substring( AV151ValConteudo, 1, 40);
                     GX_msglist.addItem(Gx_msg);
                  }
                  // The tag's dictionary row is read only when the tag differs from the last
                  // subfield's tag. Further subfields of the same field, and a repeated field of
                  // the same tag that directly follows in sorted order, reuse AV41DicNroSeqC.
                  // P00V94 reads every matching row, so the last row's values are kept; if there
                  // is no row, AV41DicNroSeqC stays 0.
                  if ( StringUtil.StrCmp(AV101NroEtiq, AV102NroEtiqAnt) != 0 )
                  {
                     AV41DicNroSeqC = 0;
                     /* Using cursor P00V94 */
                     pr_default.execute(2, new Object[] {AV176TidCodDicionarioMarc, AV101NroEtiq});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A201DicNroEtiq = P00V94_A201DicNroEtiq[0];
                        A198DicTipMate = P00V94_A198DicTipMate[0];
                        A467DicIndAtiv = P00V94_A467DicIndAtiv[0];
                        A199DicNroSequ = P00V94_A199DicNroSequ[0];
                        A468DicIndCamp = P00V94_A468DicIndCamp[0];
                        AV41DicNroSeqC = A199DicNroSequ;
                        AV39DicIndCRep = A468DicIndCamp;
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                  }
                  // P00V95 is read for every subfield. When the subfield code has no row,
                  // AV44DisNroSeqS stays 0 and AV45DisTipEntE stays empty. If the tag was found,
                  // such a subfield still reaches the plain write further down.
                  AV44DisNroSeqS = 0;
                  AV45DisTipEntE = "";
                  /* Using cursor P00V95 */
                  pr_default.execute(3, new Object[] {AV176TidCodDicionarioMarc, AV41DicNroSeqC, AV126SubCampo});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A203DisCodSubc = P00V95_A203DisCodSubc[0];
                     A199DicNroSequ = P00V95_A199DicNroSequ[0];
                     A198DicTipMate = P00V95_A198DicTipMate[0];
                     A202DisNroSequ = P00V95_A202DisNroSequ[0];
                     A204DisTipEnti = P00V95_A204DisTipEnti[0];
                     AV44DisNroSeqS = A202DisNroSequ;
                     AV45DisTipEntE = A204DisTipEnti;
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
                  // An unknown tag adds one message per subfield, because AV41DicNroSeqC stays 0
                  // for the rest of the field: a missing tag with three subfields yields three
                  // messages. Nothing is written for these subfields.
                  if ( 0 == AV41DicNroSeqC )
                  {
                     AV99MsgErro = "Etiqueta " + AV101NroEtiq + " nao encontrada no dicionário do MultiAcervo";
                     AV117QtdMensagens = (short)(AV117QtdMensagens+1);
                     AV155VetMensagens[AV117QtdMensagens-1] = AV99MsgErro;
                  }
                  else
                  {
                     // First subfield of a field whose tag was found. The new field repetition is
                     // the repetition of the last row that P00V96 or P00V97 returns for this
                     // record and tag, plus 1, or 1 when no row exists. If the last row read has
                     // repetition 2, the new field gets 3.
                     if ( AV181IndNovoCampo )
                     {
                        AV181IndNovoCampo = false;
                        AV27CedNroRepC = 0;
                        if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
                        {
                           /* Using cursor P00V96 */
                           pr_default.execute(4, new Object[] {AV49DocNro, AV41DicNroSeqC});
                           while ( (pr_default.getStatus(4) != 101) )
                           {
                              A243CedNroSeqC = P00V96_A243CedNroSeqC[0];
                              A242CedNroArti = P00V96_A242CedNroArti[0];
                              A241CedNroItem = P00V96_A241CedNroItem[0];
                              A5DocNro = P00V96_A5DocNro[0];
                              A417CedVal1Ind = P00V96_A417CedVal1Ind[0];
                              A244CedNroRepC = P00V96_A244CedNroRepC[0];
                              AV27CedNroRepC = A244CedNroRepC;
                              pr_default.readNext(4);
                           }
                           pr_default.close(4);
                        }
                        else
                        {
                           /* Using cursor P00V97 */
                           pr_default.execute(5, new Object[] {AV10AtdNro, AV41DicNroSeqC});
                           while ( (pr_default.getStatus(5) != 101) )
                           {
                              A259CatNroSeqC = P00V97_A259CatNroSeqC[0];
                              A255AtdNro = P00V97_A255AtdNro[0];
                              A398CatVal1Ind = P00V97_A398CatVal1Ind[0];
                              A260CatNroRepC = P00V97_A260CatNroRepC[0];
                              AV27CedNroRepC = A260CatNroRepC;
                              pr_default.readNext(5);
                           }
                           pr_default.close(5);
                        }
                        AV27CedNroRepC = (short)(AV27CedNroRepC+1);
                        // The field row is inserted only when this first subfield's cleaned
                        // content is not empty. Documents use pmap003 and authorities pmap048,
                        // both with action 'INS' and the field's indicators.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38CvdValCont)) )
                        {
                           if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
                           {
                              GXt_char2 = "INS";
                              new pmap003(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV26CedNroItem, ref  AV25CedNroArtigo, ref  AV41DicNroSeqC, ref  AV27CedNroRepC, ref  AV28CedValIndi) ;
                           }
                           else
                           {
                              GXt_char1 = "INS";
                              new pmap048(context ).execute( ref  GXt_char1, ref  AV10AtdNro, ref  AV41DicNroSeqC, ref  AV27CedNroRepC, ref  AV28CedValIndi) ;
                           }
                        }
                     }
                     // The subfield repetition comes from the next-repetition procedures, keyed by
                     // record, field sequence, field repetition and subfield sequence. Documents
                     // also pass item 0, article 0 and group 1.
                     AV123ScdNroAgrS = 1;
                     AV80IndTemSubC = "N";
                     AV124ScdNroRepS = 0;
                     if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
                     {
                        AV123ScdNroAgrS = 1;
                        new retornaproximarepeticaosubcampodocumento(context ).execute(  AV49DocNro,  0,  0,  AV41DicNroSeqC,  AV27CedNroRepC,  AV123ScdNroAgrS,  AV44DisNroSeqS, out  AV124ScdNroRepS) ;
                     }
                     else
                     {
                        new retornaproximarepeticaosubcampoautoridade(context ).execute(  AV10AtdNro,  AV41DicNroSeqC,  AV27CedNroRepC,  AV44DisNroSeqS, out  AV124ScdNroRepS) ;
                     }
                     // Description for the summary message. For documents, each 245 'a' subfield
                     // overwrites it, so the last one wins. For authorities, only the first
                     // subfield with non-blank content in a tag starting with '1' sets it. Both
                     // take the first 100 characters of the raw content.
                     if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
                     {
                        if ( ( StringUtil.StrCmp(AV101NroEtiq, "245") == 0 ) && ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 ) )
                        {
                           AV53DscEntidade = StringUtil.Substring( AV151ValConteudo, 1, 100);
                        }
                     }
                     else
                     {
                        if ( ( StringUtil.StrCmp(StringUtil.Substring( AV101NroEtiq, 1, 1), "1") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV53DscEntidade)) )
                        {
                           AV53DscEntidade = StringUtil.Substring( AV151ValConteudo, 1, 100);
                        }
                     }
                     // Inside a complex-authority field, S191 decides whether this subfield is an
                     // exception. Exceptions keep their dictionary entity type; the other
                     // subfields become 'CX' once the field has had a subfield written.
                     if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
                     {
                        if ( AV185IndAutoridadeComplexa )
                        {
                           AV191CodSubcampo = AV157SdtItemIntercambioSubcampos.gxTpr_Codsubcampo;
                           /* Execute user subroutine: S191 */
                           S191 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                           if ( ! AV192IndSubcampoExcecao )
                           {
                              if ( ! AV190IndDeveGravarAutoridadeComplexa )
                              {
                                 AV45DisTipEntE = "CX";
                              }
                           }
                        }
                     }
                     // AV122ScdCodEnti receives the code of the linked entity, chosen below by the
                     // subfield's dictionary entity type. It stays empty for types not listed.
                     AV122ScdCodEnti = "";
                     // Entity type 'AT': a non-exception subfield of a complex-authority field
                     // links to AV189NroAutoridadeComplexa. Any other 'AT' subfield is looked up
                     // by its text, and the authority is created when none is found.
                     if ( StringUtil.StrCmp(AV45DisTipEntE, "AT") == 0 )
                     {
                        if ( AV185IndAutoridadeComplexa && ! AV192IndSubcampoExcecao )
                        {
                           AV122ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV189NroAutoridadeComplexa), 6, 0));
                        }
                        else
                        {
                           AV20AutNroAux = 0;
                           AV19AutNro = 0;
                           // AV9AtdDesIdentificacao is the trimmed result of
                           // LVCharUtil.GetLineWrap on the content with arguments 1 and 250.
                           // garnorex016 turns it, with length 50, into the sort value
                           // AV14AtdValOrdenacao.
                           AV9AtdDesIdentificacao = StringUtil.Trim( LVCharUtil.GetLineWrap( AV38CvdValCont, 1, (short)(250)));
                           new garnorex016(context ).execute(  AV9AtdDesIdentificacao,  50, out  AV14AtdValOrdenacao) ;
                           // For documents, S121 maps the tag and subfield to an authority field
                           // code and sequence. For authorities, the tag itself is the field code.
                           if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
                           {
                              /* Execute user subroutine: S121 */
                              S121 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                           else
                           {
                              AV8AtdCodCampo = AV101NroEtiq;
                           }
                           // pmap100 searches for an existing authority by sort value, text and
                           // field code. AV84JaTemAUTOR 'N' means none was found, so S111 creates
                           // one and leaves its number in AV19AutNro.
                           new pmap100(context ).execute(  AV14AtdValOrdenacao,  AV9AtdDesIdentificacao,  AV20AutNroAux,  AV8AtdCodCampo, out  AV19AutNro, out  AV84JaTemAUTOR) ;
                           if ( StringUtil.StrCmp(AV84JaTemAUTOR, "N") == 0 )
                           {
                              /* Execute user subroutine: S111 */
                              S111 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                              if ( AV182IndDebug )
                              {
                                 Gx_msg = "Gravei nova autoridade. Nro " + StringUtil.Str( (decimal)(AV19AutNro), 6, 0);
                                 GX_msglist.addItem(Gx_msg);
                              }
                           }
                           // The authority number is stored as the trimmed text of a 6-wide Str,
                           // so 57 becomes '57'. When an authority is being imported, this link
                           // also replaces the subfield content.
                           AV122ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AutNro), 6, 0));
                           if ( StringUtil.StrCmp(AV145TipEntidade, "AUTORIDADE") == 0 )
                           {
                              AV38CvdValCont = AV122ScdCodEnti;
                           }
                        }
                     }
                     // Entity type 'ED': the first 100 characters are passed to
                     // trataimportacaoeditora, and the number it returns, as a 5-wide Str trimmed,
                     // becomes the entity code.
                     if ( StringUtil.StrCmp(AV45DisTipEntE, "ED") == 0 )
                     {
                        AV55EdiNomComp = StringUtil.Substring( AV38CvdValCont, 1, 100);
                        new trataimportacaoeditora(context ).execute(  AV55EdiNomComp, out  AV57EdiNro) ;
                        AV122ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV57EdiNro), 5, 0));
                     }
                     // Entity type 'ID': the first 30 characters are passed to
                     // trataimportacaoidiomaoutrosprotocolos, and the code it returns, trimmed, is
                     // the entity code.
                     if ( StringUtil.StrCmp(AV45DisTipEntE, "ID") == 0 )
                     {
                        AV165IdiDes = StringUtil.Substring( AV38CvdValCont, 1, 30);
                        new trataimportacaoidiomaoutrosprotocolos(context ).execute(  AV165IdiDes, out  AV71IdiCod) ;
                        AV122ScdCodEnti = StringUtil.Trim( AV71IdiCod);
                     }
                     // Entity type 'LP': the first 30 characters go to
                     // trataimportacaolocalpublicacao, and the returned number, as a 5-wide Str
                     // trimmed, is the entity code.
                     if ( StringUtil.StrCmp(AV45DisTipEntE, "LP") == 0 )
                     {
                        AV97LpuNom = StringUtil.Substring( AV38CvdValCont, 1, 30);
                        new trataimportacaolocalpublicacao(context ).execute(  AV97LpuNom, out  AV95LpuCod) ;
                        AV122ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV95LpuCod), 5, 0));
                     }
                     // Entity type 'FU': a 30-character name and a 12-character abbreviation, both
                     // taken from the start of the same content, go to S131. The function code is
                     // stored as a 4-wide Str trimmed.
                     if ( StringUtil.StrCmp(AV45DisTipEntE, "FU") == 0 )
                     {
                        AV64FunNom = StringUtil.Substring( AV38CvdValCont, 1, 30);
                        AV63FunDesAbre = StringUtil.Substring( AV38CvdValCont, 1, 12);
                        /* Execute user subroutine: S131 */
                        S131 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        AV122ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV62FunCod), 4, 0));
                     }
                     // Entity type 'NU' has no linked entity.
                     if ( StringUtil.StrCmp(AV45DisTipEntE, "NU") == 0 )
                     {
                        AV122ScdCodEnti = "";
                     }
                     // 'CX' writes nothing: the subfield belongs to a complex authority that is
                     // already linked through another subfield of the same field.
                     if ( StringUtil.StrCmp(AV45DisTipEntE, "CX") == 0 )
                     {
                        /* No code required. */
                     }
                     else if ( StringUtil.StrCmp(AV45DisTipEntE, "ES") == 0 )
                     {
                        // Type 'ES' writes to an authority rather than to the record: a new field
                        // row with repetition 1 and empty indicators, then a subfield with
                        // repetition 1, on authority AV19AutNro at field
                        // AV183NroCampoAutoridadeEstendida, using subfield sequence
                        // AV13AtdNroSeqSubcampo. S111 sets the first two of these, so this branch
                        // depends on an earlier 'AT' subfield in the same run.
                        if ( AV182IndDebug )
                        {
                           Gx_msg = "Entrou no teste de entidade estendida. AutNro= " + StringUtil.Str( (decimal)(AV19AutNro), 6, 0) + ". Campo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV183NroCampoAutoridadeEstendida), 4, 0)) + ". Subcampo=" + StringUtil.Str( (decimal)(AV13AtdNroSeqSubcampo), 3, 0);
                           GX_msglist.addItem(Gx_msg);
                        }
                        AV122ScdCodEnti = "";
                        AV27CedNroRepC = 1;
                        AV28CedValIndi = "";
                        GXt_char2 = "INS";
                        new pmap048(context ).execute( ref  GXt_char2, ref  AV19AutNro, ref  AV183NroCampoAutoridadeEstendida, ref  AV27CedNroRepC, ref  AV28CedValIndi) ;
                        AV124ScdNroRepS = 1;
                        GXt_char2 = "INS";
                        new pmap049(context ).execute( ref  GXt_char2, ref  AV19AutNro, ref  AV183NroCampoAutoridadeEstendida, ref  AV27CedNroRepC, ref  AV13AtdNroSeqSubcampo, ref  AV124ScdNroRepS, ref  AV38CvdValCont) ;
                     }
                     else
                     {
                        // Every other type is written as an ordinary subfield. Documents use
                        // pmap001, which also records the entity code and type, and authorities
                        // use pmap049.
                        if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
                        {
                           GXt_char2 = "INS";
                           new pmap001(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV26CedNroItem, ref  AV25CedNroArtigo, ref  AV41DicNroSeqC, ref  AV27CedNroRepC, ref  AV123ScdNroAgrS, ref  AV44DisNroSeqS, ref  AV124ScdNroRepS, ref  AV38CvdValCont, ref  AV122ScdCodEnti, ref  AV45DisTipEntE) ;
                           AV190IndDeveGravarAutoridadeComplexa = false;
                        }
                        else
                        {
                           GXt_char2 = "INS";
                           new pmap049(context ).execute( ref  GXt_char2, ref  AV10AtdNro, ref  AV41DicNroSeqC, ref  AV27CedNroRepC, ref  AV44DisNroSeqS, ref  AV124ScdNroRepS, ref  AV38CvdValCont) ;
                        }
                     }
                  }
                  // AV102NroEtiqAnt decides whether the next subfield needs a new tag lookup.
                  AV125SubCampAnt = AV126SubCampo;
                  AV102NroEtiqAnt = AV101NroEtiq;
                  AV207GXV10 = (int)(AV207GXV10+1);
               }
            }
            AV206GXV9 = (int)(AV206GXV9+1);
         }
         // One commit for everything written in this run, apart from the commits S111 makes after
         // each new authority.
         context.CommitDataStores( "pmap035", pr_default);
         // Summary message: 'Importado: ' plus up to 95 characters of the description, trimmed,
         // then the record number as a 6-wide Str that is not trimmed. A title 'X' with document
         // 42 gives 'Importado: X. Documento:     42'.
         AV99MsgErro = "Importado: " + StringUtil.Substring( AV53DscEntidade, 1, 95);
         if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
         {
            AV99MsgErro = StringUtil.Trim( AV99MsgErro) + ". Documento: " + StringUtil.Str( (decimal)(AV49DocNro), 6, 0);
         }
         else
         {
            AV99MsgErro = StringUtil.Trim( AV99MsgErro) + ". Autoridade: " + StringUtil.Str( (decimal)(AV10AtdNro), 6, 0);
         }
         AV117QtdMensagens = (short)(AV117QtdMensagens+1);
         AV155VetMensagens[AV117QtdMensagens-1] = AV99MsgErro;
         // Post-processing after the commit. For documents: pmap008 with author and classification
         // updates set to 'S', then pmap101, then gerenciaacertoindicesanoidiomanodocumento with
         // the document number as both arguments, and pmip056 only when AV180ParmTipAcaoMetadados
         // is 'Criar'. For authorities: pmap051, then pmap050 with 'MUDAR'.
         if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
         {
            AV73IndAtualizaAutor = "S";
            AV74IndAtualizaClassificacao = "S";
            new pmap008(context ).execute( ref  AV49DocNro, ref  AV48DocNomAutS, ref  AV73IndAtualizaAutor, ref  AV74IndAtualizaClassificacao) ;
            new pmap101(context ).execute(  AV49DocNro) ;
            new gerenciaacertoindicesanoidiomanodocumento(context ).execute(  AV49DocNro,  AV49DocNro) ;
            if ( StringUtil.StrCmp(AV180ParmTipAcaoMetadados, "Criar") == 0 )
            {
               new pmip056(context ).execute(  AV49DocNro) ;
            }
         }
         else
         {
            new pmap051(context ).execute( ref  AV10AtdNro) ;
            new pmap050(context ).execute(  AV10AtdNro,  "MUDAR") ;
         }
         // cleanup commits once more and ends the call.
         cleanup();
      }

      /// <summary>
      /// 'GRAVA AUTORIDADE' creates an authority for the current subfield. It relies on fields the
      /// caller has already set: AV101NroEtiq, AV126SubCampo, AV9AtdDesIdentificacao and
      /// AV28CedValIndi. A main subfield gets a new authority number, while a complementary one is
      /// added as another field of the authority this object created last. It commits immediately
      /// and leaves the field sequence in AV183NroCampoAutoridadeEstendida.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVA AUTORIDADE' Routine */
         if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
         {
            // S121 reads only AV101NroEtiq and AV126SubCampo, which have not changed since the
            // call made before pmap100, so it sets the same code, sequences and complement flag
            // again.
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // Authorities: the tag is the field code, and the sequences come from pmap092 for
            // dictionary 'AUT', this tag and subfield 'a'. The subfield is never treated as
            // complementary.
            AV8AtdCodCampo = AV101NroEtiq;
            AV78IndSubcampoComplementar = "N";
            AV127SubCampoAux = "a";
            new pmap092(context ).execute(  "AUT",  AV101NroEtiq,  AV127SubCampoAux, out  AV24CatNroSeqCampo, out  AV121SatNroSeqSubcampo) ;
         }
         // Main subfield: a new number comes from pmap046 with 'SOMAR'. AV11AtdNroAnterior keeps
         // that number as pmap046 returned it, before pmap057 receives it by ref, so later
         // complementary subfields attach to this authority.
         if ( StringUtil.StrCmp(AV78IndSubcampoComplementar, "N") == 0 )
         {
            GXt_char2 = "SOMAR";
            new pmap046(context ).execute( ref  GXt_char2, ref  AV19AutNro) ;
            AV11AtdNroAnterior = AV19AutNro;
            new pmap057(context ).execute( ref  AV19AutNro) ;
         }
         else
         {
            // Complementary subfield: AV11AtdNroAnterior is reused, and it is 0 if this object has
            // not created an authority yet. The subfield sequence is looked up in field
            // AV24CatNroSeqCampo, which still holds the value from the last mapped subfield. If
            // there is no row, AV121SatNroSeqSubcampo keeps the 1 that S121 set.
            AV19AutNro = AV11AtdNroAnterior;
            /* Using cursor P00V98 */
            pr_default.execute(6, new Object[] {AV24CatNroSeqCampo, AV126SubCampo});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A203DisCodSubc = P00V98_A203DisCodSubc[0];
               A199DicNroSequ = P00V98_A199DicNroSequ[0];
               A198DicTipMate = P00V98_A198DicTipMate[0];
               A202DisNroSequ = P00V98_A202DisNroSequ[0];
               AV121SatNroSeqSubcampo = A202DisNroSequ;
               pr_default.readNext(6);
            }
            pr_default.close(6);
         }
         // The field and the subfield are both written with repetition 1, the subfield holding the
         // identification text. The commit comes before pmap051 and pmap050 'MUDAR' run on the new
         // authority.
         AV23CatNroRepCampo = 1;
         GXt_char2 = "INS";
         new pmap048(context ).execute( ref  GXt_char2, ref  AV19AutNro, ref  AV24CatNroSeqCampo, ref  AV23CatNroRepCampo, ref  AV28CedValIndi) ;
         AV120SatNroRepSubcampo = 1;
         GXt_char2 = "INS";
         new pmap049(context ).execute( ref  GXt_char2, ref  AV19AutNro, ref  AV24CatNroSeqCampo, ref  AV23CatNroRepCampo, ref  AV121SatNroSeqSubcampo, ref  AV120SatNroRepSubcampo, ref  AV9AtdDesIdentificacao) ;
         context.CommitDataStores( "pmap035", pr_default);
         new pmap051(context ).execute( ref  AV19AutNro) ;
         new pmap050(context ).execute(  AV19AutNro,  "MUDAR") ;
         // Kept for a later 'ES' subfield, which writes into this field of the same authority.
         AV183NroCampoAutoridadeEstendida = AV24CatNroSeqCampo;
      }

      /// <summary>
      /// 'GRAVA FUNCAO' passes AV64FunNom, AV63FunDesAbre and relationship type 'S' to
      /// trataimportacaofuncaoautoriavianomeabreviado and receives AV62FunCod.
      /// </summary>
      protected void S131( )
      {
         /* 'GRAVA FUNCAO' Routine */
         AV193FunTipRelacionamento = "S";
         new trataimportacaofuncaoautoriavianomeabreviado(context ).execute(  AV64FunNom,  AV63FunDesAbre,  AV193FunTipRelacionamento, out  AV62FunCod) ;
      }

      /// <summary>
      /// Maps a document tag and subfield to the authority field code AV8AtdCodCampo, its
      /// dictionary sequence AV24CatNroSeqCampo and the subfield sequence AV121SatNroSeqSubcampo (1
      /// unless changed). Otherwise it marks the subfield complementary with
      /// AV78IndSubcampoComplementar 'S', which leaves the code and field sequence from the
      /// previous call untouched. Examples: 700 'a' gives '100' and 24; 610 'b' gives '110' and 25;
      /// 110 'b' is complementary; 650 'x' goes through S141 to '180', 31, subfield 2; an unlisted
      /// tag such as 240 gives '180', 31, 2.
      /// </summary>
      protected void S121( )
      {
         AV78IndSubcampoComplementar = "N";
         AV121SatNroSeqSubcampo = 1;
         // Personal name tags. 'a' is the name itself, 'v', 'x', 'y' and 'z' are subdivisions
         // handled by S141, and any other subfield is complementary.
         if ( ( StringUtil.StrCmp(AV101NroEtiq, "100") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "600") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "700") == 0 ) )
         {
            if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
            {
               AV8AtdCodCampo = "100";
               AV24CatNroSeqCampo = 24;
            }
            else if ( ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "z") == 0 ) )
            {
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV78IndSubcampoComplementar = "S";
            }
         }
         else if ( ( StringUtil.StrCmp(AV101NroEtiq, "110") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "610") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 ) )
         {
            // Corporate name tags. 610 and 710 also map 'b', 'c' and 'd' to the name field, and
            // only 610 sends subdivisions to S141.
            if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
            {
               AV8AtdCodCampo = "110";
               AV24CatNroSeqCampo = 25;
            }
            else if ( ( ( StringUtil.StrCmp(AV101NroEtiq, "610") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 ) ) && ( ( StringUtil.StrCmp(AV126SubCampo, "b") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "c") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "d") == 0 ) ) )
            {
               AV8AtdCodCampo = "110";
               AV24CatNroSeqCampo = 25;
            }
            else if ( ( StringUtil.StrCmp(AV101NroEtiq, "610") == 0 ) && ( ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "z") == 0 ) ) )
            {
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV78IndSubcampoComplementar = "S";
            }
         }
         else if ( ( StringUtil.StrCmp(AV101NroEtiq, "111") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "611") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "711") == 0 ) )
         {
            // Meeting name tags follow the same pattern, with 'c', 'd' and 'e' mapped to the name
            // field for 611 and 711.
            if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
            {
               AV8AtdCodCampo = "111";
               AV24CatNroSeqCampo = 26;
            }
            else if ( ( ( StringUtil.StrCmp(AV101NroEtiq, "611") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "711") == 0 ) ) && ( ( StringUtil.StrCmp(AV126SubCampo, "c") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "d") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "e") == 0 ) ) )
            {
               AV8AtdCodCampo = "111";
               AV24CatNroSeqCampo = 26;
            }
            else if ( ( StringUtil.StrCmp(AV101NroEtiq, "611") == 0 ) && ( ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "z") == 0 ) ) )
            {
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV78IndSubcampoComplementar = "S";
            }
         }
         else if ( ( StringUtil.StrCmp(AV101NroEtiq, "130") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "630") == 0 ) )
         {
            // Uniform title tags. 'a' maps to '130' and 27, and for 630, 'd' and 'f' map to '150'
            // and 28.
            if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
            {
               AV8AtdCodCampo = "130";
               AV24CatNroSeqCampo = 27;
            }
            else if ( ( StringUtil.StrCmp(AV101NroEtiq, "630") == 0 ) && ( ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "d") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "f") == 0 ) ) )
            {
               AV8AtdCodCampo = "150";
               AV24CatNroSeqCampo = 28;
            }
            else if ( ( StringUtil.StrCmp(AV101NroEtiq, "630") == 0 ) && ( ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "z") == 0 ) ) )
            {
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV78IndSubcampoComplementar = "S";
            }
         }
         else if ( ( StringUtil.StrCmp(AV101NroEtiq, "440") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "800") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "810") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "811") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "830") == 0 ) )
         {
            // Tags 440, 800, 810, 811 and 830 all map to '130' and 27. Only 'a' is a main
            // subfield; every other subfield is complementary.
            AV8AtdCodCampo = "130";
            AV24CatNroSeqCampo = 27;
            if ( StringUtil.StrCmp(AV126SubCampo, "a") != 0 )
            {
               AV78IndSubcampoComplementar = "S";
            }
         }
         else if ( ( StringUtil.StrCmp(AV101NroEtiq, "650") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "653") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "654") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "647") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "648") == 0 ) )
         {
            // Topical tags. 'a', 'c' and any other subfield that is not a subdivision map to '150'
            // and 28, so no subfield here is complementary.
            if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
            {
               AV8AtdCodCampo = "150";
               AV24CatNroSeqCampo = 28;
            }
            else if ( StringUtil.StrCmp(AV126SubCampo, "c") == 0 )
            {
               AV8AtdCodCampo = "150";
               AV24CatNroSeqCampo = 28;
            }
            else if ( ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "z") == 0 ) )
            {
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV8AtdCodCampo = "150";
               AV24CatNroSeqCampo = 28;
            }
         }
         else if ( StringUtil.StrCmp(AV101NroEtiq, "651") == 0 )
         {
            // 651 'a' maps to '151' and 29. Its other subfields that are not subdivisions fall
            // back to '150' and 28.
            if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
            {
               AV8AtdCodCampo = "151";
               AV24CatNroSeqCampo = 29;
            }
            else if ( ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "z") == 0 ) )
            {
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV8AtdCodCampo = "150";
               AV24CatNroSeqCampo = 28;
            }
         }
         else if ( StringUtil.StrCmp(AV101NroEtiq, "655") == 0 )
         {
            // 655 'a' maps to '155' and 30, with the same fallback to '150' and 28 for its other
            // subfields that are not subdivisions.
            if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
            {
               AV8AtdCodCampo = "155";
               AV24CatNroSeqCampo = 30;
            }
            else if ( ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 ) || ( StringUtil.StrCmp(AV126SubCampo, "z") == 0 ) )
            {
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV8AtdCodCampo = "150";
               AV24CatNroSeqCampo = 28;
            }
         }
         else
         {
            // Any tag not listed above defaults to '180', 31 and subfield sequence 2.
            AV8AtdCodCampo = "180";
            AV24CatNroSeqCampo = 31;
            AV121SatNroSeqSubcampo = 2;
         }
      }

      /// <summary>
      /// 'VEJA' maps subdivision codes to fixed fields: 'x' to '180'/31/2, 'z' to '181'/32/4, 'y'
      /// to '182'/33/3 and 'v' to '185'/34/3. Any other code changes nothing, and S121 calls it
      /// only for these four.
      /// </summary>
      protected void S141( )
      {
         /* 'VEJA' Routine */
         if ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 )
         {
            AV8AtdCodCampo = "180";
            AV24CatNroSeqCampo = 31;
            AV121SatNroSeqSubcampo = 2;
         }
         else if ( StringUtil.StrCmp(AV126SubCampo, "z") == 0 )
         {
            AV8AtdCodCampo = "181";
            AV24CatNroSeqCampo = 32;
            AV121SatNroSeqSubcampo = 4;
         }
         else if ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 )
         {
            AV8AtdCodCampo = "182";
            AV24CatNroSeqCampo = 33;
            AV121SatNroSeqSubcampo = 3;
         }
         else if ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 )
         {
            AV8AtdCodCampo = "185";
            AV24CatNroSeqCampo = 34;
            AV121SatNroSeqSubcampo = 3;
         }
      }

      /// <summary>
      /// 'IDENTIFICA' maps 700, 710 and 711 to 100, 110 and 111, then finds that tag's field
      /// sequence. P00V99 has no TidCod filter, and the last row read wins. It then looks up the
      /// subfield, setting AV79IndSubcampoComum to 'S' and AV13AtdNroSeqSubcampo only when a row
      /// exists. With no tag row, AV12AtdNroSeqCampo keeps its earlier value.
      /// </summary>
      protected void S151( )
      {
         /* 'IDENTIFICA' Routine */
         AV166NroEtiquetaParaAutoridades = AV101NroEtiq;
         if ( StringUtil.StrCmp(AV101NroEtiq, "700") == 0 )
         {
            AV166NroEtiquetaParaAutoridades = "100";
         }
         else if ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 )
         {
            AV166NroEtiquetaParaAutoridades = "110";
         }
         else if ( StringUtil.StrCmp(AV101NroEtiq, "711") == 0 )
         {
            AV166NroEtiquetaParaAutoridades = "111";
         }
         AV79IndSubcampoComum = "N";
         /* Using cursor P00V99 */
         pr_default.execute(7, new Object[] {AV166NroEtiquetaParaAutoridades});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A201DicNroEtiq = P00V99_A201DicNroEtiq[0];
            A198DicTipMate = P00V99_A198DicTipMate[0];
            A467DicIndAtiv = P00V99_A467DicIndAtiv[0];
            A199DicNroSequ = P00V99_A199DicNroSequ[0];
            AV12AtdNroSeqCampo = A199DicNroSequ;
            pr_default.readNext(7);
         }
         pr_default.close(7);
         /* Using cursor P00V910 */
         pr_default.execute(8, new Object[] {AV12AtdNroSeqCampo, AV126SubCampo});
         while ( (pr_default.getStatus(8) != 101) )
         {
            A203DisCodSubc = P00V910_A203DisCodSubc[0];
            A199DicNroSequ = P00V910_A199DicNroSequ[0];
            A198DicTipMate = P00V910_A198DicTipMate[0];
            A202DisNroSequ = P00V910_A202DisNroSequ[0];
            AV79IndSubcampoComum = "S";
            AV13AtdNroSeqSubcampo = A202DisNroSequ;
            pr_default.readNext(8);
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Strips trailing punctuation from AV38CvdValCont according to AV101NroEtiq, removing at
      /// most one character per rule in each pass and repeating passes until one removes nothing.
      /// Authorities are never cleaned. For 260 'São Paulo :', the first pass drops ':' and the
      /// next trims the space and finds nothing, giving 'São Paulo'. For 490 '(Série X ; 3)', one
      /// pass drops both ')' and the leading '(', giving 'Série X ; 3'.
      /// </summary>
      protected void S161( )
      {
         AV170PodeSair = "N";
         AV38CvdValCont = StringUtil.Trim( AV38CvdValCont);
         AV162TamEdicao = (short)(StringUtil.Len( AV38CvdValCont));
         if ( StringUtil.StrCmp(AV145TipEntidade, "AUTORIDADE") == 0 )
         {
            AV170PodeSair = "S";
         }
         else
         {
            // A 245 ending in '...' and a 670 ending in 'Int.' are left exactly as they are, so
            // the loop cannot remove those dots.
            if ( StringUtil.StrCmp(AV101NroEtiq, "245") == 0 )
            {
               if ( AV162TamEdicao > 3 )
               {
                  // The check covers the last three characters: for the 9-character 'Titulo...',
                  // it reads positions 7 to 9.
                  AV171PosicaoInicial = (short)(AV162TamEdicao-2);
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV171PosicaoInicial, 3), "...") == 0 )
                  {
                     AV170PodeSair = "S";
                  }
               }
            }
            if ( StringUtil.StrCmp(AV101NroEtiq, "670") == 0 )
            {
               if ( AV162TamEdicao > 4 )
               {
                  AV171PosicaoInicial = (short)(AV162TamEdicao-3);
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV171PosicaoInicial, 4), "Int.") == 0 )
                  {
                     AV170PodeSair = "S";
                  }
               }
            }
         }
         // Each pass trims first, so a space uncovered by a removal is dropped on the next pass.
         while ( StringUtil.StrCmp(AV170PodeSair, "N") == 0 )
         {
            AV169AchouSujeira = false;
            AV38CvdValCont = StringUtil.Trim( AV38CvdValCont);
            AV162TamEdicao = (short)(StringUtil.Len( AV38CvdValCont));
            if ( StringUtil.StrCmp(AV101NroEtiq, "260") == 0 )
            {
               if ( ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ":") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ",") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 ) )
               {
                  AV162TamEdicao = (short)(AV162TamEdicao-1);
                  AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
                  AV169AchouSujeira = true;
               }
            }
            // Name tags are cleaned only on subfield 'a', which the caller selects through
            // AV194CodSubcampoParaLimpeza.
            if ( ( StringUtil.StrCmp(AV101NroEtiq, "100") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "110") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "111") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "700") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "711") == 0 ) )
            {
               if ( StringUtil.StrCmp(AV194CodSubcampoParaLimpeza, "a") == 0 )
               {
                  if ( ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ",") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "/") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 ) )
                  {
                     AV162TamEdicao = (short)(AV162TamEdicao-1);
                     AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
                     AV169AchouSujeira = true;
                  }
               }
            }
            if ( ( StringUtil.StrCmp(AV101NroEtiq, "245") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "246") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "240") == 0 ) )
            {
               if ( ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "/") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "-") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ":") == 0 ) )
               {
                  AV162TamEdicao = (short)(AV162TamEdicao-1);
                  AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
                  AV169AchouSujeira = true;
               }
            }
            if ( StringUtil.StrCmp(AV101NroEtiq, "250") == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "-") == 0 )
               {
                  AV162TamEdicao = (short)(AV162TamEdicao-1);
                  AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
                  AV169AchouSujeira = true;
               }
            }
            if ( StringUtil.StrCmp(AV101NroEtiq, "300") == 0 )
            {
               if ( ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ":") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ";") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "-") == 0 ) )
               {
                  AV162TamEdicao = (short)(AV162TamEdicao-1);
                  AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
                  AV169AchouSujeira = true;
               }
            }
            if ( ( StringUtil.StrCmp(AV101NroEtiq, "490") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "440") == 0 ) )
            {
               if ( ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ")") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ";") == 0 ) )
               {
                  AV162TamEdicao = (short)(AV162TamEdicao-1);
                  AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
                  AV169AchouSujeira = true;
               }
               // For 490 and 440, a leading '(' is removed as well. Taking the substring from
               // position 2 with the shortened length keeps the rest of the text.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, 1, 1), "(") == 0 )
               {
                  AV162TamEdicao = (short)(AV162TamEdicao-1);
                  AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 2, AV162TamEdicao);
                  AV169AchouSujeira = true;
               }
            }
            // These range checks compare tag strings, which orders correctly for three-digit tags:
            // '510' falls between '500' and '520'.
            if ( ( StringUtil.StrCmp(AV101NroEtiq, "500") >= 0 ) && ( StringUtil.StrCmp(AV101NroEtiq, "520") <= 0 ) )
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 )
               {
                  AV162TamEdicao = (short)(AV162TamEdicao-1);
                  AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
                  AV169AchouSujeira = true;
               }
            }
            if ( ( StringUtil.StrCmp(AV101NroEtiq, "600") >= 0 ) && ( StringUtil.StrCmp(AV101NroEtiq, "651") <= 0 ) )
            {
               if ( ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "-") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ";") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ",") == 0 ) )
               {
                  AV162TamEdicao = (short)(AV162TamEdicao-1);
                  AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
                  AV169AchouSujeira = true;
               }
            }
            if ( ( StringUtil.StrCmp(AV101NroEtiq, "830") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "740") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "670") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "362") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "588") == 0 ) )
            {
               if ( ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ";") == 0 ) )
               {
                  AV162TamEdicao = (short)(AV162TamEdicao-1);
                  AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
                  AV169AchouSujeira = true;
               }
            }
            // The loop ends when a pass finds nothing to strip.
            if ( ! AV169AchouSujeira )
            {
               AV170PodeSair = "S";
            }
         }
      }

      /// <summary>
      /// 'GUARDA' swaps entry AV69i with entry AV70iAnt (both 1-based) in the four parallel tables
      /// of content, tag, indicators and subfield code. It uses AV151ValConteudo, AV101NroEtiq,
      /// AV153ValIndicadores and AV126SubCampo as temporaries, so those fields are overwritten. It
      /// then sets AV69i to 0 and AV115Primvez to 'S'.
      /// </summary>
      protected void S171( )
      {
         /* 'GUARDA' Routine */
         AV151ValConteudo = AV129TabConteudo[AV69i-1];
         AV101NroEtiq = AV131TabNroEtiq[AV69i-1];
         AV153ValIndicadores = AV132TabValIndics[AV69i-1];
         AV126SubCampo = AV128TabCodSubC[AV69i-1];
         AV129TabConteudo[AV69i-1] = AV129TabConteudo[AV70iAnt-1];
         AV131TabNroEtiq[AV69i-1] = AV131TabNroEtiq[AV70iAnt-1];
         AV132TabValIndics[AV69i-1] = AV132TabValIndics[AV70iAnt-1];
         AV128TabCodSubC[AV69i-1] = AV128TabCodSubC[AV70iAnt-1];
         AV129TabConteudo[AV70iAnt-1] = AV151ValConteudo;
         AV131TabNroEtiq[AV70iAnt-1] = AV101NroEtiq;
         AV132TabValIndics[AV70iAnt-1] = AV153ValIndicadores;
         AV128TabCodSubC[AV70iAnt-1] = AV126SubCampo;
         AV69i = 0;
         AV115Primvez = "S";
      }

      /// <summary>
      /// 'TESTA AUTORIDADE COMPLEXA' marks fields with tags 100, 110, 111, 130, 600, 610, 611, 630,
      /// 700, 710 and 711 as complex authorities and rebuilds AV188SdtRolCamposAutoridade with one
      /// item. The item's tag comes from characters 2 and 3 of the original: '710' gives '10' and
      /// so '110'. Its sort key is that tag plus '00001'. Its subfields are the non-exception ones,
      /// each cleaned by S161 under the original tag's rules. For other tags,
      /// AV185IndAutoridadeComplexa stays false as the caller set it.
      /// </summary>
      protected void S181( )
      {
         /* 'TESTA AUTORIDADE COMPLEXA' Routine */
         if ( ( StringUtil.StrCmp(AV101NroEtiq, "100") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "110") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "111") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "130") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "600") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "610") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "611") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "630") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "700") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "711") == 0 ) )
         {
            if ( StringUtil.StrCmp(StringUtil.Substring( AV101NroEtiq, 2, 2), "00") == 0 )
            {
               AV166NroEtiquetaParaAutoridades = "100";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV101NroEtiq, 2, 2), "10") == 0 )
            {
               AV166NroEtiquetaParaAutoridades = "110";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV101NroEtiq, 2, 2), "11") == 0 )
            {
               AV166NroEtiquetaParaAutoridades = "111";
            }
            else if ( StringUtil.StrCmp(StringUtil.Substring( AV101NroEtiq, 2, 2), "30") == 0 )
            {
               AV166NroEtiquetaParaAutoridades = "130";
            }
            AV185IndAutoridadeComplexa = true;
            // Cleared for each field, so the same collection object describes only the current
            // field when it is passed on.
            AV188SdtRolCamposAutoridade.Clear();
            AV186SdtItemCamposAutoridade = new SdtSdtIntercambioIso2709(context);
            AV186SdtItemCamposAutoridade.gxTpr_Nrosequencia = 1;
            AV186SdtItemCamposAutoridade.gxTpr_Nrocampo = AV166NroEtiquetaParaAutoridades;
            AV186SdtItemCamposAutoridade.gxTpr_Tipdocumento = "";
            AV186SdtItemCamposAutoridade.gxTpr_Valindicadores = "";
            AV186SdtItemCamposAutoridade.gxTpr_Valchaveordenacao = AV166NroEtiquetaParaAutoridades + "00001";
            AV216GXV11 = 1;
            while ( AV216GXV11 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
            {
               AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV216GXV11));
               AV191CodSubcampo = AV157SdtItemIntercambioSubcampos.gxTpr_Codsubcampo;
               /* Execute user subroutine: S191 */
               S191 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               if ( ! AV192IndSubcampoExcecao )
               {
                  AV38CvdValCont = AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo;
                  AV194CodSubcampoParaLimpeza = AV191CodSubcampo;
                  /* Execute user subroutine: S161 */
                  S161 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  AV187SdtItemSubcamposAutoridade = new SdtSdtIntercambioIso2709_SubcamposItem(context);
                  AV187SdtItemSubcamposAutoridade.gxTpr_Codsubcampo = AV157SdtItemIntercambioSubcampos.gxTpr_Codsubcampo;
                  AV187SdtItemSubcamposAutoridade.gxTpr_Valconteudo = AV38CvdValCont;
                  AV186SdtItemCamposAutoridade.gxTpr_Subcampos.Add(AV187SdtItemSubcamposAutoridade, 0);
               }
               AV216GXV11 = (int)(AV216GXV11+1);
            }
            AV188SdtRolCamposAutoridade.Add(AV186SdtItemCamposAutoridade, 0);
         }
      }

      /// <summary>
      /// 'VEJA SE E SUBCAMPO EXCECAO' flags 'e' and '4' in 700 and 710, and 'v', 'x', 'y', 'z' and
      /// 't' in any tag. Flagged subfields are left out of the authority that S181 builds and are
      /// never turned into 'CX'.
      /// </summary>
      protected void S191( )
      {
         /* 'VEJA SE E SUBCAMPO EXCECAO' Routine */
         AV192IndSubcampoExcecao = false;
         if ( ( StringUtil.StrCmp(AV101NroEtiq, "700") == 0 ) && ( ( StringUtil.StrCmp(AV191CodSubcampo, "e") == 0 ) || ( StringUtil.StrCmp(AV191CodSubcampo, "4") == 0 ) ) )
         {
            AV192IndSubcampoExcecao = true;
         }
         else if ( ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 ) && ( ( StringUtil.StrCmp(AV191CodSubcampo, "e") == 0 ) || ( StringUtil.StrCmp(AV191CodSubcampo, "4") == 0 ) ) )
         {
            AV192IndSubcampoExcecao = true;
         }
         else if ( ( StringUtil.StrCmp(AV191CodSubcampo, "v") == 0 ) || ( StringUtil.StrCmp(AV191CodSubcampo, "x") == 0 ) || ( StringUtil.StrCmp(AV191CodSubcampo, "y") == 0 ) || ( StringUtil.StrCmp(AV191CodSubcampo, "z") == 0 ) || ( StringUtil.StrCmp(AV191CodSubcampo, "t") == 0 ) )
         {
            AV192IndSubcampoExcecao = true;
         }
      }

      /// <summary>
      /// Commits pending work and closes connections only when this instance owns its context
      /// (IsMain), then calls exitApplication. Every early return in executePrivate passes through
      /// here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pmap035", pr_default);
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
      /// Resets the string fields, creates the working objects and the 2000-entry tables, and
      /// builds pr_default. Whatever state a previous call left, executePrivate starts from these
      /// values.
      /// </summary>
      public override void initialize( )
      {
         AV54DscTipEntidade = "";
         AV176TidCodDicionarioMarc = "";
         AV175TidCodArtigosDicionarioMarc = "";
         AV99MsgErro = "";
         AV167ValConfiguracaoTipo_Impor = "";
         AV156SdtItemIntercambioCampos = new SdtSdtIntercambioIso2709(context);
         AV160SdtItemIntercambioCamposOrdenado = new SdtSdtIntercambioIso2709(context);
         AV157SdtItemIntercambioSubcampos = new SdtSdtIntercambioIso2709_SubcamposItem(context);
         AV161SdtItemIntercambioSubcamposOrdenado = new SdtSdtIntercambioIso2709_SubcamposItem(context);
         AV159SdtRolIntercambioCamposOrdenado = new GXBaseCollection<SdtSdtIntercambioIso2709>( context, "SdtIntercambioIso2709", "Multiacervo");
         AV115Primvez = "";
         AV130TabLinha = new short[2000] ;
         AV131TabNroEtiq = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            this.AV131TabNroEtiq[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         scmdbuf = "";
         // One-element buffers: each row a cursor reads overwrites slot 0, which is why the cursor
         // loops copy the values out before calling readNext.
         P00V92_A5DocNro = new int[1] ;
         P00V92_A1249DocIndDivu = new string[] {""} ;
         A1249DocIndDivu = "";
         A10DocDatInse = DateTime.MinValue;
         A1TidCod = "";
         Gx_emsg = "";
         AV148UsuCodCorr = "";
         AV82IpStation = "";
         AV67HstCodEstacao = "";
         AV68HstTipEntidade = "";
         AV163HstDscLog = "";
         AV172NumeroControle = "";
         AV38CvdValCont = "";
         AV122ScdCodEnti = "";
         AV45DisTipEntE = "";
         AV28CedValIndi = "";
         AV173ValCodigoFonteCatalogadora = "";
         AV174DthUltimaIntervencao = "";
         AV133Tag007008 = "";
         AV34CmdCodSistema = "";
         AV53DscEntidade = "";
         AV102NroEtiqAnt = "";
         AV125SubCampAnt = "";
         AV46DocCodAssu = "";
         AV101NroEtiq = "";
         AV126SubCampo = "";
         AV151ValConteudo = "";
         // Created once here and cleared by S181 for each field.
         AV188SdtRolCamposAutoridade = new GXBaseCollection<SdtSdtIntercambioIso2709>( context, "SdtIntercambioIso2709", "Multiacervo");
         AV194CodSubcampoParaLimpeza = "";
         Gx_msg = "";
         P00V94_A201DicNroEtiq = new string[] {""} ;
         P00V94_A198DicTipMate = new string[] {""} ;
         P00V94_A467DicIndAtiv = new string[] {""} ;
         P00V94_A199DicNroSequ = new short[1] ;
         P00V94_A468DicIndCamp = new string[] {""} ;
         A201DicNroEtiq = "";
         A198DicTipMate = "";
         A467DicIndAtiv = "";
         A468DicIndCamp = "";
         AV39DicIndCRep = "";
         P00V95_A203DisCodSubc = new string[] {""} ;
         P00V95_A199DicNroSequ = new short[1] ;
         P00V95_A198DicTipMate = new string[] {""} ;
         P00V95_A202DisNroSequ = new short[1] ;
         P00V95_A204DisTipEnti = new string[] {""} ;
         A203DisCodSubc = "";
         A204DisTipEnti = "";
         P00V96_A243CedNroSeqC = new short[1] ;
         P00V96_A242CedNroArti = new short[1] ;
         P00V96_A241CedNroItem = new int[1] ;
         P00V96_A5DocNro = new int[1] ;
         P00V96_A417CedVal1Ind = new string[] {""} ;
         P00V96_A244CedNroRepC = new short[1] ;
         A417CedVal1Ind = "";
         P00V97_A259CatNroSeqC = new short[1] ;
         P00V97_A255AtdNro = new int[1] ;
         P00V97_A398CatVal1Ind = new string[] {""} ;
         P00V97_A260CatNroRepC = new short[1] ;
         A398CatVal1Ind = "";
         GXt_char1 = "";
         AV80IndTemSubC = "";
         AV191CodSubcampo = "";
         AV9AtdDesIdentificacao = "";
         AV14AtdValOrdenacao = "";
         AV8AtdCodCampo = "";
         AV84JaTemAUTOR = "";
         AV55EdiNomComp = "";
         AV165IdiDes = "";
         AV71IdiCod = "";
         AV97LpuNom = "";
         AV64FunNom = "";
         AV63FunDesAbre = "";
         AV73IndAtualizaAutor = "";
         AV74IndAtualizaClassificacao = "";
         AV48DocNomAutS = "";
         AV78IndSubcampoComplementar = "";
         AV127SubCampoAux = "";
         P00V98_A203DisCodSubc = new string[] {""} ;
         P00V98_A199DicNroSequ = new short[1] ;
         P00V98_A198DicTipMate = new string[] {""} ;
         P00V98_A202DisNroSequ = new short[1] ;
         GXt_char2 = "";
         AV193FunTipRelacionamento = "";
         AV166NroEtiquetaParaAutoridades = "";
         AV79IndSubcampoComum = "";
         P00V99_A201DicNroEtiq = new string[] {""} ;
         P00V99_A198DicTipMate = new string[] {""} ;
         P00V99_A467DicIndAtiv = new string[] {""} ;
         P00V99_A199DicNroSequ = new short[1] ;
         P00V910_A203DisCodSubc = new string[] {""} ;
         P00V910_A199DicNroSequ = new short[1] ;
         P00V910_A198DicTipMate = new string[] {""} ;
         P00V910_A202DisNroSequ = new short[1] ;
         AV170PodeSair = "";
         AV129TabConteudo = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            this.AV129TabConteudo[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV153ValIndicadores = "";
         AV132TabValIndics = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            this.AV132TabValIndics[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV128TabCodSubC = new string[2000] ;
         GX_I = 1;
         while ( GX_I <= 2000 )
         {
            this.AV128TabCodSubC[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV186SdtItemCamposAutoridade = new SdtSdtIntercambioIso2709(context);
         AV187SdtItemSubcamposAutoridade = new SdtSdtIntercambioIso2709_SubcamposItem(context);
         // The result buffer lists follow the cursor order of pmap035__default.getCursors. Index 1
         // is the insert, which returns no columns, so its list is empty.
         pr_default = new DataStoreProvider(context, new pmap035__default(),
            new Object[][] {
                new Object[] {
               P00V92_A5DocNro, P00V92_A1249DocIndDivu
               }
               , new Object[] {
               }
               , new Object[] {
               P00V94_A201DicNroEtiq, P00V94_A198DicTipMate, P00V94_A467DicIndAtiv, P00V94_A199DicNroSequ, P00V94_A468DicIndCamp
               }
               , new Object[] {
               P00V95_A203DisCodSubc, P00V95_A199DicNroSequ, P00V95_A198DicTipMate, P00V95_A202DisNroSequ, P00V95_A204DisTipEnti
               }
               , new Object[] {
               P00V96_A243CedNroSeqC, P00V96_A242CedNroArti, P00V96_A241CedNroItem, P00V96_A5DocNro, P00V96_A417CedVal1Ind, P00V96_A244CedNroRepC
               }
               , new Object[] {
               P00V97_A259CatNroSeqC, P00V97_A255AtdNro, P00V97_A398CatVal1Ind, P00V97_A260CatNroRepC
               }
               , new Object[] {
               P00V98_A203DisCodSubc, P00V98_A199DicNroSequ, P00V98_A198DicTipMate, P00V98_A202DisNroSequ
               }
               , new Object[] {
               P00V99_A201DicNroEtiq, P00V99_A198DicTipMate, P00V99_A467DicIndAtiv, P00V99_A199DicNroSequ
               }
               , new Object[] {
               P00V910_A203DisCodSubc, P00V910_A199DicNroSequ, P00V910_A198DicTipMate, P00V910_A202DisNroSequ
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Count of stored messages. It is incremented before each write, so message n lands at index
      /// n-1.
      /// </summary>
      private short AV117QtdMensagens ;
      private short AV25CedNroArtigo ;
      private short[] AV130TabLinha ;
      private short AV107NroSeq007 ;
      /// <summary>
      /// Dictionary field sequence of the current tag. 0 means the tag was not found, and then
      /// nothing is written for the tag's subfields.
      /// </summary>
      private short AV41DicNroSeqC ;
      private short AV44DisNroSeqS ;
      private short AV27CedNroRepC ;
      private short AV123ScdNroAgrS ;
      private short AV124ScdNroRepS ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A244CedNroRepC ;
      private short A259CatNroSeqC ;
      private short A260CatNroRepC ;
      private short AV62FunCod ;
      /// <summary>
      /// Field sequence of the authority that S111 created last, used by 'ES' subfields.
      /// </summary>
      private short AV183NroCampoAutoridadeEstendida ;
      private short AV13AtdNroSeqSubcampo ;
      private short AV24CatNroSeqCampo ;
      private short AV121SatNroSeqSubcampo ;
      private short AV23CatNroRepCampo ;
      private short AV120SatNroRepSubcampo ;
      private short AV12AtdNroSeqCampo ;
      private short AV162TamEdicao ;
      private short AV171PosicaoInicial ;
      private int AV105NroLinha ;
      private int AV50DocNroRec ;
      private int GX_I ;
      private int AV26CedNroItem ;
      private int AV197GXV1 ;
      private int AV198GXV2 ;
      private int AV69i ;
      private int AV70iAnt ;
      private int AV49DocNro ;
      private int A5DocNro ;
      private int GX_INS5 ;
      private int A1319RpiNroSequ ;
      private int AV104NroImportado ;
      private int AV10AtdNro ;
      private int AV200GXV3 ;
      private int AV201GXV4 ;
      private int AV202GXV5 ;
      private int AV203GXV6 ;
      private int AV204GXV7 ;
      private int AV205GXV8 ;
      private int AV206GXV9 ;
      private int AV189NroAutoridadeComplexa ;
      private int AV207GXV10 ;
      private int A241CedNroItem ;
      private int A255AtdNro ;
      private int AV20AutNroAux ;
      private int AV19AutNro ;
      private int AV57EdiNro ;
      private int AV95LpuCod ;
      /// <summary>
      /// Number of the authority that S111 last created on its main path; complementary subfields
      /// are added to it.
      /// </summary>
      private int AV11AtdNroAnterior ;
      private int AV216GXV11 ;
      private string AV145TipEntidade ;
      private string AV141TidCod ;
      private string AV180ParmTipAcaoMetadados ;
      private string[] AV155VetMensagens ;
      private string AV54DscTipEntidade ;
      private string AV176TidCodDicionarioMarc ;
      private string AV175TidCodArtigosDicionarioMarc ;
      private string AV99MsgErro ;
      private string AV167ValConfiguracaoTipo_Impor ;
      private string AV115Primvez ;
      private string[] AV131TabNroEtiq ;
      private string scmdbuf ;
      private string A1249DocIndDivu ;
      private string A1TidCod ;
      private string Gx_emsg ;
      private string AV148UsuCodCorr ;
      private string AV82IpStation ;
      private string AV67HstCodEstacao ;
      private string AV68HstTipEntidade ;
      private string AV172NumeroControle ;
      private string AV122ScdCodEnti ;
      private string AV45DisTipEntE ;
      private string AV28CedValIndi ;
      private string AV173ValCodigoFonteCatalogadora ;
      private string AV174DthUltimaIntervencao ;
      private string AV133Tag007008 ;
      private string AV34CmdCodSistema ;
      private string AV53DscEntidade ;
      private string AV102NroEtiqAnt ;
      private string AV125SubCampAnt ;
      private string AV46DocCodAssu ;
      private string AV101NroEtiq ;
      private string AV126SubCampo ;
      private string AV151ValConteudo ;
      private string AV194CodSubcampoParaLimpeza ;
      private string Gx_msg ;
      private string A201DicNroEtiq ;
      private string A198DicTipMate ;
      private string A467DicIndAtiv ;
      private string A468DicIndCamp ;
      private string AV39DicIndCRep ;
      private string A203DisCodSubc ;
      private string A204DisTipEnti ;
      private string A417CedVal1Ind ;
      private string A398CatVal1Ind ;
      private string GXt_char1 ;
      private string AV80IndTemSubC ;
      private string AV191CodSubcampo ;
      private string AV9AtdDesIdentificacao ;
      private string AV14AtdValOrdenacao ;
      private string AV8AtdCodCampo ;
      private string AV84JaTemAUTOR ;
      private string AV55EdiNomComp ;
      private string AV165IdiDes ;
      private string AV71IdiCod ;
      private string AV97LpuNom ;
      private string AV64FunNom ;
      private string AV63FunDesAbre ;
      private string AV73IndAtualizaAutor ;
      private string AV74IndAtualizaClassificacao ;
      private string AV48DocNomAutS ;
      private string AV78IndSubcampoComplementar ;
      private string AV127SubCampoAux ;
      private string GXt_char2 ;
      private string AV193FunTipRelacionamento ;
      private string AV166NroEtiquetaParaAutoridades ;
      private string AV79IndSubcampoComum ;
      private string AV170PodeSair ;
      private string[] AV129TabConteudo ;
      private string AV153ValIndicadores ;
      private string[] AV132TabValIndics ;
      private string[] AV128TabCodSubC ;
      private DateTime A10DocDatInse ;
      private bool AV182IndDebug ;
      /// <summary>
      /// Checked after every subroutine call. When it is true, the caller returns at once, and the
      /// subroutines pass it upward.
      /// </summary>
      private bool returnInSub ;
      private bool AV179IndDocumentoExiste ;
      private bool n1319RpiNroSequ ;
      private bool AV181IndNovoCampo ;
      private bool AV185IndAutoridadeComplexa ;
      private bool AV190IndDeveGravarAutoridadeComplexa ;
      private bool AV192IndSubcampoExcecao ;
      private bool AV169AchouSujeira ;
      private string AV38CvdValCont ;
      private string AV163HstDscLog ;
      private IGxDataStore dsDefault ;
      private int aP5_DocNroRec ;
      /// <summary>
      /// Cursor provider built by initialize. The cursor numbers passed to execute, readNext and
      /// close index into the array from pmap035__default.getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P00V92_A5DocNro ;
      private string[] P00V92_A1249DocIndDivu ;
      private string[] P00V94_A201DicNroEtiq ;
      private string[] P00V94_A198DicTipMate ;
      private string[] P00V94_A467DicIndAtiv ;
      private short[] P00V94_A199DicNroSequ ;
      private string[] P00V94_A468DicIndCamp ;
      private string[] P00V95_A203DisCodSubc ;
      private short[] P00V95_A199DicNroSequ ;
      private string[] P00V95_A198DicTipMate ;
      private short[] P00V95_A202DisNroSequ ;
      private string[] P00V95_A204DisTipEnti ;
      private short[] P00V96_A243CedNroSeqC ;
      private short[] P00V96_A242CedNroArti ;
      private int[] P00V96_A241CedNroItem ;
      private int[] P00V96_A5DocNro ;
      private string[] P00V96_A417CedVal1Ind ;
      private short[] P00V96_A244CedNroRepC ;
      private short[] P00V97_A259CatNroSeqC ;
      private int[] P00V97_A255AtdNro ;
      private string[] P00V97_A398CatVal1Ind ;
      private short[] P00V97_A260CatNroRepC ;
      private string[] P00V98_A203DisCodSubc ;
      private short[] P00V98_A199DicNroSequ ;
      private string[] P00V98_A198DicTipMate ;
      private short[] P00V98_A202DisNroSequ ;
      private string[] P00V99_A201DicNroEtiq ;
      private string[] P00V99_A198DicTipMate ;
      private string[] P00V99_A467DicIndAtiv ;
      private short[] P00V99_A199DicNroSequ ;
      private string[] P00V910_A203DisCodSubc ;
      private short[] P00V910_A199DicNroSequ ;
      private string[] P00V910_A198DicTipMate ;
      private short[] P00V910_A202DisNroSequ ;
      private string[] aP6_VetMensagens ;
      private GXBaseCollection<SdtSdtIntercambioIso2709> AV158SdtRolIntercambioCampos ;
      private GXBaseCollection<SdtSdtIntercambioIso2709> AV159SdtRolIntercambioCamposOrdenado ;
      private GXBaseCollection<SdtSdtIntercambioIso2709> AV188SdtRolCamposAutoridade ;
      private SdtSdtIntercambioIso2709 AV156SdtItemIntercambioCampos ;
      private SdtSdtIntercambioIso2709 AV160SdtItemIntercambioCamposOrdenado ;
      private SdtSdtIntercambioIso2709 AV186SdtItemCamposAutoridade ;
      private SdtSdtIntercambioIso2709_SubcamposItem AV157SdtItemIntercambioSubcampos ;
      private SdtSdtIntercambioIso2709_SubcamposItem AV161SdtItemIntercambioSubcamposOrdenado ;
      private SdtSdtIntercambioIso2709_SubcamposItem AV187SdtItemSubcamposAutoridade ;
   }

   /// <summary>
   /// Defines the nine SQL statements the procedure runs and copies each fetched row into the
   /// procedure's buffers.
   /// </summary>
   public class pmap035__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor number the procedure uses. 0 reads Documento, 1 inserts
      /// into it, and 2 to 8 are lookups that only read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// def is static and filled only on first use, so all instances share one set of definitions.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00V92;
          prmP00V92 = new Object[] {
          new ParDef("@AV49DocNro",GXType.Int32,6,0)
          };
          Object[] prmP00V93;
          prmP00V93 = new Object[] {
          new ParDef("@A5DocNro",GXType.Int32,6,0) ,
          new ParDef("@A1TidCod",GXType.NChar,3,0) ,
          new ParDef("@A10DocDatInse",GXType.Date,8,0) ,
          new ParDef("@A1249DocIndDivu",GXType.NChar,1,0) ,
          new ParDef("@A1319RpiNroSequ",GXType.Int32,8,0){Nullable=true}
          };
          Object[] prmP00V94;
          prmP00V94 = new Object[] {
          new ParDef("@AV176TidCodDi",GXType.NChar,3,0) ,
          new ParDef("@AV101NroEtiq",GXType.NChar,3,0)
          };
          Object[] prmP00V95;
          prmP00V95 = new Object[] {
          new ParDef("@AV176TidCodDi",GXType.NChar,3,0) ,
          new ParDef("@AV41DicNroSe",GXType.Int16,3,0) ,
          new ParDef("@AV126SubCamp",GXType.NChar,1,0)
          };
          Object[] prmP00V96;
          prmP00V96 = new Object[] {
          new ParDef("@AV49DocNro",GXType.Int32,6,0) ,
          new ParDef("@AV41DicNroSe",GXType.Int16,3,0)
          };
          Object[] prmP00V97;
          prmP00V97 = new Object[] {
          new ParDef("@AV10AtdNro",GXType.Int32,6,0) ,
          new ParDef("@AV41DicNroSe",GXType.Int16,3,0)
          };
          Object[] prmP00V98;
          prmP00V98 = new Object[] {
          new ParDef("@AV24CatNroSeq",GXType.Int16,3,0) ,
          new ParDef("@AV126SubCamp",GXType.NChar,1,0)
          };
          Object[] prmP00V99;
          prmP00V99 = new Object[] {
          new ParDef("@AV166NroEtiq",GXType.NChar,3,0)
          };
          Object[] prmP00V910;
          prmP00V910 = new Object[] {
          new ParDef("@AV12AtdNroSe",GXType.Int16,3,0) ,
          new ParDef("@AV126SubCamp",GXType.NChar,1,0)
          };
          // Each CursorDef pairs a statement with its parameter list, and the values in the Object
          // array passed to pr_default.execute bind to those parameters in order. P00V94 and
          // P00V95 filter on the dictionary code, while P00V98, P00V99 and P00V910 do not.
          def= new CursorDef[] {
              new CursorDef("P00V92", "SELECT DocNro, DocIndDivu FROM Documento WHERE DocNro = @AV49DocNro ORDER BY DocNro  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP00V92,1,40,false,true ),
              new CursorDef("P00V93", "INSERT INTO Documento(DocNro, TidCod, DocDatInse, DocIndDivu, RpiNroSequ) VALUES(@A5DocNro, @A1TidCod, @A10DocDatInse, @A1249DocIndDivu, @A1319RpiNroSequ)", GxErrorMask.GX_NOMASK,prmP00V93)
             ,new CursorDef("P00V94", "SELECT DicNroEtiq, DicTipMate, DicIndAtiv, DicNroSequ, DicIndCamp FROM Dicionario WHERE TidCod = @AV176TidCodDi and DicNroEtiq = @AV101NroEtiq ORDER BY TidCod, DicNroEtiq  OPTION (FAST 3)",true, GxErrorMask.GX_NOMASK, false, this,prmP00V94,3,40,false,true )
             ,new CursorDef("P00V95", "SELECT DisCodSubc, DicNroSequ, DicTipMate, DisNroSequ, DisTipEnti FROM DicionarioSubcampos WHERE TidCod = @AV176TidCodDi and DicNroSequ = @AV41DicNroSe and DisCodSubc = @AV126SubCamp ORDER BY TidCod, DicNroSequ, DisCodSubc  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP00V95,1,40,false,true )
             ,new CursorDef("P00V96", "SELECT CedNroSeqC, CedNroArti, CedNroItem, DocNro, CedVal1Ind, CedNroRepC FROM CamposEtiquetasDocumento WHERE DocNro = @AV49DocNro and CedNroSeqC = @AV41DicNroSe ORDER BY DocNro ,CedNroSeqC",true, GxErrorMask.GX_NOMASK, false, this,prmP00V96,0,40,false,true )
             ,new CursorDef("P00V97", "SELECT CatNroSeqC, AtdNro, CatVal1Ind, CatNroRepC FROM CamposEtiquetasAutoridade WHERE AtdNro = @AV10AtdNro and CatNroSeqC = @AV41DicNroSe ORDER BY AtdNro ,CatNroSeqC",true, GxErrorMask.GX_NOMASK, false, this,prmP00V97,0,40,false,true )
             ,new CursorDef("P00V98", "SELECT DisCodSubc, DicNroSequ, DicTipMate, DisNroSequ FROM DicionarioSubcampos WHERE DicNroSequ = @AV24CatNroSeq and DisCodSubc = @AV126SubCamp ORDER BY DicNroSequ, DisCodSubc",true, GxErrorMask.GX_NOMASK, false, this,prmP00V98,0,40,false,true )
             ,new CursorDef("P00V99", "SELECT DicNroEtiq, DicTipMate, DicIndAtiv, DicNroSequ FROM Dicionario WHERE DicNroEtiq = @AV166NroEtiq ORDER BY DicNroEtiq",true, GxErrorMask.GX_NOMASK, false, this,prmP00V99,0,40,false,true )
             ,new CursorDef("P00V910", "SELECT DisCodSubc, DicNroSequ, DicTipMate, DisNroSequ FROM DicionarioSubcampos WHERE DicNroSequ = @AV12AtdNroSe and DisCodSubc = @AV126SubCamp ORDER BY DicNroSequ, DisCodSubc",true, GxErrorMask.GX_NOMASK, false, this,prmP00V910,0,40,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns into slot 0 of the buffers that initialize registered for
    /// that cursor. The number after the column index is the character count read, for example 20
    /// for DicNroEtiq and the indicator columns. Cursor 1 is the insert and has no case here.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                return;
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 20);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
       }
    }

 }

}
