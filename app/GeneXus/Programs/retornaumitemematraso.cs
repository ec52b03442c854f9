/*
 * Reports whether a UsbCod has at least one overdue item and builds two messages about it. One
 * query joins Abt060 items to their Abt020 reservation and to the T0040 document title. It keeps
 * items with an 'A' reservation, an EpiDatDevP before now and an empty EpiIndDevo, takes the
 * earliest due and limits the result to one row. executePrivate sets the 'N' flag and the default
 * messages first and replaces them only when such a row exists, so each run ends with 'S' or 'N'.
 * Nothing is written.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Threading;
using System.Web;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
	public class retornaumitemematraso : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its context, so cleanup closes the
		/// connections.
		/// </summary>
		public retornaumitemematraso( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Uses the caller's context, and its connections are left open.
		/// </summary>
		public retornaumitemematraso( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs start empty and initialize runs before executePrivate, which fills them. Its
		/// results are then copied to the out parameters.
		/// </summary>
		public void execute( string aP0_UsbCod ,
		                     out string aP1_IndPossuiAtrasos ,
		                     out string aP2_MsgLongaItemAtrasado ,
		                     out string aP3_MsgAbreviadaItemAtrasado )
		{
			this.AV8UsbCod = aP0_UsbCod;
			this.AV10IndPossuiAtrasos = "" ;
			this.AV11MsgLongaItemAtrasado = "" ;
			this.AV12MsgAbreviadaItemAtrasado = "" ;
			initialize();
			executePrivate();
			aP1_IndPossuiAtrasos=this.AV10IndPossuiAtrasos;
			aP2_MsgLongaItemAtrasado=this.AV11MsgLongaItemAtrasado;
			aP3_MsgAbreviadaItemAtrasado=this.AV12MsgAbreviadaItemAtrasado;
		}

		/// <summary>
		/// Same run as execute, but it returns the short message. The third out value is written
		/// into a private field.
		/// </summary>
		public string executeUdp( string aP0_UsbCod ,
		                          out string aP1_IndPossuiAtrasos ,
		                          out string aP2_MsgLongaItemAtrasado )
		{
			execute(aP0_UsbCod, out aP1_IndPossuiAtrasos, out aP2_MsgLongaItemAtrasado, out aP3_MsgAbreviadaItemAtrasado);
			return AV12MsgAbreviadaItemAtrasado ;
		}

		/// <summary>
		/// Runs on a thread-pool thread with a fresh instance and returns at once. The out values
		/// copied back are this instance's fields, not the queued run's results.
		/// </summary>
		public void executeSubmit( string aP0_UsbCod ,
		                           out string aP1_IndPossuiAtrasos ,
		                           out string aP2_MsgLongaItemAtrasado ,
		                           out string aP3_MsgAbreviadaItemAtrasado )
		{
			retornaumitemematraso objretornaumitemematraso;
			objretornaumitemematraso = new retornaumitemematraso();
			objretornaumitemematraso.AV8UsbCod = aP0_UsbCod;
			objretornaumitemematraso.AV10IndPossuiAtrasos = "" ;
			objretornaumitemematraso.AV11MsgLongaItemAtrasado = "" ;
			objretornaumitemematraso.AV12MsgAbreviadaItemAtrasado = "" ;
			objretornaumitemematraso.context.SetSubmitInitialConfig(context);
			objretornaumitemematraso.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objretornaumitemematraso);
			aP1_IndPossuiAtrasos=this.AV10IndPossuiAtrasos;
			aP2_MsgLongaItemAtrasado=this.AV11MsgLongaItemAtrasado;
			aP3_MsgAbreviadaItemAtrasado=this.AV12MsgAbreviadaItemAtrasado;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaumitemematraso)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV10IndPossuiAtrasos = "N";
			AV11MsgLongaItemAtrasado = "Não há itens em atraso.";
			AV12MsgAbreviadaItemAtrasado = "Não há itens em atraso.";
			// The current time comes from the context and binds as a DateTime, so an item due even
			// minutes before this instant counts as overdue.
			AV9Agora = DateTimeUtil.Now( context);
			/* Using cursor P00WM2 */
			pr_default.execute(0, new Object[] {AV8UsbCod, AV9Agora});
			// The SQL yields at most one row, the earliest due, and the loop also breaks after the
			// first row, so the messages describe that single item.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A5DocNro = P00WM2_A5DocNro[0];
				A579EpiDatDevP = P00WM2_A579EpiDatDevP[0];
				A66EpiIndDevo = P00WM2_A66EpiIndDevo[0];
				A64EpiCodBibU = P00WM2_A64EpiCodBibU[0];
				A500DocDesL1Ti = P00WM2_A500DocDesL1Ti[0];
				A61EptNroSequ = P00WM2_A61EptNroSequ[0];
				A63EpiNroTomb = P00WM2_A63EpiNroTomb[0];
				A500DocDesL1Ti = P00WM2_A500DocDesL1Ti[0];
				AV10IndPossuiAtrasos = "S";
				// Takes the first 70 characters of the title, which is the full width getResults
				// reads, trims them and wraps them in double quotes.
				AV11MsgLongaItemAtrasado = "Leitor possui ao menos 1 item em atraso: \""+StringUtil.Trim( StringUtil.Substring( A500DocDesL1Ti, 1, 70))+"\"";
				// Keeps the first 59 title characters untrimmed after a 21-character prefix, so
				// the result is at most 80 characters.
				AV12MsgAbreviadaItemAtrasado = "Em atraso, ao menos: "+StringUtil.Substring( A500DocDesL1Ti, 1, 59);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// No commit happens here, since the procedure only reads.
		/// </summary>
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
		/// Creates one-element buffers for the cursor's seven columns in SELECT order, and the data
		/// store provider that fills them.
		/// </summary>
		public override void initialize( )
		{
			AV9Agora = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00WM2_A5DocNro = new int[1] ;
			P00WM2_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
			P00WM2_A66EpiIndDevo = new string[] {""} ;
			P00WM2_A64EpiCodBibU = new string[] {""} ;
			P00WM2_A500DocDesL1Ti = new string[] {""} ;
			P00WM2_A61EptNroSequ = new long[1] ;
			P00WM2_A63EpiNroTomb = new int[1] ;
			A579EpiDatDevP = (DateTime)(DateTime.MinValue);
			A66EpiIndDevo = "";
			A64EpiCodBibU = "";
			A500DocDesL1Ti = "";
			pr_default = new DataStoreProvider(context, new retornaumitemematraso__default(),
				new Object[][] {
					new Object[] {
					P00WM2_A5DocNro, P00WM2_A579EpiDatDevP, P00WM2_A66EpiIndDevo, P00WM2_A64EpiCodBibU, P00WM2_A500DocDesL1Ti, P00WM2_A61EptNroSequ, P00WM2_A63EpiNroTomb
					}
				}
			);
			/* GeneXus formulas. */
			Gx_err = 0;
		}

		private int A5DocNro ;
		private int A63EpiNroTomb ;
		private long A61EptNroSequ ;
		private string AV8UsbCod ;
		private string AV12MsgAbreviadaItemAtrasado ;
		private string AV10IndPossuiAtrasos ;
		private string AV11MsgLongaItemAtrasado ;
		private string scmdbuf ;
		private string A66EpiIndDevo ;
		private string A64EpiCodBibU ;
		private string A500DocDesL1Ti ;
		private DateTime AV9Agora ;
		private DateTime A579EpiDatDevP ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00WM2_A5DocNro ;
		private DateTime[] P00WM2_A579EpiDatDevP ;
		private string[] P00WM2_A66EpiIndDevo ;
		private string[] P00WM2_A64EpiCodBibU ;
		private string[] P00WM2_A500DocDesL1Ti ;
		private long[] P00WM2_A61EptNroSequ ;
		private int[] P00WM2_A63EpiNroTomb ;
		private string aP1_IndPossuiAtrasos ;
		private string aP2_MsgLongaItemAtrasado ;
		private string aP3_MsgAbreviadaItemAtrasado ;
	}

	/// <summary>
	/// Defines the single read cursor and its binding. Index 0 must match pr_default.execute(0).
	/// </summary>
	public class retornaumitemematraso__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP00WM2;
			 prmP00WM2 = new Object[] {
			new ParDef("AV8UsbCod",GXType.NChar,15,0) ,
			new ParDef("AV9Agora",GXType.DateTime,8,5)
			};
			 // The Abt020 join matches DocNro, ResNroSeq and UsbCod together. Each Abt060 row is
			 // thus checked against its own reservation row, not any reservation of the same
			 // document.
			 def= new CursorDef[] {
					new CursorDef("P00WM2", "SELECT T1.DocNro, T1.EpiDatDevP, T1.EpiIndDevo, T1.EpiCodBibU, T2.DocDesL1Ti, T1.EptNroSequ, T1.EpiNroTomb FROM (Abt060 T1 INNER JOIN Abt020 T3 ON T3.DocNro = T1.DocNro AND T3.ResNroSeq = T1.ResNroSeq AND T3.UsbCod = T1.UsbCod) INNER JOIN T0040 T2 ON T2.DocNro = T3.DocNro WHERE (T1.UsbCod = :AV8UsbCod) AND (T3.ResIndCanc = 'A') AND (T1.EpiDatDevP < :AV9Agora) AND (T1.EpiIndDevo = '') ORDER BY T1.EpiDatDevP  LIMIT 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WM2,1,GxCacheFrequency.OFF,false,false )
			 };
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Columns are read by position, the title with width 70 and EpiIndDevo with width 1.
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 15);
						((string[]) buf[4])[0] = rslt.getString(5, 70);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// UsbCod binds first and the current time second, in ParDef order.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						break;
			}
		}

	}

}
