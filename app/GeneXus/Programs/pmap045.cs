/*
 * Fills five parallel in-memory arrays with a fixed table of tags, each paired with a first and a
 * second indicator value and their descriptions. For every filled slot it finds the first MAT006
 * row for the given material type and that tag. It then rebuilds that row's MAT007 indicator rows:
 * it deletes them once per run of equal tags and inserts each indicator value that is not already
 * there. Work is committed after each tag and again in cleanup. The procedure can run inline
 * through execute or be queued on a pool thread through executeSubmit; initialize must run before
 * executePrivate because it allocates the arrays and cursor buffers.
 */
using System;
using GeneXus;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure whose only input is the material type code; MAT006 and MAT007 are read and written
	/// through the cursors defined in pmap045__default.
	/// </summary>
	public class pmap045 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores, and IsMain is set
		/// to true so cleanup also closes the connections this instance opened.
		/// </summary>
		public pmap045( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, and IsMain is false, so cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pmap045( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the ref argument into A198DicTipMate, allocates state, and runs the work on the
		/// calling thread. executePrivate never assigns A198DicTipMate, so the argument comes back
		/// with the value it went in with.
		/// </summary>
		public void execute( ref string aP0_DicTipMate )
		{
			this.A198DicTipMate = aP0_DicTipMate;
			initialize();
			executePrivate();
			// By this point cleanup has already committed and, for a standalone instance, closed
			// the connections.
			aP0_DicTipMate=this.A198DicTipMate;
		}

		public string executeUdp( )
		{
			// Passes the aP0_DicTipMate field by ref; execute then copies that value in and back
			// out, and this method returns it.
			execute(ref aP0_DicTipMate);
			return A198DicTipMate ;
		}

		/// <summary>
		/// Runs the same work on a thread-pool thread. A fresh instance gets its own context, which
		/// takes the caller's submit configuration and has its arrays allocated here before it is
		/// queued. The call returns without waiting for the queued work to finish.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTipMate )
		{
			pmap045 objpmap045;
			objpmap045 = new pmap045();
			objpmap045.A198DicTipMate = aP0_DicTipMate;
			objpmap045.context.SetSubmitInitialConfig(context);
			objpmap045.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap045);
			// The ref argument gets this instance's field, not anything the queued instance
			// produces.
			aP0_DicTipMate=this.A198DicTipMate;
		}

		/// <summary>
		/// Pool-thread entry point; stateInfo is the instance queued by executeSubmit.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap045)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// AV15i starts at 0 and is raised before each block of writes, so each block fills
			// slot AV15i-1: the first block fills slot 0 and the second fills slot 1. The five
			// arrays stay aligned because every block writes all five at the same index. There are
			// 999 slots, so a block past slot 998 would throw IndexOutOfRangeException.
			AV15i = 0;
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "010";
			// "#" gets no special handling later: it is looked up and inserted as an indicator
			// value, with "#" as its description, like any other value.
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "014";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "016";
			AV22Indic1[AV15i-1] = "7";
			AV25DesIndic1[AV15i-1] = "Cfe subcampo 2";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "020";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "022";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "035";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "040";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "042";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "043";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "045";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "Subcampos b ou c nào estão presentes";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			// Two consecutive "050" blocks differ only in indicator 2. Because the tag repeats,
			// the second block does not delete again, and both second-indicator values end up in
			// MAT007 for the same sequence.
			AV24NroEtiq[AV15i-1] = "050";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "0";
			AV26DesIndic2[AV15i-1] = "Atribuido por LC";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "050";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "4";
			AV26DesIndic2[AV15i-1] = "Diferente da LC";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "052";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "LC";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "053";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "0";
			AV26DesIndic2[AV15i-1] = "LC";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "055";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "0";
			AV26DesIndic2[AV15i-1] = "NLC";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "060";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "0";
			AV26DesIndic2[AV15i-1] = "NLM";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "066";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			// Three "100" blocks in a row. Traced through the loop: the first deletes the
			// sequence's MAT007 rows and inserts indicator 1 "0" and indicator 2 "#". The second
			// inserts indicator 1 "1", and S111 finds indicator 2 "#" already present, so it is
			// skipped. The third adds "3" in the same way.
			AV24NroEtiq[AV15i-1] = "100";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Prenome simples e/ou composto";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "100";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Sobrenome simples e/ou composto";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "100";
			AV22Indic1[AV15i-1] = "3";
			AV25DesIndic1[AV15i-1] = "Nome de família";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "110";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Nome invertido";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "110";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "110";
			AV22Indic1[AV15i-1] = "2";
			AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "111";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Nome invertido";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "111";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "111";
			AV22Indic1[AV15i-1] = "2";
			AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "130";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "0";
			AV26DesIndic2[AV15i-1] = "Nro de caracteres não preenchíveis";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "150";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "151";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "155";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "180";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "181";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "182";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "185";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "260";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "360";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "400";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Prenome simples e/ou composto";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "400";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Sobrenome simples e/ou composto";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "400";
			AV22Indic1[AV15i-1] = "3";
			AV25DesIndic1[AV15i-1] = "Nome de família";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "410";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Nome invertido";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "410";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "410";
			AV22Indic1[AV15i-1] = "2";
			AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "411";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Nome invertido";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "411";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "411";
			AV22Indic1[AV15i-1] = "2";
			AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "430";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "0";
			AV26DesIndic2[AV15i-1] = "Nro de caracteres não preenchíveis";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "450";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "451";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "455";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "480";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "481";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "482";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "485";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "500";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Prenome simples e/ou composto";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "500";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Sobrenome simples e/ou composto";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "500";
			AV22Indic1[AV15i-1] = "3";
			AV25DesIndic1[AV15i-1] = "Nome de família";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "510";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Nome invertido";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "510";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "510";
			AV22Indic1[AV15i-1] = "2";
			AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "511";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Nome invertido";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "511";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "511";
			AV22Indic1[AV15i-1] = "2";
			AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "530";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "0";
			AV26DesIndic2[AV15i-1] = "Nro de caracteres não preenchíveis";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "550";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "551";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "555";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "580";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "581";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "582";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "585";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "640";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Estilo formatado";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "640";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Estilo não formatado";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "641";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "642";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "643";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "644";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "645";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "646";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "663";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "664";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "665";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "666";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "667";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "670";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "675";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "678";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "680";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "681";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "682";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "688";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			// Each "700" block carries indicator 2 "7". Only the first block of the run inserts
			// it; the later blocks find it already present and skip it.
			AV24NroEtiq[AV15i-1] = "700";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Prenome simples e/ou composto";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "700";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Sobrenome simples e/ou composto";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "700";
			AV22Indic1[AV15i-1] = "3";
			AV25DesIndic1[AV15i-1] = "Nome de família";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "710";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Nome invertido";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "710";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "710";
			AV22Indic1[AV15i-1] = "2";
			AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "711";
			AV22Indic1[AV15i-1] = "0";
			AV25DesIndic1[AV15i-1] = "Nome invertido";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "711";
			AV22Indic1[AV15i-1] = "1";
			AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "711";
			AV22Indic1[AV15i-1] = "2";
			AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "730";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "750";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "751";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "755";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "780";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "781";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "782";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "785";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "788";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "7";
			AV26DesIndic2[AV15i-1] = "Cfe subcampo 2";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "856";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			AV15i = (short)(AV15i+1);
			AV24NroEtiq[AV15i-1] = "880";
			AV22Indic1[AV15i-1] = "#";
			AV25DesIndic1[AV15i-1] = "#";
			AV23Indic2[AV15i-1] = "#";
			AV26DesIndic2[AV15i-1] = "#";
			// "ZZZ" matches none of the tags in the table, so the first tag found always triggers
			// the delete of its MAT007 rows.
			AV28NroEtiqAnt = "ZZZ";
			AV15i = 1;
			// Scans every slot, including the ones no block filled; those still hold the empty
			// strings set in initialize.
			while ( AV15i <= 999 )
			{
				AV27NroEtiqAux = AV24NroEtiq[AV15i-1];
				// Skips empty slots, so only the slots the table filled reach the database.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27NroEtiqAux)) )
				{
					// Shows the tag currently being processed as a status message.
					Gx_msg = "indicadores "+AV27NroEtiqAux;
					context.StatusMessage( Gx_msg);
					/* Using cursor P00VH2 */
					pr_default.execute(0, new Object[] {A198DicTipMate, AV27NroEtiqAux});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A199DicNroSequ = P00VH2_A199DicNroSequ[0];
						A201DicNroEtiq = P00VH2_A201DicNroEtiq[0];
						A469DicNomCamp = P00VH2_A469DicNomCamp[0];
						// S111 reads the sequence from AV30DicNroSequencia rather than
						// A199DicNroSequ, so it is copied here before S111 is called.
						AV30DicNroSequencia = A199DicNroSequ;
						// The delete runs only when this tag differs from the last one deleted
						// for. A run of equal tags, such as the three "110" blocks, therefore
						// clears MAT007 once and then accumulates the inserts from all of its
						// blocks. AV28NroEtiqAnt only changes here, so a tag with no MAT006 row
						// does not update it.
						if ( StringUtil.StrCmp(AV27NroEtiqAux, AV28NroEtiqAnt) != 0 )
						{
							AV28NroEtiqAnt = AV27NroEtiqAux;
							/* Using cursor P00VH3 */
							pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ});
							pr_default.close(1);
							// Marks MAT007 as changed in the data store's cache provider after
							// each write to it.
							dsDefault.SmartCacheProvider.SetUpdated("MAT007");
						}
						// S111 reads AV30DicNroSequencia, AV31DoiNroIndicador and AV32DoiValOpcao,
						// so all three must be set before each call. Indicator 1 is always handled
						// before indicator 2.
						AV31DoiNroIndicador = 1;
						AV32DoiValOpcao = AV22Indic1[AV15i-1];
						S111( ) ;
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						// "N" means S111 found no row with this sequence, indicator number and
						// value. Inserting only then keeps a repeated value within a run of equal
						// tags from being added twice.
						if ( StringUtil.StrCmp(AV29IndExiste, "N") == 0 )
						{
							A239DoiNroIndi = AV31DoiNroIndicador;
							A240DoiValOpca = AV32DoiValOpcao;
							A533DoiDesSign = AV25DesIndic1[AV15i-1];
							/* Using cursor P00VH4 */
							pr_default.execute(2, new Object[] {A198DicTipMate, A199DicNroSequ, A239DoiNroIndi, A240DoiValOpca, A533DoiDesSign});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("MAT007");
							// A status of 1 from the insert is recorded as error 1 with the
							// GXM_noupdate message. Any other status clears the error. Processing
							// goes on either way.
							if ( (pr_default.getStatus(2) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						// Same lookup-then-insert steps as for indicator 1, using the
						// second-indicator arrays and cursor 3.
						AV31DoiNroIndicador = 2;
						AV32DoiValOpcao = AV23Indic2[AV15i-1];
						S111( ) ;
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							return;
						}
						if ( StringUtil.StrCmp(AV29IndExiste, "N") == 0 )
						{
							A239DoiNroIndi = AV31DoiNroIndicador;
							A240DoiValOpca = AV32DoiValOpcao;
							A533DoiDesSign = AV26DesIndic2[AV15i-1];
							/* Using cursor P00VH5 */
							pr_default.execute(3, new Object[] {A198DicTipMate, A199DicNroSequ, A239DoiNroIndi, A240DoiValOpca, A533DoiDesSign});
							pr_default.close(3);
							dsDefault.SmartCacheProvider.SetUpdated("MAT007");
							if ( (pr_default.getStatus(3) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						// Leaves the fetch loop after the first MAT006 row, so at most one
						// sequence per slot is processed.
						if (true) break;
					}
					// Closing cursor 0 and then committing makes each tag's delete and inserts
					// durable before the next slot is read.
					pr_default.close(0);
					context.CommitDataStores("pmap045",pr_default);
				}
				AV15i = (short)(AV15i+1);
			}
			// Reached after all 999 slots have been scanned.
			cleanup();
		}

		/// <summary>
		/// Checks whether MAT007 already holds a row for the material type, AV30DicNroSequencia,
		/// AV31DoiNroIndicador and AV32DoiValOpcao. It sets AV29IndExiste to "S" if at least one
		/// such row exists and leaves it at "N" otherwise. It also loads the found row into the A
		/// fields, which the caller overwrites before any insert.
		/// </summary>
		protected void S111( )
		{
			// Reset on every call so the answer never carries over from the previous lookup.
			AV29IndExiste = "N";
			/* Using cursor P00VH6 */
			pr_default.execute(4, new Object[] {A198DicTipMate, AV30DicNroSequencia, AV31DoiNroIndicador, AV32DoiValOpcao});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A240DoiValOpca = P00VH6_A240DoiValOpca[0];
				A239DoiNroIndi = P00VH6_A239DoiNroIndi[0];
				A199DicNroSequ = P00VH6_A199DicNroSequ[0];
				A533DoiDesSign = P00VH6_A533DoiDesSign[0];
				AV29IndExiste = "S";
				// One matching row is enough to answer, so the cursor is not read further.
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Commits any remaining work and then closes cursors. Connections are closed only for an
		/// instance built by the parameterless constructor. exitApplication is then called in both
		/// cases.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmap045",pr_default);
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
		/// Allocates the five 999-slot arrays filled with empty strings, and the one-element
		/// buffers that getResults writes into for each fetched row. It then builds the provider
		/// over pmap045__default.
		/// </summary>
		public override void initialize( )
		{
			AV24NroEtiq = new string [999] ;
			for ( GX_I = 1 ;  GX_I <= 999 ; GX_I++ )
			{
				AV24NroEtiq[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV22Indic1 = new string [999] ;
			for ( GX_I = 1 ;  GX_I <= 999 ; GX_I++ )
			{
				AV22Indic1[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV25DesIndic1 = new string [999] ;
			for ( GX_I = 1 ;  GX_I <= 999 ; GX_I++ )
			{
				AV25DesIndic1[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV23Indic2 = new string [999] ;
			for ( GX_I = 1 ;  GX_I <= 999 ; GX_I++ )
			{
				AV23Indic2[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV26DesIndic2 = new string [999] ;
			for ( GX_I = 1 ;  GX_I <= 999 ; GX_I++ )
			{
				AV26DesIndic2[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV28NroEtiqAnt = "";
			AV27NroEtiqAux = "";
			Gx_msg = "";
			scmdbuf = "";
			// Each buffer holds a single value, so only the current row's columns are available
			// through these arrays.
			P00VH2_A198DicTipMate = new string[] {""} ;
			P00VH2_A199DicNroSequ = new short[1] ;
			P00VH2_A201DicNroEtiq = new string[] {""} ;
			P00VH2_A469DicNomCamp = new string[] {""} ;
			A201DicNroEtiq = "";
			A469DicNomCamp = "";
			AV32DoiValOpcao = "";
			AV29IndExiste = "";
			A240DoiValOpca = "";
			A533DoiDesSign = "";
			Gx_emsg = "";
			P00VH6_A198DicTipMate = new string[] {""} ;
			P00VH6_A240DoiValOpca = new string[] {""} ;
			P00VH6_A239DoiNroIndi = new short[1] ;
			P00VH6_A199DicNroSequ = new short[1] ;
			P00VH6_A533DoiDesSign = new string[] {""} ;
			// The outer array's order must match the cursor order in getCursors: buffers for
			// cursor 0, then empty sets for the delete and the two inserts, then buffers for
			// cursor 4. getResults indexes buf by these positions.
			pr_default = new DataStoreProvider(context, new pmap045__default(),
				new Object[][] {
					new Object[] {
					P00VH2_A198DicTipMate, P00VH2_A199DicNroSequ, P00VH2_A201DicNroEtiq, P00VH2_A469DicNomCamp
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00VH6_A198DicTipMate, P00VH6_A240DoiValOpca, P00VH6_A239DoiNroIndi, P00VH6_A199DicNroSequ, P00VH6_A533DoiDesSign
					}
				}
			);
			context.Gx_err = 0;
		}
		/// <summary>
		/// 1-based slot counter used both to fill the table and to scan it; it is a short.
		/// </summary>
		private short AV15i ;
		private short A199DicNroSequ ;
		private short AV30DicNroSequencia ;
		private short AV31DoiNroIndicador ;
		private short A239DoiNroIndi ;
		/// <summary>
		/// GX_I is the loop counter for filling the arrays in initialize.
		/// </summary>
		private int GX_INS133 ;
		private int GX_I ;
		private string A198DicTipMate ;
		/// <summary>
		/// Tag per slot; an empty string marks an unused slot.
		/// </summary>
		private string[] AV24NroEtiq ;
		/// <summary>
		/// First-indicator values; each must fit the one-character DoiValOpca parameter.
		/// </summary>
		private string[] AV22Indic1 ;
		/// <summary>
		/// Descriptions for the first-indicator values; they go into DoiDesSign, which is declared
		/// with length 40.
		/// </summary>
		private string[] AV25DesIndic1 ;
		private string[] AV23Indic2 ;
		private string[] AV26DesIndic2 ;
		/// <summary>
		/// Tag whose MAT007 rows were last deleted; it decides whether the next slot deletes again.
		/// </summary>
		private string AV28NroEtiqAnt ;
		private string AV27NroEtiqAux ;
		private string scmdbuf ;
		private string A201DicNroEtiq ;
		private string A469DicNomCamp ;
		private string AV32DoiValOpcao ;
		/// <summary>
		/// "S" or "N" result of the last S111 call.
		/// </summary>
		private string AV29IndExiste ;
		private string A240DoiValOpca ;
		private string A533DoiDesSign ;
		/// <summary>
		/// Checked after each S111 call to end the procedure early; S111 as shown does not set it.
		/// </summary>
		private bool returnInSub ;
		private string Gx_emsg ;
		private string Gx_msg ;
		private string aP0_DicTipMate ;
		/// <summary>
		/// Default data store, used here to reach its cache provider.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs cursors by index 0 to 4, as laid out in pmap045__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00VH2_A198DicTipMate ;
		private short[] P00VH2_A199DicNroSequ ;
		private string[] P00VH2_A201DicNroEtiq ;
		private string[] P00VH2_A469DicNomCamp ;
		private string[] P00VH6_A198DicTipMate ;
		private string[] P00VH6_A240DoiValOpca ;
		private short[] P00VH6_A239DoiNroIndi ;
		private short[] P00VH6_A199DicNroSequ ;
		private string[] P00VH6_A533DoiDesSign ;
	}

	/// <summary>
	/// Holds the five SQL statements used by pmap045 and maps their parameters and result columns
	/// by cursor index. Cursors 0 and 4 read rows; cursors 1, 2 and 3 write rows.
	/// </summary>
	public class pmap045__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 reads MAT006, 1 deletes from MAT007, 2 and 3 insert into MAT007, and 4 reads
		/// MAT007. These indices are what pr_default.execute and close refer to.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Shared by all instances and built on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions once; later calls reuse the same array.
			if ( def == null )
			 {
				 // Each write statement is bracketed by a savepoint named gxupdate and its
				 // release. The two inserts are identical and differ only in which indicator the
				 // caller passes.
				 def = new CursorDef[] {
					 new CursorDef("P00VH2", "SELECT DicTipMate, DicNroSequ, DicNroEtiq, DicNomCamp FROM MAT006 WHERE (DicTipMate = ( ?)) AND (DicNroEtiq = ( ?)) ORDER BY DicTipMate, DicNroEtiq, DicNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,100,0,false )
					,new CursorDef("P00VH3", "SAVEPOINT gxupdate;DELETE FROM MAT007  WHERE DicTipMate = ? and DicNroSequ = ?;RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmP00VH3)
					,new CursorDef("P00VH4", "SAVEPOINT gxupdate;INSERT INTO MAT007(DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca, DoiDesSign) VALUES(?, ?, ?, ?, ?);RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmP00VH4)
					,new CursorDef("P00VH5", "SAVEPOINT gxupdate;INSERT INTO MAT007(DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca, DoiDesSign) VALUES(?, ?, ?, ?, ?);RELEASE gxupdate;",GxErrorMask.GX_NOMASK,prmP00VH5)
					,new CursorDef("P00VH6", "SELECT DicTipMate, DoiValOpca, DoiNroIndi, DicNroSequ, DoiDesSign FROM MAT007 WHERE DicTipMate = ? and DicNroSequ = ? and DoiNroIndi = ? and DoiValOpca = ( ?) ORDER BY DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca ",true, GxErrorMask.GX_NOMASK, false, this,100,0,false )
				 };
			 }
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			// Only the two reading cursors return columns. The other indices fall through without
			// touching buf.
			switch ( cursor )
			{
				// Cursor 0 columns in SELECT order: material type (3 chars), sequence, tag (4
				// chars), field name (1 char).
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 4);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					return;
				// Cursor 4 columns in SELECT order: material type, option value (1 char),
				// indicator number, sequence, description (40 chars).
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					return;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			// Parameters are bound by position, so each order must follow the question marks in
			// the matching SQL text and the Object[] built by the caller.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					return;
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					return;
				// Cursor 4 takes four parameters, ending with the option value used in the
				// equality test.
				case 4 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
			}
		}

		/// <summary>
		/// Parameter definitions for the write cursors, each declaring the same type and size as
		/// the column it fills.
		/// </summary>
		private static readonly Object[] prmP00VH3;
		private static readonly Object[] prmP00VH4;
		private static readonly Object[] prmP00VH5;
		/// <summary>
		/// Runs once before the type is first used. Material type is 3 fixed characters, option
		/// value 1 and description 40, and sequence and indicator number are 16-bit integers.
		/// </summary>
		static pmap045__default( )
		{
			prmP00VH3 = new Object[] {
			new ParDef("DicTipMate",GXType.NChar,3,0){Tipo = ParameterType.InOut},
			new ParDef("DicNroSequ",GXType.Int16,4,0){Tipo = ParameterType.InOut}
			};
			prmP00VH4 = new Object[] {
			new ParDef("DicTipMate",GXType.NChar,3,0){Tipo = ParameterType.InOutUpd},
			new ParDef("DicNroSequ",GXType.Int16,4,0){Tipo = ParameterType.InOutUpd},
			new ParDef("DoiNroIndi",GXType.Int16,4,0){Tipo = ParameterType.InOutUpd},
			new ParDef("DoiValOpca",GXType.NChar,1,0){Tipo = ParameterType.InOutUpd},
			new ParDef("DoiDesSign",GXType.NChar,40,0){Tipo = ParameterType.InOutUpd}
			};
			prmP00VH5 = new Object[] {
			new ParDef("DicTipMate",GXType.NChar,3,0){Tipo = ParameterType.InOutUpd},
			new ParDef("DicNroSequ",GXType.Int16,4,0){Tipo = ParameterType.InOutUpd},
			new ParDef("DoiNroIndi",GXType.Int16,4,0){Tipo = ParameterType.InOutUpd},
			new ParDef("DoiValOpca",GXType.NChar,1,0){Tipo = ParameterType.InOutUpd},
			new ParDef("DoiDesSign",GXType.NChar,40,0){Tipo = ParameterType.InOutUpd}
			};
		}
	}

}
