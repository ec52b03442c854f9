/*
 * Breaks a periodical issue description into volume, edition number, year and a leftover period
 * text. execute copies the input into fields, runs initialize and then executePrivate, and copies
 * the result fields to its out parameters. executeUdp and executeSubmit are other ways in, and
 * executeSubmit runs the work on a pool thread. executePrivate gives the text and a comma to
 * pgsp060, then classifies each entry it gets back by the first marker the entry contains, strips
 * that marker and keeps a trimmed prefix. Entries with no marker are joined into the period text.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Messaging;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class separaanovolumeanoperiododetextofasciculo : GXProcedure
	{
		/// <summary>
		/// Used as a standalone entry: it builds its own context, and IsMain = true makes cleanup
		/// close that context's connections.
		/// </summary>
		public separaanovolumeanoperiododetextofasciculo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Used when called from other code: it shares the caller's context, and IsMain = false
		/// leaves the caller's connections open.
		/// </summary>
		public separaanovolumeanoperiododetextofasciculo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmDscFasciculo ,
							 out string aP1_DitNroVolume ,
							 out string aP2_DitNroEdicao ,
							 out string aP3_DitAnoEdicao ,
							 out string aP4_DitValExtensaoPeriodo )
		{
			this.AV8ParmDscFasciculo = aP0_ParmDscFasciculo;
			this.AV9DitNroVolume = "" ;
			this.AV11DitNroEdicao = "" ;
			this.AV12DitAnoEdicao = "" ;
			this.AV13DitValExtensaoPeriodo = "" ;
			initialize();
			executePrivate();
			aP1_DitNroVolume=this.AV9DitNroVolume;
			aP2_DitNroEdicao=this.AV11DitNroEdicao;
			aP3_DitAnoEdicao=this.AV12DitAnoEdicao;
			aP4_DitValExtensaoPeriodo=this.AV13DitValExtensaoPeriodo;
		}

		/// <summary>
		/// Same work as execute, but the period text comes back as the return value, not as an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_ParmDscFasciculo ,
								  out string aP1_DitNroVolume ,
								  out string aP2_DitNroEdicao ,
								  out string aP3_DitAnoEdicao )
		{
			execute(aP0_ParmDscFasciculo, out aP1_DitNroVolume, out aP2_DitNroEdicao, out aP3_DitAnoEdicao, out aP4_DitValExtensaoPeriodo);
			return AV13DitValExtensaoPeriodo ;
		}

		public void executeSubmit( string aP0_ParmDscFasciculo ,
								   out string aP1_DitNroVolume ,
								   out string aP2_DitNroEdicao ,
								   out string aP3_DitAnoEdicao ,
								   out string aP4_DitValExtensaoPeriodo )
		{
			separaanovolumeanoperiododetextofasciculo objseparaanovolumeanoperiododetextofasciculo;
			objseparaanovolumeanoperiododetextofasciculo = new separaanovolumeanoperiododetextofasciculo();
			objseparaanovolumeanoperiododetextofasciculo.AV8ParmDscFasciculo = aP0_ParmDscFasciculo;
			objseparaanovolumeanoperiododetextofasciculo.AV9DitNroVolume = "" ;
			objseparaanovolumeanoperiododetextofasciculo.AV11DitNroEdicao = "" ;
			objseparaanovolumeanoperiododetextofasciculo.AV12DitAnoEdicao = "" ;
			objseparaanovolumeanoperiododetextofasciculo.AV13DitValExtensaoPeriodo = "" ;
			objseparaanovolumeanoperiododetextofasciculo.context.SetSubmitInitialConfig(context);
			objseparaanovolumeanoperiododetextofasciculo.initialize();
			// The new instance gets the caller's submit configuration and its own fields, then
			// runs executePrivate on a pool thread through executePrivateCatch.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objseparaanovolumeanoperiododetextofasciculo);
			aP1_DitNroVolume=this.AV9DitNroVolume;
			aP2_DitNroEdicao=this.AV11DitNroEdicao;
			aP3_DitAnoEdicao=this.AV12DitAnoEdicao;
			aP4_DitValExtensaoPeriodo=this.AV13DitValExtensaoPeriodo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((separaanovolumeanoperiododetextofasciculo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			AV16TextoAuxiliar = AV8ParmDscFasciculo;
			AV12DitAnoEdicao = "";
			AV11DitNroEdicao = "";
			AV9DitNroVolume = "";
			AV13DitValExtensaoPeriodo = "";
			GXt_char1 = "";
			GXt_char2 = "";
			// pgsp060 fills AV19VetTextos and sets AV14QtdTextos, which bounds the loop below. The
			// array has 100 slots, allocated in initialize.
			new pgsp060(context ).execute(  AV16TextoAuxiliar,  ",", out  AV19VetTextos, out  AV14QtdTextos, out  GXt_char1, out  GXt_char2) ;
			AV17i = 1;
			while ( AV17i <= AV14QtdTextos )
			{
				AV16TextoAuxiliar = AV19VetTextos[AV17i-1];
				AV18TextoEmMinusculo = StringUtil.Lower( AV16TextoAuxiliar);
				// The '%' padding up to 150 characters turns each pattern into a "contains" test,
				// checked on the lower-cased copy. The checks run in a fixed order and the first
				// match wins, so an entry holding both "n." and "v." counts as an edition. A later
				// matching entry overwrites an earlier one.
				if ( StringUtil.Like( AV18TextoEmMinusculo, StringUtil.PadR( "%n.", 150, "%"), ' ') )
				{
					AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "n.", "");
					AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "N.", "");
					// For example, "n. 3" becomes " 3" after the replace, then "3" after the trim.
					// The edition keeps at most 12 characters.
					AV11DitNroEdicao = StringUtil.Substring( StringUtil.Trim( AV16TextoAuxiliar), 1, 12);
				}
				else
				{
					// "volume " needs a trailing space to match. The replaces below strip only the
					// listed capitalisations, so "v. 12" gives the volume "12", cut to 5
					// characters.
					if ( StringUtil.Like( AV18TextoEmMinusculo, StringUtil.PadR( "%v.", 150, "%"), ' ') || StringUtil.Like( AV18TextoEmMinusculo, StringUtil.PadR( "%vol.", 150, "%"), ' ') || StringUtil.Like( AV18TextoEmMinusculo, StringUtil.PadR( "%volume ", 150, "%"), ' ') )
					{
						AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "v.", "");
						AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "V.", "");
						AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "vol.", "");
						AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "Vol.", "");
						AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "volume", "");
						AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "Volume", "");
						AV9DitNroVolume = StringUtil.Substring( StringUtil.Trim( AV16TextoAuxiliar), 1, 5);
					}
					else
					{
						// Any entry containing "ano" lands here, including a word that only has
						// those letters inside it. The year keeps at most 5 characters.
						if ( StringUtil.Like( AV18TextoEmMinusculo, StringUtil.PadR( "%ano", 150, "%"), ' ') )
						{
							AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "ano", "");
							AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "Ano", "");
							AV16TextoAuxiliar = StringUtil.StringReplace( AV16TextoAuxiliar, "ANO", "");
							AV12DitAnoEdicao = StringUtil.Substring( StringUtil.Trim( AV16TextoAuxiliar), 1, 5);
						}
						else
						{
							// Unmatched entries are joined with a space. Given "maio" and then
							// "jun", the first pass yields " maio", which is trimmed to "maio",
							// and the second yields "maio jun".
							AV13DitValExtensaoPeriodo = StringUtil.Trim( AV13DitValExtensaoPeriodo) + " " + StringUtil.Trim( AV16TextoAuxiliar);
							// The joined text is cut to 20 characters after each append, so later
							// entries are dropped once the limit is reached.
							AV13DitValExtensaoPeriodo = StringUtil.Substring( StringUtil.Trim( AV13DitValExtensaoPeriodo), 1, 20);
						}
					}
				}
				AV17i = (short)(AV17i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this object created its own context.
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
			AV16TextoAuxiliar = "";
			// Every slot starts as an empty string, so entries that pgsp060 leaves unset read as
			// "" and not null.
			AV19VetTextos = new string [100];
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV19VetTextos[GX_I-1] = "";
				GX_I = (short)(GX_I+1);
			}
			GXt_char1 = "";
			GXt_char2 = "";
			AV18TextoEmMinusculo = "";
			context.Gx_err = 0;
		}

		private short AV17i ;
		private int AV14QtdTextos ;
		private int GX_I ;
		private string AV8ParmDscFasciculo ;
		private string AV13DitValExtensaoPeriodo ;
		private string AV16TextoAuxiliar ;
		private string AV12DitAnoEdicao ;
		private string AV11DitNroEdicao ;
		private string AV9DitNroVolume ;
		private string[] AV19VetTextos ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV18TextoEmMinusculo ;
		private string aP1_DitNroVolume ;
		private string aP2_DitNroEdicao ;
		private string aP3_DitAnoEdicao ;
		private string aP4_DitValExtensaoPeriodo ;
	}

}
