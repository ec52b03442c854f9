/*
 * Decides whether a tag number may be counted in the inventory for a given date and unit, and
 * returns an error flag, a numeric code and a message. The execute, executeUdp and executeSubmit
 * entry points load the inputs into fields, initialize builds the data-store provider over
 * pimp042__default, and executePrivate then runs up to three checks in order. The checks are
 * garnorex011, then a lookup in abt034 for the same date and tag, then a lookup in Abt019 for an
 * open record of the tag and unit. TemErro starts at "N" and each later check runs only while it
 * is still "N", so the first check that sets it stops the rest.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	/// <summary>
	/// Checks whether a tag can be counted in the inventory of a date. ParmCodErro is 0 when
	/// accepted, 1 when garnorex011 reports an error, 2 when already counted that day, 3 when on loan.
	/// </summary>
	public class pimp042 : GeneXus.Procedure.GXProcedure {
		private short AV11UndCod ;
		/// <summary>
		/// Result code from 0 to 3, set in executePrivate; it stays 0 unless a check marks an
		/// error.
		/// </summary>
		private short AV17ParmCodErro ;
		private short AV14DoeNroSequencia ;
		private short AV16DvoNroTomo ;
		private short A922UndCod ;
		private int AV10InvNroTombo ;
		private int AV13DocNro ;
		private int AV15DvoNroVolume ;
		private int A493InvNroTomb ;
		private int A359EpiNroTomb ;
		private long A364EptNroSequ ;
		private string Gx_msg ;
		private string AV12TemErro ;
		private string scmdbuf ;
		private string A358EpiIndDevo ;
		private DateTime AV9InvDat ;
		private DateTime A492InvDat ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers registered with pr_default in initialize; getResults writes each
		/// fetched row into index 0, where executePrivate reads it.
		/// </summary>
		private int[] P00O72_A493InvNroTomb ;
		private DateTime[] P00O72_A492InvDat ;
		private string[] P00O73_A358EpiIndDevo ;
		private short[] P00O73_A922UndCod ;
		private int[] P00O73_A359EpiNroTomb ;
		private long[] P00O73_A364EptNroSequ ;
		private string aP3_TemErro ;
		private short aP4_ParmCodErro ;
		private string aP5_Gx_msg ;
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections at the end of a run.
		/// </summary>
		public pimp042( )
		{
			context = new GxContext( ) ;
			Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Runs inside a caller's context and shares its data store; IsMain false leaves the
		/// connections open for the caller.
		/// </summary>
		public pimp042( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry: the outputs are reset before the run so they are defined even when no
		/// check sets them, then copied out after executePrivate returns. initialize must come
		/// before executePrivate because it creates pr_default.
		/// </summary>
		public void execute( DateTime aP0_InvDat ,
                           int aP1_InvNroTombo ,
                           short aP2_UndCod ,
                           out string aP3_TemErro ,
                           out short aP4_ParmCodErro ,
                           out string aP5_Gx_msg )
		{
			this.AV9InvDat = aP0_InvDat;
			this.AV10InvNroTombo = aP1_InvNroTombo;
			this.AV11UndCod = aP2_UndCod;
			this.AV12TemErro = "" ;
			this.AV17ParmCodErro = 0 ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP3_TemErro=this.AV12TemErro;
			aP4_ParmCodErro=this.AV17ParmCodErro;
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Same run as execute, but the message is returned as the value; the flag and code still
		/// go to their out parameters.
		/// </summary>
		public string executeUdp( DateTime aP0_InvDat ,
                                int aP1_InvNroTombo ,
                                short aP2_UndCod ,
                                out string aP3_TemErro ,
                                out short aP4_ParmCodErro )
		{
			this.AV9InvDat = aP0_InvDat;
			this.AV10InvNroTombo = aP1_InvNroTombo;
			this.AV11UndCod = aP2_UndCod;
			this.AV12TemErro = "" ;
			this.AV17ParmCodErro = 0 ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP3_TemErro=this.AV12TemErro;
			aP4_ParmCodErro=this.AV17ParmCodErro;
			aP5_Gx_msg=this.Gx_msg;
			return Gx_msg ;
		}

		/// <summary>
		/// Builds a fresh instance through the parameterless constructor, so the queued run has its
		/// own context and closes its own connections; this call returns without waiting for that
		/// run.
		/// </summary>
		public void executeSubmit( DateTime aP0_InvDat ,
                                 int aP1_InvNroTombo ,
                                 short aP2_UndCod ,
                                 out string aP3_TemErro ,
                                 out short aP4_ParmCodErro ,
                                 out string aP5_Gx_msg )
		{
			pimp042 objpimp042;
			objpimp042 = new pimp042();
			objpimp042.AV9InvDat = aP0_InvDat;
			objpimp042.AV10InvNroTombo = aP1_InvNroTombo;
			objpimp042.AV11UndCod = aP2_UndCod;
			objpimp042.AV12TemErro = "" ;
			objpimp042.AV17ParmCodErro = 0 ;
			objpimp042.Gx_msg = "" ;
			objpimp042.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpimp042.executePrivateCatch));
			aP3_TemErro=this.AV12TemErro;
			aP4_ParmCodErro=this.AV17ParmCodErro;
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Thread-pool callback: any exception from the run is written to the event log instead of
		/// escaping the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Starting from "N" with code 0 means an accepted tag needs no check to set anything.
			AV12TemErro = "N";
			AV17ParmCodErro = 0;
			if ( StringUtil.StrCmp(AV12TemErro, "N") == 0 )
			{
				// TemErro and Gx_msg are taken from garnorex011. A value other than "N" or "S" skips
				// the later checks but leaves the code at 0.
				new garnorex011(context).execute(AV10InvNroTombo, AV11UndCod, out AV13DocNro, out AV14DoeNroSequencia, out AV15DvoNroVolume, out AV16DvoNroTomo, out AV12TemErro, out Gx_msg);
				// Example: if garnorex011 returns "S" with its own message, the code becomes 1 and
				// both database lookups below are skipped.
				if ( StringUtil.StrCmp(AV12TemErro, "S") == 0 )
				{
					AV17ParmCodErro = 1;
				}
			}
			if ( StringUtil.StrCmp(AV12TemErro, "N") == 0 )
			{
				/* Using cursor P00O72 */
				pr_default.execute(0, new Object[] {AV9InvDat, AV10InvNroTombo});
				// The body runs only while the cursor status is not 101 and breaks after the first
				// row, so the loop acts as an existence test: one abt034 row for this date and tag
				// yields code 2.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A493InvNroTomb = P00O72_A493InvNroTomb[0] ;
					A492InvDat = P00O72_A492InvDat[0] ;
					AV12TemErro = "S";
					Gx_msg = "Tombo já digitado neste inventário";
					AV17ParmCodErro = 2;
					if (true) break;
				}
				// Closing cursor 0 here frees it whether or not a row was found.
				pr_default.close(0);
			}
			if ( StringUtil.StrCmp(AV12TemErro, "N") == 0 )
			{
				/* Using cursor P00O73 */
				pr_default.execute(1, new Object[] {AV10InvNroTombo, AV11UndCod});
				// Cursor 1 returns at most one open record (EpiIndDevo 'N'); finding one yields
				// code 3 and replaces the message.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A358EpiIndDevo = P00O73_A358EpiIndDevo[0] ;
					A922UndCod = P00O73_A922UndCod[0] ;
					A359EpiNroTomb = P00O73_A359EpiNroTomb[0] ;
					A364EptNroSequ = P00O73_A364EptNroSequ[0] ;
					AV12TemErro = "S";
					Gx_msg = "Tombo está emprestado";
					AV17ParmCodErro = 3;
					if (true) break;
				}
				pr_default.close(1);
			}
			// cleanup ends every run, including the queued one.
			this.cleanup();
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
		/// Resets the row buffers and creates pr_default; the order of the buffer arrays in the
		/// provider must match cursor indexes 0 and 1 and the column order in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00O72_A493InvNroTomb = new int[1] ;
			P00O72_A492InvDat = new DateTime[] {DateTime.MinValue} ;
			A492InvDat = DateTime.MinValue;
			P00O73_A358EpiIndDevo = new string[] {""} ;
			P00O73_A922UndCod = new short[1] ;
			P00O73_A359EpiNroTomb = new int[1] ;
			P00O73_A364EptNroSequ = new long[1] ;
			A358EpiIndDevo = "";
			pr_default = new DataStoreProvider(context, new pimp042__default(),
				new Object[][] {
					new Object[] {
					P00O72_A493InvNroTomb, P00O72_A492InvDat
					}
					, new Object[] {
					P00O73_A358EpiIndDevo, P00O73_A922UndCod, P00O73_A359EpiNroTomb, P00O73_A364EptNroSequ
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Defines the two SQL cursors used by pimp042: index 0 is the abt034 lookup and index 1 is the
	/// Abt019 lookup.
	/// </summary>
	public class pimp042__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the first getCursors call builds the definitions once and every instance
		/// shares them.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00O72;
				 prmP00O72 = new Object[] {
				new Object[] {"AV9InvDat",OracleDbType.Date,8,0} ,
				new Object[] {"AV10InvNroTombo",OracleDbType.Int32,9,0}
				} ;
				Object[] prmP00O73;
				 prmP00O73 = new Object[] {
				new Object[] {"AV10InvNroTombo",OracleDbType.Int32,9,0} ,
				new Object[] {"AV11UndCod",OracleDbType.Int16,3,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00O72", "SELECT InvNroTomb, InvDat FROM abt034 WHERE InvDat = :AV9InvDat and InvNroTomb = :AV10InvNroTombo ORDER BY InvDat, InvNroTomb ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O72,1,0,false,true)
					,new CursorDef("P00O73", "SELECT * FROM (SELECT EpiIndDevo, UndCod, EpiNroTomb, EptNroSequ FROM Abt019 WHERE EpiNroTomb = :AV10InvNroTombo and UndCod = :AV11UndCod and EpiIndDevo = 'N' ORDER BY EpiNroTomb, UndCod, EpiIndDevo) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00O73,1,0,false,true)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers by column position; column 1 of cursor 1 is read
		/// as a one-character string.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

		/// <summary>
		/// Binds parameters in the order given to pr_default.execute; the casts require the exact
		/// types passed there, such as a DateTime and an int for cursor 0.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
			}
		}

	}

}
