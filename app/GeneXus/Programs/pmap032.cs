/*
 * Splits one ISO 2709 record string into field items with indicators and subfields, and appends
 * them to the collection passed by reference. executePrivate first reads the base address from the
 * 24-character leader and builds a list that pairs each directory entry's ordinal with its
 * three-character tag. It then walks the data area character by character. Each separator triggers
 * S111, which turns the text gathered since the previous separator into a new field item or a
 * subfield of the current one, while S121 appends the finished item to the result. The field
 * number counted at each field separator picks the tag from that list.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pmap032 : GXProcedure
	{
		public pmap032( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap032( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// AV48ParmNroLinha is copied into every item's Nrosequencia; items are added to the given
		/// collection, and nothing here clears it first.
		/// </summary>
		public void execute( int aP0_ParmNroLinha ,
							 string aP1_RegMarc ,
							 ref GXBaseCollection<SdtSdtIntercambioIso2709> aP2_SdtRolIntercambioCampos )
		{
			this.AV48ParmNroLinha = aP0_ParmNroLinha;
			this.AV56RegMarc = aP1_RegMarc;
			this.AV61SdtRolIntercambioCampos = aP2_SdtRolIntercambioCampos;
			initialize();
			executePrivate();
			aP2_SdtRolIntercambioCampos=this.AV61SdtRolIntercambioCampos;
		}

		public GXBaseCollection<SdtSdtIntercambioIso2709> executeUdp( int aP0_ParmNroLinha ,
																	  string aP1_RegMarc )
		{
			execute(aP0_ParmNroLinha, aP1_RegMarc, ref aP2_SdtRolIntercambioCampos);
			return AV61SdtRolIntercambioCampos ;
		}

		public void executeSubmit( int aP0_ParmNroLinha ,
								   string aP1_RegMarc ,
								   ref GXBaseCollection<SdtSdtIntercambioIso2709> aP2_SdtRolIntercambioCampos )
		{
			pmap032 objpmap032;
			objpmap032 = new pmap032();
			objpmap032.AV48ParmNroLinha = aP0_ParmNroLinha;
			objpmap032.AV56RegMarc = aP1_RegMarc;
			objpmap032.AV61SdtRolIntercambioCampos = aP2_SdtRolIntercambioCampos;
			objpmap032.context.SetSubmitInitialConfig(context);
			objpmap032.initialize();
			// The ref collection is set from this instance's field, so the caller does not see the
			// items added by the queued run.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmap032);
			aP2_SdtRolIntercambioCampos=this.AV61SdtRolIntercambioCampos;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap032)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			AV86IndDebug = false;
			if ( AV86IndDebug )
			{
				GX_msglist.addItem("Entrei no pmap032 com "+StringUtil.Substring( AV56RegMarc, 1, 250));
			}
			AV80TidCod = "";
			// The import type is read once. When it is "VELSATRO", the document type is taken from tag
			// 001.
			new retornaconfiguracao_tipo_impor(context ).execute( out  AV85ValConfiguracaoTipo_Impor) ;
			// Chr(29), Chr(30) and Chr(31) end the record, end a field and mark a subfield; all
			// three act as segment boundaries in the scan below.
			AV12chr29_Registro = StringUtil.Chr( 29);
			AV13chr30_Campo = StringUtil.Chr( 30);
			AV14chr31_Subcampo = StringUtil.Chr( 31);
			AV43lider = StringUtil.Substring( AV56RegMarc, 1, 24);
			// Characters 13 to 17 of the leader hold the base address, the 1-based position where
			// the data scan starts; for example "00073" gives 73.
			AV27EndBaseN = (int)(NumberUtil.Val( StringUtil.Substring( AV43lider, 13, 5), "."));
			// The directory runs from position 25 to just before the base address: with 73 it is
			// 48 characters, or 4 entries of 12. A length that is not a multiple of 12 is
			// truncated by the short cast.
			AV18cont = (int)(AV27EndBaseN-25);
			AV24diretorios = StringUtil.Substring( AV56RegMarc, 25, AV18cont);
			AV53QtdCampos = (short)(AV18cont/ (decimal)(12));
			AV50PosIni = 1;
			if ( AV86IndDebug )
			{
				GX_msglist.addItem("Encontrei qtd. campos = "+StringUtil.Str( (decimal)(AV53QtdCampos), 4, 0));
			}
			AV28i = 1;
			while ( AV28i <= AV53QtdCampos )
			{
				// Each 12-character entry begins with the tag; only the tag and the entry's
				// ordinal are kept, so the remaining nine characters are not used. Fields are
				// found by counting separators instead.
				AV23Diretorio = StringUtil.Substring( AV24diretorios, AV50PosIni, 12);
				AV57SdtItemCampos = new SdtSdtTemporarioGeral(context);
				AV57SdtItemCampos.gxTpr_Valnumero = AV28i;
				AV57SdtItemCampos.gxTpr_Valchave = StringUtil.Substring( AV23Diretorio, 1, 3);
				AV60SdtRolCampos.Add(AV57SdtItemCampos, 0);
				AV50PosIni = (int)(AV50PosIni+12);
				AV28i = (int)(AV28i+1);
			}
			AV20conteudo = "";
			AV77TamConteudo = 0;
			// Scan state: IndSalvaIndicadores means the next segment holds a data field's
			// indicators, IndSalvaCodigoSubcampo means the next character is a subfield code,
			// IndPrimeiraVez suppresses a flush at the first separator, and IndTemCampoPendente
			// means AV58SdtItemIntercambioCampos still has to be appended.
			AV37IndSalvaIndicadores = "N";
			AV36IndSalvaCodigoSubcampo = "N";
			AV34IndPrimeiraVez = "S";
			AV38IndTemCampoPendente = "N";
			AV44NroCampo = 0;
			AV72tam = StringUtil.Len( AV56RegMarc);
			if ( AV86IndDebug )
			{
				GX_msglist.addItem("Vou tratar os caracteres desde posição "+StringUtil.Str( (decimal)(AV27EndBaseN), 5, 0)+" até "+StringUtil.Str( (decimal)(AV72tam), 8, 0));
			}
			// When the character at the base address is a field separator, it is the first
			// separator seen: IndPrimeiraVez stops it from flushing an empty segment, but it still
			// counts as field 1 below.
			AV28i = AV27EndBaseN;
			while ( AV28i <= AV72tam )
			{
				AV9Caracter = StringUtil.Substring( AV56RegMarc, AV28i, 1);
				if ( ( StringUtil.StrCmp(AV9Caracter, AV12chr29_Registro) == 0 ) || ( StringUtil.StrCmp(AV9Caracter, AV13chr30_Campo) == 0 ) || ( StringUtil.StrCmp(AV9Caracter, AV14chr31_Subcampo) == 0 ) )
				{
					if ( StringUtil.StrCmp(AV34IndPrimeiraVez, "S") == 0 )
					{
						AV34IndPrimeiraVez = "N";
					}
					else
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				if ( StringUtil.StrCmp(AV9Caracter, AV13chr30_Campo) == 0 )
				{
					// The field number counts field separators; the first directory entry whose
					// ordinal equals it supplies the tag, and if none matches, the previous tag
					// stays.
					AV44NroCampo = (short)(AV44NroCampo+1);
					AV90GXV1 = 1;
					while ( AV90GXV1 <= AV60SdtRolCampos.Count )
					{
						AV57SdtItemCampos = ((SdtSdtTemporarioGeral)AV60SdtRolCampos.Item(AV90GXV1));
						if ( AV44NroCampo == AV57SdtItemCampos.gxTpr_Valnumero )
						{
							AV70tag = StringUtil.Trim( AV57SdtItemCampos.gxTpr_Valchave);
							/* Exiting from a For First loop. */
							if (true) break;
						}
						AV90GXV1 = (int)(AV90GXV1+1);
					}
					if ( AV86IndDebug )
					{
						GX_msglist.addItem("Tratando caracteres: achei tag "+AV70tag);
					}
					// The subfield code is reset to a blank for each field. Tags of 10 and above
					// are treated as data fields whose first segment holds the indicators.
					AV17CodSubcampo = " ";
					if ( NumberUtil.Val( AV70tag, ".") >= Convert.ToDecimal( 10) )
					{
						AV37IndSalvaIndicadores = "S";
					}
					else
					{
						AV37IndSalvaIndicadores = "N";
					}
				}
				if ( StringUtil.StrCmp(AV9Caracter, AV14chr31_Subcampo) == 0 )
				{
					// Only data fields read a subfield code; in a control field, a Chr(31) just
					// ends a segment.
					if ( NumberUtil.Val( AV70tag, ".") >= Convert.ToDecimal( 10) )
					{
						AV36IndSalvaCodigoSubcampo = "S";
					}
				}
				if ( ( StringUtil.StrCmp(AV9Caracter, AV12chr29_Registro) != 0 ) && ( StringUtil.StrCmp(AV9Caracter, AV13chr30_Campo) != 0 ) && ( StringUtil.StrCmp(AV9Caracter, AV14chr31_Subcampo) != 0 ) )
				{
					// The character right after a subfield mark becomes the code and is not added
					// to the content.
					if ( StringUtil.StrCmp(AV36IndSalvaCodigoSubcampo, "S") == 0 )
					{
						AV17CodSubcampo = AV9Caracter;
						AV36IndSalvaCodigoSubcampo = "N";
					}
					else
					{
						// AV77TamConteudo counts the characters appended so far; the content is
						// cut to that count before the next character is added.
						AV20conteudo = StringUtil.Substring( AV20conteudo, 1, (int)(AV77TamConteudo)) + AV9Caracter;
						AV77TamConteudo = (short)(AV77TamConteudo+1);
					}
				}
				AV28i = (int)(AV28i+1);
			}
			/* Execute user subroutine: S121 */
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( AV86IndDebug )
			{
				AV91GXV2 = 1;
				while ( AV91GXV2 <= AV61SdtRolIntercambioCampos.Count )
				{
					AV58SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV61SdtRolIntercambioCampos.Item(AV91GXV2));
					GX_msglist.addItem("Registro "+StringUtil.Str( (decimal)(AV58SdtItemIntercambioCampos.gxTpr_Nrosequencia), 5, 0)+", Campo "+AV58SdtItemIntercambioCampos.gxTpr_Nrocampo+". Indicadores = "+AV58SdtItemIntercambioCampos.gxTpr_Valindicadores);
					AV92GXV3 = 1;
					while ( AV92GXV3 <= AV58SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
					{
						AV59SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV58SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV92GXV3));
						GX_msglist.addItem("Subcampo "+AV59SdtItemIntercambioSubcampos.gxTpr_Codsubcampo+", Conteudo = "+AV59SdtItemIntercambioSubcampos.gxTpr_Valconteudo);
						AV92GXV3 = (int)(AV92GXV3+1);
					}
					AV91GXV2 = (int)(AV91GXV2+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Handles one closed segment in one of three cases: the indicators of a data field, a
		/// whole control field, or a subfield of the current data field. Example: for tag 245, the
		/// segment "10" after the field separator starts a new item with indicators "10"; then
		/// Chr(31) followed by "aTitle" adds a subfield with code "a" and content "Title".
		/// </summary>
		protected void S111( )
		{
			/* 'TRATA CAMPOS' Routine */
			if ( StringUtil.StrCmp(AV37IndSalvaIndicadores, "S") == 0 )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV58SdtItemIntercambioCampos = new SdtSdtIntercambioIso2709(context);
				AV58SdtItemIntercambioCampos.gxTpr_Nrosequencia = AV48ParmNroLinha;
				AV58SdtItemIntercambioCampos.gxTpr_Nrocampo = AV70tag;
				// The indicators are the first two characters of the segment; any further text in
				// that segment is dropped.
				AV58SdtItemIntercambioCampos.gxTpr_Valindicadores = StringUtil.Substring( AV20conteudo, 1, 2);
				AV58SdtItemIntercambioCampos.gxTpr_Tipdocumento = AV80TidCod;
				// The sort key is the tag followed by the field number, formatted by Str to 4
				// characters and left-padded with "0" to 5.
				AV58SdtItemIntercambioCampos.gxTpr_Valchaveordenacao = AV70tag+StringUtil.PadL( StringUtil.Str( (decimal)(AV44NroCampo), 4, 0), 5, "0");
				AV38IndTemCampoPendente = "S";
				AV37IndSalvaIndicadores = "N";
			}
			else
			{
				// A control field (tag below 10) becomes a complete item at once, carrying its
				// whole trimmed text as a single subfield with a two-blank code.
				if ( NumberUtil.Val( AV70tag, ".") < Convert.ToDecimal( 10) )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					if (returnInSub) return;
					AV58SdtItemIntercambioCampos = new SdtSdtIntercambioIso2709(context);
					AV58SdtItemIntercambioCampos.gxTpr_Nrosequencia = AV48ParmNroLinha;
					AV58SdtItemIntercambioCampos.gxTpr_Nrocampo = AV70tag;
					AV58SdtItemIntercambioCampos.gxTpr_Valindicadores = "  ";
					if ( AV86IndDebug )
					{
						GX_msglist.addItem("vou tratar campo de controle ... tag="+AV70tag);
					}
					if ( StringUtil.StrCmp(AV85ValConfiguracaoTipo_Impor, "VELSATRO") == 0 )
					{
						// Characters 4 to 6 of tag 001's content become AV80TidCod, which then
						// stays in place for this item and every later item of the record.
						if ( NumberUtil.Val( AV70tag, ".") == Convert.ToDecimal( 1) )
						{
							AV80TidCod = StringUtil.Substring( AV20conteudo, 4, 3);
						}
					}
					AV58SdtItemIntercambioCampos.gxTpr_Tipdocumento = AV80TidCod;
					AV59SdtItemIntercambioSubcampos = new SdtSdtIntercambioIso2709_SubcamposItem(context);
					AV59SdtItemIntercambioSubcampos.gxTpr_Codsubcampo = "  ";
					AV59SdtItemIntercambioSubcampos.gxTpr_Valconteudo = StringUtil.Trim( AV20conteudo);
					AV58SdtItemIntercambioCampos.gxTpr_Subcampos.Add(AV59SdtItemIntercambioSubcampos, 0);
					AV38IndTemCampoPendente = "S";
				}
				else
				{
					if ( AV86IndDebug )
					{
						GX_msglist.addItem("vou gravar o campo "+AV70tag);
					}
					// Subfield of the current data field: it uses the code read after the last
					// Chr(31), or a blank if the field has had none yet.
					AV59SdtItemIntercambioSubcampos = new SdtSdtIntercambioIso2709_SubcamposItem(context);
					AV59SdtItemIntercambioSubcampos.gxTpr_Codsubcampo = AV17CodSubcampo;
					AV59SdtItemIntercambioSubcampos.gxTpr_Valconteudo = AV20conteudo;
					AV58SdtItemIntercambioCampos.gxTpr_Subcampos.Add(AV59SdtItemIntercambioSubcampos, 0);
				}
			}
			// The content is reset after every segment so the next one starts empty.
			AV77TamConteudo = 0;
			AV20conteudo = "";
		}

		/// <summary>
		/// Appends the pending item once and clears the flag, so a second call without a new item
		/// adds nothing.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVA CAMPOS' Routine */
			if ( StringUtil.StrCmp(AV38IndTemCampoPendente, "S") == 0 )
			{
				AV61SdtRolIntercambioCampos.Add(AV58SdtItemIntercambioCampos, 0)
				;
				AV38IndTemCampoPendente = "N";
			}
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

		/// <summary>
		/// Must run before executePrivate, because the directory list and the working item objects
		/// used by the scan are created here.
		/// </summary>
		public override void initialize( )
		{
			AV80TidCod = "";
			AV85ValConfiguracaoTipo_Impor = "";
			AV12chr29_Registro = "";
			AV13chr30_Campo = "";
			AV14chr31_Subcampo = "";
			AV43lider = "";
			AV24diretorios = "";
			AV23Diretorio = "";
			AV57SdtItemCampos = new SdtSdtTemporarioGeral(context);
			AV60SdtRolCampos = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
			AV20conteudo = "";
			AV37IndSalvaIndicadores = "";
			AV36IndSalvaCodigoSubcampo = "";
			AV34IndPrimeiraVez = "";
			AV38IndTemCampoPendente = "";
			AV9Caracter = "";
			AV70tag = "";
			AV17CodSubcampo = "";
			AV58SdtItemIntercambioCampos = new SdtSdtIntercambioIso2709(context);
			AV59SdtItemIntercambioSubcampos = new SdtSdtIntercambioIso2709_SubcamposItem(context);
			context.Gx_err = 0;
		}

		private short AV53QtdCampos ;
		private short AV77TamConteudo ;
		private short AV44NroCampo ;
		private int AV48ParmNroLinha ;
		private int AV27EndBaseN ;
		private int AV18cont ;
		private int AV50PosIni ;
		private int AV28i ;
		private int AV72tam ;
		private int AV90GXV1 ;
		private int AV91GXV2 ;
		private int AV92GXV3 ;
		private string AV56RegMarc ;
		private string AV80TidCod ;
		private string AV85ValConfiguracaoTipo_Impor ;
		private string AV12chr29_Registro ;
		private string AV13chr30_Campo ;
		private string AV14chr31_Subcampo ;
		private string AV43lider ;
		private string AV24diretorios ;
		private string AV23Diretorio ;
		private string AV20conteudo ;
		private string AV37IndSalvaIndicadores ;
		private string AV36IndSalvaCodigoSubcampo ;
		private string AV34IndPrimeiraVez ;
		private string AV38IndTemCampoPendente ;
		private string AV9Caracter ;
		private string AV70tag ;
		private string AV17CodSubcampo ;
		private bool AV86IndDebug ;
		private bool returnInSub ;
		private GXBaseCollection<SdtSdtIntercambioIso2709> aP2_SdtRolIntercambioCampos ;
		private GXBaseCollection<SdtSdtTemporarioGeral> AV60SdtRolCampos ;
		private GXBaseCollection<SdtSdtIntercambioIso2709> AV61SdtRolIntercambioCampos ;
		private SdtSdtTemporarioGeral AV57SdtItemCampos ;
		private SdtSdtIntercambioIso2709 AV58SdtItemIntercambioCampos ;
		private SdtSdtIntercambioIso2709_SubcamposItem AV59SdtItemIntercambioSubcampos ;
	}

}
