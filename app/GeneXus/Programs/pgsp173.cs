/*
 * Parses a filter text of the form code=value,code=value into up to 99 parallel entries and checks
 * each code against two dictionary tables. executePrivate reads the text one character at a time.
 * At each '=' it calls S1292 to resolve the field and subfield identifier. At each ',', and once
 * more at the end of the text, it calls S1161 to store the value of the entry just opened. The two
 * routines share the buffer AV12ValCha, its length AV30TamCon, the state AV29IndEta and the scan
 * index AV11i, and they run their lookups through the two single-row cursors of pgsp173__default.
 * Any error sets TemErro to "S" with a message and ends the scan; otherwise the entries are
 * reordered so that those whose subfield type is not "NU" come first.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
	/// <summary>
	/// Results travel in parallel 99-slot arrays indexed by entry number minus one: AV19Vt3Nro
	/// holds the field number, AV15Vt3Nro the subfield number, AV32Vt3Tip the subfield type,
	/// AV20Vt3Val the content and AV33Vt3Val the sort key.
	/// </summary>
	public class pgsp173 : GXProcedure
	{
		private short[] AV15Vt3Nro;
		private short[] AV19Vt3Nro;
		/// <summary>
		/// Sort key for each entry: 1 when the subfield type is "NU" and 0 otherwise; it is used
		/// only for the final reordering and is not returned.
		/// </summary>
		private short[] AV33Vt3Val;
		private short AV26DicNro;
		private short AV28DisNro;
		private short AV36ValOrd;
		private short A658DicNro;
		private short A659DisNro;
		private int GX_I;
		private int AV11i;
		private int AV16QtdCam;
		private int AV30TamCon;
		/// <summary>
		/// Length of the input text; a routine that finds an error sets AV11i to this value so the
		/// character loop stops.
		/// </summary>
		private int AV10TamCam;
		/// <summary>
		/// Count of characters gathered so far in AV12ValCha; it resets to 0 after each identifier
		/// or value is consumed.
		/// </summary>
		private int AV34iAnt;
		private int AV22TamIde;
		private string AV14RolTex;
		private string[] AV32Vt3Tip;
		private string[] AV20Vt3Val;
		private string AV17TemErr;
		private string AV21RolTex;
		private string AV12ValCha;
		/// <summary>
		/// "SUBCAMPO" while an identifier is being read and "CONTEUDO" after its '='; S1292 and
		/// S1161 check it to detect misplaced separators.
		/// </summary>
		private string AV29IndEta;
		private string AV13CharLi;
		private string AV31DisTip;
		private string AV35ValCon;
		private string Gx_msg;
		private string AV37TxtAux;
		private string GXt_char1;
		private string AV25CodCam;
		private string AV24IndExi;
		private string scmdbuf;
		private string A642DicNro;
		private string A657DicTip;
		private string A639DicInd;
		private string AV27CodSub;
		private string A649DisCod;
		private string A647DisInd;
		private string A654DisTip;
		private bool returnInSub;
		private bool n642DicNro;
		private bool n639DicInd;
		private bool n649DisCod;
		private bool n647DisInd;
		private bool n654DisTip;
		private IGxDataStore dsDefault;
		private IDataReader P00WM2;
		private IDataStoreProvider pr_default;
		private string[] P00WM2_A642DicNro;
		private bool[] P00WM2_n642DicNro;
		private string[] P00WM2_A657DicTip;
		private string[] P00WM2_A639DicInd;
		private bool[] P00WM2_n639DicInd;
		private short[] P00WM2_A658DicNro;
		private IDataReader P00WM3;
		private string[] P00WM3_A649DisCod;
		private bool[] P00WM3_n649DisCod;
		private short[] P00WM3_A658DicNro;
		private string[] P00WM3_A657DicTip;
		private string[] P00WM3_A647DisInd;
		private bool[] P00WM3_n647DisInd;
		private short[] P00WM3_A659DisNro;
		private string[] P00WM3_A654DisTip;
		private bool[] P00WM3_n654DisTip;
		private short[] aP1_Vt3NroSeqCampo;
		private short[] aP2_Vt3NroSeqSubcampo;
		private string[] aP3_Vt3TipEntidade;
		private string[] aP4_Vt3ValConteudo;
		private int aP5_QtdCampos;
		private string aP6_TemErro;
		private string aP7_Gx_msg;

		/// <summary>
		/// Standalone use: creates and loads its own context, and IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public pgsp173( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context );
			dsDefault = context.GetDataStore( "Default" );
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves the connections open for the caller.
		/// </summary>
		public pgsp173( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default" );
		}

		public void release( )
		{
		}

		/// <summary>
		/// Allocates the 99-slot arrays, runs initialize and then executePrivate, and hands the
		/// same array references out. QtdCampos tells how many leading slots are filled, and
		/// TemErro is "N" or "S".
		/// </summary>
		public void execute( string aP0_RolTextos ,
		                     out short[] aP1_Vt3NroSeqCampo ,
		                     out short[] aP2_Vt3NroSeqSubcampo ,
		                     out string[] aP3_Vt3TipEntidade ,
		                     out string[] aP4_Vt3ValConteudo ,
		                     out int aP5_QtdCampos ,
		                     out string aP6_TemErro ,
		                     out string aP7_Gx_msg )
		{
			this.AV14RolTex = aP0_RolTextos;
			this.AV19Vt3Nro = new short[99];
			this.AV15Vt3Nro = new short[99];
			this.AV32Vt3Tip = new string[99];
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				this.AV32Vt3Tip[GX_I-1] = "";
			}
			this.AV20Vt3Val = new string[99];
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				this.AV20Vt3Val[GX_I-1] = "";
			}
			this.AV16QtdCam = 0;
			this.AV17TemErr = "";
			this.Gx_msg = "";
			initialize();
			executePrivate();
			aP1_Vt3NroSeqCampo = this.AV19Vt3Nro;
			aP2_Vt3NroSeqSubcampo = this.AV15Vt3Nro;
			aP3_Vt3TipEntidade = this.AV32Vt3Tip;
			aP4_Vt3ValConteudo = this.AV20Vt3Val;
			aP5_QtdCampos = this.AV16QtdCam;
			aP6_TemErro = this.AV17TemErr;
			aP7_Gx_msg = this.Gx_msg;
		}

		/// <summary>
		/// Prepares a fresh instance the same way execute does and queues it on a thread-pool
		/// thread without waiting for it; failures on that thread are logged through
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_RolTextos ,
		                           out short[] aP1_Vt3NroSeqCampo ,
		                           out short[] aP2_Vt3NroSeqSubcampo ,
		                           out string[] aP3_Vt3TipEntidade ,
		                           out string[] aP4_Vt3ValConteudo ,
		                           out int aP5_QtdCampos ,
		                           out string aP6_TemErro ,
		                           out string aP7_Gx_msg )
		{
			pgsp173 objpgsp173;
			objpgsp173 = new pgsp173();
			objpgsp173.AV14RolTex = aP0_RolTextos;
			objpgsp173.AV19Vt3Nro = new short[99];
			objpgsp173.AV15Vt3Nro = new short[99];
			objpgsp173.AV32Vt3Tip = new string[99];
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				objpgsp173.AV32Vt3Tip[GX_I-1] = "";
			}
			objpgsp173.AV20Vt3Val = new string[99];
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				objpgsp173.AV20Vt3Val[GX_I-1] = "";
			}
			objpgsp173.AV16QtdCam = 0;
			objpgsp173.AV17TemErr = "";
			objpgsp173.Gx_msg = "";
			objpgsp173.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgsp173.executePrivateCatch ) );
			aP1_Vt3NroSeqCampo = this.AV19Vt3Nro;
			aP2_Vt3NroSeqSubcampo = this.AV15Vt3Nro;
			aP3_Vt3TipEntidade = this.AV32Vt3Tip;
			aP4_Vt3ValConteudo = this.AV20Vt3Val;
			aP5_QtdCampos = this.AV16QtdCam;
			aP6_TemErro = this.AV17TemErr;
			aP7_Gx_msg = this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Multiacervo", e );
			}
		}

		private void executePrivate( )
		{
			// Clears every slot, so slots past the final count come back as 0 or empty.
			AV11i = 1;
			while ( AV11i <= 99 )
			{
				AV15Vt3Nro[AV11i-1] = 0;
				AV19Vt3Nro[AV11i-1] = 0;
				AV20Vt3Val[AV11i-1] = "";
				AV32Vt3Tip[AV11i-1] = "";
				AV11i++;
			}
			AV17TemErr = "N";
			AV16QtdCam = 0;
			AV21RolTex = AV14RolTex;
			AV12ValCha = "";
			AV29IndEta = "SUBCAMPO";
			AV30TamCon = 0;
			AV10TamCam = StringUtil.Len( AV14RolTex );
			AV11i = 1;
			while ( AV11i <= AV10TamCam )
			{
				// Example: in "245a=ABC" the buffer first gathers 245a, the '=' resolves it into
				// entry 1, then ABC is gathered and stored by the final S1161 call.
				AV13CharLi = StringUtil.Substring( AV21RolTex, AV11i, 1 );
				if ( StringUtil.StrCmp( AV13CharLi, "=" ) == 0 )
				{
					// A routine that finds an error sets AV11i to the text length, so the
					// increment below ends the loop on this pass.
					S1292();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV29IndEta = "CONTEUDO";
				}
				else if ( StringUtil.StrCmp( AV13CharLi, "," ) == 0 )
				{
					S1161();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV29IndEta = "SUBCAMPO";
				}
				else
				{
					// Rebuilds the buffer from its counted length plus the new character; the
					// routines trim spaces later, not here.
					AV12ValCha = StringUtil.Substring( AV12ValCha, 1, AV30TamCon ) + AV13CharLi;
					AV30TamCon++;
				}
				AV11i++;
			}
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				// The last value has no closing ',', so it is stored here. A text that ends in '='
				// with nothing after it is reported as missing content, as it is before a ','.
				if ( ! ( StringUtil.StrCmp( "", StringUtil.RTrim( AV12ValCha ) ) == 0 ) || ( StringUtil.StrCmp( AV29IndEta, "CONTEUDO" ) == 0 ) )
				{
					S1161();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			// Exchange sort over the 0/1 keys. Whenever an entry's key is smaller than its
			// predecessor's, the pair is swapped in all five arrays and the scan starts again.
			// Keys 1,0,0 become 0,1,0 and then 0,0,1. Only strictly smaller keys swap, so entries
			// with equal keys keep their input order.
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				AV11i = 2;
				while ( AV11i <= AV16QtdCam )
				{
					AV34iAnt = AV11i - 1;
					if ( AV33Vt3Val[AV11i-1] < AV33Vt3Val[AV34iAnt-1] )
					{
						AV26DicNro = AV19Vt3Nro[AV11i-1];
						AV28DisNro = AV15Vt3Nro[AV11i-1];
						AV31DisTip = AV32Vt3Tip[AV11i-1];
						AV35ValCon = AV20Vt3Val[AV11i-1];
						AV36ValOrd = AV33Vt3Val[AV11i-1];
						AV19Vt3Nro[AV11i-1] = AV19Vt3Nro[AV34iAnt-1];
						AV15Vt3Nro[AV11i-1] = AV15Vt3Nro[AV34iAnt-1];
						AV32Vt3Tip[AV11i-1] = AV32Vt3Tip[AV34iAnt-1];
						AV20Vt3Val[AV11i-1] = AV20Vt3Val[AV34iAnt-1];
						AV33Vt3Val[AV11i-1] = AV33Vt3Val[AV34iAnt-1];
						AV19Vt3Nro[AV34iAnt-1] = AV26DicNro;
						AV15Vt3Nro[AV34iAnt-1] = AV28DisNro;
						AV32Vt3Tip[AV34iAnt-1] = AV31DisTip;
						AV20Vt3Val[AV34iAnt-1] = AV35ValCon;
						AV33Vt3Val[AV34iAnt-1] = AV36ValOrd;
						// Set to 1 so the increment below restarts the comparison at the second
						// entry.
						AV11i = 1;
					}
					AV11i++;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes the entry opened by the last '='. The checks run in order, and each runs only
		/// while no error is set: a blank value reports missing content ("245a=,"), a value not
		/// preceded by '=' reports bad syntax ("245a,"), and having no entry yet reports a missing
		/// '='.
		/// </summary>
		protected void S1161( )
		{
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				if ( StringUtil.StrCmp( "", StringUtil.RTrim( AV12ValCha ) ) == 0 )
				{
					AV17TemErr = "S";
					Gx_msg = "Detectado falta de conteúdo após sinal de igualdade";
					AV11i = AV10TamCam;
				}
			}
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				if ( ! ( StringUtil.StrCmp( AV29IndEta, "CONTEUDO" ) == 0 ) )
				{
					AV17TemErr = "S";
					Gx_msg = "Detectado sintaxe incorreta na declaração dos filtros";
					AV11i = AV10TamCam;
				}
			}
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				// Guards the store below, which writes at index AV16QtdCam-1.
				if ( AV16QtdCam == 0 )
				{
					AV17TemErr = "S";
					Gx_msg = "Detectado falta de sinal de igualdade";
					AV11i = AV10TamCam;
				}
			}
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				// The trimmed, upper-cased value goes to pmip050; the text it returns in its
				// second argument, cut to 50 characters, becomes the stored content. The buffer is
				// then emptied for the next identifier.
				AV12ValCha = StringUtil.Upper( StringUtil.Trim( AV12ValCha ) );
				GXt_char1 = AV37TxtAux;
				new pmip050( context ).execute( ref AV12ValCha, ref GXt_char1 );
				AV37TxtAux = GXt_char1;
				AV20Vt3Val[AV16QtdCam-1] = StringUtil.Substring( AV37TxtAux, 1, 50 );
				AV12ValCha = "";
				AV30TamCon = 0;
			}
		}

		/// <summary>
		/// Turns the identifier before '=' into a new entry. It must arrive while an identifier is
		/// being read, so a second '=' inside one pair is a syntax error.
		/// </summary>
		protected void S1292( )
		{
			AV12ValCha = StringUtil.Trim( AV12ValCha );
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				if ( ! ( StringUtil.StrCmp( AV29IndEta, "SUBCAMPO" ) == 0 ) )
				{
					AV17TemErr = "S";
					Gx_msg = "Detectado sintaxe incorreta na declaração dos filtros";
					AV11i = AV10TamCam;
				}
			}
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				// Spaces anywhere are removed, so "24 5a" is read as 245a; more than four
				// remaining characters is an error.
				AV12ValCha = StringUtil.StringReplace( AV12ValCha, " ", "" );
				AV22TamIde = StringUtil.Len( AV12ValCha );
				if ( AV22TamIde > 4 )
				{
					AV17TemErr = "S";
					Gx_msg = "Identificação de campo/subcampo incorreta";
					AV11i = AV10TamCam;
				}
			}
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				// The first three characters are the field code looked up through cursor 0. Only
				// the first row is read, and its DicNroSequ becomes the field number that the
				// subfield lookup uses.
				AV25CodCam = StringUtil.Substring( AV12ValCha, 1, 3 );
				AV24IndExi = "N";
				pr_default.execute( 0, new Object[] { AV25CodCam } );
				// The loop ends when status 101 comes back; otherwise it takes one row and breaks.
				while ( pr_default.getStatus( 0 ) != 101 )
				{
					A642DicNro = P00WM2_A642DicNro[0];
					n642DicNro = P00WM2_n642DicNro[0];
					A657DicTip = P00WM2_A657DicTip[0];
					A639DicInd = P00WM2_A639DicInd[0];
					n639DicInd = P00WM2_n639DicInd[0];
					A658DicNro = P00WM2_A658DicNro[0];
					AV24IndExi = "S";
					AV26DicNro = A658DicNro;
					break;
				}
				pr_default.close( 0 );
				if ( StringUtil.StrCmp( AV24IndExi, "N" ) == 0 )
				{
					AV17TemErr = "S";
					Gx_msg = "Campo " + AV25CodCam + " não encontrado no dicionário geral de campos Marc";
					AV11i = AV10TamCam;
				}
			}
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				// The fourth character is the subfield code, matched together with the field
				// number found above; the matched row supplies the subfield number and type.
				AV27CodSub = StringUtil.Substring( AV12ValCha, 4, 1 );
				AV24IndExi = "N";
				pr_default.execute( 1, new Object[] { AV26DicNro, AV27CodSub } );
				while ( pr_default.getStatus( 1 ) != 101 )
				{
					A649DisCod = P00WM3_A649DisCod[0];
					n649DisCod = P00WM3_n649DisCod[0];
					A658DicNro = P00WM3_A658DicNro[0];
					A657DicTip = P00WM3_A657DicTip[0];
					A647DisInd = P00WM3_A647DisInd[0];
					n647DisInd = P00WM3_n647DisInd[0];
					A659DisNro = P00WM3_A659DisNro[0];
					A654DisTip = P00WM3_A654DisTip[0];
					n654DisTip = P00WM3_n654DisTip[0];
					AV28DisNro = A659DisNro;
					AV31DisTip = A654DisTip;
					AV24IndExi = "S";
					break;
				}
				pr_default.close( 1 );
				if ( StringUtil.StrCmp( AV24IndExi, "N" ) == 0 )
				{
					AV17TemErr = "S";
					Gx_msg = "Subcampo " + AV25CodCam + AV27CodSub + " não encontrado no dicionário geral de campos Marc";
					AV11i = AV10TamCam;
				}
			}
			if ( StringUtil.StrCmp( AV17TemErr, "N" ) == 0 )
			{
				// At most 99 entries fit the arrays, so the hundredth '=' is reported as an error.
				if ( AV16QtdCam < 99 )
				{
					AV16QtdCam++;
					AV19Vt3Nro[AV16QtdCam-1] = AV26DicNro;
					AV15Vt3Nro[AV16QtdCam-1] = AV28DisNro;
					AV32Vt3Tip[AV16QtdCam-1] = AV31DisTip;
					if ( StringUtil.StrCmp( AV31DisTip, "NU" ) == 0 )
					{
						AV33Vt3Val[AV16QtdCam-1] = 1;
					}
					else
					{
						AV33Vt3Val[AV16QtdCam-1] = 0;
					}
					// The content stays empty until the next ',' or the end of the text stores it.
					AV20Vt3Val[AV16QtdCam-1] = "";
					AV12ValCha = "";
					AV30TamCon = 0;
				}
				else
				{
					AV17TemErr = "S";
					Gx_msg = "Encontrados mais de 99 repetições de campos";
					AV11i = AV10TamCam;
				}
			}
		}

		/// <summary>
		/// Every exit from executePrivate passes through here.
		/// </summary>
		protected void cleanup( )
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
		/// Resets the work fields and allocates AV33Vt3Val, which execute does not allocate. The
		/// one-element arrays are the row buffers the provider fills for each cursor; their order
		/// in the nested arrays must match the buf indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			GX_I = 0;
			AV11i = 0;
			AV21RolTex = "";
			AV12ValCha = "";
			AV29IndEta = "";
			AV30TamCon = 0;
			AV10TamCam = 0;
			AV13CharLi = "";
			returnInSub = false;
			AV34iAnt = 0;
			AV33Vt3Val = new short[99];
			AV26DicNro = 0;
			AV28DisNro = 0;
			AV31DisTip = "";
			AV35ValCon = "";
			AV36ValOrd = 0;
			AV37TxtAux = "";
			GXt_char1 = "";
			AV22TamIde = 0;
			AV25CodCam = "";
			AV24IndExi = "";
			scmdbuf = "";
			P00WM2_A642DicNro = new string[] { "" };
			P00WM2_n642DicNro = new bool[] { false };
			P00WM2_A657DicTip = new string[] { "" };
			P00WM2_A639DicInd = new string[] { "" };
			P00WM2_n639DicInd = new bool[] { false };
			P00WM2_A658DicNro = new short[1];
			A642DicNro = "";
			n642DicNro = false;
			A657DicTip = "";
			A639DicInd = "";
			n639DicInd = false;
			A658DicNro = 0;
			AV27CodSub = "";
			P00WM3_A649DisCod = new string[] { "" };
			P00WM3_n649DisCod = new bool[] { false };
			P00WM3_A658DicNro = new short[1];
			P00WM3_A657DicTip = new string[] { "" };
			P00WM3_A647DisInd = new string[] { "" };
			P00WM3_n647DisInd = new bool[] { false };
			P00WM3_A659DisNro = new short[1];
			P00WM3_A654DisTip = new string[] { "" };
			P00WM3_n654DisTip = new bool[] { false };
			A649DisCod = "";
			n649DisCod = false;
			A647DisInd = "";
			n647DisInd = false;
			A659DisNro = 0;
			A654DisTip = "";
			n654DisTip = false;
			pr_default = new DataStoreProvider( context, new pgsp173__default(),
				new Object[][] {
					new Object[] {
						P00WM2_A642DicNro, P00WM2_n642DicNro, P00WM2_A657DicTip, P00WM2_A639DicInd, P00WM2_n639DicInd, P00WM2_A658DicNro
					}
					, new Object[] {
						P00WM3_A649DisCod, P00WM3_n649DisCod, P00WM3_A658DicNro, P00WM3_A657DicTip, P00WM3_A647DisInd, P00WM3_n647DisInd, P00WM3_A659DisNro, P00WM3_A654DisTip, P00WM3_n654DisTip
					}
				}
			);
			context.Gx_err = 0;
		}
	}

	public class pgsp173__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share it; it is built on first use.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Indexes 0 and 1 in this array are the cursor numbers passed to pr_default.execute,
		/// getStatus and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor( def[0] )
				, new ForEachCursor( def[1] )
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00WM2;
				prmP00WM2 = new Object[] {
					new Object[] { "AV25CodCam", OracleDbType.Char, 3, 0 }
				};
				Object[] prmP00WM3;
				prmP00WM3 = new Object[] {
					new Object[] { "AV26DicNro", OracleDbType.Int16, 4, 0 },
					new Object[] { "AV27CodSub", OracleDbType.Char, 1, 0 }
				};
				// Both queries filter on DicTipMate 'GER' and keep only the first ordered row
				// through rownum <= 1.
				def = new CursorDef[] {
					new CursorDef( "P00WM2", "SELECT * FROM (SELECT DicNroEtiq, DicTipMate, DicIndAtiv, DicNroSequ FROM MAT001 WHERE DicTipMate = 'GER' and DicNroEtiq = :AV25CodCam ORDER BY DicTipMate, DicNroEtiq) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00WM2, 10, 0, false, true )
					, new CursorDef( "P00WM3", "SELECT * FROM (SELECT DisCodSubc, DicNroSequ, DicTipMate, DisIndAtiv, DisNroSequ, DisTipEnti FROM MAT002 WHERE DicTipMate = 'GER' and DicNroSequ = :AV26DicNro and DisCodSubc = :AV27CodSub ORDER BY DicTipMate, DicNroSequ, DisCodSubc) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00WM3, 10, 0, false, true )
				};
			}
		}

		/// <summary>
		/// Copies one row into the buffers built in initialize, with a wasNull flag after each
		/// column that may be null. String lengths follow the column sizes: for example 3 for the
		/// field code and 2 for the subfield type.
		/// </summary>
		public void getResults( int cursor, IFieldGetter rslt, Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString( 1, 3 );
					((bool[]) buf[1])[0] = rslt.wasNull( 1 );
					((string[]) buf[2])[0] = rslt.getString( 2, 3 );
					((string[]) buf[3])[0] = rslt.getString( 3, 1 );
					((bool[]) buf[4])[0] = rslt.wasNull( 3 );
					((short[]) buf[5])[0] = rslt.getShort( 4 );
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString( 1, 1 );
					((bool[]) buf[1])[0] = rslt.wasNull( 1 );
					((short[]) buf[2])[0] = rslt.getShort( 2 );
					((string[]) buf[3])[0] = rslt.getString( 3, 3 );
					((string[]) buf[4])[0] = rslt.getString( 4, 1 );
					((bool[]) buf[5])[0] = rslt.wasNull( 4 );
					((short[]) buf[6])[0] = rslt.getShort( 5 );
					((string[]) buf[7])[0] = rslt.getString( 6, 2 );
					((bool[]) buf[8])[0] = rslt.wasNull( 6 );
					break;
			}
		}

		/// <summary>
		/// Binds the values passed to pr_default.execute in the order of the parameter lists in
		/// cursorDefinitions.
		/// </summary>
		public void setParameters( int cursor, IFieldSetter stmt, Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar( 1, (string) parms[0] );
					break;
				case 1 :
					stmt.SetParameter( 1, (short) parms[0] );
					stmt.SetParameterChar( 2, (string) parms[1] );
					break;
			}
		}

		public pgsp173__default( )
		{
		}
	}
}
