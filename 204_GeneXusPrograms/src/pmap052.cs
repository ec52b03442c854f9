/*
 * Runs one numbered step, chosen by the caller, of a batch conversion over the Default data store.
 * Each step either rewrites rows or builds field and subfield records through pmap048 and pmap049
 * calls with the "INS" action. The step number comes in through execute or executeSubmit,
 * initialize binds one-row buffers to the cursors of pmap052__default, and executePrivate runs the
 * block whose number matches; any other number runs no block. Steps 4 to 6 share an offset read
 * through garnorex320, and steps 3, 5 and 6 walk document numbers from 1 up to the bound that S111
 * reads. Each normal exit from executePrivate goes through cleanup, which commits before closing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pmap052 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, so IsMain
		/// is true and cleanup will close this context's connections.
		/// </summary>
		public pmap052( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pmap052( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// Synchronous entry. The step number is copied in, then initialize must run before
		/// executePrivate because it creates pr_default and the buffers the cursors fill. The
		/// number is copied back out unchanged, since no step assigns it.
		/// </summary>
		public void execute( ref short aP0_NroEtapa )
		{
			this.AV34NroEtapa = aP0_NroEtapa;
			initialize();
			executePrivate();
			aP0_NroEtapa=this.AV34NroEtapa;
		}
		/// <summary>
		/// Runs execute with the aP0_NroEtapa field as the step and returns the step number held
		/// afterwards.
		/// </summary>
		public short executeUdp( )
		{
			execute(ref aP0_NroEtapa);
			return AV34NroEtapa ;
		}
		/// <summary>
		/// Background entry. A fresh instance with its own context takes the step number and the
		/// caller's submit configuration and is initialized here. It then runs executePrivateCatch
		/// on a pool thread, and the caller returns at once without waiting for the step to finish.
		/// </summary>
		public void executeSubmit( ref short aP0_NroEtapa )
		{
			pmap052 objpmap052;
			objpmap052 = new pmap052();
			objpmap052.AV34NroEtapa = aP0_NroEtapa;
			objpmap052.context.SetSubmitInitialConfig(context);
			objpmap052.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(objpmap052.executePrivateCatch)), objpmap052 );
			aP0_NroEtapa=this.AV34NroEtapa;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// stateInfo is the instance that executeSubmit queued, the same object the callback is
			// bound to.
			try
			{
				((pmap052)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Runs at most one step block, because the step number is never changed inside this method
		/// and each block is guarded by an equality test. Steps 2, 4, 7 and 8 do not commit inside
		/// their blocks; their work is committed by the CommitDataStores call in cleanup.
		/// </summary>
		void executePrivate( )
		{
			// pgsp178 returns a flag; when it is "S" the method shows a message and ends through
			// cleanup before any step runs.
			new pgsp178(context ).execute( out  AV25IndAutoridade) ;
			if ( StringUtil.StrCmp(AV25IndAutoridade, "S") == 0 )
			{
				GX_msglist.addItem("Este processamento já foi executado");
				cleanup();
				return  ;
			}
			if ( AV34NroEtapa == 1 )
			{
				 // Step 1 runs pmap044 before cursor 0 opens, so the cursor reads the rows as
				 // pmap044 leaves them.
				 new pmap044(context ).execute();
				pr_default.execute(0);
				// Every cursor loop in this method follows one pattern. execute opens the cursor,
				// the current row is copied out of the one-element buffers, and readNext fetches
				// the next row into the same buffers. The loop ends when getStatus reports 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A204DisTipEnti = P00VI2_A204DisTipEnti[0];
					A199DicNroSequ = P00VI2_A199DicNroSequ[0];
					A198DicTipMate = P00VI2_A198DicTipMate[0];
					A202DisNroSequ = P00VI2_A202DisNroSequ[0];
					context.StatusMessage( StringUtil.Str( (decimal)(A199DicNroSequ), 4, 0));
					// Statement 1 receives the new type "AT" together with the three key values of
					// the current row, so each row read by cursor 0 is written once. SetUpdated
					// then marks MAT002 as changed for the smart cache.
					A204DisTipEnti = "AT";
					pr_default.execute(1, new Object[] {A204DisTipEnti, A198DicTipMate, A199DicNroSequ, A202DisNroSequ});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("MAT002");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Commits the first pass as its own unit before the second cursor opens.
				context.CommitDataStores( "pmap052", pr_default);
				pr_default.execute(2);
				while ( (pr_default.getStatus(2) != 101) )
				{
					A199DicNroSequ = P00VI4_A199DicNroSequ[0];
					A198DicTipMate = P00VI4_A198DicTipMate[0];
					A201DicNroEtiq = P00VI4_A201DicNroEtiq[0];
					// Only the material type and sequence go to statement 3; the value read into
					// A201DicNroEtiq is not passed.
					pr_default.execute(3, new Object[] {A198DicTipMate, A199DicNroSequ});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("MAT002");
					pr_default.readNext(2);
				}
				pr_default.close(2);
				context.CommitDataStores( "pmap052", pr_default);
			}
			if ( AV34NroEtapa == 2 )
			{
				pr_default.execute(4);
				// For each row of cursor 4, AV9AtdNro takes the row's number and pmap057 receives
				// it by reference before any field is inserted, so every later insert for this row
				// uses the value pmap057 leaves there.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A388AutTipAuto = P00VI6_A388AutTipAuto[0];
					A41AutNro = P00VI6_A41AutNro[0];
					A386AutNom = P00VI6_A386AutNom[0];
					A384AutDesData = P00VI6_A384AutDesData[0];
					A387AutNomLoca = P00VI6_A387AutNomLoca[0];
					A385AutDesTitu = P00VI6_A385AutDesTitu[0];
					context.StatusMessage( "Autor "+StringUtil.Trim( StringUtil.Str( (decimal)(A41AutNro), 6, 0)));
					AV9AtdNro = A41AutNro;
					new pmap057(context ).execute(ref  AV9AtdNro) ;
					// The field number depends on the type letter: "E" gives 25, "V" gives 26, and
					// any other letter, including blank, gives 24.
					if ( StringUtil.StrCmp(A388AutTipAuto, "E") == 0 )
					{
						AV11CatNroSeqCampo = 25;
					}
					else if ( StringUtil.StrCmp(A388AutTipAuto, "V") == 0 )
					{
						AV11CatNroSeqCampo = 26;
					}
					else
					{
						AV11CatNroSeqCampo = 24;
					}
					// The main field is always inserted with repetition 1 and indicator "0 ",
					// followed by subfield 1 holding the name.
					AV12CatNroRepCampo = 1;
					AV13ValIndicador = "0 ";
					// GXt_char1 is reset to "INS" before every call because it is passed by
					// reference and the callee may overwrite it.
					GXt_char1 = "INS";
					new pmap048(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV13ValIndicador) ;
					AV14SatNroSeqSubcampo = 1;
					AV15SatNroRepSubcampo = 1;
					AV16SatValSubcampo = A386AutNom;
					GXt_char1 = "INS";
					new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
					// The date subfield is added only when the date text is not blank after
					// right-trimming: subfield 3 for "V", and subfield 4 for "E" and every other
					// type.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A384AutDesData)) )
					{
						if ( StringUtil.StrCmp(A388AutTipAuto, "E") == 0 )
						{
							AV14SatNroSeqSubcampo = 4;
						}
						else if ( StringUtil.StrCmp(A388AutTipAuto, "V") == 0 )
						{
							AV14SatNroSeqSubcampo = 3;
						}
						else
						{
							AV14SatNroSeqSubcampo = 4;
						}
						AV15SatNroRepSubcampo = 1;
						AV16SatValSubcampo = A384AutDesData;
						GXt_char1 = "INS";
						new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
					}
					// The place subfield is written only for "E" (subfield 3) and "V" (subfield
					// 2); for other types a non-blank place is read but not written.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A387AutNomLoca)) )
					{
						if ( StringUtil.StrCmp(A388AutTipAuto, "E") == 0 )
						{
							AV14SatNroSeqSubcampo = 3;
							AV15SatNroRepSubcampo = 1;
							AV16SatValSubcampo = A387AutNomLoca;
							GXt_char1 = "INS";
							new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
						}
						else
						{
							if ( StringUtil.StrCmp(A388AutTipAuto, "V") == 0 )
							{
								AV14SatNroSeqSubcampo = 2;
								AV15SatNroRepSubcampo = 1;
								AV16SatValSubcampo = A387AutNomLoca;
								GXt_char1 = "INS";
								new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
							}
						}
					}
					// The title goes to subfield 2 only for type "P".
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A385AutDesTitu)) )
					{
						if ( StringUtil.StrCmp(A388AutTipAuto, "P") == 0 )
						{
							AV14SatNroSeqSubcampo = 2;
							AV15SatNroRepSubcampo = 1;
							AV16SatValSubcampo = A385AutDesTitu;
							GXt_char1 = "INS";
							new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
						}
					}
					// For type "P", each row of cursor 5 adds one more repetition of subfield 3
					// under the same field. The counter starts at 0 and is incremented before use,
					// so two rows give repetitions 1 and 2.
					if ( StringUtil.StrCmp(A388AutTipAuto, "P") == 0 )
					{
						AV15SatNroRepSubcampo = 0;
						pr_default.execute(5, new Object[] {A41AutNro});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A383AtiDesTitu = P00VI7_A383AtiDesTitu[0];
							A91AtiNroSequ = P00VI7_A91AtiNroSequ[0];
							AV14SatNroSeqSubcampo = 3;
							AV15SatNroRepSubcampo = (short)(AV15SatNroRepSubcampo+1);
							AV16SatValSubcampo = A383AtiDesTitu;
							GXt_char1 = "INS";
							new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
							pr_default.readNext(5);
						}
						pr_default.close(5);
					}
					// Each row of cursor 6 opens a new repetition, counted from 1, of a second
					// field (38 for "E", 39 for "V", 37 otherwise), with the name in subfield 1.
					// This overwrites AV11CatNroSeqCampo, which is set again for the next author.
					AV12CatNroRepCampo = 0;
					pr_default.execute(6, new Object[] {A41AutNro});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A868RmaNom = P00VI8_A868RmaNom[0];
						A90RmaNroSequ = P00VI8_A90RmaNroSequ[0];
						if ( StringUtil.StrCmp(A388AutTipAuto, "E") == 0 )
						{
							AV11CatNroSeqCampo = 38;
						}
						else if ( StringUtil.StrCmp(A388AutTipAuto, "V") == 0 )
						{
							AV11CatNroSeqCampo = 39;
						}
						else
						{
							AV11CatNroSeqCampo = 37;
						}
						AV12CatNroRepCampo = (short)(AV12CatNroRepCampo+1);
						AV13ValIndicador = "0 ";
						GXt_char1 = "INS";
						new pmap048(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV13ValIndicador) ;
						AV14SatNroSeqSubcampo = 1;
						AV15SatNroRepSubcampo = 1;
						AV16SatValSubcampo = A868RmaNom;
						GXt_char1 = "INS";
						new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
						pr_default.readNext(6);
					}
					pr_default.close(6);
					pr_default.readNext(4);
				}
				pr_default.close(4);
			}
			if ( AV34NroEtapa == 3 )
			{
				// S111 sets AV33MaiorDocumento; if it finds no row the bound stays 0 and the
				// document loop below runs zero times.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				AV30i = 1;
				// Cursor 7 takes one document number per pass, and the commit at the end of each
				// pass stores that document's rewrite before the next document is read.
				while ( AV30i <= AV33MaiorDocumento )
				{
					pr_default.execute(7, new Object[] {AV30i});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A248ScdTipEnti = P00VI9_A248ScdTipEnti[0];
						A5DocNro = P00VI9_A5DocNro[0];
						A247ScdNroRepS = P00VI9_A247ScdNroRepS[0];
						A246ScdNroSeqS = P00VI9_A246ScdNroSeqS[0];
						A245ScdNroAgru = P00VI9_A245ScdNroAgru[0];
						A244CedNroRepC = P00VI9_A244CedNroRepC[0];
						A243CedNroSeqC = P00VI9_A243CedNroSeqC[0];
						A242CedNroArti = P00VI9_A242CedNroArti[0];
						A241CedNroItem = P00VI9_A241CedNroItem[0];
						context.StatusMessage( "Doc.AU: "+StringUtil.Str( (decimal)(A5DocNro), 6, 0));
						// Statement 8 gets the new type "AT" plus the eight key values of the
						// current row, and MAT012 is then marked as changed.
						A248ScdTipEnti = "AT";
						pr_default.execute(8, new Object[] {A248ScdTipEnti, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
						pr_default.close(8);
						dsDefault.SmartCacheProvider.SetUpdated("MAT012");
						pr_default.readNext(7);
					}
					pr_default.close(7);
					context.CommitDataStores( "pmap052", pr_default);
					AV30i = (int)(AV30i+1);
				}
			}
			if ( AV34NroEtapa == 4 )
			{
				// AV17MaiorAutor is the offset added to every keyword number below; with an offset
				// of 350, keyword 12 becomes record 362.
				new garnorex320(context ).execute( ref  AV17MaiorAutor) ;
				// pgsp065 is called with this flag false for every text in this step.
				AV36IndTratarExcecoes = false;
				pr_default.execute(9);
				while ( (pr_default.getStatus(9) != 101) )
				{
					A45PchNro = P00VI11_A45PchNro[0];
					A465PchDes = P00VI11_A465PchDes[0];
					context.StatusMessage( "P.Chave "+StringUtil.Trim( StringUtil.Str( (decimal)(A45PchNro), 6, 0)));
					AV26TxtAuxiliar = A465PchDes;
					// The description passes through pgsp065, and the formatted result, not the
					// raw text, fills subfield 1 of field 28, which is inserted with a two-space
					// indicator.
					new pgsp065(context ).execute(  AV36IndTratarExcecoes,  AV26TxtAuxiliar, out  AV27TxtFormatado) ;
					AV9AtdNro = (int)(A45PchNro+AV17MaiorAutor);
					new pmap057(context ).execute(ref  AV9AtdNro) ;
					AV11CatNroSeqCampo = 28;
					AV12CatNroRepCampo = 1;
					AV13ValIndicador = "  ";
					GXt_char1 = "INS";
					new pmap048(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV13ValIndicador) ;
					AV14SatNroSeqSubcampo = 1;
					AV15SatNroRepSubcampo = 1;
					AV16SatValSubcampo = AV27TxtFormatado;
					GXt_char1 = "INS";
					new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
					// Each row of cursor 10 for this keyword adds one repetition of field 41,
					// numbered from 1, whose subfield 1 holds the formatted text of that row.
					AV12CatNroRepCampo = 0;
					pr_default.execute(10, new Object[] {A45PchNro});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A869RmsDes = P00VI12_A869RmsDes[0];
						A49RmsNro = P00VI12_A49RmsNro[0];
						AV26TxtAuxiliar = A869RmsDes;
						new pgsp065(context ).execute(  AV36IndTratarExcecoes,  AV26TxtAuxiliar, out  AV27TxtFormatado) ;
						AV11CatNroSeqCampo = 41;
						AV12CatNroRepCampo = (short)(AV12CatNroRepCampo+1);
						AV13ValIndicador = "  ";
						GXt_char1 = "INS";
						new pmap048(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV13ValIndicador) ;
						AV14SatNroSeqSubcampo = 1;
						AV15SatNroRepSubcampo = 1;
						AV16SatValSubcampo = AV27TxtFormatado;
						GXt_char1 = "INS";
						new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
						pr_default.readNext(10);
					}
					pr_default.close(10);
					pr_default.readNext(9);
				}
				pr_default.close(9);
			}
			if ( AV34NroEtapa == 5 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// The offset is read again here rather than carried over, because a single run
				// executes only one step block.
				new garnorex320(context ).execute( ref  AV17MaiorAutor) ;
				AV30i = 1;
				while ( AV30i <= AV33MaiorDocumento )
				{
					pr_default.execute(11, new Object[] {AV30i});
					while ( (pr_default.getStatus(11) != 101) )
					{
						A248ScdTipEnti = P00VI13_A248ScdTipEnti[0];
						A5DocNro = P00VI13_A5DocNro[0];
						A249ScdCodEnti = P00VI13_A249ScdCodEnti[0];
						A247ScdNroRepS = P00VI13_A247ScdNroRepS[0];
						A246ScdNroSeqS = P00VI13_A246ScdNroSeqS[0];
						A245ScdNroAgru = P00VI13_A245ScdNroAgru[0];
						A244CedNroRepC = P00VI13_A244CedNroRepC[0];
						A243CedNroSeqC = P00VI13_A243CedNroSeqC[0];
						A242CedNroArti = P00VI13_A242CedNroArti[0];
						A241CedNroItem = P00VI13_A241CedNroItem[0];
						context.StatusMessage( "Doc.PC: "+StringUtil.Str( (decimal)(A5DocNro), 6, 0));
						A248ScdTipEnti = "AT";
						// Document references to keyword 7 are moved by the same offset, so "7"
						// becomes "1207". Step 5 recomputes the offset through garnorex320, so the
						// highest author number must not change between steps 4 and 5. Otherwise
						// the references will not match the records step 4 created.
						AV18CodEntiNum = (int)(NumberUtil.Val( A249ScdCodEnti, ".")+AV17MaiorAutor);
						// Trim removes the padding that Str adds, so the stored code has no
						// leading spaces. NumberUtil.Val reads the old code with "." as the
						// decimal separator before the offset is added.
						A249ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18CodEntiNum), 8, 0));
						pr_default.execute(12, new Object[] {A248ScdTipEnti, A249ScdCodEnti, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
						pr_default.close(12);
						dsDefault.SmartCacheProvider.SetUpdated("MAT012");
						pr_default.readNext(11);
					}
					pr_default.close(11);
					context.CommitDataStores( "pmap052", pr_default);
					AV30i = (int)(AV30i+1);
				}
			}
			if ( AV34NroEtapa == 6 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// New record numbers start above the sum of both values. With 350 and 40 the
				// counter starts at 390, and the first record this step creates is 391.
				new garnorex320(context ).execute( ref  AV17MaiorAutor) ;
				new garnorex321(context ).execute( ref  AV35MaiorPalavraChave) ;
				AV17MaiorAutor = (int)(AV17MaiorAutor+AV35MaiorPalavraChave);
				AV30i = 1;
				while ( AV30i <= AV33MaiorDocumento )
				{
					pr_default.execute(13, new Object[] {AV30i});
					while ( (pr_default.getStatus(13) != 101) )
					{
						A246ScdNroSeqS = P00VI15_A246ScdNroSeqS[0];
						A243CedNroSeqC = P00VI15_A243CedNroSeqC[0];
						A5DocNro = P00VI15_A5DocNro[0];
						A248ScdTipEnti = P00VI15_A248ScdTipEnti[0];
						A249ScdCodEnti = P00VI15_A249ScdCodEnti[0];
						A247ScdNroRepS = P00VI15_A247ScdNroRepS[0];
						A245ScdNroAgru = P00VI15_A245ScdNroAgru[0];
						A244CedNroRepC = P00VI15_A244CedNroRepC[0];
						A242CedNroArti = P00VI15_A242CedNroArti[0];
						A241CedNroItem = P00VI15_A241CedNroItem[0];
						context.StatusMessage( "Doc.Série: "+StringUtil.Str( (decimal)(A5DocNro), 6, 0));
						// pmap025 returns the content for the row's current type and code.
						// LVCharUtil.GetLineWrap with 1 and 220 turns it into the series text, and
						// garnorex016, called with 50, produces the key tested below.
						new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV19CvdValConteudo) ;
						AV20DesSerie = LVCharUtil.GetLineWrap( AV19CvdValConteudo, 1, 220);
						new garnorex016(context ).execute(  AV20DesSerie,  50, out  AV21DesSerieSemAcento) ;
						// A non-blank key is looked up through pmap053 with 0 as the original
						// number; a blank key clears the document's code instead.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21DesSerieSemAcento)) )
						{
							AV22AtdNroOrig = 0;
							new pmap053(context ).execute(  AV21DesSerieSemAcento,  AV20DesSerie,  AV22AtdNroOrig, out  AV9AtdNro, out  AV23IndAchou) ;
							// When pmap053 answers "N", the counter grows by one and a new record
							// is built. The steps are pmap057, field 27 with indicator " 0",
							// subfield 1 with the full content rather than the wrapped text, then
							// pmap051 and pmap050 with "MUDAR". Otherwise AV9AtdNro keeps the
							// number pmap053 returned.
							if ( StringUtil.StrCmp(AV23IndAchou, "N") == 0 )
							{
								AV17MaiorAutor = (int)(AV17MaiorAutor+1);
								AV9AtdNro = AV17MaiorAutor;
								new pmap057(context ).execute(ref  AV9AtdNro) ;
								AV11CatNroSeqCampo = 27;
								AV12CatNroRepCampo = 1;
								AV13ValIndicador = " 0";
								GXt_char1 = "INS";
								new pmap048(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV13ValIndicador) ;
								AV14SatNroSeqSubcampo = 1;
								AV15SatNroRepSubcampo = 1;
								AV16SatValSubcampo = AV19CvdValConteudo;
								GXt_char1 = "INS";
								new pmap049(context ).execute( ref  GXt_char1, ref  AV9AtdNro, ref  AV11CatNroSeqCampo, ref  AV12CatNroRepCampo, ref  AV14SatNroSeqSubcampo, ref  AV15SatNroRepSubcampo, ref  AV16SatValSubcampo) ;
								new pmap051(context ).execute(ref  AV9AtdNro) ;
								new pmap050(context ).execute(  AV9AtdNro,  "MUDAR") ;
							}
							// The code written back is the trimmed record number, whether the
							// record was found or newly created.
							A249ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV9AtdNro), 10, 0));
						}
						else
						{
							A249ScdCodEnti = "";
						}
						// The type is set to "AT" on both branches, so a blank key still changes
						// the type while leaving the code empty.
						A248ScdTipEnti = "AT";
						pr_default.execute(14, new Object[] {A248ScdTipEnti, A249ScdCodEnti, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
						pr_default.close(14);
						dsDefault.SmartCacheProvider.SetUpdated("MAT012");
						pr_default.readNext(13);
					}
					pr_default.close(13);
					context.CommitDataStores( "pmap052", pr_default);
					AV30i = (int)(AV30i+1);
				}
				// pmap077 runs once, after all documents have been processed and committed.
				new pmap077(context ).execute() ;
			}
			if ( AV34NroEtapa == 7 )
			{
				// Every row of cursor 15 gets the same pmap051 then pmap050 "MUDAR" sequence that
				// step 6 applies to the records it creates. The value read into A256AtdCodCamp is
				// not used.
				pr_default.execute(15);
				while ( (pr_default.getStatus(15) != 101) )
				{
					A256AtdCodCamp = P00VI17_A256AtdCodCamp[0];
					A255AtdNro = P00VI17_A255AtdNro[0];
					new pmap051(context ).execute(ref  A255AtdNro) ;
					new pmap050(context ).execute(  A255AtdNro,  "MUDAR") ;
					pr_default.readNext(15);
				}
				pr_default.close(15);
			}
			if ( AV34NroEtapa == 8 )
			{
				// Statement 16 runs once with no parameters and returns no columns; only the
				// GST017 cache mark follows it.
				pr_default.execute(16);
				pr_default.close(16);
				dsDefault.SmartCacheProvider.SetUpdated("GST017");
			}
			// The status line is overwritten with blanks so the last progress message does not
			// stay visible.
			context.StatusMessage( "  ");
			cleanup();
		}

		/// <summary>
		/// Reads only the first row of cursor 17 and stops at the break, taking its document number
		/// as the upper bound. AV33MaiorDocumento is reset to 0 first, so an empty result leaves
		/// the bound at 0.
		/// </summary>
		protected void S111( )
		{
			AV33MaiorDocumento = 0;
			pr_default.execute(17);
			while ( (pr_default.getStatus(17) != 101) )
			{
				A506DocInd1 = P00VI19_A506DocInd1[0];
				A5DocNro = P00VI19_A5DocNro[0];
				AV33MaiorDocumento = A5DocNro;
				break;
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Commits first, so early returns also commit their work. Connections are closed only when
		/// this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmap052", pr_default);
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
		/// Allocates a one-element buffer per column and hands them to the DataStoreProvider. The
		/// position of each inner array is the cursor or statement number used in executePrivate,
		/// and statements 1, 3, 8, 12, 14 and 16 return no columns, so their arrays are empty. A
		/// new column needs its buffer in the matching array, in the same order as its cursor's
		/// columns.
		/// </summary>
		public override void initialize( )
		{
			AV25IndAutoridade = "";
			scmdbuf = "";
			P00VI2_A204DisTipEnti = new string[] {""} ;
			P00VI2_A199DicNroSequ = new short[1] ;
			P00VI2_A198DicTipMate = new string[] {""} ;
			P00VI2_A202DisNroSequ = new short[1] ;
			A204DisTipEnti = "";
			A198DicTipMate = "";
			P00VI4_A199DicNroSequ = new short[1] ;
			P00VI4_A198DicTipMate = new string[] {""} ;
			P00VI4_A201DicNroEtiq = new string[] {""} ;
			A201DicNroEtiq = "";
			P00VI6_A388AutTipAuto = new string[] {""} ;
			P00VI6_A41AutNro = new int[1] ;
			P00VI6_A386AutNom = new string[] {""} ;
			P00VI6_A384AutDesData = new string[] {""} ;
			P00VI6_A387AutNomLoca = new string[] {""} ;
			P00VI6_A385AutDesTitu = new string[] {""} ;
			A388AutTipAuto = "";
			A386AutNom = "";
			A384AutDesData = "";
			A387AutNomLoca = "";
			A385AutDesTitu = "";
			AV13ValIndicador = "";
			AV16SatValSubcampo = "";
			P00VI7_A41AutNro = new int[1] ;
			P00VI7_A383AtiDesTitu = new string[] {""} ;
			P00VI7_A91AtiNroSequ = new short[1] ;
			A383AtiDesTitu = "";
			P00VI8_A41AutNro = new int[1] ;
			P00VI8_A868RmaNom = new string[] {""} ;
			P00VI8_A90RmaNroSequ = new short[1] ;
			A868RmaNom = "";
			P00VI9_A248ScdTipEnti = new string[] {""} ;
			P00VI9_A5DocNro = new int[1] ;
			P00VI9_A247ScdNroRepS = new short[1] ;
			P00VI9_A246ScdNroSeqS = new short[1] ;
			P00VI9_A245ScdNroAgru = new short[1] ;
			P00VI9_A244CedNroRepC = new short[1] ;
			P00VI9_A243CedNroSeqC = new short[1] ;
			P00VI9_A242CedNroArti = new short[1] ;
			P00VI9_A241CedNroItem = new int[1] ;
			A248ScdTipEnti = "";
			P00VI11_A45PchNro = new int[1] ;
			P00VI11_A465PchDes = new string[] {""} ;
			A465PchDes = "";
			AV26TxtAuxiliar = "";
			AV27TxtFormatado = "";
			P00VI12_A45PchNro = new int[1] ;
			P00VI12_A869RmsDes = new string[] {""} ;
			P00VI12_A49RmsNro = new int[1] ;
			A869RmsDes = "";
			P00VI13_A248ScdTipEnti = new string[] {""} ;
			P00VI13_A5DocNro = new int[1] ;
			P00VI13_A249ScdCodEnti = new string[] {""} ;
			P00VI13_A247ScdNroRepS = new short[1] ;
			P00VI13_A246ScdNroSeqS = new short[1] ;
			P00VI13_A245ScdNroAgru = new short[1] ;
			P00VI13_A244CedNroRepC = new short[1] ;
			P00VI13_A243CedNroSeqC = new short[1] ;
			P00VI13_A242CedNroArti = new short[1] ;
			P00VI13_A241CedNroItem = new int[1] ;
			A249ScdCodEnti = "";
			P00VI15_A246ScdNroSeqS = new short[1] ;
			P00VI15_A243CedNroSeqC = new short[1] ;
			P00VI15_A5DocNro = new int[1] ;
			P00VI15_A248ScdTipEnti = new string[] {""} ;
			P00VI15_A249ScdCodEnti = new string[] {""} ;
			P00VI15_A247ScdNroRepS = new short[1] ;
			P00VI15_A245ScdNroAgru = new short[1] ;
			P00VI15_A244CedNroRepC = new short[1] ;
			P00VI15_A242CedNroArti = new short[1] ;
			P00VI15_A241CedNroItem = new int[1] ;
			AV19CvdValConteudo = "";
			AV20DesSerie = "";
			AV21DesSerieSemAcento = "";
			AV23IndAchou = "";
			GXt_char1 = "";
			P00VI17_A256AtdCodCamp = new string[] {""} ;
			P00VI17_A255AtdNro = new int[1] ;
			A256AtdCodCamp = "";
			P00VI19_A506DocInd1 = new string[] {""} ;
			P00VI19_A5DocNro = new int[1] ;
			A506DocInd1 = "";
			pr_default = new DataStoreProvider(context, new pmap052__default(),
				new Object[][] {
					new Object[] {
					P00VI2_A204DisTipEnti, P00VI2_A199DicNroSequ, P00VI2_A198DicTipMate, P00VI2_A202DisNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI4_A199DicNroSequ, P00VI4_A198DicTipMate, P00VI4_A201DicNroEtiq
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI6_A388AutTipAuto, P00VI6_A41AutNro, P00VI6_A386AutNom, P00VI6_A384AutDesData, P00VI6_A387AutNomLoca, P00VI6_A385AutDesTitu
					}
					, new Object[] {
					P00VI7_A41AutNro, P00VI7_A383AtiDesTitu, P00VI7_A91AtiNroSequ
					}
					, new Object[] {
					P00VI8_A41AutNro, P00VI8_A868RmaNom, P00VI8_A90RmaNroSequ
					}
					, new Object[] {
					P00VI9_A248ScdTipEnti, P00VI9_A5DocNro, P00VI9_A247ScdNroRepS, P00VI9_A246ScdNroSeqS, P00VI9_A245ScdNroAgru, P00VI9_A244CedNroRepC, P00VI9_A243CedNroSeqC, P00VI9_A242CedNroArti, P00VI9_A241CedNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI11_A45PchNro, P00VI11_A465PchDes
					}
					, new Object[] {
					P00VI12_A45PchNro, P00VI12_A869RmsDes, P00VI12_A49RmsNro
					}
					, new Object[] {
					P00VI13_A248ScdTipEnti, P00VI13_A5DocNro, P00VI13_A249ScdCodEnti, P00VI13_A247ScdNroRepS, P00VI13_A246ScdNroSeqS, P00VI13_A245ScdNroAgru, P00VI13_A244CedNroRepC, P00VI13_A243CedNroSeqC, P00VI13_A242CedNroArti, P00VI13_A241CedNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI15_A246ScdNroSeqS, P00VI15_A243CedNroSeqC, P00VI15_A5DocNro, P00VI15_A248ScdTipEnti, P00VI15_A249ScdCodEnti, P00VI15_A247ScdNroRepS, P00VI15_A245ScdNroAgru, P00VI15_A244CedNroRepC, P00VI15_A242CedNroArti, P00VI15_A241CedNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI17_A256AtdCodCamp, P00VI17_A255AtdNro
					}
					, new Object[] {
					}
					, new Object[] {
					P00VI19_A506DocInd1, P00VI19_A5DocNro
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Selected step, 1 to 8; any other value runs no step block.
		/// </summary>
		private short AV34NroEtapa ;
		private short A199DicNroSequ ;
		private short A202DisNroSequ ;
		private short AV11CatNroSeqCampo ;
		private short AV12CatNroRepCampo ;
		private short AV14SatNroSeqSubcampo ;
		private short AV15SatNroRepSubcampo ;
		private short A91AtiNroSequ ;
		private short A90RmaNroSequ ;
		private short A247ScdNroRepS ;
		private short A246ScdNroSeqS ;
		private short A245ScdNroAgru ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private int A41AutNro ;
		private int AV9AtdNro ;
		/// <summary>
		/// Document number walked from 1 to AV33MaiorDocumento in steps 3, 5 and 6.
		/// </summary>
		private int AV30i ;
		private int AV33MaiorDocumento ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		/// <summary>
		/// Offset in steps 4 and 5. In step 6 it holds the sum with AV35MaiorPalavraChave and then
		/// serves as the running counter for new record numbers.
		/// </summary>
		private int AV17MaiorAutor ;
		private int A45PchNro ;
		private int A49RmsNro ;
		private int AV18CodEntiNum ;
		private int AV35MaiorPalavraChave ;
		private int AV22AtdNroOrig ;
		private int A255AtdNro ;
		private string AV25IndAutoridade ;
		private string scmdbuf ;
		private string A204DisTipEnti ;
		private string A198DicTipMate ;
		private string A201DicNroEtiq ;
		private string A388AutTipAuto ;
		private string A386AutNom ;
		private string A384AutDesData ;
		private string A387AutNomLoca ;
		private string A385AutDesTitu ;
		private string AV13ValIndicador ;
		private string A383AtiDesTitu ;
		private string A868RmaNom ;
		private string A248ScdTipEnti ;
		private string A465PchDes ;
		private string AV26TxtAuxiliar ;
		private string AV27TxtFormatado ;
		private string A869RmsDes ;
		private string A249ScdCodEnti ;
		private string AV20DesSerie ;
		private string AV21DesSerieSemAcento ;
		private string AV23IndAchou ;
		/// <summary>
		/// Action code passed by reference to pmap048 and pmap049.
		/// </summary>
		private string GXt_char1 ;
		private string A256AtdCodCamp ;
		private string A506DocInd1 ;
		/// <summary>
		/// Tested after each S111 call to end the run early through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool AV36IndTratarExcecoes ;
		private string AV16SatValSubcampo ;
		private string AV19CvdValConteudo ;
		/// <summary>
		/// Default data store, used for the smart cache marks after each write.
		/// </summary>
		private IGxDataStore dsDefault ;
		private short aP0_NroEtapa ;
		/// <summary>
		/// Runs every cursor and statement by number; it is created in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element fetch buffers named by cursor. Each fetch overwrites element 0, which the
		/// loops copy into the matching A fields.
		/// </summary>
		private string[] P00VI2_A204DisTipEnti ;
		private short[] P00VI2_A199DicNroSequ ;
		private string[] P00VI2_A198DicTipMate ;
		private short[] P00VI2_A202DisNroSequ ;
		private short[] P00VI4_A199DicNroSequ ;
		private string[] P00VI4_A198DicTipMate ;
		private string[] P00VI4_A201DicNroEtiq ;
		private string[] P00VI6_A388AutTipAuto ;
		private int[] P00VI6_A41AutNro ;
		private string[] P00VI6_A386AutNom ;
		private string[] P00VI6_A384AutDesData ;
		private string[] P00VI6_A387AutNomLoca ;
		private string[] P00VI6_A385AutDesTitu ;
		private int[] P00VI7_A41AutNro ;
		private string[] P00VI7_A383AtiDesTitu ;
		private short[] P00VI7_A91AtiNroSequ ;
		private int[] P00VI8_A41AutNro ;
		private string[] P00VI8_A868RmaNom ;
		private short[] P00VI8_A90RmaNroSequ ;
		private string[] P00VI9_A248ScdTipEnti ;
		private int[] P00VI9_A5DocNro ;
		private short[] P00VI9_A247ScdNroRepS ;
		private short[] P00VI9_A246ScdNroSeqS ;
		private short[] P00VI9_A245ScdNroAgru ;
		private short[] P00VI9_A244CedNroRepC ;
		private short[] P00VI9_A243CedNroSeqC ;
		private short[] P00VI9_A242CedNroArti ;
		private int[] P00VI9_A241CedNroItem ;
		private int[] P00VI11_A45PchNro ;
		private string[] P00VI11_A465PchDes ;
		private int[] P00VI12_A45PchNro ;
		private string[] P00VI12_A869RmsDes ;
		private int[] P00VI12_A49RmsNro ;
		private string[] P00VI13_A248ScdTipEnti ;
		private int[] P00VI13_A5DocNro ;
		private string[] P00VI13_A249ScdCodEnti ;
		private short[] P00VI13_A247ScdNroRepS ;
		private short[] P00VI13_A246ScdNroSeqS ;
		private short[] P00VI13_A245ScdNroAgru ;
		private short[] P00VI13_A244CedNroRepC ;
		private short[] P00VI13_A243CedNroSeqC ;
		private short[] P00VI13_A242CedNroArti ;
		private int[] P00VI13_A241CedNroItem ;
		private short[] P00VI15_A246ScdNroSeqS ;
		private short[] P00VI15_A243CedNroSeqC ;
		private int[] P00VI15_A5DocNro ;
		private string[] P00VI15_A248ScdTipEnti ;
		private string[] P00VI15_A249ScdCodEnti ;
		private short[] P00VI15_A247ScdNroRepS ;
		private short[] P00VI15_A245ScdNroAgru ;
		private short[] P00VI15_A244CedNroRepC ;
		private short[] P00VI15_A242CedNroArti ;
		private int[] P00VI15_A241CedNroItem ;
		private string[] P00VI17_A256AtdCodCamp ;
		private int[] P00VI17_A255AtdNro ;
		private string[] P00VI19_A506DocInd1 ;
		private int[] P00VI19_A5DocNro ;
	}

}
