/*
 * Writes indicator rows for a fixed table of tag codes, each with descriptions of its first and
 * second indicator values, for one caller-supplied A198DicTipMate. executePrivate first fills five
 * parallel 999-slot arrays in code. It then walks every slot. For each filled slot it takes the
 * first row for that tag from cursor 0 and runs statement 1 once per run of consecutive equal
 * tags. For indicators 1 and 2 it calls S111 to check for a matching row before writing one
 * through statement 2 or 3. initialize must build the arrays and cursors before executePrivate
 * runs, and both execute and executeSubmit call it first. Work is committed after each slot and
 * again in cleanup, which closes connections only when the instance created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

using System.Threading;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	/// <summary>
	/// All working state lives in instance fields that initialize resets: the five arrays, the slot
	/// counter, the cursor output buffers and the current row values. A run therefore always starts
	/// from initialize.
	/// </summary>
	public class pmap018 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It builds its own GxContext, loads the data stores and sets
		/// IsMain, so cleanup will close the connections this instance opened. The theme is set
		/// only on this path.
		/// </summary>
		public pmap018( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// dsDefault is used in executePrivate only to flag the smart cache after each write.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");

		}

		/// <summary>
		/// Constructor for running inside another program. It reuses the caller's context and that
		/// context's Default store, and leaves IsMain false so that cleanup does not close the
		/// caller's connections.
		/// </summary>
		public pmap018( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has no work to do; cursors and connections are released by cleanup at the end of
		/// executePrivate.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance. It stores the parameter, lets initialize build the
		/// arrays and cursors (this must happen before executePrivate), then copies A198DicTipMate
		/// back. Nothing in the body reassigns A198DicTipMate, so the caller receives the value it
		/// passed in.
		/// </summary>
		public void execute( ref string aP0_DicTipMate )
		{
         this.A198DicTipMate = aP0_DicTipMate;
         initialize();
         executePrivate();
         aP0_DicTipMate=this.A198DicTipMate;
      }

      /// <summary>
      /// Calls execute with the aP0_DicTipMate field as its argument and returns the resulting
      /// A198DicTipMate instead of using a ref parameter.
      /// </summary>
      public string executeUdp( )
      {
         execute(ref aP0_DicTipMate);
         return A198DicTipMate ;
      }

      /// <summary>
      /// Starts the run on a pool thread using a fresh pmap018 whose own context takes this
      /// context's submit configuration. The call returns as soon as the work is queued, without
      /// waiting for it. The ref parameter is then set from this instance's A198DicTipMate, not
      /// from the queued instance.
      /// </summary>
      public void executeSubmit( ref string aP0_DicTipMate )
		{
         pmap018 objpmap018;
         objpmap018 = new pmap018();
         objpmap018.A198DicTipMate = aP0_DicTipMate;
         objpmap018.context.SetSubmitInitialConfig(context);
         // initialize runs here on the calling thread, so the queued executePrivate finds its
         // arrays and cursors already built.
         objpmap018.initialize();
         // The new instance is passed as the state object, which executePrivateCatch casts back to
         // pmap018 before running it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap018);
         aP0_DicTipMate=this.A198DicTipMate;
      }

      /// <summary>
      /// Entry point on the pool thread for work queued by executeSubmit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
		{
         try
         {
            ((pmap018)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Works in two phases. First it fills the parallel arrays, advancing AV15i before each entry
      /// so that entry n lands at index n-1. Then it scans all 999 slots and writes the indicator
      /// rows. Entries with the same tag are placed next to each other, and the AV28NroEtiqAnt
      /// check in the second phase depends on that order.
      /// </summary>
      void executePrivate()
		{
         // AV15i starts at 0 and is incremented before each write, so the first entry goes into
         // slot 0 of every array.
         AV15i = 0;
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "010";
         // "#" is stored as an ordinary value and is not skipped later. A slot with indicator
         // value "#" and description "#" is checked and written like any other.
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "013";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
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
         // The three "022" slots are separate entries, each with its own indicator 1 value. Only
         // the first of them triggers statement 1 in the second phase, because the rest repeat the
         // previous tag.
         AV25DesIndic1[AV15i-1] = "Nível de interesse internacional não especificado";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "022";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Per. de interesse internacional;registro completo, reg. na rede ISSN Network";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "022";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Periódico sem interesse internacional;Reg.abreviado, registrado na rde ISSN Network";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "041";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Item não é tradução/não inclui tradução";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "041";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Item é ou inclui tradução";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "080";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "082";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Edição completa";
         // Here both indicators carry real values. In the second phase they become two separate
         // rows, with indicator numbers 1 and 2.
         AV23Indic2[AV15i-1] = "0";
         AV26DesIndic2[AV15i-1] = "Atribuido pela LC";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "082";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Edição abreviada";
         AV23Indic2[AV15i-1] = "4";
         AV26DesIndic2[AV15i-1] = "Atribuido por outra instituição diferente da LC";
         AV15i = (short)(AV15i+1);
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
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "0";
         AV26DesIndic2[AV15i-1] = "Nenhum caracter a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         // Every "222" slot carries indicator 1 "#". Once the first slot has written that row,
         // S111 finds it for the later slots (given that cursor 0 returns the same sequence for
         // them), so those slots only add their indicator 2 value.
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "1";
         AV26DesIndic2[AV15i-1] = "01 caracter a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "02 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "3";
         AV26DesIndic2[AV15i-1] = "03 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "4";
         AV26DesIndic2[AV15i-1] = "04 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "5";
         AV26DesIndic2[AV15i-1] = "05 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "6";
         AV26DesIndic2[AV15i-1] = "06 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "7";
         AV26DesIndic2[AV15i-1] = "07 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "8";
         AV26DesIndic2[AV15i-1] = "08 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "222";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "9";
         AV26DesIndic2[AV15i-1] = "09 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Não gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "0";
         AV26DesIndic2[AV15i-1] = "Nenhum caracter a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "1";
         AV26DesIndic2[AV15i-1] = "01 caracter a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         // Slots 2 to 10 of tag "245" all repeat indicator 1 "1". As with "222", only the first of
         // them writes that indicator 1 row, and each slot still writes its own indicator 2 digit.
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "02 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "3";
         AV26DesIndic2[AV15i-1] = "03 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "4";
         AV26DesIndic2[AV15i-1] = "04 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "5";
         AV26DesIndic2[AV15i-1] = "05 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "6";
         AV26DesIndic2[AV15i-1] = "06 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "7";
         AV26DesIndic2[AV15i-1] = "07 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "8";
         AV26DesIndic2[AV15i-1] = "08 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "245";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Gerar entrada secundária de título";
         AV23Indic2[AV15i-1] = "9";
         AV26DesIndic2[AV15i-1] = "09 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "250";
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
         AV24NroEtiq[AV15i-1] = "300";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "0";
         AV26DesIndic2[AV15i-1] = "Nenhum caracter a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "1";
         AV26DesIndic2[AV15i-1] = "01 caracter a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "02 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "3";
         AV26DesIndic2[AV15i-1] = "03 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "4";
         AV26DesIndic2[AV15i-1] = "04 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "5";
         AV26DesIndic2[AV15i-1] = "05 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "6";
         AV26DesIndic2[AV15i-1] = "06 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "7";
         AV26DesIndic2[AV15i-1] = "07 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "8";
         AV26DesIndic2[AV15i-1] = "08 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "440";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "9";
         AV26DesIndic2[AV15i-1] = "09 caracteres a desprezar na alfabetação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "500";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "504";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "#";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "505";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Conteúdo";
         AV23Indic2[AV15i-1] = "#";
         // Indicator 2 is "#" here but its description is "Básico". Each description is written
         // with whatever value shares its slot, so this pair is stored as it stands.
         AV26DesIndic2[AV15i-1] = "Básico";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "505";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Conteúdo incompleto";
         AV23Indic2[AV15i-1] = "0";
         AV26DesIndic2[AV15i-1] = "Aumentado";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "505";
         AV22Indic1[AV15i-1] = "2";
         AV25DesIndic1[AV15i-1] = "Conteúdo parcial";
         AV23Indic2[AV15i-1] = "0";
         AV26DesIndic2[AV15i-1] = "Aumentado";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "505";
         AV22Indic1[AV15i-1] = "8";
         AV25DesIndic1[AV15i-1] = "Não gerar constante para visualização";
         AV23Indic2[AV15i-1] = "0";
         AV26DesIndic2[AV15i-1] = "Aumentado";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "520";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "Resumo";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "520";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Assunto";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "520";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Resenha";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "520";
         AV22Indic1[AV15i-1] = "2";
         AV25DesIndic1[AV15i-1] = "Abrangência e conteúdo";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "520";
         AV22Indic1[AV15i-1] = "3";
         AV25DesIndic1[AV15i-1] = "Sumário";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "520";
         AV22Indic1[AV15i-1] = "8";
         AV25DesIndic1[AV15i-1] = "Não gerar constante para visualização";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "#";
         AV15i = (short)(AV15i+1);
         // The "600" slots repeat indicator 1 "3" five times with differing indicator 2 values.
         // After the first slot writes that row, S111 finds the existing indicator 1 row for the
         // others, while each indicator 2 value is new.
         AV24NroEtiq[AV15i-1] = "600";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Prenome simples e/ou composto";
         AV23Indic2[AV15i-1] = "0";
         AV26DesIndic2[AV15i-1] = "Cabeçalho de assuntos da LC/Lista de autoridades da LC";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "600";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Sobrenome simples e/ou composto";
         AV23Indic2[AV15i-1] = "1";
         AV26DesIndic2[AV15i-1] = "Cabeçalhos de assuntos da LC para literatura infantil";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "600";
         AV22Indic1[AV15i-1] = "3";
         AV25DesIndic1[AV15i-1] = "Nome de família";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "Cabeçalho de assuntos de Medicina/Lista de autoridades da NLM";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "600";
         AV22Indic1[AV15i-1] = "3";
         AV25DesIndic1[AV15i-1] = "Nome de família";
         AV23Indic2[AV15i-1] = "3";
         AV26DesIndic2[AV15i-1] = "Lista de autoridade-assunto-Nat.Agricultural Library";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "600";
         AV22Indic1[AV15i-1] = "3";
         AV25DesIndic1[AV15i-1] = "Nome de família";
         AV23Indic2[AV15i-1] = "4";
         AV26DesIndic2[AV15i-1] = "Fonte não especificada";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "600";
         AV22Indic1[AV15i-1] = "3";
         AV25DesIndic1[AV15i-1] = "Nome de família";
         AV23Indic2[AV15i-1] = "5";
         AV26DesIndic2[AV15i-1] = "Cabeçalhos de as.Canadenses/Lista de aut.da NLC";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "600";
         AV22Indic1[AV15i-1] = "3";
         AV25DesIndic1[AV15i-1] = "Nome de família";
         AV23Indic2[AV15i-1] = "6";
         AV26DesIndic2[AV15i-1] = "Repertoire des vedettes-matiere/lista de aut.da NLC";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "600";
         AV22Indic1[AV15i-1] = "3";
         AV25DesIndic1[AV15i-1] = "Nome de família";
         AV23Indic2[AV15i-1] = "7";
         AV26DesIndic2[AV15i-1] = "Fonte especificada no subcampo $2";
         AV15i = (short)(AV15i+1);
         // The "650" slots open with indicator 1 "#" and later repeat "2". The same existence
         // check keeps the duplicate indicator 1 pairs from being written again.
         AV24NroEtiq[AV15i-1] = "650";
         AV22Indic1[AV15i-1] = "#";
         AV25DesIndic1[AV15i-1] = "Informação não disponível";
         AV23Indic2[AV15i-1] = "0";
         AV26DesIndic2[AV15i-1] = "Cabeçalho de assuntos da LC/Lista de autoridades da LC";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "650";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Nível não especificado";
         AV23Indic2[AV15i-1] = "1";
         AV26DesIndic2[AV15i-1] = "Cabeçalhos de assuntos da LC para literatura infantil";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "650";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Primário";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "Cabeçalho de assuntos de Medicina/Lista de autoridades da NLM";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "650";
         AV22Indic1[AV15i-1] = "2";
         AV25DesIndic1[AV15i-1] = "Secundário";
         AV23Indic2[AV15i-1] = "3";
         AV26DesIndic2[AV15i-1] = "Lista de autoridade-assunto-Nat.Agricultural Library";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "650";
         AV22Indic1[AV15i-1] = "2";
         AV25DesIndic1[AV15i-1] = "Secundário";
         AV23Indic2[AV15i-1] = "4";
         AV26DesIndic2[AV15i-1] = "Fonte não especificada";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "650";
         AV22Indic1[AV15i-1] = "2";
         AV25DesIndic1[AV15i-1] = "Secundário";
         AV23Indic2[AV15i-1] = "5";
         AV26DesIndic2[AV15i-1] = "Cabeçalhos de as.Canadenses/Lista de aut.da NLC";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "650";
         AV22Indic1[AV15i-1] = "2";
         AV25DesIndic1[AV15i-1] = "Secundário";
         AV23Indic2[AV15i-1] = "6";
         AV26DesIndic2[AV15i-1] = "Repertoire des vedettes-matiere/lista de aut.da NLC";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "650";
         AV22Indic1[AV15i-1] = "2";
         AV25DesIndic1[AV15i-1] = "Secundário";
         AV23Indic2[AV15i-1] = "7";
         AV26DesIndic2[AV15i-1] = "Fonte especificada no subcampo $2";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "700";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Prenome simples e/ou composto";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "Não há informação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "700";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Sobrenome simples e/ou composto";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "Entrada analítica";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "700";
         AV22Indic1[AV15i-1] = "3";
         AV25DesIndic1[AV15i-1] = "Nome de família";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "Entrada analítica";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "710";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Nome invertido";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "Não há informação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "710";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "Entrada analítica";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "710";
         AV22Indic1[AV15i-1] = "2";
         AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "Entrada analítica";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "711";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Nome invertido";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "Não há informação";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "711";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Nome da jurisdição";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "Entrada analítica";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "711";
         AV22Indic1[AV15i-1] = "2";
         AV25DesIndic1[AV15i-1] = "Nome em ordem direta";
         AV23Indic2[AV15i-1] = "2";
         AV26DesIndic2[AV15i-1] = "Entrada analítica";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "773";
         AV22Indic1[AV15i-1] = "0";
         AV25DesIndic1[AV15i-1] = "Exibir nota";
         AV23Indic2[AV15i-1] = "#";
         AV26DesIndic2[AV15i-1] = "Em";
         AV15i = (short)(AV15i+1);
         AV24NroEtiq[AV15i-1] = "773";
         AV22Indic1[AV15i-1] = "1";
         AV25DesIndic1[AV15i-1] = "Não exibir nota";
         AV23Indic2[AV15i-1] = "8";
         AV26DesIndic2[AV15i-1] = "Não gerar constante para visualização";
         // "ZZZ" matches no tag in the table, so the first slot whose tag finds a row always runs
         // statement 1.
         AV28NroEtiqAnt = "ZZZ";
         // The second phase scans all 999 slots instead of stopping at the last filled one. AV15i
         // is a short, which holds 999.
         AV15i = 1;
         while ( AV15i <= 999 )
         {
            AV27NroEtiqAux = AV24NroEtiq[AV15i-1];
            // Unused slots still hold the "" set by initialize and are skipped, as is any tag that
            // is blank after right-trimming.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27NroEtiqAux)) )
            {
               /* Using cursor P00KK2 */
               pr_default.execute(0, new Object[] {A198DicTipMate, AV27NroEtiqAux});
               // Cursor 0 runs with A198DicTipMate and the slot's tag. Status 101 means it
               // returned no row, which ends the loop. The break at the bottom means only the
               // first row is ever used. If no row matches, nothing is written for the slot and
               // AV28NroEtiqAnt keeps its previous value.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A199DicNroSequ = P00KK2_A199DicNroSequ[0];
                  A201DicNroEtiq = P00KK2_A201DicNroEtiq[0];
                  A469DicNomCamp = P00KK2_A469DicNomCamp[0];
                  // The sequence is copied into AV32DicNroSequencia because S111 passes that copy
                  // to cursor 4 and reloads A199DicNroSequ from its own rows.
                  AV32DicNroSequencia = A199DicNroSequ;
                  // Statement 1 runs with the type and sequence only for the first slot of each
                  // run of equal tags. For example, the three "100" slots run it once, at the
                  // first. SetUpdated("MAT007") then flags the smart cache for that name as
                  // changed, as after every write here.
                  if ( StringUtil.StrCmp(AV27NroEtiqAux, AV28NroEtiqAnt) != 0 )
                  {
                     AV28NroEtiqAnt = AV27NroEtiqAux;
                     pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ});
                     pr_default.close(1);
                     dsDefault.SmartCacheProvider.SetUpdated("MAT007");
                  }
                  // Descriptions are cut to at most 60 characters, starting at position 1, before
                  // they are written. An 80-character text keeps its first 60; shorter texts are
                  // unchanged. The cut is stored back into the slot, so both later uses see the
                  // same text.
                  AV25DesIndic1[AV15i-1] = StringUtil.Substring( AV25DesIndic1[AV15i-1], 1, 60);
                  AV26DesIndic2[AV15i-1] = StringUtil.Substring( AV26DesIndic2[AV15i-1], 1, 60);
                  // AV30DoiNroIndicador and AV31DoiValOpcao are the inputs S111 reads, so both
                  // must be set before each call. This block handles indicator 1 with the slot's
                  // AV22Indic1 value.
                  AV30DoiNroIndicador = 1;
                  AV31DoiValOpcao = AV22Indic1[AV15i-1];
                  /* Execute user subroutine: 'EXISTE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  // The row is written through statement 2 only when S111 reported "N". It uses
                  // number 1, the slot's indicator 1 value and its cut description. A matching row
                  // that already exists is left untouched.
                  if ( StringUtil.StrCmp(AV29IndExiste, "N") == 0 )
                  {
                     A239DoiNroIndi = AV30DoiNroIndicador;
                     A240DoiValOpca = AV31DoiValOpcao;
                     A533DoiDesSign = AV25DesIndic1[AV15i-1];
                     pr_default.execute(2, new Object[] {A198DicTipMate, A199DicNroSequ, A239DoiNroIndi, A240DoiValOpca, A533DoiDesSign});
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("MAT007");
                     // A status of 1 after the write sets Gx_err to 1 and loads the GXM_noupdate
                     // message. Any other status clears both. Each write overwrites the outcome of
                     // the one before it.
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
                  // Repeats the same steps for indicator 2, using AV23Indic2, AV26DesIndic2 and
                  // statement 3.
                  AV30DoiNroIndicador = 2;
                  AV31DoiValOpcao = AV23Indic2[AV15i-1];
                  /* Execute user subroutine: 'EXISTE' */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return;
                  }
                  if ( StringUtil.StrCmp(AV29IndExiste, "N") == 0 )
                  {
                     A239DoiNroIndi = AV30DoiNroIndicador;
                     A240DoiValOpca = AV31DoiValOpcao;
                     A533DoiDesSign = AV26DesIndic2[AV15i-1];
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
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  break;
               }
               // Cursor 0 is closed and the work is committed once per slot, so rows from earlier
               // slots are already stored before the next slot is processed.
               pr_default.close(0);
               context.CommitDataStores("pmap018", pr_default);
            }
            // This increment also runs for skipped blank slots, so the scan always covers indices
            // 0 to 998.
            AV15i = (short)(AV15i+1);
         }
         // Called once the scan ends. It commits again and closes connections if this instance
         // owns them.
         cleanup();
      }

		/// <summary>
		/// Sets AV29IndExiste to "S" when cursor 4 returns at least one row for the type,
		/// AV32DicNroSequencia, AV30DoiNroIndicador, AV31DoiValOpcao and AV27NroEtiqAux, and to "N"
		/// otherwise. Only the first row is read. As a side effect it loads the A fields from that
		/// row, but the caller reassigns the ones it writes before using them.
		/// </summary>
		protected void S111( )
		{
			/* 'EXISTE' Routine */
			AV29IndExiste = "N";
			/* Using cursor P00KK6 */
			pr_default.execute(4, new Object[] {A198DicTipMate, AV32DicNroSequencia, AV30DoiNroIndicador, AV31DoiValOpcao, AV27NroEtiqAux});
			// The loop body runs at most once: a returned row marks the indicator as existing and
			// the break stops reading.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A240DoiValOpca = P00KK6_A240DoiValOpca[0];
				A239DoiNroIndi = P00KK6_A239DoiNroIndi[0];
				A199DicNroSequ = P00KK6_A199DicNroSequ[0];
				A201DicNroEtiq = P00KK6_A201DicNroEtiq[0];
				A533DoiDesSign = P00KK6_A533DoiDesSign[0];
				A201DicNroEtiq = P00KK6_A201DicNroEtiq[0];
				AV29IndExiste = "S";
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			// Cursor 4 is closed on both paths so that the next call to S111 can run it again.
			pr_default.close(4);
		}

		/// <summary>
		/// Commits the data stores and closes any open cursors. Connections are closed only when
		/// IsMain is set, so an instance built on a caller's context leaves them open.
		/// exitApplication runs last.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmap018", pr_default);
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
		/// Must run before executePrivate. It allocates each of the five arrays with 999 empty
		/// strings, which sets both the table's capacity and the blank marker that the second phase
		/// skips.
		/// </summary>
		public override void initialize( )
		{
         AV24NroEtiq = new string [999] ;
         for ( GX_I = 1; GX_I <= 999; GX_I = (int)(GX_I+1) )
         {
            AV24NroEtiq[GX_I-1] = "";
         }
         AV22Indic1 = new string [999] ;
         for ( GX_I = 1; GX_I <= 999; GX_I = (int)(GX_I+1) )
         {
            AV22Indic1[GX_I-1] = "";
         }
         AV25DesIndic1 = new string [999] ;
         for ( GX_I = 1; GX_I <= 999; GX_I = (int)(GX_I+1) )
         {
            AV25DesIndic1[GX_I-1] = "";
         }
         AV23Indic2 = new string [999] ;
         for ( GX_I = 1; GX_I <= 999; GX_I = (int)(GX_I+1) )
         {
            AV23Indic2[GX_I-1] = "";
         }
         AV26DesIndic2 = new string [999] ;
         for ( GX_I = 1; GX_I <= 999; GX_I = (int)(GX_I+1) )
         {
            AV26DesIndic2[GX_I-1] = "";
         }
         AV28NroEtiqAnt = "";
         AV27NroEtiqAux = "";
         scmdbuf = "";
         // One-element buffers that the provider fills with the current row of cursor 0;
         // executePrivate reads index 0.
         P00KK2_A198DicTipMate = new string[] {""} ;
         P00KK2_A199DicNroSequ = new short[1] ;
         P00KK2_A201DicNroEtiq = new string[] {""} ;
         P00KK2_A469DicNomCamp = new string[] {""} ;
         A201DicNroEtiq = "";
         A469DicNomCamp = "";
         AV31DoiValOpcao = "";
         AV29IndExiste = "";
         A240DoiValOpca = "";
         A533DoiDesSign = "";
         Gx_emsg = "";
         // Buffers for the current row of cursor 4, read by S111 at index 0.
         P00KK6_A198DicTipMate = new string[] {""} ;
         P00KK6_A240DoiValOpca = new string[] {""} ;
         P00KK6_A239DoiNroIndi = new short[1] ;
         P00KK6_A199DicNroSequ = new short[1] ;
         P00KK6_A201DicNroEtiq = new string[] {""} ;
         P00KK6_A533DoiDesSign = new string[] {""} ;
         // The provider takes its statements from pmap018__default and receives one output set per
         // statement, in order 0 to 4. Statements 1 to 3 return no columns; cursor 0 fills the
         // P00KK2 buffers and cursor 4 fills the P00KK6 buffers. The indexes passed to execute,
         // close and getStatus must match this order.
         pr_default = new DataStoreProvider(context, new pmap018__default(),
            new Object[][] {
                new Object[] {
               P00KK2_A198DicTipMate, P00KK2_A199DicNroSequ, P00KK2_A201DicNroEtiq, P00KK2_A469DicNomCamp
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00KK6_A198DicTipMate, P00KK6_A240DoiValOpca, P00KK6_A239DoiNroIndi, P00KK6_A199DicNroSequ, P00KK6_A201DicNroEtiq, P00KK6_A533DoiDesSign
               }
            }
         );
         // Gx_err starts at 0 and changes only after a write through statement 2 or 3.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Sequence of the first row found by cursor 0. It is passed to statements 1 to 3, and S111
      /// may overwrite it with its own row's value.
      /// </summary>
      private short A199DicNroSequ ;
		/// <summary>
		/// Copy of the sequence that S111 uses as a cursor 4 parameter.
		/// </summary>
		private short AV32DicNroSequencia ;
		/// <summary>
		/// Indicator number, 1 or 2, being checked and written.
		/// </summary>
		private short AV30DoiNroIndicador ;
		private short A239DoiNroIndi ;
		/// <summary>
		/// Slot counter shared by both phases. Slot n is index n-1 in every array.
		/// </summary>
		private short AV15i ;
		private int GX_INS133 ;
		private int GX_I ;
		private string A198DicTipMate ;
		/// <summary>
		/// Five parallel arrays: slot i holds a tag, an indicator 1 value and description, and an
		/// indicator 2 value and description.
		/// </summary>
		private string[] AV24NroEtiq ;
		private string[] AV22Indic1 ;
		private string[] AV25DesIndic1 ;
		private string[] AV23Indic2 ;
		private string[] AV26DesIndic2 ;
		/// <summary>
		/// Tag of the last slot that ran statement 1. It is compared with each slot's tag to run
		/// statement 1 once per run of equal tags.
		/// </summary>
		private string AV28NroEtiqAnt ;
		/// <summary>
		/// Tag of the slot being processed. It is used by cursor 0 and as a parameter of cursor 4.
		/// </summary>
		private string AV27NroEtiqAux ;
		private string scmdbuf ;
		private string A201DicNroEtiq ;
		private string A469DicNomCamp ;
		private string AV31DoiValOpcao ;
		/// <summary>
		/// "S" or "N", set by S111 and read right after each call.
		/// </summary>
		private string AV29IndExiste ;
		private string A240DoiValOpca ;
		private string A533DoiDesSign ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private bool returnInSub ;
		/// <summary>
		/// Used only by executeUdp as the argument it hands to execute.
		/// </summary>
		private string aP0_DicTipMate ;
		/// <summary>
		/// Executes the cursors and statements by index 0 to 4, as laid out in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00KK2_A198DicTipMate ;
		private short[] P00KK2_A199DicNroSequ ;
		private string[] P00KK2_A201DicNroEtiq ;
		private string[] P00KK2_A469DicNomCamp ;
		private string[] P00KK6_A198DicTipMate ;
		private string[] P00KK6_A240DoiValOpca ;
		private short[] P00KK6_A239DoiNroIndi ;
		private short[] P00KK6_A199DicNroSequ ;
		private string[] P00KK6_A201DicNroEtiq ;
		private string[] P00KK6_A533DoiDesSign ;
	}

}
