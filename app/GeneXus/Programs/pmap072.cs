/*
 * Builds a fixed form layout in memory and inserts it into the FormularioGeneral and
 * FormularioInterno tables. executePrivate fills the layout through AddGroup and AddItem, which
 * share the group and item counters. It then walks each group, inserting the group row followed by
 * that group's item rows, and commits once per group. The pmap072__default helper defines the two
 * INSERT statements and binds their parameters in the order that executePrivate passes values. The
 * in-memory layout allows at most 99 groups of 300 items each.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pmap072 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its own context and data stores, so IsMain is true
		/// and cleanup will close the connections.
		/// </summary>
		public pmap072()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pmap072(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		public void execute()
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a new instance on a thread-pool thread. That instance copies this context's submit
		/// configuration and is initialized here before it is queued, so the worker finds its
		/// arrays already allocated.
		/// </summary>
		public void executeSubmit()
		{
			pmap072 objpmap072;
			objpmap072 = new pmap072();
			objpmap072.context.SetSubmitInitialConfig(context);
			objpmap072.initialize();
			// The new instance is passed as the state object, and executePrivateCatch runs
			// executePrivate on it rather than on this instance.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmap072);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pmap072)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Fills the layout first, then writes every group and its items. A rejected insert sets
		/// Gx_err and Gx_emsg but does not stop the loops.
		/// </summary>
		void executePrivate()
		{
			// AddGroup and AddItem index from these counters, so both must start at zero before
			// the first AddGroup.
			AV8iGrupo = 0;
			AV10iItem = 0;
			S111( );
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// Each AddGroup resets the item counter, so the AddItem calls that follow it fill that
			// group from sequence 1. AddItem before any AddGroup would index slot -1 and throw.
			AddGroup( );
			AddItem( "111", "a", "N", " ", " ", " ", " ", "2");
			AddItem( "111", "n", "N", " ", ".", ",", " ", "1");
			AddItem( "111", "d", "N", " ", " ", ",", " ", "1");
			AddItem( "111", "c", "N", " ", " ", ",", " ", "1");
			AddItem( "711", "a", "N", " ", " ", " ", " ", "2");
			AddItem( "711", "n", "N", " ", ".", ",", " ", "1");
			AddItem( "711", "d", "N", " ", " ", ",", " ", "1");
			AddItem( "711", "c", "N", " ", " ", ",", " ", "1");
			AddGroup( );
			AddItem( "245", "a", "S", " ", " ", " ", " ", "1");
			AddItem( "245", "b", "N", " ", " ", ":", " ", "1");
			AddItem( "245", "k", "N", " ", " ", ":", " ", "1");
			AddGroup( );
			AddItem( "260", "a", "N", " ", " ", " ", " ", "1");
			AddItem( "260", "b", "N", " ", " ", ":", " ", "1");
			AddItem( "260", "c", "N", " ", " ", ",", " ", "1");
			AddGroup( );
			AddItem( "300", "a", "N", " ", " ", " ", " ", "1");
			// AV8iGrupo now holds the number of groups added, here 4, so groups 1 to 4 are written
			// with FmgNroGrup equal to their position.
			AV26i = 1;
			while ( AV26i <= AV8iGrupo )
			{
				// Cursor parameters are taken from these single-row fields, so the group values
				// are copied into them before the insert.
				A252FmgTipMate = AV11FmgTipMate[AV26i-1];
				A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
				A624FmgTipCont = AV13FmgTipCont[AV26i-1];
				A625FmgValCons = AV14FmgValCons[AV26i-1];
				A627FmgValPref = AV15FmgValPref[AV26i-1];
				A628FmgValSufi = AV16FmgValSufi[AV26i-1];
				A626FmgValPont = AV17FmgValPont[AV26i-1];
				/* Using cursor P00372 */
				pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("MAT008");
				// A status of 1 from the insert is reported through Gx_err and the GXM_noupdate
				// message. Any other status clears both.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// All 300 item slots of the group are scanned, not just those that were filled.
				AV10iItem = 1;
				while ( AV10iItem <= 300 )
				{
					// A sequence of 0 marks an unused slot. For example, group 2 has three items,
					// so only slots 1 to 3 are inserted and slots 4 to 300 are skipped.
					if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
					{
						A252FmgTipMate = AV11FmgTipMate[AV26i-1];
						A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
						A254FmiNroSequ = AV18FmiNroSequ[AV26i-1][AV10iItem-1];
						A631FmiNroEtiq = AV19FmiNroEtiq[AV26i-1][AV10iItem-1];
						A629FmiCodSubC = AV20FmiCodSubc[AV26i-1][AV10iItem-1];
						A630FmiIndNegr = AV21FmiIndNegr[AV26i-1][AV10iItem-1];
						A635FmiValPref = AV22FmiValPref[AV26i-1][AV10iItem-1];
						A636FmiValSufi = AV23FmiValSufi[AV26i-1][AV10iItem-1];
						A633FmiValAnte = AV24FmiValAntP[AV26i-1][AV10iItem-1];
						A634FmiValPost = AV25FmiValPosP[AV26i-1][AV10iItem-1];
						A632FmiTipTrat = AV27FmiTipTrat[AV26i-1][AV10iItem-1];
						/* Using cursor P00373 */
						pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("MAT009");
						if ( (pr_default.getStatus(1) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV10iItem = (short)(AV10iItem+1);
				}
				// Committing after each group keeps the groups already written even if a later
				// group fails.
				context.CommitDataStores( "pmap072",pr_default);
				AV26i = (short)(AV26i+1);
			}
			cleanup();
		}

		/// <summary>
		/// Opens the next group slot with fixed defaults: type EVE, content type 1 and point
		/// character '.'. It numbers the group by its position and restarts item numbering. A 100th
		/// call would exceed the 99-slot arrays.
		/// </summary>
		private void AddGroup( )
		{
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "EVE";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
		}

		/// <summary>
		/// Appends an item to the current group, using its running position as the sequence number.
		/// For example, the second call after the first AddGroup stores sequence 2 with label 111,
		/// subcode n, prefix " ", suffix ".", before-text ",", after-text " " and treatment 1. A
		/// 301st item in one group would exceed the 300-slot arrays.
		/// </summary>
		private void AddItem( string nroEtiq ,
                            string codSubc ,
                            string indNegr ,
                            string valPref ,
                            string valSufi ,
                            string valAntP ,
                            string valPosP ,
                            string tipTrat )
		{
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = nroEtiq;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = codSubc;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = indNegr;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = valPref;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = valSufi;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = valAntP;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = valPosP;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = tipTrat;
		}

		/// <summary>
		/// Blanks every item slot of all 99 groups and sets each sequence to 0. The item loop in
		/// executePrivate relies on that 0 to tell empty slots from filled ones. Group-level arrays
		/// are not touched here.
		/// </summary>
		protected void S111( )
		{
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				GX_J = 1;
				while ( GX_J <= 300 )
				{
					AV18FmiNroSequ[GX_I-1][GX_J-1] = 0;
					AV19FmiNroEtiq[GX_I-1][GX_J-1] = " ";
					AV20FmiCodSubc[GX_I-1][GX_J-1] = " ";
					AV21FmiIndNegr[GX_I-1][GX_J-1] = " ";
					AV22FmiValPref[GX_I-1][GX_J-1] = " ";
					AV23FmiValSufi[GX_I-1][GX_J-1] = " ";
					AV24FmiValAntP[GX_I-1][GX_J-1] = " ";
					AV25FmiValPosP[GX_I-1][GX_J-1] = " ";
					AV27FmiTipTrat[GX_I-1][GX_J-1] = " ";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
		}

		/// <summary>
		/// Commits again before closing cursors, and closes connections only when this instance
		/// owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmap072",pr_default);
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

		/// <summary>
		/// Allocates the 99 by 300 layout arrays and the data-store provider. execute and
		/// executeSubmit call this first, because S111, AddGroup and AddItem would dereference null
		/// arrays without it.
		/// </summary>
		public override void initialize( )
		{
			AV11FmgTipMate = new string[99];
			AV12FmgNroGrup = new short[99];
			AV13FmgTipCont = new string[99];
			AV14FmgValCons = new string[99];
			AV15FmgValPref = new string[99];
			AV16FmgValSufi = new string[99];
			AV17FmgValPont = new string[99];
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV11FmgTipMate[GX_I-1] = "";
				AV13FmgTipCont[GX_I-1] = "";
				AV14FmgValCons[GX_I-1] = "";
				AV15FmgValPref[GX_I-1] = "";
				AV16FmgValSufi[GX_I-1] = "";
				AV17FmgValPont[GX_I-1] = "";
			}
			AV18FmiNroSequ = new short[99][];
			AV19FmiNroEtiq = new string[99][];
			AV20FmiCodSubc = new string[99][];
			AV21FmiIndNegr = new string[99][];
			AV22FmiValPref = new string[99][];
			AV23FmiValSufi = new string[99][];
			AV24FmiValAntP = new string[99][];
			AV25FmiValPosP = new string[99][];
			AV27FmiTipTrat = new string[99][];
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV18FmiNroSequ[GX_I-1] = new short[300];
				AV19FmiNroEtiq[GX_I-1] = new string[300];
				AV20FmiCodSubc[GX_I-1] = new string[300];
				AV21FmiIndNegr[GX_I-1] = new string[300];
				AV22FmiValPref[GX_I-1] = new string[300];
				AV23FmiValSufi[GX_I-1] = new string[300];
				AV24FmiValAntP[GX_I-1] = new string[300];
				AV25FmiValPosP[GX_I-1] = new string[300];
				AV27FmiTipTrat[GX_I-1] = new string[300];
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J++ )
				{
					AV19FmiNroEtiq[GX_I-1][GX_J-1] = "";
					AV20FmiCodSubc[GX_I-1][GX_J-1] = "";
					AV21FmiIndNegr[GX_I-1][GX_J-1] = "";
					AV22FmiValPref[GX_I-1][GX_J-1] = "";
					AV23FmiValSufi[GX_I-1][GX_J-1] = "";
					AV24FmiValAntP[GX_I-1][GX_J-1] = "";
					AV25FmiValPosP[GX_I-1][GX_J-1] = "";
					AV27FmiTipTrat[GX_I-1][GX_J-1] = "";
				}
			}
			A252FmgTipMate = "";
			A624FmgTipCont = "";
			A625FmgValCons = "";
			A627FmgValPref = "";
			A628FmgValSufi = "";
			A626FmgValPont = "";
			Gx_emsg = "";
			A631FmiNroEtiq = "";
			A629FmiCodSubC = "";
			A630FmiIndNegr = "";
			A635FmiValPref = "";
			A636FmiValSufi = "";
			A633FmiValAnte = "";
			A634FmiValPost = "";
			A632FmiTipTrat = "";
			// The provider's cursor list comes from pmap072__default. Cursor 0 inserts a group and
			// cursor 1 inserts an item, matching the indexes used with pr_default.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap072__default(),
				new Object[][] {
				    new Object[] {
				    }
				    , new Object[] {
				    }
				}
			);
			context.Gx_err = 0;
		}

		private short AV8iGrupo;
		private short AV10iItem;
		private short[] AV12FmgNroGrup;
		private short[][] AV18FmiNroSequ;
		private short AV26i;
		private short A253FmgNroGrup;
		private short A254FmiNroSequ;
		private int GX_INS137;
		private int GX_INS138;
		private int GX_I;
		private int GX_J;
		private string[] AV11FmgTipMate;
		private string[] AV13FmgTipCont;
		private string[] AV14FmgValCons;
		private string[] AV15FmgValPref;
		private string[] AV16FmgValSufi;
		private string[] AV17FmgValPont;
		private string[][] AV19FmiNroEtiq;
		private string[][] AV20FmiCodSubc;
		private string[][] AV21FmiIndNegr;
		private string[][] AV22FmiValPref;
		private string[][] AV23FmiValSufi;
		private string[][] AV24FmiValAntP;
		private string[][] AV25FmiValPosP;
		private string[][] AV27FmiTipTrat;
		private string A252FmgTipMate;
		private string A624FmgTipCont;
		private string A625FmgValCons;
		private string A627FmgValPref;
		private string A628FmgValSufi;
		private string A626FmgValPont;
		private string Gx_emsg;
		private string A631FmiNroEtiq;
		private string A629FmiCodSubC;
		private string A630FmiIndNegr;
		private string A635FmiValPref;
		private string A636FmiValSufi;
		private string A633FmiValAnte;
		private string A634FmiValPost;
		private string A632FmiTipTrat;
		private bool returnInSub;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
	}

	/// <summary>
	/// Supplies the two insert cursors and binds their parameters. Neither cursor returns rows, so
	/// getResults has nothing to read.
	/// </summary>
	public class pmap072__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are held in a static field and built on the first call, so every
		/// instance shares the same two CursorDef objects.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00372", "INSERT INTO FormularioGeneral(FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont) VALUES(?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,false)
					,new CursorDef("P00373", "INSERT INTO FormularioInterno(FmgTipMate, FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiIndNegr, FmiValAnte, FmiValPref, FmiValSufi, FmiValPost, FmiTipTrat) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,false)
				 };
			}
		}

		public void getResults( int cursor ,
                   IFieldGetter rslt ,
                   Object[] buf )
		{
		}

		/// <summary>
		/// Binds each value to its placeholder by position, casting it to the type the column
		/// expects. Values must arrive in exactly the order that the matching execute call builds
		/// its array.
		/// </summary>
		public void setParameters( int cursor ,
                    IFieldSetter stmt ,
                    Object[] parms )
		{
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  break;
               // The fourth through eleventh values follow the column order in the INSERT. That is
               // why executePrivate passes the before-text value (position 7) ahead of prefix and
               // suffix, even though it assigns them in a different order.
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (string)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (string)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  stmt.SetParameter(9, (string)parms[8]);
                  stmt.SetParameter(10, (string)parms[9]);
                  stmt.SetParameter(11, (string)parms[10]);
                  break;
         }
      }

	}

}
