/*
 * Seeds table T0095 with a fixed list of sixteen stop-word terms under application type 'P',
 * inserting only the terms not already stored, so a repeated run adds no duplicates.
 * cargastopwords drives the work: initialize allocates the buffers and a DataStoreProvider around
 * cargastopwords__default, whose cursor 0 looks a term up and cursor 1 inserts it. executePrivate
 * walks the list, runs the lookup for each term and the insert when nothing came back, then
 * cleanup commits all inserts in one step. execute runs on the calling thread; executeSubmit runs
 * a fresh instance on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
	public class cargastopwords__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and shared by all instances; its order fixes the cursor
		/// numbers that execute, getResults and setParameters refer to.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[2];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP019U2;
				 prmP019U2 = new Object[] {
				new Object[] {"AV10TmdDscTermo",OracleDbType.Char,25,0}
				};
				Object[] prmP019U3;
				 prmP019U3 = new Object[] {
				new Object[] {"TmdTipApli",OracleDbType.Char,1,0} ,
				new Object[] {"TmdDscTerm",OracleDbType.Char,25,0} ,
				new Object[] {"TmdDscJust",OracleDbType.Varchar2,500,0}
				};
				def= new CursorDef[] {
					new CursorDef("P019U2", "SELECT TmdDscTerm, TmdTipApli, TmdDscJust FROM T0095 WHERE TmdTipApli = 'P' and TmdDscTerm = :AV10TmdDscTermo ORDER BY TmdTipApli, TmdDscTerm ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019U2,1,0,false,true) ,
					new CursorDef("P019U3", "INSERT INTO T0095 (TmdTipApli, TmdDscTerm, TmdDscJust) VALUES (:TmdTipApli, :TmdDscTerm, :TmdDscJust)", GxErrorMask.GX_NOMASK,prmP019U3)
				};
			}
		}
		/// <summary>
		/// Copies the lookup's current row into the one-element buffers registered in
		/// cargastopwords.initialize: buf[0] term, buf[1] type, buf[2] justification, following the
		/// SELECT column order.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 25);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					return;
			}
		}

		/// <summary>
		/// Binds parms in placeholder order; for the insert they are type, term and justification,
		/// the last bound as variable length to match its Varchar2 definition.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterVChar(3, (String)parms[2]);
					return;
			}
		}

		public cargastopwords__default() : base()
		{
		}
	}

	public class cargastopwords : GeneXus.Procedure.GXProcedure
	{
		public cargastopwords( )
		{
			context = new GeneXus.Application.GxContext( );

			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme( "GeneXusX");
		}

		public cargastopwords( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void  release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			// The new instance builds its own context, so it counts as main and closes its
			// connections in cleanup; initialize runs before queuing so the buffers exist when the
			// worker starts.
			cargastopwords worker = new cargastopwords();
			worker.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( worker.executePrivateCatch ));
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV8Vt1DscTermoDescartar[0] = "A";
			AV8Vt1DscTermoDescartar[1] = "AS";
			AV8Vt1DscTermoDescartar[2] = "O";
			AV8Vt1DscTermoDescartar[3] = "OS";
			AV8Vt1DscTermoDescartar[4] = "DE";
			AV8Vt1DscTermoDescartar[5] = "DO";
			AV8Vt1DscTermoDescartar[6] = "DA";
			AV8Vt1DscTermoDescartar[7] = "NA";
			AV8Vt1DscTermoDescartar[8] = "NO";
			AV8Vt1DscTermoDescartar[9] = "NAS";
			AV8Vt1DscTermoDescartar[10] = "NOS";
			AV8Vt1DscTermoDescartar[11] = "EM";
			AV8Vt1DscTermoDescartar[12] = "E";
			AV8Vt1DscTermoDescartar[13] = "PARA";
			AV8Vt1DscTermoDescartar[14] = "COM";
			AV8Vt1DscTermoDescartar[15] = "TE";
			// AV9i runs 1 to 16 and reads slot AV9i-1, e.g. AV9i = 1 reads "A" and AV9i = 16 reads
			// "TE"; slots 16 to 99 stay empty and are never read.
			AV9i = 1;
			while ( AV9i <= 16 )
			{
				AV10TmdDscTermo = AV8Vt1DscTermoDescartar[AV9i-1];
				// Reset for each term so a hit on an earlier term cannot suppress the insert of a
				// later one.
				AV11IndExiste = "N";
				/* Using cursor P019U2 */
				pr_default.execute(0, new Object[] {AV10TmdDscTermo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A897TmdDscTerm = P019U2_A897TmdDscTerm[0] ;
					A898TmdTipApli = P019U2_A898TmdTipApli[0] ;
					A896TmdDscJust = P019U2_A896TmdDscJust[0] ;
					AV11IndExiste = "S" ;
					// One matching row is enough to mark the term as present.
					break;
				}
				pr_default.close(0);
				if ( StringUtil.StrCmp(AV11IndExiste, "N") == 0 )
				{
					A898TmdTipApli = "P";
					A897TmdDscTerm = AV10TmdDscTermo;
					A896TmdDscJust = "";
					/* Using cursor P019U3 */
					pr_default.execute(1, new Object[] {A898TmdTipApli, A897TmdDscTerm, A896TmdDscJust});
					pr_default.close(1);
					// Gx_err and Gx_emsg are overwritten on every insert, so after the loop they
					// describe only the last insert attempted.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1 ;
						Gx_emsg = context.GetMessage( "GXM_noupdate");
					}
					else
					{
						context.Gx_err = 0 ;
						Gx_emsg = "" ;
					}
				}
				AV9i = (short)(AV9i+1);
			}
			cleanup();
		}

		protected void cleanup( )
		{
			// Reached only when the whole loop finishes; an exception earlier in executePrivate
			// skips this commit.
			context.CommitDataStores("CargaStopWords");
			CloseOpenCursors();
			// Connections close only when this instance created its context; a context passed in
			// by a caller is left open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8Vt1DscTermoDescartar = new String [100] ;
			GX_I = 1 ;
			while ( GX_I <= 100 )
			{
				AV8Vt1DscTermoDescartar[GX_I-1] = "" ;
				GX_I = (int)(GX_I+1) ;
			}
			AV10TmdDscTermo = "" ;
			AV11IndExiste = "" ;
			scmdbuf = "" ;
			P019U2_A897TmdDscTerm = new String[] {""} ;
			P019U2_A898TmdTipApli = new String[] {""} ;
			P019U2_A896TmdDscJust = new String[] {""} ;
			A897TmdDscTerm = "" ;
			A898TmdTipApli = "" ;
			A896TmdDscJust = "" ;
			Gx_emsg = "" ;
			// The first inner array lists the buffers getResults fills for cursor 0, in buf index
			// order; the empty second one matches the insert, which returns no rows.
			pr_default = new DataStoreProvider(context, new cargastopwords__default(),
				new Object[][] {
				new Object[] {
				P019U2_A897TmdDscTerm, P019U2_A898TmdTipApli, P019U2_A896TmdDscJust
				}
				, new Object[] {
				}
			}
			);
			/* Execute Start event if defined. */
			context.Gx_err = 0 ;
		}

		private short AV9i ;
		private int GX_INS127 ;
		private int GX_I ;
		private String[] AV8Vt1DscTermoDescartar ;
		private String AV10TmdDscTermo ;
		private String AV11IndExiste ;
		private String scmdbuf ;
		private String A897TmdDscTerm ;
		private String A898TmdTipApli ;
		private String Gx_emsg ;
		private String A896TmdDscJust ;
		private IGxDataStore dsDefault ;
		private String[] P019U2_A897TmdDscTerm ;
		private String[] P019U2_A898TmdTipApli ;
		private String[] P019U2_A896TmdDscJust ;
		private IDataStoreProvider pr_default ;
	}

}
