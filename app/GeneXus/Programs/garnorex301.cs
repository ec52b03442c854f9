/*
 * Builds a one-line text describing a change to a copy or volume item and passes it to pgsp054,
 * along with the entity, user and station values and the fixed occurrence type "UPD". execute
 * copies its ref parameters into AV fields, calls initialize, runs executePrivate and copies the
 * fields back. executeUdp wraps execute and returns the volume value, while executeSubmit runs a
 * separate instance on a thread-pool thread. executePrivate chooses the wording from the volume
 * number and TipFuncao, calls pgsp054 and ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public class garnorex301 : GXProcedure
	{
		/// <summary>
		/// Used standalone or by executeSubmit: creates and owns a new context, loads its data
		/// stores and sets IsMain, so cleanup later closes that context's connections.
		/// </summary>
		public garnorex301( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context and leaves IsMain
		/// false, so cleanup does not close the caller's connections.
		/// </summary>
		public garnorex301(IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_HstTipEntidade ,
                           ref string aP1_HstCodEntidade ,
                           ref string aP2_UsuCodCorr ,
                           ref string aP3_TipFuncao ,
                           ref string aP4_HstCodEstacao ,
                           ref short aP5_UndCod ,
                           ref short aP6_DoeNroSequencia ,
                           ref int aP7_DvoNroVolume )
		{
			this.AV11HstTipEntidade = aP0_HstTipEntidade;
			this.AV9HstCodEntidade = aP1_HstCodEntidade;
			this.AV14UsuCodCorr = aP2_UsuCodCorr;
			this.AV15TipFuncao = aP3_TipFuncao;
			this.AV10HstCodEstacao = aP4_HstCodEstacao;
			this.AV16UndCod = aP5_UndCod;
			this.AV17DoeNroSequencia = aP6_DoeNroSequencia;
			this.AV18DvoNroVolume = aP7_DvoNroVolume;
			// initialize runs after the parameters are copied in and resets only the occurrence
			// type, the log text and Gx_err, so the copied values survive it.
			initialize();
			executePrivate();
			aP0_HstTipEntidade=this.AV11HstTipEntidade;
			aP1_HstCodEntidade=this.AV9HstCodEntidade;
			aP2_UsuCodCorr=this.AV14UsuCodCorr;
			aP3_TipFuncao=this.AV15TipFuncao;
			aP4_HstCodEstacao=this.AV10HstCodEstacao;
			aP5_UndCod=this.AV16UndCod;
			aP6_DoeNroSequencia=this.AV17DoeNroSequencia;
			aP7_DvoNroVolume=this.AV18DvoNroVolume;
		}

		/// <summary>
		/// There is no volume parameter: execute receives the field aP7_DvoNroVolume by ref, and
		/// the method returns AV18DvoNroVolume as it stands after the run.
		/// </summary>
		public int executeUdp( ref string aP0_HstTipEntidade ,
                             ref string aP1_HstCodEntidade ,
                             ref string aP2_UsuCodCorr ,
                             ref string aP3_TipFuncao ,
                             ref string aP4_HstCodEstacao ,
                             ref short aP5_UndCod ,
                             ref short aP6_DoeNroSequencia )
		{
			execute(ref aP0_HstTipEntidade, ref aP1_HstCodEntidade, ref aP2_UsuCodCorr, ref aP3_TipFuncao, ref aP4_HstCodEstacao, ref aP5_UndCod, ref aP6_DoeNroSequencia, ref aP7_DvoNroVolume);
			return AV18DvoNroVolume ;
		}

		public void executeSubmit( ref string aP0_HstTipEntidade ,
                                 ref string aP1_HstCodEntidade ,
                                 ref string aP2_UsuCodCorr ,
                                 ref string aP3_TipFuncao ,
                                 ref string aP4_HstCodEstacao ,
                                 ref short aP5_UndCod ,
                                 ref short aP6_DoeNroSequencia ,
                                 ref int aP7_DvoNroVolume )
		{
			garnorex301 objpabp301;
			objpabp301 = new garnorex301();
			objpabp301.AV11HstTipEntidade = aP0_HstTipEntidade;
			objpabp301.AV9HstCodEntidade = aP1_HstCodEntidade;
			objpabp301.AV14UsuCodCorr = aP2_UsuCodCorr;
			objpabp301.AV15TipFuncao = aP3_TipFuncao;
			objpabp301.AV10HstCodEstacao = aP4_HstCodEstacao;
			objpabp301.AV16UndCod = aP5_UndCod;
			objpabp301.AV17DoeNroSequencia = aP6_DoeNroSequencia;
			objpabp301.AV18DvoNroVolume = aP7_DvoNroVolume;
			// The new instance's context is configured from this instance's context before the
			// instance is initialized and queued.
			objpabp301.context.SetSubmitInitialConfig(context);
			objpabp301.initialize();
			// The callback, wrapped by PropagateCulture, runs executePrivate on the queued
			// instance on a pool thread; this method does not wait for it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpabp301);
			// The ref parameters are set from this instance's fields, not from the queued
			// instance, whose run may not have started yet.
			aP0_HstTipEntidade=this.AV11HstTipEntidade;
			aP1_HstCodEntidade=this.AV9HstCodEntidade;
			aP2_UsuCodCorr=this.AV14UsuCodCorr;
			aP3_TipFuncao=this.AV15TipFuncao;
			aP4_HstCodEstacao=this.AV10HstCodEstacao;
			aP5_UndCod=this.AV16UndCod;
			aP6_DoeNroSequencia=this.AV17DoeNroSequencia;
			aP7_DvoNroVolume=this.AV18DvoNroVolume;
		}

		/// <summary>
		/// Pool-thread entry for executeSubmit: stateInfo is the queued instance, and any exception
		/// goes to the event log under "Design" instead of escaping the thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex301)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// The occurrence type is "UPD" on every run, including inserts; TipFuncao only changes
			// the wording of the text.
			AV12HstTipOcorrencia = "UPD";
			// A volume number above zero gives an item text. Zero or a negative number gives a
			// copy-only text, in which only "INS" is told apart, so "LOT" and "REP" read as
			// "Alterou".
			if ( ( AV18DvoNroVolume > 0 ) )
			{
				if ( StringUtil.StrCmp(AV15TipFuncao, "INS") == 0 )
				{
					// Str formats with the given width and no decimals, and Trim drops the
					// padding, so volume 12, copy 3, unit 5 gives "Inseriu item 12. ex.3 un.5".
					AV19HstDscLog = "Inseriu item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18DvoNroVolume), 6, 0)) + ". ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV17DoeNroSequencia), 4, 0)) + " un." + StringUtil.Trim( StringUtil.Str( (decimal)(AV16UndCod), 3, 0));
				}
				else if ( StringUtil.StrCmp(AV15TipFuncao, "LOT") == 0 )
				{
					// Same text as "INS" with " (lote)" appended, for example "Inseriu item 12.
					// ex.3 un.5 (lote)".
					AV19HstDscLog = "Inseriu item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18DvoNroVolume), 6, 0)) + ". ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV17DoeNroSequencia), 4, 0)) + " un." + StringUtil.Trim( StringUtil.Str( (decimal)(AV16UndCod), 3, 0)) + " (lote)";
				}
				else if ( StringUtil.StrCmp(AV15TipFuncao, "REP") == 0 )
				{
					// For volume 12, copy 3, unit 5 this gives "Inseriu item 12. ex.3 un5
					// (replic.)".
					AV19HstDscLog = "Inseriu item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18DvoNroVolume), 6, 0)) + ". ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV17DoeNroSequencia), 4, 0)) + " un" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16UndCod), 3, 0)) + " (replic.)";
				}
				else
				{
					// Any other TipFuncao, including an empty one, is reported as a change to the
					// item.
					AV19HstDscLog = "Alterou item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV18DvoNroVolume), 6, 0)) + ". ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV17DoeNroSequencia), 4, 0)) + " un." + StringUtil.Trim( StringUtil.Str( (decimal)(AV16UndCod), 3, 0));
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV15TipFuncao, "INS") == 0 )
				{
					// Volume 0, copy 3, unit 5 with "INS" gives "Inseriu ex.3 un.5".
					AV19HstDscLog = "Inseriu ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV17DoeNroSequencia), 4, 0)) + " un." + StringUtil.Trim( StringUtil.Str( (decimal)(AV16UndCod), 3, 0));
				}
				else
				{
					AV19HstDscLog = "Alterou ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV17DoeNroSequencia), 4, 0)) + " un." + StringUtil.Trim( StringUtil.Str( (decimal)(AV16UndCod), 3, 0));
				}
			}
			// All six arguments are by ref, so pgsp054 can change the entity, user and station
			// fields, and execute then hands those values back to its own caller.
			new pgsp054(context ).execute( ref  AV11HstTipEntidade, ref  AV9HstCodEntidade, ref  AV14UsuCodCorr, ref  AV12HstTipOcorrencia, ref  AV10HstCodEstacao, ref  AV19HstDscLog) ;
			cleanup();
		}

		/// <summary>
		/// Runs as the last step of executePrivate, after pgsp054 returns; CloseOpenCursors has an
		/// empty body, since this procedure opens no cursor.
		/// </summary>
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

		#region Initialization

		public override void initialize( )
		{
			AV12HstTipOcorrencia = "";
			AV19HstDscLog = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		#endregion

		private short AV16UndCod ;
		private short AV17DoeNroSequencia ;
		private int AV18DvoNroVolume ;
		private string AV11HstTipEntidade ;
		private string AV9HstCodEntidade ;
		private string AV14UsuCodCorr ;
		private string AV15TipFuncao ;
		private string AV10HstCodEstacao ;
		private string AV12HstTipOcorrencia ;
		private string AV19HstDscLog ;
		private string aP0_HstTipEntidade ;
		private string aP1_HstCodEntidade ;
		private string aP2_UsuCodCorr ;
		private string aP3_TipFuncao ;
		private string aP4_HstCodEstacao ;
		private short aP5_UndCod ;
		private short aP6_DoeNroSequencia ;
		private int aP7_DvoNroVolume ;
	}

}
