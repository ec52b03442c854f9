/*
 * Runs a report that prints to a file printer, using fifteen selection and layout parameters. The
 * parameters come from the web request in webExecute, through ref arguments in execute and
 * executeUdp, or are copied onto a new instance that runs on a pool thread in executeSubmit.
 * executePrivate opens the printer and starts the first page through H10F0. It then uses the
 * AV15Layout string to choose rabr077, rabr085 or rabr130 to print the body, passing the shared
 * output, line and page counters by reference. Finally it fills out the last page and closes the
 * document. initialize must run after the parameter fields are set and before executePrivate.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs
{
	#pragma warning disable 219
	public class lorlaria : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetTheme("GeneXusX");
			initialize();
			// Parameters are read from the request only when nGotPars is zero, and they arrive in
			// a fixed order, so any new parameter must sit at the same position here and in every
			// execute variant.
			if ( 0==nGotPars )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV41TipUsrIni = gxfirstwebparm;
					// When the first parameter is "viewer", no further parameter is read and every
					// field except AV41TipUsrIni keeps its default; otherwise it is the first of
					// fifteen.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV40TipUsrFim = GetNextPar( );
						AV46UsrIni = GetNextPar( );
						AV45UsrFim = GetNextPar( );
						AV25DatCadIni = context.localUtil.ParseDateParm( GetNextPar( ));
						AV24DatCadFim = context.localUtil.ParseDateParm( GetNextPar( ));
						// NumberUtil.Val parses with '.' as the decimal separator, and the cast
						// then truncates, so "12.7" becomes 12.
						AV36PosIni = (long)(NumberUtil.Val( GetNextPar( ), "."));
						AV35PosFim = (long)(NumberUtil.Val( GetNextPar( ), "."));
						AV16LinEtqSalt = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AV17LinTxtSalt = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AV9ColEtqSalt = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AV13IndDatCada = GetNextPar( );
						AV20QtdLinCart = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AV14IndImpBibl = GetNextPar( );
						AV15Layout = GetNextPar( );
					}
				}
			}
			executePrivate();
			cleanup();
		}

		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup will later wait for the printer and
		/// close the connections.
		/// </summary>
		public lorlaria( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, waiting for the printer and closing
		/// connections are left to the caller.
		/// </summary>
		public lorlaria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the report synchronously on this instance and copies every field back into the ref
		/// arguments, so values changed by the called print procedures through their ref parameters
		/// reach the caller.
		/// </summary>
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
			this.AV41TipUsrIni = aP0_TipUsrIni;
			this.AV40TipUsrFim = aP1_TipUsrFim;
			this.AV46UsrIni = aP2_UsrIni;
			this.AV45UsrFim = aP3_UsrFim;
			this.AV25DatCadIni = aP4_DatCadIni;
			this.AV24DatCadFim = aP5_DatCadFim;
			this.AV36PosIni = aP6_PosIni;
			this.AV35PosFim = aP7_PosFim;
			this.AV16LinEtqSalt = aP8_LinEtqSalt;
			this.AV17LinTxtSalt = aP9_LinTxtSalt;
			this.AV9ColEtqSalt = aP10_ColEtqSalt;
			this.AV13IndDatCada = aP11_IndDatCada;
			this.AV20QtdLinCart = aP12_QtdLinCart;
			this.AV14IndImpBibl = aP13_IndImpBibl;
			this.AV15Layout = aP14_Layout;
			// initialize resets the line counter and error code but not the parameter fields, so
			// it can run after they are assigned.
			initialize();
			executePrivate();
			aP0_TipUsrIni=this.AV41TipUsrIni;
			aP1_TipUsrFim=this.AV40TipUsrFim;
			aP2_UsrIni=this.AV46UsrIni;
			aP3_UsrFim=this.AV45UsrFim;
			aP4_DatCadIni=this.AV25DatCadIni;
			aP5_DatCadFim=this.AV24DatCadFim;
			aP6_PosIni=this.AV36PosIni;
			aP7_PosFim=this.AV35PosFim;
			aP8_LinEtqSalt=this.AV16LinEtqSalt;
			aP9_LinTxtSalt=this.AV17LinTxtSalt;
			aP10_ColEtqSalt=this.AV9ColEtqSalt;
			aP11_IndDatCada=this.AV13IndDatCada;
			aP12_QtdLinCart=this.AV20QtdLinCart;
			aP13_IndImpBibl=this.AV14IndImpBibl;
			aP14_Layout=this.AV15Layout;
		}

		/// <summary>
		/// Same as execute, except that the layout is taken by value and handed back as the return
		/// value.
		/// </summary>
		public string executeUdp( ref string aP0_TipUsrIni ,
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
								  string aP14_Layout )
		{
			this.AV41TipUsrIni = aP0_TipUsrIni;
			this.AV40TipUsrFim = aP1_TipUsrFim;
			this.AV46UsrIni = aP2_UsrIni;
			this.AV45UsrFim = aP3_UsrFim;
			this.AV25DatCadIni = aP4_DatCadIni;
			this.AV24DatCadFim = aP5_DatCadFim;
			this.AV36PosIni = aP6_PosIni;
			this.AV35PosFim = aP7_PosFim;
			this.AV16LinEtqSalt = aP8_LinEtqSalt;
			this.AV17LinTxtSalt = aP9_LinTxtSalt;
			this.AV9ColEtqSalt = aP10_ColEtqSalt;
			this.AV13IndDatCada = aP11_IndDatCada;
			this.AV20QtdLinCart = aP12_QtdLinCart;
			this.AV14IndImpBibl = aP13_IndImpBibl;
			this.AV15Layout = aP14_Layout;
			initialize();
			executePrivate();
			aP0_TipUsrIni=this.AV41TipUsrIni;
			aP1_TipUsrFim=this.AV40TipUsrFim;
			aP2_UsrIni=this.AV46UsrIni;
			aP3_UsrFim=this.AV45UsrFim;
			aP4_DatCadIni=this.AV25DatCadIni;
			aP5_DatCadFim=this.AV24DatCadFim;
			aP6_PosIni=this.AV36PosIni;
			aP7_PosFim=this.AV35PosFim;
			aP8_LinEtqSalt=this.AV16LinEtqSalt;
			aP9_LinTxtSalt=this.AV17LinTxtSalt;
			aP10_ColEtqSalt=this.AV9ColEtqSalt;
			aP11_IndDatCada=this.AV13IndDatCada;
			aP12_QtdLinCart=this.AV20QtdLinCart;
			aP13_IndImpBibl=this.AV14IndImpBibl;
			aP14_Layout=this.AV15Layout;
			return AV15Layout ;
		}

		/// <summary>
		/// The ref arguments are copied back before the report runs, so they return the values just
		/// assigned; the report itself runs later on a pool thread, in a new instance that has its
		/// own context.
		/// </summary>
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
			lorlaria objlorlaria;
			objlorlaria = new lorlaria();
			objlorlaria.AV41TipUsrIni = aP0_TipUsrIni;
			objlorlaria.AV40TipUsrFim = aP1_TipUsrFim;
			objlorlaria.AV46UsrIni = aP2_UsrIni;
			objlorlaria.AV45UsrFim = aP3_UsrFim;
			objlorlaria.AV25DatCadIni = aP4_DatCadIni;
			objlorlaria.AV24DatCadFim = aP5_DatCadFim;
			objlorlaria.AV36PosIni = aP6_PosIni;
			objlorlaria.AV35PosFim = aP7_PosFim;
			objlorlaria.AV16LinEtqSalt = aP8_LinEtqSalt;
			objlorlaria.AV17LinTxtSalt = aP9_LinTxtSalt;
			objlorlaria.AV9ColEtqSalt = aP10_ColEtqSalt;
			objlorlaria.AV13IndDatCada = aP11_IndDatCada;
			objlorlaria.AV20QtdLinCart = aP12_QtdLinCart;
			objlorlaria.AV14IndImpBibl = aP13_IndImpBibl;
			objlorlaria.AV15Layout = aP14_Layout;
			objlorlaria.initialize();
			aP0_TipUsrIni=objlorlaria.AV41TipUsrIni;
			aP1_TipUsrFim=objlorlaria.AV40TipUsrFim;
			aP2_UsrIni=objlorlaria.AV46UsrIni;
			aP3_UsrFim=objlorlaria.AV45UsrFim;
			aP4_DatCadIni=objlorlaria.AV25DatCadIni;
			aP5_DatCadFim=objlorlaria.AV24DatCadFim;
			aP6_PosIni=objlorlaria.AV36PosIni;
			aP7_PosFim=objlorlaria.AV35PosFim;
			aP8_LinEtqSalt=objlorlaria.AV16LinEtqSalt;
			aP9_LinTxtSalt=objlorlaria.AV17LinTxtSalt;
			aP10_ColEtqSalt=objlorlaria.AV9ColEtqSalt;
			aP11_IndDatCada=objlorlaria.AV13IndDatCada;
			aP12_QtdLinCart=objlorlaria.AV20QtdLinCart;
			aP13_IndImpBibl=objlorlaria.AV14IndImpBibl;
			aP14_Layout=objlorlaria.AV15Layout;
			// Queued last, so the caller does not wait for the report to print.
			ThreadPool.QueueUserWorkItem(new WaitCallback(objlorlaria.executePrivateCatch));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			M_top = 0 ;
			M_bot = 6 ;
			// This page length is only provisional and is replaced once initPrinter succeeds.
			P_lines = (int)(66-M_bot) ;
			getPrinter().GxClearAttris() ;
			add_metrics( ) ;
			lineHeight = 15 ;
			PrtOffset = 0 ;
			gxXPage = 100 ;
			gxYPage = 100 ;
			getPrinter().GxSetDocName("") ;
			try
			{
				Gx_out = "FIL";
				// If the printer cannot be opened, resources are released and nothing is printed.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 9, 16834, 11909, 0, 1, 1, 0, 1, 1)) {
					cleanup();
					return  ;
				}
				getPrinter().setModal(false);
				// The page length is the page height less six lines: 100 - 15*6 = 10. Setting
				// Gx_line one past it makes the first H10F0 call start a new page.
				P_lines = (int)(gxYPage-(lineHeight*6)) ;
				Gx_line = (int)(P_lines+1) ;
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				// The layout string picks the procedure that prints the body, and each one
				// continues on the page opened here. For any other layout no body is printed, but
				// the closing H10F0 call and the finally block still run.
				if ( StringUtil.StrCmp(AV15Layout, "FRENTE") == 0 )
				{
					H10F0( false, 0) ;
					new rabr077(context ).execute( ref  AV41TipUsrIni, ref  AV40TipUsrFim, ref  AV46UsrIni, ref  AV45UsrFim, ref  AV25DatCadIni, ref  AV24DatCadFim, ref  AV36PosIni, ref  AV35PosFim, ref  AV16LinEtqSalt, ref  AV17LinTxtSalt, ref  AV9ColEtqSalt, ref  AV13IndDatCada, ref  AV20QtdLinCart, ref  AV14IndImpBibl, ref  Gx_out, ref  Gx_line, ref  Gx_page) ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV15Layout, "FRE-VE") == 0 )
					{
						H10F0( false, 0) ;
						new rabr085(context ).execute( ref  AV46UsrIni, ref  AV14IndImpBibl, ref  AV17LinTxtSalt, ref  Gx_out, ref  Gx_line, ref  Gx_page) ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV15Layout, "FVE-FO") == 0 )
						{
							H10F0( false, 0) ;
							// rabr130 takes one extra argument; the literal "WEB" goes through a
							// temporary because the parameter is passed by ref.
							GXt_char1 = "WEB";
							new rabr130(context ).execute( ref  AV46UsrIni, ref  AV14IndImpBibl, ref  AV17LinTxtSalt, ref  GXt_char1, ref  Gx_out, ref  Gx_line, ref  Gx_page) ;
						}
					}
				}
				// Setting ToSkip past the page length makes the closing H10F0 call skip blank
				// lines until the page is full, then end it and return because bFoot is true.
				ToSkip = (int)(P_lines+1) ;
				H10F0( true, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
				// Ending the page and the document sits in finally, so the output is closed even
				// when printing is interrupted.
				try
				{
					getPrinter().GxEndPage();
					getPrinter().GxEndDocument();
				}
				catch ( ProcessInterruptedException )
				{
				}
				endPrinter();
			}
			// A redirect location left in the context is followed once and then cleared.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
			{
				context.Redirect( context.wjLoc) ;
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Page-break routine that loops while lines remain to skip or the next Inc lines would
		/// pass P_lines. At the bottom of a page it ends that page, returning at once when bFoot is
		/// set; otherwise it starts a new page and reserves AV17LinTxtSalt bands of 8 units at the
		/// top. For example, with AV17LinTxtSalt 3 the new page begins at Gx_line 24. When not at
		/// the bottom, it skips one line and counts it off ToSkip.
		/// </summary>
		protected void H10F0( bool bFoot ,
							  int Inc )
		{
			while ( (ToSkip>0) || ( Gx_line+Inc > P_lines ) )
			{
				if ( Gx_line+Inc >= P_lines )
				{
					// No page is ended until at least one page has been counted.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines) ;
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0 ;
					Gx_line = 0 ;
					Gx_page = (int)(Gx_page+1) ;
					// M_top is 0 in this procedure, so this step adds nothing.
					Gx_line = (int)(Gx_line+(M_top*lineHeight)) ;
					getPrinter().GxStartPage();
					AV50i = 1 ;
					while ( AV50i <= AV17LinTxtSalt )
					{
						Gx_OldLine = (int)(Gx_line) ;
						Gx_line = (int)(Gx_line+8) ;
						AV50i = (short)(AV50i+1) ;
					}
					break ;
				}
				else
				{
					PrtOffset = 0 ;
					context.skipLines(1) ;
					Gx_line = (int)(Gx_line+1) ;
					ToSkip = (int)(ToSkip-1) ;
				}
			}
			// The printer receives the current page number on every call, except when the routine
			// returned early to end a footer page.
			getPrinter().setPage(Gx_page);
		}

		protected void add_metrics( )
		{
		}

		/// <summary>
		/// The report output is produced as PDF.
		/// </summary>
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_PDF ;
		}

		/// <summary>
		/// Waiting for the printer and closing the connections happen only for an instance that
		/// owns its context.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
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

		/// <summary>
		/// Resets the first web parameter, the temporary, the line counter and the error code, and
		/// leaves the parameter fields as they were set.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			GXt_char1 = "";
			Gx_line = 0;
			context.Gx_err = 0;
		}

		private short nGotPars ;
		private short AV16LinEtqSalt ;
		private short AV17LinTxtSalt ;
		private short AV9ColEtqSalt ;
		private short AV20QtdLinCart ;
		/// <summary>
		/// Loop counter for the blank bands reserved at the top of each page.
		/// </summary>
		private short AV50i ;
		private int M_top ;
		private int M_bot ;
		private int Line ;
		/// <summary>
		/// Lines still to skip before H10F0 may stop; it is set only before the closing call.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private long AV36PosIni ;
		private long AV35PosFim ;
		private string gxfirstwebparm ;
		private string AV41TipUsrIni ;
		private string AV40TipUsrFim ;
		private string AV46UsrIni ;
		private string AV45UsrFim ;
		private string AV13IndDatCada ;
		private string AV14IndImpBibl ;
		private string AV15Layout ;
		private string GXt_char1 ;
		private DateTime AV25DatCadIni ;
		private DateTime AV24DatCadFim ;
		private bool entryPointCalled ;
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
