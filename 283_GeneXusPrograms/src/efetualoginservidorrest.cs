/*
 * Logs in to a remote REST service and keeps the returned token in the web session under
 * "Token-OAI-PMH". If the session already holds a token, the procedure first posts a "logout"
 * through conexaoemservidorrest. It then reads a user code and password from the first T0097 row
 * whose IaeTipInte is 4, builds a JSON body from them and posts "login". A non-blank token from
 * that call is written back to the session. The second class defines the single read cursor and
 * fills the arrays that initialize hands to the data store provider, so initialize must run before
 * executePrivate.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class efetualoginservidorrest : GXProcedure
{
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup closes that context's connections.
		/// </summary>
		public efetualoginservidorrest( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Uses the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public efetualoginservidorrest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_ValToken ,
		                    out string aP1_TemErro )
		{
			this.AV10ValToken = "" ;
			this.AV11TemErro = "" ;
			initialize();
			executePrivate();
			aP0_ValToken=this.AV10ValToken;
			aP1_TemErro=this.AV11TemErro;
		}

		/// <summary>
		/// Same run as execute, but the error text comes back as the return value and only the
		/// token is an out parameter.
		/// </summary>
		public string executeUdp( out string aP0_ValToken )
		{
			this.AV10ValToken = "" ;
			this.AV11TemErro = "" ;
			initialize();
			executePrivate();
			aP0_ValToken=this.AV10ValToken;
			aP1_TemErro=this.AV11TemErro;
			return AV11TemErro ;
		}

		/// <summary>
		/// The work is queued on the thread pool and runs on a separate, newly initialized
		/// instance; exceptions there go to executePrivateCatch.
		/// </summary>
		public void executeSubmit( out string aP0_ValToken ,
		                          out string aP1_TemErro )
		{
			efetualoginservidorrest objefetualoginservidorrest;
			objefetualoginservidorrest = new efetualoginservidorrest();
			objefetualoginservidorrest.AV10ValToken = "" ;
			objefetualoginservidorrest.AV11TemErro = "" ;
			objefetualoginservidorrest.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objefetualoginservidorrest.executePrivateCatch ));
			aP0_ValToken=this.AV10ValToken;
			aP1_TemErro=this.AV11TemErro;
		}

		/// <summary>
		/// A background run has no caller to receive exceptions, so they are written to the event
		/// log instead.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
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

		private void executePrivate( )
		{
			AV10ValToken = AV13WebSession.Get("Token-OAI-PMH");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValToken)) )
			{
				// The logout call's outputs overwrite AV10ValToken and AV11TemErro before the
				// login below.
				new conexaoemservidorrest(context ).execute(  4,  "json",  "text",  AV10ValToken,  "",  "logout",  "POST",  "N", out  AV10ValToken, out  AV11TemErro) ;
			}
			/* Using cursor P01C82 */
			pr_default.execute(0);
			// Status 101 marks the end of the cursor. Only the first row is read before the break.
			// With no matching row, both credentials stay "" from initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1017IaeTipInte = P01C82_A1017IaeTipInte[0] ;
				A1024IaeCodUsua = P01C82_A1024IaeCodUsua[0] ;
				n1024IaeCodUsua = P01C82_n1024IaeCodUsua[0] ;
				A1025IaeValSenh = P01C82_A1025IaeValSenh[0] ;
				n1025IaeValSenh = P01C82_n1025IaeValSenh[0] ;
				AV8IaeCodUsuario = A1024IaeCodUsua;
				AV9IaeValSenha = A1025IaeValSenh;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV12StringJSON = "{\"email\":\"" + StringUtil.Trim( AV8IaeCodUsuario) + "\", \"password\":\"" + StringUtil.Trim( AV9IaeValSenha) + "\"}";
			new conexaoemservidorrest(context ).execute(  4,  "json",  "text",  "",  AV12StringJSON,  "login",  "POST",  "N", out  AV10ValToken, out  AV11TemErro) ;
			// A blank token leaves the session value as it was.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ValToken)) )
			{
				AV13WebSession.Set("Token-OAI-PMH", AV10ValToken);
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every executePrivate call; connections are closed only when this
		/// instance owns the context.
		/// </summary>
		protected void cleanup( )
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

		public override void initialize( )
		{
			AV13WebSession = new GxWebSession( context);
			scmdbuf = "";
			P01C82_A1017IaeTipInte = new short[1] ;
			P01C82_A1024IaeCodUsua = new string[] {""} ;
			P01C82_n1024IaeCodUsua = new bool[] {false} ;
			P01C82_A1025IaeValSenh = new string[] {""} ;
			P01C82_n1025IaeValSenh = new bool[] {false} ;
			A1024IaeCodUsua = "";
			A1025IaeValSenh = "";
			AV8IaeCodUsuario = "";
			AV9IaeValSenha = "";
			AV12StringJSON = "";
			// The buffer arrays are bound by position, so their order must match the buf indexes
			// used in getResults.
			pr_default = new DataStoreProvider(context, new efetualoginservidorrest__default(),
				new Object[][] {
					new Object[] {
					P01C82_A1017IaeTipInte, P01C82_A1024IaeCodUsua, P01C82_n1024IaeCodUsua, P01C82_A1025IaeValSenh, P01C82_n1025IaeValSenh
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1017IaeTipInte ;
		private string AV11TemErro ;
		private string AV10ValToken ;
		private string scmdbuf ;
		private string A1024IaeCodUsua ;
		private string A1025IaeValSenh ;
		private string AV8IaeCodUsuario ;
		private string AV9IaeValSenha ;
		private string AV12StringJSON ;
		private bool n1024IaeCodUsua ;
		private bool n1025IaeValSenh ;
		private GxWebSession AV13WebSession ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01C82_A1017IaeTipInte ;
		private string[] P01C82_A1024IaeCodUsua ;
		private bool[] P01C82_n1024IaeCodUsua ;
		private string[] P01C82_A1025IaeValSenh ;
		private bool[] P01C82_n1025IaeValSenh ;
		private string aP0_ValToken ;
		private string aP1_TemErro ;
	}

	public class efetualoginservidorrest__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static and built once on first use, so every instance shares the same cursor definition.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01C82 ;
				prmP01C82 = new Object[] {
				} ;
				def= new CursorDef[] {
					new CursorDef("P01C82", "SELECT IaeTipInte, IaeCodUsua, IaeValSenh FROM T0097 WHERE IaeTipInte = 4 ORDER BY IaeTipInte ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01C82, 1, 0, false, true)
				};
			}
		}

		public void getResults( int cursor ,
		                       IFieldGetter rslt ,
		                       Object[] buf )
		{
			switch ( cursor )
			{
				// Fills slot 0 of each buffer: the user code is read at up to 50 characters and
				// the password at up to 30, each with its own null flag.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 30);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					break;
			}
		}

		/// <summary>
		/// Nothing is bound, because the query filters on the literal value 4.
		/// </summary>
		public void setParameters( int cursor ,
		                          IFieldSetter stmt ,
		                          Object[] parms )
		{
		}

	}

}
