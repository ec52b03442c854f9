/*
 * Works out the current user code and that user's reader name, returning both through the ref
 * parameters; their input values are ignored. pgsp086 supplies an indicator that decides where the
 * code comes from. When it is "S", the code comes from pgsp083 and is passed by ref through
 * pmip039. Otherwise the code is taken from the "multiacervoiduser" cookie. When a non-blank code
 * results, garnorex054 fills in the reader name from it.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pmip038 : GXProcedure
	{
		public pmip038( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pmip038( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_UsbCod ,
							ref string aP1_NomLeitor )
		{
			this.AV10UsbCod = aP0_UsbCod;
			this.AV15NomLei = aP1_NomLeitor;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV10UsbCod;
			aP1_NomLeitor=this.AV15NomLei;
		}

		/// <summary>
		/// The ref parameters are assigned from this instance's fields, not from the queued object,
		/// so they do not carry the result of the background run.
		/// </summary>
		public void executeSubmit( ref string aP0_UsbCod ,
								  ref string aP1_NomLeitor )
		{
			pmip038 objpmip038;
			objpmip038 = new pmip038();
			objpmip038.AV10UsbCod = aP0_UsbCod;
			objpmip038.AV15NomLei = aP1_NomLeitor;
			objpmip038.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpmip038.executePrivateCatch));
			aP0_UsbCod=this.AV10UsbCod;
			aP1_NomLeitor=this.AV15NomLei;
		}

		private void executePrivateCatch(Object stateInfo)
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
			// Both outputs are cleared first, so a blank code leaves the name blank too.
			AV10UsbCod = "" ;
			AV15NomLei = "" ;
			new pgsp086(context ).execute( out  AV16ParInd) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV16ParInd), "S") == 0 )
			{
				new pgsp083(context ).execute( out  AV10UsbCod) ;
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV10UsbCod)) != 0 )
				{
					new pmip039(context ).execute( ref  AV10UsbCod) ;
				}
			}
			else
			{
				// The cookie carries a two-character length followed by the code, read with
				// 1-based substrings. For example, "05ABCDExyz" gives a length of 5 and the code
				// "ABCDE".
				AV9TxtCook = context.GetCookie( "multiacervoiduser") ;
				AV12TamUsb = (short)(NumberUtil.Val( StringUtil.Substring( AV9TxtCook, 1, 2), ".")) ;
				AV10UsbCod = StringUtil.Substring( AV9TxtCook, 3, AV12TamUsb) ;
			}
			// garnorex054 is called only for a non-blank code; otherwise the reader name stays
			// empty.
			if ( StringUtil.StrCmp("", StringUtil.RTrim( AV10UsbCod)) != 0 )
			{
				new garnorex054(context ).execute( ref  AV10UsbCod, ref  AV15NomLei) ;
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV10UsbCod = AV10UsbCod ;
			this.AV15NomLei = AV15NomLei ;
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
			AV16ParInd = "" ;
			AV9TxtCook = "" ;
			AV12TamUsb = 0 ;
			context.Gx_err = 0;
		}

		private short AV12TamUsb ;
		private string AV10UsbCod ;
		private string AV15NomLei ;
		private string AV16ParInd ;
		private string AV9TxtCook ;
		private string aP0_UsbCod ;
		private string aP1_NomLeitor ;
	}

}
