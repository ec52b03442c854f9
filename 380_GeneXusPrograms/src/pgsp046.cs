/*
 * Records one consultation row in T0065 under a sequence number taken from a counter row in
 * cpt005. executePrivate passes the registration date-time to pgsp170 and cuts its string result
 * into a date and an HH:MM:SS time. It then locks the ParCod 1 counter row, increments the counter
 * and writes it back, and inserts the row under the new number. When the insert returns status 1,
 * S1137 moves the counter forward to the highest sequence number already stored. pgsp046__default
 * holds the SQL for the five cursors that pr_default runs by index, and cleanup commits the whole
 * unit of work at the end.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	/// <summary>
	/// State lives in fields, so parameters are copied in before initialize and executePrivate run,
	/// and copied back out afterwards.
	/// </summary>
	public class pgsp046 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public pgsp046( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Nested use: shares the caller's context and its Default data store, so cleanup leaves
		/// the connections open, but the commit in cleanup still applies to that shared context.
		/// </summary>
		public pgsp046( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// All five arguments are ref and copied back after the run, but no step assigns these
		/// fields, so each comes back as it was passed.
		/// </summary>
		public void execute( ref string aP0_EtcTipConsulta ,
                           ref int aP1_EtcNroDocumento ,
                           ref short aP2_UndCod ,
                           ref short aP3_EtcCodLocalizacao ,
                           ref DateTime aP4_DocDatHoraRegistro )
		{
			this.AV10EtcTipConsulta = aP0_EtcTipConsulta;
			this.AV11EtcNroDocumento = aP1_EtcNroDocumento;
			this.AV15UndCod = aP2_UndCod;
			this.AV12EtcCodLocalizacao = aP3_EtcCodLocalizacao;
			this.AV16DocDatHoraRegistro = aP4_DocDatHoraRegistro;
			// initialize must come before executePrivate because it creates pr_default and the
			// result buffers the cursors fill.
			initialize();
			executePrivate();
			aP0_EtcTipConsulta=this.AV10EtcTipConsulta;
			aP1_EtcNroDocumento=this.AV11EtcNroDocumento;
			aP2_UndCod=this.AV15UndCod;
			aP3_EtcCodLocalizacao=this.AV12EtcCodLocalizacao;
			aP4_DocDatHoraRegistro=this.AV16DocDatHoraRegistro;
		}

		/// <summary>
		/// Same flow as execute without the fifth argument, returning the registration date-time
		/// field instead.
		/// </summary>
		public DateTime executeUdp( ref string aP0_EtcTipConsulta ,
                                  ref int aP1_EtcNroDocumento ,
                                  ref short aP2_UndCod ,
                                  ref short aP3_EtcCodLocalizacao )
		{
			this.AV10EtcTipConsulta = aP0_EtcTipConsulta;
			this.AV11EtcNroDocumento = aP1_EtcNroDocumento;
			this.AV15UndCod = aP2_UndCod;
			this.AV12EtcCodLocalizacao = aP3_EtcCodLocalizacao;
			this.AV16DocDatHoraRegistro = aP4_DocDatHoraRegistro;
			initialize();
			executePrivate();
			aP0_EtcTipConsulta=this.AV10EtcTipConsulta;
			aP1_EtcNroDocumento=this.AV11EtcNroDocumento;
			aP2_UndCod=this.AV15UndCod;
			aP3_EtcCodLocalizacao=this.AV12EtcCodLocalizacao;
			aP4_DocDatHoraRegistro=this.AV16DocDatHoraRegistro;
			return AV16DocDatHoraRegistro ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread with a fresh instance and its own context, and
		/// returns without waiting, so nothing the worker computes reaches the caller.
		/// </summary>
		public void executeSubmit( ref string aP0_EtcTipConsulta ,
                                 ref int aP1_EtcNroDocumento ,
                                 ref short aP2_UndCod ,
                                 ref short aP3_EtcCodLocalizacao ,
                                 ref DateTime aP4_DocDatHoraRegistro )
		{
			pgsp046 objpgsp046;
			objpgsp046 = new pgsp046();
			objpgsp046.AV10EtcTipConsulta = aP0_EtcTipConsulta;
			objpgsp046.AV11EtcNroDocumento = aP1_EtcNroDocumento;
			objpgsp046.AV15UndCod = aP2_UndCod;
			objpgsp046.AV12EtcCodLocalizacao = aP3_EtcCodLocalizacao;
			objpgsp046.AV16DocDatHoraRegistro = aP4_DocDatHoraRegistro;
			objpgsp046.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp046.executePrivateCatch),null);
			aP0_EtcTipConsulta=this.AV10EtcTipConsulta;
			aP1_EtcNroDocumento=this.AV11EtcNroDocumento;
			aP2_UndCod=this.AV15UndCod;
			aP3_EtcCodLocalizacao=this.AV12EtcCodLocalizacao;
			aP4_DocDatHoraRegistro=this.AV16DocDatHoraRegistro;
		}

		/// <summary>
		/// Thread-pool entry point; an exception is written to the event log instead of leaving the
		/// worker thread.
		/// </summary>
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
			// The steps below treat characters 1-8 of the pgsp170 result as YYYYMMDD and
			// characters 9-14 as HHMMSS.
			new pgsp170(context ).execute(  AV16DocDatHoraRegistro, out  AV17EtcDatHoraConsulta) ;
			AV20StrDateAux = StringUtil.Substring( AV17EtcDatHoraConsulta, 1, 8) ;
			// Reorders the eight characters as 7-8, 5-6 and 1-4 with slashes, so a YYYYMMDD string
			// becomes DD/MM/YYYY before pgsp069 turns it into the date stored in EtcDatCons.
			AV20StrDateAux = StringUtil.Substring( AV20StrDateAux, 7, 2) + "/" + StringUtil.Substring( AV20StrDateAux, 5, 2) + "/" + StringUtil.Substring( AV20StrDateAux, 1, 4) ;
			new pgsp069(context ).execute(  AV20StrDateAux, out  AV18EtcDatConsulta) ;
			AV19EtcHorConsulta = StringUtil.Substring( AV17EtcDatHoraConsulta, 9, 6) ;
			// Characters 9-14 become HH:MM:SS, so 143005 gives 14:30:05, which fits the
			// 8-character EtcHorCons column.
			AV19EtcHorConsulta = StringUtil.Substring( AV19EtcHorConsulta, 1, 2) + ":" + StringUtil.Substring( AV19EtcHorConsulta, 3, 2) + ":" + StringUtil.Substring( AV19EtcHorConsulta, 5, 2) ;
			// Reset before the insert; only a status 1 from the insert switches it to S.
			AV13IndDuplicou = "N";
			/* Using cursor P00J52 */
			pr_default.execute(0);
			// Runs at most once: the FOR UPDATE NOWAIT select locks the ParCod 1 counter row, the
			// number is incremented and written back with P00J53, and the loop breaks. If the row
			// is missing, AV9EtcNroSequencia keeps its earlier value and the counter is not
			// touched.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A559ParCod = P00J52_A559ParCod[0];
				A571ParEtcNroU = P00J52_A571ParEtcNroU[0];
				A571ParEtcNroU = (int)(A571ParEtcNroU+1);
				AV9EtcNroSequencia = A571ParEtcNroU;
				/* Using cursor P00J53 */
				pr_default.execute(1, new Object[] {A571ParEtcNroU, A559ParCod});
				pr_default.close(1);
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			// Fills the attribute fields in the order that setParameters binds them for the P00J54
			// insert.
			A384EtcNroSequ = AV9EtcNroSequencia;
			A385EtcTipCons = AV10EtcTipConsulta;
			A383EtcNroDocu = AV11EtcNroDocumento;
			A381EtcDatCons = AV18EtcDatConsulta;
			A382EtcHorCons = AV19EtcHorConsulta;
			A380EtcCodLoca = AV12EtcCodLocalizacao;
			// UndCod is formatted by StringUtil.Str to three characters with no decimals before
			// going into EtcCampo1L.
			A379EtcCampo1L = StringUtil.Str( (decimal)(AV15UndCod), 3, 0);
			/* Using cursor P00J54 */
			pr_default.execute(2, new Object[] {A384EtcNroSequ, A385EtcTipCons, A383EtcNroDocu, A381EtcDatCons, A382EtcHorCons, A380EtcCodLoca, A379EtcCampo1L});
			pr_default.close(2);
			// Status 1 from the insert sets Gx_err and the GXM_noupdate message and raises the
			// flag; the row is not inserted again under another number.
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
				AV13IndDuplicou = "S";
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			if ( StringUtil.StrCmp(AV13IndDuplicou, "S") == 0 )
			{
				S1137 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// The commit in cleanup also ends the transaction that holds the counter row lock
			// taken by P00J52.
			cleanup();
		}

		/// <summary>
		/// Moves the counter forward after a failed insert. Starting from the number that failed,
		/// P00J55 reads every T0065 row with a larger EtcNroSequ in ascending order, so
		/// AV9EtcNroSequencia ends at the largest one, and P00J56 writes that value to the ParCod 1
		/// counter. Example: counter 41 becomes 42, insert 42 fails, rows 43 and 45 exist, so the
		/// counter is set to 45 and the next call uses 46. With no larger rows the counter stays at
		/// 42.
		/// </summary>
		protected void S1137( )
		{
			AV14EtcNroAntSequencia = AV9EtcNroSequencia;
			/* Using cursor P00J55 */
			pr_default.execute(3, new Object[] {AV14EtcNroAntSequencia});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A384EtcNroSequ = P00J55_A384EtcNroSequ[0];
				A385EtcTipCons = P00J55_A385EtcTipCons[0];
				AV9EtcNroSequencia = A384EtcNroSequ;
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P00J56 */
			pr_default.execute(4, new Object[] {AV9EtcNroSequencia});
			pr_default.close(4);
		}

		/// <summary>
		/// Commits every change on the context, closes connections only for a standalone instance,
		/// then calls exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores( "PGsp046");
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
		/// Clears the fields and wires up pr_default: the i-th Object[] lists the buffers that
		/// cursor i fills through getResults, so cursors 0 and 3 get arrays and the update and
		/// insert cursors get none.
		/// </summary>
		public override void initialize( )
		{
			AV17EtcDatHoraConsulta = "";
			AV20StrDateAux = "";
			AV18EtcDatConsulta = DateTime.MinValue;
			AV19EtcHorConsulta = "";
			AV13IndDuplicou = "";
			scmdbuf = "";
			P00J52_A559ParCod = new short[1] ;
			P00J52_A571ParEtcNroU = new int[1] ;
			A385EtcTipCons = "";
			A381EtcDatCons = DateTime.MinValue;
			A382EtcHorCons = "";
			A379EtcCampo1L = "";
			Gx_emsg = "";
			P00J55_A384EtcNroSequ = new int[1] ;
			P00J55_A385EtcTipCons = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp046__default(),
				new Object[][] {
				    new Object[] {
				   P00J52_A559ParCod, P00J52_A571ParEtcNroU
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   P00J55_A384EtcNroSequ, P00J55_A385EtcTipCons
				   }
				   , new Object[] {
				   }
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV15UndCod ;
		private short AV12EtcCodLocalizacao ;
		private short A559ParCod ;
		private short A380EtcCodLoca ;
		private int AV11EtcNroDocumento ;
		private int A571ParEtcNroU ;
		private int AV9EtcNroSequencia ;
		private int GX_INS54 ;
		private int A384EtcNroSequ ;
		private int A383EtcNroDocu ;
		private int AV14EtcNroAntSequencia ;
		private string AV10EtcTipConsulta ;
		private string AV17EtcDatHoraConsulta ;
		private string AV20StrDateAux ;
		private string AV19EtcHorConsulta ;
		private string AV13IndDuplicou ;
		private string scmdbuf ;
		private string A385EtcTipCons ;
		private string A382EtcHorCons ;
		private string A379EtcCampo1L ;
		private string Gx_emsg ;
		private DateTime AV16DocDatHoraRegistro ;
		private DateTime AV18EtcDatConsulta ;
		private DateTime A381EtcDatCons ;
		private bool returnInSub ;
		private string aP0_EtcTipConsulta ;
		private int aP1_EtcNroDocumento ;
		private short aP2_UndCod ;
		private short aP3_EtcCodLocalizacao ;
		private DateTime aP4_DocDatHoraRegistro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00J52_A559ParCod ;
		private int[] P00J52_A571ParEtcNroU ;
		private int[] P00J55_A384EtcNroSequ ;
		private string[] P00J55_A385EtcTipCons ;
	}

	/// <summary>
	/// Cursor helper for pgsp046: each cursor's array position is the index that
	/// pr_default.execute, getResults and setParameters switch on.
	/// </summary>
	public class pgsp046__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Order must match def: 0 locks and reads the counter, 1 updates it, 2 inserts into
			// T0065, 3 scans larger sequence numbers, and 4 sets the counter.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Shared by all instances and built only on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def== null )
			{
				Object[] prmP00J52 ;
				prmP00J52 = new Object[] {
				} ;
				Object[] prmP00J53 ;
				prmP00J53 = new Object[] {
				new Object[] {"ParEtcNroU",OracleDbType.Int32,8,0} ,
				new Object[] {"ParCod",OracleDbType.Int16,1,0}
				} ;
				Object[] prmP00J54 ;
				prmP00J54 = new Object[] {
				new Object[] {"EtcNroSequ",OracleDbType.Int32,8,0} ,
				new Object[] {"EtcTipCons",OracleDbType.Char,1,0} ,
				new Object[] {"EtcNroDocu",OracleDbType.Int32,7,0} ,
				new Object[] {"EtcDatCons",OracleDbType.Date,8,0} ,
				new Object[] {"EtcHorCons",OracleDbType.Char,8,0} ,
				new Object[] {"EtcCodLoca",OracleDbType.Int16,3,0} ,
				new Object[] {"EtcCampo1L",OracleDbType.Char,6,0}
				} ;
				Object[] prmP00J55 ;
				prmP00J55 = new Object[] {
				new Object[] {"AV14EtcNroAntSequencia",OracleDbType.Int32,8,0}
				} ;
				Object[] prmP00J56 ;
				prmP00J56 = new Object[] {
				new Object[] {"ParEtcNroU",OracleDbType.Int32,8,0}
				} ;
				 def = new CursorDef[] {
				new CursorDef("P00J52", "SELECT ParCod, ParEtcNroU FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod  FOR UPDATE OF ParEtcNroU NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J52,1,0,true,true )
				,new CursorDef("P00J53", "UPDATE cpt005 SET ParEtcNroU=:ParEtcNroU  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J53)
				,new CursorDef("P00J54", "INSERT INTO T0065 (EtcNroSequ, EtcTipCons, EtcNroDocu, EtcDatCons, EtcHorCons, EtcCodLoca, EtcCampo1L) VALUES (:EtcNroSequ, :EtcTipCons, :EtcNroDocu, :EtcDatCons, :EtcHorCons, :EtcCodLoca, :EtcCampo1L)", GxErrorMask.GX_NOMASK,prmP00J54)
				,new CursorDef("P00J55", "SELECT EtcNroSequ, EtcTipCons FROM T0065 WHERE EtcNroSequ > :AV14EtcNroAntSequencia ORDER BY EtcNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J55,10,0,false,false )
				,new CursorDef("P00J56", "UPDATE cpt005 SET ParEtcNroU=:ParEtcNroU  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J56)
			 };
			}
		}

		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			// Copies the current row into the one-element arrays handed over in initialize; cursor
			// 3 reads EtcTipCons as one character.
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					break;
			}
		}

		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			// Binds values in the order of each CursorDef parameter list; cursor 0 takes no
			// parameters.
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					break;
				case 3 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
			}
		}

	}

}
