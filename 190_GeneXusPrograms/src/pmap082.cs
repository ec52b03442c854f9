/*
 * Maps a tag string and a subfield code to a single punctuation character, returned through
 * execute's out parameter or executeUdp's return value. execute copies the arguments into fields,
 * resets the context error code in initialize, then runs executePrivate, which applies a fixed
 * chain of rules and ends with cleanup. executeSubmit instead runs the rules on a fresh instance
 * on a thread-pool thread, logging any exception rather than throwing it.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pmap082 : GXProcedure
	{
		/// <summary>
		/// Standalone use builds its own context and marks the instance as main, so cleanup closes
		/// that context's connections.
		/// </summary>
		public pmap082( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use shares the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pmap082( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_DicNroEtiqueta ,
							 string aP1_DisCodSubcampo ,
							 out string aP2_ValCaracterPrefixo )
		{
			this.AV8DicNroEtiqueta = aP0_DicNroEtiqueta;
			this.AV9DisCodSubcampo = aP1_DisCodSubcampo;
			this.AV10ValCaracterPrefixo = "" ;
			initialize();
			executePrivate();
			aP2_ValCaracterPrefixo=this.AV10ValCaracterPrefixo;
		}

		public string executeUdp( string aP0_DicNroEtiqueta ,
								  string aP1_DisCodSubcampo )
		{
			execute(aP0_DicNroEtiqueta, aP1_DisCodSubcampo, out aP2_ValCaracterPrefixo);
			return AV10ValCaracterPrefixo ;
		}

		public void executeSubmit( string aP0_DicNroEtiqueta ,
								   string aP1_DisCodSubcampo ,
								   out string aP2_ValCaracterPrefixo )
		{
			pmap082 objpmap082;
			objpmap082 = new pmap082();
			objpmap082.AV8DicNroEtiqueta = aP0_DicNroEtiqueta;
			objpmap082.AV9DisCodSubcampo = aP1_DisCodSubcampo;
			objpmap082.AV10ValCaracterPrefixo = "" ;
			objpmap082.context.SetSubmitInitialConfig(context);
			objpmap082.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmap082);
			aP2_ValCaracterPrefixo=this.AV10ValCaracterPrefixo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap082)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The rules run in sequence and each match overwrites the result, so a later rule
			// wins; with no match the default ';' is returned, e.g. tag "245" with subfield "x"
			// yields ';'.
			AV10ValCaracterPrefixo = ";";
			if ( ( StringUtil.StrCmp(AV8DicNroEtiqueta, "090") == 0 ) )
			{
				AV10ValCaracterPrefixo = " ";
			}
			// Ranges compare strings, so "105" lies between "100" and "119" and gets '.'; the
			// subfield is ignored here.
			if ( ( StringUtil.StrCmp(AV8DicNroEtiqueta, "100") >= 0 ) && ( StringUtil.StrCmp(AV8DicNroEtiqueta, "119") <= 0 ) || ( StringUtil.StrCmp(AV8DicNroEtiqueta, "700") >= 0 ) && ( StringUtil.StrCmp(AV8DicNroEtiqueta, "719") <= 0 ) )
			{
				AV10ValCaracterPrefixo = ".";
			}
			// Only subfields a, b, c, p and h change the result for this tag; tag "245" with
			// subfield "b" yields ':'.
			if ( ( StringUtil.StrCmp(AV8DicNroEtiqueta, "245") == 0 ) )
			{
				if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "a") == 0 ) )
				{
					AV10ValCaracterPrefixo = " ";
				}
				else if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "b") == 0 ) )
				{
					AV10ValCaracterPrefixo = ":";
				}
				else if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "c") == 0 ) )
				{
					AV10ValCaracterPrefixo = "/";
				}
				else if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "p") == 0 ) )
				{
					AV10ValCaracterPrefixo = ".";
				}
				else if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "h") == 0 ) )
				{
					AV10ValCaracterPrefixo = " ";
				}
			}
			if ( ( StringUtil.StrCmp(AV8DicNroEtiqueta, "260") == 0 ) )
			{
				if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "a") == 0 ) )
				{
					AV10ValCaracterPrefixo = " ";
				}
				else if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "b") == 0 ) )
				{
					AV10ValCaracterPrefixo = ":";
				}
				else if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "c") == 0 ) )
				{
					AV10ValCaracterPrefixo = ",";
				}
			}
			if ( ( StringUtil.StrCmp(AV8DicNroEtiqueta, "300") == 0 ) )
			{
				if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "a") == 0 ) )
				{
					AV10ValCaracterPrefixo = " ";
				}
				else if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "b") == 0 ) )
				{
					AV10ValCaracterPrefixo = ":";
				}
				else if ( ( StringUtil.StrCmp(AV9DisCodSubcampo, "c") == 0 ) )
				{
					AV10ValCaracterPrefixo = ",";
				}
			}
			// Checked last, so every tag from "600" to "689" yields '-' whatever the subfield.
			if ( ( StringUtil.StrCmp(AV8DicNroEtiqueta, "600") >= 0 ) && ( StringUtil.StrCmp(AV8DicNroEtiqueta, "689") <= 0 ) )
			{
				AV10ValCaracterPrefixo = "-";
			}
			// Called at the end of executePrivate, so both the direct and the queued path release
			// connections and exit through it.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8DicNroEtiqueta ;
		private string AV9DisCodSubcampo ;
		private string AV10ValCaracterPrefixo ;
		private String aP2_ValCaracterPrefixo ;
	}

}
