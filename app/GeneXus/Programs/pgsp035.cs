/*
 * Capitalizes the first character of a text and each character that follows a blank, handing the
 * result back through the same ref parameter. execute runs the conversion synchronously, while
 * executeSubmit runs it on a separate instance on a thread-pool worker. initialize must run before
 * executePrivate, which ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgsp035 : GXProcedure
	{
		public pgsp035( )
		{
			// Because this instance owns a new context, cleanup also closes that context's
			// connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgsp035( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_TxtOrig )
		{
			this.AV11TxtOri = aP0_TxtOrig;
			initialize();
			executePrivate();
			aP0_TxtOrig=this.AV11TxtOri;
		}

		public void executeSubmit( ref string aP0_TxtOrig )
		{
			pgsp035 objpgsp035;
			objpgsp035 = new pgsp035();
			objpgsp035.AV11TxtOri = aP0_TxtOrig;
			objpgsp035.initialize();
			// The conversion runs on a thread-pool thread, and executePrivateCatch logs any
			// exception it throws.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp035.executePrivateCatch) );
			aP0_TxtOrig=this.AV11TxtOri;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV12Tam = (short)(StringUtil.Len( AV11TxtOri));
			AV13TxtAux = " ";
			AV9i = 1;
			AV14PrimLe = "S";
			while ( AV9i <= AV12Tam )
			{
				 AV10Caract = StringUtil.Substring( AV11TxtOri, AV9i, 1);
				// Example: "ana maria" becomes "Ana Maria". At i=1 the 'a' is uppercased, the
				// space at i=4 sets the flag, and the 'm' at i=5 is uppercased.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV14PrimLe), "S") == 0 )
				{
					 AV10Caract = StringUtil.Upper( AV10Caract);
					 AV14PrimLe = "N";
				}
				AV15iAnt = (short)(AV9i-1);
				// Keeps the first i-1 characters already built and appends the current one, so the
				// initial " " is replaced at i=1.
				AV13TxtAux = StringUtil.Substring( AV13TxtAux, 1, AV15iAnt) + AV10Caract;
				// RTrim of a single space is empty, so this matches a blank character and marks
				// the next character for uppercasing.
				if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV10Caract)) == 0 )
				{
					 AV14PrimLe = "S";
				}
				AV9i = (short)(AV9i+1);
			}
			// With an empty input the loop never runs, so the text comes back as " ".
			AV11TxtOri = AV13TxtAux;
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
			AV12Tam = 0;
			AV13TxtAux = "";
			AV9i = 0;
			AV14PrimLe = "";
			AV10Caract = "";
			AV15iAnt = 0;
			context.Gx_err = 0;
		}

		private short AV12Tam ;
		private short AV9i ;
		private short AV15iAnt ;
		private string AV11TxtOri ;
		private string AV13TxtAux ;
		private string AV14PrimLe ;
		private string AV10Caract ;
		private string aP0_TxtOrig ;
	}

}
