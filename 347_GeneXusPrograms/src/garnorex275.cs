/*
 * Builds a one-line label for an item copy from its numbering parts and returns it in aP8_IdItem;
 * the other nine ref parameters come back as they were passed. execute copies the parameters into
 * the AV fields, runs initialize and then executePrivate, and copies the fields back.
 * executePrivate can start the label with "Item N:" and then appends pieces in one of two orders,
 * chosen by the publication-mode flag. Exemplar, volume, tomo and extension are used when that
 * flag is "N". Exemplar, year, volume, issue number and extension are used in every other case.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class garnorex275 : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry point: it creates and owns its own context and data stores, so IsMain
		/// is true and cleanup closes that context's connections.
		/// </summary>
		public garnorex275( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		/// <summary>
		/// Used when called from another procedure: it shares the caller's context, and IsMain is
		/// false so cleanup leaves the caller's connections open.
		/// </summary>
		public garnorex275( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance. Whatever aP8_IdItem holds on entry is discarded,
		/// because executePrivate clears the label before building it.
		/// </summary>
		public void execute( ref int aP0_NroItem ,
							ref short aP1_NroExemplar ,
							ref string aP2_NroVolume ,
							ref string aP3_NroTomo ,
							ref string aP4_ValExtensao ,
							ref string aP5_AnoEdicao ,
							ref string aP6_NroEdicao ,
							ref string aP7_IndModoPublicacao ,
							ref string aP8_IdItem ,
							ref string aP9_IndImprimeNroItem )
		{
			this.AV16NroIte = aP0_NroItem;
			this.AV8NroExem = aP1_NroExemplar;
			this.AV9NroVolu = aP2_NroVolume;
			this.AV10NroTom = aP3_NroTomo;
			this.AV11ValExt = aP4_ValExtensao;
			this.AV12AnoEdi = aP5_AnoEdicao;
			this.AV13NroEdi = aP6_NroEdicao;
			this.AV14IndMod = aP7_IndModoPublicacao;
			this.AV15IdItem = aP8_IdItem;
			this.AV17IndImp = aP9_IndImprimeNroItem;
			initialize();
			executePrivate();
			aP0_NroItem=this.AV16NroIte;
			aP1_NroExemplar=this.AV8NroExem;
			aP2_NroVolume=this.AV9NroVolu;
			aP3_NroTomo=this.AV10NroTom;
			aP4_ValExtensao=this.AV11ValExt;
			aP5_AnoEdicao=this.AV12AnoEdi;
			aP6_NroEdicao=this.AV13NroEdi;
			aP7_IndModoPublicacao=this.AV14IndMod;
			aP8_IdItem=this.AV15IdItem;
			aP9_IndImprimeNroItem=this.AV17IndImp;
		}

		/// <summary>
		/// Copies the inputs onto a fresh instance and then copies that instance's fields straight
		/// back into the ref parameters. It does this before queuing executePrivateCatch on the
		/// thread pool, so the caller gets its own values back and not the built label.
		/// </summary>
		public void executeSubmit( ref int aP0_NroItem ,
								  ref short aP1_NroExemplar ,
								  ref string aP2_NroVolume ,
								  ref string aP3_NroTomo ,
								  ref string aP4_ValExtensao ,
								  ref string aP5_AnoEdicao ,
								  ref string aP6_NroEdicao ,
								  ref string aP7_IndModoPublicacao ,
								  ref string aP8_IdItem ,
								  ref string aP9_IndImprimeNroItem )
		{
			garnorex275 objpabp275;
			objpabp275 = new garnorex275();
			objpabp275.AV16NroIte = aP0_NroItem;
			objpabp275.AV8NroExem = aP1_NroExemplar;
			objpabp275.AV9NroVolu = aP2_NroVolume;
			objpabp275.AV10NroTom = aP3_NroTomo;
			objpabp275.AV11ValExt = aP4_ValExtensao;
			objpabp275.AV12AnoEdi = aP5_AnoEdicao;
			objpabp275.AV13NroEdi = aP6_NroEdicao;
			objpabp275.AV14IndMod = aP7_IndModoPublicacao;
			objpabp275.AV15IdItem = aP8_IdItem;
			objpabp275.AV17IndImp = aP9_IndImprimeNroItem;
			objpabp275.initialize();
			aP0_NroItem=objpabp275.AV16NroIte;
			aP1_NroExemplar=objpabp275.AV8NroExem;
			aP2_NroVolume=objpabp275.AV9NroVolu;
			aP3_NroTomo=objpabp275.AV10NroTom;
			aP4_ValExtensao=objpabp275.AV11ValExt;
			aP5_AnoEdicao=objpabp275.AV12AnoEdi;
			aP6_NroEdicao=objpabp275.AV13NroEdi;
			aP7_IndModoPublicacao=objpabp275.AV14IndMod;
			aP8_IdItem=objpabp275.AV15IdItem;
			aP9_IndImprimeNroItem=objpabp275.AV17IndImp;
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp275.executePrivateCatch));
		}

		/// <summary>
		/// Runs on a thread-pool thread, so any exception is written to the event log under
		/// "Multiacervo" rather than being raised back to a caller.
		/// </summary>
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
			// The label always starts empty, so the result depends only on the other nine inputs.
			AV15IdItem = "" ;
			// The indicator is right-trimmed before the compare, so "S" followed by spaces also
			// matches. Str with width 6 and no decimals pads the number, and Trim removes the
			// padding: NroItem 12 gives "Item 12:".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV17IndImp), "S") == 0 )
			{
				AV15IdItem = "Item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16NroIte), 6, 0)) + ":" ;
			}
			// Mode "N" appends exemplar, volume, tomo and extension in that order. Any other
			// value, including blank, takes the else branch, which adds year and issue number.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV14IndMod), "N") == 0 )
			{
				// This branch appends the exemplar for any nonzero value, negatives included,
				// while the else branch requires a value greater than 0. A blank volume, tomo or
				// extension is skipped in both branches.
				if ( 0 != AV8NroExem )
				{
					AV15IdItem = StringUtil.Trim( AV15IdItem) + " ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV8NroExem), 4, 0)) ;
				}
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV9NroVolu)) != 0 )
				{
					AV15IdItem = StringUtil.Trim( AV15IdItem) + " v." + StringUtil.Trim( AV9NroVolu) ;
				}
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV10NroTom)) != 0 )
				{
					AV15IdItem = StringUtil.Trim( AV15IdItem) + " tomo " + StringUtil.Trim( AV10NroTom) ;
				}
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV11ValExt)) != 0 )
				{
					AV15IdItem = StringUtil.Trim( AV15IdItem) + " " + StringUtil.Trim( AV11ValExt) ;
				}
			}
			else
			{
				if ( AV8NroExem > 0 )
				{
					AV15IdItem = StringUtil.Trim( AV15IdItem) + " ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV8NroExem), 4, 0)) ;
				}
				// Example for the else branch with no prefix: exemplar 2, year "1998", volume "3"
				// and issue "4" give "ex.2 ano 1998 v.3 n.4".
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV12AnoEdi)) != 0 )
				{
					AV15IdItem = StringUtil.Trim( AV15IdItem) + " ano " + StringUtil.Trim( AV12AnoEdi) ;
				}
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV9NroVolu)) != 0 )
				{
					AV15IdItem = StringUtil.Trim( AV15IdItem) + " v." + StringUtil.Trim( AV9NroVolu) ;
				}
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV13NroEdi)) != 0 )
				{
					AV15IdItem = StringUtil.Trim( AV15IdItem) + " n." + StringUtil.Trim( AV13NroEdi) ;
				}
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV11ValExt)) != 0 )
				{
					AV15IdItem = StringUtil.Trim( AV15IdItem) + " " + StringUtil.Trim( AV11ValExt) ;
				}
			}
			// With no "Item" prefix, the first append gives something like " ex.2" because it adds
			// a space to an empty string. This final Trim removes that leading space, giving
			// "ex.2".
			AV15IdItem = StringUtil.Trim( AV15IdItem);
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns the context, then calls exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			this.AV16NroIte = AV16NroIte ;
			this.AV8NroExem = AV8NroExem ;
			this.AV9NroVolu = AV9NroVolu ;
			this.AV10NroTom = AV10NroTom ;
			this.AV11ValExt = AV11ValExt ;
			this.AV12AnoEdi = AV12AnoEdi ;
			this.AV13NroEdi = AV13NroEdi ;
			this.AV14IndMod = AV14IndMod ;
			this.AV15IdItem = AV15IdItem ;
			this.AV17IndImp = AV17IndImp ;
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

		/// <summary>
		/// Only resets the context error code; all working state comes from the parameters.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// Working copies of the ten parameters. AV15IdItem is the label being built, and the rest
		/// are read-only inputs to it.
		/// </summary>
		private short AV8NroExem ;
		private int AV16NroIte ;
		private string AV9NroVolu ;
		private string AV10NroTom ;
		private string AV11ValExt ;
		private string AV12AnoEdi ;
		private string AV13NroEdi ;
		private string AV14IndMod ;
		private string AV15IdItem ;
		private string AV17IndImp ;
		private int aP0_NroItem ;
		private short aP1_NroExemplar ;
		private string aP2_NroVolume ;
		private string aP3_NroTomo ;
		private string aP4_ValExtensao ;
		private string aP5_AnoEdicao ;
		private string aP6_NroEdicao ;
		private string aP7_IndModoPublicacao ;
		private string aP8_IdItem ;
		private string aP9_IndImprimeNroItem ;
	}

}
