/*
 * Decides whether an attachment may be shown, answering S or N. It reads the IDENTANEXO setting
 * through pgsp019. When that setting, trimmed and upper-cased, equals S, the answer is S only if
 * UsbCod holds a non-blank value, otherwise N. Any other setting value, empty included, gives S.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pgsp195 : GXProcedure
	{
		public pgsp195( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		public pgsp195( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output starts empty and executePrivate always sets it to S or N.
		/// </summary>
		public void execute( string aP0_UsbCod ,
                           out string aP1_IndPodeExibirAnexo )
		{
			this.AV10UsbCod = aP0_UsbCod;
			this.AV9IndPodeExibirAnexo = "" ;
			initialize();
			executePrivate();
			aP1_IndPodeExibirAnexo=this.AV9IndPodeExibirAnexo;
		}

		public string executeUdp( string aP0_UsbCod )
		{
			this.AV10UsbCod = aP0_UsbCod;
			this.AV9IndPodeExibirAnexo = "" ;
			initialize();
			executePrivate();
			this.aP1_IndPodeExibirAnexo=this.AV9IndPodeExibirAnexo;
			return AV9IndPodeExibirAnexo ;
		}

		public void executeSubmit( string aP0_UsbCod ,
                                 out string aP1_IndPodeExibirAnexo )
		{
			pgsp195 objpgsp195;
			objpgsp195 = new pgsp195();
			objpgsp195.AV10UsbCod = aP0_UsbCod;
			objpgsp195.AV9IndPodeExibirAnexo = "" ;
			objpgsp195.initialize();
			// Runs on the thread pool with a fresh instance and returns without waiting, so the
			// output is this instance's field rather than the worker's answer.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp195.executePrivateCatch),null);
			aP1_IndPodeExibirAnexo=this.AV9IndPodeExibirAnexo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// The key sits in a variable because pgsp019 takes it by ref, which a literal cannot
			// be.
			GXt_char1 = "IDENTANEXO";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
			if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8CfgValConteudo)), "S") == 0 )
			{
				// RTrim makes a code of only spaces count as empty, which gives N.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10UsbCod)) )
				{
					AV9IndPodeExibirAnexo = "S";
				}
				else
				{
					AV9IndPodeExibirAnexo = "N";
				}
			}
			else
			{
				AV9IndPodeExibirAnexo = "S";
			}
			cleanup();
		}

		protected void cleanup( )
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
			GXt_char1 = "";
			AV8CfgValConteudo = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV10UsbCod ;
		private string AV9IndPodeExibirAnexo ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string aP1_IndPodeExibirAnexo ;
	}

}
