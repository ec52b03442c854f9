/*
 * Looks up a stored entry for the code in AV8UsbCod and reports through ref parameters whether one
 * exists and what it holds. executePrivate first sets the indicator to "N" and runs cursor 0 of
 * pr_default with the code. On the first row it sets the indicator to "S" and puts a value taken
 * from A1022UsnDesAnot into the second parameter. initialize must run before executePrivate,
 * because it creates the provider and the buffers it fills. execute runs in the caller's thread,
 * while executeSubmit runs on a pool thread with a new instance.
 */
using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class retornasenhausuariocripto : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and sets IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public retornasenhausuariocripto( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public retornasenhausuariocripto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_UsbCod ,
                             ref string aP1_SenhaCriptoMd5 ,
                             ref string aP2_IndExisteSenha )
		{
			this.AV8UsbCod = aP0_UsbCod;
			this.AV9SenhaCriptoMd5 = aP1_SenhaCriptoMd5;
			this.AV10IndExisteSenha = aP2_IndExisteSenha;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV8UsbCod;
			aP1_SenhaCriptoMd5=this.AV9SenhaCriptoMd5;
			aP2_IndExisteSenha=this.AV10IndExisteSenha;
		}

		/// <summary>
		/// The indicator comes back as the return value; the instance field aP2_IndExisteSenha
		/// fills the third argument.
		/// </summary>
		public string executeUdp( ref string aP0_UsbCod ,
                                  ref string aP1_SenhaCriptoMd5 )
		{
			execute(ref aP0_UsbCod, ref aP1_SenhaCriptoMd5, ref aP2_IndExisteSenha);
			return AV10IndExisteSenha ;
		}

		public void executeSubmit( ref string aP0_UsbCod ,
                                   ref string aP1_SenhaCriptoMd5 ,
                                   ref string aP2_IndExisteSenha )
		{
			retornasenhausuariocripto objretornasenhausuariocripto;
			objretornasenhausuariocripto = new retornasenhausuariocripto();
			objretornasenhausuariocripto.AV8UsbCod = aP0_UsbCod;
			objretornasenhausuariocripto.AV9SenhaCriptoMd5 = aP1_SenhaCriptoMd5;
			objretornasenhausuariocripto.AV10IndExisteSenha = aP2_IndExisteSenha;
			objretornasenhausuariocripto.context.SetSubmitInitialConfig(context);
			objretornasenhausuariocripto.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornasenhausuariocripto);
			aP0_UsbCod=this.AV8UsbCod;
			aP1_SenhaCriptoMd5=this.AV9SenhaCriptoMd5;
			aP2_IndExisteSenha=this.AV10IndExisteSenha;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornasenhausuariocripto)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Set before the query, so "N" is what the caller sees when no row is found, and the
			// second parameter then keeps the value it came in with.
			AV10IndExisteSenha = "N";
			/* Using cursor P00X02 */
			pr_default.execute(0, new Object[] {AV8UsbCod});
			// The loop runs while the status is not 101, but the unconditional break below stops
			// it after the first row, so at most one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1022UsnDesAnot = P00X02_A1022UsnDesAnot[0];
				A59UsnNroSeq = P00X02_A59UsnNroSeq[0];
				A52UsbCod = P00X02_A52UsbCod[0];
				AV10IndExisteSenha = "S";
				// The returned text comes from LVCharUtil.GetLineWrap with arguments 1 and 50, not
				// from the whole column value.
				AV9SenhaCriptoMd5 = LVCharUtil.GetLineWrap( A1022UsnDesAnot, 1, 50);
				if (true) break;
			}
			pr_default.close(0);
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
			scmdbuf = "";
			// One-element buffers, handed to the provider as cursor 0's results; executePrivate
			// reads element 0 after the cursor executes.
			P00X02_A1022UsnDesAnot = new string[] {""} ;
			P00X02_A59UsnNroSeq = new short[1] ;
			P00X02_A52UsbCod = new string[] {""} ;
			A1022UsnDesAnot = "";
			A52UsbCod = "";
			pr_default = new DataStoreProvider(context, new retornasenhausuariocripto__default(),
				new Object[][] {
					new Object[] {
					P00X02_A1022UsnDesAnot, P00X02_A59UsnNroSeq, P00X02_A52UsbCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A59UsnNroSeq ;
		private string AV8UsbCod ;
		private string AV9SenhaCriptoMd5 ;
		private string AV10IndExisteSenha ;
		private string scmdbuf ;
		private string A52UsbCod ;
		private string A1022UsnDesAnot ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_UsbCod ;
		private string aP1_SenhaCriptoMd5 ;
		private string aP2_IndExisteSenha ;
		private IDataStoreProvider pr_default ;
		private string[] P00X02_A1022UsnDesAnot ;
		private short[] P00X02_A59UsnNroSeq ;
		private string[] P00X02_A52UsbCod ;
	}

}
