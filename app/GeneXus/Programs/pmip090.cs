/*
 * Checks whether a user may access each depository unit listed in a role string, setting TemErro
 * to "S" on the first denial and to "N" otherwise. The string is parsed by pgsp048 into a count
 * and an integer array, and pmip088 answers each user/unit query. Gx_msg returns the message from
 * the last pmip088 call. initialize must run before executePrivate so the array and flags are
 * reset.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	public class pmip090 : GXProcedure
	{
		public pmip090( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmip090( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsuCod ,
							 string aP1_RolUnidadesDepositarias ,
							 out string aP2_TemErro ,
							 out string aP3_Gx_msg )
		{
			this.AV15UsuCod = aP0_UsuCod;
			this.AV9RolUnidadesDepositarias = aP1_RolUnidadesDepositarias;
			this.AV10TemErro = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP2_TemErro=this.AV10TemErro;
			aP3_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( string aP0_UsuCod ,
								  string aP1_RolUnidadesDepositarias ,
								  out string aP2_TemErro )
		{
			// Returns the message as the function result instead of an out parameter.
			execute(aP0_UsuCod, aP1_RolUnidadesDepositarias, out aP2_TemErro, out aP3_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( string aP0_UsuCod ,
								   string aP1_RolUnidadesDepositarias ,
								   out string aP2_TemErro ,
								   out string aP3_Gx_msg )
		{
			pmip090 objpmip090;
			objpmip090 = new pmip090();
			objpmip090.AV15UsuCod = aP0_UsuCod;
			objpmip090.AV9RolUnidadesDepositarias = aP1_RolUnidadesDepositarias;
			objpmip090.AV10TemErro = "" ;
			objpmip090.Gx_msg = "" ;
			objpmip090.context.SetSubmitInitialConfig(context);
			objpmip090.initialize();
			// The check runs on a fresh instance on a thread-pool worker; its exceptions are
			// logged by executePrivateCatch instead of reaching the caller.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmip090);
			aP2_TemErro=this.AV10TemErro;
			aP3_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip090)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV10TemErro = "N" ;
			AV11RolNumeros = this.AV9RolUnidadesDepositarias;
			new pgsp048(context ).execute( ref  AV11RolNumeros, ref  AV12VetNumero, ref  AV13QtdNumeros) ;
			// An empty list still gets one check, using unit code 0.
			if ( AV13QtdNumeros == 0 )
			{
				AV8UndCod = 0;
				new pmip088(context ).execute(  AV15UsuCod,  AV8UndCod, out  AV16IndAcessoPermitido, out  Gx_msg) ;
				if ( StringUtil.StrCmp(AV16IndAcessoPermitido, "N") == 0 )
				{
					AV10TemErro = "S" ;
				}
			}
			else
			{
				AV14i = 1;
				while ( AV14i <= AV13QtdNumeros )
				{
					// AV14i counts from 1 while the array is zero-based; each value is narrowed to
					// short.
					AV8UndCod = (short)(AV12VetNumero[AV14i-1]);
					new pmip088(context ).execute(  AV15UsuCod,  AV8UndCod, out  AV16IndAcessoPermitido, out  Gx_msg) ;
					if ( StringUtil.StrCmp(AV16IndAcessoPermitido, "N") == 0 )
					{
						AV10TemErro = "S" ;
					}
					if ( StringUtil.StrCmp(AV10TemErro, "S") == 0 )
					{
						// Setting the index to the count makes the next increment end the loop.
						// For example, with 3 units and a denial at i=1, i becomes 3, then 4, and
						// the loop exits.
						AV14i = AV13QtdNumeros;
					}
					AV14i = (int)(AV14i+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context through the
			// parameterless constructor.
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
			AV11RolNumeros = "";
			// Sized for up to 999 parsed unit numbers.
			AV12VetNumero = new int [999]
			;
			AV16IndAcessoPermitido = "";
			context.Gx_err = 0;
		}

		private short AV8UndCod ;
		private int[] AV12VetNumero ;
		private int AV13QtdNumeros ;
		private int AV14i ;
		private string AV15UsuCod ;
		private string AV9RolUnidadesDepositarias ;
		private string Gx_msg ;
		private string AV10TemErro ;
		private string AV11RolNumeros ;
		private string AV16IndAcessoPermitido ;
		private string aP2_TemErro ;
		private string aP3_Gx_msg ;
	}

}
