/*
 * Checks whether a code exists in a table and reports the outcome as a flag plus a message.
 * executePrivate first assumes failure: it sets the flag to "S" and builds a message from the
 * trimmed code. It then runs cursor 0 of garnorex039__default, and if any row matches, the flag
 * becomes "N". The message is not cleared when a row is found, so callers must decide by the flag
 * alone. execute needs initialize to run before executePrivate, and results reach the caller
 * through the out parameters afterwards.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using ADO = GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class garnorex039: GXProcedure
	{
		public garnorex039( )
		{
			// A new context of its own; IsMain true makes cleanup close its connections.
			context = new GxContext( ) ;
                        DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default") ;
            IsMain = true;
		}

		public garnorex039( IGxContext context )
		{
			// Shares the caller's context, and IsMain false leaves its connections open for the
			// caller.
			this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsbCod ,
                             out string aP1_TemErro ,
                             out string aP2_Gx_msg )
		{
			this.AV10UsbCod = aP0_UsbCod;
			this.AV8TemErro = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		public void executeSubmit( string aP0_UsbCod ,
                                   out string aP1_TemErro ,
                                   out string aP2_Gx_msg )
		{
			garnorex039 objpabp039;
			objpabp039 = new garnorex039();
			objpabp039.AV10UsbCod = aP0_UsbCod;
			objpabp039.AV8TemErro = "" ;
			objpabp039.Gx_msg = "" ;
			objpabp039.initialize();
			// The queued instance runs independently; this method does not wait for it, and the
			// values copied to the out parameters come from this instance's own fields.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp039.executePrivateCatch ));
			aP1_TemErro=this.AV8TemErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Entry point for the thread-pool run. The exception is written to the event log and
		/// not rethrown, since an exception left unhandled on a pool thread would end the whole
		/// process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Eltarix", e);
			}
		}

		private void executePrivate( )
		{
			AV8TemErro = "S";
			// Trim removes spaces on both sides, so a code of "  AB12  " appears as "AB12" between
			// the fixed words.
			Gx_msg = "Leitor " + StringUtil.Trim( AV10UsbCod) + "  sem cadastro";
			/* Using cursor P000Z2 */
			pr_default.execute(0, new Object[] {AV10UsbCod});
			// Any matching row is enough: the break leaves after the first, so duplicate codes
			// make no difference.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A70UsbCod = P000Z2_A70UsbCod[0];
				A161UsbInd = P000Z2_A161UsbInd[0];
				n161UsbInd = P000Z2_n161UsbInd[0];
				// The indicator column and its null flag are fetched but play no part in the
				// result; only the existence of a row counts.
				AV8TemErro = "N";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP1_TemErro=this.AV8TemErro;
			this.aP2_Gx_msg=this.Gx_msg;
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
			P000Z2_A70UsbCod = new string[] {""} ;
			P000Z2_A161UsbInd = new string[] {""} ;
			P000Z2_n161UsbInd = new bool[] {false} ;
			A70UsbCod = "";
			A161UsbInd = "";
			n161UsbInd = false;
			// The buffers handed to the provider are filled by garnorex039__default.getResults for
			// cursor 0.
			pr_default = new DataStoreProvider(context, new garnorex039__default(),
				new Object[][] {
					new Object[] {
					P000Z2_A70UsbCod, P000Z2_A161UsbInd, P000Z2_n161UsbInd
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string AV10UsbCod ;
		private string AV8TemErro ;
		private string Gx_msg ;
		private string A70UsbCod ;
		private string A161UsbInd ;
		private bool n161UsbInd ;
		private IGxDataStore dsDefault ;
		private IDataReader P000Z2 ;
		private string[] P000Z2_A70UsbCod ;
		private string[] P000Z2_A161UsbInd ;
		private bool[] P000Z2_n161UsbInd ;
		private string aP1_TemErro ;
		private string aP2_Gx_msg ;
		private IDataStoreProvider pr_default ;
	}

	public class garnorex039__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, built once on the first getCursors call and reused by every instance.
		/// </summary>
		private static ADO.CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ADO.Cursor[] cursors = new ADO.Cursor[1];
			cursors[0] = new ADO.ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
		    {
				 Object[] prmP000Z2 ;
				 prmP000Z2 = new Object[] {
				 new Object[] {"@AV10UsbCod",SqlDbType.Char,14,0}
				 } ;
				 // The code is bound as a 14-character char parameter; NOLOCK makes the read take
				 // no shared locks.
				 def= new ADO.CursorDef[] {
				new ADO.CursorDef("P000Z2", "SELECT [UsbCod], [UsbIndAtiv] FROM [EMT011] WITH (NOLOCK) WHERE [UsbCod] = @AV10UsbCod ORDER BY [UsbCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Z2,1, 0,false, true)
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
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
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
					 // Binds parms[0], the code passed to pr_default.execute, to the statement's
					 // only parameter.
					 stmt.SetParameter(1, (string)parms[0]);
					 return;
			}
		}
	}

}
