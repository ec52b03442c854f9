/*
 * Reads the "FORMA-CONS" setting through pgsp019 and turns its first two characters into two
 * flags. The first character, upper-cased, gives the presentation mode: "R" when it is R,
 * otherwise "M". The second character gives the result style: "B" when it is B, otherwise "A". For
 * example, "rb" yields "R" and "B", while an empty setting yields "M" and "A".
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pgsp185 : GXProcedure
	{
		public pgsp185( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgsp185( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_IndModeloApresentacao ,
							out string aP1_TipEstiloResultadoConsulta )
		{
			this.AV14IndMod = "" ;
			this.AV15TipEst = "" ;
			initialize();
			executePrivate();
			aP0_IndModeloApresentacao=this.AV14IndMod;
			aP1_TipEstiloResultadoConsulta=this.AV15TipEst;
		}

		/// <summary>
		/// Single-output overload. It passes this instance's AV15TipEst as the second out, so the
		/// style is computed and stored there but not returned.
		/// </summary>
		public void execute( out string aP0_IndModeloApresentacao )
		{
			execute(out aP0_IndModeloApresentacao, out AV15TipEst);
		}

		/// <summary>
		/// The outputs are taken from this instance's fields, not from the queued object, so they
		/// do not carry the result of the background run.
		/// </summary>
		public void executeSubmit( out string aP0_IndModeloApresentacao ,
								  out string aP1_TipEstiloResultadoConsulta )
		{
			pgsp185 objpgsp185;
			objpgsp185 = new pgsp185();
			objpgsp185.AV14IndMod = "" ;
			objpgsp185.AV15TipEst = "" ;
			objpgsp185.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp185.executePrivateCatch));
			aP0_IndModeloApresentacao=this.AV14IndMod;
			aP1_TipEstiloResultadoConsulta=this.AV15TipEst;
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
			// The key is passed by ref, so it is set again before every call rather than relying
			// on its previous value.
			GXt_char1 = "FORMA-CONS" ;
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV13CfgVal) ;
			// Only the first character is tested, after upper-casing, so "R", "r" and "Rx" all
			// select "R". Any other value, including an empty setting, falls back to "M".
			if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 1, 1))), "R") == 0 )
			{
				AV14IndMod = "R" ;
			}
			else
			{
				AV14IndMod = "M" ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Upper( StringUtil.Substring( AV13CfgVal, 2, 1))), "B") == 0 )
			{
				AV15TipEst = "B" ;
			}
			else
			{
				AV15TipEst = "A" ;
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV14IndMod = AV14IndMod ;
			this.AV15TipEst = AV15TipEst ;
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
			GXt_char1 = "" ;
			AV13CfgVal = "" ;
			context.Gx_err = 0;
		}

		private string GXt_char1 ;
		private string AV13CfgVal ;
		private string AV14IndMod ;
		private string AV15TipEst ;
		private string aP0_IndModeloApresentacao ;
		private string aP1_TipEstiloResultadoConsulta ;
	}

}
