/*
 * Builds a fixed list of periodicity code and description pairs and hands it back as a collection,
 * without reading any data store. Each entry point creates a new empty collection in
 * AV9SdtRolPeriodicidades, calls initialize, then runs executePrivate, which fills that collection
 * with twenty hard-coded SdtSdtPeriodicidades items. Each item pairs a one-character code with a
 * Portuguese description, from "#" for "Não determinada" to "|" for "Não codificado". The
 * collection field is state shared between the entry point and executePrivate, so it must exist
 * before executePrivate runs or the first Add would reach a null field. executePrivate ends by
 * calling cleanup, which closes connections only when the instance owns its context.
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
	/// The procedure takes no input and has one output, the collection; execute and executeUdp
	/// rebuild it from scratch on every call, so two calls give separate collections with separate
	/// items.
	/// </summary>
	public class retornaperiodicidadespadraomarc : GXProcedure
	{
		/// <summary>
		/// For standalone use: it creates its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections at the end.
		/// </summary>
		public retornaperiodicidadespadraomarc( )
		{
			context = new GxContext( );
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// For use from another program: it shares the caller's context, and IsMain false keeps
		/// cleanup from closing connections that the caller still holds.
		/// </summary>
		public retornaperiodicidadespadraomarc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The out parameter receives a reference to the same collection object that executePrivate
		/// filled.
		/// </summary>
		public void execute( out IGxCollection aP0_SdtRolPeriodicidades )
		{
			this.AV9SdtRolPeriodicidades = new GxObjectCollection( context, "SdtPeriodicidades", "Multiacervo", "SdtSdtPeriodicidades", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_SdtRolPeriodicidades=this.AV9SdtRolPeriodicidades;
		}

		/// <summary>
		/// Same steps as execute, but the filled collection is also returned as the method's value.
		/// </summary>
		public IGxCollection executeUdp( )
		{
			this.AV9SdtRolPeriodicidades = new GxObjectCollection( context, "SdtPeriodicidades", "Multiacervo", "SdtSdtPeriodicidades", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_SdtRolPeriodicidades=this.AV9SdtRolPeriodicidades;
			return AV9SdtRolPeriodicidades ;
		}

		/// <summary>
		/// The list is built on a separate instance queued to the thread pool. A failure of the
		/// queued run is written to the event log and not rethrown.
		/// </summary>
		public void executeSubmit( out IGxCollection aP0_SdtRolPeriodicidades )
		{
			retornaperiodicidadespadraomarc objretornaperiodicidadespadraomarc;
			objretornaperiodicidadespadraomarc = new retornaperiodicidadespadraomarc();
			objretornaperiodicidadespadraomarc.AV9SdtRolPeriodicidades = new GxObjectCollection( context, "SdtPeriodicidades", "Multiacervo", "SdtSdtPeriodicidades", "GeneXus.Programs") ;
			objretornaperiodicidadespadraomarc.initialize();
			// The lambda captures the new instance, so the queued run fills that instance's own
			// collection on a pool thread while this method returns at once.
			ThreadPool.QueueUserWorkItem( (o) => objretornaperiodicidadespadraomarc.executePrivateCatch(o), null);
			aP0_SdtRolPeriodicidades=this.AV9SdtRolPeriodicidades;
		}

		/// <summary>
		/// Runs executePrivate on a pool thread and logs any exception under "Design" instead of
		/// letting it escape, since an unhandled exception on a pool thread would end the process.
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

		/// <summary>
		/// Each entry gets a fresh SdtSdtPeriodicidades before it is added; reusing one object and
		/// only changing its fields would change the items already in the collection.
		/// </summary>
		void executePrivate( )
		{
			// Codes are single characters: "#" comes first, then lower-case letters with gaps (no
			// l, n, o, p, r, v, x or y), and "|" comes last, for twenty entries in all.
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "#";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Não determinada";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "a";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Anual";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "b";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Bimestral";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "c";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Bissemanal";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "d";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Diária";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "e";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Quinzenal";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "f";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Semestral";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "g";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Bienal";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "h";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trienal";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "i";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trêz vezes na semana";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "j";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trêz vezes no mês";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "k";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Atualização contínua";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "m";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Mensal";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "q";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trimestral";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "s";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Bimensal";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "t";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trêz vezes no ano";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "u";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Desconhecida";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "w";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Semanal";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "z";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Outra periodicidade";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			// "|" with "Não codificado" is a separate entry from "#" (Não determinada) and "u"
			// (Desconhecida), so each of the three codes has its own description.
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			AV8SdtItemPeriodicidades.gxTpr_Codigo = "|";
			AV8SdtItemPeriodicidades.gxTpr_Descricao = "Não codificado";
			AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
			// cleanup must stay the last step, so every entry has to be added before it; code
			// placed after this call would run after connections may already be closed.
			cleanup();
		}

		/// <summary>
		/// A shared context stays open for its owner; only a main instance closes connections, and
		/// exitApplication runs in both cases.
		/// </summary>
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
		/// Resets the context error code to 0 for each run; executePrivate replaces the item field
		/// before it first uses it.
		/// </summary>
		public override void initialize( )
		{
			AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
			context.Gx_err = 0;
		}

		private IGxCollection aP0_SdtRolPeriodicidades ;
		/// <summary>
		/// The attribute declares SdtSdtPeriodicidades as the element type of this collection.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSdtPeriodicidades ))]
		private IGxCollection AV9SdtRolPeriodicidades ;
		/// <summary>
		/// Scratch holder for the item being built; it is replaced by a new object before each
		/// entry is filled.
		/// </summary>
		private SdtSdtPeriodicidades AV8SdtItemPeriodicidades ;
	}

}
