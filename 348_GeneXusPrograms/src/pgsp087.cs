/*
 * Turns a date into a six-character string of two-digit year, month and day. execute stores the
 * input date, clears the result, calls initialize and then executePrivate, and hands back the
 * result field through its out parameter. executePrivate splits the date into day, month and year,
 * builds the text and ends in cleanup. executeSubmit instead prepares a fresh instance and runs
 * executePrivateCatch on a thread-pool thread, which writes any exception to the event log rather
 * than throwing it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pgsp087 : GXProcedure
	{
		private short AV12Dia ;
		private short AV11Mes ;
		private short AV10Ano ;
		private String AV9DataAMD ;
		private DateTime AV13DatEnt ;
		private String aP1_DataAMD ;
		/// <summary>
		/// Used when the procedure runs on its own: it builds its own context, so cleanup also
		/// closes that context's connections.
		/// </summary>
		public pgsp087( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgsp087( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_DatEntrada ,
                           out String aP1_DataAMD )
		{
			this.AV13DatEnt = aP0_DatEntrada;
			this.AV9DataAMD = "" ;
			initialize();
			executePrivate();
			aP1_DataAMD=this.AV9DataAMD;
		}

		public void executeSubmit( DateTime aP0_DatEntrada ,
                                 out String aP1_DataAMD )
		{
			pgsp087 objpgsp087;
			objpgsp087 = new pgsp087();
			objpgsp087.AV13DatEnt = aP0_DatEntrada;
			objpgsp087.AV9DataAMD = "" ;
			objpgsp087.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgsp087.executePrivateCatch ));
			aP1_DataAMD=this.AV9DataAMD;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Multiacervo",e);
			}
		}

		private void executePrivate( )
		{
			AV12Dia = (short)(DateTimeUtil.Day( AV13DatEnt));
			AV11Mes = (short)(DateTimeUtil.Month( AV13DatEnt));
			AV10Ano = (short)(DateTimeUtil.Year( AV13DatEnt));
			// The year is printed as four characters and characters 3 and 4 are kept (1-based), so
			// 2024 becomes "24".
			AV9DataAMD = StringUtil.Substring( StringUtil.Str( (decimal)(AV10Ano), 4, 0), 3, 2);
			AV9DataAMD = AV9DataAMD + StringUtil.Str( (decimal)(AV11Mes), 2, 0);
			AV9DataAMD = AV9DataAMD + StringUtil.Str( (decimal)(AV12Dia), 2, 0);
			// Str pads with leading spaces, so month 5 and day 9 give "24 5 9"; turning every
			// space into a zero yields "240509".
			AV9DataAMD = StringUtil.StringReplace( AV9DataAMD, " ", "0");
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV9DataAMD = AV9DataAMD;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV12Dia = 0;
			AV11Mes = 0;
			AV10Ano = 0;
			context.Gx_err = 0;
		}

	}

}
