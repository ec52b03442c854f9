/*
 * Checks a caller-supplied string against the output of montapalavrasecreta and, only when they
 * are equal, goes through every row of table T0050. For each row it copies CaeCod into DvoCodCate
 * and UndCod into DvoCodUnid, and sets DvoTipSitu to "G". Rows are read through cursor 0 of the
 * helper class at the end of the file, whose getResults fills one-element arrays that the loop
 * copies into fields. Each row is written back through cursor 1, whose setParameters binds those
 * fields by the row key. Whatever the result, a message is added to the message list and cleanup
 * commits the data stores. initialize must run before executePrivate, because it creates the data
 * store provider and the cursor buffers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;

namespace GeneXus.Programs
{
	/// <summary>
	/// Runs either synchronously through execute or on a thread pool worker through executeSubmit;
	/// IsMain decides whether cleanup closes the connections.
	/// </summary>
	public class iniciarcamposcontroleemprestimoentrebibliotecas : GXProcedure
	{
		/// <summary>
		/// Creates and loads its own context, so it marks itself as main, and cleanup closes the
		/// connections this instance opened.
		/// </summary>
		public iniciarcamposcontroleemprestimoentrebibliotecas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Uses the caller's context, so IsMain is false and cleanup leaves the connections open
		/// for the caller.
		/// </summary>
		public iniciarcamposcontroleemprestimoentrebibliotecas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize has to come before executePrivate, because pr_default and the cursor buffers
		/// are only created there.
		/// </summary>
		public void execute( String aP0_ParmValSenha )
		{
			this.AV9ParmValSenha = aP0_ParmValSenha;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Builds a separate instance with its own context, copies the submit settings from this
		/// context, and queues it. The method returns before the work finishes, and any exception
		/// is only logged.
		/// </summary>
		public void executeSubmit( String aP0_ParmValSenha )
		{
			iniciarcamposcontroleemprestimoentrebibliotecas objiniciarcamposcontroleemprestimoentrebibliotecas;
			objiniciarcamposcontroleemprestimoentrebibliotecas = new iniciarcamposcontroleemprestimoentrebibliotecas();
			objiniciarcamposcontroleemprestimoentrebibliotecas.AV9ParmValSenha = aP0_ParmValSenha;
			objiniciarcamposcontroleemprestimoentrebibliotecas.context.SetSubmitInitialConfig(context);
			objiniciarcamposcontroleemprestimoentrebibliotecas.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objiniciarcamposcontroleemprestimoentrebibliotecas);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((iniciarcamposcontroleemprestimoentrebibliotecas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// The flag is "N" until the check fails and then becomes "S"; the update block runs
			// only while the flag is still "N". This first test always passes, because the flag
			// was set just before it.
			AV12TemErro = "N";
			if ( StringUtil.StrCmp(AV12TemErro, "N") == 0 )
			{
				// GXt_char1 is a scratch out slot for the call and is reused later for pgsp071.
				GXt_char1 = AV11SenhaSistema;
				new montapalavrasecreta(context ).execute( out  GXt_char1) ;
				AV11SenhaSistema = GXt_char1;
				// StrCmp returns nonzero for any difference between the strings. In that case
				// AV8MsgErro holds the error, and no row is read or changed.
				if ( StringUtil.StrCmp(AV9ParmValSenha, AV11SenhaSistema) != 0 )
				{
					AV12TemErro = "S";
					AV8MsgErro = "Senha incorreta";
				}
			}
			if ( StringUtil.StrCmp(AV12TemErro, "N") == 0 )
			{
				AV10QtdRegistros = 0;
				/* Using cursor P01DA2 */
				pr_default.execute(0);
				// A status of 101 marks the end of the cursor; an empty table skips the loop and
				// leaves the count at 0.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the current row out of the one-element buffers that getResults fills;
					// each n-flag records whether that column was NULL.
					A24CaeCod = P01DA2_A24CaeCod[0];
					A1144DvoCodCate = P01DA2_A1144DvoCodCate[0];
					n1144DvoCodCate = P01DA2_n1144DvoCodCate[0];
					A16UndCod = P01DA2_A16UndCod[0];
					A33DvoCodUnid = P01DA2_A33DvoCodUnid[0];
					n33DvoCodUnid = P01DA2_n33DvoCodUnid[0];
					A34DvoTipSitu = P01DA2_A34DvoTipSitu[0];
					n34DvoTipSitu = P01DA2_n34DvoTipSitu[0];
					A5DocNro = P01DA2_A5DocNro[0];
					A17DoeNroSequ = P01DA2_A17DoeNroSequ[0];
					A22DvoNroVolu = P01DA2_A22DvoNroVolu[0];
					A23DvoNroTomo = P01DA2_A23DvoNroTomo[0];
					// New values are computed here, and the n-flags are cleared so that
					// setParameters binds these values instead of NULL, even when the source
					// columns held NULL before.
					A1144DvoCodCate = A24CaeCod;
					n1144DvoCodCate = false;
					A33DvoCodUnid = A16UndCod;
					n33DvoCodUnid = false;
					A34DvoTipSitu = "G";
					n34DvoTipSitu = false;
					// Counts every row fetched and updated, whether or not its values actually
					// changed.
					AV10QtdRegistros = (int)(AV10QtdRegistros+1);
					/* Using cursor P01DA3 */
					pr_default.execute(1, new Object[] {n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
					// The parameter array order must match the parms indices read in
					// setParameters. Cursor 1 is closed after each update so it can be run again
					// for the next row.
					pr_default.close(1);
					// Marks T0050 as updated in the data store's smart cache after each row write.
					dsDefault.SmartCacheProvider.SetUpdated("T0050");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// The count is formatted five characters wide with no decimals, so 42 becomes "
				// 42".
				AV8MsgErro = "Quantidade de itens modificados: "+StringUtil.Str( (decimal)(AV10QtdRegistros), 5, 0) ;
				// AV19UsuCod is passed by reference to pmip046 and then forwarded to pgsp054 in
				// the history entry.
				new pmip046(context ).execute( ref  AV19UsuCod) ;
				AV15HstTipEntidade = "S";
				AV13HstCodEntidade = "";
				AV16HstTipOcorrencia = "UPD";
				GXt_char1 = AV18IpStation;
				new pgsp071(context ).execute( out  GXt_char1) ;
				AV18IpStation = GXt_char1;
				// Substring starts counting at 1 here, so this keeps the first 15 characters of
				// the pgsp071 output as the station code.
				AV14HstCodEstacao = StringUtil.Substring( AV18IpStation, 1, 15);
				AV20HstDscLog = "Iniciou campos empréstimo entre bibliotecas. " + AV8MsgErro;
				// A history entry is written only after the rows are updated. A failed check skips
				// it and leaves only the error message.
				new pgsp054(context ).execute( ref  AV15HstTipEntidade, ref  AV13HstCodEntidade, ref  AV19UsuCod, ref  AV16HstTipOcorrencia, ref  AV14HstCodEstacao, ref  AV20HstDscLog) ;
			}
			// Runs on both paths, so the message list always gets either the error text or the
			// count of modified rows.
			GX_msglist.addItem(AV8MsgErro);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the row updates made in the loop. This runs for both the synchronous path
			// and the queued path, because executePrivate calls cleanup itself.
			context.CommitDataStores("iniciarcamposcontroleemprestimoentrebibliotecas",pr_default);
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
		/// Resets the working fields and allocates the single-element arrays that getResults writes
		/// into. The provider receives these buffers for cursor 0 and an empty buffer list for
		/// update cursor 1.
		/// </summary>
		public override void initialize( )
		{
			AV12TemErro = "";
			AV11SenhaSistema = "";
			AV8MsgErro = "";
			scmdbuf = "";
			P01DA2_A24CaeCod = new short[1] ;
			P01DA2_A1144DvoCodCate = new short[1] ;
			P01DA2_n1144DvoCodCate = new bool[] {false} ;
			P01DA2_A16UndCod = new short[1] ;
			P01DA2_A33DvoCodUnid = new short[1] ;
			P01DA2_n33DvoCodUnid = new bool[] {false} ;
			P01DA2_A34DvoTipSitu = new String[] {""} ;
			P01DA2_n34DvoTipSitu = new bool[] {false} ;
			P01DA2_A5DocNro = new int[1] ;
			P01DA2_A17DoeNroSequ = new short[1] ;
			P01DA2_A22DvoNroVolu = new int[1] ;
			P01DA2_A23DvoNroTomo = new short[1] ;
			A34DvoTipSitu = "";
			AV19UsuCod = "";
			AV15HstTipEntidade = "";
			AV13HstCodEntidade = "";
			AV16HstTipOcorrencia = "";
			AV18IpStation = "";
			GXt_char1 = "";
			AV14HstCodEstacao = "";
			AV20HstDscLog = "";
			pr_default = new DataStoreProvider(context, new iniciarcamposcontroleemprestimoentrebibliotecas__default(),
				new Object[][] {
					new Object[] {
					P01DA2_A24CaeCod, P01DA2_A1144DvoCodCate, P01DA2_n1144DvoCodCate, P01DA2_A16UndCod, P01DA2_A33DvoCodUnid, P01DA2_n33DvoCodUnid, P01DA2_A34DvoTipSitu, P01DA2_n34DvoTipSitu, P01DA2_A5DocNro, P01DA2_A17DoeNroSequ,
					P01DA2_A22DvoNroVolu, P01DA2_A23DvoNroTomo
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A24CaeCod ;
		private short A1144DvoCodCate ;
		private short A16UndCod ;
		private short A33DvoCodUnid ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private int AV10QtdRegistros ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private String AV9ParmValSenha ;
		private String AV12TemErro ;
		private String AV11SenhaSistema ;
		private String AV8MsgErro ;
		private String scmdbuf ;
		private String A34DvoTipSitu ;
		private String AV19UsuCod ;
		private String AV15HstTipEntidade ;
		private String AV13HstCodEntidade ;
		private String AV16HstTipOcorrencia ;
		private String AV18IpStation ;
		private String GXt_char1 ;
		private String AV14HstCodEstacao ;
		private bool n1144DvoCodCate ;
		private bool n33DvoCodUnid ;
		private bool n34DvoTipSitu ;
		private String AV20HstDscLog ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01DA2_A24CaeCod ;
		private short[] P01DA2_A1144DvoCodCate ;
		private bool[] P01DA2_n1144DvoCodCate ;
		private short[] P01DA2_A16UndCod ;
		private short[] P01DA2_A33DvoCodUnid ;
		private bool[] P01DA2_n33DvoCodUnid ;
		private String[] P01DA2_A34DvoTipSitu ;
		private bool[] P01DA2_n34DvoTipSitu ;
		private int[] P01DA2_A5DocNro ;
		private short[] P01DA2_A17DoeNroSequ ;
		private int[] P01DA2_A22DvoNroVolu ;
		private short[] P01DA2_A23DvoNroTomo ;
	}

	/// <summary>
	/// The cursor positions in getCursors match the indices used by pr_default.execute(0) for the
	/// SELECT and execute(1) for the UPDATE.
	/// </summary>
	public class iniciarcamposcontroleemprestimoentrebibliotecas__default : DataStoreHelperBase, IDataStoreHelper
	{
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors()
      {
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
      }

      private void cursorDefinitions()
      {
			// def is static, so the cursor definitions are built once and shared by every
			// instance.
			if ( def == null )
			 {
			   Object[] prmP01DA2;
			   prmP01DA2 = new Object[] {
			   };
			   Object[] prmP01DA3;
			   prmP01DA3 = new Object[] {
			   new Object[] {"DvoCodCate",GXType.Int16,3,0} ,
			   new Object[] {"DvoCodUnid",GXType.Int16,3,0} ,
			   new Object[] {"DvoTipSitu",GXType.Char,1,0} ,
			   new Object[] {"DocNro",GXType.Int32,6,0} ,
			   new Object[] {"UndCod",GXType.Int16,3,0} ,
			   new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
			   new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
			   new Object[] {"DvoNroTomo",GXType.Int16,2,0}
			   };
			   // FOR UPDATE with NOWAIT locks each row as it is read, and a row already locked by
			   // another session raises an error instead of waiting. The UPDATE matches on the
			   // same five columns the SELECT orders by, so each write targets the row that was
			   // just fetched.
			   def= new CursorDef[] {
				  new CursorDef("P01DA2", "SELECT CaeCod, DvoCodCate, UndCod, DvoCodUnid, DvoTipSitu, DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo  FOR UPDATE OF DvoCodCate, DvoCodUnid, DvoTipSitu NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DA2,1, GxCacheFrequency.OFF ,true,false )
				 ,new CursorDef("P01DA3", "UPDATE T0050 SET DvoCodCate=:DvoCodCate, DvoCodUnid=:DvoCodUnid, DvoTipSitu=:DvoTipSitu  WHERE DocNro = :DocNro AND UndCod = :UndCod AND DoeNroSequ = :DoeNroSequ AND DvoNroVolu = :DvoNroVolu AND DvoNroTomo = :DvoNroTomo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DA3)
			 };
			}
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
			switch ( cursor )
			{
					// Column numbers are 1-based and follow the SELECT order. Each wasNull call
					// comes right after the get for its nullable column, so the flag belongs to
					// that column.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((String[]) buf[6])[0] = rslt.getString(5, 1);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((int[]) buf[8])[0] = rslt.getInt(6);
						((short[]) buf[9])[0] = rslt.getShort(7);
						((int[]) buf[10])[0] = rslt.getInt(8);
						((short[]) buf[11])[0] = rslt.getShort(9);
						break;
			}
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
			switch ( cursor )
			{
					// parms holds a null flag and a value for each of the three SET columns at
					// indices 0 to 5, then the five key values at indices 6 to 10, bound to
					// placeholders 4 to 8. A true flag binds NULL with the column's SQL type.
					case 1 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(1, (short)parms[1]);
						}
						if ( (bool)parms[2] )
						{
							stmt.setNull( 2 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(2, (short)parms[3]);
						}
						if ( (bool)parms[4] )
						{
							stmt.setNull( 3 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(3, (String)parms[5]);
						}
						stmt.SetParameter(4, (int)parms[6]);
						stmt.SetParameter(5, (short)parms[7]);
						stmt.SetParameter(6, (short)parms[8]);
						stmt.SetParameter(7, (int)parms[9]);
						stmt.SetParameter(8, (short)parms[10]);
						break;
			}
      }

	}

}
