/*
 * Gathers into a caller-supplied integer collection the numbers of elements of type "COL" found
 * under a given parent element. Direct children are fetched with
 * retornafilhosdeelementodorepositorioinstitucional using the filter "Todas". Each "COL" child's
 * number is added, and every other child is searched recursively by a new instance. That instance
 * shares the context and receives the same collection by ref, so numbers accumulate depth-first in
 * the order children are returned. Children of a "COL" element are not searched.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class retornatodascolecoesdeelementodorepositorioinstitucional : GXProcedure
	{
		public retornatodascolecoesdeelementodorepositorioinstitucional( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}
		public retornatodascolecoesdeelementodorepositorioinstitucional( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		/// <summary>
		/// The collection is extended in place, not replaced, so items already in it are kept; it
		/// must be non-null because executePrivate calls Add on it.
		/// </summary>
		public void execute( int aP0_ParmNroElementoPai ,
		                     ref GxSimpleCollection<int> aP1_ParmRolNumeroElemento )
		{
			this.AV8ParmNroElementoPai = aP0_ParmNroElementoPai;
			this.AV11ParmRolNumeroElemento = aP1_ParmRolNumeroElemento;
			initialize();
			executePrivate();
			aP1_ParmRolNumeroElemento=this.AV11ParmRolNumeroElemento;
		}

		public GxSimpleCollection<int> executeUdp( int aP0_ParmNroElementoPai )
		{
			execute(aP0_ParmNroElementoPai, ref aP1_ParmRolNumeroElemento);
			return AV11ParmRolNumeroElemento ;
		}

		/// <summary>
		/// Copies the arguments into a new instance seeded with this context's submit settings and
		/// runs it on a thread-pool thread, logging any exception to the event log.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroElementoPai ,
		                           ref GxSimpleCollection<int> aP1_ParmRolNumeroElemento )
		{
			retornatodascolecoesdeelementodorepositorioinstitucional objretornatodascolecoesdeelementodorepositorioinstitucional;
			objretornatodascolecoesdeelementodorepositorioinstitucional = new retornatodascolecoesdeelementodorepositorioinstitucional();
			objretornatodascolecoesdeelementodorepositorioinstitucional.AV8ParmNroElementoPai = aP0_ParmNroElementoPai;
			objretornatodascolecoesdeelementodorepositorioinstitucional.AV11ParmRolNumeroElemento = aP1_ParmRolNumeroElemento;
			objretornatodascolecoesdeelementodorepositorioinstitucional.context.SetSubmitInitialConfig(context);
			objretornatodascolecoesdeelementodorepositorioinstitucional.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objretornatodascolecoesdeelementodorepositorioinstitucional));
			aP1_ParmRolNumeroElemento=this.AV11ParmRolNumeroElemento;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornatodascolecoesdeelementodorepositorioinstitucional)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Replaces the collection built by initialize with this call's result. The loop below
			// indexes it from 1 up to Count inclusive.
			new retornafilhosdeelementodorepositorioinstitucional(context ).execute(  AV8ParmNroElementoPai,  "Todas", out  AV9SdtRolElementosRepositorioInstitucional) ;
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV9SdtRolElementosRepositorioInstitucional.Count )
			{
				AV10SdtItemElementoRepositorioInstitucional = ((SdtSdtElementosRepositorioInstitucional)AV9SdtRolElementosRepositorioInstitucional.Item(AV15GXV1));
				AV12RpiNroSequencia = AV10SdtItemElementoRepositorioInstitucional.gxTpr_Numero;
				if ( StringUtil.StrCmp(AV10SdtItemElementoRepositorioInstitucional.gxTpr_Tipo, "COL") == 0 )
				{
					// Adds the "COL" child's number to the shared collection without descending
					// into it.
					AV11ParmRolNumeroElemento.Add(AV12RpiNroSequencia, 0);
				}
				else
				{
					// Recursion through the context constructor, so the nested cleanup leaves
					// connections open. Example: parent 10 has children 11 ("COL") and 12 (other
					// type), and 12 has child 13 ("COL"); the collection receives 11, then 13.
					new retornatodascolecoesdeelementodorepositorioinstitucional(context ).execute(  AV12RpiNroSequencia, ref  AV11ParmRolNumeroElemento) ;
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// Runs only after every child has been handled, nested calls included. When IsMain is
			// true, this closes the connections.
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
			// Gives the work variables empty starting values; executePrivate overwrites the
			// children collection before reading it.
			AV9SdtRolElementosRepositorioInstitucional = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>( context, "SdtElementosRepositorioInstitucional", "Multiacervo");
			AV10SdtItemElementoRepositorioInstitucional = new SdtSdtElementosRepositorioInstitucional(context);
			AV12RpiNroSequencia = 0;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV8ParmNroElementoPai ;
		private int AV15GXV1 ;
		private int AV12RpiNroSequencia ;
		private GxSimpleCollection<int> AV11ParmRolNumeroElemento ;
		private GxSimpleCollection<int> aP1_ParmRolNumeroElemento ;
		private GXBaseCollection<SdtSdtElementosRepositorioInstitucional> AV9SdtRolElementosRepositorioInstitucional ;
		private SdtSdtElementosRepositorioInstitucional AV10SdtItemElementoRepositorioInstitucional ;
	}

}
