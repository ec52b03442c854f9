/*
 * Converts between a combined description and its channel and template parts. When the function
 * type, trimmed and lowercased, equals "frangalha", the channel and template are trimmed and
 * joined with a semicolon. For any other type, the combined description is passed to pgsp060 with
 * ";", and the first two entries of the returned array become channel and template if its error
 * flag is "N". Each entry point copies its arguments into fields, calls initialize, and then runs
 * the work.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Mime;
	using GeneXus.Http.Server;
	using GeneXus.Data.NTier;
	using System.Transactions;
	using System.Threading;
	using GeneXus.Cryptography;
	using GeneXus.Serialization;
	using GeneXus.Search;
	using GeneXus.Storage;
   using GeneXus.Procedure;
   using System.Web.Services.Protocols;
	public class frangalhadesfrangalhaparametroscanalmensagens : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context and loads the data stores; IsMain then
		/// makes cleanup close the connections.
		/// </summary>
		public frangalhadesfrangalhaparametroscanalmensagens( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public frangalhadesfrangalhaparametroscanalmensagens( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it resets the text array, error flag
		/// and message that executePrivate relies on; results come back through the ref arguments
		/// afterwards.
		/// </summary>
		public void execute( string aP0_ParmTipFuncao ,
                           ref string aP1_ParmDscCanal ,
                           ref string aP2_ParmDscTemplate ,
                           ref string aP3_ParmDescricaoCompleta )
		{
			this.AV8ParmTipFuncao = aP0_ParmTipFuncao;
			this.AV9ParmDscCanal = aP1_ParmDscCanal;
			this.AV10ParmDscTemplate = aP2_ParmDscTemplate;
			this.AV11ParmDescricaoCompleta = aP3_ParmDescricaoCompleta;
			initialize();
			executePrivate();
			aP1_ParmDscCanal=this.AV9ParmDscCanal;
			aP2_ParmDscTemplate=this.AV10ParmDscTemplate;
			aP3_ParmDescricaoCompleta=this.AV11ParmDescricaoCompleta;
		}

		public string executeUdp( string aP0_ParmTipFuncao ,
                                ref string aP1_ParmDscCanal ,
                                ref string aP2_ParmDscTemplate )
		{
			execute(aP0_ParmTipFuncao, ref aP1_ParmDscCanal, ref aP2_ParmDscTemplate, ref aP3_ParmDescricaoCompleta);
			return AV11ParmDescricaoCompleta ;
		}

		public void executeSubmit( string aP0_ParmTipFuncao ,
                                 ref string aP1_ParmDscCanal ,
                                 ref string aP2_ParmDscTemplate ,
                                 ref string aP3_ParmDescricaoCompleta )
		{
			frangalhadesfrangalhaparametroscanalmensagens objfrangalhadesfrangalhaparametroscanalmensagens;
			objfrangalhadesfrangalhaparametroscanalmensagens = new frangalhadesfrangalhaparametroscanalmensagens();
			objfrangalhadesfrangalhaparametroscanalmensagens.AV8ParmTipFuncao = aP0_ParmTipFuncao;
			objfrangalhadesfrangalhaparametroscanalmensagens.AV9ParmDscCanal = aP1_ParmDscCanal;
			objfrangalhadesfrangalhaparametroscanalmensagens.AV10ParmDscTemplate = aP2_ParmDscTemplate;
			objfrangalhadesfrangalhaparametroscanalmensagens.AV11ParmDescricaoCompleta = aP3_ParmDescricaoCompleta;
			objfrangalhadesfrangalhaparametroscanalmensagens.context.SetSubmitInitialConfig(context);
			objfrangalhadesfrangalhaparametroscanalmensagens.initialize();
			// The work runs on a thread pool thread in a separate instance whose context is
			// configured from this one; any exception there is written to the event log instead of
			// reaching the caller.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objfrangalhadesfrangalhaparametroscanalmensagens);
			aP1_ParmDscCanal=this.AV9ParmDscCanal;
			aP2_ParmDscTemplate=this.AV10ParmDscTemplate;
			aP3_ParmDescricaoCompleta=this.AV11ParmDescricaoCompleta;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((frangalhadesfrangalhaparametroscanalmensagens)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV8ParmTipFuncao)), "frangalha") == 0 )
			{
				// Example: channel " SMS " and template "Boas vindas " give "SMS;Boas vindas".
				AV11ParmDescricaoCompleta = StringUtil.Trim( AV9ParmDscCanal) + ";" + StringUtil.Trim( AV10ParmDscTemplate);
			}
			else
			{
				GXt_int1 = AV13QtdTextos;
				new pgsp060(context ).execute(  AV11ParmDescricaoCompleta,  ";", out  AV14VetTextos, out  GXt_int1, out  AV12TemErro, out  Gx_msg) ;
				AV13QtdTextos = (short)(GXt_int1);
				// For any flag other than "N", channel and template keep the values the caller
				// passed in.
				if ( StringUtil.StrCmp(AV12TemErro, "N") == 0 )
				{
					// Only the first two entries are used; any further texts in the array are
					// ignored.
					AV9ParmDscCanal = AV14VetTextos[0];
					AV10ParmDscTemplate = AV14VetTextos[1];
				}
			}
			cleanup();
		}

		public override void cleanup( )
      {
			CloseOpenCursors();
			// Connections are closed only by the standalone instance that opened them.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors(  )
		{
		}
		public override void initialize( )
		{
			// The 100 slots start as empty strings rather than null.
			AV14VetTextos = new string[100];
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV14VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV12TemErro = "";
			Gx_msg = "";
			context.Gx_err = 0;
		}

		private short AV13QtdTextos ;
		/// <summary>
		/// Int buffer for the count returned by pgsp060, narrowed to short into AV13QtdTextos.
		/// </summary>
		private int GXt_int1 ;
		private int GX_I ;
		private string AV8ParmTipFuncao ;
		private string AV9ParmDscCanal ;
		private string AV10ParmDscTemplate ;
		private string AV11ParmDescricaoCompleta ;
		private string[] AV14VetTextos ;
		private string AV12TemErro ;
		private string Gx_msg ;
		private string aP1_ParmDscCanal ;
		private string aP2_ParmDscTemplate ;
		private string aP3_ParmDescricaoCompleta ;
	}

}
