/*
 * Seeds table T0120 with up to three accessibility rows of type 'AC' and name 'Acessibilidade',
 * keyed by the codes "1", "2" and "3". Each row gets one HTML snippet as its content, and a row is
 * inserted only when a lookup finds none for that code. executePrivate loops over the codes and
 * runs a select cursor, then an insert cursor when nothing was found. cleanup then commits and
 * closes. The __default helper defines the SQL for both cursors, binds their parameters and copies
 * select columns into the buffers that initialize registers, so initialize must run before
 * executePrivate.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class cargaacessibilidade : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores; IsMain true makes cleanup
		/// close the connections.
		/// </summary>
		public cargaacessibilidade()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, and IsMain false
		/// leaves the caller's connections open.
		/// </summary>
		public cargaacessibilidade( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread, copying submit settings from this
		/// context, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( )
		{
			cargaacessibilidade objcargaacessibilidade;
			objcargaacessibilidade = new cargaacessibilidade();
			objcargaacessibilidade.context.SetSubmitInitialConfig(context);
			objcargaacessibilidade.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objcargaacessibilidade);
		}

		/// <summary>
		/// Nothing waits on the queued work, so exceptions are written to the event log instead of
		/// being rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((cargaacessibilidade)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// AV8i, from 1 to 3, selects the snippet and also serves as the row key.
			AV8i = (short)(1);
			while ( AV8i <= 3 )
			{
				if ( AV8i == 1 )
				{
					AV9Plugin = "<div vw class=\"enabled\"><div vw-access-button class=\"active\"></div><div vw-plugin-wrapper><div class=\"vw-plugin-top-wrapper\"></div></div></div><script src=\"https://vlibras.gov.br/app/vlibras-plugin.js\"></script>" + "<script> new window.VLibras.Widget() ;</script>";
				}
				else if ( AV8i == 2 )
				{
					AV9Plugin = "<script src=\"https://cdn.userway.org/widget.js\" data-account=\"YOUR_USERWAY_ACCOUNT_ID\"></script>";
				}
				else if ( AV8i == 3 )
				{
					// Code 3 is seeded with empty content.
					AV9Plugin = "";
				}
				// Reset each pass so a row found for an earlier code cannot suppress this code's
				// insert.
				AV11IndExiste = false;
				/* Using cursor P01VY2 */
				pr_default.execute(0, new Object[] {AV8i});
				// Status 101 ends the result set; the loop only records that a matching row
				// exists.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A330CpeCodEnti = P01VY2_A330CpeCodEnti[0];
					A331CpeNomCamp = P01VY2_A331CpeNomCamp[0];
					A329CpeTipEnti = P01VY2_A329CpeTipEnti[0];
					A1218CpeValCont = P01VY2_A1218CpeValCont[0];
					AV11IndExiste = true;
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Inserting only when absent means a rerun keeps existing rows and any edited
				// content.
				if ( ! AV11IndExiste )
				{
					A329CpeTipEnti = "AC";
					A331CpeNomCamp = "Acessibilidade";
					// Str pads to width 2, so 1 becomes " 1" and the trim gives "1", the same text
					// the select builds from the number.
					A330CpeCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV8i), 2, 0));
					A332CpeValRecu = "Leitor";
					A1223CpeInd1 = "S";
					A1218CpeValCont = StringUtil.Trim( AV9Plugin);
					/* Using cursor P01VY3 */
					pr_default.execute(1, new Object[] {A329CpeTipEnti, A330CpeCodEnti, A331CpeNomCamp, A1218CpeValCont, A332CpeValRecu, A1223CpeInd1});
					pr_default.close(1);
					// Marks T0120 as changed so cached query results for it are not reused.
					dsDefault.SmartCacheProvider.SetUpdated("T0120") ;
					// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; the
					// loop still goes on to the next code.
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
				AV8i = (short)(AV8i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// All inserts are committed together here, after the loop.
			context.CommitDataStores("cargaacessibilidade",pr_default);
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
			// The one-element arrays receive the current row of cursor 0 and are registered in
			// select-column order; the insert cursor has no output buffers.
			AV9Plugin = "";
			scmdbuf = "";
			P01VY2_A330CpeCodEnti = new string[] {""} ;
			P01VY2_A331CpeNomCamp = new string[] {""} ;
			P01VY2_A329CpeTipEnti = new string[] {""} ;
			P01VY2_A1218CpeValCont = new string[] {""} ;
			A330CpeCodEnti = "";
			A331CpeNomCamp = "";
			A329CpeTipEnti = "";
			A1218CpeValCont = "";
			A332CpeValRecu = "";
			A1223CpeInd1 = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new cargaacessibilidade__default(),
				new Object[][] {
					new Object[] {
					P01VY2_A330CpeCodEnti, P01VY2_A331CpeNomCamp, P01VY2_A329CpeTipEnti, P01VY2_A1218CpeValCont
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8i ;
		private int GX_INS179 ;
		private String scmdbuf ;
		private String A330CpeCodEnti ;
		private String A331CpeNomCamp ;
		private String A329CpeTipEnti ;
		private String A332CpeValRecu ;
		private String A1223CpeInd1 ;
		private String Gx_emsg ;
		private bool AV11IndExiste ;
		private String AV9Plugin ;
		private String A1218CpeValCont ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private String[] P01VY2_A330CpeCodEnti ;
		private String[] P01VY2_A331CpeNomCamp ;
		private String[] P01VY2_A329CpeTipEnti ;
		private String[] P01VY2_A1218CpeValCont ;
	}

	public class cargaacessibilidade__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01VY2;
				 prmP01VY2 = new Object[] {
				new Object[]{"AV8i",GeneXus.Data.GXType.Int16,2,0}
				} ;

				 Object[] prmP01VY3;
				 prmP01VY3 = new Object[] {
				new Object[]{"CpeTipEnti",GeneXus.Data.GXType.Char,2,0} ,
				new Object[]{"CpeCodEnti",GeneXus.Data.GXType.Char,15,0} ,
				new Object[]{"CpeNomCamp",GeneXus.Data.GXType.Char,20,0} ,
				new Object[]{"CpeValCont",GeneXus.Data.GXType.VarChar,4000,0} ,
				new Object[]{"CpeValRecu",GeneXus.Data.GXType.Char,25,0} ,
				new Object[]{"CpeInd1",GeneXus.Data.GXType.Char,1,0}
				} ;

				 // The select matches type, code and name; the insert fills the other T0120
				 // columns with blanks or zeros.
				 def = new CursorDef[] {
					new CursorDef("P01VY2", "SELECT CpeCodEnti, CpeNomCamp, CpeTipEnti, CpeValCont FROM T0120 WHERE (CpeTipEnti = 'AC') AND (CpeCodEnti = RTRIM(LTRIM(SUBSTR(TO_CHAR(:AV8i,'90'), 2)))) AND (CpeNomCamp = 'Acessibilidade') ORDER BY CpeTipEnti, CpeCodEnti, CpeNomCamp ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VY2, 100, GxCacheFrequency.OFF, false,false )
					,new CursorDef("P01VY3", "INSERT INTO T0120(CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont, CpeValRecu, CpeInd1, CpeTipCamp, CpeDscAjud, CpeNumero1, CpeNumero2, CpeInd2, CpeCampoLi) VALUES(:CpeTipEnti, :CpeCodEnti, :CpeNomCamp, :CpeValCont, :CpeValRecu, :CpeInd1, ' ', ' ', 0, 0, ' ', ' ')", GxErrorMask.GX_NOMASK, prmP01VY3)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in select order, with lengths 15, 20 and 2 and the content as
				// varchar.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 15);
					((String[]) buf[1])[0] = rslt.getString(2, 20);
					((String[]) buf[2])[0] = rslt.getString(3, 2);
					((String[]) buf[3])[0] = rslt.getVarchar(4);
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
					stmt.SetParameter(1, (short)parms[0]);
					return;
				// Binds in the order of prmP01VY3 and of the insert column list; only the content
				// goes as varchar, up to 4000.
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterVChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					return;
			}
		}
	}

}
