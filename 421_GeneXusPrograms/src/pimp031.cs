/*
 * Adds one row to table T0072 for a given AcoNro, with a name and one free-text field, and returns
 * the SacNro it used. executePrivate first gets that number from proximasubareaconhecimento,
 * running in the same context. It then binds the four values to the helper class's insert cursor,
 * records the outcome in context.Gx_err and commits in cleanup. The class runs in the caller's
 * thread through execute or executeUdp, or on the thread pool through executeSubmit.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	public class inseresubareaconhecimento : GXProcedure
	{
		public inseresubareaconhecimento( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			this.dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		public inseresubareaconhecimento( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_AcoNro ,
                           string aP1_SacNom ,
                           string aP2_SacCampo1Livre ,
                           out short aP3_SacNro )
		{
			// The inputs go into fields because executePrivate reads only fields. initialize does
			// not reset these AV fields, so setting them before it keeps them.
			this.AV9AcoNro = aP0_AcoNro;
			this.AV17SacNom = aP1_SacNom;
			this.AV18SacCampo1Livre = aP2_SacCampo1Livre;
			this.AV16SacNro = 0 ;
			initialize();
			executePrivate();
			aP3_SacNro=this.AV16SacNro;
		}

		public short executeUdp( short aP0_AcoNro ,
                               string aP1_SacNom ,
                               string aP2_SacCampo1Livre )
		{
			this.AV9AcoNro = aP0_AcoNro;
			this.AV17SacNom = aP1_SacNom;
			this.AV18SacCampo1Livre = aP2_SacCampo1Livre;
			this.AV16SacNro = 0 ;
			initialize();
			executePrivate();
			aP3_SacNro=this.AV16SacNro;
			return AV16SacNro ;
		}

		public void executeSubmit( short aP0_AcoNro ,
                                 string aP1_SacNom ,
                                 string aP2_SacCampo1Livre ,
                                 out short aP3_SacNro )
		{
			inseresubareaconhecimento objinseresubareaconhecimento;
			objinseresubareaconhecimento = new inseresubareaconhecimento();
			objinseresubareaconhecimento.AV9AcoNro = aP0_AcoNro;
			objinseresubareaconhecimento.AV17SacNom = aP1_SacNom;
			objinseresubareaconhecimento.AV18SacCampo1Livre = aP2_SacCampo1Livre;
			objinseresubareaconhecimento.AV16SacNro = 0 ;
			objinseresubareaconhecimento.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objinseresubareaconhecimento.executePrivateCatch ));
			aP3_SacNro=this.AV16SacNro;
		}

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

		private void executePrivate( )
		{
			// Passing this context lets the numbering procedure work within the same context and
			// connections as the insert that follows.
			new proximasubareaconhecimento(context ).execute(  AV9AcoNro, out  AV16SacNro) ;
			A4AcoNro = AV9AcoNro;
			A753SacNro = AV16SacNro;
			A752SacNom = AV17SacNom;
			A751SacCampo1L = AV18SacCampo1Livre;
			/* Using cursor P014R2 */
			pr_default.execute(0, new Object[] {A4AcoNro, A753SacNro, A752SacNom, A751SacCampo1L});
			pr_default.close(0);
			// A status of 1 from the insert cursor counts as failure: Gx_err becomes 1 and Gx_emsg
			// holds the GXM_noupdate message. The SacNro returned to the caller is set either way,
			// so callers check context.Gx_err.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		protected void cleanup( )
		{
			// Commits under this procedure's name before cursors and connections are closed, so
			// the insert is made permanent even when the procedure runs inside a caller's context.
			context.CommitDataStores("InsereSubAreaConhecimento");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			A752SacNom = "" ;
			A751SacCampo1L = "" ;
			Gx_emsg = "" ;
			pr_default = new DataStoreProvider(context, new inseresubareaconhecimento__default(),
				new Object[][] {
						new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		private short AV9AcoNro ;
		private short AV16SacNro ;
		private short A4AcoNro ;
		private short A753SacNro ;
		private int GX_INS61 ;
		private string AV17SacNom ;
		private string AV18SacCampo1Livre ;
		private string A752SacNom ;
		private string A751SacCampo1L ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private short aP3_SacNro ;
		private IDataStoreProvider pr_default ;
	}

	public class inseresubareaconhecimento__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public  GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1] ;
			cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP014R2;
				 // Each entry gives a bind name, its Oracle type and a length; SacNom and
				 // SacCampo1L are fixed Char columns of 50 and 30.
				 prmP014R2 = new Object[] {
				new Object[] {"AcoNro",OracleDbType.Int16,3,0} ,
				new Object[] {"SacNro",OracleDbType.Int16,3,0} ,
				new Object[] {"SacNom",OracleDbType.Char,50,0} ,
				new Object[] {"SacCampo1L",OracleDbType.Char,30,0}
				} ;
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P014R2", "INSERT INTO T0072 (AcoNro, SacNro, SacNom, SacCampo1L) VALUES (:AcoNro, :SacNro, :SacNom, :SacCampo1L)", GxErrorMask.GX_NOMASK,prmP014R2)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// AcoNro and SacNro arrive boxed as short and are unboxed with a short cast,
					// so passing any other numeric type here throws InvalidCastException.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					return;
			}
		}

	}

}
