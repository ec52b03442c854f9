/*
 * Selects rows through three nested database cursors, filtered by the ranges and codes given to
 * execute, and returns up to 999 matches as five parallel arrays of key values plus one array of
 * sort strings. The order code in AV166IndOr picks how each sort string is built. execute copies
 * the 23 ref arguments into AV fields, calls initialize to build the row buffers and pr_default,
 * runs executePrivate, then copies the fields back. executePrivate opens cursor 0; for each of its
 * rows it opens cursor 1, and for each of those it opens cursor 2, and every cursor 2 row fills
 * one slot of the arrays. initialize must run before executePrivate, since the loops read their
 * values from the buffers it creates.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex279 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it makes its own context and loads its data stores, and IsMain
		/// true makes cleanup close that context's connections.
		/// </summary>
		public garnorex279( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Runs inside the caller's context, and IsMain false leaves those connections open at
		/// cleanup.
		/// </summary>
		public garnorex279( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Five of the arrays must hold at least 999 elements, since
		/// executePrivate clears indexes 0 to 998 of them. aP16_QtdTombos is overwritten with the
		/// number of filled slots, so its input value is ignored.
		/// </summary>
		public void execute( ref DateTime aP0_DatAquisIni ,
			           ref DateTime aP1_DatAquisFim ,
			           ref int aP2_DocNroIni ,
			           ref int aP3_DocNroFim ,
			           ref short aP4_UndCod ,
			           ref int aP5_NroTomIni ,
			           ref int aP6_NroTomFim ,
			           ref string aP7_CodAssuIni ,
			           ref string aP8_CodAssuFim ,
			           ref string aP9_CodAutoIni ,
			           ref string aP10_CodAutoFim ,
			           ref string aP11_TidCod ,
			           ref string aP12_IndNovoReg ,
			           ref string aP13_Baixados ,
			           ref string aP14_IndOrdemSaida ,
			           ref short aP15_IndEstilo ,
			           ref int aP16_QtdTombos ,
			           ref int[] aP17_VetDocNro ,
			           ref short[] aP18_VetUndCod ,
			           ref short[] aP19_VetDoeNroSequencia ,
			           ref int[] aP20_VetNroItem ,
			           ref short[] aP21_VetNroDuplicata ,
			           ref string[] aP22_VetValOrdem )
		{
			this.AV8DatAqui = aP0_DatAquisIni;
			this.AV9DatAqui = aP1_DatAquisFim;
			this.AV10DocNro = aP2_DocNroIni;
			this.AV11DocNro = aP3_DocNroFim;
			this.AV165UndCo = aP4_UndCod;
			this.AV159NroTo = aP5_NroTomIni;
			this.AV160NroTo = aP6_NroTomFim;
			this.AV68CodAss = aP7_CodAssuIni;
			this.AV69CodAss = aP8_CodAssuFim;
			this.AV153CodAu = aP9_CodAutoIni;
			this.AV152CodAu = aP10_CodAutoFim;
			this.AV158TidCo = aP11_TidCod;
			this.AV157IndNo = aP12_IndNovoReg;
			this.AV131Baixa = aP13_Baixados;
			this.AV166IndOr = aP14_IndOrdemSaida;
			this.AV156IndEs = aP15_IndEstilo;
			this.AV154QtdTo = aP16_QtdTombos;
			this.AV161VetDo = aP17_VetDocNro;
			this.AV164VetUn = aP18_VetUndCod;
			this.AV162VetDo = aP19_VetDoeNroSequencia;
			this.AV163VetNr = aP20_VetNroItem;
			this.AV168VetNr = aP21_VetNroDuplicata;
			this.AV167VetVa = aP22_VetValOrdem;
			// initialize must come first, because it creates the row buffers and pr_default that
			// executePrivate reads.
			initialize();
			executePrivate();
			// The fields hold the same array objects the caller passed, so the caller's arrays are
			// the ones that were filled.
			aP0_DatAquisIni=this.AV8DatAqui;
			aP1_DatAquisFim=this.AV9DatAqui;
			aP2_DocNroIni=this.AV10DocNro;
			aP3_DocNroFim=this.AV11DocNro;
			aP4_UndCod=this.AV165UndCo;
			aP5_NroTomIni=this.AV159NroTo;
			aP6_NroTomFim=this.AV160NroTo;
			aP7_CodAssuIni=this.AV68CodAss;
			aP8_CodAssuFim=this.AV69CodAss;
			aP9_CodAutoIni=this.AV153CodAu;
			aP10_CodAutoFim=this.AV152CodAu;
			aP11_TidCod=this.AV158TidCo;
			aP12_IndNovoReg=this.AV157IndNo;
			aP13_Baixados=this.AV131Baixa;
			aP14_IndOrdemSaida=this.AV166IndOr;
			aP15_IndEstilo=this.AV156IndEs;
			aP16_QtdTombos=this.AV154QtdTo;
			aP17_VetDocNro=this.AV161VetDo;
			aP18_VetUndCod=this.AV164VetUn;
			aP19_VetDoeNroSequencia=this.AV162VetDo;
			aP20_VetNroItem=this.AV163VetNr;
			aP21_VetNroDuplicata=this.AV168VetNr;
			aP22_VetValOrdem=this.AV167VetVa;
		}

		/// <summary>
		/// Runs the same selection on a thread-pool thread, using a fresh instance built by the
		/// parameterless constructor, so that instance owns its context and closes its connections.
		/// The method returns without waiting for the run.
		/// </summary>
		public void executeSubmit( ref DateTime aP0_DatAquisIni ,
					 ref DateTime aP1_DatAquisFim ,
					 ref int aP2_DocNroIni ,
					 ref int aP3_DocNroFim ,
					 ref short aP4_UndCod ,
					 ref int aP5_NroTomIni ,
					 ref int aP6_NroTomFim ,
					 ref string aP7_CodAssuIni ,
					 ref string aP8_CodAssuFim ,
					 ref string aP9_CodAutoIni ,
					 ref string aP10_CodAutoFim ,
					 ref string aP11_TidCod ,
					 ref string aP12_IndNovoReg ,
					 ref string aP13_Baixados ,
					 ref string aP14_IndOrdemSaida ,
					 ref short aP15_IndEstilo ,
					 ref int aP16_QtdTombos ,
					 ref int[] aP17_VetDocNro ,
					 ref short[] aP18_VetUndCod ,
					 ref short[] aP19_VetDoeNroSequencia ,
					 ref int[] aP20_VetNroItem ,
					 ref short[] aP21_VetNroDuplicata ,
					 ref string[] aP22_VetValOrdem )
		{
			garnorex279 objpabp279;
			objpabp279 = new garnorex279();
			objpabp279.AV8DatAqui = aP0_DatAquisIni;
			objpabp279.AV9DatAqui = aP1_DatAquisFim;
			objpabp279.AV10DocNro = aP2_DocNroIni;
			objpabp279.AV11DocNro = aP3_DocNroFim;
			objpabp279.AV165UndCo = aP4_UndCod;
			objpabp279.AV159NroTo = aP5_NroTomIni;
			objpabp279.AV160NroTo = aP6_NroTomFim;
			objpabp279.AV68CodAss = aP7_CodAssuIni;
			objpabp279.AV69CodAss = aP8_CodAssuFim;
			objpabp279.AV153CodAu = aP9_CodAutoIni;
			objpabp279.AV152CodAu = aP10_CodAutoFim;
			objpabp279.AV158TidCo = aP11_TidCod;
			objpabp279.AV157IndNo = aP12_IndNovoReg;
			objpabp279.AV131Baixa = aP13_Baixados;
			objpabp279.AV166IndOr = aP14_IndOrdemSaida;
			objpabp279.AV156IndEs = aP15_IndEstilo;
			objpabp279.AV154QtdTo = aP16_QtdTombos;
			objpabp279.AV161VetDo = aP17_VetDocNro;
			objpabp279.AV164VetUn = aP18_VetUndCod;
			objpabp279.AV162VetDo = aP19_VetDoeNroSequencia;
			objpabp279.AV163VetNr = aP20_VetNroItem;
			objpabp279.AV168VetNr = aP21_VetNroDuplicata;
			objpabp279.AV167VetVa = aP22_VetValOrdem;
			objpabp279.initialize();
			// A failure of the queued run is written to the event log and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp279.executePrivateCatch ));
			// These copy back this instance's own fields, not the queued instance's. The arrays
			// passed in are shared with the queued instance and are filled while it runs.
			aP0_DatAquisIni=this.AV8DatAqui;
			aP1_DatAquisFim=this.AV9DatAqui;
			aP2_DocNroIni=this.AV10DocNro;
			aP3_DocNroFim=this.AV11DocNro;
			aP4_UndCod=this.AV165UndCo;
			aP5_NroTomIni=this.AV159NroTo;
			aP6_NroTomFim=this.AV160NroTo;
			aP7_CodAssuIni=this.AV68CodAss;
			aP8_CodAssuFim=this.AV69CodAss;
			aP9_CodAutoIni=this.AV153CodAu;
			aP10_CodAutoFim=this.AV152CodAu;
			aP11_TidCod=this.AV158TidCo;
			aP12_IndNovoReg=this.AV157IndNo;
			aP13_Baixados=this.AV131Baixa;
			aP14_IndOrdemSaida=this.AV166IndOr;
			aP15_IndEstilo=this.AV156IndEs;
			aP16_QtdTombos=this.AV154QtdTo;
			aP17_VetDocNro=this.AV161VetDo;
			aP18_VetUndCod=this.AV164VetUn;
			aP19_VetDoeNroSequencia=this.AV162VetDo;
			aP20_VetNroItem=this.AV163VetNr;
			aP21_VetNroDuplicata=this.AV168VetNr;
			aP22_VetValOrdem=this.AV167VetVa;
		}

		/// <summary>
		/// WaitCallback target, and stateInfo is not read.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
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

		private void executePrivate( )
		{
			// The style code goes to all three cursors as one-character text: Str with length 1
			// and no decimals turns 2 into "2".
			AV169IndEs = StringUtil.Str( (decimal)(AV156IndEs), 1, 0);
			// Reset to the empty date, then passed to cursor 2 together with AV131Baixa.
			AV132DataN = DateTime.MinValue;
			// The count restarts at zero whatever the caller passed, and each cursor 2 row adds
			// one.
			AV154QtdTo = 0;
			// Clears the first 999 slots of each numeric array. The string array is not cleared
			// here, but each slot that gets filled is set to empty text first.
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV161VetDo[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV164VetUn[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV162VetDo[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV163VetNr[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV168VetNr[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			/* Using cursor P006U2 */
			pr_default.execute(0, new Object[] {AV10DocNro, AV68CodAss, AV69CodAss, AV153CodAu, AV152CodAu, AV158TidCo, AV169IndEs, AV11DocNro});
			// Rows are read one at a time into element 0 of the P006U2 buffers. getStatus returns
			// 101 once no row is left, which ends the loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A20TidCod = P006U2_A20TidCod[0];
				n20TidCod = P006U2_n20TidCod[0];
				A9TidValCo = P006U2_A9TidValCo[0];
				n9TidValCo = P006U2_n9TidValCo[0];
				A68DocNro = P006U2_A68DocNro[0];
				A73DocCodA = P006U2_A73DocCodA[0];
				n73DocCodA = P006U2_n73DocCodA[0];
				A74DocCodA = P006U2_A74DocCodA[0];
				n74DocCodA = P006U2_n74DocCodA[0];
				A9TidValCo = P006U2_A9TidValCo[0];
				n9TidValCo = P006U2_n9TidValCo[0];
				/* Using cursor P006U3 */
				pr_default.execute(1, new Object[] {A68DocNro, AV157IndNo, n9TidValCo, A9TidValCo, AV169IndEs, AV165UndCo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A110DoeNro = P006U3_A110DoeNro[0];
					A109UndCod = P006U3_A109UndCod[0];
					A337DoeCam = P006U3_A337DoeCam[0];
					n337DoeCam = P006U3_n337DoeCam[0];
					A331DoeDes = P006U3_A331DoeDes[0];
					n331DoeDes = P006U3_n331DoeDes[0];
					/* Using cursor P006U4 */
					pr_default.execute(2, new Object[] {A68DocNro, A109UndCod, A110DoeNro, AV131Baixa, AV132DataN, AV8DatAqui, AV9DatAqui, n73DocCodA, A73DocCodA, AV68CodAss, AV69CodAss, n74DocCodA, A74DocCodA, AV153CodAu, AV152CodAu, n20TidCod, A20TidCod, AV158TidCo, AV159NroTo, AV160NroTo, n9TidValCo, A9TidValCo, AV169IndEs});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A344DvoDat = P006U4_A344DvoDat[0];
						n344DvoDat = P006U4_n344DvoDat[0];
						A341DvoNro = P006U4_A341DvoNro[0];
						n341DvoNro = P006U4_n341DvoNro[0];
						A347DvoDat = P006U4_A347DvoDat[0];
						n347DvoDat = P006U4_n347DvoDat[0];
						A182DvoNro = P006U4_A182DvoNro[0];
						A111DvoNro = P006U4_A111DvoNro[0];
						// The check comes before storing, so the 999th row is kept and only a
						// 1000th row stops the run. Example: with 999 stored, the next row adds
						// the warning to GX_msglist, closes cursor 2 and returns through cleanup
						// with the count still 999.
						if ( AV154QtdTo >= 999 )
						{
							Gx_msg = "Atenção: Processamento interrompido ao alcançar 999 tombos. "+StringUtil.NewLine()+"Execute novamente para selecionar os demais tombos";
							GX_msglist.addItem(Gx_msg);
							pr_default.close(2);
							cleanup();
							if (true) return;
						}
						// The count goes up first and count-1 is the index, so the first row goes
						// to slot 0 and the 999th to slot 998.
						AV154QtdTo = (int)(AV154QtdTo+1);
						AV161VetDo[AV154QtdTo-1] = A68DocNro;
						AV164VetUn[AV154QtdTo-1] = A109UndCod;
						AV162VetDo[AV154QtdTo-1] = A110DoeNro;
						AV163VetNr[AV154QtdTo-1] = A111DvoNro;
						AV168VetNr[AV154QtdTo-1] = A182DvoNro;
						// The sort text stays empty when AV166IndOr matches none of the four
						// codes. Each comparison trims trailing spaces from both sides.
						AV167VetVa[AV154QtdTo-1] = "";
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV166IndOr), StringUtil.RTrim( "DATAR")) == 0 )
						{
							// Date-first key built from A347DvoDat: year in 4 characters, month
							// and day in 2 each, then the same 16 characters as the DOCTO key, 24
							// in all. Str right-aligns with spaces, so month 3 becomes " 3".
							AV167VetVa[AV154QtdTo-1] = StringUtil.Str( (decimal)(DateTimeUtil.Year( A347DvoDat)), 4, 0) + StringUtil.Str( (decimal)(DateTimeUtil.Month( A347DvoDat)), 2, 0) + StringUtil.Str( (decimal)(DateTimeUtil.Day( A347DvoDat)), 2, 0) + StringUtil.Str( (decimal)(A68DocNro), 6, 0) + StringUtil.Str( (decimal)(A110DoeNro), 4, 0) + StringUtil.Str( (decimal)(A111DvoNro), 6, 0);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV166IndOr), StringUtil.RTrim( "DOCTO")) == 0 )
						{
							// 16-character key made of A68DocNro in 6, A110DoeNro in 4 and
							// A111DvoNro in 6 characters, each right-aligned. For example, 42, 7
							// and 15 give "    42   7    15".
							AV167VetVa[AV154QtdTo-1] = StringUtil.Str( (decimal)(A68DocNro), 6, 0) + StringUtil.Str( (decimal)(A110DoeNro), 4, 0) + StringUtil.Str( (decimal)(A111DvoNro), 6, 0);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV166IndOr), StringUtil.RTrim( "TOMBO")) == 0 )
						{
							// Six-character right-aligned text of A341DvoNro.
							AV167VetVa[AV154QtdTo-1] = StringUtil.Str( (decimal)(A341DvoNro), 6, 0);
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV166IndOr), StringUtil.RTrim( "CLASS")) == 0 )
						{
							// The two code strings are joined with no padding or separator.
							AV167VetVa[AV154QtdTo-1] = A73DocCodA + A74DocCodA;
						}
						pr_default.readNext(2);
					}
					// Closed before the middle cursor moves on, so the next middle row runs cursor
					// 2 with its own parameters.
					pr_default.close(2);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			// Normal end, where the outer cursor is closed before cleanup.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Shared exit for the normal end and for the 999 limit. It copies the fields into the aP*
		/// fields, closes connections only for a standalone instance, and calls exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			this.aP0_DatAquisIni = AV8DatAqui;
			this.aP1_DatAquisFim = AV9DatAqui;
			this.aP2_DocNroIni = AV10DocNro;
			this.aP3_DocNroFim = AV11DocNro;
			this.aP4_UndCod = AV165UndCo;
			this.aP5_NroTomIni = AV159NroTo;
			this.aP6_NroTomFim = AV160NroTo;
			this.aP7_CodAssuIni = AV68CodAss;
			this.aP8_CodAssuFim = AV69CodAss;
			this.aP9_CodAutoIni = AV153CodAu;
			this.aP10_CodAutoFim = AV152CodAu;
			this.aP11_TidCod = AV158TidCo;
			this.aP12_IndNovoReg = AV157IndNo;
			this.aP13_Baixados = AV131Baixa;
			this.aP14_IndOrdemSaida = AV166IndOr;
			this.aP15_IndEstilo = AV156IndEs;
			this.aP16_QtdTombos = AV154QtdTo;
			this.aP17_VetDocNro = AV161VetDo;
			this.aP18_VetUndCod = AV164VetUn;
			this.aP19_VetDoeNroSequencia = AV162VetDo;
			this.aP20_VetNroItem = AV163VetNr;
			this.aP21_VetNroDuplicata = AV168VetNr;
			this.aP22_VetValOrdem = AV167VetVa;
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
		/// Resets the working fields and builds pr_default. Each inner Object[] lists the buffers
		/// for one cursor, in the numbers 0, 1 and 2 that execute, readNext and close use.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV169IndEs = "";
			AV132DataN = DateTime.MinValue;
			GX_I = 0;
			scmdbuf = "";
			P006U2_A20TidCod = new string[] {""} ;
			P006U2_n20TidCod = new bool[] {false} ;
			P006U2_A9TidValCo = new string[] {""} ;
			P006U2_n9TidValCo = new bool[] {false} ;
			P006U2_A68DocNro = new int[1] ;
			P006U2_A73DocCodA = new string[] {""} ;
			P006U2_n73DocCodA = new bool[] {false} ;
			P006U2_A74DocCodA = new string[] {""} ;
			P006U2_n74DocCodA = new bool[] {false} ;
			A20TidCod = "";
			n20TidCod = false;
			A9TidValCo = "";
			n9TidValCo = false;
			A68DocNro = 0;
			A73DocCodA = "";
			n73DocCodA = false;
			A74DocCodA = "";
			n74DocCodA = false;
			P006U3_A68DocNro = new int[1] ;
			P006U3_A110DoeNro = new short[1] ;
			P006U3_A109UndCod = new short[1] ;
			P006U3_A337DoeCam = new string[] {""} ;
			P006U3_n337DoeCam = new bool[] {false} ;
			P006U3_A331DoeDes = new string[] {""} ;
			P006U3_n331DoeDes = new bool[] {false} ;
			A110DoeNro = 0;
			A109UndCod = 0;
			A337DoeCam = "";
			n337DoeCam = false;
			A331DoeDes = "";
			n331DoeDes = false;
			P006U4_A68DocNro = new int[1] ;
			P006U4_A109UndCod = new short[1] ;
			P006U4_A110DoeNro = new short[1] ;
			P006U4_A344DvoDat = new DateTime[] {DateTime.MinValue} ;
			P006U4_n344DvoDat = new bool[] {false} ;
			P006U4_A341DvoNro = new int[1] ;
			P006U4_n341DvoNro = new bool[] {false} ;
			P006U4_A347DvoDat = new DateTime[] {DateTime.MinValue} ;
			P006U4_n347DvoDat = new bool[] {false} ;
			P006U4_A182DvoNro = new short[1] ;
			P006U4_A111DvoNro = new int[1] ;
			A344DvoDat = DateTime.MinValue;
			n344DvoDat = false;
			A341DvoNro = 0;
			n341DvoNro = false;
			A347DvoDat = DateTime.MinValue;
			n347DvoDat = false;
			A182DvoNro = 0;
			A111DvoNro = 0;
			pr_default = new DataStoreProvider(context, new garnorex279__default(),
				new Object[][] {
					new Object[] {
					P006U2_A20TidCod, P006U2_n20TidCod, P006U2_A9TidValCo, P006U2_n9TidValCo, P006U2_A68DocNro, P006U2_A73DocCodA, P006U2_n73DocCodA, P006U2_A74DocCodA, P006U2_n74DocCodA
					}
					, new Object[] {
					P006U3_A68DocNro, P006U3_A110DoeNro, P006U3_A109UndCod, P006U3_A337DoeCam, P006U3_n337DoeCam, P006U3_A331DoeDes, P006U3_n331DoeDes
					}
					, new Object[] {
					P006U4_A68DocNro, P006U4_A109UndCod, P006U4_A110DoeNro, P006U4_A344DvoDat, P006U4_n344DvoDat, P006U4_A341DvoNro, P006U4_n341DvoNro, P006U4_A347DvoDat, P006U4_n347DvoDat, P006U4_A182DvoNro,
					P006U4_A111DvoNro
					}
				}
			);
			// Clears the context's error code before a run.
			context.Gx_err = 0;
		}

		private int GX_I ;
		private short AV165UndCo ;
		private short AV156IndEs ;
		private short[] AV164VetUn ;
		private short[] AV162VetDo ;
		private short[] AV168VetNr ;
		private short A110DoeNro ;
		private short A109UndCod ;
		private short A182DvoNro ;
		private int AV10DocNro ;
		private int AV11DocNro ;
		private int AV159NroTo ;
		private int AV160NroTo ;
		/// <summary>
		/// Number of filled slots in the result arrays, from 0 to 999, returned as aP16_QtdTombos.
		/// </summary>
		private int AV154QtdTo ;
		private int[] AV161VetDo ;
		private int[] AV163VetNr ;
		private int A68DocNro ;
		private int A341DvoNro ;
		private int A111DvoNro ;
		private string AV68CodAss ;
		private string AV69CodAss ;
		private string AV153CodAu ;
		private string AV152CodAu ;
		private string AV158TidCo ;
		private string AV157IndNo ;
		private string AV131Baixa ;
		private string AV166IndOr ;
		private string[] AV167VetVa ;
		private string AV169IndEs ;
		private string scmdbuf ;
		private string A20TidCod ;
		private string A9TidValCo ;
		private string A73DocCodA ;
		private string A74DocCodA ;
		private string A337DoeCam ;
		private string A331DoeDes ;
		private string Gx_msg ;
		private DateTime AV8DatAqui ;
		private DateTime AV9DatAqui ;
		private DateTime AV132DataN ;
		private DateTime A344DvoDat ;
		private DateTime A347DvoDat ;
		/// <summary>
		/// The n* fields are null flags, read along with the matching A* values and passed with
		/// them to the inner cursors.
		/// </summary>
		private bool n20TidCod ;
		private bool n9TidValCo ;
		private bool n73DocCodA ;
		private bool n74DocCodA ;
		private bool n337DoeCam ;
		private bool n331DoeDes ;
		private bool n344DvoDat ;
		private bool n341DvoNro ;
		private bool n347DvoDat ;
		private IGxDataStore dsDefault ;
		private IDataReader P006U2 ;
		private IDataStoreProvider pr_default ;
		private string[] P006U2_A20TidCod ;
		private bool[] P006U2_n20TidCod ;
		private string[] P006U2_A9TidValCo ;
		private bool[] P006U2_n9TidValCo ;
		private int[] P006U2_A68DocNro ;
		private string[] P006U2_A73DocCodA ;
		private bool[] P006U2_n73DocCodA ;
		private string[] P006U2_A74DocCodA ;
		private bool[] P006U2_n74DocCodA ;
		private IDataReader P006U3 ;
		private int[] P006U3_A68DocNro ;
		private short[] P006U3_A110DoeNro ;
		private short[] P006U3_A109UndCod ;
		private string[] P006U3_A337DoeCam ;
		private bool[] P006U3_n337DoeCam ;
		private string[] P006U3_A331DoeDes ;
		private bool[] P006U3_n331DoeDes ;
		private IDataReader P006U4 ;
		private int[] P006U4_A68DocNro ;
		private short[] P006U4_A109UndCod ;
		private short[] P006U4_A110DoeNro ;
		private DateTime[] P006U4_A344DvoDat ;
		private bool[] P006U4_n344DvoDat ;
		private int[] P006U4_A341DvoNro ;
		private bool[] P006U4_n341DvoNro ;
		private DateTime[] P006U4_A347DvoDat ;
		private bool[] P006U4_n347DvoDat ;
		private short[] P006U4_A182DvoNro ;
		private int[] P006U4_A111DvoNro ;
		private DateTime aP0_DatAquisIni ;
		private DateTime aP1_DatAquisFim ;
		private int aP2_DocNroIni ;
		private int aP3_DocNroFim ;
		private short aP4_UndCod ;
		private int aP5_NroTomIni ;
		private int aP6_NroTomFim ;
		private string aP7_CodAssuIni ;
		private string aP8_CodAssuFim ;
		private string aP9_CodAutoIni ;
		private string aP10_CodAutoFim ;
		private string aP11_TidCod ;
		private string aP12_IndNovoReg ;
		private string aP13_Baixados ;
		private string aP14_IndOrdemSaida ;
		private short aP15_IndEstilo ;
		private int aP16_QtdTombos ;
		private int[] aP17_VetDocNro ;
		private short[] aP18_VetUndCod ;
		private short[] aP19_VetDoeNroSequencia ;
		private int[] aP20_VetNroItem ;
		private short[] aP21_VetNroDuplicata ;
		private string[] aP22_VetValOrdem ;
	}

}
