/*
 * Takes a text list of depositary unit codes, has pgsp048 turn it into an array of codes plus a
 * count, and validates each code in turn. It returns the count, an "S"/"N" error flag and the
 * validation message. execute copies its inputs into fields, calls initialize, then runs
 * executePrivate, which stops at the first code the validator flags "S". executeSubmit runs the
 * same work on a thread-pool thread with a new instance.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Web.Services;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using System.Xml.Serialization;
	using GeneXus.Programs;
	using GeneXus.Search;
	public class pmip089 : GXProcedure
	{
		public pmip089( )
		{
			// This constructor creates its own context, so IsMain is set and cleanup closes that
			// context's connections.
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmip089( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RolUnidadesDepositarias ,
							 out int aP1_QtdNumeros ,
							 out string aP2_TemErro ,
							 out string aP3_Gx_msg )
		{
			this.AV9RolUnidadesDepositarias = aP0_RolUnidadesDepositarias;
			this.AV13QtdNumeros = 0 ;
			this.AV10TemErro = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP1_QtdNumeros=this.AV13QtdNumeros;
			aP2_TemErro=this.AV10TemErro;
			aP3_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( string aP0_RolUnidadesDepositarias ,
								  out int aP1_QtdNumeros ,
								  out string aP2_TemErro )
		{
			// Gives the message as the return value instead of an out parameter.
			execute(aP0_RolUnidadesDepositarias, out aP1_QtdNumeros, out aP2_TemErro, out aP3_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( string aP0_RolUnidadesDepositarias ,
								   out int aP1_QtdNumeros ,
								   out string aP2_TemErro ,
								   out string aP3_Gx_msg )
		{
			pmip089 objpmip089;
			objpmip089 = new pmip089();
			objpmip089.AV9RolUnidadesDepositarias = aP0_RolUnidadesDepositarias;
			objpmip089.AV13QtdNumeros = 0 ;
			objpmip089.AV10TemErro = "" ;
			objpmip089.Gx_msg = "" ;
			objpmip089.context.SetSubmitInitialConfig(context);
			objpmip089.initialize();
			// The new instance gets the submit configuration of this context. Any exception is
			// caught in executePrivateCatch and written to the event log, not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmip089);
			aP1_QtdNumeros=this.AV13QtdNumeros;
			aP2_TemErro=this.AV10TemErro;
			aP3_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip089)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		private void executePrivate( )
		{
			// Starts as "N", so an empty list reports no error.
			AV10TemErro = "N";
			AV11RolNumeros = AV9RolUnidadesDepositarias;
			new pgsp048(context ).execute( ref  AV11RolNumeros, ref  AV12VetNumero, ref  AV13QtdNumeros) ;
			AV14i = 1;
			while ( AV14i <= AV13QtdNumeros )
			{
				// The loop index is 1-based while the array is 0-based. The code is cast to short
				// for the validator.
				AV8UndCod = (short)(AV12VetNumero[AV14i-1]);
				new validaunidadedepositaria(context ).execute( ref  AV8UndCod, ref  AV10TemErro, ref  Gx_msg) ;
				if ( StringUtil.StrCmp(AV10TemErro, "S") == 0 )
				{
					// Setting the index to the count makes the next increment end the loop. For
					// example, with a count of 3 and an error at i=1, i becomes 3 and then 4, so
					// the later codes are skipped and Gx_msg keeps the failing unit's message.
					AV14i = (int)(AV13QtdNumeros);
				}
				AV14i = (int)(AV14i+1);
			}
			cleanup();
		}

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

		public override void initialize( )
		{
			AV11RolNumeros = "";
			// The array holds at most 999 codes and is re-created on each call to initialize.
			AV12VetNumero = new int[999] ;
			context.Gx_err = 0 ;
		}

		private short AV8UndCod ;
		private int[] AV12VetNumero ;
		private int AV13QtdNumeros ;
		private int AV14i ;
		private string AV9RolUnidadesDepositarias ;
		private string Gx_msg ;
		private string AV10TemErro ;
		private string AV11RolNumeros ;
		private int aP1_QtdNumeros ;
		private string aP2_TemErro ;
		private string aP3_Gx_msg ;
	}

}
