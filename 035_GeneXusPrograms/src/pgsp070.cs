/*
 * Formats a date as dd/mm/yyyy text. executePrivate splits the input into day, month and year,
 * renders each part with a fixed width and turns the padding blanks into zeros. execute copies the
 * date in and the 10-character result out; no database cursor is used.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pgsp070 : GXProcedure
	{
		public pgsp070( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// IsMain decides whether cleanup closes the context's connections, so only the
			// standalone constructor sets it to true.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp070( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_DatEntrada ,
							 out string aP1_DatChar10 )
		{
			this.AV12DatEntrada = aP0_DatEntrada;
			this.AV8DatChar10 = "" ;
			initialize();
			executePrivate();
			aP1_DatChar10=this.AV8DatChar10;
		}

		public string executeUdp( DateTime aP0_DatEntrada )
		{
			execute(aP0_DatEntrada, out aP1_DatChar10);
			return AV8DatChar10 ;
		}

		public void executeSubmit( DateTime aP0_DatEntrada ,
								   out string aP1_DatChar10 )
		{
			pgsp070 objpgsp070;
			objpgsp070 = new pgsp070();
			objpgsp070.AV12DatEntrada = aP0_DatEntrada;
			objpgsp070.AV8DatChar10 = "" ;
			objpgsp070.context.SetSubmitInitialConfig(context);
			objpgsp070.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp070);
			// The out argument gets this instance's empty field, not the text formatted by the
			// queued run.
			aP1_DatChar10=this.AV8DatChar10;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp070)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			// The casts to short are safe in range: day, month and year all fit easily.
			AV11Dia = (short)(DateTimeUtil.Day( AV12DatEntrada));
			AV10Mes = (short)(DateTimeUtil.Month( AV12DatEntrada));
			AV9Ano = (short)(DateTimeUtil.Year( AV12DatEntrada));
			// Str right-aligns each number in its width with leading blanks, so 5 March 2024 gives
			// " 5/ 3/2024".
			AV8DatChar10 = StringUtil.Str( (decimal)(AV11Dia), 2, 0) + "/" + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + "/" + StringUtil.Str( (decimal)(AV9Ano), 4, 0);
			// Every blank becomes "0", which turns " 5/ 3/2024" into "05/03/2024"; a year below
			// 1000 is zero-filled the same way.
			AV8DatChar10 = StringUtil.StringReplace( AV8DatChar10, " ", "0");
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
			context.Gx_err = 0;
		}

		private short AV11Dia ;
		private short AV10Mes ;
		private short AV9Ano ;
		private string AV8DatChar10 ;
		private DateTime AV12DatEntrada ;
		private string aP1_DatChar10 ;
	}

}
