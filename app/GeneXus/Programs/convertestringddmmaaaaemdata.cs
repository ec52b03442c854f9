/*
 * Turns an eight-character day-month-year string into a date. ExecuteImpl slices out the day,
 * month and year digits, parses each as a number and passes them to the context's YMDToD, whose
 * result becomes the out value. No data store is used, so initialize only clears the error code.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
	public class convertestringddmmaaaaemdata : GXProcedure
   {
		public convertestringddmmaaaaemdata( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public convertestringddmmaaaaemdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Release all resources used by this object.
		/// </summary>
		public void release( )
		{
		}

		public void execute( string aP0_DatChrDDMMAAAA ,
        out DateTime aP1_DatRetorno )
		{
			this.AV8DatChrDDMMAAAA = aP0_DatChrDDMMAAAA;
			// The out value is reset before the call, so it starts at DateTime.MinValue.
			this.AV12DatRetorno = DateTime.MinValue ;
			initialize();
			ExecuteImpl();
			aP1_DatRetorno=this.AV12DatRetorno;
		}

		public DateTime executeUdp( string aP0_DatChrDDMMAAAA )
		{
			execute(aP0_DatChrDDMMAAAA, out aP1_DatRetorno);
			return AV12DatRetorno ;
		}

		/// <summary>
		/// This returns at once with DateTime.MinValue, because the conversion happens later in
		/// another instance on a pool thread.
		/// </summary>
		public void executeSubmit( string aP0_DatChrDDMMAAAA ,
        out DateTime aP1_DatRetorno )
		{
			convertestringddmmaaaaemdata objconvertestringddmmaaaaemdata;
			objconvertestringddmmaaaaemdata = new convertestringddmmaaaaemdata();
			objconvertestringddmmaaaaemdata.AV8DatChrDDMMAAAA = aP0_DatChrDDMMAAAA;
			objconvertestringddmmaaaaemdata.AV12DatRetorno = DateTime.MinValue ;
			objconvertestringddmmaaaaemdata.context.SetSubmitInitialConfig(context);
			objconvertestringddmmaaaaemdata.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objconvertestringddmmaaaaemdata);
			aP1_DatRetorno=this.AV12DatRetorno;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((convertestringddmmaaaaemdata)stateInfo).ExecuteImpl();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void ExecuteImpl( )
		{
			// Substring is 1-based here: characters 1–2 are the day, 3–4 the month and 5–8 the
			// year. For example, text starting "0105" yields day 1 and month 5.
			AV11Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAAAA, 1, 2), ".")) ;
			AV10Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAAAA, 3, 2), ".")) ;
			// Any four-digit year read from characters 5–8 fits within the short range.
			AV9Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAAAA, 5, 4), ".")) ;
			// The three parsed parts are widened to int for YMDToD.
			AV12DatRetorno = context.localUtil.YMDToD( (int)(AV9Ano), (int)(AV10Mes), (int)(AV11Dia)) ;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV11Dia ;
		private short AV10Mes ;
		private short AV9Ano ;
		private string AV8DatChrDDMMAAAA ;
		private DateTime AV12DatRetorno ;
		private DateTime aP1_DatRetorno ;
	}

}
