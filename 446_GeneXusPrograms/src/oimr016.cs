/*
 * Prints a reservation slip as a paged report. pmip069 supplies margin and style settings for the
 * current user. pgsp048 turns two list strings, reserved item numbers and reservation sequence
 * numbers, into arrays. For each pair, garnorex011 maps the item number to a document number,
 * which together with the sequence number selects at most one row through cursor R00U12 and prints
 * its title, validity date and borrower. Every printed line goes through S1141, which calls HU10
 * to break the page when needed and then advances Gx_line. Gx_line, Gx_page and Gx_out are read
 * from and written back to the caller, so the page position carries across calls.
 */
using System;
using System.Threading;
using System.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
using GeneXus.Data;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rimr019 : GXProcedure {
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections.
		/// </summary>
		public rimr019( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Constructor for running inside a caller's context; IsMain false keeps cleanup from
		/// closing the shared connections.
		/// </summary>
		public rimr019( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the ref arguments into fields, runs the report synchronously, then copies the
		/// fields back, so the caller sees the advanced Gx_line and Gx_page.
		/// </summary>
		public void execute( ref String aP0_UsuCodCorrente ,
							 ref short aP1_UsuCodUnidDepositaria ,
							 ref String aP2_RolTombosReservados ,
							 ref String aP3_RolSeqReservas ,
							 ref int aP4_Gx_line ,
							 ref int aP5_Gx_page ,
							 ref String aP6_Gx_out )
		{
			this.AV49UsuCod = aP0_UsuCodCorrente;
			this.AV76UsuCod = aP1_UsuCodUnidDepositaria;
			this.AV64RolTom = aP2_RolTombosReservados;
			this.AV65RolSeq = aP3_RolSeqReservas;
			this.Gx_line = aP4_Gx_line;
			this.Gx_page = aP5_Gx_page;
			this.Gx_out = aP6_Gx_out;
			// initialize must run first: it resets all state and creates pr_default, which the
			// cursor call in executePrivate needs.
			initialize();
			executePrivate();
			aP0_UsuCodCorrente=this.AV49UsuCod;
			aP1_UsuCodUnidDepositaria=this.AV76UsuCod;
			aP2_RolTombosReservados=this.AV64RolTom;
			aP3_RolSeqReservas=this.AV65RolSeq;
			aP4_Gx_line=this.Gx_line;
			aP5_Gx_page=this.Gx_page;
			aP6_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Queues the report on a thread-pool thread using a new standalone instance and returns at
		/// once without waiting for it; the values written back are read from this instance.
		/// </summary>
		public void executeSubmit( ref String aP0_UsuCodCorrente ,
								   ref short aP1_UsuCodUnidDepositaria ,
								   ref String aP2_RolTombosReservados ,
								   ref String aP3_RolSeqReservas ,
								   ref int aP4_Gx_line ,
								   ref int aP5_Gx_page ,
								   ref String aP6_Gx_out )
		{
			rimr019 objrimr019;
			objrimr019 = new rimr019();
			objrimr019.AV49UsuCod = aP0_UsuCodCorrente;
			objrimr019.AV76UsuCod = aP1_UsuCodUnidDepositaria;
			objrimr019.AV64RolTom = aP2_RolTombosReservados;
			objrimr019.AV65RolSeq = aP3_RolSeqReservas;
			objrimr019.Gx_line = aP4_Gx_line;
			objrimr019.Gx_page = aP5_Gx_page;
			objrimr019.Gx_out = aP6_Gx_out;
			objrimr019.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objrimr019.executePrivateCatch ));
			aP0_UsuCodCorrente=this.AV49UsuCod;
			aP1_UsuCodUnidDepositaria=this.AV76UsuCod;
			aP2_RolTombosReservados=this.AV64RolTom;
			aP3_RolSeqReservas=this.AV65RolSeq;
			aP4_Gx_line=this.Gx_line;
			aP5_Gx_page=this.Gx_page;
			aP6_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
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
			M_top = 0;
			M_bot = 0;
			// A default page length of 66 is used until the printer reports its real page lines
			// below.
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();

				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				// Of the outputs, AV38ValMar is the left indent in spaces, AV43ValMar the number
				// of blank lines before the header, AV44ValMar the blank lines after each entry,
				// AV77IndTam the font choice and AV79IndImp the bold flag, as S1141 and the loops
				// below read them.
				new pmip069(context ).execute( ref  AV49UsuCod, ref  AV40QtdVia, ref  AV38ValMar, ref  AV43ValMar, ref  AV44ValMar, ref  AV77IndTam, ref  AV78IndImp, ref  AV79IndImp, ref  AV80IndEnv) ;
				AV41k = 1;
				// Prints AV43ValMar blank lines; for example 3 gives three lines, while 0 or less
				// gives none.
				while ( AV41k <= AV43ValMar )
				{
					AV37Mensag = "  ";
					S1141 ();
					// Every S1141 call is followed by this check, which ends the run through
					// cleanup when returnInSub is set.
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV41k = (short)(AV41k+1);
				}
				AV37Mensag = "RESERVA";
				S1141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV37Mensag = " ";
				S1141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// AV50QtdNum is written by both calls, so the loop count comes from the sequence
				// list, and element i of one array pairs with element i of the other.
				new pgsp048(context ).execute( ref  AV64RolTom, ref  AV66VetNro, ref  AV50QtdNum) ;
				new pgsp048(context ).execute( ref  AV65RolSeq, ref  AV67VetNro, ref  AV50QtdNum) ;
				AV10i = 1;
				// The counter is 1-based while the arrays are 0-based, so AV10i = 1 reads element
				// 0.
				while ( AV10i <= AV50QtdNum )
				{
					AV68EpiNro = AV66VetNro[AV10i-1];
					// The AV69DocNro output becomes the document key for the cursor, next to the
					// matching reservation sequence number.
					new garnorex011(context ).execute( ref  AV68EpiNro, ref  AV76UsuCod, ref  AV69DocNro, ref  AV70DoeNro, ref  AV71DvoNro, ref  AV72DvoNro, ref  AV73TemErr, ref  AV74MsgErr) ;
					AV75ResNro = AV67VetNro[AV10i-1];
					/* Using cursor R00U12 */
					pr_default.execute(0, new Object[] {AV69DocNro, AV75ResNro});
					// Status 101 means no more rows. The break at the end of the body prints at
					// most the first row. When no row matches, only the trailing blank lines are
					// printed for that pair.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A69ResNroS = R00U12_A69ResNroS[0];
						A68DocNro = R00U12_A68DocNro[0];
						A195ResDat = R00U12_A195ResDat[0];
						n195ResDat = R00U12_n195ResDat[0];
						A78DocDesL = R00U12_A78DocDesL[0];
						n78DocDesL = R00U12_n78DocDesL[0];
						A157UsbNro = R00U12_A157UsbNro[0];
						n157UsbNro = R00U12_n157UsbNro[0];
						A147UsbNom = R00U12_A147UsbNom[0];
						n147UsbNom = R00U12_n147UsbNom[0];
						A70UsbCod = R00U12_A70UsbCod[0];
						n70UsbCod = R00U12_n70UsbCod[0];
						A78DocDesL = R00U12_A78DocDesL[0];
						n78DocDesL = R00U12_n78DocDesL[0];
						A157UsbNro = R00U12_A157UsbNro[0];
						n157UsbNro = R00U12_n157UsbNro[0];
						A147UsbNom = R00U12_A147UsbNom[0];
						n147UsbNom = R00U12_n147UsbNom[0];
						// Keeps at most 48 characters of the title, starting at position 1.
						AV37Mensag = "Título " + StringUtil.Substring( A78DocDesL, 1, 48);
						S1141 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						GXt_char1 = AV37Mensag;
						// The validity date is turned into text by pgsp070, and that text goes
						// into the next line.
						new pgsp070(context ).execute(  A195ResDat, out  GXt_char1) ;
						AV37Mensag = "Reservado até " + GXt_char1 + " (" + StringUtil.Trim( A157UsbNro) + ")";
						S1141 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						AV37Mensag = "Para " + StringUtil.Trim( A70UsbCod) + " " + A147UsbNom;
						S1141 ();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					// Closing the cursor here lets it run again with the next pair's parameters.
					pr_default.close(0);
					AV41k = 1;
					// Prints AV44ValMar blank lines after each entry, including the last one.
					while ( AV41k <= AV44ValMar )
					{
						AV37Mensag = "  ";
						S1141 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV41k = (short)(AV41k+1);
					}
					// Between entries, but not after the last, Gx_line is pushed past P_lines so
					// the next S1141 call makes HU10 start a new page; three entries therefore
					// give two forced breaks.
					if ( AV10i < AV50QtdNum )
					{
						Gx_OldLine = Gx_line;
						Gx_line = (int)(P_lines+1);
					}
					AV10i = (short)(AV10i+1);
				}
				// With Inc 0 this breaks the page only when Gx_line already exceeds P_lines or
				// lines are pending in ToSkip, and it always passes the page number to the
				// printer.
				HU10( false, 0) ;
			}
			catch ( ProcessInterruptedException e )
			{
			}
			cleanup();
		}

		/// <summary>
		/// Builds the line as AV38ValMar spaces followed by the message; for example an indent of 4
		/// and "RESERVA" gives "    RESERVA". AV79IndImp "S" selects bold, and AV77IndTam "C"
		/// selects MS Sans Serif with a narrower text box, otherwise Courier New. Each branch first
		/// reserves 19 units through HU10 and then advances Gx_line by 19.
		/// </summary>
		protected void S1141( )
		{
			/* 'SUBROTINAIMPRIMELINHA' Routine */
			AV39ValLin = StringUtil.Space( (int)(AV38ValMar)) + AV37Mensag;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV79IndImp), "S") == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV77IndTam), "C") == 0 )
				{
					HU10( false, 19) ;
					getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 602, Gx_line+15, 256);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+19);
				}
				else
				{
					HU10( false, 19) ;
					getPrinter().GxAttris("Courier New", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 702, Gx_line+18, 256);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+19);
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV77IndTam), "C") == 0 )
				{
					HU10( false, 19) ;
					getPrinter().GxAttris("MS Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 502, Gx_line+15, 256);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+19);
				}
				else
				{
					HU10( false, 19) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 702, Gx_line+17, 256);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+19);
				}
			}
		}

		protected void HU10( bool bFoot ,
							 int Inc )
		{
			// Loops while lines are pending or the next Inc units would pass P_lines. If Gx_line +
			// Inc reaches P_lines, it ends the current page (only once a page exists), starts the
			// next page at M_top*lineHeight and stops. For example, with P_lines 1000, Gx_line 990
			// and Inc 19, the sum 1009 triggers a new page. Otherwise it moves down one unit per
			// pending ToSkip line.
			while ( ToSkip > 0 || Gx_line + Inc > P_lines )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					// Gx_page 0 means no page has started yet, so the first call only starts page
					// 1 and has nothing to end.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						if ( ! bFoot )
						{
							getPrinter().GxEndPage();
						}
						// A footer call returns here without starting a new page and without
						// calling setPage.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Runs on every exit path of executePrivate, whether it ends normally, early or through
		/// ProcessInterruptedException.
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
		/// Resets every field so an instance starts clean. The 999-element arrays are where pgsp048
		/// writes its outputs. The one-element R00U12 arrays are the buffers the provider fills for
		/// each row, and executePrivate copies them into the A and n fields.
		/// </summary>
		public override void initialize( )
		{
			M_top = 0;
			M_bot = 0;
			P_lines = 0;
			ToSkip = 0;
			PrtOffset = 0;
			AV40QtdVia = 0;
			AV38ValMar = 0;
			AV43ValMar = 0;
			AV44ValMar = 0;
			AV77IndTam = "";
			AV78IndImp = "";
			AV79IndImp = "";
			AV80IndEnv = "";
			AV41k = 0;
			AV37Mensag = "";
			returnInSub = false;
			AV66VetNro = new int[999] ;
			AV50QtdNum = 0;
			AV67VetNro = new int[999] ;
			AV10i = 0;
			AV68EpiNro = 0;
			AV69DocNro = 0;
			AV70DoeNro = 0;
			AV71DvoNro = 0;
			AV72DvoNro = 0;
			AV73TemErr = "";
			AV74MsgErr = "";
			AV75ResNro = 0;
			scmdbuf = "";
			R00U12_A69ResNroS = new int[1] ;
			R00U12_A68DocNro = new int[1] ;
			R00U12_A195ResDat = new DateTime[] {DateTime.MinValue} ;
			R00U12_n195ResDat = new bool[] {false} ;
			R00U12_A78DocDesL = new String[] {""} ;
			R00U12_n78DocDesL = new bool[] {false} ;
			R00U12_A157UsbNro = new String[] {""} ;
			R00U12_n157UsbNro = new bool[] {false} ;
			R00U12_A147UsbNom = new String[] {""} ;
			R00U12_n147UsbNom = new bool[] {false} ;
			R00U12_A70UsbCod = new String[] {""} ;
			R00U12_n70UsbCod = new bool[] {false} ;
			A69ResNroS = 0;
			A68DocNro = 0;
			A195ResDat = DateTime.MinValue;
			n195ResDat = false;
			A78DocDesL = "";
			n78DocDesL = false;
			A157UsbNro = "";
			n157UsbNro = false;
			A147UsbNom = "";
			n147UsbNom = false;
			A70UsbCod = "";
			n70UsbCod = false;
			GXt_char1 = "";
			Gx_OldLine = 0;
			AV39ValLin = "";
			// The buffer order here must match the buf indexes used by getResults in
			// rimr019__default.
			pr_default = new DataStoreProvider(context, new rimr019__default(),
				new Object[][] {
					new Object[] {
					R00U12_A69ResNroS, R00U12_A68DocNro, R00U12_A195ResDat, R00U12_n195ResDat, R00U12_A78DocDesL, R00U12_n78DocDesL, R00U12_A157UsbNro, R00U12_n157UsbNro, R00U12_A147UsbNom, R00U12_n147UsbNom,
					R00U12_A70UsbCod, R00U12_n70UsbCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV76UsuCod ;
		private short AV40QtdVia ;
		private short AV38ValMar ;
		private short AV43ValMar ;
		private short AV44ValMar ;
		private short AV41k ;
		private short AV10i ;
		private short AV70DoeNro ;
		private short AV72DvoNro ;
		/// <summary>
		/// Vertical position on the current page in printer units; S1141 advances it by 19 per line
		/// and HU10 resets it on each new page.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		/// <summary>
		/// Pending lines that HU10 still has to advance before printing.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int[] AV66VetNro ;
		private int AV50QtdNum ;
		private int[] AV67VetNro ;
		private int AV68EpiNro ;
		private int AV69DocNro ;
		private int AV71DvoNro ;
		private int AV75ResNro ;
		private int A69ResNroS ;
		private int A68DocNro ;
		private int Gx_OldLine ;
		private String AV49UsuCod ;
		private String AV64RolTom ;
		private String AV65RolSeq ;
		private String AV77IndTam ;
		private String AV78IndImp ;
		private String AV79IndImp ;
		private String AV80IndEnv ;
		private String AV37Mensag ;
		private String AV73TemErr ;
		private String AV74MsgErr ;
		private String scmdbuf ;
		private String A78DocDesL ;
		private String A157UsbNro ;
		private String A147UsbNom ;
		private String A70UsbCod ;
		private String GXt_char1 ;
		private String AV39ValLin ;
		private DateTime A195ResDat ;
		private bool returnInSub ;
		private bool n195ResDat ;
		private bool n78DocDesL ;
		private bool n157UsbNro ;
		private bool n147UsbNom ;
		private bool n70UsbCod ;
		private String aP0_UsuCodCorrente ;
		private short aP1_UsuCodUnidDepositaria ;
		private String aP2_RolTombosReservados ;
		private String aP3_RolSeqReservas ;
		private int aP4_Gx_line ;
		private int aP5_Gx_page ;
		private String aP6_Gx_out ;
		private IGxDataStore dsDefault ;
		private IDataReader R00U12_ ;
		private IDataStoreProvider pr_default ;
		private int[] R00U12_A69ResNroS ;
		private int[] R00U12_A68DocNro ;
		private DateTime[] R00U12_A195ResDat ;
		private bool[] R00U12_n195ResDat ;
		private String[] R00U12_A78DocDesL ;
		private bool[] R00U12_n78DocDesL ;
		private String[] R00U12_A157UsbNro ;
		private bool[] R00U12_n157UsbNro ;
		private String[] R00U12_A147UsbNom ;
		private bool[] R00U12_n147UsbNom ;
		private String[] R00U12_A70UsbCod ;
		private bool[] R00U12_n70UsbCod ;
	}

	/// <summary>
	/// Holds the SQL and the mapping between columns, parameters and buffers for the single cursor
	/// R00U12.
	/// </summary>
	public class rimr019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and built lazily on the first getCursors call, then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmR00U12 ;
				prmR00U12 = new Object[] {
					new Object[] {"AV69DocNro",OracleDbType.Int32,6,0} ,
					new Object[] {"AV75ResNro",OracleDbType.Int32,6,0}
				} ;
				// The inner join with T0008 leaves out any ABT020 row without a matching document.
				// The left join with EMT011 keeps the row but can leave the phone, name and user
				// columns null, which getResults records in the n flags.
				def = new CursorDef[] {
					 new CursorDef("R00U12", "SELECT T1.ResNroSeq, T1.DocNro, T1.ResDatVali, T2.DocDesL1Ti, T3.UsbNroFone, T3.UsbNom, T1.UsbCod FROM ((ABT020 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) LEFT JOIN EMT011 T3 ON T3.UsbCod = T1.UsbCod) WHERE T1.DocNro = :AV69DocNro and T1.ResNroSeq = :AV75ResNro ORDER BY T1.DocNro, T1.ResNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00U12,1, 0, true, true )
				};
			}
		}

		/// <summary>
		/// Column n of the result goes to buffer element [0] of the matching array, and each
		/// nullable column is followed by its wasNull flag. Strings are read with lengths 250, 14,
		/// 35 and 14.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((String[]) buf[4])[0] = rslt.getString(4, 250);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((String[]) buf[6])[0] = rslt.getString(5, 14);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((String[]) buf[8])[0] = rslt.getString(6, 35);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((String[]) buf[10])[0] = rslt.getString(7, 14);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					return;
			}
		}

		/// <summary>
		/// Parameter positions 1 and 2 follow the order of :AV69DocNro and :AV75ResNro in the SQL
		/// and of the Object array passed to pr_default.execute.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

	}

}
