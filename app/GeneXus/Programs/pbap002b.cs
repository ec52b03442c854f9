/*
 * Seeds three tables with fixed rows: eleven ModCod/MnuNroSeqR/RotCod rows into T0019, eleven
 * ModCod/RotCod/RotDes rows into T0021, and three ModCod/ModNom rows into T0022. The procedure
 * class stages rows in parallel arrays, copies each row into the A-prefixed fields and runs an
 * insert cursor for it. The helper class defines the five INSERT statements and binds their
 * parameters by cursor number. The index passed to pr_default.execute, the def entry and the
 * setParameters case must stay aligned. initialize must run before executePrivate, and cleanup
 * commits and ends the run.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs {
	public class pbap002b : GXProcedure
	{
		public pbap002b( )
		{
			// Standalone entry: builds its own context and data stores, and IsMain lets cleanup
			// close the connections this instance opened.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pbap002b( IGxContext context )
		{
			// Called from another program: shares the caller's context, and IsMain false keeps
			// cleanup from closing the caller's connections.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			// initialize must come first, since it allocates the arrays and the data store
			// provider that executePrivate uses.
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			pbap002b objpbap002b;
			// The work runs on a fresh instance with its own context, so the pool thread does not
			// share this object's fields; the submit settings are copied from the caller's context
			// before it is queued.
			objpbap002b = new pbap002b();
			objpbap002b.context.SetSubmitInitialConfig(context);
			objpbap002b.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpbap002b);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pbap002b)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Rows for T0019 are staged in three parallel arrays at the same index; only indices 0
			// to 10 are filled, out of 20 slots.
			AV8ModCod[0] = "BI";
			AV9MnuNro[0] = 5;
			AV10RotCod[0] = 2;
			AV8ModCod[1] = "BI";
			AV9MnuNro[1] = 1;
			AV10RotCod[1] = 3;
			AV8ModCod[2] = "BI";
			AV9MnuNro[2] = 2;
			AV10RotCod[2] = 1;
			AV8ModCod[3] = "BI";
			AV9MnuNro[3] = 10;
			AV10RotCod[3] = 4;
			AV8ModCod[4] = "BI";
			AV9MnuNro[4] = 3;
			AV10RotCod[4] = 5;
			AV8ModCod[5] = "CP";
			AV9MnuNro[5] = 1;
			AV10RotCod[5] = 1;
			AV8ModCod[6] = "CP";
			AV9MnuNro[6] = 2;
			AV10RotCod[6] = 2;
			AV8ModCod[7] = "CP";
			AV9MnuNro[7] = 3;
			AV10RotCod[7] = 3;
			AV8ModCod[8] = "AQ";
			AV9MnuNro[8] = 1;
			AV10RotCod[8] = 1;
			AV8ModCod[9] = "AQ";
			AV9MnuNro[9] = 2;
			AV10RotCod[9] = 2;
			AV8ModCod[10] = "AQ";
			AV9MnuNro[10] = 3;
			AV10RotCod[10] = 3;
			AV11I = 1;
			// The counter is 1-based while the arrays are 0-based, so AV11I = 1 reads index 0,
			// giving ModCod "BI", MnuNroSeqR 5, RotCod 2. Adding a row means filling the next
			// index and raising the bound 11, keeping it at most 20.
			while ( AV11I <= 11 )
			{
				A166ModCod = AV8ModCod[AV11I-1];
				A168MnuNroSeqR = AV9MnuNro[AV11I-1];
				A167RotCod = AV10RotCod[AV11I-1];
				/* Using cursor P00LW2 */
				pr_default.execute(0, new Object[] {A166ModCod, A168MnuNroSeqR, A167RotCod});
				pr_default.close(0);
				// Marks T0019 as changed in the smart cache so cached reads of that table are not
				// served stale after the insert.
				dsDefault.SmartCacheProvider.SetUpdated("T0019") ;
				// A status of 1 sets Gx_err and the no-update message; since each pass overwrites
				// both, after the loop they reflect only the last row inserted.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV11I = (short)(AV11I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				// The code and routine arrays are reset before reuse for the second table;
				// AV9MnuNro is not read again, and AV12RotDes still holds the empty strings from
				// initialize.
				AV8ModCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				AV10RotCod[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			// Rows for T0021 use the same index pairing, with AV12RotDes supplying the description
			// bound to a 32-character parameter.
			AV8ModCod[0] = "BI";
			AV10RotCod[0] = 1;
			AV12RotDes[0] = "Tabelas";
			AV8ModCod[1] = "BI";
			AV10RotCod[1] = 2;
			AV12RotDes[1] = "Relatórios";
			AV8ModCod[2] = "BI";
			AV10RotCod[2] = 3;
			AV12RotDes[2] = "Consultas";
			AV8ModCod[3] = "BI";
			AV10RotCod[3] = 4;
			AV12RotDes[3] = "Rotinas especiais";
			AV8ModCod[4] = "BI";
			AV10RotCod[4] = 5;
			AV12RotDes[4] = "Movimentação";
			AV8ModCod[5] = "CP";
			AV10RotCod[5] = 1;
			AV12RotDes[5] = "Relatórios";
			AV8ModCod[6] = "CP";
			AV10RotCod[6] = 2;
			AV12RotDes[6] = "Banco de dados";
			AV8ModCod[7] = "CP";
			AV10RotCod[7] = 3;
			AV12RotDes[7] = "Configurações";
			AV8ModCod[8] = "AQ";
			AV10RotCod[8] = 1;
			AV12RotDes[8] = "Solicitações/Pedidos";
			AV8ModCod[9] = "AQ";
			AV10RotCod[9] = 2;
			AV12RotDes[9] = "Banco de dados";
			AV8ModCod[10] = "AQ";
			AV10RotCod[10] = 3;
			AV12RotDes[10] = "Relatórios";
			AV11I = 1;
			while ( AV11I <= 11 )
			{
				A166ModCod = AV8ModCod[AV11I-1];
				A167RotCod = AV10RotCod[AV11I-1];
				A870RotDes = AV12RotDes[AV11I-1];
				/* Using cursor P00LW3 */
				pr_default.execute(1, new Object[] {A166ModCod, A167RotCod, A870RotDes});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("T0021") ;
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
				AV11I = (short)(AV11I+1);
			}
			// The three module names go to T0022 through cursors 2, 3 and 4, which share one
			// INSERT text; each has its own status check, and only the last one's result is left
			// in Gx_err.
			A166ModCod = "BI";
			A707ModNom = "Biblioteca";
			/* Using cursor P00LW4 */
			pr_default.execute(2, new Object[] {A166ModCod, A707ModNom});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("T0022") ;
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A166ModCod = "CP";
			A707ModNom = "Circulação de periódicos";
			/* Using cursor P00LW5 */
			pr_default.execute(3, new Object[] {A166ModCod, A707ModNom});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("T0022") ;
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A166ModCod = "AQ";
			A707ModNom = "Aquisições";
			/* Using cursor P00LW6 */
			pr_default.execute(4, new Object[] {A166ModCod, A707ModNom});
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("T0022") ;
			if ( (pr_default.getStatus(4) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// cleanup is reached whatever the status checks set, since no branch leaves early on
			// Gx_err.
			this.cleanup();
		}

		public override void cleanup( )
		{
			// The inserts are committed here, after all of them have run, and only then are
			// cursors and, for a standalone run, connections closed.
			this.context.CommitDataStores( "pbap002b",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				this.context.CloseConnections() ;
			}
			exitApplication();
		}

		/// <summary>
		/// Each cursor is closed right after it executes, so nothing is left open here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Arrays hold 20 entries each and string slots start empty, so unused indices past 10
			// stay blank.
			AV8ModCod = new string [20] ;
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				AV8ModCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV9MnuNro = new short[20];
			AV10RotCod = new short[20];
			A166ModCod = "";
			Gx_emsg = "";
			AV12RotDes = new string [20] ;
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				AV12RotDes[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			A870RotDes = "";
			A707ModNom = "";
			// Creates the provider over the helper class below, with one empty buffer per cursor
			// because none of the five inserts returns rows.
			pr_default = new DataStoreProvider(context, new pbap002b__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short[] AV9MnuNro ;
		private short[] AV10RotCod ;
		private short AV11I ;
		private short A168MnuNroSeqR ;
		private short A167RotCod ;
		private int GX_INS84 ;
		private int GX_I ;
		private int GX_INS82 ;
		private int GX_INS83 ;
		private string[] AV8ModCod ;
		private string A166ModCod ;
		private string Gx_emsg ;
		private string[] AV12RotDes ;
		private string A870RotDes ;
		private string A707ModNom ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pbap002b__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Definitions are built once and kept in a static array shared by all instances; the
			// def index is the cursor number used by execute and setParameters.
			if ( def == null )
			 {
				 Object[] prmP00LW2 ;
				 // Each parameter entry gives a name, type and length; their order must match the
				 // placeholders in the statement.
				 prmP00LW2 = new Object[] {
				 new Object[] {"ModCod",GXType.Char,2,0} ,
				 new Object[] {"MnuNroSeqR",GXType.Int16,2,0} ,
				 new Object[] {"RotCod",GXType.Int16,2,0}
				 };
				 Object[] prmP00LW3 ;
				 prmP00LW3 = new Object[] {
				 new Object[] {"ModCod",GXType.Char,2,0} ,
				 new Object[] {"RotCod",GXType.Int16,2,0} ,
				 new Object[] {"RotDes",GXType.Char,32,0}
				 };
				 Object[] prmP00LW4 ;
				 prmP00LW4 = new Object[] {
				 new Object[] {"ModCod",GXType.Char,2,0} ,
				 new Object[] {"ModNom",GXType.Char,25,0}
				 };
				 Object[] prmP00LW5 ;
				 prmP00LW5 = new Object[] {
				 new Object[] {"ModCod",GXType.Char,2,0} ,
				 new Object[] {"ModNom",GXType.Char,25,0}
				 };
				 Object[] prmP00LW6 ;
				 prmP00LW6 = new Object[] {
				 new Object[] {"ModCod",GXType.Char,2,0} ,
				 new Object[] {"ModNom",GXType.Char,25,0}
				 };
				 def = new CursorDef[] {
					 new CursorDef("P00LW2", "INSERT INTO T0019(ModCod, MnuNroSeqR, RotCod) VALUES(:ModCod, :MnuNroSeqR, :RotCod)", GxErrorMask.GX_NOMASK,prmP00LW2)
					,new CursorDef("P00LW3", "INSERT INTO T0021(ModCod, RotCod, RotDes) VALUES(:ModCod, :RotCod, :RotDes)", GxErrorMask.GX_NOMASK,prmP00LW3)
					,new CursorDef("P00LW4", "INSERT INTO T0022(ModCod, ModNom) VALUES(:ModCod, :ModNom)", GxErrorMask.GX_NOMASK,prmP00LW4)
					,new CursorDef("P00LW5", "INSERT INTO T0022(ModCod, ModNom) VALUES(:ModCod, :ModNom)", GxErrorMask.GX_NOMASK,prmP00LW5)
					,new CursorDef("P00LW6", "INSERT INTO T0022(ModCod, ModNom) VALUES(:ModCod, :ModNom)", GxErrorMask.GX_NOMASK,prmP00LW6)
				};
			 }
		}

		/// <summary>
		/// No cursor here reads data, so there are no results to fetch.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// Positions are 1-based and follow the column order of each INSERT; parms arrive in
			// the order given to pr_default.execute, so cursor 0 binds ModCod, MnuNroSeqR and
			// RotCod as 1, 2 and 3.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						break;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						break;
					// Cursors 2 to 4 bind the same two char parameters because their statements
					// are identical.
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
					case 3 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
			}
		}

	}

}
