/*
 * Looks up the CONF-ETIQUETA-BARRAS complement field for a document type (entity type "TD") and
 * turns its text into five label line settings. execute runs synchronously: it clears the outputs,
 * calls initialize, then executePrivate. executePrivate fetches the field through
 * retornacampodecomplementodeentidades and passes up to 200 characters of it, with ";" as the
 * separator, to pgsp060. It then trims entries 0 to 4 of the returned array into the five outputs.
 * Blank entries get a default value, and executeSubmit queues the same work on a thread-pool
 * thread using a fresh instance.
 */
using GeneXus.Application;
using GeneXus.Controller;
using System;
using System.Threading;

using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class retornaconfiguracoesetiquetabarrasdotipodocumento : GXProcedure
	{
		/// <summary>
		/// This standalone entry creates its own context and loads the data stores, so IsMain is
		/// true and cleanup will close those connections.
		/// </summary>
		public retornaconfiguracoesetiquetabarrasdotipodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// This nested entry shares the caller's context, and IsMain stays false so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public retornaconfiguracoesetiquetabarrasdotipodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmTipDocumento ,
							 out string aP1_ParmValLinha1NivelB ,
							 out string aP2_ParmValLinha2NivelB ,
							 out string aP3_ParmValLinha3NivelB ,
							 out string aP4_ParmValLinha4NivelB ,
							 out string aP5_ParmValLinha5NivelB )
		{
			this.AV14ParmTipDocumento = aP0_ParmTipDocumento;
			this.AV15ParmValLinha1NivelB = "" ;
			this.AV16ParmValLinha2NivelB = "" ;
			this.AV17ParmValLinha3NivelB = "" ;
			this.AV18ParmValLinha4NivelB = "" ;
			this.AV19ParmValLinha5NivelB = "" ;
			// initialize must run after the input is stored and the outputs are cleared, because
			// it resets only the working variables and leaves those fields alone.
			initialize();
			executePrivate();
			aP1_ParmValLinha1NivelB=this.AV15ParmValLinha1NivelB;
			aP2_ParmValLinha2NivelB=this.AV16ParmValLinha2NivelB;
			aP3_ParmValLinha3NivelB=this.AV17ParmValLinha3NivelB;
			aP4_ParmValLinha4NivelB=this.AV18ParmValLinha4NivelB;
			aP5_ParmValLinha5NivelB=this.AV19ParmValLinha5NivelB;
		}

		/// <summary>
		/// The fifth line value comes back as the return value, while the first four arrive through
		/// the out parameters.
		/// </summary>
		public string executeUdp( string aP0_ParmTipDocumento ,
								  out string aP1_ParmValLinha1NivelB ,
								  out string aP2_ParmValLinha2NivelB ,
								  out string aP3_ParmValLinha3NivelB ,
								  out string aP4_ParmValLinha4NivelB )
		{
			execute(aP0_ParmTipDocumento, out aP1_ParmValLinha1NivelB, out aP2_ParmValLinha2NivelB, out aP3_ParmValLinha3NivelB, out aP4_ParmValLinha4NivelB, out aP5_ParmValLinha5NivelB);
			return AV19ParmValLinha5NivelB ;
		}

		public void executeSubmit( string aP0_ParmTipDocumento ,
								   out string aP1_ParmValLinha1NivelB ,
								   out string aP2_ParmValLinha2NivelB ,
								   out string aP3_ParmValLinha3NivelB ,
								   out string aP4_ParmValLinha4NivelB ,
								   out string aP5_ParmValLinha5NivelB )
		{
			retornaconfiguracoesetiquetabarrasdotipodocumento objretornaconfiguracoesetiquetabarrasdotipodocumento;
			objretornaconfiguracoesetiquetabarrasdotipodocumento = new retornaconfiguracoesetiquetabarrasdotipodocumento();
			objretornaconfiguracoesetiquetabarrasdotipodocumento.AV14ParmTipDocumento = aP0_ParmTipDocumento;
			objretornaconfiguracoesetiquetabarrasdotipodocumento.AV15ParmValLinha1NivelB = "" ;
			objretornaconfiguracoesetiquetabarrasdotipodocumento.AV16ParmValLinha2NivelB = "" ;
			objretornaconfiguracoesetiquetabarrasdotipodocumento.AV17ParmValLinha3NivelB = "" ;
			objretornaconfiguracoesetiquetabarrasdotipodocumento.AV18ParmValLinha4NivelB = "" ;
			objretornaconfiguracoesetiquetabarrasdotipodocumento.AV19ParmValLinha5NivelB = "" ;
			objretornaconfiguracoesetiquetabarrasdotipodocumento.context.SetSubmitInitialConfig(context);
			objretornaconfiguracoesetiquetabarrasdotipodocumento.initialize();
			// The queued instance does the work, and any exception it throws goes to the event log
			// through executePrivateCatch instead of reaching this caller.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracoesetiquetabarrasdotipodocumento);
			aP1_ParmValLinha1NivelB=this.AV15ParmValLinha1NivelB;
			aP2_ParmValLinha2NivelB=this.AV16ParmValLinha2NivelB;
			aP3_ParmValLinha3NivelB=this.AV17ParmValLinha3NivelB;
			aP4_ParmValLinha4NivelB=this.AV18ParmValLinha4NivelB;
			aP5_ParmValLinha5NivelB=this.AV19ParmValLinha5NivelB;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracoesetiquetabarrasdotipodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV10CpeTipEntidade = "TD";
			// The document type is trimmed before it is used as the entity code, so an input of "
			// AB " looks up "AB".
			AV8CpeCodEntidade = StringUtil.Trim( AV14ParmTipDocumento);
			AV9CpeNomCampo = "CONF-ETIQUETA-BARRAS";
			new retornacampodecomplementodeentidades(context ).execute(  AV10CpeTipEntidade,  AV8CpeCodEntidade,  AV9CpeNomCampo, out  AV11CpeValConteudo) ;
			// Only positions 1 to 200 of the field content are passed on, and anything longer is
			// cut off.
			AV21RolTextos = StringUtil.Substring( AV11CpeValConteudo, 1, 200);
			new pgsp060(context ).execute(  AV21RolTextos,  ";", out  AV22Vt1Texto, out  AV20QtdTextos, out  AV23TemErro, out  Gx_msg) ;
			// Entries 0 to 4 are indexed directly, so the array must hold at least five slots, and
			// initialize sizes it to 100 before the call.
			AV15ParmValLinha1NivelB = StringUtil.Trim( AV22Vt1Texto[0]);
			AV16ParmValLinha2NivelB = StringUtil.Trim( AV22Vt1Texto[1]);
			AV17ParmValLinha3NivelB = StringUtil.Trim( AV22Vt1Texto[2]);
			AV18ParmValLinha4NivelB = StringUtil.Trim( AV22Vt1Texto[3]);
			AV19ParmValLinha5NivelB = StringUtil.Trim( AV22Vt1Texto[4]);
			// An entry that is empty or contains only spaces after the right trim is replaced by a
			// default value.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ParmValLinha1NivelB)) )
			{
				AV15ParmValLinha1NivelB = "Nenhum";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16ParmValLinha2NivelB)) )
			{
				AV16ParmValLinha2NivelB = "Nenhum";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17ParmValLinha3NivelB)) )
			{
				AV17ParmValLinha3NivelB = "Nenhum";
			}
			// The fourth line is the only one whose default is "CD-BARRAS" rather than "Nenhum".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18ParmValLinha4NivelB)) )
			{
				AV18ParmValLinha4NivelB = "CD-BARRAS";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19ParmValLinha5NivelB)) )
			{
				AV19ParmValLinha5NivelB = "Nenhum";
			}
			// cleanup runs at the end of every path through this method, including the background
			// run queued by executeSubmit.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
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
		/// Every working variable is reset so that a reused instance starts from empty values, and
		/// the context error code is cleared as well.
		/// </summary>
		public override void initialize( )
		{
			AV10CpeTipEntidade = "";
			AV8CpeCodEntidade = "";
			AV9CpeNomCampo = "";
			AV11CpeValConteudo = "";
			AV21RolTextos = "";
			// The 1-based loop counter GX_I runs from 1 to 100 and writes slot GX_I-1, so slots 0
			// through 99 start as empty strings rather than null.
			AV22Vt1Texto = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV22Vt1Texto[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV23TemErro = "";
			Gx_msg = "";
			context.Gx_err = 0 ;
		}

		private int AV20QtdTextos ;
		private int GX_I ;
		private string AV14ParmTipDocumento ;
		private string AV19ParmValLinha5NivelB ;
		private string AV10CpeTipEntidade ;
		private string AV8CpeCodEntidade ;
		private string AV9CpeNomCampo ;
		private string AV21RolTextos ;
		private string[] AV22Vt1Texto ;
		private string AV23TemErro ;
		private string Gx_msg ;
		private string AV15ParmValLinha1NivelB ;
		private string AV16ParmValLinha2NivelB ;
		private string AV17ParmValLinha3NivelB ;
		private string AV18ParmValLinha4NivelB ;
		private string AV11CpeValConteudo ;
		private string aP1_ParmValLinha1NivelB ;
		private string aP2_ParmValLinha2NivelB ;
		private string aP3_ParmValLinha3NivelB ;
		private string aP4_ParmValLinha4NivelB ;
		private string aP5_ParmValLinha5NivelB ;
	}

}
