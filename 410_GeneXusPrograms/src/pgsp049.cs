/*
 * Checks an operator code and a supplied password against table T0017 and reports the outcome
 * through the TemErro and Mensagem arguments. execute copies the four ref arguments into fields,
 * calls initialize to clear the row buffers, runs executePrivate, then copies the fields back.
 * executePrivate first sets the error state, then reads at most one row for the code and releases
 * the data store. It then compares the stored value with the supplied one and ends in cleanup.
 * cleanup closes connections only when this instance built its own context.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.FAT;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pgsp049 : GXProcedure
	{
		private String A21UsuCod ;
		private String AV8SenhaIn ;
		private String AV9TemErro ;
		private String AV10Mensag ;
		private String scmdbuf ;
		private String A549UsuDes ;
		private String AV11UsuDes ;
		/// <summary>
		/// Null indicator for the UsuDesSenh column of the fetched row, taken from IsDBNull.
		/// </summary>
		private bool n549UsuDes ;
		private IGxDataStore dsDefault ;
		private String aP0_UsuCod ;
		private String aP1_SenhaInformada ;
		private String aP2_TemErro ;
		private String aP3_Mensagem ;
		private GxDbCommand cmP00CR2 ;
		private IDataReader P00CR2 ;
		/* Object Property */
		public pgsp049( )
		{
			// The parameterless constructor builds its own context with an Oracle data store, so
			// IsMain is true and cleanup will close the connections.
			context = new GeneXus.Application.GxContext( ) ;
			context.DataStores.Add( new GxDataStore(new GeneXus.Data.GxOracle(), "Default", context)) ;
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// This constructor shares the caller's context. IsMain false keeps cleanup from closing
		/// connections the caller still owns.
		/// </summary>
		public pgsp049( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref String aP0_UsuCod ,
                           ref String aP1_SenhaInformada ,
                           ref String aP2_TemErro ,
                           ref String aP3_Mensagem )
		{
			this.A21UsuCod = aP0_UsuCod;
			this.AV8SenhaIn = aP1_SenhaInformada;
			this.AV9TemErro = aP2_TemErro;
			this.AV10Mensag = aP3_Mensagem;
			initialize();
			executePrivate();
			aP0_UsuCod=this.A21UsuCod;
			aP1_SenhaInformada=this.AV8SenhaIn;
			aP2_TemErro=this.AV9TemErro;
			aP3_Mensagem=this.AV10Mensag;
		}

		public void executeSubmit( ref String aP0_UsuCod ,
                                 ref String aP1_SenhaInformada ,
                                 ref String aP2_TemErro ,
                                 ref String aP3_Mensagem )
		{
			pgsp049 objpgsp049;
			objpgsp049 = new pgsp049();
			objpgsp049.A21UsuCod = aP0_UsuCod;
			objpgsp049.AV8SenhaIn = aP1_SenhaInformada;
			objpgsp049.AV9TemErro = aP2_TemErro;
			objpgsp049.AV10Mensag = aP3_Mensagem;
			objpgsp049.initialize();
			// The work runs later on a pool thread. Its exceptions go to the event log through
			// executePrivateCatch and never reach this caller.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp049.executePrivateCatch));
			aP0_UsuCod=this.A21UsuCod;
			aP1_SenhaInformada=this.AV8SenhaIn;
			aP2_TemErro=this.AV9TemErro;
			aP3_Mensagem=this.AV10Mensag;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			// Starting from the failure state means a code with no matching row leaves TemErro as
			// S, with the "Operador sem cadastro" message.
			AV9TemErro = "S";
			AV10Mensag = "Operador sem cadastro";
			/* Using cursor P00CR2 */
			cmP00CR2 = new GxDbCommand(dsDefault.Db, "SELECT UsuCod, UsuDesSenh FROM T0017 WHERE UsuCod = ? ORDER BY UsuCod ", CursorType.Select, dsDefault, "Gsp049", "P00CR2", null) ;
			cmP00CR2.DbCommand.FetchSize = 1 ;
			// Result columns are bound as a 6-character UsuCod and a 10-character UsuDesSenh. The
			// single input parameter is the 6-character code.
			cmP00CR2.DbCommand.BindString(0, 6) ;
			cmP00CR2.DbCommand.BindString(1, 10) ;
			cmP00CR2.AddParameter( 1, 3, 6, 0, ParameterDirection.Input) ;
			cmP00CR2.SetParameterChar(0, A21UsuCod) ;
			cmP00CR2.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK ;
			cmP00CR2.FetchData(out P00CR2) ;
			while ( cmP00CR2.HasMoreRows )
			{
				A549UsuDes = dsDefault.Db.GetString(cmP00CR2, P00CR2, 1) ;
				n549UsuDes = P00CR2.IsDBNull(1) ;
				AV9TemErro = "N";
				// Padding with ten spaces and taking characters 1 to 10 always gives exactly 10
				// characters. For example, a stored abc1 becomes abc1 followed by six spaces.
				AV11UsuDes = StringUtil.Substring( StringUtil.Concat( A549UsuDes, "          ", ""), 1, 10);
				AV10Mensag = "";
				// Only the first matching row is used; the break leaves the loop after it.
				break;
			}
			if ( cmP00CR2 != null )
			{
				cmP00CR2.DbCommand.Close() ;
			}
			dsDefault.Release() ;
			// Both values are right-trimmed before the comparison, so padding and trailing blanks
			// in the input do not count. A mismatch turns the found case back into an error with
			// the "Senha inválida !" message.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TemErro), "N") == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV11UsuDes), StringUtil.RTrim( AV8SenhaIn)) != 0 )
				{
					AV9TemErro = "S";
					AV10Mensag = "Senha inválida !";
				}
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_UsuCod = A21UsuCod;
			this.aP1_SenhaInformada = AV8SenhaIn;
			this.aP2_TemErro = AV9TemErro;
			this.aP3_Mensagem = AV10Mensag;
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
			scmdbuf = "" ;
			A549UsuDes = "" ;
			n549UsuDes = false ;
			AV11UsuDes = "" ;
			context.Gx_err = 0 ;
		}

	}

}
