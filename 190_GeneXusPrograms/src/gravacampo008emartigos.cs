/*
 * Writes one fixed-length field, sequence 9008, for a document item and article by building a
 * 40-character value and inserting it through two other procedures. The value comes from pgsp082's
 * text for the creation date, a "K" marker and the language code placed at positions 36 to 38.
 * pmap003 is called with "INS" for the field row at repetition 1. pmap001 is then called with
 * "INS" for its single subfield, using the same document, item, article, sequence and repetition
 * keys.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class gravacampo008emartigos : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup closes that context's connections.
		/// </summary>
		public gravacampo008emartigos()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public gravacampo008emartigos(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		public void execute(int aP0_ParmNroDocumento, int aP1_ParmNroItem, short aP2_ParmNroArtigo, DateTime aP3_ParmDatInclusao, string aP4_ParmCodIdiomaMarc)
		{
			this.AV11ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV12ParmNroItem = aP1_ParmNroItem;
			this.AV10ParmNroArtigo = aP2_ParmNroArtigo;
			this.AV22ParmDatInclusao = aP3_ParmDatInclusao;
			this.AV24ParmCodIdiomaMarc = aP4_ParmCodIdiomaMarc;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the parameters into a fresh instance with its own context and submits it to run
		/// asynchronously; this call returns before the field is written.
		/// </summary>
		public void executeSubmit(int aP0_ParmNroDocumento, int aP1_ParmNroItem, short aP2_ParmNroArtigo, DateTime aP3_ParmDatInclusao, string aP4_ParmCodIdiomaMarc)
		{
			gravacampo008emartigos objgravacampo008emartigos;
			objgravacampo008emartigos = new gravacampo008emartigos();
			objgravacampo008emartigos.AV11ParmNroDocumento = aP0_ParmNroDocumento;
			objgravacampo008emartigos.AV12ParmNroItem = aP1_ParmNroItem;
			objgravacampo008emartigos.AV10ParmNroArtigo = aP2_ParmNroArtigo;
			objgravacampo008emartigos.AV22ParmDatInclusao = aP3_ParmDatInclusao;
			objgravacampo008emartigos.AV24ParmCodIdiomaMarc = aP4_ParmCodIdiomaMarc;
			objgravacampo008emartigos.context.SetSubmitInitialConfig(context);
			objgravacampo008emartigos.initialize();
			Submit( executePrivateCatch,objgravacampo008emartigos);
		}

		/// <summary>
		/// Exceptions from a submitted run have no caller to reach, so they are written to the
		/// event log.
		/// </summary>
		void executePrivateCatch(object stateInfo)
		{
			try
			{
				((gravacampo008emartigos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			// DateTime.MinValue stands for no inclusion date; today's date, set in initialize, is
			// used instead.
			if ( DateTime.MinValue == AV22ParmDatInclusao )
			{
				AV23DataCriacaoArtigo = Gx_date;
			}
			else
			{
				AV23DataCriacaoArtigo = AV22ParmDatInclusao;
			}
			GXt_char1 = AV18ValCampo008;
			new pgsp082(context ).execute( AV23DataCriacaoArtigo, out  GXt_char1) ;
			// The 40 trailing spaces make the string long enough that the substrings on the next
			// line always find positions 35 to 40.
			AV18ValCampo008 = StringUtil.Trim( GXt_char1) + "K" + StringUtil.Space( 40);
			// Keeps characters 1 to 35, puts the language code padded or cut to 3 characters at 36
			// to 38, then keeps 39 and 40. For example, with "pt" the slot becomes "pt ", and the
			// result is 40 characters long.
			AV18ValCampo008 = StringUtil.Substring( AV18ValCampo008, 1, 35) + StringUtil.PadR( AV24ParmCodIdiomaMarc, 3, " ") + StringUtil.Substring( AV18ValCampo008, 39, 2);
			AV9CedNroSeqCampo = 9008;
			AV8CedNroRepCampo = 1;
			AV19ValIndicador = "";
			// GXt_char1 is passed by ref, so it is reset to "INS" before each call in case the
			// previous callee changed it.
			GXt_char1 = "INS";
			new pmap003(context ).execute( ref  GXt_char1, ref  AV11ParmNroDocumento, ref  AV12ParmNroItem, ref  AV10ParmNroArtigo, ref  AV9CedNroSeqCampo, ref  AV8CedNroRepCampo, ref  AV19ValIndicador) ;
			AV13ScdCodEntidade = "";
			AV17ScdTipEntidade = "NU";
			AV14ScdNroAgrupamento = 1;
			AV16ScdNroSeqSubcampo = 1;
			AV15ScdNroRepSubcampo = 1;
			GXt_char1 = "INS";
			new pmap001(context ).execute( ref  GXt_char1, ref  AV11ParmNroDocumento, ref  AV12ParmNroItem, ref  AV10ParmNroArtigo, ref  AV9CedNroSeqCampo, ref  AV8CedNroRepCampo, ref  AV14ScdNroAgrupamento, ref  AV16ScdNroSeqSubcampo, ref  AV15ScdNroRepSubcampo, ref  AV18ValCampo008, ref  AV13ScdCodEntidade, ref  AV17ScdTipEntidade) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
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
			AV23DataCriacaoArtigo = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV18ValCampo008 = "";
			AV19ValIndicador = "";
			AV13ScdCodEntidade = "";
			AV17ScdTipEntidade = "";
			GXt_char1 = "";
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV10ParmNroArtigo ;
		private short AV9CedNroSeqCampo ;
		private short AV8CedNroRepCampo ;
		private short AV14ScdNroAgrupamento ;
		private short AV16ScdNroSeqSubcampo ;
		private short AV15ScdNroRepSubcampo ;
		private int AV11ParmNroDocumento ;
		private int AV12ParmNroItem ;
		private string AV24ParmCodIdiomaMarc ;
		private string AV18ValCampo008 ;
		private string AV19ValIndicador ;
		private string AV13ScdCodEntidade ;
		private string AV17ScdTipEntidade ;
		private string GXt_char1 ;
		private DateTime AV22ParmDatInclusao ;
		private DateTime AV23DataCriacaoArtigo ;
		private DateTime Gx_date ;
	}

}
