/*
 * Turns a fixed-position day/month/year text into a DateTime, or DateTime.MinValue when the parts
 * fail the range checks. The day comes from characters 1–2, the month from 4–5 and the year from
 * 7–10, so the separators at positions 3 and 6 are skipped whatever they are. Callers go through
 * execute, which seeds the fields, runs initialize and executePrivate, and then reads AV8DatReto
 * back as the out value.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgsp069 : GXProcedure {
		public pgsp069( )
		{
			/* Constructor for standalone execution */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
		}

		public pgsp069( IGxContext context )
		{
			/* Constructor for embedded execution */
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

	   public void execute( string aP0_DatChar10 ,
							out DateTime aP1_DatRetorno )
		{
			this.AV9DatChar = aP0_DatChar10;
			this.AV8DatReto = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_DatRetorno=this.AV8DatReto;
		}

		/// <summary>
		/// Runs the conversion on a thread-pool thread with a fresh standalone instance, so the
		/// caller does not wait for it.
		/// </summary>
		public void executeSubmit( string aP0_DatChar10 ,
								   out DateTime aP1_DatRetorno )
		{
			pgsp069 objpgsp069;
			objpgsp069 = new pgsp069();
			objpgsp069.AV9DatChar = aP0_DatChar10;
			objpgsp069.AV8DatReto = DateTime.MinValue ;
			objpgsp069.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgsp069.executePrivateCatch ));
			aP1_DatRetorno=this.AV8DatReto;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the background thread are written to the event log under
				// "Multiacervo" instead of propagating.
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		private void executePrivate( )
		{
			// Substring is 1-based here. For "15/03/2021" this gives Dia 15, Mes 3 and Ano 2021.
			AV12Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar, 1, 2), "."));
			AV11Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar, 4, 2), "."));
			AV10Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV9DatChar, 7, 4), "."));
			AV13TemErr = "N";
			if ( ( AV12Dia == 0 ) || ( 0 == AV11Mes ) )
			{
				AV13TemErr = "S";
			}
			// A year that parses as 0 (for example "0000") is taken as 2000 rather than as an
			// error.
			if ( 0 == AV10Ano )
			{
				AV10Ano = 2000;
			}
			// Only the upper bounds are checked: day 31 is accepted for every month, and 0 was
			// handled above.
			if ( AV12Dia > 31 )
			{
				AV13TemErr = "S";
			}
			if ( AV11Mes > 12 )
			{
				AV13TemErr = "S";
			}
			// The flag is "N" only if no check set it to "S".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV13TemErr), "N") == 0 )
			{
				AV8DatReto = DateTimeUtil.YMDToD( (int)(AV10Ano), (int)(AV11Mes), (int)(AV12Dia));
			}
			else
			{
				AV8DatReto = DateTime.MinValue;
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP1_DatRetorno=this.AV8DatReto;
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context, so an
			// embedding caller's context stays open.
			if ( IsMain )
				context.CloseConnections();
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
			AV13TemErr = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12Dia ;
		private short AV11Mes ;
		private short AV10Ano ;
		private string AV9DatChar ;
		private string AV13TemErr ;
		private DateTime AV8DatReto ;
		private DateTime aP1_DatRetorno ;
	}

}
