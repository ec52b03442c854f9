/*
 * Defines SQL cursors that read and update name and address columns of Emt011, plus a procedure
 * that checks whether the current user holds a given right. The helper builds its cursor
 * definitions once. It copies each fetched row into caller buffers and binds update values,
 * sending NULL where a paired flag asks for it. The procedure gets the user code and asks pgsp029
 * whether access is granted. If not, it builds an error text from the right's description and
 * redirects to quariren049.aspx; if so, it returns the user code.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Each cursor index means the same thing across getCursors, getResults and setParameters: 0 is
	/// the locking SELECT and 1 is the UPDATE.
	/// </summary>
	public class formataleitor__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// The field is static, so the definitions built by the first cursorDefinitions call are
		/// reused by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01NH2;
				 prmP01NH2 = new Object[] {
				new ParDef("@AV8ParmCodUnidadeDepositaria",GXType.Int16,3,0) ,
				new ParDef("@AV9ParmTipLeitor",GXType.NChar,3,0)
				};
				 Object[] prmP01NH3;
				 prmP01NH3 = new Object[] {
				new ParDef("@UsbNom",GXType.NChar,80,0) ,
				new ParDef("@UsbNomPai",GXType.NChar,45,0) ,
				new ParDef("@UsbNomMae",GXType.NChar,45,0) ,
				new ParDef("@UsbNomConj",GXType.NChar,45,0) ,
				new ParDef("@UsbDesEnde",GXType.NChar,45,0) ,
				new ParDef("@UsbNomBair",GXType.NChar,25,0) ,
				new ParDef("@UsbNomCida",GXType.NChar,25,0) ,
				new ParDef("@UsbCod",GXType.NChar,14,0)
				};
				// Cursor 0 returns rows whose SetCod equals the first parameter, and skips the
				// type filter when the trimmed type parameter is NULL. FOR UPDATE NOWAIT locks the
				// seven text columns and makes a lock held elsewhere fail at once instead of
				// waiting.
				def= new CursorDef[] {
					new CursorDef("P01NH2", "SELECT TiuCod, SetCod, UsbIndAtiv, UsbNom, UsbNomPai, UsbNomMae, UsbNomConj, UsbDesEnde, UsbNomBair, UsbNomCida, UsbCod FROM Emt011 WHERE (SetCod = :AV8ParmCodUnidadeDepositaria) AND ((rtrim(:AV9ParmTipLeitor) IS NULL) or TiuCod = :AV9ParmTipLeitor) ORDER BY SetCod  FOR UPDATE OF UsbNom, UsbNomPai, UsbNomMae, UsbNomConj, UsbDesEnde, UsbNomBair, UsbNomCida NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NH2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01NH3", "UPDATE Emt011 SET UsbNom=:UsbNom, UsbNomPai=:UsbNomPai, UsbNomMae=:UsbNomMae, UsbNomConj=:UsbNomConj, UsbDesEnde=:UsbDesEnde, UsbNomBair=:UsbNomBair, UsbNomCida=:UsbNomCida  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01NH3)
				};
			}
		}

		/// <summary>
		/// Buffer slots do not match column numbers, because null flags follow SetCod, UsbNomPai,
		/// UsbNomMae and UsbNomConj. Eleven columns therefore fill fifteen slots; for example,
		/// column 5 goes to buf[5] and its null flag to buf[6].
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 1);
					((string[]) buf[4])[0] = rslt.getString(4, 80);
					((string[]) buf[5])[0] = rslt.getString(5, 45);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 45);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getString(7, 45);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((string[]) buf[11])[0] = rslt.getString(8, 45);
					((string[]) buf[12])[0] = rslt.getString(9, 25);
					((string[]) buf[13])[0] = rslt.getString(10, 25);
					((string[]) buf[14])[0] = rslt.getString(11, 14);
					break;
			}
		}

		/// <summary>
		/// For cursor 1, parms holds UsbNom, then a (null flag, value) pair for each of UsbNomPai,
		/// UsbNomMae and UsbNomConj, then UsbDesEnde, UsbNomBair, UsbNomCida and the key UsbCod.
		/// For example, parms[3] set to true sends NULL for UsbNomMae and ignores parms[4].
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// The unboxing cast needs a boxed short, matching the Int16 ParDef; a boxed
					// int would throw InvalidCastException.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
					case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (string)parms[2]);
					}
					if ( (bool)parms[3] )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(3, (string)parms[4]);
					}
					if ( (bool)parms[5] )
					{
						stmt.setNull( 4 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(4, (string)parms[6]);
					}
					stmt.SetParameterChar(5, (string)parms[7]);
					stmt.SetParameterChar(6, (string)parms[8]);
					stmt.SetParameterChar(7, (string)parms[9]);
					stmt.SetParameterChar(8, (string)parms[10]);
					return;
			}
		}

	}

}
namespace GeneXus.Programs {
	/// <summary>
	/// Both execute paths call initialize before executePrivate, because pr_default and its row
	/// buffers are created there.
	/// </summary>
	public class validaacessoaodireito : GXProcedure
	{
		/// <summary>
		/// Builds and owns its own context; IsMain makes cleanup close that context's connections.
		/// </summary>
		public validaacessoaodireito( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false leaves the caller's connections open at
		/// cleanup.
		/// </summary>
		public validaacessoaodireito( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output stays empty unless access is granted.
		/// </summary>
		public void execute( string aP0_ParmCodDireito ,
                           out string aP1_ParmCodOperadorCorrente )
		{
			this.AV8ParmCodDireito = aP0_ParmCodDireito;
			this.AV9ParmCodOperadorCorrente = "" ;
			initialize();
			executePrivate();
			aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
		}

		public string executeUdp( string aP0_ParmCodDireito )
		{
			execute(aP0_ParmCodDireito, out aP1_ParmCodOperadorCorrente);
			return AV9ParmCodOperadorCorrente ;
		}

		/// <summary>
		/// The work runs on a new instance on a pool thread. The out value is copied from this
		/// instance's field, not from the queued instance.
		/// </summary>
		public void executeSubmit( string aP0_ParmCodDireito ,
                                 out string aP1_ParmCodOperadorCorrente )
		{
			validaacessoaodireito objvalidaacessoaodireito;
			objvalidaacessoaodireito = new validaacessoaodireito();
			objvalidaacessoaodireito.AV8ParmCodDireito = aP0_ParmCodDireito;
			objvalidaacessoaodireito.AV9ParmCodOperadorCorrente = "" ;
			objvalidaacessoaodireito.context.SetSubmitInitialConfig(context);
			objvalidaacessoaodireito.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objvalidaacessoaodireito);
			aP1_ParmCodOperadorCorrente=this.AV9ParmCodOperadorCorrente;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validaacessoaodireito)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Order matters: pmip046 fills AV10UsuCod, and the next two calls and cursor 0 all use
		/// that code.
		/// </summary>
		private void executePrivate( )
		{
			new pmip046(context ).execute( ref  AV10UsuCod) ;
			new limpasubcabecalhotemporario(context ).execute(  AV10UsuCod) ;
			new pgsp029(context ).execute( ref  AV10UsuCod, ref  AV8ParmCodDireito, ref  AV11IndAcessoLiberado) ;
			/* Using cursor P000R2 */
			pr_default.execute(0, new Object[] {AV10UsuCod});
			// The break means at most the first row is read; status 101 ends the loop when there
			// is no row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A124UsuCod = P000R2_A124UsuCod[0];
				A1028UsuDesSenh = P000R2_A1028UsuDesSenh[0];
				A1030UsuInd3 = P000R2_A1030UsuInd3[0];
				// Adds a message naming the right when the user row's UsuInd3 is "S".
				if ( StringUtil.StrCmp(A1030UsuInd3, "S") == 0 )
				{
					GX_msglist.addItem("Permissão requerida: "+AV8ParmCodDireito);
				}
				break;
			}
			pr_default.close(0);
			// Any value other than exactly "S" counts as denial.
			if ( StringUtil.StrCmp(AV11IndAcessoLiberado, "S") != 0 )
			{
				// Keeps the plain message if cursor 1 finds no row for the right.
				AV12MsgErro = "Acesso não permitido. Direito: "+AV8ParmCodDireito;
				/* Using cursor P000R3 */
				pr_default.execute(1, new Object[] {AV8ParmCodDireito});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A182DirCod = P000R3_A182DirCod[0];
					A472DirDes = P000R3_A472DirDes[0];
					// For example, "Acesso não permitido. Direito: X" becomes "Acesso não
					// permitido. Direito: X - " followed by the description.
					AV12MsgErro = StringUtil.Trim( AV12MsgErro)+" - "+A472DirDes;
					break;
				}
				pr_default.close(1);
				// Both arguments are right-trimmed and URL-encoded, then joined with a comma.
				CallWebObject("quariren049.aspx"+"?"+GXUtil.UrlEncode(StringUtil.RTrim("O")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV12MsgErro)));
				context.wjLocDisableFrm = 1;
			}
			else
			{
				AV9ParmCodOperadorCorrente = AV10UsuCod;
			}
			cleanup();
		}

		/// <summary>
		/// exitApplication runs whether or not IsMain is set.
		/// </summary>
		public override void cleanup( )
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
		/// Each cursor column is bound to a one-element array, and fetched values land at index 0,
		/// which executePrivate reads.
		/// </summary>
		public override void initialize( )
		{
			AV10UsuCod = "";
			AV11IndAcessoLiberado = "";
			scmdbuf = "";
			P000R2_A124UsuCod = new string[] {""} ;
			P000R2_A1028UsuDesSenh = new string[] {""} ;
			P000R2_A1030UsuInd3 = new string[] {""} ;
			A124UsuCod = "";
			A1028UsuDesSenh = "";
			A1030UsuInd3 = "";
			AV12MsgErro = "";
			P000R3_A182DirCod = new string[] {""} ;
			P000R3_A472DirDes = new string[] {""} ;
			A182DirCod = "";
			A472DirDes = "";
			pr_default = new DataStoreProvider(context, new validaacessoaodireito__default(),
				new Object[][] {
					new Object[] {
					P000R2_A124UsuCod, P000R2_A1028UsuDesSenh, P000R2_A1030UsuInd3
					}
					, new Object[] {
					P000R3_A182DirCod, P000R3_A472DirDes
					}
				}
			);
			// Clears any error code left in the context before this run.
			context.Gx_err = 0;
		}

		private string AV8ParmCodDireito ;
		private string AV9ParmCodOperadorCorrente ;
		private string AV10UsuCod ;
		private string AV11IndAcessoLiberado ;
		private string scmdbuf ;
		private string A124UsuCod ;
		private string A1028UsuDesSenh ;
		private string A1030UsuInd3 ;
		private string AV12MsgErro ;
		private string A182DirCod ;
		private string A472DirDes ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P000R2_A124UsuCod ;
		private string[] P000R2_A1028UsuDesSenh ;
		private string[] P000R2_A1030UsuInd3 ;
		private string[] P000R3_A182DirCod ;
		private string[] P000R3_A472DirDes ;
		private string aP1_ParmCodOperadorCorrente ;
	}

}
