/*
 * Checks whether a reader code is known and reports the result through TemErro ("S" or "N") and a
 * message. executePrivate assumes failure first, then looks the code up in Emt011. Only when
 * Emt011 has no row does it search EMT014 for rows with UsnNroSeq 9 whose UsnValRecu equals the
 * given value. When such a row is found, the code is replaced with that row's UsbCod. The code,
 * possibly replaced, goes back through execute's ref parameter, while executeUdp returns the
 * message directly. Both queries live in validaleitor__default as cursors 0 and 1, bound in
 * initialize to the P005U2 and P005U3 buffers.
 */
using System;

using System.Linq;

using GeneXus;

using GeneXus.Application;

using GeneXus.Procedure;

using GeneXus.Utils;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

using Oracle.DataAccess.Client;

using System.Web;


using System.Web.UI.WebControls;



namespace GeneXus.Programs
{
	using System.Threading;

	public class validaleitor : GXProcedure
	{

		public validaleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Nested form: shares the caller's context, and IsMain false leaves the connections open
		/// for the caller.
		/// </summary>
		public validaleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come before executePrivate because it creates pr_default and the result
		/// buffers. aP0_UsbCod is ref because the EMT014 lookup can replace it.
		/// </summary>
		public void execute( ref String aP0_UsbCod ,
		                     out String aP1_TemErro ,
		                     out String aP2_Gx_msg )
		{
			this.AV10UsbCod = aP0_UsbCod;
			this.AV8TemErro = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV10UsbCod;
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		public String executeUdp( ref String aP0_UsbCod ,
		                          out String aP1_TemErro )
		{
			// TemErro goes to the caller's out parameter; the message lands in the private
			// aP2_Gx_msg field and is returned from Gx_msg.
			execute(ref aP0_UsbCod, out aP1_TemErro, out aP2_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( ref String aP0_UsbCod ,
		                           out String aP1_TemErro ,
		                           out String aP2_Gx_msg )
		{
			validaleitor objvalidaleitor;
			objvalidaleitor = new validaleitor();
			objvalidaleitor.AV10UsbCod = aP0_UsbCod;
			objvalidaleitor.AV8TemErro = "" ;
			objvalidaleitor.Gx_msg = "" ;
			objvalidaleitor.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objvalidaleitor.executePrivateCatch ));
			// C# requires out parameters to be set before return. They take this instance's field
			// values, so the queued object's results are not passed back.
			aP0_UsbCod=this.AV10UsbCod;
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( Object state )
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

		private void executePrivate( )
		{
			// Failure is the default and stands unless a lookup below finds a row. For example,
			// code "X" with no rows anywhere gives "S" and "Leitor X sem cadastro".
			AV8TemErro = "S";
			Gx_msg = "Leitor " + StringUtil.Trim( AV10UsbCod) + " sem cadastro";
			/* Using cursor P005U2 */
			pr_default.execute(0, new Object[] {AV10UsbCod});
			// Reads at most one row: any row with a matching UsbCod counts, whatever UsbIndAtiv
			// holds. The break leaves the loop without calling readNext.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A787UsbCod = P005U2_A787UsbCod[0];
				A942UsbIndAtiv = P005U2_A942UsbIndAtiv[0];
				AV8TemErro = "N";
				Gx_msg = "";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// EMT014 is searched only when Emt011 gave no row.
			if ( StringUtil.StrCmp(AV8TemErro, "S") == 0 )
			{
				/* Using cursor P005U3 */
				pr_default.execute(1, new Object[] {AV10UsbCod});
				// readNext steps through every matching row until getStatus returns 101. Each row
				// overwrites AV10UsbCod, so the last row read sets the returned code. For example,
				// value "X" with one row whose UsbCod is "123" gives code "123", TemErro "N" and
				// an empty message.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1074UsnValRecu = P005U3_A1074UsnValRecu[0];
					n1074UsnValRecu = P005U3_n1074UsnValRecu[0];
					A964UsnNroSeq = P005U3_A964UsnNroSeq[0];
					A787UsbCod = P005U3_A787UsbCod[0];
					AV8TemErro = "N";
					Gx_msg = "";
					AV10UsbCod = A787UsbCod;
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			cleanup();
		}

		/// <summary>
		/// Both cursors only read, so no commit happens before the connections close.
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

		public override void initialize( )
		{
			scmdbuf = "";
			P005U2_A787UsbCod = new String[] {""} ;
			P005U2_A942UsbIndAtiv = new String[] {""} ;
			A787UsbCod = "";
			A942UsbIndAtiv = "";
			P005U3_A1074UsnValRecu = new String[] {""} ;
			P005U3_n1074UsnValRecu = new bool[] {false} ;
			// One-element buffers that getResults refills for each row. The bool array carries the
			// null flag of UsnValRecu.
			P005U3_A964UsnNroSeq = new short[1] ;
			P005U3_A787UsbCod = new String[] {""} ;
			A1074UsnValRecu = "";
			pr_default = new DataStoreProvider(context, new validaleitor__default(),
				new Object[][] {
					new Object[] {
					P005U2_A787UsbCod, P005U2_A942UsbIndAtiv
					}
					, new Object[] {
					P005U3_A1074UsnValRecu, P005U3_n1074UsnValRecu, P005U3_A964UsnNroSeq, P005U3_A787UsbCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A964UsnNroSeq ;
		private String AV10UsbCod ;
		private String Gx_msg ;
		private String AV8TemErro ;
		private String scmdbuf ;
		private String A787UsbCod ;
		private String A942UsbIndAtiv ;
		private String A1074UsnValRecu ;
		private bool n1074UsnValRecu ;
		private String aP0_UsbCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P005U2_A787UsbCod ;
		private String[] P005U2_A942UsbIndAtiv ;
		private String[] P005U3_A1074UsnValRecu ;
		private bool[] P005U3_n1074UsnValRecu ;
		private short[] P005U3_A964UsnNroSeq ;
		private String[] P005U3_A787UsbCod ;
		private String aP1_TemErro ;
		private String aP2_Gx_msg ;
	}

	public class validaleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// def is static, so both definitions are built on the first getCursors call and shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP005U2;
				 prmP005U2 = new Object[] {
				new Object[] {"AV10UsbCod",OracleDbType.Char,14,0}
				} ;
				Object[] prmP005U3;
				 prmP005U3 = new Object[] {
				new Object[] {"AV10UsbCod",OracleDbType.Char,14,0}
				} ;
				// Cursor 0 matches Emt011 on the exact key. Cursor 1 fixes UsnNroSeq at 9 and
				// matches UsnValRecu, so both of its ORDER BY columns are constant across its
				// results.
				def= new CursorDef[] {
					new CursorDef("P005U2", "SELECT UsbCod, UsbIndAtiv FROM Emt011 WHERE UsbCod = :AV10UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005U2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P005U3", "SELECT UsnValRecu, UsnNroSeq, UsbCod FROM EMT014 WHERE UsnNroSeq = 9 and UsnValRecu = :AV10UsbCod ORDER BY UsnNroSeq, UsnValRecu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005U3,10, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 14);
					((String[]) buf[1])[0] = rslt.getString(2, 1);
					return;
				// UsnValRecu is read at up to 50 characters along with its null flag, while the
				// search value is sent as a 14-character Char.
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 50);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((String[]) buf[3])[0] = rslt.getString(3, 14);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Both cursors take the reader code from parms[0] as their single Char parameter.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
			}
		}

	}

}
