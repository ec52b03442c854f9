/*
 * Builds a one-line label for a collection item from its number, copy, volume, tome, year, edition
 * number and extension, and returns it in the IdItem reference parameter. The label may start with
 * an item-number prefix. The mode parameter then picks one of two layouts: value N appends the
 * parts separated only by spaces, and any other value separates the parts after the copy number
 * with commas. S111 and the flag AV19IndJaTemConteudo work together to put a comma before each of
 * those parts except the first. Every other reference parameter comes back with the value passed
 * in.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	public class garnorex275 : GXProcedure
	{
		public garnorex275( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("MultiAcervo");
			IsMain = true;
		}

		public garnorex275( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Every argument is passed by reference and copied into fields before executePrivate runs;
		/// only IdItem is changed, and whatever it held on entry is discarded.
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
							ref string aP9_IndImprimeNroItem ,
							ref string aP10_IndImprimePeriodo )
		{
			this.AV14NroItem = aP0_NroItem;
			this.AV13NroExemplar = aP1_NroExemplar;
			this.AV16NroVolume = aP2_NroVolume;
			this.AV15NroTomo = aP3_NroTomo;
			this.AV17ValExtensao = aP4_ValExtensao;
			this.AV8AnoEdicao = aP5_AnoEdicao;
			this.AV12NroEdicao = aP6_NroEdicao;
			this.AV11IndModoPublicacao = aP7_IndModoPublicacao;
			this.AV9IdItem = aP8_IdItem;
			this.AV10IndImprimeNroItem = aP9_IndImprimeNroItem;
			this.AV18IndImprimePeriodo = aP10_IndImprimePeriodo;
			initialize();
			executePrivate();
			aP0_NroItem=this.AV14NroItem;
			aP1_NroExemplar=this.AV13NroExemplar;
			aP2_NroVolume=this.AV16NroVolume;
			aP3_NroTomo=this.AV15NroTomo;
			aP4_ValExtensao=this.AV17ValExtensao;
			aP5_AnoEdicao=this.AV8AnoEdicao;
			aP6_NroEdicao=this.AV12NroEdicao;
			aP7_IndModoPublicacao=this.AV11IndModoPublicacao;
			aP8_IdItem=this.AV9IdItem;
			aP9_IndImprimeNroItem=this.AV10IndImprimeNroItem;
			aP10_IndImprimePeriodo=this.AV18IndImprimePeriodo;
		}

		/// <summary>
		/// The last argument is taken from the field aP10_IndImprimePeriodo, and that parameter's
		/// final value is returned instead of being written to a caller variable.
		/// </summary>
		public string executeUdp( ref int aP0_NroItem ,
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
			execute(ref aP0_NroItem, ref aP1_NroExemplar, ref aP2_NroVolume, ref aP3_NroTomo, ref aP4_ValExtensao, ref aP5_AnoEdicao, ref aP6_NroEdicao, ref aP7_IndModoPublicacao, ref aP8_IdItem, ref aP9_IndImprimeNroItem, ref aP10_IndImprimePeriodo);
			return AV18IndImprimePeriodo ;
		}

		/// <summary>
		/// Loads a new instance with the arguments and queues its executePrivate on a thread pool
		/// thread; exceptions raised there only reach the event log.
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
								  ref string aP9_IndImprimeNroItem ,
								  ref string aP10_IndImprimePeriodo )
		{
			garnorex275 objpabp275;
			objpabp275 = new garnorex275();
			objpabp275.AV14NroItem = aP0_NroItem;
			objpabp275.AV13NroExemplar = aP1_NroExemplar;
			objpabp275.AV16NroVolume = aP2_NroVolume;
			objpabp275.AV15NroTomo = aP3_NroTomo;
			objpabp275.AV17ValExtensao = aP4_ValExtensao;
			objpabp275.AV8AnoEdicao = aP5_AnoEdicao;
			objpabp275.AV12NroEdicao = aP6_NroEdicao;
			objpabp275.AV11IndModoPublicacao = aP7_IndModoPublicacao;
			objpabp275.AV9IdItem = aP8_IdItem;
			objpabp275.AV10IndImprimeNroItem = aP9_IndImprimeNroItem;
			objpabp275.AV18IndImprimePeriodo = aP10_IndImprimePeriodo;
			objpabp275.context.SetSubmitInitialConfig(context);
			objpabp275.initialize();
			aP0_NroItem=objpabp275.AV14NroItem;
			aP1_NroExemplar=objpabp275.AV13NroExemplar;
			aP2_NroVolume=objpabp275.AV16NroVolume;
			aP3_NroTomo=objpabp275.AV15NroTomo;
			aP4_ValExtensao=objpabp275.AV17ValExtensao;
			aP5_AnoEdicao=objpabp275.AV8AnoEdicao;
			aP6_NroEdicao=objpabp275.AV12NroEdicao;
			aP7_IndModoPublicacao=objpabp275.AV11IndModoPublicacao;
			aP8_IdItem=objpabp275.AV9IdItem;
			aP9_IndImprimeNroItem=objpabp275.AV10IndImprimeNroItem;
			aP10_IndImprimePeriodo=objpabp275.AV18IndImprimePeriodo;
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp275);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((garnorex275)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV9IdItem = "";
			// The item number is formatted by Str with width 6 and no decimals, then trimmed: item
			// 12 gives "Item 12:".
			if ( StringUtil.StrCmp(AV10IndImprimeNroItem, "S") == 0 )
			{
				AV9IdItem = "Item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV14NroItem), 6, 0)) + ":";
			}
			// In this layout the copy number is appended for any non-zero value, while the other
			// layout requires it to be positive.
			if ( StringUtil.StrCmp(AV11IndModoPublicacao, "N") == 0 )
			{
				if ( 0 != AV13NroExemplar )
				{
					// Example: copy 2, volume 3 and tome II with no item prefix give " ex.2", then
					// "ex.2 v.3", then "ex.2 v.3 tomo II", because each append trims the label
					// first.
					AV9IdItem = StringUtil.Trim( AV9IdItem) + " ex." + StringUtil.Trim( StringUtil.Str( AV13NroExemplar, 4, 0));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16NroVolume)) )
				{
					AV9IdItem = StringUtil.Trim( AV9IdItem) + " v." + StringUtil.Trim( AV16NroVolume);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15NroTomo)) )
				{
					AV9IdItem = StringUtil.Trim( AV9IdItem) + " tomo " + StringUtil.Trim( AV15NroTomo);
				}
				// In this layout the extension is appended last, only when it is not blank, and
				// without regard to the period flag.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ValExtensao)) )
				{
					AV9IdItem = StringUtil.Trim( AV9IdItem) + " " + StringUtil.Trim( AV17ValExtensao);
				}
			}
			else
			{
				if ( 0 < AV13NroExemplar )
				{
					AV9IdItem = StringUtil.Trim( AV9IdItem) + " ex." + StringUtil.Trim( StringUtil.Str( AV13NroExemplar, 4, 0));
				}
				// Reset before the comma-separated parts, so the copy number is never followed by
				// a comma and the first part after it starts the list.
				AV19IndJaTemConteudo = "N";
				// Each of the four parts below first calls S111, which adds a comma only if an
				// earlier part of this list was already appended.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AnoEdicao)) )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// Example: item 12 with prefix, copy 2, year 5, volume 3, no edition number,
					// period S and extension suppl. give "Item 12: ex.2 ano 5, v.3, suppl.".
					AV9IdItem = StringUtil.Trim( AV9IdItem) + " ano " + StringUtil.Trim( AV8AnoEdicao);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16NroVolume)) )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV9IdItem = StringUtil.Trim( AV9IdItem) + " v." + StringUtil.Trim( AV16NroVolume);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12NroEdicao)) )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV9IdItem = StringUtil.Trim( AV9IdItem) + " n." + StringUtil.Trim( AV12NroEdicao);
				}
				// In this layout the extension is shown only when the period flag is S.
				if ( StringUtil.StrCmp(AV18IndImprimePeriodo, "S") == 0 )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ValExtensao)) )
					{
						AV9IdItem = StringUtil.Trim( AV9IdItem) + " " + StringUtil.Trim( AV17ValExtensao);
					}
				}
			}
			// Removes the leading space left when there was no prefix and only one part was added,
			// e.g. " ex.2" becomes "ex.2".
			AV9IdItem = StringUtil.Trim( AV9IdItem);
			cleanup();
		}

		/// <summary>
		/// The first call in a run only sets the flag to S; each later call appends a comma to the
		/// trimmed label. returnInSub is cleared on every call.
		/// </summary>
		protected void S111( )
		{
			/* 'COLOCA_VIRGULA' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV19IndJaTemConteudo, "S") == 0 )
			{
				AV9IdItem = StringUtil.Trim( AV9IdItem) + ",";
			}
			AV19IndJaTemConteudo = "S";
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Cleared here, but executePrivate sets it to N before the comma-separated list, so
			// its value matters only inside that branch.
			AV19IndJaTemConteudo = "";
			context.Gx_err = 0;
		}

		private short AV13NroExemplar ;
		private int AV14NroItem ;
		private string AV16NroVolume ;
		private string AV15NroTomo ;
		private string AV17ValExtensao ;
		private string AV8AnoEdicao ;
		private string AV12NroEdicao ;
		private string AV11IndModoPublicacao ;
		private string AV9IdItem ;
		private string AV10IndImprimeNroItem ;
		private string AV18IndImprimePeriodo ;
		private string AV19IndJaTemConteudo ;
		private bool returnInSub ;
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
		private string aP10_IndImprimePeriodo ;
	}

}
