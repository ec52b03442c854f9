/*
 * Turns a full URL into its path by dropping the first segment. Every "//" is removed from the
 * URL, and the result is passed with the separator "/" to pgsp060, which returns an array of
 * pieces and a count. The pieces from the second one onward are then joined, each with a leading
 * "/". A count below 2 leaves the result as an empty string.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;

namespace GeneXus.Programs {
	public class retornaurlrelativa : GXProcedure {
		public retornaurlrelativa( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaurlrelativa( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmUrlCompleta ,
							 out string aP1_ParmUrlRelativa )
		{
			this.AV8ParmUrlCompleta = aP0_ParmUrlCompleta;
			this.AV9ParmUrlRelativa = "" ;
			initialize();
			executePrivate();
			aP1_ParmUrlRelativa=this.AV9ParmUrlRelativa;
		}

		public string executeUdp( string aP0_ParmUrlCompleta )
		{
			execute(aP0_ParmUrlCompleta, out aP1_ParmUrlRelativa);
			return AV9ParmUrlRelativa ;
		}

		public void executeSubmit( string aP0_ParmUrlCompleta ,
								   out string aP1_ParmUrlRelativa )
		{
			retornaurlrelativa objretornaurlrelativa;
			objretornaurlrelativa = new retornaurlrelativa();
			objretornaurlrelativa.AV8ParmUrlCompleta = aP0_ParmUrlCompleta;
			objretornaurlrelativa.AV9ParmUrlRelativa = "" ;
			objretornaurlrelativa.context.SetSubmitInitialConfig(context);
			objretornaurlrelativa.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaurlrelativa);
			aP1_ParmUrlRelativa=this.AV9ParmUrlRelativa;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornaurlrelativa)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The routine returns its count as an int through GXt_int1, which is then narrowed
			// into the short counter.
			GXt_int1 = AV11QtdTextos;
			new pgsp060(context ).execute( StringUtil.StringReplace( AV8ParmUrlCompleta, "//", ""),  "/", out  AV12VetTextos, out  GXt_int1, out  AV10TemErro, out  Gx_msg) ;
			AV11QtdTextos = (short)(GXt_int1);
			// Starts at the second piece. If the pieces come back as "http:host", "app" and
			// "page.aspx", the result is "/app/page.aspx".
			AV13i = 2;
			while ( AV13i <= AV11QtdTextos )
			{
				AV9ParmUrlRelativa = AV9ParmUrlRelativa + "/" + AV12VetTextos[AV13i-1];
				AV13i = (short)(AV13i+1);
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
			// Prepares 100 blank slots for the pieces, and the join loop reads only up to the
			// returned count.
			AV12VetTextos = new string[100];
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV12VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV10TemErro = "";
			Gx_msg = "";
			context.Gx_err = 0;
		}

		private short AV11QtdTextos ;
		private short AV13i ;
		private int GXt_int1 ;
		private int GX_I ;
		private string AV8ParmUrlCompleta ;
		private string AV9ParmUrlRelativa ;
		private string[] AV12VetTextos ;
		private string AV10TemErro ;
		private string Gx_msg ;
		private string aP1_ParmUrlRelativa ;
	}

}
