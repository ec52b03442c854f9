/*
 * Produces a PDF print job from fifteen positional parameters, supplied either from a web request
 * (webExecute) or as ref arguments (execute, executeSubmit). executePrivate sets up the printer
 * and picks one of three sub-procedures by the trimmed Layout value. It passes them the parameters
 * plus the shared Gx_out, Gx_line and Gx_page counters by ref, so they continue on the page HUH0
 * opened. HUH0 starts pages and pads the last one. The finally block then ends the page and the
 * document even when printing is interrupted.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class oimr036 : GXWebProcedure
	{
		public override void webExecute( )
		{
			this.initialize();
			this.initpars( );
			gxajaxcallmode = 0;
			// Parameters are read strictly by position, so the request must send them in this
			// order. Dates go through ParseDateParm, and numbers through Val followed by a
			// narrowing cast to long or short.
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
				AV41TipUsr = gxfirstwebparm;
				AV40TipUsr = GetNextPar( );
				AV46UsrIni = GetNextPar( );
				AV45UsrFim = GetNextPar( );
				AV25DatCad = DateTimeUtil.ParseDateParm( GetNextPar( ));
				AV24DatCad = DateTimeUtil.ParseDateParm( GetNextPar( ));
				AV36PosIni = (long)(NumberUtil.Val( GetNextPar( ), ""));
				AV35PosFim = (long)(NumberUtil.Val( GetNextPar( ), ""));
				AV16LinEtq = (short)(NumberUtil.Val( GetNextPar( ), ""));
				AV17LinTxt = (short)(NumberUtil.Val( GetNextPar( ), ""));
				AV9ColEtqS = (short)(NumberUtil.Val( GetNextPar( ), ""));
				AV13IndDat = GetNextPar( );
				AV20QtdLin = (short)(NumberUtil.Val( GetNextPar( ), ""));
				AV14IndImp = GetNextPar( );
				AV15Layout = GetNextPar( );
			}
			if ( GxWebError == 0 )
			{
				this.executePrivate();
			}
			cleanup();
		}

		public oimr036( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public oimr036( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_TipUsrIni ,
							 ref string aP1_TipUsrFim ,
							 ref string aP2_UsrIni ,
							 ref string aP3_UsrFim ,
							 ref DateTime aP4_DatCadIni ,
							 ref DateTime aP5_DatCadFim ,
							 ref long aP6_PosIni ,
							 ref long aP7_PosFim ,
							 ref short aP8_LinEtqSalt ,
							 ref short aP9_LinTxtSalt ,
							 ref short aP10_ColEtqSalt ,
							 ref string aP11_IndDatCada ,
							 ref short aP12_QtdLinCart ,
							 ref string aP13_IndImpBibl ,
							 ref string aP14_Layout )
		{
			this.AV41TipUsr = aP0_TipUsrIni;
			this.AV40TipUsr = aP1_TipUsrFim;
			this.AV46UsrIni = aP2_UsrIni;
			this.AV45UsrFim = aP3_UsrFim;
			this.AV25DatCad = aP4_DatCadIni;
			this.AV24DatCad = aP5_DatCadFim;
			this.AV36PosIni = aP6_PosIni;
			this.AV35PosFim = aP7_PosFim;
			this.AV16LinEtq = aP8_LinEtqSalt;
			this.AV17LinTxt = aP9_LinTxtSalt;
			this.AV9ColEtqS = aP10_ColEtqSalt;
			this.AV13IndDat = aP11_IndDatCada;
			this.AV20QtdLin = aP12_QtdLinCart;
			this.AV14IndImp = aP13_IndImpBibl;
			this.AV15Layout = aP14_Layout;
			// initialize runs after the parameters are copied in; it resets only paging and loop
			// state, so the copied values survive.
			initialize();
			executePrivate();
			aP0_TipUsrIni=this.AV41TipUsr;
			aP1_TipUsrFim=this.AV40TipUsr;
			aP2_UsrIni=this.AV46UsrIni;
			aP3_UsrFim=this.AV45UsrFim;
			aP4_DatCadIni=this.AV25DatCad;
			aP5_DatCadFim=this.AV24DatCad;
			aP6_PosIni=this.AV36PosIni;
			aP7_PosFim=this.AV35PosFim;
			aP8_LinEtqSalt=this.AV16LinEtq;
			aP9_LinTxtSalt=this.AV17LinTxt;
			aP10_ColEtqSalt=this.AV9ColEtqS;
			aP11_IndDatCada=this.AV13IndDat;
			aP12_QtdLinCart=this.AV20QtdLin;
			aP13_IndImpBibl=this.AV14IndImp;
			aP14_Layout=this.AV15Layout;
		}

		public void executeSubmit( ref string aP0_TipUsrIni ,
								   ref string aP1_TipUsrFim ,
								   ref string aP2_UsrIni ,
								   ref string aP3_UsrFim ,
								   ref DateTime aP4_DatCadIni ,
								   ref DateTime aP5_DatCadFim ,
								   ref long aP6_PosIni ,
								   ref long aP7_PosFim ,
								   ref short aP8_LinEtqSalt ,
								   ref short aP9_LinTxtSalt ,
								   ref short aP10_ColEtqSalt ,
								   ref string aP11_IndDatCada ,
								   ref short aP12_QtdLinCart ,
								   ref string aP13_IndImpBibl ,
								   ref string aP14_Layout )
		{
			oimr036 objoimr036;
			objoimr036 = new oimr036();
			objoimr036.AV41TipUsr = aP0_TipUsrIni;
			objoimr036.AV40TipUsr = aP1_TipUsrFim;
			objoimr036.AV46UsrIni = aP2_UsrIni;
			objoimr036.AV45UsrFim = aP3_UsrFim;
			objoimr036.AV25DatCad = aP4_DatCadIni;
			objoimr036.AV24DatCad = aP5_DatCadFim;
			objoimr036.AV36PosIni = aP6_PosIni;
			objoimr036.AV35PosFim = aP7_PosFim;
			objoimr036.AV16LinEtq = aP8_LinEtqSalt;
			objoimr036.AV17LinTxt = aP9_LinTxtSalt;
			objoimr036.AV9ColEtqS = aP10_ColEtqSalt;
			objoimr036.AV13IndDat = aP11_IndDatCada;
			objoimr036.AV20QtdLin = aP12_QtdLinCart;
			objoimr036.AV14IndImp = aP13_IndImpBibl;
			objoimr036.AV15Layout = aP14_Layout;
			// The new instance is initialized before it is queued, so executePrivateCatch runs on
			// the pool thread with its fields already set.
			objoimr036.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objoimr036.executePrivateCatch) );
			aP0_TipUsrIni=this.AV41TipUsr;
			aP1_TipUsrFim=this.AV40TipUsr;
			aP2_UsrIni=this.AV46UsrIni;
			aP3_UsrFim=this.AV45UsrFim;
			aP4_DatCadIni=this.AV25DatCad;
			aP5_DatCadFim=this.AV24DatCad;
			aP6_PosIni=this.AV36PosIni;
			aP7_PosFim=this.AV35PosFim;
			aP8_LinEtqSalt=this.AV16LinEtq;
			aP9_LinTxtSalt=this.AV17LinTxt;
			aP10_ColEtqSalt=this.AV9ColEtqS;
			aP11_IndDatCada=this.AV13IndDat;
			aP12_QtdLinCart=this.AV20QtdLin;
			aP13_IndImpBibl=this.AV14IndImp;
			aP14_Layout=this.AV15Layout;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			 M_top = 0 ;
			 M_bot = 6 ;
			 P_lines = (int)(66-M_bot) ;
			 getPrinter().GxClearAttris() ;
			 add_metrics( ) ;
			 lineHeight = (int)(15) ;
			 PrtOffset = (int)(0) ;
			 gxXPage = (int)(96) ;
			 gxYPage = (int)(96) ;
			 getPrinter().GxSetDocName("") ;
			 try
			 {
				 Gx_out = "FIL" ;
				 if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", (int)(2), (int)(1), (int)(9), (int)(16838), (int)(11906), (int)(0), (int)(1), (int)(1), (int)(0), (int)(1), 1)) { cleanup(); return; }
				 // With gxYPage 96 and lineHeight 15, P_lines becomes 96 - 15*6 = 6. Setting
				 // Gx_line to 7, one past that, forces the first HUH0 call to open a page.
				 P_lines = (int)(gxYPage-lineHeight*(6)) ;
				 Gx_line = (int)(P_lines+1) ;
				 getPrinter().setPageLines(P_lines);
				 getPrinter().setLineHeight(lineHeight);
				 getPrinter().setM_top(M_top);
				 getPrinter().setM_bot(M_bot);
				 // Both sides are right-trimmed, so trailing spaces in Layout do not prevent a
				 // match.
				 if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Layout), StringUtil.RTrim( "FRENTE")) == 0 )
				 {
					 HUH0( false, 0) ;
					 new rabr077(context ).execute( ref  AV41TipUsr, ref  AV40TipUsr, ref  AV46UsrIni, ref  AV45UsrFim, ref  AV25DatCad, ref  AV24DatCad, ref  AV36PosIni, ref  AV35PosFim, ref  AV16LinEtq, ref  AV17LinTxt, ref  AV9ColEtqS, ref  AV13IndDat, ref  AV20QtdLin, ref  AV14IndImp, ref  Gx_out, ref  Gx_line, ref  Gx_page) ;
				 }
				 else if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Layout), StringUtil.RTrim( "FRE-VE")) == 0 )
				 {
					 HUH0( false, 0) ;
					 new rabr085(context ).execute( ref  AV46UsrIni, ref  AV14IndImp, ref  AV17LinTxt, ref  Gx_out, ref  Gx_line, ref  Gx_page) ;
				 }
				 else if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Layout), StringUtil.RTrim( "FVE-FO")) == 0 )
				 {
					 HUH0( false, 0) ;
					 GXt_char1 = "WEB" ;
					 new rabr130(context ).execute( ref  AV46UsrIni, ref  AV14IndImp, ref  AV17LinTxt, ref  GXt_char1, ref  Gx_out, ref  Gx_line, ref  Gx_page) ;
				 }
				 // If no layout matched, Gx_line is still P_lines+1 here and Gx_page is 0. HUH0
				 // then opens a single page, so the document is never empty.
				 ToSkip = (int)(P_lines+1) ;
				 // Setting ToSkip to P_lines+1 makes HUH0 pad with blank lines until the page is
				 // full, and it returns without ending the page. The finally block ends it.
				 HUH0( true, 0) ;
			 }
			 catch ( GeneXus.Printer.ProcessInterruptedException )
			 {
			 }
			finally 
			{
				if ( Gx_line > 0 )
				{
					try
					{
						getPrinter().GxEndPage() ;
						getPrinter().GxEndDocument() ;
					}
					catch ( GeneXus.Printer.ProcessInterruptedException )
					{
					}
					endPrinter();
				}
			}
			// A redirect target set during the run is followed once and then cleared, so it does
			// not fire again.
			if ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) != 0 )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// On a full page with Gx_page 0, a new page starts. Gx_line begins at M_top*lineHeight and
		/// grows by 7 for each of AV17LinTxt; with M_top 0 and AV17LinTxt 3 it ends at 21. On a
		/// full page with a page already open, bFoot false ends that page and starts the next,
		/// while bFoot true returns after clamping Gx_line to P_lines. Otherwise it skips one line
		/// per pass while ToSkip is above zero.
		/// </summary>
		protected void HUH0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
			{
				if ( Gx_line+Inc >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines) ;
						if ( ! bFoot )
						{
							getPrinter().GxEndPage() ;
						}
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0 ;
					Gx_line = (int)(0) ;
					Gx_page = (int)(Gx_page+1) ;
					Gx_line = (int)(Gx_line+M_top*lineHeight) ;
					getPrinter().GxStartPage() ;
					AV50i = 1;
					while ( AV50i <= AV17LinTxt )
					{
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+7);
						AV50i = (short)(AV50i+1);
					}
					break;
				}
				else
				{
					PrtOffset = (int)(0) ;
					this.skipLines(1);
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
				}
			}
			// The printer is told the current page number on every path through the loop except
			// the footer return.
			getPrinter().setPage(Gx_page);
		}

		protected void add_metrics( )
		{
		}

		public override int getOutputType( )
		{
			// Output is always PDF, whatever Gx_out is set to.
			return GxReportUtils.OUTPUT_PDF ;
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only the top-level instance waits for the printer and closes connections, because a
			// nested one shares its caller's context.
			if ( IsMain )
			{
			waitPrinterEnd();
			}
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
			gxajaxcallmode = (short)(0);
			nGotPars = (short)(0);
			gxfirstwebparm = "";
			GxWebError = (short)(0);
			M_top = 0;
			M_bot = 0;
			Gx_line = 0;
			ToSkip = 0;
			PrtOffset = 0;
			GXt_char1 = "";
			AV50i = 0;
			Gx_OldLine = 0;
			Gx_line = 0;
			context.Gx_err = 0;
		}

		private short gxajaxcallmode ;
		private short nGotPars ;
		private short AV16LinEtq ;
		private short AV17LinTxt ;
		private short AV9ColEtqS ;
		private short AV20QtdLin ;
		private short GxWebError ;
		private short AV50i ;
		private int M_top ;
		private int M_bot ;
		private int Line ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private long AV36PosIni ;
		private long AV35PosFim ;
		private string gxfirstwebparm ;
		private string AV41TipUsr ;
		private string AV40TipUsr ;
		private string AV46UsrIni ;
		private string AV45UsrFim ;
		private string AV13IndDat ;
		private string AV14IndImp ;
		private string AV15Layout ;
		private string GXt_char1 ;
		private DateTime AV25DatCad ;
		private DateTime AV24DatCad ;
		private string aP0_TipUsrIni ;
		private string aP1_TipUsrFim ;
		private string aP2_UsrIni ;
		private string aP3_UsrFim ;
		private DateTime aP4_DatCadIni ;
		private DateTime aP5_DatCadFim ;
		private long aP6_PosIni ;
		private long aP7_PosFim ;
		private short aP8_LinEtqSalt ;
		private short aP9_LinTxtSalt ;
		private short aP10_ColEtqSalt ;
		private string aP11_IndDatCada ;
		private short aP12_QtdLinCart ;
		private string aP13_IndImpBibl ;
		private string aP14_Layout ;
	}

}
