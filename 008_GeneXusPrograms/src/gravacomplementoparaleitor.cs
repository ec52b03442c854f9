/*
 * Saves one complement row in table EMT014 for the given UsbCod, keyed by a sequence number chosen
 * from the complement type text. execute runs the work on the caller's thread, while executeSubmit
 * copies the parameters into a new instance and runs it on a thread-pool thread. executePrivate
 * maps the type to a sequence, derives the recovery value, then locks and updates a matching row
 * (cursors 0 and 1) or inserts a new one (cursor 2), and cleanup commits.
 * gravacomplementoparaleitor__default holds the SQL, parameter binding and result reading for
 * those three cursors, addressed by position.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class gravacomplementoparaleitor : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that builds its own context and loads the data stores; IsMain
		/// true makes cleanup close the connections afterwards.
		/// </summary>
		public gravacomplementoparaleitor()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so the commit in cleanup joins the caller's data stores and
		/// the connections stay open for the caller.
		/// </summary>
		public gravacomplementoparaleitor(IGxContext context)
		{
			   this.context = context;
			   IsMain = false;
			   dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Parameters are stored in fields before initialize because executePrivate reads only the
		/// fields.
		/// </summary>
		public void execute( string aP0_UsbCod ,
							 string aP1_TipComplemento ,
							 string aP2_UsnDesAnotacoes )
		{
			this.AV10UsbCod = aP0_UsbCod;
			this.AV8TipComplemento = aP1_TipComplemento;
			this.AV13UsnDesAnotacoes = aP2_UsnDesAnotacoes;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_UsbCod ,
								   string aP1_TipComplemento ,
								   string aP2_UsnDesAnotacoes )
		{
			gravacomplementoparaleitor objgravacomplementoparaleitor;
			objgravacomplementoparaleitor = new gravacomplementoparaleitor();
			objgravacomplementoparaleitor.AV10UsbCod = aP0_UsbCod;
			objgravacomplementoparaleitor.AV8TipComplemento = aP1_TipComplemento;
			objgravacomplementoparaleitor.AV13UsnDesAnotacoes = aP2_UsnDesAnotacoes;
			objgravacomplementoparaleitor.context.SetSubmitInitialConfig(context);
			objgravacomplementoparaleitor.initialize();
			// The callback belongs to this instance, but the state object is the new instance, so
			// the work runs there; this method returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgravacomplementoparaleitor);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gravacomplementoparaleitor)stateInfo).executePrivate();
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
			// An unmatched type leaves AV14UsnNroSeq unchanged: 0 on a fresh instance, since
			// initialize does not reset it. For example, "TOKEN" gives 4; the values 1 and 10 are
			// never produced here.
			if ( StringUtil.StrCmp(AV8TipComplemento, "SENHA") == 0 )
			{
				AV14UsnNroSeq = 2;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "DIGITA") == 0 )
			{
				AV14UsnNroSeq = 3;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "TOKEN") == 0 )
			{
				AV14UsnNroSeq = 4;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "TIPODM") == 0 )
			{
				AV14UsnNroSeq = 5;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "BLOQUE") == 0 )
			{
				AV14UsnNroSeq = 6;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "ALERTA") == 0 )
			{
				AV14UsnNroSeq = 7;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "RECADO") == 0 )
			{
				AV14UsnNroSeq = 8;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "CRACHA") == 0 )
			{
				AV14UsnNroSeq = 9;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "LOG-WS") == 0 )
			{
				AV14UsnNroSeq = 11;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "GUID") == 0 )
			{
				AV14UsnNroSeq = 12;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "E-MAIL") == 0 )
			{
				AV14UsnNroSeq = 13;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "NOME") == 0 )
			{
				AV14UsnNroSeq = 14;
			}
			else if ( StringUtil.StrCmp(AV8TipComplemento, "REV-DE") == 0 )
			{
				AV14UsnNroSeq = 15;
			}
			// For DIGITA, pmip059 returns a number for the UsbCod, which is stored as text; for
			// example, 7 is formatted to width 3 and trimmed to "7".
			if ( AV14UsnNroSeq == 3 )
			{
				GXt_int1 = AV16UndCod;
				new pmip059(context ).execute( AV10UsbCod, out  GXt_int1) ;
				AV16UndCod = GXt_int1;
				AV15UsnValRecuperacao = StringUtil.Trim( StringUtil.Str( (decimal)(AV16UndCod), 3, 0));
			}
			else if ( AV14UsnNroSeq == 8 )
			{
				// For RECADO the recovery value is the fixed flag "S".
				AV15UsnValRecuperacao = "S";
			}
			else
			{
				// In all other cases only the first 50-character wrapped line of the annotation is
				// kept, which matches the 50-character UsnValRecu column.
				AV15UsnValRecuperacao = LVCharUtil.GetLineWrap( AV13UsnDesAnotacoes, 1, 50);
			}
			// Stays "N" unless the select finds a row; this decides between update and insert.
			AV12IndJaExiste = "N";
			/* Using cursor P00O12 */
			pr_default.execute(0, new Object[] {AV10UsbCod, AV14UsnNroSeq});
			// Status 101 means there are no more rows; the break ends the loop after the first
			// row, so at most one update runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1022UsnDesAnot = P00O12_A1022UsnDesAnot[0];
				A59UsnNroSeq = P00O12_A59UsnNroSeq[0];
				A52UsbCod = P00O12_A52UsbCod[0];
				A60UsnValRecu = P00O12_A60UsnValRecu[0];
				n60UsnValRecu = P00O12_n60UsnValRecu[0];
				AV12IndJaExiste = "S";
				// For RECADO the stored annotation is left as it was, while the recovery value is
				// still overwritten.
				if ( AV14UsnNroSeq != 8 )
				{
					A1022UsnDesAnot = AV13UsnDesAnotacoes;
				}
				A60UsnValRecu = AV15UsnValRecuperacao;
				// False marks UsnValRecu as not null, so setParameters binds the value instead of
				// NULL.
				n60UsnValRecu = false;
				/* Using cursor P00O13 */
				pr_default.execute(1, new Object[] {A1022UsnDesAnot, n60UsnValRecu, A60UsnValRecu, A52UsbCod, A59UsnNroSeq});
				pr_default.close(1);
				// Marks EMT014 as changed in the smart cache, so cached reads of the table are not
				// served stale.
				dsDefault.SmartCacheProvider.SetUpdated("EMT014") ;
				break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV12IndJaExiste, "N") == 0 )
			{
				A52UsbCod = AV10UsbCod;
				A59UsnNroSeq = AV14UsnNroSeq;
				A1022UsnDesAnot = AV13UsnDesAnotacoes;
				A60UsnValRecu = AV15UsnValRecuperacao;
				n60UsnValRecu = false;
				/* Using cursor P00O14 */
				pr_default.execute(2, new Object[] {A52UsbCod, A59UsnNroSeq, A1022UsnDesAnot, n60UsnValRecu, A60UsnValRecu});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("EMT014") ;
				// If the insert reports status 1, Gx_err on the shared context becomes 1 and the
				// GXM_noupdate message is stored; otherwise both are cleared.
				if ( pr_default.getStatus(2) == 1 )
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
			// Reached on every normal path; an exception thrown earlier skips the commit.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before cursors and connections are closed, so both update and insert are
			// persisted.
			context.CommitDataStores("gravacomplementoparaleitor", pr_default);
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
		/// Allocates the one-element buffers that getResults fills; their order in the first inner
		/// array must match the buf indexes used there, and cursors 1 and 2 return no rows, so
		/// theirs are empty.
		/// </summary>
		public override void initialize( )
		{
			AV15UsnValRecuperacao = "";
			AV12IndJaExiste = "";
			scmdbuf = "";
			P00O12_A1022UsnDesAnot = new string[] {""} ;
			P00O12_A59UsnNroSeq = new short[1] ;
			P00O12_A52UsbCod = new string[] {""} ;
			P00O12_A60UsnValRecu = new string[] {""} ;
			P00O12_n60UsnValRecu = new bool[] {false} ;
			A1022UsnDesAnot = "";
			A52UsbCod = "";
			A60UsnValRecu = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new gravacomplementoparaleitor__default(),
				new Object[][] {
					new Object[] {
					P00O12_A1022UsnDesAnot, P00O12_A59UsnNroSeq, P00O12_A52UsbCod, P00O12_A60UsnValRecu, P00O12_n60UsnValRecu
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV14UsnNroSeq ;
		private short AV16UndCod ;
		private short GXt_int1 ;
		private short A59UsnNroSeq ;
		private int GX_INS20 ;
		private string AV10UsbCod ;
		private string AV8TipComplemento ;
		private string AV15UsnValRecuperacao ;
		private string AV12IndJaExiste ;
		private string scmdbuf ;
		private string A52UsbCod ;
		private string A60UsnValRecu ;
		private string Gx_emsg ;
		private bool n60UsnValRecu ;
		private string AV13UsnDesAnotacoes ;
		private string A1022UsnDesAnot ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that receive the current row of cursor 0.
		/// </summary>
		private string[] P00O12_A1022UsnDesAnot ;
		private short[] P00O12_A59UsnNroSeq ;
		private string[] P00O12_A52UsbCod ;
		private string[] P00O12_A60UsnValRecu ;
		private bool[] P00O12_n60UsnValRecu ;
	}

	public class gravacomplementoparaleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor order here fixes the indexes 0, 1 and 2 that executePrivate passes to pr_default.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new UpdateCursor(def[1])
			  ,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances and built only on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00O12;
				 prmP00O12 = new Object[] {
				new Object[] {"AV10UsbCod",GXType.Char,14,0} ,
				new Object[] {"AV14UsnNroSeq",GXType.Int16,3,0}
				};
				Object[] prmP00O13;
				 prmP00O13 = new Object[] {
				new Object[] {"UsnDesAnot",GXType.Clob,10240,0} ,
				new Object[] {"UsnValRecu",GXType.Char,50,0} ,
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				};
				Object[] prmP00O14;
				 prmP00O14 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GXType.Int16,3,0} ,
				new Object[] {"UsnDesAnot",GXType.Clob,10240,0} ,
				new Object[] {"UsnValRecu",GXType.Char,50,0}
				};
				// The select locks the matching row with FOR UPDATE NOWAIT, so the update that
				// follows writes the row that was just read.
				def= new CursorDef[] {
					new CursorDef("P00O12", "SELECT UsnDesAnot, UsnNroSeq, UsbCod, UsnValRecu FROM EMT014 WHERE UsbCod = :AV10UsbCod and UsnNroSeq = :AV14UsnNroSeq ORDER BY UsbCod, UsnNroSeq  FOR UPDATE OF UsnDesAnot, UsnValRecu NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK | GxErrorMask.GX_NOMASK , false, this,prmP00O12,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00O13", "UPDATE EMT014 SET UsnDesAnot=:UsnDesAnot, UsnValRecu=:UsnValRecu  WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00O13)
					,new CursorDef("P00O14", "INSERT INTO EMT014(UsbCod, UsnNroSeq, UsnDesAnot, UsnValRecu) VALUES(:UsbCod, :UsnNroSeq, :UsnDesAnot, :UsnValRecu)", GxErrorMask.GX_NOMASK, prmP00O14)
				   };
			}
		}

		/// <summary>
		/// Columns are read by 1-based position in the SELECT list; wasNull(4) must follow the read
		/// of column 4 to record whether UsnValRecu was NULL.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getLongVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 14);
						((string[]) buf[3])[0] = rslt.getString(4, 50);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// Entries in parms follow the object arrays built in executePrivate, not the SQL parameter
		/// numbers.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
					// Five entries feed four SQL parameters: parms[1] is the null flag and
					// parms[2] the value for UsnValRecu.
					case 1 :
						// The annotation is bound as long text, matching its Clob definition of up
						// to 10240 characters.
						stmt.SetParameterLVChar(1, (string)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(2, (string)parms[2]);
						}
						stmt.SetParameterChar(3, (string)parms[3]);
						stmt.SetParameter(4, (short)parms[4]);
						return;
					// Same layout as the update, but the null flag is parms[3] and the value
					// parms[4], since the insert lists the key columns first.
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterLVChar(3, (string)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(4, (string)parms[4]);
						}
						return;
			}
		}

	}

}
