/*
 * Decides whether an operator may work with a given depository unit, and builds an error message
 * when not. executePrivate first reads the operator's row from T0017 through cursor 0, and an
 * access type of "T" grants access outright. Otherwise cursor 1 looks in T0088 for a row pairing
 * the operator with the unit, and any such row grants access. pmip088__default defines both
 * SELECTs and moves parameters and columns between the statements and the single-slot buffer
 * arrays that initialize registers with pr_default.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Mail.Model;

namespace GeneXus.Programs
{
	public class pmip088 : GXProcedure
	{
		public pmip088( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			// Both constructors fetch the "Default" data store from the context, and the cursors
			// set up in initialize run against it.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		public pmip088( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsuCod ,
                           short aP1_UndCod ,
                           out string aP2_IndAcessoPermitido ,
                           out string aP3_MsgErro )
		{
			this.AV8UsuCod = aP0_UsuCod;
			this.AV12UndCod = aP1_UndCod;
			this.AV13IndAcessoPermitido = "" ;
			this.AV14MsgErro = "" ;
			initialize();
			executePrivate();
			aP2_IndAcessoPermitido=this.AV13IndAcessoPermitido;
			aP3_MsgErro=this.AV14MsgErro;
		}

		public string executeUdp( string aP0_UsuCod ,
                                short aP1_UndCod ,
                                out string aP2_IndAcessoPermitido )
		{
			// The message is the function value, while the permission flag still comes back as an
			// out parameter.
			execute(aP0_UsuCod, aP1_UndCod, out aP2_IndAcessoPermitido, out aP3_MsgErro);
			return AV14MsgErro ;
		}

		public void executeSubmit( string aP0_UsuCod ,
                                 short aP1_UndCod ,
                                 out string aP2_IndAcessoPermitido ,
                                 out string aP3_MsgErro )
		{
			pmip088 job = new pmip088();
			job.AV8UsuCod = aP0_UsuCod;
			job.AV12UndCod = aP1_UndCod;
			job.AV13IndAcessoPermitido = "" ;
			job.AV14MsgErro = "" ;
			job.context.SetSubmitInitialConfig(context);
			job.initialize();
			// The queued job's answer is not returned; the out values are read from this instance.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(job.executePrivateCatch)),(Object)(job));
			aP2_IndAcessoPermitido=this.AV13IndAcessoPermitido;
			aP3_MsgErro=this.AV14MsgErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip088)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursors, execute the following SQL sentences: */
			AV13IndAcessoPermitido = "N";
			AV14MsgErro = "";
			/* Using cursor P001L2 */
			pr_default.execute(0, new Object[] {AV8UsuCod});
			// Status 101 means the cursor has no more rows, so an unknown operator skips this loop
			// and falls through to the unit check.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A124UsuCod = P001L2_A124UsuCod[0];
				A1040UsuTipAces = P001L2_A1040UsuTipAces[0];
				if ( StringUtil.StrCmp(A1040UsuTipAces, "T") == 0 )
				{
					AV13IndAcessoPermitido = "S";
				}
				// Only the first row is read, because the break stops the loop after it.
				break;
			}
			// Each cursor is closed right after use, whether or not a row was found.
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV13IndAcessoPermitido, "N") == 0 )
			{
				/* Using cursor P001L3 */
				pr_default.execute(1, new Object[] {AV8UsuCod, AV12UndCod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A16UndCod = P001L3_A16UndCod[0];
					A124UsuCod = P001L3_A124UsuCod[0];
					// OpuIndMovi is loaded but does not affect the decision; the row's existence
					// alone grants access.
					A714OpuIndMovi = P001L3_A714OpuIndMovi[0];
					AV13IndAcessoPermitido = "S";
					break;
				}
				pr_default.close(1);
			}
			if ( StringUtil.StrCmp(AV13IndAcessoPermitido, "N") == 0 )
			{
				// Example: operator "AB" and unit 12 give "Operador AB sem permissão de acesso a
				// unidade depositária 12", with the unit formatted to 3 digits and then trimmed.
				AV14MsgErro = "Operador " + StringUtil.Trim( AV8UsuCod) + " sem permissão de acesso a unidade depositária " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12UndCod), 3, 0));
			}
			this.cleanup();
		}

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

		public override void initialize( )
		{
			scmdbuf = "";
			P001L2_A124UsuCod = new string[] {""} ;
			P001L2_A1040UsuTipAces = new string[] {""} ;
			A124UsuCod = "";
			A1040UsuTipAces = "";
			P001L3_A16UndCod = new short[1] ;
			P001L3_A124UsuCod = new string[] {""} ;
			P001L3_A714OpuIndMovi = new string[] {""} ;
			A714OpuIndMovi = "";
			// The buffer order for each cursor must match the order in which getResults writes
			// columns: UsuCod and UsuTipAces for cursor 0, then UndCod, UsuCod and OpuIndMovi for
			// cursor 1.
			this.pr_default = new DataStoreProvider(context, new pmip088__default(),
				new Object[][] {
					new Object[] {
					P001L2_A124UsuCod, P001L2_A1040UsuTipAces
					}
					, new Object[] {
					P001L3_A16UndCod, P001L3_A124UsuCod, P001L3_A714OpuIndMovi
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12UndCod ;
		private short A16UndCod ;
		private string AV8UsuCod ;
		private string AV14MsgErro ;
		private string AV13IndAcessoPermitido ;
		private string scmdbuf ;
		private string A124UsuCod ;
		private string A1040UsuTipAces ;
		private string A714OpuIndMovi ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P001L2_A124UsuCod ;
		private string[] P001L2_A1040UsuTipAces ;
		private short[] P001L3_A16UndCod ;
		private string[] P001L3_A124UsuCod ;
		private string[] P001L3_A714OpuIndMovi ;
		private string aP2_IndAcessoPermitido ;
		private string aP3_MsgErro ;
	}

	/// <summary>
	/// Holds the SQL for pmip088's two cursors and copies values between the statements and
	/// pmip088's buffers.
	/// </summary>
	public class pmip088__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Built lazily on the first getCursors call.
			if ( def == null )
			 {
				Object[] prmP001L2;
				 // Operator codes are bound as 6-character Char values and unit codes as Int16
				 // with 3 digits, matching the widths read back in getResults.
				 prmP001L2 = new Object[] {
				new Object[] {"AV8UsuCod",GXType.Char,6,0}
				};
				Object[] prmP001L3;
				 prmP001L3 = new Object[] {
				new Object[] {"AV8UsuCod",GXType.Char,6,0} ,
				new Object[] {"AV12UndCod",GXType.Int16,3,0}
				};
				def= new CursorDef[] {
					new CursorDef("P001L2", "SELECT UsuCod, UsuTipAces FROM T0017 WHERE UsuCod = :AV8UsuCod ORDER BY UsuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P001L3", "SELECT UndCod, UsuCod, OpuIndMovi FROM T0088 WHERE UsuCod = :AV8UsuCod and UndCod = :AV12UndCod ORDER BY UsuCod, UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L3,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Cursor numbers are indexes into def, column positions are 1-based, and the string
			// lengths (6 and 1) cap how much is read.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 6);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// Parameters are bound by 1-based position, in the order their placeholders appear in
			// each SELECT.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
			}
		}

	}

}
