/*
 * Writes the given code to a cookie, prefixed by its length as two digits, and adds a user message
 * to GX_msglist when SetCookie reports failure. The code is passed by ref and comes back as it was
 * given.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pmip039 : GXProcedure {
		public pmip039( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pmip039( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public override void initialize( )
		{
			AV26TamUsb = "";
			AV9TxtCook = "";
			AV24Ret = 0;
			context.Gx_err = 0;
		}

		public void execute( ref String aP0_UsbCod )
		{
			this.AV10UsbCod = aP0_UsbCod;
			initialize();
			executePrivate();
			 aP0_UsbCod=this.AV10UsbCod;
		}

		public void executeSubmit( ref String aP0_UsbCod )
		{
			pmip039 objpmip039;
			objpmip039 = new pmip039();
			objpmip039.AV10UsbCod = aP0_UsbCod;
			objpmip039.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(objpmip039.executeWorker, this);
			aP0_UsbCod=this.AV10UsbCod;
		}

		void executeWorker( Object state )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			 // Lengths below 10 get a leading zero: the code "ABC" gives "03", so the cookie holds
			 // "03ABC", while a 12-character code gives "12".
			 if ( StringUtil.Len( AV10UsbCod) < 10 )
			 {
				 AV26TamUsb = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV10UsbCod)), 2, 0)) ;
			 }
			 else
			 {
				 AV26TamUsb = StringUtil.Str( (decimal)(StringUtil.Len( AV10UsbCod)), 2, 0) ;
			 }
			 AV9TxtCook = AV26TamUsb + AV10UsbCod ;
			 // A nonzero return from SetCookie counts as failure, and the only response is the
			 // message added to GX_msglist.
			 AV24Ret = context.SetCookie( "multiacervoiduser", AV9TxtCook, "", DateTime.MinValue, "", 0);
			 if ( AV24Ret != 0 )
			 {
				 GX_msglist.addItem("Falha na gravação do registro da sua conexão. Seu micro pode estar com restrições a gravação de cookies.");
			 }
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
				context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		private short AV24Ret ;
		private String AV10UsbCod ;
		private String AV26TamUsb ;
		private String AV9TxtCook ;
		private String aP0_UsbCod ;
	}

}
