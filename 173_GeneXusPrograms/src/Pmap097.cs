/*
 * Two GeneXus procedures that work through the database context they are given. pmap097 reads an
 * entity number from the start of a subfield value and calls pmap089 to look it up. It then hands
 * back the identification text in place of the original value. carganomedicionariosdosistema
 * checks eight keys of the "DICIONARIO" table through pgrp003 and, for each key whose content is
 * blank, writes a fixed default through pgrp001. Each class calls cleanup at the end of
 * executePrivate, so both the direct and the queued runs close down the same way.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSocket;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
#pragma warning disable GX0100
namespace GeneXus.Programs
{
	public class pmap097 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections it opened.
		/// </summary>
		public pmap097( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: shares the caller's context; IsMain false leaves the connections open for
		/// the caller to reuse.
		/// </summary>
		public pmap097( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref argument is both input and output: it arrives as the raw subfield text and is
		/// overwritten with whatever identification pmap089 returned.
		/// </summary>
		public void execute( ref string aP0_SatValSubcampo )
		{
			this.AV8SatValSubcampo = aP0_SatValSubcampo;
			initialize();
			executePrivate();
			aP0_SatValSubcampo=this.AV8SatValSubcampo;
		}

		/// <summary>
		/// execute copies its result into AV8SatValSubcampo, which is then returned as the function
		/// value.
		/// </summary>
		public string executeUdp( )
		{
			execute(ref aP0_SatValSubcampo);
			return AV8SatValSubcampo ;
		}

		/// <summary>
		/// The work runs on a pool thread in a separate instance, so the value copied back to
		/// aP0_SatValSubcampo comes from this instance, not from the queued lookup.
		/// </summary>
		public void executeSubmit( ref string aP0_SatValSubcampo )
		{
			pmap097 objpmap097;
			objpmap097 = new pmap097();
			objpmap097.AV8SatValSubcampo = aP0_SatValSubcampo;
			// The new instance created its own context in the parameterless constructor; this
			// copies the caller's configuration into it before the work is queued.
			objpmap097.context.SetSubmitInitialConfig(context);
			objpmap097.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmap097);
			aP0_SatValSubcampo=this.AV8SatValSubcampo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap097)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			// Only the first wrapped line, at width 10, is taken as the entity number text.
			AV9NroEntidadeChr = LVCharUtil.GetLineWrap( AV8SatValSubcampo, 1, 10);
			// Parsed with "." as decimal separator and cast to int, so any fraction is truncated;
			// for example "42" becomes 42.
			AV10NroEntidade = (int)(NumberUtil.Val( AV9NroEntidadeChr, "."));
			// Only the identification output is used here; AtdCodCampo is received but not passed
			// on.
			new pmap089(context ).execute(  AV10NroEntidade, out  AV11AtdDesIdentificacao, out  AV12AtdCodCampo) ;
			AV8SatValSubcampo = AV11AtdDesIdentificacao;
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

		/// <summary>
		/// Resets the working variables and the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV9NroEntidadeChr = "";
			AV11AtdDesIdentificacao = "";
			AV12AtdCodCampo = "";
			context.Gx_err = 0;
		}

		private int AV10NroEntidade ;
		private string AV9NroEntidadeChr ;
		private string AV11AtdDesIdentificacao ;
		private string AV12AtdCodCampo ;
		private string AV8SatValSubcampo ;
		private string aP0_SatValSubcampo ;
	}

	public class carganomedicionariosdosistema : GXProcedure
	{
		public carganomedicionariosdosistema( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public carganomedicionariosdosistema( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// No parameters: it only fills in missing defaults in the table.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Same as execute, but run on a pool thread in a fresh instance, so the caller does not
		/// wait for the table writes.
		/// </summary>
		public void executeSubmit( )
		{
			carganomedicionariosdosistema objcarganomedicionariosdosistema;
			objcarganomedicionariosdosistema = new carganomedicionariosdosistema();
			objcarganomedicionariosdosistema.context.SetSubmitInitialConfig(context);
			objcarganomedicionariosdosistema.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objcarganomedicionariosdosistema);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((carganomedicionariosdosistema)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// The table name is set once and reused by every block below; only the key changes
			// between blocks.
			AV8TgeCodTabela = "DICIONARIO";
			AV9TgeCodChave = "ADC";
			new pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
			// RTrim makes a value made only of spaces count as empty, so only missing or blank
			// entries get a default and existing content is left unchanged.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
			{
				AV10TgeValConteudo = "Documento arquivístico";
				// GXt_char1 is passed by ref, so it is set again before every pgrp001 call to make
				// sure each call receives "MUDAR##".
				GXt_char1 = "MUDAR##";
				new pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
			}
			// The table and key are also passed by ref to pgrp001, so this lookup and the later
			// ones use whatever values those variables hold after the previous block.
			AV9TgeCodChave = "APP";
			new pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
			{
				AV10TgeValConteudo = "Analítica de publicação periódica";
				GXt_char1 = "MUDAR##";
				new pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
			}
			AV9TgeCodChave = "AUT";
			new pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
			{
				AV10TgeValConteudo = "Autoridades";
				GXt_char1 = "MUDAR##";
				new pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
			}
			AV9TgeCodChave = "GER";
			new pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
			{
				AV10TgeValConteudo = "Dicionário geral do sistema";
				GXt_char1 = "MUDAR##";
				new pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
			}
			AV9TgeCodChave = "MNT";
			new pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
			{
				AV10TgeValConteudo = "Monografia no todo";
				GXt_char1 = "MUDAR##";
				new pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
			}
			AV9TgeCodChave = "TA1";
			new pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
			{
				AV10TgeValConteudo = "Trabalho acadêmico";
				GXt_char1 = "MUDAR##";
				new pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
			}
			AV9TgeCodChave = "PPT";
			new pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
			{
				AV10TgeValConteudo = "Publicação periódica no todo";
				GXt_char1 = "MUDAR##";
				new pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
			}
			AV9TgeCodChave = "ANM";
			new pgrp003(context ).execute(  AV8TgeCodTabela,  AV9TgeCodChave, out  AV10TgeValConteudo) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10TgeValConteudo), "") == 0 )
			{
				AV10TgeValConteudo = "Analítica de Monografia";
				GXt_char1 = "MUDAR##";
				new pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodTabela, ref  AV9TgeCodChave, ref  AV10TgeValConteudo) ;
			}
			// Runs after all eight keys, so the connections are released only once the last
			// default has been written.
			cleanup();
		}

		/// <summary>
		/// Cursors are closed first; connections are closed only when this object created the
		/// context.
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8TgeCodTabela = "";
			AV9TgeCodChave = "";
			AV10TgeValConteudo = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private string AV8TgeCodTabela ;
		private string AV9TgeCodChave ;
		private string AV10TgeValConteudo ;
		private string GXt_char1 ;
	}

}
