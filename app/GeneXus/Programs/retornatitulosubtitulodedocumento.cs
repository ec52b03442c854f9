/*
 * Builds a title line of at most 100 characters for a document. executePrivate reads DocDesL1Ti
 * from T0008 for the given DocNro and asks pmap023 for tag 245, subfield b. When the content is
 * not blank, it joins the trimmed title and the trimmed content with " : ". The helper class
 * retornatitulosubtitulodedocumento__default defines the one cursor and maps its two columns into
 * the buffers that initialize registers. If the document has no row in T0008, the result stays the
 * empty string set by the entry point.
 */
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSecurity;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class retornatitulosubtitulodedocumento : GXProcedure
	{
		public retornatitulosubtitulodedocumento( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// With a caller's context IsMain stays false, so cleanup leaves its connections open.
		/// </summary>
		public retornatitulosubtitulodedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
                             out String aP1_DscTituloSubTitulo )
		{
			this.A258DocNro = aP0_DocNro;
			this.AV13DscTituloSubTitulo = "" ;
			initialize();
			executePrivate();
			aP1_DscTituloSubTitulo = this.AV13DscTituloSubTitulo;
		}

		public String executeUdp( int aP0_DocNro )
		{
			this.A258DocNro = aP0_DocNro;
			this.AV13DscTituloSubTitulo = "" ;
			initialize();
			executePrivate();
			aP1_DscTituloSubTitulo = this.AV13DscTituloSubTitulo;
			return AV13DscTituloSubTitulo ;
		}

		public void executeSubmit( int aP0_DocNro ,
                                   out String aP1_DscTituloSubTitulo )
		{
			retornatitulosubtitulodedocumento procedure;
			procedure = new retornatitulosubtitulodedocumento();
			procedure.A258DocNro = aP0_DocNro;
			procedure.AV13DscTituloSubTitulo = "" ;
			procedure.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( procedure.executePrivateCatch ));
			aP1_DscTituloSubTitulo = this.AV13DscTituloSubTitulo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception ex )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", ex );
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P01922 */
			pr_default.execute(0, new Object[] {A258DocNro});
			// At most the first row is processed, because of the unconditional break at the end of
			// the loop body.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A242DocDesL1Ti = P01922_A242DocDesL1Ti[0];
				AV13DscTituloSubTitulo = "";
				GXt_char1 = "245";
				GXt_char2 = "b";
				// pmap023 runs while cursor 0 is still open and receives this procedure's context.
				// A258DocNro is passed by ref and is not changed by the call.
				new pmap023(context ).execute( ref  A258DocNro, ref  GXt_char1, ref  GXt_char2, out  AV8CvdValConteudo, out  AV9DisTipEntidadeExterna, out  AV10ScdCodEntidade) ;
				// RTrim followed by a comparison with the empty string treats content made only of
				// blanks as missing, so in that case the title is used alone.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV8CvdValConteudo), "") == 0 )
				{
					// For example, the title "  Poemas  " gives "Poemas"; longer titles are cut to
					// 100 characters starting at position 1.
					AV13DscTituloSubTitulo = StringUtil.Substring( StringUtil.Trim( A242DocDesL1Ti), 1, 100);
				}
				else
				{
					// For example, the title "Poemas" and the content "obra completa" give "Poemas
					// : obra completa". The 100-character cut applies to the joined text, so a
					// long title can push the content out.
					AV13DscTituloSubTitulo = StringUtil.Substring( StringUtil.Trim( A242DocDesL1Ti) + " : " + StringUtil.Trim( AV8CvdValConteudo), 1, 100);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// The cursor is closed here, before cleanup, because CloseOpenCursors has an empty
			// body.
			pr_default.close(0);
			this.cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			P01922_A258DocNro = new int[1] ;
			P01922_A242DocDesL1Ti = new String[] {""} ;
			A242DocDesL1Ti = "" ;
			GXt_char1 = "" ;
			AV8CvdValConteudo = "" ;
			AV9DisTipEntidadeExterna = "" ;
			AV10ScdCodEntidade = "" ;
			GXt_char2 = "" ;
			// The buffer order matches getResults: DocNro, then DocDesL1Ti.
			pr_default = new DataStoreProvider(context, new retornatitulosubtitulodedocumento__default(),
				new Object[][] {
					new Object[] {
					P01922_A258DocNro, P01922_A242DocDesL1Ti
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A258DocNro ;
		private String AV13DscTituloSubTitulo ;
		private String scmdbuf ;
		private String A242DocDesL1Ti ;
		private String GXt_char1 ;
		private String AV9DisTipEntidadeExterna ;
		private String AV10ScdCodEntidade ;
		private String GXt_char2 ;
		private String AV8CvdValConteudo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01922_A258DocNro ;
		private String[] P01922_A242DocDesL1Ti ;
		private String aP1_DscTituloSubTitulo ;
	}

	public class retornatitulosubtitulodedocumento__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The field is static, so the definition is built on the first getCursors call and shared
		/// by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01922;
				 prmP01922 = new Object[] {
				new Object[] {"DocNro",OracleDbType.Int32,6,0}
				};
				def = new CursorDef[] {
						new CursorDef("P01922", "SELECT DocNro, DocDesL1Ti FROM T0008 WHERE DocNro = :DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01922,1,0,true,true)
			};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// DocDesL1Ti is read with length 250, although at most 100 characters of it reach
				// the result.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((String[]) buf[1])[0] = rslt.getString(2, 250);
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
					// Binds :DocNro from parms[0], which is the A258DocNro value passed to
					// pr_default.execute.
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
