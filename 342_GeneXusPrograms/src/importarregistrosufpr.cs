/*
 * Imports one record from an ISO 2709 interchange collection into the database, either as a
 * bibliographic document or as an authority, and returns the record number and a message array.
 * The execute entry points copy their parameters into instance fields, initialize builds the
 * cursor buffers and the DataStoreProvider, and executePrivate does the work. executePrivate calls
 * the S-numbered subroutines, which share state through those fields. It keeps the fields of the
 * requested line, sorts them by tag, creates the record and stores the control tags, then maps
 * each subfield through the data dictionary and writes linked entities and 949 copies.
 * importarregistrosufpr__default holds the SQL cursors by index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using System.Web;
using System.Web.UI;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Nearly all working state lives in instance fields: AV-prefixed fields hold procedure
	/// variables, A-prefixed fields hold column values for the cursors, and P01M2x arrays are
	/// one-row buffers that getResults fills. The subroutines S111 to S201 take no parameters and
	/// read and write these fields directly, so an instance runs one import at a time.
	/// </summary>
	public class importarregistrosufpr : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It creates its own GxContext and loads the data stores. IsMain
		/// is true, so cleanup closes the connections when the run ends.
		/// </summary>
		public importarregistrosufpr( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another procedure. It shares the caller's context and its
		/// open connections. IsMain is false, so cleanup commits but leaves the connections open
		/// for the caller.
		/// </summary>
		public importarregistrosufpr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Nothing is held that needs releasing here; cleanup does the closing.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// aP0_TipEntidade must be exactly "AUTORIDADE" or "DOCUMENTO#"; any other value ends the
		/// run before anything is written. aP1_NroLinha selects which record in the collection is
		/// imported, matched against each field's Nrosequencia. aP4_DocNroRec goes in as the number
		/// to use, or 0 to allocate one, and comes back as the number actually used.
		/// aP5_VetMensagens always has 999 slots; messages fill it from the first slot and the
		/// remaining slots stay empty strings.
		/// </summary>
		public void execute( string aP0_TipEntidade ,
							 int aP1_NroLinha ,
							 GXBaseCollection<SdtSdtIntercambioIso2709> aP2_SdtRolIntercambioCampos ,
							 string aP3_TidCod ,
							 ref int aP4_DocNroRec ,
							 out String[] aP5_VetMensagens )
		{
			this.AV145TipEntidade = aP0_TipEntidade;
			this.AV105NroLinha = aP1_NroLinha;
			this.AV158SdtRolIntercambioCampos = aP2_SdtRolIntercambioCampos;
			this.AV141TidCod = aP3_TidCod;
			this.AV50DocNroRec = aP4_DocNroRec;
			// All 999 slots are set to empty strings so a caller reading past the last message
			// finds "" rather than null.
			this.AV155VetMensagens = new string [999] ;
			this.GX_I = 1 ;
			while ( this.GX_I <= 999 )
			{
				AV155VetMensagens[GX_I-1] = "";
				this.GX_I = (int)(this.GX_I+1) ;
			}
			// initialize has to run before executePrivate, because it creates pr_default and the
			// cursor buffer arrays that executePrivate uses.
			initialize();
			executePrivate();
			// Both values are copied back after the work is done. The record number may have been
			// allocated inside executePrivate, so it can differ from what was passed in.
			aP4_DocNroRec=this.AV50DocNroRec;
			aP5_VetMensagens=this.AV155VetMensagens;
		}

		/// <summary>
		/// Same as execute, but the messages come back as the return value. The out argument is
		/// written into the aP5_VetMensagens field and is not used afterwards.
		/// </summary>
		public String[] executeUdp( string aP0_TipEntidade ,
									int aP1_NroLinha ,
									GXBaseCollection<SdtSdtIntercambioIso2709> aP2_SdtRolIntercambioCampos ,
									string aP3_TidCod ,
									ref int aP4_DocNroRec )
		{
			execute(aP0_TipEntidade, aP1_NroLinha, aP2_SdtRolIntercambioCampos, aP3_TidCod, ref aP4_DocNroRec, out aP5_VetMensagens);
			return AV155VetMensagens ;
		}

		/// <summary>
		/// Runs the import on a thread-pool worker and returns at once. The worker gets a fresh
		/// instance built by the parameterless constructor, with its own context, and the inputs
		/// are copied into it. The ref and out values given back here are read from this instance's
		/// fields, which the queued work does not change, so they do not carry the worker's
		/// results.
		/// </summary>
		public void executeSubmit( string aP0_TipEntidade ,
								   int aP1_NroLinha ,
								   GXBaseCollection<SdtSdtIntercambioIso2709> aP2_SdtRolIntercambioCampos ,
								   string aP3_TidCod ,
								   ref int aP4_DocNroRec ,
								   out String[] aP5_VetMensagens )
		{
			importarregistrosufpr objimportarregistrosufpr;
			objimportarregistrosufpr = new importarregistrosufpr();
			objimportarregistrosufpr.AV145TipEntidade = aP0_TipEntidade;
			objimportarregistrosufpr.AV105NroLinha = aP1_NroLinha;
			objimportarregistrosufpr.AV158SdtRolIntercambioCampos = aP2_SdtRolIntercambioCampos;
			objimportarregistrosufpr.AV141TidCod = aP3_TidCod;
			objimportarregistrosufpr.AV50DocNroRec = aP4_DocNroRec;
			objimportarregistrosufpr.AV155VetMensagens = new string [999] ;
			this.GX_I = 1 ;
			while ( this.GX_I <= 999 )
			{
				objimportarregistrosufpr.AV155VetMensagens[GX_I-1] = "";
				this.GX_I = (int)(this.GX_I+1) ;
			}
			// Carries the caller context's submit settings over to the worker instance's new
			// context before it is initialized.
			objimportarregistrosufpr.context.SetSubmitInitialConfig(context);
			objimportarregistrosufpr.initialize();
			// executePrivateCatch receives the worker instance as its state object and runs
			// executePrivate on it.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objimportarregistrosufpr));
			aP4_DocNroRec=this.AV50DocNroRec;
			aP5_VetMensagens=this.AV155VetMensagens;
		}

		/// <summary>
		/// Entry point on the worker thread. An exception is written to the event log under
		/// "Design" instead of escaping. In .NET, an exception that escapes a thread-pool callback
		/// ends the process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((importarregistrosufpr)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The main import routine. Every branch that stops early goes through cleanup, which
		/// commits and exits. The normal path ends with cleanup at the bottom as well.
		/// </summary>
		void executePrivate( )
		{
			// The entity type picks the dictionary material code: "AUT" for authorities and "GER"
			// for documents. AV42DicTipMat is later passed to the P01M23 and P01M24 lookups, so it
			// decides which dictionary rows the tags are checked against.
			if ( StringUtil.StrCmp(AV145TipEntidade, "AUTORIDADE") == 0 )
			{
				AV54DscTipEntidade = "Autoridade";
				AV42DicTipMat = "AUT";
			}
			else if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
			{
				AV54DscTipEntidade = "Documento";
				AV42DicTipMat = "GER";
			}
			else
			{
				// For an unknown type, the text goes only into AV99MsgErro and the message array
				// is not touched. The caller therefore receives 999 empty slots and an unchanged
				// record number.
				AV54DscTipEntidade = "Indefinida";
				AV99MsgErro = "Tipo de entidade indefinida";
				cleanup();
				if (true) return;
			}
			// AV117QtdMensagens counts the messages stored so far. The next message is written at
			// index AV117QtdMensagens-1 right after the count is increased.
			AV117QtdMensagens = 0;
			this.GX_I = 1 ;
			while ( this.GX_I <= 999 )
			{
				AV155VetMensagens[GX_I-1] = "";
				this.GX_I = (int)(this.GX_I+1) ;
			}
			// The configuration value is read once. Further down, only the value "VELSATRO" turns
			// on storing part of tag 001 for documents.
			new GeneXus.Programs.retornaconfiguracao_tipo_impor(context ).execute( out  AV166ValConfiguracaoTipo_Impor) ;
			// Item and article numbers stay 0 for the whole run. They are passed by ref to pmap003
			// and pmap001 for every document field and subfield.
			AV26CedNroItem = 0;
			AV25CedNroArtigo = 0;
			AV202GXV1 = 1;
			while ( AV202GXV1 <= AV158SdtRolIntercambioCampos.Count )
			{
				AV156SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV158SdtRolIntercambioCampos.Item(AV202GXV1));
				if ( AV156SdtItemIntercambioCampos.gxTpr_Nrosequencia == AV105NroLinha )
				{
					AV160SdtItemIntercambioCamposOrdenado = new SdtSdtIntercambioIso2709(context);
					AV160SdtItemIntercambioCamposOrdenado.gxTpr_Nrosequencia = AV156SdtItemIntercambioCampos.gxTpr_Nrosequencia;
					AV160SdtItemIntercambioCamposOrdenado.gxTpr_Nrocampo = AV156SdtItemIntercambioCampos.gxTpr_Nrocampo;
					AV160SdtItemIntercambioCamposOrdenado.gxTpr_Tipdocumento = AV156SdtItemIntercambioCampos.gxTpr_Tipdocumento;
					AV160SdtItemIntercambioCamposOrdenado.gxTpr_Valindicadores = AV156SdtItemIntercambioCampos.gxTpr_Valindicadores;
					AV203GXV2 = 1;
					while ( AV203GXV2 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
					{
						AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV203GXV2));
						AV161SdtItemIntercambioSubcamposOrdenado = new SdtSdtIntercambioIso2709_SubcamposItem(context);
						AV161SdtItemIntercambioSubcamposOrdenado.gxTpr_Codsubcampo = AV157SdtItemIntercambioSubcampos.gxTpr_Codsubcampo;
						AV161SdtItemIntercambioSubcamposOrdenado.gxTpr_Valconteudo = AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo;
						AV160SdtItemIntercambioCamposOrdenado.gxTpr_Subcampos.Add(AV161SdtItemIntercambioSubcamposOrdenado, 0);
						AV203GXV2 = (int)(AV203GXV2+1);
					}
					AV159SdtRolIntercambioCamposOrdenado.Add(AV160SdtItemIntercambioCamposOrdenado, 0);
				}
				AV202GXV1 = (int)(AV202GXV1+1);
			}
			// The two passes below depend on this order. The second pass notices a new field only
			// when the tag differs from the one before, so fields with the same tag must be
			// adjacent.
			AV159SdtRolIntercambioCamposOrdenado.Sort("NroCampo");
			if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
			{
				// A DocNroRec of 0 asks garnorex004 for a new number. Any other value is used as the
				// document number as given.
				if ( AV50DocNroRec == 0 )
				{
					new garnorex004(context ).execute( ref  AV49DocNro) ;
				}
				else
				{
					AV49DocNro = AV50DocNroRec;
				}
				// Header values for the new document: today's date, the given TidCod and
				// DocIndDivu "S". RpiNroSequ is stored as 0; its null flag is false, so the column
				// gets the value and not NULL.
				A5DocNro = AV49DocNro;
				A10DocDatInse = DateTimeUtil.Today( context);
				A1TidCod = AV141TidCod;
				A1249DocIndDivu = "S";
				A1319RpiNroSequ = 0;
				n1319RpiNroSequ = false;
				/* Using cursor P01M22 */
				pr_default.execute(0, new Object[] {A5DocNro, A1TidCod, A10DocDatInse, A1249DocIndDivu, n1319RpiNroSequ, A1319RpiNroSequ});
				// An insert cursor is executed and closed right away; its outcome is read
				// afterwards through getStatus.
				pr_default.close(0);
				// Marks table T0008 as changed in the smart cache, so later cached reads of that
				// table are not served from stale results.
				dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
				// Status 1 from the insert is turned into Gx_err 1 and the standard no-update
				// message. The import carries on either way; the error stays only in
				// context.Gx_err and Gx_emsg.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV104NroImportado = AV49DocNro;
			}
			else
			{
				// Authority branch: with 0, pmap046 is called with the "SOMAR" action and the
				// authority number comes back in AV10AtdNro. pmap057 then receives the number in
				// both cases, whether it was allocated or given.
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
			// Stored so execute can return it through aP4_DocNroRec. For documents it is
			// AV49DocNro, for authorities AV10AtdNro.
			AV50DocNroRec = AV104NroImportado;
			// The history entry below needs the current user code from pmip046 and the workstation
			// id, cut to its first 15 characters.
			new pmip046(context ).execute( ref  AV148UsuCodCorr) ;
			AV82IpStation = GXUtil.WrkSt( context);
			AV67HstCodEstacao = StringUtil.Substring( AV82IpStation, 1, 15);
			// Writes one history row through pgsp054 with entity "D" or "A", the record number as
			// text and action "INS". GXt_char1 and GXt_char2 are scratch ref arguments; the two
			// branches swap which one holds the number and which holds the action.
			if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
			{
				AV68HstTipEntidade = "D";
				AV163HstDscLog = "Importação de registro bibliográfico.";
				// Str pads the number on the left to width 10 and Trim removes the padding.
				// Example: 1234 gives "      1234", which becomes "1234".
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
			// First pass over the sorted fields: only control tags 001, 007 and 008 are handled
			// here. Tags are compared as numbers with Val, so "007" and "7" both match 7.
			AV107NroSeq007 = 0;
			AV204GXV3 = 1;
			while ( AV204GXV3 <= AV159SdtRolIntercambioCamposOrdenado.Count )
			{
				AV156SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV159SdtRolIntercambioCamposOrdenado.Item(AV204GXV3));
				// Tag 001 is stored only when the configuration is "VELSATRO" and the record is a
				// document. Each subfield overwrites the value, so only the last subfield counts.
				// Substring is 1-based: positions 9 to 15. Example: "ABCDEFGH1234567XYZ" gives
				// "1234567".
				if ( StringUtil.StrCmp(AV166ValConfiguracaoTipo_Impor, "VELSATRO") == 0 )
				{
					if ( ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") == 1 ) && ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 ) )
					{
						AV167NroDocumentoOriginal = "";
						AV205GXV4 = 1;
						while ( AV205GXV4 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
						{
							AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV205GXV4));
							AV167NroDocumentoOriginal = StringUtil.Substring( AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 9, 7);
							AV205GXV4 = (int)(AV205GXV4+1);
						}
						new gravaconteudoemcampolivredodocumento(context ).execute(  AV49DocNro,  AV167NroDocumentoOriginal) ;
					}
				}
				// Each 007 field keeps the first 40 characters of its last subfield. It is stored
				// as a complement with code "TG007" plus one digit, from 1 to 9. The counter stops
				// at 9, so a tenth or later 007 field is not stored.
				if ( ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") == 7 ) && ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 ) )
				{
					AV133Tag007008 = "";
					AV206GXV5 = 1;
					while ( AV206GXV5 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
					{
						AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV206GXV5));
						AV133Tag007008 = StringUtil.Substring( AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 1, 40);
						AV206GXV5 = (int)(AV206GXV5+1);
					}
					if ( AV107NroSeq007 < 9 )
					{
						AV107NroSeq007 = (short)(AV107NroSeq007+1);
						AV34CmdCodSistema = "TG007" + StringUtil.Str( (decimal)(AV107NroSeq007), 1, 0);
						new gravacomplementodocumento(context ).execute(  AV49DocNro,  AV34CmdCodSistema,  AV133Tag007008) ;
					}
				}
				// Tag 008 is handled for both entity types, again using the first 40 characters of
				// the last subfield. Documents store it as complement "TAG008"; authorities pass
				// it to pmap047.
				if ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") == 8 )
				{
					AV133Tag007008 = "";
					AV207GXV6 = 1;
					while ( AV207GXV6 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
					{
						AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV207GXV6));
						AV133Tag007008 = StringUtil.Substring( AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 1, 40);
						AV207GXV6 = (int)(AV207GXV6+1);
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
				AV204GXV3 = (int)(AV204GXV3+1);
			}
			// Second pass: starting values for the previous-tag and previous-subfield trackers.
			// "000" and "!" do not equal a real tag or subfield code, so the first subfield counts
			// as the start of a new tag and a new subfield.
			AV53DscEntidade = "";
			AV102NroEtiqAnt = "000";
			AV125SubCampAnt = "!";
			AV46DocCodAssu = " ";
			AV181IndPrimeiroExemplar = true;
			// Sequence of the 949 copies within this record. S171 increases it before each copy is
			// written, so the first copy gets 1.
			AV190DoeNroSequencia = 0;
			AV208GXV7 = 1;
			while ( AV208GXV7 <= AV159SdtRolIntercambioCamposOrdenado.Count )
			{
				AV156SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV159SdtRolIntercambioCamposOrdenado.Item(AV208GXV7));
				// Data fields: every tag numbered 10 or more except 949 is processed subfield by
				// subfield. Tags below 10 were handled in the first pass, and 949 is handled
				// further down as copies.
				if ( ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") >= 10 ) && ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") != 949 ) )
				{
					AV101NroEtiq = AV156SdtItemIntercambioCampos.gxTpr_Nrocampo;
					AV28CedValIndi = AV156SdtItemIntercambioCampos.gxTpr_Valindicadores;
					AV126SubCampo = "";
					AV151ValConteudo = "";
					AV209GXV8 = 1;
					while ( AV209GXV8 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
					{
						AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV209GXV8));
						AV126SubCampo = AV157SdtItemIntercambioSubcampos.gxTpr_Codsubcampo;
						AV151ValConteudo = AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo;
						// The trimmed copy, AV38CvdValCont, is what gets cleaned and stored. The
						// untrimmed AV151ValConteudo is kept for the description and for error
						// texts.
						AV38CvdValCont = StringUtil.Trim( AV151ValConteudo);
						// S151 removes trailing punctuation from AV38CvdValCont according to the
						// current tag.
						S151();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						// The field's dictionary row is looked up only when the tag changes.
						// Consecutive subfields of the same tag, and repeated fields with that
						// tag, reuse AV41DicNroSeqC and AV39DicIndCRep. Setting AV41DicNroSeqC to
						// 0 first is what lets a missing tag be detected below.
						if ( StringUtil.StrCmp(AV101NroEtiq, AV102NroEtiqAnt) != 0 )
						{
							AV41DicNroSeqC = 0;
							/* Using cursor P01M23 */
							pr_default.execute(1, new Object[] {AV42DicTipMat, AV101NroEtiq});
							// The loop reads until the cursor reports status 101 (no more rows).
							// If several active rows match, the values of the last one are kept.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A201DicNroEtiq = P01M23_A201DicNroEtiq[0];
								A198DicTipMate = P01M23_A198DicTipMate[0];
								A467DicIndAtiv = P01M23_A467DicIndAtiv[0];
								A199DicNroSequ = P01M23_A199DicNroSequ[0];
								A468DicIndCamp = P01M23_A468DicIndCamp[0];
								AV41DicNroSeqC = A199DicNroSequ;
								AV39DicIndCRep = A468DicIndCamp;
								pr_default.readNext(1);
							}
							pr_default.close(1);
						}
						// The subfield's dictionary row gives its sequence number and its entity
						// type, which decides the linking below: AT, ED, ID, LP, FU, NU or ES.
						// When no row matches, both stay at their reset values, 0 and "".
						AV44DisNroSeqS = 0;
						AV45DisTipEntE = "";
						/* Using cursor P01M24 */
						pr_default.execute(2, new Object[] {AV42DicTipMat, AV41DicNroSeqC, AV126SubCampo});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A203DisCodSubc = P01M24_A203DisCodSubc[0];
							A199DicNroSequ = P01M24_A199DicNroSequ[0];
							A198DicTipMate = P01M24_A198DicTipMate[0];
							A202DisNroSequ = P01M24_A202DisNroSequ[0];
							A204DisTipEnti = P01M24_A204DisTipEnti[0];
							AV44DisNroSeqS = A202DisNroSequ;
							AV45DisTipEntE = A204DisTipEnti;
							pr_default.readNext(2);
						}
						pr_default.close(2);
						// A tag missing from the dictionary is not stored. Each of its subfields
						// adds one message with the tag and the first 30 characters of the
						// content, and processing moves on to the next subfield.
						if ( 0 == AV41DicNroSeqC )
						{
							AV99MsgErro = "Etiqueta " + AV101NroEtiq + " nao encontrada no dicionário. Conteúdo: " + StringUtil.Substring( StringUtil.Trim( AV151ValConteudo), 1, 30);
							AV117QtdMensagens = (short)(AV117QtdMensagens+1);
							AV155VetMensagens[AV117QtdMensagens-1] = AV99MsgErro;
						}
						else
						{
							// && binds tighter than ||, so this reads: new tag, OR (same tag AND
							// the dictionary marks the field "R " AND this subfield's sequence is
							// no higher than the first subfield seen). Example: a repeatable field
							// with subfields a(1), x(2), a(1): the second a has 1 <= 1 and starts
							// a new occurrence.
							if ( ( StringUtil.StrCmp(AV101NroEtiq, AV102NroEtiqAnt) != 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, AV102NroEtiqAnt) == 0 ) && ( StringUtil.StrCmp(AV39DicIndCRep, "R ") == 0 ) && ( AV44DisNroSeqS <= AV106NroPrimeiroSubcampo ) )
							{
								AV106NroPrimeiroSubcampo = AV44DisNroSeqS;
							}
							// Same test again. After the assignment above, AV44DisNroSeqS equals
							// AV106NroPrimeiroSubcampo, so this gives the same result and opens
							// the new field occurrence.
							if ( ( StringUtil.StrCmp(AV101NroEtiq, AV102NroEtiqAnt) != 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, AV102NroEtiqAnt) == 0 ) && ( StringUtil.StrCmp(AV39DicIndCRep, "R ") == 0 ) && ( AV44DisNroSeqS <= AV106NroPrimeiroSubcampo ) )
							{
								// The next repetition number is the last CedNroRepC (or
								// CatNroRepC) read for this record and field, plus one. The cursor
								// orders rows ascending, so the last row has the highest number.
								// Example: existing repetitions 1 and 2 give 3; no rows gives 1.
								AV27CedNroRepC = 0;
								if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
								{
									/* Using cursor P01M25 */
									pr_default.execute(3, new Object[] {AV49DocNro, AV41DicNroSeqC});
									while ( (pr_default.getStatus(3) != 101) )
									{
										A243CedNroSeqC = P01M25_A243CedNroSeqC[0];
										A242CedNroArti = P01M25_A242CedNroArti[0];
										A241CedNroItem = P01M25_A241CedNroItem[0];
										A5DocNro = P01M25_A5DocNro[0];
										A417CedVal1Ind = P01M25_A417CedVal1Ind[0];
										A244CedNroRepC = P01M25_A244CedNroRepC[0];
										AV27CedNroRepC = A244CedNroRepC;
										pr_default.readNext(3);
									}
									pr_default.close(3);
								}
								else
								{
									/* Using cursor P01M26 */
									pr_default.execute(4, new Object[] {AV10AtdNro, AV41DicNroSeqC});
									while ( (pr_default.getStatus(4) != 101) )
									{
										A259CatNroSeqC = P01M26_A259CatNroSeqC[0];
										A255AtdNro = P01M26_A255AtdNro[0];
										A398CatVal1Ind = P01M26_A398CatVal1Ind[0];
										A260CatNroRepC = P01M26_A260CatNroRepC[0];
										AV27CedNroRepC = A260CatNroRepC;
										pr_default.readNext(4);
									}
									pr_default.close(4);
								}
								AV27CedNroRepC = (short)(AV27CedNroRepC+1);
								// The field row is written only when the cleaned content is not
								// blank. Documents use pmap003 with the item, article, field
								// sequence, repetition and indicators; authorities use pmap048
								// without item and article.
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
							// Defaults for the subfield row: group 1, repetition 0, and no earlier
							// subfield. The queries below replace them with the last existing
							// row's group and repetition for this field occurrence and subfield
							// sequence.
							AV123ScdNroAgrS = 1;
							AV80IndTemSubC = "N";
							AV124ScdNroRepS = 0;
							if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
							{
								/* Using cursor P01M27 */
								pr_default.execute(5, new Object[] {AV49DocNro, AV41DicNroSeqC, AV27CedNroRepC, AV44DisNroSeqS});
								// For documents, both the group number and the repetition are
								// taken from the last row read.
								while ( (pr_default.getStatus(5) != 101) )
								{
									A246ScdNroSeqS = P01M27_A246ScdNroSeqS[0];
									A244CedNroRepC = P01M27_A244CedNroRepC[0];
									A243CedNroSeqC = P01M27_A243CedNroSeqC[0];
									A242CedNroArti = P01M27_A242CedNroArti[0];
									A241CedNroItem = P01M27_A241CedNroItem[0];
									A5DocNro = P01M27_A5DocNro[0];
									A248ScdTipEnti = P01M27_A248ScdTipEnti[0];
									A247ScdNroRepS = P01M27_A247ScdNroRepS[0];
									A245ScdNroAgru = P01M27_A245ScdNroAgru[0];
									AV123ScdNroAgrS = A245ScdNroAgru;
									AV124ScdNroRepS = A247ScdNroRepS;
									AV80IndTemSubC = "S";
									pr_default.readNext(5);
								}
								pr_default.close(5);
							}
							else
							{
								/* Using cursor P01M28 */
								pr_default.execute(6, new Object[] {AV10AtdNro, AV41DicNroSeqC, AV27CedNroRepC, AV44DisNroSeqS});
								// For authorities only the repetition is read, so the group number
								// stays at 1 unless it is raised below.
								while ( (pr_default.getStatus(6) != 101) )
								{
									A261SatNroSeqS = P01M28_A261SatNroSeqS[0];
									A260CatNroRepC = P01M28_A260CatNroRepC[0];
									A259CatNroSeqC = P01M28_A259CatNroSeqC[0];
									A255AtdNro = P01M28_A255AtdNro[0];
									A873SatCampo1L = P01M28_A873SatCampo1L[0];
									A262SatNroRepS = P01M28_A262SatNroRepS[0];
									AV124ScdNroRepS = A262SatNroRepS;
									AV80IndTemSubC = "S";
									pr_default.readNext(6);
								}
								pr_default.close(6);
							}
							// The repetition is one more than the last one found. The group goes
							// up by one only when a subfield row already exists and the code
							// differs from the previous subfield's code. Example: an existing row
							// with group 1, then a new code, gives group 2.
							AV124ScdNroRepS = (short)(AV124ScdNroRepS+1);
							if ( StringUtil.StrCmp(AV80IndTemSubC, "S") == 0 )
							{
								if ( StringUtil.StrCmp(AV126SubCampo, AV125SubCampAnt) != 0 )
								{
									AV123ScdNroAgrS = (short)(AV123ScdNroAgrS+1);
								}
							}
							// The description used in the final message: for documents, the first
							// 100 characters of the last 245$a. For authorities, the first
							// subfield of any tag starting with "1", kept only while the
							// description is still empty.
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
							if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
							{
								// For author tags in documents whose subfield is not itself marked
								// AT, S141 checks whether the same subfield code exists in the
								// general dictionary for the matching 1xx tag. If it does, the
								// type becomes "ES" and the value goes to the authority below
								// instead of the document.
								if ( ( ( StringUtil.StrCmp(AV101NroEtiq, "100") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "110") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "111") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "700") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "711") == 0 ) ) && ( StringUtil.StrCmp(AV45DisTipEntE, "AT") != 0 ) )
								{
									S141();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									if ( StringUtil.StrCmp(AV79IndSubcampoComum, "S") == 0 )
									{
										AV45DisTipEntE = "ES";
									}
								}
							}
							AV122ScdCodEnti = "";
							// pmap053 is given the ordering key that garnorex016 builds (length 50)
							// from the value's first line (up to 250 characters). S111 creates the
							// authority when pmap053 returns "N". The authority number becomes the
							// entity code, and for authority imports it also replaces the subfield
							// content.
							if ( StringUtil.StrCmp(AV45DisTipEntE, "AT") == 0 )
							{
								// Both are reset to 0 so that pmap053 starts from a clean number
								// for every AT subfield.
								AV20AutNroAux = 0;
								AV19AutNro = 0;
								AV9AtdDesIdentificacao = StringUtil.Trim( LVCharUtil.GetLineWrap( AV38CvdValCont, 1, 250));
								new GeneXus.Programs.garnorex016(context ).execute(  AV9AtdDesIdentificacao,  50, out  AV14AtdValOrdenacao) ;
								new GeneXus.Programs.pmap053(context ).execute(  AV14AtdValOrdenacao,  AV9AtdDesIdentificacao,  AV20AutNroAux, out  AV19AutNro, out  AV84JaTemAUTOR) ;
								if ( StringUtil.StrCmp(AV84JaTemAUTOR, "N") == 0 )
								{
									S111();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								// Str to width 6, then Trim. Example: authority 42 gives "42".
								AV122ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AutNro), 6, 0));
								if ( StringUtil.StrCmp(AV145TipEntidade, "AUTORIDADE") == 0 )
								{
									AV38CvdValCont = AV122ScdCodEnti;
								}
							}
							// Publisher: the first 100 characters of the content are passed to
							// trataimportacaoeditora, which returns its number; the code is
							// formatted to width 5 and trimmed.
							if ( StringUtil.StrCmp(AV45DisTipEntE, "ED") == 0 )
							{
								AV55EdiNomComp = StringUtil.Substring( AV38CvdValCont, 1, 100);
								new trataimportacaoeditora(context ).execute(  AV55EdiNomComp, out  AV57EdiNro) ;
								AV122ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV57EdiNro), 5, 0));
							}
							// Language: the first 30 characters are passed to
							// trataimportacaoidiomaoutrosprotocolos, and its code, trimmed,
							// becomes the entity code.
							if ( StringUtil.StrCmp(AV45DisTipEntE, "ID") == 0 )
							{
								AV164IdiDes = StringUtil.Substring( AV38CvdValCont, 1, 30);
								new trataimportacaoidiomaoutrosprotocolos(context ).execute(  AV164IdiDes, out  AV71IdiCod) ;
								AV122ScdCodEnti = StringUtil.Trim( AV71IdiCod);
							}
							// Place of publication: the first 30 characters are passed to
							// trataimportacaolocalpublicacao, which returns a numeric code
							// formatted to width 5 and trimmed.
							if ( StringUtil.StrCmp(AV45DisTipEntE, "LP") == 0 )
							{
								AV97LpuNom = StringUtil.Substring( AV38CvdValCont, 1, 30);
								new trataimportacaolocalpublicacao(context ).execute(  AV97LpuNom, out  AV95LpuCod) ;
								AV122ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV95LpuCod), 5, 0));
							}
							// Function: the full name is cut to 30 characters and the abbreviation
							// to the first 12. S131 finds an existing function by abbreviation or
							// creates one, leaving its code in AV62FunCod.
							if ( StringUtil.StrCmp(AV45DisTipEntE, "FU") == 0 )
							{
								AV64FunNom = StringUtil.Substring( AV38CvdValCont, 1, 30);
								AV63FunDesAbre = StringUtil.Substring( AV38CvdValCont, 1, 12);
								S131();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								AV122ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV62FunCod), 4, 0));
							}
							// NU subfields are stored with no entity code.
							if ( StringUtil.StrCmp(AV45DisTipEntE, "NU") == 0 )
							{
								AV122ScdCodEnti = "";
							}
							// An ES subfield is written into the authority, not the document. It
							// uses the authority number AV19AutNro from the most recent AT
							// subfield and the field and subfield sequences that S141 set, with
							// both repetitions forced to 1. So the AT subfield must come earlier
							// in the record for the value to reach the right authority.
							if ( StringUtil.StrCmp(AV45DisTipEntE, "ES") == 0 )
							{
								AV122ScdCodEnti = "";
								AV27CedNroRepC = 1;
								AV124ScdNroRepS = 1;
								GXt_char2 = "INS";
								new pmap049(context ).execute( ref  GXt_char2, ref  AV19AutNro, ref  AV12AtdNroSeqCampo, ref  AV27CedNroRepC, ref  AV13AtdNroSeqSubcampo, ref  AV124ScdNroRepS, ref  AV38CvdValCont) ;
							}
							else
							{
								// Every other subfield is stored in the record itself. pmap001
								// receives the full document key plus content, entity code and
								// entity type; pmap049 receives the authority key and content.
								if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
								{
									GXt_char2 = "INS";
									new pmap001(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV26CedNroItem, ref  AV25CedNroArtigo, ref  AV41DicNroSeqC, ref  AV27CedNroRepC, ref  AV123ScdNroAgrS, ref  AV44DisNroSeqS, ref  AV124ScdNroRepS, ref  AV38CvdValCont, ref  AV122ScdCodEnti, ref  AV45DisTipEntE) ;
								}
								else
								{
									GXt_char1 = "INS";
									new pmap049(context ).execute( ref  GXt_char1, ref  AV10AtdNro, ref  AV41DicNroSeqC, ref  AV27CedNroRepC, ref  AV44DisNroSeqS, ref  AV124ScdNroRepS, ref  AV38CvdValCont) ;
								}
							}
						}
						// Updated after every subfield, including ones whose tag was not found.
						// The new-tag test and the group counter both compare against these
						// values.
						AV125SubCampAnt = AV126SubCampo;
						AV102NroEtiqAnt = AV101NroEtiq;
						AV209GXV8 = (int)(AV209GXV8+1);
					}
				}
				// Tag 949 describes one physical copy. Each subfield fills one value: a copy
				// number, b loan category, e acquisition type, p value, y receipt date, v volume.
				// After the loop, S171 writes the copy.
				if ( NumberUtil.Val( AV156SdtItemIntercambioCampos.gxTpr_Nrocampo, ".") == 949 )
				{
					AV101NroEtiq = AV156SdtItemIntercambioCampos.gxTpr_Nrocampo;
					AV28CedValIndi = AV156SdtItemIntercambioCampos.gxTpr_Valindicadores;
					AV126SubCampo = "";
					AV151ValConteudo = "";
					AV216GXV9 = 1;
					while ( AV216GXV9 <= AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
					{
						AV157SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV156SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV216GXV9));
						AV126SubCampo = AV157SdtItemIntercambioSubcampos.gxTpr_Codsubcampo;
						AV151ValConteudo = AV157SdtItemIntercambioSubcampos.gxTpr_Valconteudo;
						AV38CvdValCont = StringUtil.Trim( AV151ValConteudo);
						if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
						{
							// Val reads the text as a number with "." as the decimal point, and
							// the cast keeps the integer part.
							AV172DvoNroTombo = (int)(NumberUtil.Val( AV151ValConteudo, "."));
						}
						else if ( StringUtil.StrCmp(AV126SubCampo, "b") == 0 )
						{
							AV173CaeNom = StringUtil.Substring( StringUtil.Trim( AV151ValConteudo), 1, 30);
							// The category name is cut to 30 characters;
							// trataimportacaocategoriaemprestimo returns its code in AV174CaeCod.
							new trataimportacaocategoriaemprestimo(context ).execute(  AV173CaeNom, out  AV174CaeCod) ;
						}
						else if ( StringUtil.StrCmp(AV126SubCampo, "e") == 0 )
						{
							AV175TpaDsc = StringUtil.Substring( StringUtil.Trim( AV151ValConteudo), 1, 25);
							// The acquisition type text is cut to 25 characters;
							// trataimportacaotipoaquisicao returns its code in AV176TpaCod.
							new trataimportacaotipoaquisicao(context ).execute(  AV175TpaDsc, out  AV176TpaCod) ;
						}
						else if ( StringUtil.StrCmp(AV126SubCampo, "p") == 0 )
						{
							AV178DoeValor = NumberUtil.Val( AV151ValConteudo, ".");
						}
						else if ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 )
						{
							// The first 8 characters of the trimmed text are passed to pgsp220 as
							// the text date, and the converted date comes back through the scratch
							// GXt_date3.
							AV180DataAMDChr8 = StringUtil.Substring( StringUtil.Trim( AV151ValConteudo), 1, 8);
							GXt_date3 = AV179DvoDatEfetivoRecebimento;
							new pgsp220(context ).execute(  AV180DataAMDChr8, out  GXt_date3) ;
							AV179DvoDatEfetivoRecebimento = GXt_date3;
						}
						else if ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 )
						{
							AV198TextoChar30 = StringUtil.Substring( StringUtil.Trim( AV151ValConteudo), 1, 30);
							// pgsp034 turns the first 30 characters into an 18-character text,
							// which Val then reads as the volume number.
							new pgsp034(context ).execute(  AV198TextoChar30, out  AV199TextoChar18) ;
							AV183DvoNroVolume = (int)(NumberUtil.Val( AV199TextoChar18, "."));
						}
						else
						{
							// An unexpected subfield code is reported through GX_msglist, not
							// through the returned message array, and its value is ignored.
							GX_msglist.addItem("Prever subcampo " + AV126SubCampo + " na tag 949 (exemplares).");
						}
						AV216GXV9 = (int)(AV216GXV9+1);
					}
					// S171 resets the copy values after writing, so one 949 field does not carry
					// values into the next.
					S171();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV208GXV7 = (int)(AV208GXV7+1);
			}
			// Commits all rows written so far before the success message is built and the
			// follow-up procedures run.
			context.CommitDataStores( "importarregistrosufpr", pr_default);
			// Example: description "Dom Casmurro" and document 1234 give "Importado: Dom Casmurro.
			// Documento:   1234". Str pads the number on the left to width 6.
			AV99MsgErro = "Importado: " + StringUtil.Substring( AV53DscEntidade, 1, 95);
			if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
			{
				AV99MsgErro = StringUtil.Trim( AV99MsgErro) + ". Documento: " + StringUtil.Str( (decimal)(AV49DocNro), 6, 0);
			}
			else
			{
				AV99MsgErro = StringUtil.Trim( AV99MsgErro) + ". Autoridade: " + StringUtil.Str( (decimal)(AV10AtdNro), 6, 0);
			}
			// The success message is stored after any dictionary messages, so it is the last
			// filled slot.
			AV117QtdMensagens = (short)(AV117QtdMensagens+1);
			AV155VetMensagens[AV117QtdMensagens-1] = AV99MsgErro;
			if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
			{
				AV73IndAtualizaAutor = "S";
				AV74IndAtualizaClassificacao = "S";
				// Follow-up for documents: pmap008 is asked to update author and classification
				// (both flags "S"). Then pmap101 runs, the year and language index procedure runs
				// with the same number as both range ends, and pmip056 runs.
				new pmap008(context ).execute( ref  AV49DocNro, ref  AV48DocNomAutS, ref  AV73IndAtualizaAutor, ref  AV74IndAtualizaClassificacao) ;
				new pmap101(context ).execute(  AV49DocNro) ;
				new gerenciaacertoindicesanoidiomanodocumento(context ).execute(  AV49DocNro,  AV49DocNro) ;
				new pmip056(context ).execute(  AV49DocNro) ;
			}
			else
			{
				// Follow-up for authorities: pmap051, then pmap050 with the "MUDAR" action. S111
				// calls the same pair for each authority it creates.
				new pmap051(context ).execute( ref  AV10AtdNro) ;
				new pmap050(context ).execute(  AV10AtdNro,  "MUDAR") ;
			}
			cleanup();
		}

		/// <summary>
		/// Creates an authority for a value that pmap053 did not find. For documents, S121 supplies
		/// the authority field and subfield sequences. For authority imports, pmap092 looks them up
		/// in the "AUT" dictionary for the current tag and subfield "a". The new authority's field
		/// and subfield rows are written with repetition 1, then committed.
		/// </summary>
		protected void S111( )
		{
			if ( StringUtil.StrCmp(AV145TipEntidade, "DOCUMENTO#") == 0 )
			{
				S121();
				if (returnInSub) return;
			}
			else
			{
				AV8AtdCodCampo = AV101NroEtiq;
				AV78IndSubcampoComplementar = "N";
				AV127SubCampoAux = "a";
				new pmap092(context ).execute( "AUT",  AV101NroEtiq,  AV127SubCampoAux, out  AV24CatNroSeqCampo, out  AV121SatNroSeqSubcampo) ;
			}
			// A non-complementary value gets a new authority number through pmap046 and pmap057.
			// The number is kept in AV11AtdNroAnterior so that later complementary subfields of
			// the same field attach to that authority.
			if ( StringUtil.StrCmp(AV78IndSubcampoComplementar, "N") == 0 )
			{
				GXt_char2 = "SOMAR";
				new pmap046(context ).execute( ref  GXt_char2, ref  AV19AutNro) ;
				AV11AtdNroAnterior = AV19AutNro;
				new pmap057(context ).execute( ref  AV19AutNro) ;
			}
			else
			{
				// A complementary subfield reuses the authority created for the field's main
				// subfield. Its subfield sequence comes from the "AUT" dictionary through P01M29.
				// If no row matches, the value set by S121 stays.
				AV19AutNro = AV11AtdNroAnterior;
				/* Using cursor P01M29 */
				pr_default.execute(7, new Object[] {AV24CatNroSeqCampo, AV126SubCampo});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A203DisCodSubc = P01M29_A203DisCodSubc[0];
					A199DicNroSequ = P01M29_A199DicNroSequ[0];
					A198DicTipMate = P01M29_A198DicTipMate[0];
					A202DisNroSequ = P01M29_A202DisNroSequ[0];
					AV121SatNroSeqSubcampo = A202DisNroSequ;
					pr_default.readNext(7);
				}
				pr_default.close(7);
			}
			AV23CatNroRepCampo = 1;
			GXt_char2 = "INS";
			new pmap048(context ).execute( ref  GXt_char2, ref  AV19AutNro, ref  AV24CatNroSeqCampo, ref  AV23CatNroRepCampo, ref  AV28CedValIndi) ;
			AV120SatNroRepSubcampo = 1;
			GXt_char2 = "INS";
			new pmap049(context ).execute( ref  GXt_char2, ref  AV19AutNro, ref  AV24CatNroSeqCampo, ref  AV23CatNroRepCampo, ref  AV121SatNroSeqSubcampo, ref  AV120SatNroRepSubcampo, ref  AV9AtdDesIdentificacao) ;
			// Committing here stores the new authority before pmap051 and pmap050 run on it and
			// before the import goes on.
			context.CommitDataStores( "importarregistrosufpr", pr_default);
			new pmap051(context ).execute( ref  AV19AutNro) ;
			new pmap050(context ).execute(  AV19AutNro,  "MUDAR") ;
		}

		/// <summary>
		/// Finds a function by its 12-character abbreviation and keeps the code of the first match.
		/// Cursor P01M210 is defined with a one-row buffer, and the loop breaks after one row. The
		/// name is not compared, so two names with the same first 12 characters resolve to one
		/// function.
		/// </summary>
		protected void S131( )
		{
			AV86JaTemFUNC = "N";
			/* Using cursor P01M210 */
			pr_default.execute(8, new Object[] {AV63FunDesAbre});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A652FunDesAbre = P01M210_A652FunDesAbre[0];
				A92FunNom = P01M210_A92FunNom[0];
				A42FunCod = P01M210_A42FunCod[0];
				AV86JaTemFUNC = "S";
				AV62FunCod = A42FunCod;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(8);
			if ( StringUtil.StrCmp(AV86JaTemFUNC, "N") == 0 )
			{
				// The new code comes from garnorex183. The name is stored with up to 30 characters,
				// and FunTipRela is "S".
				new garnorex183(context ).execute( ref  AV62FunCod) ;
				A42FunCod = AV62FunCod;
				A92FunNom = AV64FunNom;
				A652FunDesAbre = AV63FunDesAbre;
				A653FunTipRela = "S";
				/* Using cursor P01M211 */
				pr_default.execute(9, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("T0040") ;
				// Status 1 from the insert sets Gx_err and the no-update message, but AV62FunCod
				// still holds the new code and is used as the entity code.
				if ( (pr_default.getStatus(9) == 1) )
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
		}

		/// <summary>
		/// Maps the current document tag and subfield to an authority field code, a field sequence
		/// and a subfield sequence. Defaults: not complementary, subfield sequence 1. Only
		/// 100/600/700, 110/610/710, 111/611/711 and 440/490 mark subfields other than "a" as
		/// complementary. Example: tag 650 with subfield "x" gives field "180", sequence 31,
		/// subfield sequence 2.
		/// </summary>
		protected void S121( )
		{
			AV78IndSubcampoComplementar = "N";
			AV121SatNroSeqSubcampo = 1;
			if ( ( StringUtil.StrCmp(AV101NroEtiq, "100") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "600") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "700") == 0 ) )
			{
				AV8AtdCodCampo = "100";
				AV24CatNroSeqCampo = 24;
				if ( StringUtil.StrCmp(AV126SubCampo, "a") != 0 )
				{
					AV78IndSubcampoComplementar = "S";
				}
			}
			else if ( ( StringUtil.StrCmp(AV101NroEtiq, "110") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "610") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 ) )
			{
				AV8AtdCodCampo = "110";
				AV24CatNroSeqCampo = 25;
				if ( StringUtil.StrCmp(AV126SubCampo, "a") != 0 )
				{
					AV78IndSubcampoComplementar = "S";
				}
			}
			else if ( ( StringUtil.StrCmp(AV101NroEtiq, "111") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "611") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "711") == 0 ) )
			{
				AV8AtdCodCampo = "111";
				AV24CatNroSeqCampo = 26;
				if ( StringUtil.StrCmp(AV126SubCampo, "a") != 0 )
				{
					AV78IndSubcampoComplementar = "S";
				}
			}
			else if ( ( StringUtil.StrCmp(AV101NroEtiq, "130") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "630") == 0 ) )
			{
				AV8AtdCodCampo = "130";
				AV24CatNroSeqCampo = 27;
			}
			else if ( ( StringUtil.StrCmp(AV101NroEtiq, "440") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "490") == 0 ) )
			{
				AV8AtdCodCampo = "130";
				AV24CatNroSeqCampo = 27;
				if ( StringUtil.StrCmp(AV126SubCampo, "a") != 0 )
				{
					AV78IndSubcampoComplementar = "S";
				}
			}
			else if ( ( StringUtil.StrCmp(AV101NroEtiq, "650") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "653") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "654") == 0 ) )
			{
				if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
				{
					AV8AtdCodCampo = "150";
					AV24CatNroSeqCampo = 28;
				}
				else if ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 )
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
				}
				else
				{
					AV8AtdCodCampo = "150";
					AV24CatNroSeqCampo = 28;
				}
			}
			else if ( StringUtil.StrCmp(AV101NroEtiq, "651") == 0 )
			{
				if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
				{
					AV8AtdCodCampo = "151";
					AV24CatNroSeqCampo = 29;
				}
				else if ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 )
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
				}
				else
				{
					AV8AtdCodCampo = "150";
					AV24CatNroSeqCampo = 28;
				}
			}
			else if ( StringUtil.StrCmp(AV101NroEtiq, "655") == 0 )
			{
				// For 655, subfields x, z and y all get subfield sequence 2, while 650 and 651 use
				// 2, 4 and 3 for the same codes.
				if ( StringUtil.StrCmp(AV126SubCampo, "a") == 0 )
				{
					AV8AtdCodCampo = "155";
					AV24CatNroSeqCampo = 30;
				}
				else if ( StringUtil.StrCmp(AV126SubCampo, "x") == 0 )
				{
					AV8AtdCodCampo = "180";
					AV24CatNroSeqCampo = 31;
					AV121SatNroSeqSubcampo = 2;
				}
				else if ( StringUtil.StrCmp(AV126SubCampo, "z") == 0 )
				{
					AV8AtdCodCampo = "181";
					AV24CatNroSeqCampo = 32;
					AV121SatNroSeqSubcampo = 2;
				}
				else if ( StringUtil.StrCmp(AV126SubCampo, "y") == 0 )
				{
					AV8AtdCodCampo = "182";
					AV24CatNroSeqCampo = 33;
					AV121SatNroSeqSubcampo = 2;
				}
				else if ( StringUtil.StrCmp(AV126SubCampo, "v") == 0 )
				{
					AV8AtdCodCampo = "185";
					AV24CatNroSeqCampo = 34;
				}
				else
				{
					AV8AtdCodCampo = "150";
					AV24CatNroSeqCampo = 28;
				}
			}
			else
			{
				// Any tag not listed above falls back to field "180", sequence 31, subfield
				// sequence 2.
				AV8AtdCodCampo = "180";
				AV24CatNroSeqCampo = 31;
				AV121SatNroSeqSubcampo = 2;
			}
		}

		/// <summary>
		/// Checks whether the current author subfield also exists in the authority field of the
		/// general dictionary. Tags 700/710/711 are mapped to 100/110/111 first. The field sequence
		/// is taken from the last active row found, and a subfield match sets AV79IndSubcampoComum
		/// to "S" and records its sequence for the ES write.
		/// </summary>
		protected void S141( )
		{
			AV165NroEtiquetaParaAutoridades = AV101NroEtiq;
			if ( StringUtil.StrCmp(AV101NroEtiq, "700") == 0 )
			{
				AV165NroEtiquetaParaAutoridades = "100";
			}
			else if ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 )
			{
				AV165NroEtiquetaParaAutoridades = "110";
			}
			else if ( StringUtil.StrCmp(AV101NroEtiq, "711") == 0 )
			{
				AV165NroEtiquetaParaAutoridades = "111";
			}
			AV79IndSubcampoComum = "N";
			/* Using cursor P01M212 */
			pr_default.execute(10, new Object[] {AV165NroEtiquetaParaAutoridades});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A201DicNroEtiq = P01M212_A201DicNroEtiq[0];
				A198DicTipMate = P01M212_A198DicTipMate[0];
				A467DicIndAtiv = P01M212_A467DicIndAtiv[0];
				A199DicNroSequ = P01M212_A199DicNroSequ[0];
				AV12AtdNroSeqCampo = A199DicNroSequ;
				pr_default.readNext(10);
			}
			pr_default.close(10);
			/* Using cursor P01M213 */
			pr_default.execute(11, new Object[] {AV12AtdNroSeqCampo, AV126SubCampo});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A203DisCodSubc = P01M213_A203DisCodSubc[0];
				A199DicNroSequ = P01M213_A199DicNroSequ[0];
				A198DicTipMate = P01M213_A198DicTipMate[0];
				A202DisNroSequ = P01M213_A202DisNroSequ[0];
				AV79IndSubcampoComum = "S";
				AV13AtdNroSeqSubcampo = A202DisNroSequ;
				pr_default.readNext(11);
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Removes trailing punctuation from AV38CvdValCont, one character per loop pass, until a
		/// pass removes nothing. Which characters count depends on the tag. Example: tag 100 with
		/// "Silva, Joao,." loses "." and then ",", giving "Silva, Joao". A 245 ending in "..." or a
		/// 670 ending in "Int." is left unchanged.
		/// </summary>
		protected void S151( )
		{
			AV169PodeSair = "N";
			AV38CvdValCont = StringUtil.Trim( AV38CvdValCont);
			AV162TamEdicao = (short)(StringUtil.Len( AV38CvdValCont));
			if ( StringUtil.StrCmp(AV101NroEtiq, "245") == 0 )
			{
				if ( AV162TamEdicao > 3 )
				{
					// Substring is 1-based, so starting at length minus 2 takes the last three
					// characters. Example: "Titulo..." has length 9, so it starts at 7 and reads
					// "...".
					AV170PosicaoInicial = (short)(AV162TamEdicao-2);
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV170PosicaoInicial, 3), "...") == 0 )
					{
						AV169PodeSair = "S";
					}
				}
			}
			if ( StringUtil.StrCmp(AV101NroEtiq, "670") == 0 )
			{
				if ( AV162TamEdicao > 4 )
				{
					// Starts at length minus 3 to take the last four characters, for the "Int."
					// check.
					AV170PosicaoInicial = (short)(AV162TamEdicao-3);
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV170PosicaoInicial, 4), "Int.") == 0 )
					{
						AV169PodeSair = "S";
					}
				}
			}
			while ( StringUtil.StrCmp(AV169PodeSair, "N") == 0 )
			{
				AV168AchouSujeira = false;
				// Trimming inside the loop also removes a space left in front of punctuation that
				// was just cut off, so the next pass checks a real character.
				AV38CvdValCont = StringUtil.Trim( AV38CvdValCont);
				AV162TamEdicao = (short)(StringUtil.Len( AV38CvdValCont));
				if ( StringUtil.StrCmp(AV101NroEtiq, "260") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ":") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ",") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 )
					{
						AV162TamEdicao = (short)(AV162TamEdicao-1);
						AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
						AV168AchouSujeira = true;
					}
				}
				if ( ( StringUtil.StrCmp(AV101NroEtiq, "100") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "110") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "111") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "700") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "710") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "711") == 0 ) )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ",") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "/") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 )
					{
						AV162TamEdicao = (short)(AV162TamEdicao-1);
						AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
						AV168AchouSujeira = true;
					}
				}
				if ( ( StringUtil.StrCmp(AV101NroEtiq, "245") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "246") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "240") == 0 ) )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "/") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "-") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ":") == 0 )
					{
						AV162TamEdicao = (short)(AV162TamEdicao-1);
						AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
						AV168AchouSujeira = true;
					}
				}
				if ( StringUtil.StrCmp(AV101NroEtiq, "250") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "-") == 0 )
					{
						AV162TamEdicao = (short)(AV162TamEdicao-1);
						AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
						AV168AchouSujeira = true;
					}
				}
				if ( StringUtil.StrCmp(AV101NroEtiq, "300") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ":") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ";") == 0 )
					{
						AV162TamEdicao = (short)(AV162TamEdicao-1);
						AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
						AV168AchouSujeira = true;
					}
				}
				// Tags are compared as text. For three-digit tags this matches numeric order, so
				// "500" through "520" are included and "521" is not.
				if ( StringUtil.StrCmp(AV101NroEtiq, "500") >= 0 && StringUtil.StrCmp(AV101NroEtiq, "520") <= 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 )
					{
						AV162TamEdicao = (short)(AV162TamEdicao-1);
						AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
						AV168AchouSujeira = true;
					}
				}
				if ( StringUtil.StrCmp(AV101NroEtiq, "600") >= 0 && StringUtil.StrCmp(AV101NroEtiq, "651") <= 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), "-") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ";") == 0 || StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ",") == 0 )
					{
						AV162TamEdicao = (short)(AV162TamEdicao-1);
						AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
						AV168AchouSujeira = true;
					}
				}
				if ( ( StringUtil.StrCmp(AV101NroEtiq, "830") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "740") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "670") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "362") == 0 ) || ( StringUtil.StrCmp(AV101NroEtiq, "588") == 0 ) )
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV38CvdValCont, AV162TamEdicao, 1), ".") == 0 )
					{
						AV162TamEdicao = (short)(AV162TamEdicao-1);
						AV38CvdValCont = StringUtil.Substring( AV38CvdValCont, 1, AV162TamEdicao);
						AV168AchouSujeira = true;
					}
				}
				// Leaving the loop depends on a pass that removes nothing, so several trailing
				// marks are all removed.
				if ( ! AV168AchouSujeira )
				{
					AV169PodeSair = "S";
				}
			}
		}

		/// <summary>
		/// Swaps entry AV69i with entry AV70iAnt in the four parallel 2000-entry tables for
		/// content, tag, indicators and subfield code. Both indexes are 1-based. It then sets AV69i
		/// to 0 and AV115Primvez to "S".
		/// </summary>
		protected void S161( )
		{
			AV151ValConteudo = (string)(AV129TabConteudo[AV69i-1]);
			AV101NroEtiq = AV131TabNroEtiq[AV69i-1];
			AV153ValIndicadores = (string)(AV132TabValIndics[AV69i-1]);
			AV126SubCampo = (string)(AV128TabCodSubC[AV69i-1]);
			AV129TabConteudo[AV69i-1] = (string)(AV129TabConteudo[AV70iAnt-1]);
			AV131TabNroEtiq[AV69i-1] = AV131TabNroEtiq[AV70iAnt-1];
			AV132TabValIndics[AV69i-1] = (string)(AV132TabValIndics[AV70iAnt-1]);
			AV128TabCodSubC[AV69i-1] = (string)(AV128TabCodSubC[AV70iAnt-1]);
			AV129TabConteudo[AV70iAnt-1] = AV151ValConteudo;
			AV131TabNroEtiq[AV70iAnt-1] = AV101NroEtiq;
			AV132TabValIndics[AV70iAnt-1] = AV153ValIndicadores;
			AV128TabCodSubC[AV70iAnt-1] = AV126SubCampo;
			AV69i = 0;
			AV115Primvez = "S";
		}

		/// <summary>
		/// Writes one 949 copy with unit 1 and the next copy sequence. Volume 0 becomes volume 1
		/// with empty volume text; any volume other than 1 also gets its number as text, for
		/// example 3 gives "3". Then S181, S191 and S201 insert the rows, and the copy values are
		/// reset for the next 949.
		/// </summary>
		protected void S171( )
		{
			AV147UndCod = 1;
			AV190DoeNroSequencia = (short)(AV190DoeNroSequencia+1);
			AV192DvoNroTomo = 0;
			AV182DitValExtensaoPeriodo = "";
			AV184DitNroVolume = "";
			if ( 0 == AV183DvoNroVolume )
			{
				AV183DvoNroVolume = 1;
				AV184DitNroVolume = "";
			}
			else if ( AV183DvoNroVolume != 1 )
			{
				AV184DitNroVolume = StringUtil.Trim( StringUtil.Str( (decimal)(AV183DvoNroVolume), 6, 0));
			}
			AV185DitDatPublicacao = DateTime.MinValue;
			AV187DitNroEdicao = "";
			AV188DitAnoEdicao = "";
			S181();
			if (returnInSub) return;
			S191();
			if (returnInSub) return;
			S201();
			if (returnInSub) return;
			AV183DvoNroVolume = 0;
			AV172DvoNroTombo = 0;
			AV173CaeNom = "";
			AV174CaeCod = 0;
			AV175TpaDsc = "";
			AV176TpaCod = "";
			AV178DoeValor = 0;
			AV180DataAMDChr8 = "";
			AV179DvoDatEfetivoRecebimento = DateTime.MinValue;
		}

		/// <summary>
		/// Inserts the T0049 row keyed by document, unit and copy sequence. It takes the receipt
		/// date as acquisition date, plus the acquisition type and value; the other columns are
		/// empty, zero or DateTime.MinValue. ForCod goes in as 0, not NULL, because its null flag
		/// is false.
		/// </summary>
		protected void S181( )
		{
			A5DocNro = AV49DocNro;
			A16UndCod = AV147UndCod;
			A17DoeNroSequ = AV190DoeNroSequencia;
			A20DoeDatAqui = AV179DvoDatEfetivoRecebimento;
			A19TpaCod = AV176TpaCod;
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A403DoeValor = AV178DoeValor;
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A18ForCod = 0;
			n18ForCod = false;
			A524DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A532DoeQtdReno = 0;
			A530DoeIndNovo = "N";
			A520DoeCodAssi = "";
			A21DoeNroAssi = 0;
			/* Using cursor P01M214 */
			pr_default.execute(12, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
			pr_default.close(12);
			dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
			if ( (pr_default.getStatus(12) == 1) )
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

		/// <summary>
		/// Makes sure the document has a T0060 row for this volume. P01M215 reads at most one row.
		/// The insert happens only when none exists, so several copies of the same volume share one
		/// row.
		/// </summary>
		protected void S191( )
		{
			AV191IndExisteItem = false;
			/* Using cursor P01M215 */
			pr_default.execute(13, new Object[] {AV49DocNro, AV183DvoNroVolume});
			while ( (pr_default.getStatus(13) != 101) )
			{
				A22DvoNroVolu = P01M215_A22DvoNroVolu[0];
				A5DocNro = P01M215_A5DocNro[0];
				A487DitNroVolu = P01M215_A487DitNroVolu[0];
				AV191IndExisteItem = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(13);
			if ( ! AV191IndExisteItem )
			{
				A5DocNro = AV49DocNro;
				A22DvoNroVolu = AV183DvoNroVolume;
				// The text values are cut to fixed lengths before the insert: volume text 5, year
				// 5, edition 12 and extension 20.
				A487DitNroVolu = StringUtil.Substring( AV184DitNroVolume, 1, 5);
				A483DitAnoEdic = StringUtil.Substring( AV188DitAnoEdicao, 1, 5);
				A485DitNroEdic = StringUtil.Substring( AV187DitNroEdicao, 1, 12);
				A105DitDatPubl = AV185DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = StringUtil.Substring( AV182DitValExtensaoPeriodo, 1, 20);
				A484DitCampo1L = "";
				/* Using cursor P01M216 */
				pr_default.execute(14, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(14);
				dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
				if ( (pr_default.getStatus(14) == 1) )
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
		}

		/// <summary>
		/// Inserts the T0050 copy row with the copy number, the loan category (stored in both
		/// CaeCod and DvoCodCate) and the receipt date (as both effective and registration date).
		/// Situation is 2, location 1, and unit repeats AV147UndCod. Nullable columns get values
		/// because their null flags are false.
		/// </summary>
		protected void S201( )
		{
			A5DocNro = AV49DocNro;
			A16UndCod = AV147UndCod;
			A17DoeNroSequ = AV190DoeNroSequencia;
			A22DvoNroVolu = AV183DvoNroVolume;
			A23DvoNroTomo = AV192DvoNroTomo;
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A544DvoDesVolu = AV196DvoDesVolume;
			A27DvoNroTomb = AV172DvoNroTombo;
			A29DvoIndRote = "N";
			A545DvoIndFasc = "S";
			A548DvoQtdReno = 0;
			A31DvoQtdAnos = 0;
			n31DvoQtdAnos = false;
			A24CaeCod = AV174CaeCod;
			A28DvoDatEfet = AV179DvoDatEfetivoRecebimento;
			A30DvoDatCada = AV179DvoDatEfetivoRecebimento;
			A546DvoIndSitu = 2;
			A32DvoNroPatr = "";
			n32DvoNroPatr = false;
			A25LocCod = 1;
			A1236DvoIndDivu = "S";
			A1237DvoIndApre = "S";
			A1144DvoCodCate = AV174CaeCod;
			n1144DvoCodCate = false;
			A33DvoCodUnid = AV147UndCod;
			n33DvoCodUnid = false;
			A34DvoTipSitu = "G";
			n34DvoTipSitu = false;
			/* Using cursor P01M217 */
			pr_default.execute(15, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A545DvoIndFasc, A30DvoDatCada, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n31DvoQtdAnos, A31DvoQtdAnos, A1236DvoIndDivu, A1237DvoIndApre});
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
			if ( (pr_default.getStatus(15) == 1) )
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

		/// <summary>
		/// Commits before closing. IsMain decides whether the connections are closed here or left
		/// to the caller's context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "importarregistrosufpr", pr_default);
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
		/// Resets the working fields and allocates the one-row result buffers. It then builds
		/// pr_default with one buffer list per cursor index. The list order must match the cursor
		/// order in getCursors and the buffer order in getResults. The insert cursors 0, 9, 12, 14
		/// and 15 have empty lists.
		/// </summary>
		public override void initialize( )
		{
			AV54DscTipEntidade = "";
			AV42DicTipMat = "";
			AV99MsgErro = "";
			AV166ValConfiguracaoTipo_Impor = "";
			AV156SdtItemIntercambioCampos = new SdtSdtIntercambioIso2709(context);
			AV160SdtItemIntercambioCamposOrdenado = new SdtSdtIntercambioIso2709(context);
			AV157SdtItemIntercambioSubcampos = new SdtSdtIntercambioIso2709_SubcamposItem(context);
			AV161SdtItemIntercambioSubcamposOrdenado = new SdtSdtIntercambioIso2709_SubcamposItem(context);
			AV159SdtRolIntercambioCamposOrdenado = new GXBaseCollection<SdtSdtIntercambioIso2709>( context, "SdtIntercambioIso2709", "Multiacervo");
			AV115Primvez = "";
			// The 2000-entry tables are the ones whose entries S161 swaps.
			AV130TabLinha = new short [2000] ;
			AV131TabNroEtiq = new string [2000] ;
			this.GX_I = 1 ;
			while ( this.GX_I <= 2000 )
			{
				AV131TabNroEtiq[GX_I-1] = "";
				this.GX_I = (int)(this.GX_I+1) ;
			}
			A10DocDatInse = (DateTime)(DateTime.MinValue);
			A1TidCod = "";
			A1249DocIndDivu = "";
			Gx_emsg = "";
			AV148UsuCodCorr = "";
			AV82IpStation = "";
			AV67HstCodEstacao = "";
			AV68HstTipEntidade = "";
			AV163HstDscLog = "";
			AV167NroDocumentoOriginal = "";
			AV133Tag007008 = "";
			AV34CmdCodSistema = "";
			AV53DscEntidade = "";
			AV102NroEtiqAnt = "";
			AV125SubCampAnt = "";
			AV46DocCodAssu = "";
			AV101NroEtiq = "";
			AV28CedValIndi = "";
			AV126SubCampo = "";
			AV151ValConteudo = "";
			AV38CvdValCont = "";
			scmdbuf = "";
			P01M23_A201DicNroEtiq = new string[] {""} ;
			P01M23_A198DicTipMate = new string[] {""} ;
			P01M23_A467DicIndAtiv = new string[] {""} ;
			P01M23_A199DicNroSequ = new short[1] ;
			P01M23_A468DicIndCamp = new string[] {""} ;
			A201DicNroEtiq = "";
			A198DicTipMate = "";
			A467DicIndAtiv = "";
			A468DicIndCamp = "";
			AV39DicIndCRep = "";
			P01M24_A203DisCodSubc = new string[] {""} ;
			P01M24_A199DicNroSequ = new short[1] ;
			P01M24_A198DicTipMate = new string[] {""} ;
			P01M24_A202DisNroSequ = new short[1] ;
			P01M24_A204DisTipEnti = new string[] {""} ;
			A203DisCodSubc = "";
			A204DisTipEnti = "";
			AV45DisTipEntE = "";
			P01M25_A243CedNroSeqC = new short[1] ;
			P01M25_A242CedNroArti = new short[1] ;
			P01M25_A241CedNroItem = new int[1] ;
			P01M25_A5DocNro = new int[1] ;
			P01M25_A417CedVal1Ind = new string[] {""} ;
			P01M25_A244CedNroRepC = new short[1] ;
			A417CedVal1Ind = "";
			P01M26_A259CatNroSeqC = new short[1] ;
			P01M26_A255AtdNro = new int[1] ;
			P01M26_A398CatVal1Ind = new string[] {""} ;
			P01M26_A260CatNroRepC = new short[1] ;
			A398CatVal1Ind = "";
			AV80IndTemSubC = "";
			P01M27_A246ScdNroSeqS = new short[1] ;
			P01M27_A244CedNroRepC = new short[1] ;
			P01M27_A243CedNroSeqC = new short[1] ;
			P01M27_A242CedNroArti = new short[1] ;
			P01M27_A241CedNroItem = new int[1] ;
			P01M27_A5DocNro = new int[1] ;
			P01M27_A248ScdTipEnti = new string[] {""} ;
			P01M27_A247ScdNroRepS = new short[1] ;
			P01M27_A245ScdNroAgru = new short[1] ;
			A248ScdTipEnti = "";
			P01M28_A261SatNroSeqS = new short[1] ;
			P01M28_A260CatNroRepC = new short[1] ;
			P01M28_A259CatNroSeqC = new short[1] ;
			P01M28_A255AtdNro = new int[1] ;
			P01M28_A873SatCampo1L = new string[] {""} ;
			P01M28_A262SatNroRepS = new short[1] ;
			A873SatCampo1L = "";
			AV79IndSubcampoComum = "";
			AV122ScdCodEnti = "";
			AV9AtdDesIdentificacao = "";
			AV14AtdValOrdenacao = "";
			AV84JaTemAUTOR = "";
			AV55EdiNomComp = "";
			AV164IdiDes = "";
			AV71IdiCod = "";
			AV97LpuNom = "";
			AV64FunNom = "";
			AV63FunDesAbre = "";
			GXt_char1 = "";
			AV173CaeNom = "";
			AV175TpaDsc = "";
			AV176TpaCod = "";
			AV180DataAMDChr8 = "";
			AV179DvoDatEfetivoRecebimento = DateTime.MinValue;
			GXt_date3 = DateTime.MinValue;
			AV198TextoChar30 = "";
			AV199TextoChar18 = "";
			AV73IndAtualizaAutor = "";
			AV74IndAtualizaClassificacao = "";
			AV48DocNomAutS = "";
			AV8AtdCodCampo = "";
			AV78IndSubcampoComplementar = "";
			AV127SubCampoAux = "";
			P01M29_A203DisCodSubc = new string[] {""} ;
			P01M29_A199DicNroSequ = new short[1] ;
			P01M29_A198DicTipMate = new string[] {""} ;
			P01M29_A202DisNroSequ = new short[1] ;
			GXt_char2 = "";
			AV86JaTemFUNC = "";
			P01M210_A652FunDesAbre = new string[] {""} ;
			P01M210_A92FunNom = new string[] {""} ;
			P01M210_A42FunCod = new short[1] ;
			A652FunDesAbre = "";
			A92FunNom = "";
			A653FunTipRela = "";
			AV165NroEtiquetaParaAutoridades = "";
			P01M212_A201DicNroEtiq = new string[] {""} ;
			P01M212_A198DicTipMate = new string[] {""} ;
			P01M212_A467DicIndAtiv = new string[] {""} ;
			P01M212_A199DicNroSequ = new short[1] ;
			P01M213_A203DisCodSubc = new string[] {""} ;
			P01M213_A199DicNroSequ = new short[1] ;
			P01M213_A198DicTipMate = new string[] {""} ;
			P01M213_A202DisNroSequ = new short[1] ;
			AV169PodeSair = "";
			AV129TabConteudo = new string [2000] ;
			this.GX_I = 1 ;
			while ( this.GX_I <= 2000 )
			{
				AV129TabConteudo[GX_I-1] = "";
				this.GX_I = (int)(this.GX_I+1) ;
			}
			AV153ValIndicadores = "";
			AV132TabValIndics = new string [2000] ;
			this.GX_I = 1 ;
			while ( this.GX_I <= 2000 )
			{
				AV132TabValIndics[GX_I-1] = "";
				this.GX_I = (int)(this.GX_I+1) ;
			}
			AV128TabCodSubC = new string [2000] ;
			this.GX_I = 1 ;
			while ( this.GX_I <= 2000 )
			{
				AV128TabCodSubC[GX_I-1] = "";
				this.GX_I = (int)(this.GX_I+1) ;
			}
			AV182DitValExtensaoPeriodo = "";
			AV184DitNroVolume = "";
			AV185DitDatPublicacao = DateTime.MinValue;
			AV187DitNroEdicao = "";
			AV188DitAnoEdicao = "";
			A20DoeDatAqui = (DateTime)(DateTime.MinValue);
			A19TpaCod = "";
			A523DoeDatBaix = (DateTime)(DateTime.MinValue);
			A528DoeDesMoti = "";
			A543DvoDesMoti = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = (DateTime)(DateTime.MinValue);
			A526DoeDatVali = (DateTime)(DateTime.MinValue);
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A530DoeIndNovo = "";
			A520DoeCodAssi = "";
			P01M215_A22DvoNroVolu = new int[1] ;
			P01M215_A5DocNro = new int[1] ;
			P01M215_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A105DitDatPubl = DateTime.MinValue;
			A486DitNroTomo = "";
			AV195DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			A484DitCampo1L = "";
			A542DvoDatbaix = (DateTime)(DateTime.MinValue);
			A544DvoDesVolu = "";
			AV196DvoDesVolume = "";
			A29DvoIndRote = "";
			A545DvoIndFasc = "";
			A28DvoDatEfet = (DateTime)(DateTime.MinValue);
			A30DvoDatCada = (DateTime)(DateTime.MinValue);
			A32DvoNroPatr = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A34DvoTipSitu = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.importarregistrosufpr__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01M23_A201DicNroEtiq, P01M23_A198DicTipMate, P01M23_A467DicIndAtiv, P01M23_A199DicNroSequ, P01M23_A468DicIndCamp
					}
					, new Object[] {
					P01M24_A203DisCodSubc, P01M24_A199DicNroSequ, P01M24_A198DicTipMate, P01M24_A202DisNroSequ, P01M24_A204DisTipEnti
					}
					, new Object[] {
					P01M25_A243CedNroSeqC, P01M25_A242CedNroArti, P01M25_A241CedNroItem, P01M25_A5DocNro, P01M25_A417CedVal1Ind, P01M25_A244CedNroRepC
					}
					, new Object[] {
					P01M26_A259CatNroSeqC, P01M26_A255AtdNro, P01M26_A398CatVal1Ind, P01M26_A260CatNroRepC
					}
					, new Object[] {
					P01M27_A246ScdNroSeqS, P01M27_A244CedNroRepC, P01M27_A243CedNroSeqC, P01M27_A242CedNroArti, P01M27_A241CedNroItem, P01M27_A5DocNro, P01M27_A248ScdTipEnti, P01M27_A247ScdNroRepS, P01M27_A245ScdNroAgru
					}
					, new Object[] {
					P01M28_A261SatNroSeqS, P01M28_A260CatNroRepC, P01M28_A259CatNroSeqC, P01M28_A255AtdNro, P01M28_A873SatCampo1L, P01M28_A262SatNroRepS
					}
					, new Object[] {
					P01M29_A203DisCodSubc, P01M29_A199DicNroSequ, P01M29_A198DicTipMate, P01M29_A202DisNroSequ
					}
					, new Object[] {
					P01M210_A652FunDesAbre, P01M210_A92FunNom, P01M210_A42FunCod
					}
					, new Object[] {
					}
					, new Object[] {
					P01M212_A201DicNroEtiq, P01M212_A198DicTipMate, P01M212_A467DicIndAtiv, P01M212_A199DicNroSequ
					}
					, new Object[] {
					P01M213_A203DisCodSubc, P01M213_A199DicNroSequ, P01M213_A198DicTipMate, P01M213_A202DisNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					P01M215_A22DvoNroVolu, P01M215_A5DocNro, P01M215_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Starts each run with no error recorded in the context.
			context.Gx_err = 0;
		}

		private string AV54DscTipEntidade ;
		private string AV42DicTipMat ;
		private string AV99MsgErro ;
		private string AV166ValConfiguracaoTipo_Impor ;
		private string AV115Primvez ;
		private string[] AV131TabNroEtiq ;
		/// <summary>
		/// Count of messages in AV155VetMensagens, which is also the 1-based position of the last
		/// one written.
		/// </summary>
		private short AV117QtdMensagens ;
		private short AV25CedNroArtigo ;
		private short[] AV130TabLinha ;
		private short AV107NroSeq007 ;
		private short AV190DoeNroSequencia ;
		private short AV41DicNroSeqC ;
		private short A199DicNroSequ ;
		private short A202DisNroSequ ;
		private short AV44DisNroSeqS ;
		/// <summary>
		/// Dictionary sequence of the first subfield of the current field occurrence. A subfield at
		/// or below it in a repeatable field starts a new occurrence.
		/// </summary>
		private short AV106NroPrimeiroSubcampo ;
		private short AV27CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private short A244CedNroRepC ;
		private short A259CatNroSeqC ;
		private short A260CatNroRepC ;
		private short AV123ScdNroAgrS ;
		private short AV124ScdNroRepS ;
		private short A246ScdNroSeqS ;
		private short A247ScdNroRepS ;
		private short A245ScdNroAgru ;
		private short A261SatNroSeqS ;
		private short A262SatNroRepS ;
		private short AV62FunCod ;
		private short AV12AtdNroSeqCampo ;
		private short AV13AtdNroSeqSubcampo ;
		private short AV174CaeCod ;
		private short AV24CatNroSeqCampo ;
		private short AV121SatNroSeqSubcampo ;
		private short AV23CatNroRepCampo ;
		private short AV120SatNroRepSubcampo ;
		private short A42FunCod ;
		private short AV162TamEdicao ;
		private short AV170PosicaoInicial ;
		private short AV147UndCod ;
		private short AV192DvoNroTomo ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A532DoeQtdReno ;
		private short A23DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A31DvoQtdAnos ;
		private short A24CaeCod ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A1144DvoCodCate ;
		private short A33DvoCodUnid ;
		private int AV105NroLinha ;
		private int AV50DocNroRec ;
		private int GX_I ;
		private int AV26CedNroItem ;
		private int AV202GXV1 ;
		private int AV203GXV2 ;
		/// <summary>
		/// 1-based positions in the 2000-entry tables that S161 swaps.
		/// </summary>
		private int AV69i ;
		private int AV70iAnt ;
		private int AV49DocNro ;
		private int GX_INS5 ;
		private int A5DocNro ;
		private int A1319RpiNroSequ ;
		private int AV104NroImportado ;
		private int AV10AtdNro ;
		private int AV204GXV3 ;
		private int AV205GXV4 ;
		private int AV206GXV5 ;
		private int AV207GXV6 ;
		private int AV208GXV7 ;
		private int AV209GXV8 ;
		private int A241CedNroItem ;
		private int A255AtdNro ;
		private int AV20AutNroAux ;
		private int AV19AutNro ;
		private int AV57EdiNro ;
		private int AV95LpuCod ;
		private int AV216GXV9 ;
		private int AV172DvoNroTombo ;
		private int AV183DvoNroVolume ;
		/// <summary>
		/// Authority number created for the current field's main subfield; complementary subfields
		/// in S111 attach to it.
		/// </summary>
		private int AV11AtdNroAnterior ;
		private int GX_INS37 ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int A21DoeNroAssi ;
		private int A22DvoNroVolu ;
		private int GX_INS45 ;
		private int GX_INS7 ;
		private int A27DvoNroTomb ;
		private decimal AV178DoeValor ;
		private decimal A403DoeValor ;
		private string AV145TipEntidade ;
		private string AV141TidCod ;
		private string[] AV155VetMensagens ;
		private string A1TidCod ;
		private string A1249DocIndDivu ;
		private string Gx_emsg ;
		private string AV148UsuCodCorr ;
		private string AV82IpStation ;
		private string AV67HstCodEstacao ;
		private string AV68HstTipEntidade ;
		private string AV167NroDocumentoOriginal ;
		private string AV133Tag007008 ;
		private string AV34CmdCodSistema ;
		private string AV53DscEntidade ;
		private string AV102NroEtiqAnt ;
		private string AV125SubCampAnt ;
		private string AV46DocCodAssu ;
		private string AV101NroEtiq ;
		private string AV28CedValIndi ;
		private string AV126SubCampo ;
		private string AV151ValConteudo ;
		private string scmdbuf ;
		private string A201DicNroEtiq ;
		private string A198DicTipMate ;
		private string A467DicIndAtiv ;
		private string A468DicIndCamp ;
		private string AV39DicIndCRep ;
		private string A203DisCodSubc ;
		private string A204DisTipEnti ;
		private string AV45DisTipEntE ;
		private string A417CedVal1Ind ;
		private string A398CatVal1Ind ;
		private string AV80IndTemSubC ;
		private string A248ScdTipEnti ;
		private string A873SatCampo1L ;
		private string AV79IndSubcampoComum ;
		private string AV122ScdCodEnti ;
		private string AV9AtdDesIdentificacao ;
		private string AV14AtdValOrdenacao ;
		private string AV84JaTemAUTOR ;
		private string AV55EdiNomComp ;
		private string AV164IdiDes ;
		private string AV71IdiCod ;
		private string AV97LpuNom ;
		private string AV64FunNom ;
		private string AV63FunDesAbre ;
		private string GXt_char1 ;
		private string AV173CaeNom ;
		private string AV175TpaDsc ;
		private string AV176TpaCod ;
		private string AV180DataAMDChr8 ;
		private string AV198TextoChar30 ;
		private string AV199TextoChar18 ;
		private string AV73IndAtualizaAutor ;
		private string AV74IndAtualizaClassificacao ;
		private string AV48DocNomAutS ;
		private string AV8AtdCodCampo ;
		private string AV78IndSubcampoComplementar ;
		private string AV127SubCampoAux ;
		private string GXt_char2 ;
		private string AV86JaTemFUNC ;
		private string A652FunDesAbre ;
		private string A92FunNom ;
		private string A653FunTipRela ;
		private string AV165NroEtiquetaParaAutoridades ;
		private string AV169PodeSair ;
		private string[] AV129TabConteudo ;
		private string AV153ValIndicadores ;
		private string[] AV132TabValIndics ;
		private string[] AV128TabCodSubC ;
		private string AV182DitValExtensaoPeriodo ;
		private string AV184DitNroVolume ;
		private string AV187DitNroEdicao ;
		private string AV188DitAnoEdicao ;
		private string A19TpaCod ;
		private string A528DoeDesMoti ;
		private string A543DvoDesMoti ;
		private string A527DoeDesMoed ;
		private string A529DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string A519DoeCampo1L ;
		private string A530DoeIndNovo ;
		private string A520DoeCodAssi ;
		private string A487DitNroVolu ;
		private string A483DitAnoEdic ;
		private string A485DitNroEdic ;
		private string A486DitNroTomo ;
		private string AV195DitNroTomo ;
		private string A488DitTipFasc ;
		private string A489DitValExte ;
		private string A484DitCampo1L ;
		private string A29DvoIndRote ;
		private string A545DvoIndFasc ;
		private string A32DvoNroPatr ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A34DvoTipSitu ;
		private DateTime A10DocDatInse ;
		private DateTime AV179DvoDatEfetivoRecebimento ;
		private DateTime GXt_date3 ;
		private DateTime AV185DitDatPublicacao ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		private bool returnInSub ;
		private bool n1319RpiNroSequ ;
		private bool AV181IndPrimeiroExemplar ;
		private bool AV168AchouSujeira ;
		private bool n18ForCod ;
		private bool AV191IndExisteItem ;
		private bool n31DvoQtdAnos ;
		private bool n32DvoNroPatr ;
		private bool n1144DvoCodCate ;
		private bool n33DvoCodUnid ;
		private bool n34DvoTipSitu ;
		private string AV38CvdValCont ;
		private string A544DvoDesVolu ;
		private string AV196DvoDesVolume ;
		private string AV163HstDscLog ;
		private IGxDataStore dsDefault ;
		private int aP4_DocNroRec ;
		private String[] aP5_VetMensagens ;
		/// <summary>
		/// Runs the cursors defined in importarregistrosufpr__default; the number given to execute,
		/// readNext, close and getStatus is the cursor's index there.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P01M23_A201DicNroEtiq ;
		private string[] P01M23_A198DicTipMate ;
		private string[] P01M23_A467DicIndAtiv ;
		private short[] P01M23_A199DicNroSequ ;
		private string[] P01M23_A468DicIndCamp ;
		private string[] P01M24_A203DisCodSubc ;
		private short[] P01M24_A199DicNroSequ ;
		private string[] P01M24_A198DicTipMate ;
		private short[] P01M24_A202DisNroSequ ;
		private string[] P01M24_A204DisTipEnti ;
		private short[] P01M25_A243CedNroSeqC ;
		private short[] P01M25_A242CedNroArti ;
		private int[] P01M25_A241CedNroItem ;
		private int[] P01M25_A5DocNro ;
		private string[] P01M25_A417CedVal1Ind ;
		private short[] P01M25_A244CedNroRepC ;
		private short[] P01M26_A259CatNroSeqC ;
		private int[] P01M26_A255AtdNro ;
		private string[] P01M26_A398CatVal1Ind ;
		private short[] P01M26_A260CatNroRepC ;
		private short[] P01M27_A246ScdNroSeqS ;
		private short[] P01M27_A244CedNroRepC ;
		private short[] P01M27_A243CedNroSeqC ;
		private short[] P01M27_A242CedNroArti ;
		private int[] P01M27_A241CedNroItem ;
		private int[] P01M27_A5DocNro ;
		private string[] P01M27_A248ScdTipEnti ;
		private short[] P01M27_A247ScdNroRepS ;
		private short[] P01M27_A245ScdNroAgru ;
		private short[] P01M28_A261SatNroSeqS ;
		private short[] P01M28_A260CatNroRepC ;
		private short[] P01M28_A259CatNroSeqC ;
		private int[] P01M28_A255AtdNro ;
		private string[] P01M28_A873SatCampo1L ;
		private short[] P01M28_A262SatNroRepS ;
		private string[] P01M29_A203DisCodSubc ;
		private short[] P01M29_A199DicNroSequ ;
		private string[] P01M29_A198DicTipMate ;
		private short[] P01M29_A202DisNroSequ ;
		private string[] P01M210_A652FunDesAbre ;
		private string[] P01M210_A92FunNom ;
		private short[] P01M210_A42FunCod ;
		private string[] P01M212_A201DicNroEtiq ;
		private string[] P01M212_A198DicTipMate ;
		private string[] P01M212_A467DicIndAtiv ;
		private short[] P01M212_A199DicNroSequ ;
		private string[] P01M213_A203DisCodSubc ;
		private short[] P01M213_A199DicNroSequ ;
		private string[] P01M213_A198DicTipMate ;
		private short[] P01M213_A202DisNroSequ ;
		private int[] P01M215_A22DvoNroVolu ;
		private int[] P01M215_A5DocNro ;
		private string[] P01M215_A487DitNroVolu ;
		private GXBaseCollection<SdtSdtIntercambioIso2709> AV158SdtRolIntercambioCampos ;
		/// <summary>
		/// The filtered, sorted copy of the fields for the requested line; both passes of
		/// executePrivate read from it.
		/// </summary>
		private GXBaseCollection<SdtSdtIntercambioIso2709> AV159SdtRolIntercambioCamposOrdenado ;
		private SdtSdtIntercambioIso2709 AV156SdtItemIntercambioCampos ;
		private SdtSdtIntercambioIso2709 AV160SdtItemIntercambioCamposOrdenado ;
		private SdtSdtIntercambioIso2709_SubcamposItem AV157SdtItemIntercambioSubcampos ;
		private SdtSdtIntercambioIso2709_SubcamposItem AV161SdtItemIntercambioSubcamposOrdenado ;
	}

	/// <summary>
	/// Defines the SQL for each cursor and copies result columns into the buffers registered in
	/// initialize.
	/// </summary>
	public class importarregistrosufpr__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position is the cursor index that executePrivate and the subroutines pass to
		/// pr_default. Inserts use UpdateCursor and queries use ForEachCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new UpdateCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
				,new UpdateCursor(def[12])
				,new ForEachCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP01M22;
				 prmP01M22 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@TidCod",GXType.NChar,3,0) ,
				new ParDef("@DocDatInse",GXType.Date,8,0) ,
				new ParDef("@DocIndDivu",GXType.NChar,1,0) ,
				new ParDef("@RpiNroSequI",GXType.Int32,10,0){Nullable=true}
				} ;
				 Object[] prmP01M23;
				 prmP01M23 = new Object[] {
				new ParDef("@TipMatCod",GXType.NChar,3,0) ,
				new ParDef("@DicNroEtiq",GXType.NChar,3,0)
				} ;
				 Object[] prmP01M24;
				 prmP01M24 = new Object[] {
				new ParDef("@TipMatCod",GXType.NChar,3,0) ,
				new ParDef("@DicNroSequ",GXType.Int16,4,0) ,
				new ParDef("@DisCodSubc",GXType.NChar,1,0)
				} ;
				 Object[] prmP01M25;
				 prmP01M25 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@CedNroSeqC",GXType.Int16,4,0)
				} ;
				 Object[] prmP01M26;
				 prmP01M26 = new Object[] {
				new ParDef("@AtdNro",GXType.Int32,6,0) ,
				new ParDef("@CatNroSeqC",GXType.Int16,4,0)
				} ;
				 Object[] prmP01M27;
				 prmP01M27 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@CedNroSeqC",GXType.Int16,4,0) ,
				new ParDef("@CedNroRepC",GXType.Int16,4,0) ,
				new ParDef("@ScdNroSeqS",GXType.Int16,4,0)
				} ;
				 Object[] prmP01M28;
				 prmP01M28 = new Object[] {
				new ParDef("@AtdNro",GXType.Int32,6,0) ,
				new ParDef("@CatNroSeqC",GXType.Int16,4,0) ,
				new ParDef("@CatNroRepC",GXType.Int16,4,0) ,
				new ParDef("@SatNroSeqS",GXType.Int16,4,0)
				} ;
				 Object[] prmP01M29;
				 prmP01M29 = new Object[] {
				new ParDef("@CatNroSeqC",GXType.Int16,4,0) ,
				new ParDef("@DisCodSubc",GXType.NChar,1,0)
				} ;
				 Object[] prmP01M210;
				 // The abbreviation is matched against FunDesAbre, which the insert below defines
				 // as a 12-character fixed NChar, while this parameter is NVarChar.
				 prmP01M210 = new Object[] {
				new ParDef("@FunDesAbre",GXType.NVarChar,12,0)
				} ;
				 Object[] prmP01M211;
				 prmP01M211 = new Object[] {
				new ParDef("@FunCod",GXType.Int16,4,0) ,
				new ParDef("@FunNom",GXType.NVarChar,30,0) ,
				new ParDef("@FunDesAbre",GXType.NChar,12,0) ,
				new ParDef("@FunTipRela",GXType.NChar,1,0)
				} ;
				 Object[] prmP01M212;
				 prmP01M212 = new Object[] {
				new ParDef("@DicNroEtiq",GXType.NChar,3,0)
				} ;
				 Object[] prmP01M213;
				 prmP01M213 = new Object[] {
				new ParDef("@DicNroSequ",GXType.Int16,4,0) ,
				new ParDef("@DisCodSubc",GXType.NChar,1,0)
				} ;
				 Object[] prmP01M214;
				 prmP01M214 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@UndCod",GXType.Int16,4,0) ,
				new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
				new ParDef("@DoeDatAqui",GXType.Date,8,0) ,
				new ParDef("@TpaCod",GXType.NChar,3,0) ,
				new ParDef("@DoeDatBaix",GXType.Date,8,0) ,
				new ParDef("@DoeDesMoti",GXType.NChar,30,0) ,
				new ParDef("@DoeValor",GXType.Decimal,8,2) ,
				new ParDef("@DoeDesMoed",GXType.NChar,30,0) ,
				new ParDef("@DoeDesObse",GXType.NChar,30,0) ,
				new ParDef("@ForCod",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@DoeDatLimi",GXType.Date,8,0) ,
				new ParDef("@DoeDatVali",GXType.Date,8,0) ,
				new ParDef("@DoeCodProp",GXType.NChar,3,0) ,
				new ParDef("@DoeCodCent",GXType.NChar,3,0) ,
				new ParDef("@DoeQtdReno",GXType.Int16,4,0) ,
				new ParDef("@DoeIndNovo",GXType.NChar,1,0) ,
				new ParDef("@DoeCampo1L",GXType.NChar,1,0) ,
				new ParDef("@DoeCodAssi",GXType.NChar,10,0) ,
				new ParDef("@DoeNroAssi",GXType.Int16,4,0)
				} ;
				 Object[] prmP01M215;
				 prmP01M215 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@DvoNroVolu",GXType.Int32,6,0)
				} ;
				 Object[] prmP01M216;
				 prmP01M216 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@DvoNroVolu",GXType.Int32,6,0) ,
				new ParDef("@DitNroVolu",GXType.NChar,5,0) ,
				new ParDef("@DitNroTomo",GXType.NChar,20,0) ,
				new ParDef("@DitValExte",GXType.NChar,20,0) ,
				new ParDef("@DitAnoEdic",GXType.NChar,4,0) ,
				new ParDef("@DitNroEdic",GXType.NChar,12,0) ,
				new ParDef("@DitDatPubl",GXType.Date,8,0) ,
				new ParDef("@DitTipFasc",GXType.NChar,1,0) ,
				new ParDef("@DitCampo1L",GXType.NChar,1,0)
				} ;
				 Object[] prmP01M217;
				 prmP01M217 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@UndCod",GXType.Int16,4,0) ,
				new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
				new ParDef("@DvoNroVolu",GXType.Int32,6,0) ,
				new ParDef("@DvoNroTomo",GXType.Int16,4,0) ,
				new ParDef("@DvoNroTomb",GXType.Int32,6,0) ,
				new ParDef("@DvoDesVolu",GXType.NChar,30,0) ,
				new ParDef("@DvoDatbaix",GXType.Date,8,0) ,
				new ParDef("@DvoDesMoti",GXType.NChar,30,0) ,
				new ParDef("@DvoQtdReno",GXType.Int16,4,0) ,
				new ParDef("@DvoDatEfet",GXType.Date,8,0) ,
				new ParDef("@CaeCod",GXType.Int16,4,0) ,
				new ParDef("@LocCod",GXType.Int16,4,0) ,
				new ParDef("@DvoIndSitu",GXType.Int16,4,0) ,
				new ParDef("@DvoIndFasc",GXType.NChar,1,0) ,
				new ParDef("@DvoDatCada",GXType.Date,8,0) ,
				new ParDef("@DvoIndRote",GXType.NChar,1,0) ,
				new ParDef("@DvoNroPatr",GXType.NChar,20,0){Nullable=true} ,
				new ParDef("@DvoCodCate",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@DvoCodUnid",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@DvoTipSitu",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@DvoQtdAnos",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@DvoIndDivu",GXType.NChar,1,0) ,
				new ParDef("@DvoIndApre",GXType.NChar,1,0)
				} ;
				 // Each query filters on the full key it needs. Dictionary queries on T0001 return
				 // only active rows (DicIndAtiv 'S'), and P01M29, P01M212 and P01M213 fix the
				 // material code in the SQL as 'AUT' or 'GER'. P01M210 and P01M215 fetch a single
				 // row, matching the loops that break after the first match.
				 def= new CursorDef[] {
				 new CursorDef("P01M22", "INSERT INTO T0008 (DocNro, TidCod, DocDatInse, DocIndDivu, RpiNroSequ) VALUES (@DocNro, @TidCod, @DocDatInse, @DocIndDivu, @RpiNroSequI)", GxErrorMask.GX_NOMASK,prmP01M22)
				,new CursorDef("P01M23", "SELECT DicNroEtiq, TipMatCod, DicIndAtiv, DicNroSequ, DicIndCamp FROM T0001 WHERE (TipMatCod = @TipMatCod) AND (DicNroEtiq = @DicNroEtiq) AND (DicIndAtiv = 'S') ORDER BY TipMatCod, DicNroEtiq ,Dicnrosequ ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M23,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01M24", "SELECT DisCodSubc, DicNroSequ, TipMatCod, DisNroSequ, DisTipEnti FROM T0011 WHERE (TipMatCod = @TipMatCod) AND (DicNroSequ = @DicNroSequ) AND (DisCodSubc = @DisCodSubc) ORDER BY TipMatCod, DicNroSequ, DisCodSubc ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M24,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01M25", "SELECT CedNroSeqC, CedNroArti, CedNroItem, DocNro, CedVal1Ind, CedNroRepC FROM T0019 WHERE (DocNro = @DocNro) AND (CedNroSeqC = @CedNroSeqC) ORDER BY CedNroSeqC,CedNroRepC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M25,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01M26", "SELECT CatNroSeqC, AtdNro, CatVal1Ind, CatNroRepC FROM T0032 WHERE (AtdNro = @AtdNro) AND (CatNroSeqC = @CatNroSeqC) ORDER BY CatNroSeqC,CatNroRepC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M26,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01M27", "SELECT T1.ScdNroSeqS, T1.CedNroRepC, T1.CedNroSeqC, T1.CedNroArti, T1.CedNroItem, T1.DocNro, T1.ScdTipEnti, T1.ScdNroRepS, T1.ScdNroAgru FROM (T0019 T3 INNER JOIN T0021 T1 ON T1.DocNro = T3.DocNro AND T1.CedNroSeqC = T3.CedNroSeqC AND T1.CedNroRepC = T3.CedNroRepC) WHERE (T1.DocNro = @DocNro) AND (T1.CedNroSeqC = @CedNroSeqC) AND (T1.CedNroRepC = @CedNroRepC) AND (T1.ScdNroSeqS = @ScdNroSeqS) ORDER BY T1.DocNro, T1.CedNroSeqC DESC,T1.ScdNroSeqS DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M27,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01M28", "SELECT T1.SatNroSeqS, T1.CatNroRepC, T1.CatNroSeqC, T1.AtdNro, T1.SatCampo1L, T1.SatNroRepS FROM T0035 T1 WHERE (T1.AtdNro = @AtdNro) AND (T1.CatNroSeqC = @CatNroSeqC) AND (T1.CatNroRepC = @CatNroRepC) AND (T1.SatNroSeqS = @SatNroSeqS) ORDER BY T1.AtdNro, T1.CatNroSeqC DESC,T1.CatNroRepC DESC,T1.SatNroSeqS DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M28,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01M29", "SELECT DisCodSubc, DicNroSequ, TipMatCod, DisNroSequ FROM T0011 WHERE (TipMatCod = 'AUT') AND (DicNroSequ = @CatNroSeqC) AND (DisCodSubc = @DisCodSubc) ORDER BY TipMatCod, DicNroSequ, DisCodSubc ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M29,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01M210", "SELECT FunDesAbre, FunNom, FunCod FROM T0040 WHERE FunDesAbre = @FunDesAbre ORDER BY FunDesAbre ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M210,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P01M211", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES (@FunCod, @FunNom, @FunDesAbre, @FunTipRela)", GxErrorMask.GX_NOMASK,prmP01M211)
				,new CursorDef("P01M212", "SELECT DicNroEtiq, TipMatCod, DicIndAtiv, DicNroSequ FROM T0001 WHERE (TipMatCod = 'GER') AND (DicNroEtiq = @DicNroEtiq) AND (DicIndAtiv = 'S') ORDER BY TipMatCod, DicNroEtiq ,Dicnrosequ ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M212,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01M213", "SELECT DisCodSubc, DicNroSequ, TipMatCod, DisNroSequ FROM T0011 WHERE (TipMatCod = 'GER') AND (DicNroSequ = @DicNroSequ) AND (DisCodSubc = @DisCodSubc) ORDER BY TipMatCod, DicNroSequ, DisCodSubc ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M213,100, GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P01M214", "INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi) VALUES (@DocNro, @UndCod, @DoeNroSequ, @DoeDatAqui, @TpaCod, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @ForCod, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi)", GxErrorMask.GX_NOMASK,prmP01M214)
				,new CursorDef("P01M215", "SELECT DvoNroVolu, DocNro, DitNroVolu FROM T0060 WHERE DocNro = @DocNro and DvoNroVolu = @DvoNroVolu ORDER BY DvoNroVolu ",true, GxErrorMask.GX_NOMASK, false, this,prmP01M215,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P01M216", "INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES (@DocNro, @DvoNroVolu, @DitNroVolu, @DitNroTomo, @DitValExte, @DitAnoEdic, @DitNroEdic, @DitDatPubl, @DitTipFasc, @DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01M216)
				,new CursorDef("P01M217", "INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoIndSitu, DvoIndFasc, DvoDatCada, DvoIndRote, DvoNroPatr, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoQtdAnos, DvoIndDivu, DvoIndApre) VALUES (@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @CaeCod, @LocCod, @DvoIndSitu, @DvoIndFasc, @DvoDatCada, @DvoIndRote, @DvoNroPatr, @DvoCodCate, @DvoCodUnid, @DvoTipSitu, @DvoQtdAnos, @DvoIndDivu, @DvoIndApre)", GxErrorMask.GX_NOMASK,prmP01M217)
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the first slot of each buffer, in the order the buffers were
		/// registered for that cursor. Insert cursors have no results, so they have no case.
		/// getString is given the column's fixed length.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf  )
		{
			switch ( cursor )
			{
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						return;
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((short[]) buf[5])[0] = rslt.getShort(6);
						return;
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((short[]) buf[3])[0] = rslt.getShort(4);
						return;
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((short[]) buf[8])[0] = rslt.getShort(9);
						return;
					case 6 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						return;
					// FunNom is an NVarChar column, so it is read with getVarchar rather than a
					// fixed length.
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((short[]) buf[3])[0] = rslt.getShort(4);
						return;
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						return;
					// Only the first row matters here; S191 checks for existence and breaks after
					// one row.
					case 13 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						return;
			}
		}

	}

}
