/*
 * Reads or writes the "multiacervo_pesquisa_legislacao" cookie through the GeneXus context, using
 * the ref text parameter as either the result or the value to store. AV17TipFun selects the
 * action: "L" loads the cookie into AV15TxtCoo and "G" saves AV15TxtCoo. Any other value leaves
 * the text unchanged.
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
	public class garnorex361 : GXProcedure {
		public garnorex361( )
		{
			/* Constructor for standalone execution */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
		}

		public garnorex361( IGxContext context )
		{
			/* Constructor for embedded execution */
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

	   /// <summary>
	   /// The ref parameter carries the value to save on "G" and returns the cookie contents on
	   /// "L".
	   /// </summary>
	   public void execute( string aP0_TipFuncao ,
							ref string aP1_TxtCookie )
		{
			this.AV17TipFun = aP0_TipFuncao;
			this.AV15TxtCoo = aP1_TxtCookie;
			initialize();
			executePrivate();
			aP1_TxtCookie=this.AV15TxtCoo;
		}

		public void executeSubmit( string aP0_TipFuncao ,
								   ref string aP1_TxtCookie )
		{
			garnorex361 objpabp361;
			objpabp361 = new garnorex361();
			objpabp361.AV17TipFun = aP0_TipFuncao;
			objpabp361.AV15TxtCoo = aP1_TxtCookie;
			objpabp361.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpabp361.executePrivateCatch ));
			aP1_TxtCookie=this.AV15TxtCoo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo",e);
			}
		}

		private void executePrivate( )
		{
			// RTrim makes a function code with trailing spaces, such as "L ", match as well.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV17TipFun), "L") == 0 )
			{
				AV15TxtCoo = "";
				AV15TxtCoo = (string)(context.GetCookie( "multiacervo_pesquisa_legislacao"));
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV17TipFun), "G") == 0 )
				{
					// The cookie is set with an empty path and domain, DateTime.MinValue as the
					// expiry and 0 as the last argument. The call's return code is kept in
					// AV16Ret.
					AV16Ret = context.SetCookie( "multiacervo_pesquisa_legislacao", AV15TxtCoo, "", DateTime.MinValue, "", 0);
				}
			}
			cleanup();
		}

		protected void cleanup( )
		{
			// The text is copied into the ref-backing field before the connections are closed and
			// the application exits.
			this.aP1_TxtCookie=this.AV15TxtCoo;
			CloseOpenCursors();
			if ( IsMain )
				context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV16Ret = 0;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV16Ret ;
		private string AV17TipFun ;
		private string AV15TxtCoo ;
		private string aP1_TxtCookie ;
	}

}
