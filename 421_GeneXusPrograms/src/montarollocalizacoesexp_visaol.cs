/*
 * Builds a collection of unit and location code pairs read from table T0052, with the ranges to
 * read taken from a configuration string fetched through retornaconfiguracaoexp_visaol.
 * executePrivate turns that string into one or more unit and location ranges and calls S1128 once
 * per range. S1128 runs cursor P01492 from the companion __default helper and appends one item per
 * returned row to the shared collection field. Each public entry point creates the collection and
 * calls initialize before executePrivate, because initialize builds the cursor provider and the
 * result buffers that S1128 depends on.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class montarollocalizacoesexp_visaol : GXProcedure
	{
		/// <summary>
		/// The parameterless constructor creates and owns its context, so IsMain is true and
		/// cleanup will close that context's connections.
		/// </summary>
		public montarollocalizacoesexp_visaol( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Running inside a caller's context leaves IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public montarollocalizacoesexp_visaol( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_SdtRolUnidadeDepositariaLocalizacao )
		{
			this.AV26SdtRolUnidadeDepositariaLocalizacao = new GxObjectCollection( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo", "SdtSdtUnidadeDepositariaLocalizacao", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_SdtRolUnidadeDepositariaLocalizacao=this.AV26SdtRolUnidadeDepositariaLocalizacao;
		}

		public IGxCollection executeUdp( )
		{
			this.AV26SdtRolUnidadeDepositariaLocalizacao = new GxObjectCollection( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo", "SdtSdtUnidadeDepositariaLocalizacao", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_SdtRolUnidadeDepositariaLocalizacao=this.AV26SdtRolUnidadeDepositariaLocalizacao;
			return AV26SdtRolUnidadeDepositariaLocalizacao ;
		}

		/// <summary>
		/// The work runs on a thread-pool thread in a fresh instance with its own context; any
		/// exception there is written to the event log by executePrivateCatch instead of reaching
		/// this caller.
		/// </summary>
		public void executeSubmit( out IGxCollection aP0_SdtRolUnidadeDepositariaLocalizacao )
		{
			montarollocalizacoesexp_visaol submitted;
			submitted = new montarollocalizacoesexp_visaol();
			submitted.AV26SdtRolUnidadeDepositariaLocalizacao = new GxObjectCollection( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo", "SdtSdtUnidadeDepositariaLocalizacao", "GeneXus.Programs") ;
			submitted.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( submitted.executePrivateCatch ));
			aP0_SdtRolUnidadeDepositariaLocalizacao=this.AV26SdtRolUnidadeDepositariaLocalizacao;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// Cleared so the result holds only rows from this run.
			AV26SdtRolUnidadeDepositariaLocalizacao.Clear();
			new retornaconfiguracaoexp_visaol(context ).execute( out  AV12CfgValConteudo) ;
			// The comparison goes through Upper, so "todas" and "TODAS" both select the full range
			// 0 to 999 for units and locations in a single query.
			if ( StringUtil.StrCmp(StringUtil.Upper( AV12CfgValConteudo), "TODAS") == 0 )
			{
				AV13CodUnidadeInicial = 0;
				AV14CodUnidadeFinal = 999;
				AV20CodLocalInicial = 0;
				AV21CodLocalFinal = 999;
				S1128 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			else
			{
				// The configuration is handed to pgsp060 with "," as separator, and the loop below
				// reads AV17Vt1Textos entries 0 through AV15QtdTextos1 - 1 as the separate pieces.
				new pgsp060(context ).execute(  AV12CfgValConteudo,  ",", out  AV17Vt1Textos, out  AV15QtdTextos1, out  AV16TemErro, out  Gx_msg) ;
				AV19i = 1;
				while ( AV19i <= AV15QtdTextos1 )
				{
					// The array is zero-based while AV19i starts at 1, hence the minus one.
					AV23ValConjunto = AV17Vt1Textos[AV19i-1];
					// Each piece is split again on "-". Part 0 is the unit code, and part 1 is
					// either "TODAS" or one location code. For example, "5-TODAS,7-3" gives unit 5
					// with locations 0 to 999, then unit 7 with location 3 only.
					new pgsp060(context ).execute(  AV23ValConjunto,  "-", out  AV22Vt2Textos, out  AV24QtdTextos2, out  AV16TemErro, out  Gx_msg) ;
					AV13CodUnidadeInicial = (short)(NumberUtil.Val( AV22Vt2Textos[0], "."));
					// Start and end are equal, so each piece covers exactly one unit.
					AV14CodUnidadeFinal = AV13CodUnidadeInicial;
					if ( StringUtil.StrCmp(StringUtil.Upper( AV22Vt2Textos[1]), "TODAS") == 0 )
					{
						AV20CodLocalInicial = 0;
						AV21CodLocalFinal = 999;
					}
					else
					{
						AV20CodLocalInicial = (short)(NumberUtil.Val( AV22Vt2Textos[1], "."));
						AV21CodLocalFinal = AV20CodLocalInicial;
					}
					// Every piece appends to the same collection, so a pair named twice in the
					// configuration appears twice in the result.
					S1128 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV19i = (short)(AV19i+1);
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Runs cursor 0 with the four range bounds and copies each row's codes into a new item.
		/// The object array order must match the placeholder order in the SQL and in setParameters:
		/// unit start, location start, location end, unit end.
		/// </summary>
		protected void S1128( )
		{
			pr_default.execute(0, new Object[] {AV13CodUnidadeInicial, AV20CodLocalInicial, AV21CodLocalFinal, AV14CodUnidadeFinal});
			// Rows are read until getStatus reports 101, which ends the loop. Each readNext
			// refills the single-element P01492 buffers through getResults.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A509LocCod = P01492_A509LocCod[0];
				A922UndCod = P01492_A922UndCod[0];
				A514LocNroFone = P01492_A514LocNroFone[0];
				AV25SdtItemUnidadeDepositariaLocalizacao = new SdtSdtUnidadeDepositariaLocalizacao(context);
				AV25SdtItemUnidadeDepositariaLocalizacao.gxTpr_Codunidadedepositaria = A922UndCod;
				AV25SdtItemUnidadeDepositariaLocalizacao.gxTpr_Codlocalizacao = A509LocCod;
				// Items are appended in the cursor's UndCod, LocCod order, after any items added
				// by earlier ranges.
				AV26SdtRolUnidadeDepositariaLocalizacao.Add(AV25SdtItemUnidadeDepositariaLocalizacao, 0);
				pr_default.readNext(0);
			}
			// The cursor is closed after each range so the same cursor index can be executed again
			// for the next piece.
			pr_default.close(0);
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Prepares buffers before any query. Two 100-slot string arrays are filled with empty
		/// strings for the split results, and one-slot arrays are handed to the DataStoreProvider
		/// as the row buffers of cursor 0, in the column order getResults writes them.
		/// </summary>
		public override void initialize( )
		{
			AV12CfgValConteudo = "";
			AV17Vt1Textos = new string[100];
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV17Vt1Textos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV16TemErro = "";
			Gx_msg = "";
			AV23ValConjunto = "";
			AV22Vt2Textos = new string[100];
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV22Vt2Textos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			scmdbuf = "";
			P01492_A509LocCod = new short[1] ;
			P01492_A922UndCod = new short[1] ;
			P01492_A514LocNroFone = new string[] {""} ;
			A514LocNroFone = "";
			AV25SdtItemUnidadeDepositariaLocalizacao = new SdtSdtUnidadeDepositariaLocalizacao(context);
			pr_default = new DataStoreProvider(context, new montarollocalizacoesexp_visaol__default(),
				new Object[][] {
					new Object[] {
						P01492_A509LocCod, P01492_A922UndCod, P01492_A514LocNroFone
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV13CodUnidadeInicial ;
		private short AV14CodUnidadeFinal ;
		private short AV20CodLocalInicial ;
		private short AV21CodLocalFinal ;
		private short AV19i ;
		private short A509LocCod ;
		private short A922UndCod ;
		private int AV15QtdTextos1 ;
		private int AV24QtdTextos2 ;
		private int GX_I ;
		private string AV12CfgValConteudo ;
		private string[] AV17Vt1Textos ;
		private string AV16TemErro ;
		private string Gx_msg ;
		private string AV23ValConjunto ;
		private string[] AV22Vt2Textos ;
		private string scmdbuf ;
		private string A514LocNroFone ;
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01492_A509LocCod ;
		private short[] P01492_A922UndCod ;
		private string[] P01492_A514LocNroFone ;
		private IGxCollection aP0_SdtRolUnidadeDepositariaLocalizacao ;
		[ObjectCollection(ItemType=typeof( SdtSdtUnidadeDepositariaLocalizacao ))]
		private IGxCollection AV26SdtRolUnidadeDepositariaLocalizacao ;
		private SdtSdtUnidadeDepositariaLocalizacao AV25SdtItemUnidadeDepositariaLocalizacao ;
	}

	/// <summary>
	/// Supplies the SQL, the parameter binding and the row reading for the procedure's only cursor.
	/// </summary>
	public class montarollocalizacoesexp_visaol__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])};
		}
		/// <summary>
		/// Static and built once on first use, so every instance shares the same cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The bounds are inclusive on both ends and bound as Int16 with 3 digits, matching
				// the 0 to 999 defaults used for "TODAS".
				def = new CursorDef[] {
					new CursorDef("P01492", "SELECT LocCod, UndCod, LocNroFone FROM T0052 WHERE (UndCod >= :AV13CodUnidadeInicial and LocCod >= :AV20CodLocalInicial) AND (LocCod <= :AV21CodLocalFinal) AND (UndCod <= :AV14CodUnidadeFinal) ORDER BY UndCod, LocCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV13CodUnidadeInicial",OracleDbType.Int16,3,0}, new Object[] {"AV20CodLocalInicial",OracleDbType.Int16,3,0}, new Object[] {"AV21CodLocalFinal",OracleDbType.Int16,3,0}, new Object[] {"AV14CodUnidadeFinal",OracleDbType.Int16,3,0}}, 10, 0, false, false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
				// Writes columns 1 to 3 into buf slots 0 to 2, which are the P01492 arrays in the
				// order given in initialize; LocNroFone is read as a 15-character string.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 15);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
				case 0 :
					// Binding is positional: parms[i] fills placeholder i+1 in the order the names
					// appear in the SQL, not by name.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					return;
			}
		}

		public montarollocalizacoesexp_visaol__default(
			) : base()
		{
		}
	}

}
