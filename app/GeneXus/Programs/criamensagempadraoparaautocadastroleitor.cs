/*
 * Makes sure abt031 holds a row whose CarTipApli is 'AC': it scans for such rows and inserts a new
 * one only when none is found. The new row gets its CarNro from proximonumeromensagem and its
 * CarValText from montatextopadraoautocadastroleitor, with a fixed CarNom and CarUltSeq 0. The
 * scan and the insert both run through the one pr_default built in initialize. cleanup commits,
 * then closes connections when the instance created its own context.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs {
	public class criamensagempadraoparaautocadastroleitor : GXProcedure
	{
		public criamensagempadraoparaautocadastroleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public criamensagempadraoparaautocadastroleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come first since it creates pr_default and resets the fields that
		/// executePrivate writes.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the work on a thread pool thread using a fresh instance whose context is set from
		/// this one, so the caller returns before the scan and insert run.
		/// </summary>
		public void executeSubmit( )
		{
			criamensagempadraoparaautocadastroleitor objcriamensagempadraoparaautocadastroleitor;
			objcriamensagempadraoparaautocadastroleitor = new criamensagempadraoparaautocadastroleitor();
			objcriamensagempadraoparaautocadastroleitor.context.SetSubmitInitialConfig(context);
			objcriamensagempadraoparaautocadastroleitor.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objcriamensagempadraoparaautocadastroleitor);
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((criamensagempadraoparaautocadastroleitor)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// The flag turns true as soon as any 'AC' row is read; reading goes on with readNext until
		/// getStatus reports 101.
		/// </summary>
		private void executePrivate( )
		{
			AV9IndJaExisteMensagens = false;
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1280CarTipApli = P01T32_A1280CarTipApli[0];
				A73CarNro = P01T32_A73CarNro[0];
				AV9IndJaExisteMensagens = true;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Once an inserted row has been committed, a later run finds it in the scan and
			// inserts nothing.
			if ( ! AV9IndJaExisteMensagens )
			{
				new proximonumeromensagem(context ).execute( out  AV8CarNro) ;
				A73CarNro = AV8CarNro;
				A395CarNom = "Final autocadastro leitor";
				A396CarUltSeq = 0;
				A1282CarInd1 = "";
				/* Using cursor P01T33 */
				A1280CarTipApli = "AC";
				// The text is fetched through GXt_char1 because it arrives via an out parameter,
				// and is then copied into A1124CarValText.
				GXt_char1 = A1124CarValText;
				new montatextopadraoautocadastroleitor(context ).execute( out  GXt_char1) ;
				A1124CarValText = GXt_char1;
				// With this flag false, setParameters binds CarValText as text; were it true,
				// column 4 would be bound as NULL instead.
				n1124CarValText = false;
				// The order of this object array must match both prmP01T33 and the positions used
				// in setParameters case 1.
				pr_default.execute(1, new Object[] {A73CarNro, A395CarNom, A396CarUltSeq, n1124CarValText, A1124CarValText, A1280CarTipApli, A1282CarInd1});
				pr_default.close(1);
				// Marks abt031 as changed in the smart cache; this runs whether or not the insert
				// succeeded.
				dsDefault.SmartCacheProvider.SetUpdated("abt031");
				// Status 1 on the insert cursor is reported through Gx_err 1 and the GXM_noupdate
				// message; any other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before closing, so the insert is kept; this commit also runs when nothing
			// was inserted.
			context.CommitDataStores("criamensagempadraoparaautocadastroleitor",pr_default);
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
			P01T32_A1280CarTipApli = new String[] {""} ;
			P01T32_A73CarNro = new short[1] ;
			A1280CarTipApli = "";
			A395CarNom = "";
			A1282CarInd1 = "";
			A1124CarValText = "";
			GXt_char1 = "";
			Gx_emsg = "";
			// Cursor 0 gets the two arrays as its row buffers; cursor 1 is an insert that returns
			// no rows and so gets none.
			pr_default = new DataStoreProvider(context, new criamensagempadraoparaautocadastroleitor__default(),
				new Object[][] {
					new Object[] {
					P01T32_A1280CarTipApli, P01T32_A73CarNro
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A73CarNro ;
		private short AV8CarNro ;
		private short A396CarUltSeq ;
		private int GX_INS25 ;
		private String scmdbuf ;
		private String A1280CarTipApli ;
		private String A395CarNom ;
		private String A1282CarInd1 ;
		private String GXt_char1 ;
		private String Gx_emsg ;
		private bool AV9IndJaExisteMensagens ;
		private bool n1124CarValText ;
		private String A1124CarValText ;
		private IDataStoreProvider pr_default ;
		private String[] P01T32_A1280CarTipApli ;
		private short[] P01T32_A73CarNro ;
		private IGxDataStore dsDefault ;
	}

	public class criamensagempadraoparaautocadastroleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01T33 ;
				prmP01T33 = new Object[] {
				new Object[] {"CarNro",GXType.Int16,3,0} ,
				new Object[] {"CarNom",GXType.Char,30,0} ,
				new Object[] {"CarUltSeq",GXType.Int16,3,0} ,
				new Object[] {"CarValText",GXType.Clob,921600,500} ,
				new Object[] {"CarTipApli",GXType.Char,2,0} ,
				new Object[] {"CarInd1",GXType.Char,1,0}
				} ;
				 // The SELECT has 'AC' written into its text, so it takes no parameters; the
				 // INSERT fills CarDscRotu and CarCampo1L with a single space instead of bound
				 // values.
				 def = new CursorDef[] {
					  new CursorDef("P01T32", "SELECT CarTipApli, CarNro FROM abt031 WHERE CarTipApli = 'AC' ORDER BY CarNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,100, GxCacheFrequency.OFF ,false,false )
					 ,new CursorDef("P01T33", "INSERT INTO abt031(CarNro, CarNom, CarUltSeq, CarValText, CarTipApli, CarInd1, CarDscRotu, CarCampo1L) VALUES(:CarNro, :CarNom, :CarUltSeq, :CarValText, :CarTipApli, :CarInd1, ' ', ' ')", GxErrorMask.GX_NOMASK,prmP01T33)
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
						((String[]) buf[0])[0] = rslt.getString(1, 2);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						// parms[3] is the null flag: when true, parms[4] is ignored and column 4
						// is set to NULL as SqlDbType.Text, otherwise the string is bound as a
						// long varchar.
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.Text );
						}
						else
						{
							stmt.SetParameterLVChar(4, (String)parms[4]);
						}
						stmt.SetParameterChar(5, (String)parms[5]);
						stmt.SetParameterChar(6, (String)parms[6]);
						return;
			}
		}

	}

}
