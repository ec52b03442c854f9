/*
 * Prints the header band of a report and returns the vertical position where the body should
 * continue. It first calls pcop131 for company data; when that call's indicator is "S", it prints
 * only a waiting notice. Otherwise it reads the program description for the given code from T0020,
 * asks pgsp019 for the "ESTILO-CAB" setting, and draws either a "MODERNO" layout with bitmaps and
 * lines or a plain layout. HTF0 keeps Gx_line, Gx_page and ToSkip consistent and starts or ends
 * pages when a band will not fit. Gx_line enters and leaves by reference, so the caller keeps
 * printing below the header.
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
namespace GeneXus.Programs {
	public class rgsr101 : GXProcedure
	{
		public rgsr101( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public rgsr101( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Gx_line carries the caller's current vertical position in and the position after the
		/// header out; Gx_out is only copied through.
		/// </summary>
		public void execute( ref string aP0_PrgCod ,
						  ref int aP1_Gx_line ,
						  ref string aP2_Gx_out )
		{
			this.AV10PrgCod = aP0_PrgCod;
			this.Gx_line = aP1_Gx_line;
			this.Gx_out = aP2_Gx_out;
			initialize();
			executePrivate();
			aP0_PrgCod=this.AV10PrgCod;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Queues a freshly initialized instance on the thread pool and returns at once, without
		/// waiting for the header to print.
		/// </summary>
		public void executeSubmit( ref string aP0_PrgCod ,
								ref int aP1_Gx_line ,
								ref string aP2_Gx_out )
		{
			rgsr101 objrgsr101;
			objrgsr101 = new rgsr101();
			objrgsr101.AV10PrgCod = aP0_PrgCod;
			objrgsr101.Gx_line = aP1_Gx_line;
			objrgsr101.Gx_out = aP2_Gx_out;
			objrgsr101.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objrgsr101.executePrivateCatch ));
			aP0_PrgCod=this.AV10PrgCod;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_out=this.Gx_out;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate( );
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// These are fallback values (P_lines = 66 - 6 = 60); they are replaced by the
			// printer's settings once the report handler is set.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				// pcop131 fills the company fields by reference; only AV14EmpNom (plain layout)
				// and AV16IndVio (the check below) are used afterwards.
				new pcop131(context ).execute( ref  AV13EmpRaz, ref  AV14EmpNom, ref  AV15EmpNum, ref  AV17DatLim, ref  AV16IndVio) ;
				// The comparison ignores trailing spaces, so "S " also matches.
				if ( AV16IndVio.TrimEnd( ' ' ) == "S".TrimEnd( ' ' ) )
				{
					// Reserves a 25-unit band, prints the notice, advances Gx_line by 25, then
					// ends the procedure, so no header is drawn.
					HTF0( false, 25) ;
					getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("Empresa aguardando liberação", 0, Gx_line+7, 175, Gx_line+20, 0+256) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+25;
					cleanup();
					return;
				}
				// This default title stays when no T0020 row matches the code.
				AV9PrgDes = "Relatório";
				/* Using cursor R00TF2 */
				pr_default.execute(0, new Object[] {AV10PrgCod});
				// The unconditional break means only the first matching row's description is used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A564PrgCod = R00TF2_A564PrgCod[0];
					A560PrgDes = R00TF2_A560PrgDes[0];
					n560PrgDes = R00TF2_n560PrgDes[0];
					AV9PrgDes = A560PrgDes;
					if (true) break;
				}
				pr_default.close(0);
				// The key is held in a variable because pgsp019.execute takes its parameters by
				// reference.
				GXt_char1 = "ESTILO-CAB";
				new pgsp019(context ).execute( ref  GXt_char1, ref  AV11Conteu) ;
				// Upper-casing and trimming make the check case-insensitive; any other value,
				// including the empty string returned for a missing setting, selects the plain
				// layout.
				if ( StringUtil.Upper( AV11Conteu).TrimEnd( ' ' ) == "MODERNO".TrimEnd( ' ' ) )
				{
					AV12EmpLog = "LOGOPER1.BMP";
					// Every coordinate below is offset from Gx_line, so the band is placed after
					// HTF0 has made room for its height of 96, and Gx_line is then advanced by the
					// same 96.
					HTF0( false, 96) ;
					getPrinter().GxDrawBitMap("ie.bmp", 3, Gx_line+57, 32, Gx_line+90) ;
					getPrinter().GxDrawBitMap("id.bmp", 516, Gx_line+60, 549, Gx_line+89) ;
					getPrinter().GxDrawLine(24, Gx_line+10, 530, Gx_line+10, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(23, Gx_line+86, 520, Gx_line+86, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawBitMap("se.bmp", 3, Gx_line+7, 32, Gx_line+40) ;
					getPrinter().GxDrawLine(5, Gx_line+34, 5, Gx_line+71, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawBitMap("sd.bmp", 524, Gx_line+8, 548, Gx_line+37) ;
					getPrinter().GxDrawLine(545, Gx_line+31, 545, Gx_line+68, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Arial", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					// The 34-character mask matches the length of 34 that getResults uses to read
					// the description.
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV9PrgDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 118, Gx_line+23, 389, Gx_line+45, 1+256) ;
					getPrinter().GxDrawBitMap(AV12EmpLog, 556, Gx_line+7, 722, Gx_line+92) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( Gx_time, "XXXXXXXX")), 196, Gx_line+67, 251, Gx_line+82, 0+256) ;
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(Gx_page), "ZZZZZ9"), 317, Gx_line+67, 358, Gx_line+82, 2+256) ;
					getPrinter().GxDrawText(StringUtil.Format( Gx_date, "99/99/99"), 87, Gx_line+67, 142, Gx_line+82, 2+256) ;
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV10PrgCod, "@!")), 449, Gx_line+67, 497, Gx_line+82, 0+256) ;
					getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("Data:", 44, Gx_line+68, 75, Gx_line+81, 0+256) ;
					getPrinter().GxDrawText("Hora:", 154, Gx_line+68, 185, Gx_line+81, 0+256) ;
					getPrinter().GxDrawText("Página:", 263, Gx_line+68, 306, Gx_line+81, 0+256) ;
					getPrinter().GxDrawText("Horizonte / ", 370, Gx_line+68, 438, Gx_line+81, 0+256) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+96;
				}
				else
				{
					// The plain layout is a 76-unit band that also prints the company name from
					// pcop131.
					HTF0( false, 76) ;
					getPrinter().GxAttris("Arial", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV9PrgDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 203, Gx_line+29, 474, Gx_line+51, 1+256) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.Format( Gx_date, "99/99/99"), 649, Gx_line+5, 704, Gx_line+20, 2+256) ;
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( Gx_time, "XXXXXXXX")), 649, Gx_line+20, 704, Gx_line+35, 0+256) ;
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(Gx_page), "ZZZZZ9"), 663, Gx_line+35, 704, Gx_line+50, 2+256) ;
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV14EmpNom, "XXXXXXXXXXXXXXXXXX")), 0, Gx_line+5, 125, Gx_line+20, 0+256) ;
					getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("Data:", 596, Gx_line+6, 627, Gx_line+19, 0+256) ;
					getPrinter().GxDrawText("Hora:", 596, Gx_line+21, 627, Gx_line+34, 0+256) ;
					getPrinter().GxDrawText("Página:", 596, Gx_line+36, 639, Gx_line+49, 0+256) ;
					getPrinter().GxAttris("Small Fonts", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("Horizonte  /", 0, Gx_line+58, 47, Gx_line+69, 0+256) ;
					getPrinter().GxAttris("Small Fonts", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV10PrgCod, "@!")), 56, Gx_line+58, 111, Gx_line+69, 0+256) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+76;
				}
				// With zero height, this only breaks the page when Gx_line is already past P_lines
				// or skips are pending; it then passes the page number to the printer.
				HTF0( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			// Reached both after normal drawing and after a ProcessInterruptedException, which
			// ends the header silently.
			cleanup();
		}

		/// <summary>
		/// Makes room for a band of Inc units. Example: Gx_line=750, Inc=96, P_lines=800,
		/// Gx_page=1; because 846 &gt; 800, the page is ended, Gx_line becomes M_top*lineHeight,
		/// and Gx_page becomes 2 before the new page starts. If the band fits and ToSkip is 0, only
		/// setPage runs.
		/// </summary>
		protected void HTF0( bool bFoot ,
							int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				// While skips are pending and the band still fits, each pass moves down one unit
				// and uses up one skip.
				if ( Gx_line + Inc < P_lines )
				{
					PrtOffset = 0;
					Gx_line = Gx_line + 1;
				}
				else
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						// A footer call returns without ending the page or starting a new one.
						if ( ! bFoot )
						{
							getPrinter().GxEndPage() ;
						}
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = Gx_page + 1;
					// The top margin is given in lines, so it is converted into position units
					// with lineHeight.
					Gx_line = Gx_line + M_top*lineHeight ;
					getPrinter().GxStartPage() ;
					if (true) break;
				}
				ToSkip = ToSkip - 1;
			}
			getPrinter().setPage(Gx_page) ;
		}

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
		/// Date and time are captured here, so the header shows when initialize ran; for
		/// executeSubmit, that is before the work is queued.
		/// </summary>
		public override void initialize( )
		{
			M_top = 0;
			M_bot = 0;
			P_lines = 0;
			ToSkip = 0;
			PrtOffset = 0;
			AV13EmpRaz = "";
			AV14EmpNom = "";
			AV15EmpNum = "";
			AV17DatLim = DateTime.MinValue;
			AV16IndVio = "";
			Gx_OldLine = 0;
			AV9PrgDes = "";
			scmdbuf = "";
			R00TF2_A564PrgCod = new string[] {""} ;
			R00TF2_A560PrgDes = new string[] {""} ;
			R00TF2_n560PrgDes = new bool[] {false} ;
			A564PrgCod = "";
			A560PrgDes = "";
			n560PrgDes = false;
			GXt_char1 = "";
			AV11Conteu = "";
			AV12EmpLog = "";
			AV12EmpLog = "";
			Gx_time = "";
			Gx_date = DateTime.MinValue;
			// The buffers are registered in the order getResults writes them: code, description,
			// null flag.
			pr_default = new DataStoreProvider(context, new rgsr101__default(),
				new Object[][] {
					new Object[] {
					R00TF2_A564PrgCod, R00TF2_A560PrgDes, R00TF2_n560PrgDes
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( ) ;
			Gx_time = DateTimeUtil.Time( ) ;
			context.Gx_err = 0;
		}

		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private string AV10PrgCod ;
		private string AV13EmpRaz ;
		private string AV14EmpNom ;
		private string AV15EmpNum ;
		private string AV16IndVio ;
		private string AV9PrgDes ;
		private string scmdbuf ;
		private string A564PrgCod ;
		private string A560PrgDes ;
		private string GXt_char1 ;
		private string AV11Conteu ;
		private string Gx_time ;
		private DateTime AV17DatLim ;
		private DateTime Gx_date ;
		private bool n560PrgDes ;
		private string AV12EmpLog ;
		private string Emplogo ;
		private IGxDataStore dsDefault ;
		private String aP0_PrgCod ;
		private int aP1_Gx_line ;
		private String aP2_Gx_out ;
		private IDataReader R00TF2 ;
		private IDataStoreProvider pr_default ;
		private string[] R00TF2_A564PrgCod ;
		private string[] R00TF2_A560PrgDes ;
		private bool[] R00TF2_n560PrgDes ;
	}

	public class rgsr101__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// Built once and cached in the static def; the code parameter is bound as a Char of
			// length 7.
			if ( def == null )
			{
				 Object[] prmR00TF2;
				 prmR00TF2 = new Object[] {
				new Object[] {"AV10PrgCod",OracleDbType.Char,7,0}
				};
				def= new CursorDef[] {
					new CursorDef("R00TF2", "SELECT PrgCod, PrgDesLong FROM T0020 WHERE PrgCod = :AV10PrgCod ORDER BY PrgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00TF2,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// PrgCod is read with length 8 and PrgDesLong with length 34; the null flag
				// applies to the description column.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((string[]) buf[1])[0] = rslt.getString(2, 34);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

		private static CursorDef[] def;
	}

}
