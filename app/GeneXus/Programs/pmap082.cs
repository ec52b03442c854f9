/*
 * Picks the punctuation placed before a bibliographic tag and subfield code. execute stores both
 * inputs in fields, calls initialize and executePrivate, then copies the result to its out
 * parameter, and executeUdp wraps execute and returns the same value. executePrivate sets a
 * default and then runs its tag checks in sequence, so a later match overwrites an earlier one.
 * executeSubmit runs a separate instance on a pool thread.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Returns the punctuation that goes before a bibliographic field or subfield, chosen by tag
	/// and subfield code.
	/// </summary>
	public class pmap082 : GeneXus.Procedure.GXProcedure
	{
		String AV8DicNroEtiqueta ;
		String AV9DisCodSubcampo ;
		String AV10ValCaracterPrefixo ;
		/// <summary>
		/// Serves only as the out target in executeUdp; the value returned there is read from
		/// AV10ValCaracterPrefixo instead.
		/// </summary>
		String aP2_ValCaracterPrefixo ;

		public pmap082()
		{
			/* Constructor for standalone page */
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmap082( GeneXus.Application.IGxContext context )
		{
			/* Constructor for attribute page */
			this.context = context;
			// With a borrowed context IsMain is false, so cleanup leaves the caller's connections
			// open.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_DicNroEtiqueta ,
							 String aP1_DisCodSubcampo ,
							 out String aP2_ValCaracterPrefixo )
		{
			this.AV8DicNroEtiqueta = aP0_DicNroEtiqueta;
			this.AV9DisCodSubcampo = aP1_DisCodSubcampo;
			// Cleared before each run so no earlier result carries over, although executePrivate
			// assigns ";" first on every run anyway.
			this.AV10ValCaracterPrefixo = "" ;
			initialize();
			executePrivate();
			aP2_ValCaracterPrefixo=this.AV10ValCaracterPrefixo;
		}

		public String executeUdp( String aP0_DicNroEtiqueta ,
								  String aP1_DisCodSubcampo )
		{
			execute(aP0_DicNroEtiqueta, aP1_DisCodSubcampo, out aP2_ValCaracterPrefixo);
			return AV10ValCaracterPrefixo ;
		}

		public void executeSubmit( String aP0_DicNroEtiqueta ,
								   String aP1_DisCodSubcampo ,
								   out String aP2_ValCaracterPrefixo )
		{
			pmap082 objpmap082;
			objpmap082 = new pmap082();
			objpmap082.AV8DicNroEtiqueta = aP0_DicNroEtiqueta;
			objpmap082.AV9DisCodSubcampo = aP1_DisCodSubcampo;
			objpmap082.AV10ValCaracterPrefixo = "" ;
			objpmap082.context.SetSubmitInitialConfig(context);
			objpmap082.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmap082);
			// The out value is read from this instance, not from the queued one, so a submitted
			// call does not hand back the lookup made on the pool thread.
			aP2_ValCaracterPrefixo=this.AV10ValCaracterPrefixo;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap082)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logged rather than rethrown, so a failure in the background run shows up only in
				// the event log.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// ";" is the default for any tag and subfield not matched below.
			AV10ValCaracterPrefixo = ";" ;
			// No later check covers "090", so its space is what the caller gets for that tag
			// whatever the subfield.
			if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "090") == 0 )
			{
				AV10ValCaracterPrefixo = " " ;
			}
			// Tags are compared as strings, so the ranges only hold for three-digit, zero-padded
			// tags; "100" to "119" and "700" to "719" give ".".
			if ( ( StringUtil.StrCmp(AV8DicNroEtiqueta, "100") >= 0 ) && ( StringUtil.StrCmp(AV8DicNroEtiqueta, "119") <= 0 ) || ( StringUtil.StrCmp(AV8DicNroEtiqueta, "700") >= 0 ) && ( StringUtil.StrCmp(AV8DicNroEtiqueta, "719") <= 0 ) )
			{
				AV10ValCaracterPrefixo = "." ;
			}
			// For tags 245, 260 and 300 an unlisted subfield keeps the default ";".
			if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "245") == 0 )
			{
				if ( StringUtil.StrCmp(AV9DisCodSubcampo, "a") == 0 )
				{
					AV10ValCaracterPrefixo = " " ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV9DisCodSubcampo, "b") == 0 )
					{
						AV10ValCaracterPrefixo = ":" ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV9DisCodSubcampo, "c") == 0 )
						{
							AV10ValCaracterPrefixo = "/" ;
						}
						else
						{
							if ( StringUtil.StrCmp(AV9DisCodSubcampo, "p") == 0 )
							{
								AV10ValCaracterPrefixo = "." ;
							}
							else
							{
								// For example tag "245" with subfield "c" yields "/", while
								// subfields "a" and "h" both yield a space.
								if ( StringUtil.StrCmp(AV9DisCodSubcampo, "h") == 0 )
								{
									AV10ValCaracterPrefixo = " " ;
								}
							}
						}
					}
				}
			}
			// Tags 260 and 300 share one mapping: "a" gives a space, "b" a colon and "c" a comma.
			if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "260") == 0 )
			{
				if ( StringUtil.StrCmp(AV9DisCodSubcampo, "a") == 0 )
				{
					AV10ValCaracterPrefixo = " " ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV9DisCodSubcampo, "b") == 0 )
					{
						AV10ValCaracterPrefixo = ":" ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV9DisCodSubcampo, "c") == 0 )
						{
							AV10ValCaracterPrefixo = "," ;
						}
					}
				}
			}
			if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "300") == 0 )
			{
				if ( StringUtil.StrCmp(AV9DisCodSubcampo, "a") == 0 )
				{
					AV10ValCaracterPrefixo = " " ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV9DisCodSubcampo, "b") == 0 )
					{
						AV10ValCaracterPrefixo = ":" ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV9DisCodSubcampo, "c") == 0 )
						{
							AV10ValCaracterPrefixo = "," ;
						}
					}
				}
			}
			// Checked last, so "-" wins for any tag from "600" to "689" regardless of subfield.
			if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "600") >= 0 && StringUtil.StrCmp(AV8DicNroEtiqueta, "689") <= 0 )
			{
				AV10ValCaracterPrefixo = "-" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// IsMain is true only from the parameterless constructor, which created its own
			// context, so only such a context has its connections closed here.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only resets the error code, since the lookup uses no cursors, buffers or data store
		/// provider.
		/// </summary>
		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
