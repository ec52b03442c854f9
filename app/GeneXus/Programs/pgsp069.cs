/*
 * Converts a day, month and year text into a DateTime by reading fixed character positions,
 * checking the numbers and passing them to YMDToD. When a check fails, the result is
 * DateTime.MinValue instead. execute, executeUdp and executeSubmit differ only in how the result
 * is handed back.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class pgsp069 : GXProcedure
	{
		public pgsp069( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		public pgsp069( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_DatChar10 ,
							 out DateTime aP1_DatRetorno )
		{
			this.AV9DatChar10 = aP0_DatChar10;
			this.AV8DatRetorno = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_DatRetorno=this.AV8DatRetorno;
		}

		public DateTime executeUdp( string aP0_DatChar10 )
		{
			execute(aP0_DatChar10, out aP1_DatRetorno);
			return AV8DatRetorno ;
		}

		public void executeSubmit( string aP0_DatChar10 ,
								   out DateTime aP1_DatRetorno )
		{
			pgsp069 objpgsp069;
			objpgsp069 = new pgsp069();
			objpgsp069.AV9DatChar10 = aP0_DatChar10;
			objpgsp069.AV8DatRetorno = DateTime.MinValue ;
			objpgsp069.context.SetSubmitInitialConfig(context);
			objpgsp069.initialize();
			// The out value is read from this instance straight away, so it holds this instance's
			// AV8DatRetorno and not the queued result.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpgsp069));
			aP1_DatRetorno=this.AV8DatRetorno;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp069)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Substring positions are 1-based: characters 1-2 give the day, 4-5 the month and 7-10
			// the year, so whatever sits at positions 3 and 6 is skipped.
			AV12Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 1, 2), "."));
			AV11Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 4, 2), "."));
			AV10Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar10, 7, 4), "."));
			AV13TemErro = "N";
			// The checks cover only a day or month of 0, a day above 31 and a month above 12.
			if ( AV12Dia == 0 || 0 == AV11Mes )
			{
				AV13TemErro = "S";
			}
			// A year that parses to 0 becomes 2000 rather than raising the error flag.
			if ( 0 == AV10Ano )
			{
				AV10Ano = 2000;
			}
			if ( AV12Dia > 31 )
			{
				AV13TemErro = "S";
			}
			if ( AV11Mes > 12 )
			{
				AV13TemErro = "S";
			}
			if ( StringUtil.StrCmp(AV13TemErro, "N") == 0 )
			{
				AV8DatRetorno = context.localUtil.YMDToD( AV10Ano, AV11Mes, AV12Dia);
			}
			else
			{
				AV8DatRetorno = DateTime.MinValue;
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
			AV13TemErro = "";
			context.Gx_err = 0;
		}

		private short AV12Dia ;
		private short AV11Mes ;
		private short AV10Ano ;
		private string AV9DatChar10 ;
		private string AV13TemErro ;
		private DateTime AV8DatRetorno ;
		private DateTime aP1_DatRetorno ;
	}

}
