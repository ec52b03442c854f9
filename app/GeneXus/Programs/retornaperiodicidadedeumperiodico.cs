/*
 * Gets the periodicity code of a document by chaining two procedures: retornacampo008dedocumento
 * returns a text for the document number, and desfrangalhacampo008dedocumento splits that text
 * into twenty-five string outputs. Only the output held in AV11ValPosicao19 is passed back as the
 * result. The entry points reset the result and call initialize, which sets every field to an
 * empty string before executePrivate runs. Nothing here reads the database directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Webservice;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Takes a document number and returns one code string, which comes from the two calls in
	/// executePrivate.
	/// </summary>
	public class retornaperiodicidadedeumperiodico : GXProcedure
	{
		public retornaperiodicidadedeumperiodico( )
		{
			context = new GxContext( );
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public retornaperiodicidadedeumperiodico( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The document number is passed on unchanged to retornacampo008dedocumento.
		/// </summary>
		public void execute( int aP0_ParmNroDocumento ,
							 out string aP1_ParmCodPeriodicidade )
		{
			this.AV9ParmNroDocumento = aP0_ParmNroDocumento ;
			this.AV8ParmCodPeriodicidade = "" ;
			initialize();
			executePrivate();
			aP1_ParmCodPeriodicidade=this.AV8ParmCodPeriodicidade;
		}

		/// <summary>
		/// Same steps as execute, with the code returned as the method's value.
		/// </summary>
		public string executeUdp( int aP0_ParmNroDocumento )
		{
			this.AV9ParmNroDocumento = aP0_ParmNroDocumento ;
			this.AV8ParmCodPeriodicidade = "" ;
			initialize();
			executePrivate();
			aP1_ParmCodPeriodicidade=this.AV8ParmCodPeriodicidade;
			return AV8ParmCodPeriodicidade ;
		}

		/// <summary>
		/// The work runs on a separate instance queued to the thread pool. A failure of the queued
		/// run is written to the event log and not rethrown.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroDocumento ,
								   out string aP1_ParmCodPeriodicidade )
		{
			retornaperiodicidadedeumperiodico objretornaperiodicidadedeumperiodico;
			objretornaperiodicidadedeumperiodico = new retornaperiodicidadedeumperiodico();
			objretornaperiodicidadedeumperiodico.AV9ParmNroDocumento = aP0_ParmNroDocumento ;
			objretornaperiodicidadedeumperiodico.AV8ParmCodPeriodicidade = "" ;
			objretornaperiodicidadedeumperiodico.initialize();
			// The captured instance does the work on a pool thread, and this method returns
			// without waiting for it.
			ThreadPool.QueueUserWorkItem( (o) => objretornaperiodicidadedeumperiodico.executePrivateCatch(o), null);
			aP1_ParmCodPeriodicidade=this.AV8ParmCodPeriodicidade;
		}

		/// <summary>
		/// Logs any failure of the queued run instead of letting it escape, because an unhandled
		/// exception on a pool thread would end the process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// AV10ValCampo008 carries the text from this call into the next one, so the two calls
			// must stay in this order.
			new retornacampo008dedocumento(context ).execute(  AV9ParmNroDocumento, out  AV10ValCampo008) ;
			// The outputs are positional strings, and AV11ValPosicao19 is the sixth out argument;
			// since every argument is a string, reordering them would silently change which part
			// becomes the result.
			new desfrangalhacampo008dedocumento(context ).execute(  AV10ValCampo008, out  AV28DatEntrada, out  AV29TipDataStatus, out  AV30Data1, out  AV31Data2, out  AV32CodPaisProducao, out  AV11ValPosicao19, out  AV12ValPosicao20, out  AV13ValPosicao21, out  AV14ValPosicao22, out  AV15ValPosicao23, out  AV16ValPosicao24, out  AV17ValPosicao25, out  AV18ValPosicao26, out  AV19ValPosicao27, out  AV20ValPosicao28, out  AV21ValPosicao29, out  AV22ValPosicao30, out  AV23ValPosicao31, out  AV24ValPosicao32, out  AV25ValPosicao33, out  AV26ValPosicao34, out  AV27ValPosicao35, out  AV33CodIdioma, out  AV34IndRegistroModificado, out  AV35CodFonteCatalogacao) ;
			// The code is passed on as returned, with no lookup against the list built by
			// retornaperiodicidadespadraomarc.
			AV8ParmCodPeriodicidade = AV11ValPosicao19;
			cleanup();
		}

		protected void cleanup( )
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
		/// Resets the context error code to 0 for each run; the strings are cleared here as well,
		/// although the two calls in executePrivate assign every one of them.
		/// </summary>
		public override void initialize( )
		{
			AV10ValCampo008 = "";
			AV28DatEntrada = "";
			AV29TipDataStatus = "";
			AV30Data1 = "";
			AV31Data2 = "";
			AV32CodPaisProducao = "";
			AV11ValPosicao19 = "";
			AV12ValPosicao20 = "";
			AV13ValPosicao21 = "";
			AV14ValPosicao22 = "";
			AV15ValPosicao23 = "";
			AV16ValPosicao24 = "";
			AV17ValPosicao25 = "";
			AV18ValPosicao26 = "";
			AV19ValPosicao27 = "";
			AV20ValPosicao28 = "";
			AV21ValPosicao29 = "";
			AV22ValPosicao30 = "";
			AV23ValPosicao31 = "";
			AV24ValPosicao32 = "";
			AV25ValPosicao33 = "";
			AV26ValPosicao34 = "";
			AV27ValPosicao35 = "";
			AV33CodIdioma = "";
			AV34IndRegistroModificado = "";
			AV35CodFonteCatalogacao = "";
			context.Gx_err = 0;
		}

		private int AV9ParmNroDocumento ;
		private string AV8ParmCodPeriodicidade ;
		private string AV10ValCampo008 ;
		private string AV28DatEntrada ;
		private string AV29TipDataStatus ;
		private string AV30Data1 ;
		private string AV31Data2 ;
		private string AV32CodPaisProducao ;
		private string AV11ValPosicao19 ;
		private string AV12ValPosicao20 ;
		private string AV13ValPosicao21 ;
		private string AV14ValPosicao22 ;
		private string AV15ValPosicao23 ;
		private string AV16ValPosicao24 ;
		private string AV17ValPosicao25 ;
		private string AV18ValPosicao26 ;
		private string AV19ValPosicao27 ;
		private string AV20ValPosicao28 ;
		private string AV21ValPosicao29 ;
		private string AV22ValPosicao30 ;
		private string AV23ValPosicao31 ;
		private string AV24ValPosicao32 ;
		private string AV25ValPosicao33 ;
		private string AV26ValPosicao34 ;
		private string AV27ValPosicao35 ;
		private string AV33CodIdioma ;
		private string AV34IndRegistroModificado ;
		private string AV35CodFonteCatalogacao ;
		private string aP1_ParmCodPeriodicidade ;
	}

}
