/*
               File: PGSP070
        Description: Converte Data em String Formato DD/MM/YYYY
       Generated on: September 25, 2020 20:54:20.8
       Program type: Callable routine
          Main DBMS: MySql
*/
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Mail.Sender;

namespace GeneXus.Programs {
	/// <summary>
	/// Formats a date as a DD/MM/YYYY string.
	/// </summary>
	public class pgsp070 : GXProcedure {
		public pgsp070( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup does not close the caller's connections.
		/// </summary>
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

		/// <summary>
		/// Returns the formatted date directly instead of through an out parameter.
		/// </summary>
		public string executeUdp( DateTime aP0_DatEntrada )
		{
			execute(aP0_DatEntrada, out aP1_DatChar10);
			return AV8DatChar10 ;
		}

		/// <summary>
		/// Queues the formatting on a thread-pool thread with a new instance and returns at once.
		/// An exception there is only logged.
		/// </summary>
		public void executeSubmit( DateTime aP0_DatEntrada ,
                                 out string aP1_DatChar10 )
		{
			pgsp070 objpgsp070;
			objpgsp070 = new pgsp070();
			objpgsp070.AV12DatEntrada = aP0_DatEntrada;
			objpgsp070.AV8DatChar10 = "" ;
			objpgsp070.context.SetSubmitInitialConfig(context);
			objpgsp070.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp070);
			aP1_DatChar10=this.AV8DatChar10;
		}

		private void executePrivateCatch( object stateInfo )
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

		void executePrivate( )
		{
			// Day, month and year are taken from the input date and held as short values.
			AV11Dia = (short)(DateTimeUtil.Day( AV12DatEntrada));
			AV10Mes = (short)(DateTimeUtil.Month( AV12DatEntrada));
			AV9Ano = (short)(DateTimeUtil.Year( AV12DatEntrada));
			// Day and month go through Str with width 2 and the year with width 4, which pads
			// short numbers with leading spaces.
			this.AV8DatChar10 = StringUtil.Str( (decimal)(AV11Dia), 2, 0) + "/" + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + "/" + StringUtil.Str( (decimal)(AV9Ano), 4, 0);
			// Replacing every space with "0" turns the padding into leading zeros. For example, 5
			// March 2021 becomes " 5/ 3/2021" and then "05/03/2021".
			this.AV8DatChar10 = StringUtil.StringReplace( this.AV8DatChar10, " ", "0");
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
			/* GeneXus formulas. */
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
