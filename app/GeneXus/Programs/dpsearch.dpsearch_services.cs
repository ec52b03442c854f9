/*
 * Returns a fixed autocomplete result over a GET REST endpoint that sends JSON: the query text
 * "Unit" and four hard-coded vehicle suggestions, each with an id, a value, data text and a
 * category. dpsearch can run in the caller's thread through execute or executeUdp, or on a pool
 * thread through executeSubmit. Each path creates the result object and calls initialize before
 * executePrivate fills it in. dpsearch_services checks the request headers, runs a worker that
 * shares its context and wraps the worker's result in a REST interface type. It returns null when
 * the header check fails or an exception is raised.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class dpsearch : GXProcedure {
		private SdtAutoComplete aP0_Gxm1autocomplete;
		private SdtAutoComplete Gxm1autocomplete;
		private SdtAutoComplete_suggestionsItem Gxm2autocomplete_suggestions;

		/// <summary>
		/// Creates its own context and loads the data stores. IsMain is true, so cleanup closes
		/// this context's connections; executeSubmit builds its background instance this way.
		/// </summary>
		public dpsearch() : base() {
			context=new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain=true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Reuses the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open unless the caller changes IsMain.
		/// </summary>
		public dpsearch(IGxContext context) {
			this.context=context;
			IsMain=false;
		}

		public void release() {
		}

		public void execute(out SdtAutoComplete aP0_Gxm1autocomplete) {
			// The result object has to exist before executePrivate runs, because executePrivate
			// writes the query and suggestions straight into it.
			this.Gxm1autocomplete = new SdtAutoComplete(context) ;
			initialize();
			executePrivate();
			aP0_Gxm1autocomplete=this.Gxm1autocomplete;
		}

		public SdtAutoComplete executeUdp() {
			// The private field only receives the out value; the caller gets the same object
			// through the return value.
			execute(out aP0_Gxm1autocomplete);
			return Gxm1autocomplete;
		}

		public void executeSubmit(out SdtAutoComplete aP0_Gxm1autocomplete) {
			dpsearch objdpsearch;
			objdpsearch = new dpsearch();
			objdpsearch.Gxm1autocomplete = new SdtAutoComplete(context) ;
			objdpsearch.context.SetSubmitInitialConfig(context);
			objdpsearch.initialize();
			// The background instance runs executePrivateCatch with the current culture carried
			// over, and the method returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch )), objdpsearch);
			aP0_Gxm1autocomplete=this.Gxm1autocomplete;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch(Object stateInfo){
			try {
				dpsearch stateInfoAsdpsearch=(dpsearch)stateInfo;
				stateInfoAsdpsearch.executePrivate();
			} catch (Exception ex) {
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		/// <summary>
		/// Takes no input and runs no query, so the result is always the same: suggestions with ids
		/// 1 to 4, two of them in the category "HYUNDAI". It ends by calling cleanup.
		/// </summary>
		void executePrivate()
		{
			Gxm1autocomplete.gxTpr_Query = "Unit";
			// Each item is created and added to the collection before its fields are set, and its
			// Value and Data text are the same string.
			Gxm2autocomplete_suggestions = new SdtAutoComplete_suggestionsItem(context);
			Gxm1autocomplete.gxTpr_Suggestions.Add(Gxm2autocomplete_suggestions, 0);
			Gxm2autocomplete_suggestions.gxTpr_Id = 1;
			Gxm2autocomplete_suggestions.gxTpr_Value = "UNO";
			Gxm2autocomplete_suggestions.gxTpr_Data.gxTpr_Data = "UNO";
			Gxm2autocomplete_suggestions.gxTpr_Data.gxTpr_Category = "FIAT";
			Gxm2autocomplete_suggestions = new SdtAutoComplete_suggestionsItem(context);
			Gxm1autocomplete.gxTpr_Suggestions.Add(Gxm2autocomplete_suggestions, 0);
			Gxm2autocomplete_suggestions.gxTpr_Id = 2;
			Gxm2autocomplete_suggestions.gxTpr_Value = "SOLEI 206";
			Gxm2autocomplete_suggestions.gxTpr_Data.gxTpr_Data = "SOLEI 206";
			Gxm2autocomplete_suggestions.gxTpr_Data.gxTpr_Category = "PEAGOUT";
			Gxm2autocomplete_suggestions = new SdtAutoComplete_suggestionsItem(context);
			Gxm1autocomplete.gxTpr_Suggestions.Add(Gxm2autocomplete_suggestions, 0);
			Gxm2autocomplete_suggestions.gxTpr_Id = 3;
			Gxm2autocomplete_suggestions.gxTpr_Value = "HB20x";
			Gxm2autocomplete_suggestions.gxTpr_Data.gxTpr_Data = "HB20x";
			Gxm2autocomplete_suggestions.gxTpr_Data.gxTpr_Category = "HYUNDAI";
			Gxm2autocomplete_suggestions = new SdtAutoComplete_suggestionsItem(context);
			Gxm1autocomplete.gxTpr_Suggestions.Add(Gxm2autocomplete_suggestions, 0);
			Gxm2autocomplete_suggestions.gxTpr_Id = 4;
			Gxm2autocomplete_suggestions.gxTpr_Value = "HB20";
			Gxm2autocomplete_suggestions.gxTpr_Data.gxTpr_Data = "HB20";
			Gxm2autocomplete_suggestions.gxTpr_Data.gxTpr_Category = "HYUNDAI";
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			// Only an instance that owns its context closes the connections.
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			// Sets a fresh suggestion item and resets the error code to 0 before each run.
			Gxm2autocomplete_suggestions = new SdtAutoComplete_suggestionsItem(context);
			context.Gx_err = 0;
		}

	}

	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.dpsearch_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class dpsearch_services : GxRestService
	{
		[System.ServiceModel.OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method ="GET"	, BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare,
		  ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/?")]
		public SdtAutoComplete_RESTInterface execute( )
		{
			SdtAutoComplete_RESTInterface returnSdtAutoComplete = new SdtAutoComplete_RESTInterface() ;
			try{
				// If the header check fails, the method returns null and the worker never runs.
				if ( ! ProcessHeaders("dpsearch") )
				{
					return null;
				}
				dpsearch worker = new dpsearch(context);
				// RunAsMain decides whether the worker's cleanup closes the shared context's
				// connections.
				worker.IsMain = RunAsMain;
				SdtAutoComplete GXAutocomplete = returnSdtAutoComplete.sdt ;
				// The out parameter replaces the value GXAutocomplete held before with the
				// worker's new result.
				worker.execute(out GXAutocomplete );
				worker.cleanup( );
				returnSdtAutoComplete = new SdtAutoComplete_RESTInterface(GXAutocomplete) ;
				return returnSdtAutoComplete;
			}
			catch(Exception e){
				// The exception is passed to WebException; the method then falls through to return
				// null, and Cleanup still runs in finally.
				WebException(e);
			}
			finally {
				Cleanup();
			}
			return null;
		}

		public dpsearch_services( ) { }
	}

}
