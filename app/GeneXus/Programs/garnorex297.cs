/*
 * Runs one parameterised query against the "Default" data store and collects the matching loan
 * rows, identified by tombo number and sequence number, into caller-supplied arrays. For each row
 * it also builds one text key in a parallel array, and the requested TipOrdem decides how that key
 * is made. The filter values are copied into fields and passed to cursor 0 in one call, and the
 * loop then advances row by row, counting rows in AV9QtdTombos. Collection stops with a user
 * message once 29,999 rows have been stored. execute runs synchronously, executeUdp also allocates
 * and returns the key array, and executeSubmit runs a separate instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	#pragma warning disable 219
	public class garnorex297 : GXProcedure
	{
		/// <summary>
		/// Standalone construction: creates its own context and loads the data stores, and sets
		/// IsMain so that cleanup later closes the connections this instance opened.
		/// </summary>
		public garnorex297( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public garnorex297( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies every argument into a field, runs the query, then copies the fields back. The
		/// three arrays are the caller's own array objects, so rows are written straight into them
		/// and must have room for every stored row, up to 29,999.
		/// </summary>
		public void execute( ref String aP0_UsbCodSele ,
                           ref short aP1_UndCod ,
                           ref short aP2_LocCodSele ,
                           ref String aP3_TidCodSele ,
                           ref DateTime aP4_DevDatIni ,
                           ref DateTime aP5_DevDatFim ,
                           ref int aP6_NroTombo ,
                           ref int aP7_DocNroSele ,
                           ref String aP8_UsbTurma ,
                           ref String aP9_TiuCod ,
                           ref short aP10_CaeCod ,
                           ref String aP11_UsuCodRetirada ,
                           ref String aP12_UsuCodDevolucao ,
                           ref String aP13_TipMovimento ,
                           ref String aP14_TipOrdem ,
                           ref int aP15_QtdTombos ,
                           ref String aP16_IndSelAtrasado ,
                           ref long[] aP17_VetEptNroSequencia ,
                           ref int[] aP18_VetEpiNroTombo ,
                           ref String[] aP19_VetValOrdem )
		{
			this.AV20UsbCodSele = aP0_UsbCodSele;
			this.AV11UndCod = aP1_UndCod;
			this.AV17LocCodSele = aP2_LocCodSele;
			this.AV18TidCodSele = aP3_TidCodSele;
			this.AV16DevDatIni = aP4_DevDatIni;
			this.AV15DevDatFim = aP5_DevDatFim;
			this.AV24NroTombo = aP6_NroTombo;
			this.AV22DocNroSele = aP7_DocNroSele;
			this.AV21UsbTurma = aP8_UsbTurma;
			this.AV19TiuCod = aP9_TiuCod;
			this.AV14CaeCod = aP10_CaeCod;
			this.AV30UsuCodRetirada = aP11_UsuCodRetirada;
			this.AV29UsuCodDevolucao = aP12_UsuCodDevolucao;
			this.AV33TipMovimento = aP13_TipMovimento;
			this.AV13TipOrdem = aP14_TipOrdem;
			this.AV9QtdTombos = aP15_QtdTombos;
			this.AV28IndSelAtrasado = aP16_IndSelAtrasado;
			this.AV26VetEptNroSequencia = aP17_VetEptNroSequencia;
			this.AV25VetEpiNroTombo = aP18_VetEpiNroTombo;
			this.AV12VetValOrdem = aP19_VetValOrdem;
			// initialize must run before executePrivate, because it creates the row buffers and
			// the cursor provider that executePrivate reads from.
			initialize();
			executePrivate();
			aP0_UsbCodSele=this.AV20UsbCodSele;
			aP1_UndCod=this.AV11UndCod;
			aP2_LocCodSele=this.AV17LocCodSele;
			aP3_TidCodSele=this.AV18TidCodSele;
			aP4_DevDatIni=this.AV16DevDatIni;
			aP5_DevDatFim=this.AV15DevDatFim;
			aP6_NroTombo=this.AV24NroTombo;
			aP7_DocNroSele=this.AV22DocNroSele;
			aP8_UsbTurma=this.AV21UsbTurma;
			aP9_TiuCod=this.AV19TiuCod;
			aP10_CaeCod=this.AV14CaeCod;
			aP11_UsuCodRetirada=this.AV30UsuCodRetirada;
			aP12_UsuCodDevolucao=this.AV29UsuCodDevolucao;
			aP13_TipMovimento=this.AV33TipMovimento;
			aP14_TipOrdem=this.AV13TipOrdem;
			aP15_QtdTombos=this.AV9QtdTombos;
			aP16_IndSelAtrasado=this.AV28IndSelAtrasado;
			aP17_VetEptNroSequencia=this.AV26VetEptNroSequencia;
			aP18_VetEpiNroTombo=this.AV25VetEpiNroTombo;
			aP19_VetValOrdem=this.AV12VetValOrdem;
		}

		/// <summary>
		/// Behaves like execute except that the key array is a new 29,999-element array that is
		/// also returned. The tombo and sequence arrays still come from the caller and need the
		/// same capacity.
		/// </summary>
		public String[] executeUdp( ref String aP0_UsbCodSele ,
                                  ref short aP1_UndCod ,
                                  ref short aP2_LocCodSele ,
                                  ref String aP3_TidCodSele ,
                                  ref DateTime aP4_DevDatIni ,
                                  ref DateTime aP5_DevDatFim ,
                                  ref int aP6_NroTombo ,
                                  ref int aP7_DocNroSele ,
                                  ref String aP8_UsbTurma ,
                                  ref String aP9_TiuCod ,
                                  ref short aP10_CaeCod ,
                                  ref String aP11_UsuCodRetirada ,
                                  ref String aP12_UsuCodDevolucao ,
                                  ref String aP13_TipMovimento ,
                                  ref String aP14_TipOrdem ,
                                  ref int aP15_QtdTombos ,
                                  ref String aP16_IndSelAtrasado ,
                                  ref long[] aP17_VetEptNroSequencia ,
                                  ref int[] aP18_VetEpiNroTombo )
		{
			this.AV20UsbCodSele = aP0_UsbCodSele;
			this.AV11UndCod = aP1_UndCod;
			this.AV17LocCodSele = aP2_LocCodSele;
			this.AV18TidCodSele = aP3_TidCodSele;
			this.AV16DevDatIni = aP4_DevDatIni;
			this.AV15DevDatFim = aP5_DevDatFim;
			this.AV24NroTombo = aP6_NroTombo;
			this.AV22DocNroSele = aP7_DocNroSele;
			this.AV21UsbTurma = aP8_UsbTurma;
			this.AV19TiuCod = aP9_TiuCod;
			this.AV14CaeCod = aP10_CaeCod;
			this.AV30UsuCodRetirada = aP11_UsuCodRetirada;
			this.AV29UsuCodDevolucao = aP12_UsuCodDevolucao;
			this.AV33TipMovimento = aP13_TipMovimento;
			this.AV13TipOrdem = aP14_TipOrdem;
			this.AV9QtdTombos = aP15_QtdTombos;
			this.AV28IndSelAtrasado = aP16_IndSelAtrasado;
			this.AV26VetEptNroSequencia = aP17_VetEptNroSequencia;
			this.AV25VetEpiNroTombo = aP18_VetEpiNroTombo;
			this.AV12VetValOrdem = new String[29999];
			initialize();
			executePrivate();
			aP0_UsbCodSele=this.AV20UsbCodSele;
			aP1_UndCod=this.AV11UndCod;
			aP2_LocCodSele=this.AV17LocCodSele;
			aP3_TidCodSele=this.AV18TidCodSele;
			aP4_DevDatIni=this.AV16DevDatIni;
			aP5_DevDatFim=this.AV15DevDatFim;
			aP6_NroTombo=this.AV24NroTombo;
			aP7_DocNroSele=this.AV22DocNroSele;
			aP8_UsbTurma=this.AV21UsbTurma;
			aP9_TiuCod=this.AV19TiuCod;
			aP10_CaeCod=this.AV14CaeCod;
			aP11_UsuCodRetirada=this.AV30UsuCodRetirada;
			aP12_UsuCodDevolucao=this.AV29UsuCodDevolucao;
			aP13_TipMovimento=this.AV33TipMovimento;
			aP14_TipOrdem=this.AV13TipOrdem;
			aP15_QtdTombos=this.AV9QtdTombos;
			aP16_IndSelAtrasado=this.AV28IndSelAtrasado;
			aP17_VetEptNroSequencia=this.AV26VetEptNroSequencia;
			aP18_VetEpiNroTombo=this.AV25VetEpiNroTombo;
			aP19_VetValOrdem=this.AV12VetValOrdem;
			return AV12VetValOrdem ;
		}

		public void executeSubmit( ref String aP0_UsbCodSele ,
                                 ref short aP1_UndCod ,
                                 ref short aP2_LocCodSele ,
                                 ref String aP3_TidCodSele ,
                                 ref DateTime aP4_DevDatIni ,
                                 ref DateTime aP5_DevDatFim ,
                                 ref int aP6_NroTombo ,
                                 ref int aP7_DocNroSele ,
                                 ref String aP8_UsbTurma ,
                                 ref String aP9_TiuCod ,
                                 ref short aP10_CaeCod ,
                                 ref String aP11_UsuCodRetirada ,
                                 ref String aP12_UsuCodDevolucao ,
                                 ref String aP13_TipMovimento ,
                                 ref String aP14_TipOrdem ,
                                 ref int aP15_QtdTombos ,
                                 ref String aP16_IndSelAtrasado ,
                                 ref long[] aP17_VetEptNroSequencia ,
                                 ref int[] aP18_VetEpiNroTombo ,
                                 ref String[] aP19_VetValOrdem )
		{
			// The queued run gets a fresh instance built by the parameterless constructor, with
			// its own context and connections, and its own field copies of the arguments.
			garnorex297 objpabp297;
			objpabp297 = new garnorex297();
			objpabp297.AV20UsbCodSele = aP0_UsbCodSele;
			objpabp297.AV11UndCod = aP1_UndCod;
			objpabp297.AV17LocCodSele = aP2_LocCodSele;
			objpabp297.AV18TidCodSele = aP3_TidCodSele;
			objpabp297.AV16DevDatIni = aP4_DevDatIni;
			objpabp297.AV15DevDatFim = aP5_DevDatFim;
			objpabp297.AV24NroTombo = aP6_NroTombo;
			objpabp297.AV22DocNroSele = aP7_DocNroSele;
			objpabp297.AV21UsbTurma = aP8_UsbTurma;
			objpabp297.AV19TiuCod = aP9_TiuCod;
			objpabp297.AV14CaeCod = aP10_CaeCod;
			objpabp297.AV30UsuCodRetirada = aP11_UsuCodRetirada;
			objpabp297.AV29UsuCodDevolucao = aP12_UsuCodDevolucao;
			objpabp297.AV33TipMovimento = aP13_TipMovimento;
			objpabp297.AV13TipOrdem = aP14_TipOrdem;
			objpabp297.AV9QtdTombos = aP15_QtdTombos;
			objpabp297.AV28IndSelAtrasado = aP16_IndSelAtrasado;
			objpabp297.AV26VetEptNroSequencia = aP17_VetEptNroSequencia;
			objpabp297.AV25VetEpiNroTombo = aP18_VetEpiNroTombo;
			objpabp297.AV12VetValOrdem = aP19_VetValOrdem;
			objpabp297.initialize();
			// A failure of the queued run is written to the event log and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp297.executePrivateCatch));
			aP0_UsbCodSele=this.AV20UsbCodSele;
			aP1_UndCod=this.AV11UndCod;
			aP2_LocCodSele=this.AV17LocCodSele;
			aP3_TidCodSele=this.AV18TidCodSele;
			aP4_DevDatIni=this.AV16DevDatIni;
			aP5_DevDatFim=this.AV15DevDatFim;
			aP6_NroTombo=this.AV24NroTombo;
			aP7_DocNroSele=this.AV22DocNroSele;
			aP8_UsbTurma=this.AV21UsbTurma;
			aP9_TiuCod=this.AV19TiuCod;
			aP10_CaeCod=this.AV14CaeCod;
			aP11_UsuCodRetirada=this.AV30UsuCodRetirada;
			aP12_UsuCodDevolucao=this.AV29UsuCodDevolucao;
			aP13_TipMovimento=this.AV33TipMovimento;
			aP14_TipOrdem=this.AV13TipOrdem;
			aP15_QtdTombos=this.AV9QtdTombos;
			aP16_IndSelAtrasado=this.AV28IndSelAtrasado;
			aP17_VetEptNroSequencia=this.AV26VetEptNroSequencia;
			aP18_VetEpiNroTombo=this.AV25VetEpiNroTombo;
			aP19_VetValOrdem=this.AV12VetValOrdem;
		}

		/// <summary>
		/// Thread-pool entry point; stateInfo is not used.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Always starts counting from zero, so any incoming QtdTombos value is ignored and the
		/// result reflects only this run.
		/// </summary>
		void executePrivate( )
		{
			AV8DataNula = DateTime.MinValue;
			AV9QtdTombos = 0 ;
			// Right-pads the trimmed turma to 20 characters with '%' before passing it to the
			// cursor. For example "3A" becomes "3A" followed by 18 percent signs.
			lV21UsbTurma = StringUtil.PadR( StringUtil.RTrim( AV21UsbTurma), 20, "%");
			/* Using cursor P00D92 */
			pr_default.execute(0, new Object[] {AV16DevDatIni, AV17LocCodSele, AV14CaeCod, AV18TidCodSele, AV22DocNroSele, AV19TiuCod, AV20UsbCodSele, lV21UsbTurma, AV28IndSelAtrasado, AV24NroTombo, AV11UndCod, AV30UsuCodRetirada, AV29UsuCodDevolucao, AV33TipMovimento, AV15DevDatFim});
			// Each pass handles the row the cursor has placed in element 0 of the P00D92 buffers.
			// readNext at the bottom of the loop moves to the next row, and the loop ends once the
			// status reads 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the single-element buffers into the A fields so
				// the steps below can use them.
				A787UsbCod = P00D92_A787UsbCod[0];
				A281DoeNroSequ = P00D92_A281DoeNroSequ[0];
				A317DvoNroVolu = P00D92_A317DvoNroVolu[0];
				A316DvoNroTomo = P00D92_A316DvoNroTomo[0];
				A509LocCod = P00D92_A509LocCod[0];
				A79CaeCod = P00D92_A79CaeCod[0];
				A863TidCod = P00D92_A863TidCod[0];
				A883TiuCod = P00D92_A883TiuCod[0];
				A353EpiCodBibU = P00D92_A353EpiCodBibU[0];
				A355EpiDatDevP = P00D92_A355EpiDatDevP[0];
				A358EpiIndDevo = P00D92_A358EpiIndDevo[0];
				A361EptCodUsua = P00D92_A361EptCodUsua[0];
				A357EpiDesDado = P00D92_A357EpiDesDado[0];
				A365EptTipEmpr = P00D92_A365EptTipEmpr[0];
				A364EptNroSequ = P00D92_A364EptNroSequ[0];
				A356EpiDatReti = P00D92_A356EpiDatReti[0];
				A235DocCodAuto = P00D92_A235DocCodAuto[0];
				A234DocCodAssu = P00D92_A234DocCodAssu[0];
				A258DocNro = P00D92_A258DocNro[0];
				A948UsbNomSemA = P00D92_A948UsbNomSemA[0];
				A960UsbTurma = P00D92_A960UsbTurma[0];
				A359EpiNroTomb = P00D92_A359EpiNroTomb[0];
				A922UndCod = P00D92_A922UndCod[0];
				A354EpiDatDevE = P00D92_A354EpiDatDevE[0];
				A787UsbCod = P00D92_A787UsbCod[0];
				A361EptCodUsua = P00D92_A361EptCodUsua[0];
				A365EptTipEmpr = P00D92_A365EptTipEmpr[0];
				A883TiuCod = P00D92_A883TiuCod[0];
				A948UsbNomSemA = P00D92_A948UsbNomSemA[0];
				A960UsbTurma = P00D92_A960UsbTurma[0];
				A863TidCod = P00D92_A863TidCod[0];
				A235DocCodAuto = P00D92_A235DocCodAuto[0];
				A234DocCodAssu = P00D92_A234DocCodAssu[0];
				A509LocCod = P00D92_A509LocCod[0];
				A79CaeCod = P00D92_A79CaeCod[0];
				// Checked before the count is incremented, so indices 0 to 29,998 are filled and
				// only the arrival of a 30,000th row triggers the message. Exactly 29,999 matching
				// rows therefore finish normally with no warning.
				if ( (AV9QtdTombos>=29999) )
				{
					Gx_msg = "Atenção: Processamento interrompido ao alcançar 29.999 tombos. " + StringUtil.NewLine( ) + "Execute novamente para selecionar os demais tombos";
					GX_msglist.addItem(Gx_msg);
					// This early exit repeats the same close-then-cleanup order as the normal end
					// of the loop, so the cursor and connections are released on both paths.
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				// QtdTombos is the 1-based count and index QtdTombos-1 is the slot. After the
				// first row the count is 1 and slot 0 is filled, so all three arrays stay aligned
				// row by row.
				AV9QtdTombos = (int)(AV9QtdTombos+1);
				AV25VetEpiNroTombo[AV9QtdTombos-1] = A359EpiNroTomb;
				AV26VetEptNroSequencia[AV9QtdTombos-1] = A364EptNroSequ;
				// Cleared first so that a TipOrdem matching none of the branches below leaves an
				// empty key rather than a value left over from an earlier call.
				AV12VetValOrdem[AV9QtdTombos-1] = "";
				// Formats the tombo right-aligned in 6 characters and turns the leading spaces
				// into zeros. Tombo 123 gives "   123" and then "000123", so text order of these
				// keys follows numeric order for values of up to six digits.
				AV32NroTomboChr = StringUtil.Str( (decimal)(A359EpiNroTomb), 6, 0);
				AV32NroTomboChr = StringUtil.StringReplace( AV32NroTomboChr, " ", "0");
				GXt_char1 = AV27DatRetirChr;
				// pgsp169 turns the retirada date into text through its out parameter. GXt_char1
				// carries the value in and out because an out argument cannot be a field passed by
				// reference here.
				new pgsp169(context ).execute( A356EpiDatReti, out  GXt_char1) ;
				AV27DatRetirChr = GXt_char1;
				// Exact string comparison against fixed 9-character codes padded with '#', where
				// the code picks what the key is built from. TOMBO gives tombo then date, RETIRADA
				// gives date then tombo, and CHAMADA gives the trimmed assunto code and autor code
				// joined by a space.
				if ( StringUtil.StrCmp(AV13TipOrdem, "TOMBO####") == 0 )
				{
					AV12VetValOrdem[AV9QtdTombos-1] = AV32NroTomboChr+AV27DatRetirChr;
				}
				else if ( StringUtil.StrCmp(AV13TipOrdem, "CHAMADA##") == 0 )
				{
					AV12VetValOrdem[AV9QtdTombos-1] = StringUtil.Trim( A234DocCodAssu)+" "+StringUtil.Trim( A235DocCodAuto);
				}
				else if ( StringUtil.StrCmp(AV13TipOrdem, "RETIRADA#") == 0 )
				{
					AV12VetValOrdem[AV9QtdTombos-1] = AV27DatRetirChr+AV32NroTomboChr;
				}
				else if ( StringUtil.StrCmp(AV13TipOrdem, "DOCUMENTO") == 0 )
				{
					// The document number is formatted to 6 characters with leading spaces left in
					// place. Document 42 with tombo 123 gives "    42000123" followed by the date
					// text.
					AV12VetValOrdem[AV9QtdTombos-1] = StringUtil.Str( (decimal)(A258DocNro), 6, 0)+AV32NroTomboChr+AV27DatRetirChr;
				}
				else if ( StringUtil.StrCmp(AV13TipOrdem, "USUARIO##") == 0 )
				{
					AV12VetValOrdem[AV9QtdTombos-1] = A948UsbNomSemA;
				}
				else if ( StringUtil.StrCmp(AV13TipOrdem, "TURMA####") == 0 )
				{
					// Class then the first 15 characters of the name, so rows of the same turma
					// stay together and are ordered by name within it.
					AV12VetValOrdem[AV9QtdTombos-1] = A960UsbTurma+StringUtil.Substring( A948UsbNomSemA, 1, 15);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			// Closes nothing at present because CloseOpenCursors is empty. Cursor 0 is closed
			// explicitly before each cleanup call.
			CloseOpenCursors();
			// Connections are closed only for a standalone instance. An instance sharing a
			// caller's context leaves them to the caller.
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
		/// Gives every field a non-null starting value and allocates each P00D92 buffer with
		/// exactly one element, which is where the cursor writes the current row.
		/// </summary>
		public override void initialize( )
		{
			AV8DataNula = DateTime.MinValue;
			lV21UsbTurma = "";
			scmdbuf = "";
			P00D92_A787UsbCod = new String[] {""} ;
			P00D92_A281DoeNroSequ = new short[1] ;
			P00D92_A317DvoNroVolu = new int[1] ;
			P00D92_A316DvoNroTomo = new short[1] ;
			P00D92_A509LocCod = new short[1] ;
			P00D92_A79CaeCod = new short[1] ;
			P00D92_A863TidCod = new String[] {""} ;
			P00D92_A883TiuCod = new String[] {""} ;
			P00D92_A353EpiCodBibU = new String[] {""} ;
			P00D92_A355EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
			P00D92_A358EpiIndDevo = new String[] {""} ;
			P00D92_A361EptCodUsua = new String[] {""} ;
			P00D92_A357EpiDesDado = new String[] {""} ;
			P00D92_A365EptTipEmpr = new String[] {""} ;
			P00D92_A364EptNroSequ = new long[1] ;
			P00D92_A356EpiDatReti = new DateTime[] {DateTime.MinValue} ;
			P00D92_A235DocCodAuto = new String[] {""} ;
			P00D92_A234DocCodAssu = new String[] {""} ;
			P00D92_A258DocNro = new int[1] ;
			P00D92_A948UsbNomSemA = new String[] {""} ;
			P00D92_A960UsbTurma = new String[] {""} ;
			P00D92_A359EpiNroTomb = new int[1] ;
			P00D92_A922UndCod = new short[1] ;
			P00D92_A354EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
			A787UsbCod = "";
			A863TidCod = "";
			A883TiuCod = "";
			A353EpiCodBibU = "";
			A355EpiDatDevP = DateTime.MinValue;
			A358EpiIndDevo = "";
			A361EptCodUsua = "";
			A357EpiDesDado = "";
			A365EptTipEmpr = "";
			A356EpiDatReti = DateTime.MinValue;
			A235DocCodAuto = "";
			A234DocCodAssu = "";
			A948UsbNomSemA = "";
			A960UsbTurma = "";
			A354EpiDatDevE = DateTime.MinValue;
			Gx_msg = "";
			AV32NroTomboChr = "";
			AV27DatRetirChr = "";
			GXt_char1 = "";
			// Buffers are bound to cursor 0 by position. Their order must match the column order
			// declared for that cursor in garnorex297__default.
			pr_default = new DataStoreProvider(context, new garnorex297__default(),
				new Object[][] {
					new Object[] {
					P00D92_A787UsbCod, P00D92_A281DoeNroSequ, P00D92_A317DvoNroVolu, P00D92_A316DvoNroTomo, P00D92_A509LocCod, P00D92_A79CaeCod, P00D92_A863TidCod, P00D92_A883TiuCod, P00D92_A353EpiCodBibU, P00D92_A355EpiDatDevP,
					P00D92_A358EpiIndDevo, P00D92_A361EptCodUsua, P00D92_A357EpiDesDado, P00D92_A365EptTipEmpr, P00D92_A364EptNroSequ, P00D92_A356EpiDatReti, P00D92_A235DocCodAuto, P00D92_A234DocCodAssu, P00D92_A258DocNro, P00D92_A948UsbNomSemA,
					P00D92_A960UsbTurma, P00D92_A359EpiNroTomb, P00D92_A922UndCod, P00D92_A354EpiDatDevE
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = (short)(0);
		}

		private short AV11UndCod ;
		private short AV17LocCodSele ;
		private short AV14CaeCod ;
		private short A281DoeNroSequ ;
		private short A316DvoNroTomo ;
		private short A509LocCod ;
		private short A79CaeCod ;
		private short A922UndCod ;
		private int AV24NroTombo ;
		private int AV22DocNroSele ;
		/// <summary>
		/// Number of rows stored so far, and after the run the count returned to the caller, which
		/// is never more than 29,999.
		/// </summary>
		private int AV9QtdTombos ;
		private int[] AV25VetEpiNroTombo ;
		private int A317DvoNroVolu ;
		private int A258DocNro ;
		private int A359EpiNroTomb ;
		/// <summary>
		/// Parallel to AV25VetEpiNroTombo and AV12VetValOrdem: the same index in all three arrays
		/// describes the same loan row.
		/// </summary>
		private long[] AV26VetEptNroSequencia ;
		private long A364EptNroSequ ;
		private String AV20UsbCodSele ;
		private String AV18TidCodSele ;
		private String AV21UsbTurma ;
		private String AV19TiuCod ;
		private String AV30UsuCodRetirada ;
		private String AV29UsuCodDevolucao ;
		private String AV33TipMovimento ;
		private String AV13TipOrdem ;
		private String AV28IndSelAtrasado ;
		private String lV21UsbTurma ;
		private String scmdbuf ;
		private String A787UsbCod ;
		private String A863TidCod ;
		private String A883TiuCod ;
		private String A353EpiCodBibU ;
		private String A358EpiIndDevo ;
		private String A361EptCodUsua ;
		private String A357EpiDesDado ;
		private String A365EptTipEmpr ;
		private String A235DocCodAuto ;
		private String A234DocCodAssu ;
		private String A948UsbNomSemA ;
		private String A960UsbTurma ;
		private String Gx_msg ;
		private String AV32NroTomboChr ;
		private String AV27DatRetirChr ;
		private String GXt_char1 ;
		private DateTime AV16DevDatIni ;
		private DateTime AV15DevDatFim ;
		private DateTime A355EpiDatDevP ;
		private DateTime A356EpiDatReti ;
		private DateTime A354EpiDatDevE ;
		private DateTime AV8DataNula ;
		/// <summary>
		/// Holds one text key per stored row, built according to AV13TipOrdem.
		/// </summary>
		private String[] AV12VetValOrdem ;
		private IGxDataStore dsDefault ;
		private String aP0_UsbCodSele ;
		private short aP1_UndCod ;
		private short aP2_LocCodSele ;
		private String aP3_TidCodSele ;
		private DateTime aP4_DevDatIni ;
		private DateTime aP5_DevDatFim ;
		private int aP6_NroTombo ;
		private int aP7_DocNroSele ;
		private String aP8_UsbTurma ;
		private String aP9_TiuCod ;
		private short aP10_CaeCod ;
		private String aP11_UsuCodRetirada ;
		private String aP12_UsuCodDevolucao ;
		private String aP13_TipMovimento ;
		private String aP14_TipOrdem ;
		private int aP15_QtdTombos ;
		private String aP16_IndSelAtrasado ;
		private long[] aP17_VetEptNroSequencia ;
		private int[] aP18_VetEpiNroTombo ;
		private String[] aP19_VetValOrdem ;
		/// <summary>
		/// Created in initialize and bound to the query definitions in garnorex297__default. Cursor
		/// index 0 is the only cursor used here.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P00D92 array is a one-element receive buffer that the provider overwrites on every
		/// fetch. Values must be copied out before readNext is called, or they are lost.
		/// </summary>
		private String[] P00D92_A787UsbCod ;
		private short[] P00D92_A281DoeNroSequ ;
		private int[] P00D92_A317DvoNroVolu ;
		private short[] P00D92_A316DvoNroTomo ;
		private short[] P00D92_A509LocCod ;
		private short[] P00D92_A79CaeCod ;
		private String[] P00D92_A863TidCod ;
		private String[] P00D92_A883TiuCod ;
		private String[] P00D92_A353EpiCodBibU ;
		private DateTime[] P00D92_A355EpiDatDevP ;
		private String[] P00D92_A358EpiIndDevo ;
		private String[] P00D92_A361EptCodUsua ;
		private String[] P00D92_A357EpiDesDado ;
		private String[] P00D92_A365EptTipEmpr ;
		private long[] P00D92_A364EptNroSequ ;
		private DateTime[] P00D92_A356EpiDatReti ;
		private String[] P00D92_A235DocCodAuto ;
		private String[] P00D92_A234DocCodAssu ;
		private int[] P00D92_A258DocNro ;
		private String[] P00D92_A948UsbNomSemA ;
		private String[] P00D92_A960UsbTurma ;
		private int[] P00D92_A359EpiNroTomb ;
		private short[] P00D92_A922UndCod ;
		private DateTime[] P00D92_A354EpiDatDevE ;
	}

}
