/*
 * Moves the rows of one volume (every DvoNroTomo found for a source document, unit, copy sequence
 * and volume) to a destination document, unit, copy sequence and location, together with the
 * records that depend on them. execute, executeUdp and executeSubmit copy their arguments into AV
 * fields, call initialize to build the fetch buffers and pr_default, and then run executePrivate.
 * executePrivate lists the source rows in AV39RolItens and moves them one by one, committing after
 * each. S111 moves per-document records when the destination document differs. Column values pass
 * through shared A fields, while W fields hold source keys during writes under destination keys;
 * cleanup commits and closes on every return path.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Html;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Net.Mail;

namespace GeneXus.Programs {
	/// <summary>
	/// All inputs, outputs, fetch buffers and row values live in instance fields that
	/// executePrivate and S111 share, so one instance carries one run at a time, and executeSubmit
	/// prepares a separate instance for its queued run.
	/// </summary>
	public class garnorex290 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own GxContext, loads the data stores and takes the Default
		/// store. IsMain is true, so cleanup also closes this context's connections when the run
		/// ends.
		/// </summary>
		public garnorex290( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one: the caller's context is kept, so data store
		/// work and commits go through the caller's data stores. IsMain is false, so cleanup leaves
		/// the connections open.
		/// </summary>
		public garnorex290( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Nothing is held here; commits and connection handling are done in cleanup.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. The first four inputs are the source keys (document, unit, copy
		/// sequence, volume), the next four the destination unit, location, document and copy
		/// sequence. aP8 comes back "S" when the tombo buffer filled and the run stopped early,
		/// otherwise "N"; aP9 is empty unless an item already existed at the destination.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 short aP1_UndCodDe ,
							 short aP2_DoeNroSequencia ,
							 int aP3_DvoNroVolumeDe ,
							 short aP4_UndCodPara ,
							 short aP5_LocCodPara ,
							 int aP6_DocNroDestino ,
							 short aP7_DoeNroSequenciaDestino ,
							 out string aP8_IndEstouroTombos ,
							 out string aP9_MsgErro )
		{
			this.AV15DocNro = aP0_DocNro;
			this.AV45UndCodDe = aP1_UndCodDe;
			this.AV18DoeNroSequencia = aP2_DoeNroSequencia;
			this.AV56DvoNroVolumeDe = aP3_DvoNroVolumeDe;
			this.AV46UndCodPara = aP4_UndCodPara;
			this.AV30LocCodPara = aP5_LocCodPara;
			this.AV16DocNroDestino = aP6_DocNroDestino;
			this.AV19DoeNroSequenciaDestino = aP7_DoeNroSequenciaDestino;
			this.AV27IndEstouroTombos = "" ;
			this.AV31MsgErro = "" ;
			// initialize must run before executePrivate: it allocates the fetch buffers and builds
			// pr_default, which every statement call uses, and it resets the A and W fields to
			// empty or MinValue.
			initialize();
			executePrivate();
			// Copied out after executePrivate returns by any of its exits, so an early stop still
			// reports the flag and message it had set.
			aP8_IndEstouroTombos=this.AV27IndEstouroTombos;
			aP9_MsgErro=this.AV31MsgErro;
		}

		/// <summary>
		/// Same run as execute, but the error message is the return value; an empty string means no
		/// item was found already present at the destination.
		/// </summary>
		public string executeUdp( int aP0_DocNro ,
								  short aP1_UndCodDe ,
								  short aP2_DoeNroSequencia ,
								  int aP3_DvoNroVolumeDe ,
								  short aP4_UndCodPara ,
								  short aP5_LocCodPara ,
								  int aP6_DocNroDestino ,
								  short aP7_DoeNroSequenciaDestino ,
								  out string aP8_IndEstouroTombos )
		{
			// The message out parameter goes into the aP9_MsgErro field, and the return value
			// reads the same text again from AV31MsgErro.
			execute(aP0_DocNro, aP1_UndCodDe, aP2_DoeNroSequencia, aP3_DvoNroVolumeDe, aP4_UndCodPara, aP5_LocCodPara, aP6_DocNroDestino, aP7_DoeNroSequenciaDestino, out aP8_IndEstouroTombos, out aP9_MsgErro);
			return this.AV31MsgErro ;
		}

		/// <summary>
		/// Queues the run on the thread pool and returns without waiting for it.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
								   short aP1_UndCodDe ,
								   short aP2_DoeNroSequencia ,
								   int aP3_DvoNroVolumeDe ,
								   short aP4_UndCodPara ,
								   short aP5_LocCodPara ,
								   int aP6_DocNroDestino ,
								   short aP7_DoeNroSequenciaDestino ,
								   out string aP8_IndEstouroTombos ,
								   out string aP9_MsgErro )
		{
			// The parameterless constructor gives the queued run its own context, its own field
			// set and IsMain true, so its cleanup closes that context's connections.
			garnorex290 objpabp290;
			objpabp290 = new garnorex290();
			objpabp290.AV15DocNro = aP0_DocNro;
			objpabp290.AV45UndCodDe = aP1_UndCodDe;
			objpabp290.AV18DoeNroSequencia = aP2_DoeNroSequencia;
			objpabp290.AV56DvoNroVolumeDe = aP3_DvoNroVolumeDe;
			objpabp290.AV46UndCodPara = aP4_UndCodPara;
			objpabp290.AV30LocCodPara = aP5_LocCodPara;
			objpabp290.AV16DocNroDestino = aP6_DocNroDestino;
			objpabp290.AV19DoeNroSequenciaDestino = aP7_DoeNroSequenciaDestino;
			objpabp290.AV27IndEstouroTombos = "" ;
			objpabp290.AV31MsgErro = "" ;
			// The caller's context is passed to SetSubmitInitialConfig on the new context before
			// initialize, so this setup is in place before pr_default is built on it.
			objpabp290.context.SetSubmitInitialConfig(context);
			objpabp290.initialize();
			// The callback is wrapped by GXProcedure.PropagateCulture, and the prepared instance
			// is passed as the state object that executePrivateCatch casts back and runs.
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpabp290);
			// These outs are read from this instance's own fields right after queuing, not from
			// the queued instance, so they do not carry the queued run's flag or message.
			aP8_IndEstouroTombos=this.AV27IndEstouroTombos;
			aP9_MsgErro=this.AV31MsgErro;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// The state object must be a garnorex290; executeSubmit always passes the instance it
			// prepared.
			try
			{
				((garnorex290)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Works in three phases: list the source rows, move each item with its dependent records
		/// and commit per item, then, when the source copy reports no items left, handle the
		/// copy-level records. It finishes by updating Abt019 for every recorded tombo and calling
		/// cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Outputs, the tombo count and the item list are reset here as well, so each run
			// starts from an empty state even on a reused instance.
			AV31MsgErro = "";
			AV27IndEstouroTombos = "N";
			AV38QtdTombos = 0;
			AV39RolItens.Clear();
			/* Using cursor P00IC2 */
			pr_default.execute(0, new Object[] {AV15DocNro, AV45UndCodDe, AV18DoeNroSequencia, AV56DvoNroVolumeDe});
			// Statement 0 reads every row for the source document, unit, copy sequence and volume;
			// the loop runs until getStatus(0) returns 101, and readNext refills the one-element
			// P00IC2 buffers each pass. With no rows the list stays empty and no item moves, but
			// the copy-level steps after the item loop still run.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A22DvoNroVolu = P00IC2_A22DvoNroVolu[0] ;
				A17DoeNroSequ = P00IC2_A17DoeNroSequ[0] ;
				A16UndCod = P00IC2_A16UndCod[0] ;
				A5DocNro = P00IC2_A5DocNro[0] ;
				A23DvoNroTomo = P00IC2_A23DvoNroTomo[0] ;
				A27DvoNroTomb = P00IC2_A27DvoNroTomb[0] ;
				// Each row gets a new item: the keys come from the inputs, Nroitem is
				// AV56DvoNroVolumeDe for every item, and only the duplicate and tombo come from
				// the row. For example, rows with DvoNroTomo 1 and 2 give two items with the input
				// volume and Nroduplicata 1 and 2.
				AV51Item = new SdtSdtItemDeDocumento(context);
				AV51Item.gxTpr_Nrodocumento = AV15DocNro;
				AV51Item.gxTpr_Nrounidadedepositaria = AV45UndCodDe;
				AV51Item.gxTpr_Nroexemplar = AV18DoeNroSequencia;
				AV51Item.gxTpr_Nroitem = AV56DvoNroVolumeDe;
				AV51Item.gxTpr_Nroduplicata = A23DvoNroTomo;
				AV51Item.gxTpr_Nrotombo = A27DvoNroTomb;
				AV39RolItens.Add(AV51Item, 0);
				pr_default.readNext(0);
			}
			// The list is complete and cursor 0 is closed before any row is written or removed, so
			// the moves below never run while statement 0 is still reading the same rows.
			pr_default.close(0);
			// AV39RolItens is walked with indexes 1 to Count, in the order the items were added.
			AV63GXV1 = 1;
			while ( AV63GXV1 <= AV39RolItens.Count )
			{
				// Only the volume and duplicate come from the item; the other source keys are read
				// from the AV input fields.
				AV51Item = ((SdtSdtItemDeDocumento)AV39RolItens.Item(AV63GXV1));
				AV23DvoNroVolume = AV51Item.gxTpr_Nroitem;
				AV52DvoNroTomo = AV51Item.gxTpr_Nroduplicata;
				// garnorex341 looks for the same volume and duplicate under the destination document,
				// unit and copy sequence. "S" stops the whole run, and it is checked per item,
				// just before that item is moved.
				new GeneXus.Programs.garnorex341(context ).execute( ref  AV16DocNroDestino, ref  AV46UndCodPara, ref  AV19DoeNroSequenciaDestino, ref  AV23DvoNroVolume, ref  AV52DvoNroTomo, out  AV28IndJaExiste, out  AV22DvoNroTomboAux) ;
				// Only the exact string "S" stops the run; any other value lets this item move.
				if(StringUtil.StrCmp(AV28IndJaExiste, "S")==0)
				{
					// Str with width 6 or 4 and no decimals, then Trim, gives the plain number:
					// volume 12, destination sequence 3 and document 4521 give "Erro: item 12,
					// ex.3, documento 4521 já existe no destino". Sequence and document shown are
					// the destination ones.
					AV31MsgErro = "Erro: item " + StringUtil.Trim( StringUtil.Str( AV23DvoNroVolume, 6, 0)) + ", ex." + StringUtil.Trim( StringUtil.Str( AV19DoeNroSequenciaDestino, 4, 0)) + ", documento " + StringUtil.Trim( StringUtil.Str( AV16DocNroDestino, 6, 0)) + " já existe no destino";
					// cleanup commits, so items moved earlier in this run stay at the destination,
					// while this item and later ones stay at the source; the final Abt019 loop is
					// skipped on this path.
					cleanup();
					if (true) return;
				}
				/* Using cursor P00IC3 */
				pr_default.execute(1, new Object[] {AV15DocNro, AV45UndCodDe, AV18DoeNroSequencia, AV23DvoNroVolume, AV52DvoNroTomo});
				// Statement 1 finds the source row for this volume and duplicate, and the loop
				// body ends with a break, so at most one row is moved per item. If no row is found
				// nothing is written, and AV21DvoNroTombo and AV55LocCodDe keep the values they
				// already had for the calls below.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Every column is loaded into the A fields together with the n flags of the
					// nullable columns, because statement 2 writes the whole row again.
					A544DvoDesVolu = P00IC3_A544DvoDesVolu[0] ;
					A33DvoCodUnid = P00IC3_A33DvoCodUnid[0] ;
					n33DvoCodUnid = P00IC3_n33DvoCodUnid[0] ;
					A25LocCod = P00IC3_A25LocCod[0] ;
					A27DvoNroTomb = P00IC3_A27DvoNroTomb[0] ;
					A17DoeNroSequ = P00IC3_A17DoeNroSequ[0] ;
					A16UndCod = P00IC3_A16UndCod[0] ;
					A5DocNro = P00IC3_A5DocNro[0] ;
					A1340SupNroSequ = P00IC3_A1340SupNroSequ[0] ;
					n1340SupNroSequ = P00IC3_n1340SupNroSequ[0] ;
					A1316DvoDatSitu = P00IC3_A1316DvoDatSitu[0] ;
					A1238DvoAnoPubl = P00IC3_A1238DvoAnoPubl[0] ;
					A1237DvoIndApre = P00IC3_A1237DvoIndApre[0] ;
					A1236DvoIndDivu = P00IC3_A1236DvoIndDivu[0] ;
					A1235DvoInd4 = P00IC3_A1235DvoInd4[0] ;
					A1234DvoInd3 = P00IC3_A1234DvoInd3[0] ;
					A1233DvoNroDocu = P00IC3_A1233DvoNroDocu[0] ;
					A1143DvoValUnit = P00IC3_A1143DvoValUnit[0] ;
					n1143DvoValUnit = P00IC3_n1143DvoValUnit[0] ;
					A1128DvoInd1 = P00IC3_A1128DvoInd1[0] ;
					n1128DvoInd1 = P00IC3_n1128DvoInd1[0] ;
					A31DvoQtdAnos = P00IC3_A31DvoQtdAnos[0] ;
					n31DvoQtdAnos = P00IC3_n31DvoQtdAnos[0] ;
					A34DvoTipSitu = P00IC3_A34DvoTipSitu[0] ;
					n34DvoTipSitu = P00IC3_n34DvoTipSitu[0] ;
					A1144DvoCodCate = P00IC3_A1144DvoCodCate[0] ;
					n1144DvoCodCate = P00IC3_n1144DvoCodCate[0] ;
					A32DvoNroPatr = P00IC3_A32DvoNroPatr[0] ;
					n32DvoNroPatr = P00IC3_n32DvoNroPatr[0] ;
					A29DvoIndRote = P00IC3_A29DvoIndRote[0] ;
					A26SteNroSequ = P00IC3_A26SteNroSequ[0] ;
					n26SteNroSequ = P00IC3_n26SteNroSequ[0] ;
					A1137DvoInd2 = P00IC3_A1137DvoInd2[0] ;
					n1137DvoInd2 = P00IC3_n1137DvoInd2[0] ;
					A30DvoDatCada = P00IC3_A30DvoDatCada[0] ;
					A541DvoCampo1L = P00IC3_A541DvoCampo1L[0] ;
					A545DvoIndFasc = P00IC3_A545DvoIndFasc[0] ;
					A546DvoIndSitu = P00IC3_A546DvoIndSitu[0] ;
					A540DvoAnoEdic = P00IC3_A540DvoAnoEdic[0] ;
					A547DvoNroEdic = P00IC3_A547DvoNroEdic[0] ;
					A549DvoTipFasc = P00IC3_A549DvoTipFasc[0] ;
					A24CaeCod = P00IC3_A24CaeCod[0] ;
					A28DvoDatEfet = P00IC3_A28DvoDatEfet[0] ;
					A548DvoQtdReno = P00IC3_A548DvoQtdReno[0] ;
					A543DvoDesMoti = P00IC3_A543DvoDesMoti[0] ;
					A542DvoDatbaix = P00IC3_A542DvoDatbaix[0] ;
					A23DvoNroTomo = P00IC3_A23DvoNroTomo[0] ;
					A22DvoNroVolu = P00IC3_A22DvoNroVolu[0] ;
					// W fields keep the source keys while the A keys are switched to the
					// destination, so the same A fields write the new row and then, once restored,
					// address the old one.
					W5DocNro = A5DocNro;
					W16UndCod = A16UndCod;
					W17DoeNroSequ = A17DoeNroSequ;
					// The tombo number and the source location are kept for the transfer record,
					// and the tombo also for AV47VetNroTombo.
					AV21DvoNroTombo = A27DvoNroTomb;
					AV55LocCodDe = A25LocCod;
					W5DocNro = A5DocNro;
					W16UndCod = A16UndCod;
					W17DoeNroSequ = A17DoeNroSequ;
					W27DvoNroTomb = A27DvoNroTomb;
					W25LocCod = A25LocCod;
					W33DvoCodUnid = A33DvoCodUnid;
					// The unit code keeps the null flag that was read, so statement 2 writes null
					// in that column when the source row has none.
					n33DvoCodUnid = P00IC3_n33DvoCodUnid[0];
					// The new row gets the destination document, unit, copy sequence and location,
					// and keeps the same volume, duplicate and tombo number.
					A5DocNro = AV16DocNroDestino;
					A16UndCod = AV46UndCodPara;
					A17DoeNroSequ = AV19DoeNroSequenciaDestino;
					A27DvoNroTomb = AV21DvoNroTombo;
					A25LocCod = AV30LocCodPara;
					// For situation type "G" the unit column is set to the destination unit and
					// marked not null; for any other type it keeps the source value, or null if
					// the source had none.
					if ( StringUtil.StrCmp(A34DvoTipSitu, "G") == 0 )
					{
						A33DvoCodUnid = AV46UndCodPara;
						n33DvoCodUnid = false;
					}
					// Statement 2 writes the row under the destination keys with every other
					// column unchanged.
					pr_default.execute(2, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A549DvoTipFasc, A547DvoNroEdic, A540DvoAnoEdic, A546DvoIndSitu, A545DvoIndFasc, A541DvoCampo1L, A30DvoDatCada, n1137DvoInd2, A1137DvoInd2, n26SteNroSequ, A26SteNroSequ, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n31DvoQtdAnos, A31DvoQtdAnos, n1128DvoInd1, A1128DvoInd1, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1234DvoInd3, A1235DvoInd4, A1236DvoIndDivu, A1237DvoIndApre, A1238DvoAnoPubl, A1316DvoDatSitu, n1340SupNroSequ, A1340SupNroSequ});
					pr_default.close(2);
					// SetUpdated marks T0050 as changed in the smart cache; each later write or
					// removal does the same for its own table.
					dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
					// Status 1 sets Gx_err to 1 and the GXM_noupdate message, any other status
					// clears both. Gx_err is read only in the overflow branch, to decide whether a
					// destination copy exists to remove.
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
					// Keys, location and unit code go back to the source values, so the statement
					// 3 call that follows the overflow check addresses the source row.
					A5DocNro = W5DocNro;
					A16UndCod = W16UndCod;
					A17DoeNroSequ = W17DoeNroSequ;
					A27DvoNroTomb = W27DvoNroTomb;
					A25LocCod = W25LocCod;
					A33DvoCodUnid = W33DvoCodUnid;
					n33DvoCodUnid = false;
					// AV47VetNroTombo has 4999 slots, allocated in initialize, and this bound must
					// stay equal to that size. With 4998 tombos recorded, the next one goes into
					// slot 4998, the last slot, and the one after that takes the else branch. By
					// then statement 2 has already written the current item under the destination
					// keys, but statement 3 has not run for it, so that copy is removed again and the
					// item stays only at the source. cleanup then commits every earlier item.
					if ( AV38QtdTombos < 4999 )
					{
						AV38QtdTombos = (int)(AV38QtdTombos+1);
						AV47VetNroTombo[AV38QtdTombos-1] = AV21DvoNroTombo;
					}
					else
					{
						AV27IndEstouroTombos = "S";
						if ( context.Gx_err == 0 )
						{
							// In this branch statement 3 receives the destination document, unit
							// and copy sequence with this row's volume and duplicate, not the
							// source keys.
							pr_default.execute(3, new Object[] {AV16DocNroDestino, AV46UndCodPara, AV19DoeNroSequenciaDestino, A22DvoNroVolu, A23DvoNroTomo});
							pr_default.close(3);
						}
						pr_default.close(1);
						cleanup();
						if (true) return;
					}
					// With the destination copy written, statement 3 with the restored source keys
					// removes the source row.
					pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
					A5DocNro = W5DocNro;
					A16UndCod = W16UndCod;
					A17DoeNroSequ = W17DoeNroSequ;
					if (true) break;
				}
				// Closes statement 1 on the normal path; the overflow branch closes it itself
				// before returning.
				pr_default.close(1);
				// AV59DoeDatSituacao is read for the source keys before the second call is made
				// with those same keys, and is then passed to the third call with the destination
				// document, unit and copy sequence; that order keeps the value from the source.
				new GeneXus.Programs.retornadatasituacaodoexemplar(context ).execute(  AV15DocNro,  AV45UndCodDe,  AV18DoeNroSequencia,  AV23DvoNroVolume,  AV52DvoNroTomo, out  AV59DoeDatSituacao) ;
				new GeneXus.Programs.apagadatasituacaoexemplar(context ).execute(  AV15DocNro,  AV45UndCodDe,  AV18DoeNroSequencia,  AV23DvoNroVolume,  AV52DvoNroTomo) ;
				new GeneXus.Programs.gravadatasituacaodoexemplar(context ).execute(  AV16DocNroDestino,  AV46UndCodPara,  AV19DoeNroSequenciaDestino,  AV23DvoNroVolume,  AV52DvoNroTomo,  AV59DoeDatSituacao) ;
				// Each item is committed on its own, so a stop at a later item leaves the earlier
				// ones moved.
				context.CommitDataStores( "garnorex290", pr_default);
				// Statement 4 only checks whether a copy row exists under the destination keys;
				// the break stops at the first row found.
				AV57IndNovoExemplarJaExiste = "N";
				/* Using cursor P00IC6 */
				pr_default.execute(4, new Object[] {AV16DocNroDestino, AV46UndCodPara, AV19DoeNroSequenciaDestino});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A17DoeNroSequ = P00IC6_A17DoeNroSequ[0] ;
					A16UndCod = P00IC6_A16UndCod[0] ;
					A5DocNro = P00IC6_A5DocNro[0] ;
					A1190DoeInd1 = P00IC6_A1190DoeInd1[0] ;
					AV57IndNovoExemplarJaExiste = "S";
					if (true) break;
				}
				pr_default.close(4);
				// Only when no destination copy exists is the source copy row read by statement 5
				// and written under the destination keys by statement 6, so the first item that
				// needs it creates it and an existing one is left as it is.
				if ( StringUtil.StrCmp(AV57IndNovoExemplarJaExiste, "N") == 0 )
				{
					/* Using cursor P00IC7 */
					pr_default.execute(5, new Object[] {AV15DocNro, AV45UndCodDe, AV18DoeNroSequencia});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A527DoeDesMoed = P00IC7_A527DoeDesMoed[0] ;
						A17DoeNroSequ = P00IC7_A17DoeNroSequ[0] ;
						A16UndCod = P00IC7_A16UndCod[0] ;
						A5DocNro = P00IC7_A5DocNro[0] ;
						A1192DoeInd3 = P00IC7_A1192DoeInd3[0] ;
						A1191DoeInd2 = P00IC7_A1191DoeInd2[0] ;
						A1190DoeInd1 = P00IC7_A1190DoeInd1[0] ;
						A21DoeNroAssi = P00IC7_A21DoeNroAssi[0] ;
						A520DoeCodAssi = P00IC7_A520DoeCodAssi[0] ;
						A519DoeCampo1L = P00IC7_A519DoeCampo1L[0] ;
						A530DoeIndNovo = P00IC7_A530DoeIndNovo[0] ;
						A532DoeQtdReno = P00IC7_A532DoeQtdReno[0] ;
						A521DoeCodCent = P00IC7_A521DoeCodCent[0] ;
						A522DoeCodProp = P00IC7_A522DoeCodProp[0] ;
						A526DoeDatVali = P00IC7_A526DoeDatVali[0] ;
						A524DoeDatLimi = P00IC7_A524DoeDatLimi[0] ;
						A18ForCod = P00IC7_A18ForCod[0] ;
						n18ForCod = P00IC7_n18ForCod[0] ;
						A529DoeDesObse = P00IC7_A529DoeDesObse[0] ;
						A403DoeValor = P00IC7_A403DoeValor[0] ;
						A528DoeDesMoti = P00IC7_A528DoeDesMoti[0] ;
						A523DoeDatBaix = P00IC7_A523DoeDatBaix[0] ;
						A19TpaCod = P00IC7_A19TpaCod[0] ;
						A20DoeDatAqui = P00IC7_A20DoeDatAqui[0] ;
						W5DocNro = A5DocNro;
						W16UndCod = A16UndCod;
						W17DoeNroSequ = A17DoeNroSequ;
						// The currency description is carried through AV17DoeDesMoeda unchanged;
						// every other column is copied as read, with only the three keys switched.
						AV17DoeDesMoeda = A527DoeDesMoed;
						W5DocNro = A5DocNro;
						W16UndCod = A16UndCod;
						W17DoeNroSequ = A17DoeNroSequ;
						W527DoeDesMoed = A527DoeDesMoed;
						A5DocNro = AV16DocNroDestino;
						A16UndCod = AV46UndCodPara;
						A17DoeNroSequ = AV19DoeNroSequenciaDestino;
						A527DoeDesMoed = AV17DoeDesMoeda;
						pr_default.execute(6, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi, A1190DoeInd1, A1191DoeInd2, A1192DoeInd3});
						pr_default.close(6);
						dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
						if ( (pr_default.getStatus(6) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						// The source values are put back after the write, and the break ends the
						// loop after the first source copy row.
						A5DocNro = W5DocNro;
						A16UndCod = W16UndCod;
						A17DoeNroSequ = W17DoeNroSequ;
						A527DoeDesMoed = W527DoeDesMoed;
						A5DocNro = W5DocNro;
						A16UndCod = W16UndCod;
						A17DoeNroSequ = W17DoeNroSequ;
						if (true) break;
					}
					pr_default.close(5);
				}
				// The transfer record gets the tombo, the source unit and the location read from
				// the source row, and the destination unit and location from the inputs.
				new GeneXus.Programs.gravamovimentotransferenciatomboentreunidades(context ).execute(  AV21DvoNroTombo,  AV45UndCodDe,  AV55LocCodDe,  AV46UndCodPara,  AV30LocCodPara) ;
				// S111 runs only when the destination is another document; when only unit or copy
				// sequence change, the per-document records are not touched.
				if ( ! ( AV16DocNroDestino == AV15DocNro ) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				AV63GXV1 = (int)(AV63GXV1+1);
			}
			// Commits the last item's work, including the S111 writes made after S111's own
			// mid-way commit, which for earlier items the next item's commit covered.
			context.CommitDataStores( "garnorex290", pr_default);
			// The count returned for the source copy decides the copy-level block: only 0 enters
			// it. For example, moving volume 2 of a copy that still holds volume 3 gives a count
			// above 0 and skips the block.
			new GeneXus.Programs.retornaquantidadeitensdoexemplarincluindobaixados(context ).execute(  AV15DocNro,  AV45UndCodDe,  AV18DoeNroSequencia, out  AV37QtdItens) ;
			if ( AV37QtdItens == 0 )
			{
				// Statement 7 gets the source keys on T0049, the table statement 6 writes the
				// destination copy into.
				pr_default.execute(7, new Object[] {AV15DocNro, AV45UndCodDe, AV18DoeNroSequencia});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
				// pimp030 fills one VncCodOrigem string for the source copy and one for the
				// destination copy, and both go to statement 8 on T0076, destination value first,
				// before a commit.
				new GeneXus.Programs.pimp030(context ).execute( ref  AV15DocNro, ref  AV45UndCodDe, ref  AV18DoeNroSequencia, ref  AV48VncCodOrigemDe) ;
				new GeneXus.Programs.pimp030(context ).execute( ref  AV16DocNroDestino, ref  AV46UndCodPara, ref  AV19DoeNroSequenciaDestino, ref  AV49VncCodOrigemPara) ;
				pr_default.execute(8, new Object[] {AV49VncCodOrigemPara, AV48VncCodOrigemDe});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("T0076") ;
				context.CommitDataStores( "garnorex290", pr_default);
				// The T0079 and T0074 rows move only when document, unit or copy sequence differ;
				// with all three equal, source and destination keys would be the same.
				if ( ( AV15DocNro != AV16DocNroDestino ) || ( AV45UndCodDe != AV46UndCodPara ) || ( AV18DoeNroSequencia != AV19DoeNroSequenciaDestino ) )
				{
					/* Using cursor P00IC11 */
					pr_default.execute(9, new Object[] {AV15DocNro, AV45UndCodDe, AV18DoeNroSequencia});
					// Each T0079 row is written under the destination keys by statement 10 and
					// then removed under the source keys by statement 11, with its other columns
					// kept; this loop walks every row instead of stopping at the first.
					while ( (pr_default.getStatus(9) != 101) )
					{
						A401CcePctADeb = P00IC11_A401CcePctADeb[0] ;
						A17DoeNroSequ = P00IC11_A17DoeNroSequ[0] ;
						A16UndCod = P00IC11_A16UndCod[0] ;
						A5DocNro = P00IC11_A5DocNro[0] ;
						A400CceCampo1L = P00IC11_A400CceCampo1L[0] ;
						A110CctCod = P00IC11_A110CctCod[0] ;
						W5DocNro = A5DocNro;
						W16UndCod = A16UndCod;
						W17DoeNroSequ = A17DoeNroSequ;
						AV8CcePctADebitar = A401CcePctADeb;
						W5DocNro = A5DocNro;
						W16UndCod = A16UndCod;
						W17DoeNroSequ = A17DoeNroSequ;
						W401CcePctADeb = A401CcePctADeb;
						A5DocNro = AV16DocNroDestino;
						A16UndCod = AV46UndCodPara;
						A17DoeNroSequ = AV19DoeNroSequenciaDestino;
						A401CcePctADeb = AV8CcePctADebitar;
						pr_default.execute(10, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A110CctCod, A401CcePctADeb, A400CceCampo1L});
						pr_default.close(10);
						dsDefault.SmartCacheProvider.SetUpdated("T0079") ;
						if ( (pr_default.getStatus(10) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A5DocNro = W5DocNro;
						A16UndCod = W16UndCod;
						A17DoeNroSequ = W17DoeNroSequ;
						A401CcePctADeb = W401CcePctADeb;
						pr_default.execute(11, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A110CctCod});
						pr_default.close(11);
						dsDefault.SmartCacheProvider.SetUpdated("T0079") ;
						A5DocNro = W5DocNro;
						A16UndCod = W16UndCod;
						A17DoeNroSequ = W17DoeNroSequ;
						pr_default.readNext(9);
					}
					pr_default.close(9);
					// T0079 is committed before the T0074 rows, which follow the same
					// write-then-remove pattern with statements 13 and 14 and get their own
					// commit.
					context.CommitDataStores( "garnorex290", pr_default);
					/* Using cursor P00IC14 */
					pr_default.execute(12, new Object[] {AV15DocNro, AV45UndCodDe, AV18DoeNroSequencia});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A460DceTipBibl = P00IC14_A460DceTipBibl[0] ;
						A17DoeNroSequ = P00IC14_A17DoeNroSequ[0] ;
						A16UndCod = P00IC14_A16UndCod[0] ;
						A5DocNro = P00IC14_A5DocNro[0] ;
						A109DcpNro = P00IC14_A109DcpNro[0] ;
						A108CurCod = P00IC14_A108CurCod[0] ;
						W5DocNro = A5DocNro;
						W16UndCod = A16UndCod;
						W17DoeNroSequ = A17DoeNroSequ;
						AV12DceTipBibliografia = A460DceTipBibl;
						W5DocNro = A5DocNro;
						W16UndCod = A16UndCod;
						W17DoeNroSequ = A17DoeNroSequ;
						W460DceTipBibl = A460DceTipBibl;
						A5DocNro = AV16DocNroDestino;
						A16UndCod = AV46UndCodPara;
						A17DoeNroSequ = AV19DoeNroSequenciaDestino;
						A460DceTipBibl = AV12DceTipBibliografia;
						pr_default.execute(13, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
						pr_default.close(13);
						dsDefault.SmartCacheProvider.SetUpdated("T0074") ;
						if ( (pr_default.getStatus(13) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A5DocNro = W5DocNro;
						A16UndCod = W16UndCod;
						A17DoeNroSequ = W17DoeNroSequ;
						A460DceTipBibl = W460DceTipBibl;
						pr_default.execute(14, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro});
						pr_default.close(14);
						dsDefault.SmartCacheProvider.SetUpdated("T0074") ;
						A5DocNro = W5DocNro;
						A16UndCod = W16UndCod;
						A17DoeNroSequ = W17DoeNroSequ;
						pr_default.readNext(12);
					}
					pr_default.close(12);
					context.CommitDataStores( "garnorex290", pr_default);
				}
			}
			// Updates Abt019 once per recorded tombo, passing the destination copy sequence,
			// document and unit with the tombo and the source document. Every early return leaves
			// before this loop, and cleanup commits its updates.
			AV25i = 1;
			// AV25i is a short, which covers the count's range of 0 to 4999.
			while ( AV25i <= AV38QtdTombos )
			{
				// Slot AV25i-1 holds the tombo of the AV25i-th moved item; with 3 tombos, slots 0,
				// 1 and 2 are read.
				AV21DvoNroTombo = AV47VetNroTombo[AV25i-1];
				pr_default.execute(15, new Object[] {AV19DoeNroSequenciaDestino, AV16DocNroDestino, AV46UndCodPara, AV21DvoNroTombo, AV15DocNro});
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("Abt019") ;
				AV25i = (short)(AV25i+1);
			}
			cleanup();
		}

		/// <summary>
		/// S111 copies the records keyed by the source document and the current volume to the
		/// destination document. garnorex337 sets AV29IndTemMaisExemplar. When it is "N", each source
		/// row is removed after its copy is written. Otherwise the source rows stay and the
		/// destination only gets copies.
		/// </summary>
		protected void S111( )
		{
			new GeneXus.Programs.garnorex337(context ).execute( ref  AV15DocNro, ref  AV45UndCodDe, ref  AV18DoeNroSequencia, ref  AV23DvoNroVolume, ref  AV29IndTemMaisExemplar) ;
			/* Using cursor P00IC18 */
			pr_default.execute(16, new Object[] {AV15DocNro, AV23DvoNroVolume});
			// Statement 16 reads the MAT011 rows of the source document and volume; statement 17
			// writes each under the destination document with every other key kept, and statement
			// 18 removes it with the restored source document and the same four keys.
			while ( (pr_default.getStatus(16) != 101) )
			{
				A417CedVal1Ind = P00IC18_A417CedVal1Ind[0] ;
				A5DocNro = P00IC18_A5DocNro[0] ;
				A416CedCampo1L = P00IC18_A416CedCampo1L[0] ;
				A418CedVal2Ind = P00IC18_A418CedVal2Ind[0] ;
				n418CedVal2Ind = P00IC18_n418CedVal2Ind[0] ;
				A244CedNroRepC = P00IC18_A244CedNroRepC[0] ;
				A243CedNroSeqC = P00IC18_A243CedNroSeqC[0] ;
				A242CedNroArti = P00IC18_A242CedNroArti[0] ;
				A241CedNroItem = P00IC18_A241CedNroItem[0] ;
				W5DocNro = A5DocNro;
				AV9CedVal1Indicador = A417CedVal1Ind;
				W5DocNro = A5DocNro;
				W417CedVal1Ind = A417CedVal1Ind;
				A5DocNro = AV16DocNroDestino;
				A417CedVal1Ind = AV9CedVal1Indicador;
				pr_default.execute(17, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind, A416CedCampo1L});
				pr_default.close(17);
				dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
				if ( (pr_default.getStatus(17) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A5DocNro = W5DocNro;
				A417CedVal1Ind = W417CedVal1Ind;
				if ( StringUtil.StrCmp(AV29IndTemMaisExemplar, "N") == 0 )
				{
					pr_default.execute(18, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
					pr_default.close(18);
					dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
				}
				A5DocNro = W5DocNro;
				pr_default.readNext(16);
			}
			pr_default.close(16);
			/* Using cursor P00IC21 */
			pr_default.execute(19, new Object[] {AV15DocNro, AV23DvoNroVolume});
			// MAT012 rows follow the MAT011 pattern; the entity code is the only column besides
			// the document that may change, as the comment below shows.
			while ( (pr_default.getStatus(19) != 101) )
			{
				A249ScdCodEnti = P00IC21_A249ScdCodEnti[0] ;
				A5DocNro = P00IC21_A5DocNro[0] ;
				A1302ScdValRecu = P00IC21_A1302ScdValRecu[0] ;
				A250ScdCampo1L = P00IC21_A250ScdCampo1L[0] ;
				A248ScdTipEnti = P00IC21_A248ScdTipEnti[0] ;
				A247ScdNroRepS = P00IC21_A247ScdNroRepS[0] ;
				A246ScdNroSeqS = P00IC21_A246ScdNroSeqS[0] ;
				A245ScdNroAgru = P00IC21_A245ScdNroAgru[0] ;
				A244CedNroRepC = P00IC21_A244CedNroRepC[0] ;
				A243CedNroSeqC = P00IC21_A243CedNroSeqC[0] ;
				A242CedNroArti = P00IC21_A242CedNroArti[0] ;
				A241CedNroItem = P00IC21_A241CedNroItem[0] ;
				W5DocNro = A5DocNro;
				// With "N", the destination row keeps the same entity code. Otherwise garnorex338
				// turns the code into a number, and that number becomes the new code after an
				// 8-wide format and trim. For example, 4521 becomes "4521".
				if ( StringUtil.StrCmp(AV29IndTemMaisExemplar, "N") == 0 )
				{
					AV40ScdCodEntidade = A249ScdCodEnti;
				}
				else
				{
					new GeneXus.Programs.garnorex338(context ).execute(  A249ScdCodEnti, out  AV10CvdNro) ;
					AV40ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV10CvdNro), 8, 0));
				}
				W5DocNro = A5DocNro;
				W249ScdCodEnti = A249ScdCodEnti;
				A5DocNro = AV16DocNroDestino;
				A249ScdCodEnti = AV40ScdCodEntidade;
				pr_default.execute(20, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS, A248ScdTipEnti, A249ScdCodEnti, A250ScdCampo1L, A1302ScdValRecu});
				pr_default.close(20);
				dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
				if ( (pr_default.getStatus(20) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A5DocNro = W5DocNro;
				A249ScdCodEnti = W249ScdCodEnti;
				// The removal passes the source document and the seven other keys, without the
				// entity code.
				if ( StringUtil.StrCmp(AV29IndTemMaisExemplar, "N") == 0 )
				{
					pr_default.execute(21, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
					pr_default.close(21);
					dsDefault.SmartCacheProvider.SetUpdated("MAT012") ;
				}
				A5DocNro = W5DocNro;
				pr_default.readNext(19);
			}
			pr_default.close(19);
			/* Using cursor P00IC24 */
			pr_default.execute(22, new Object[] {AV15DocNro, AV23DvoNroVolume});
			// The T0060 loop ends with a break, so only the first row found for the source
			// document and volume is copied, and removed when the flag is "N".
			while ( (pr_default.getStatus(22) != 101) )
			{
				A484DitCampo1L = P00IC24_A484DitCampo1L[0] ;
				A5DocNro = P00IC24_A5DocNro[0] ;
				A488DitTipFasc = P00IC24_A488DitTipFasc[0] ;
				A105DitDatPubl = P00IC24_A105DitDatPubl[0] ;
				A485DitNroEdic = P00IC24_A485DitNroEdic[0] ;
				A483DitAnoEdic = P00IC24_A483DitAnoEdic[0] ;
				A489DitValExte = P00IC24_A489DitValExte[0] ;
				A486DitNroTomo = P00IC24_A486DitNroTomo[0] ;
				A487DitNroVolu = P00IC24_A487DitNroVolu[0] ;
				A22DvoNroVolu = P00IC24_A22DvoNroVolu[0] ;
				W5DocNro = A5DocNro;
				AV14DitCampo1Livre = A484DitCampo1L;
				W5DocNro = A5DocNro;
				W484DitCampo1L = A484DitCampo1L;
				A5DocNro = AV16DocNroDestino;
				A484DitCampo1L = AV14DitCampo1Livre;
				pr_default.execute(23, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(23);
				dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
				if ( (pr_default.getStatus(23) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A5DocNro = W5DocNro;
				A484DitCampo1L = W484DitCampo1L;
				if ( StringUtil.StrCmp(AV29IndTemMaisExemplar, "N") == 0 )
				{
					pr_default.execute(24, new Object[] {A5DocNro, A22DvoNroVolu});
					pr_default.close(24);
					dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
				}
				A5DocNro = W5DocNro;
				if (true) break;
			}
			pr_default.close(22);
			// S111 commits after T0060, so the MAT011, MAT012 and T0060 moves are committed before
			// the remaining tables; those are committed by the next item's commit or by the commit
			// after the item loop.
			context.CommitDataStores( "garnorex290", pr_default);
			/* Using cursor P00IC27 */
			pr_default.execute(25, new Object[] {AV15DocNro, AV23DvoNroVolume});
			// T0080 rows are copied under the destination document with item, article and the two
			// Plr values kept; the removal passes all five columns.
			while ( (pr_default.getStatus(25) != 101) )
			{
				A132MtdNroArti = P00IC27_A132MtdNroArti[0] ;
				A5DocNro = P00IC27_A5DocNro[0] ;
				A84PlrNro = P00IC27_A84PlrNro[0] ;
				A83PlrTip = P00IC27_A83PlrTip[0] ;
				A131MtdNroItem = P00IC27_A131MtdNroItem[0] ;
				W5DocNro = A5DocNro;
				AV32MtdNroArtigo = A132MtdNroArti;
				W5DocNro = A5DocNro;
				W132MtdNroArti = A132MtdNroArti;
				A5DocNro = AV16DocNroDestino;
				A132MtdNroArti = AV32MtdNroArtigo;
				pr_default.execute(26, new Object[] {A5DocNro, A131MtdNroItem, A132MtdNroArti, A83PlrTip, A84PlrNro});
				pr_default.close(26);
				dsDefault.SmartCacheProvider.SetUpdated("T0080") ;
				if ( (pr_default.getStatus(26) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A5DocNro = W5DocNro;
				A132MtdNroArti = W132MtdNroArti;
				if ( StringUtil.StrCmp(AV29IndTemMaisExemplar, "N") == 0 )
				{
					pr_default.execute(27, new Object[] {A5DocNro, A131MtdNroItem, A132MtdNroArti, A83PlrTip, A84PlrNro});
					pr_default.close(27);
					dsDefault.SmartCacheProvider.SetUpdated("T0080") ;
				}
				A5DocNro = W5DocNro;
				pr_default.readNext(25);
			}
			pr_default.close(25);
			/* Using cursor P00IC30 */
			pr_default.execute(28, new Object[] {AV15DocNro, AV23DvoNroVolume});
			// T0062 rows keep their file name, type, description and free field; only the document
			// changes, and the null flag of DviNroRepo is passed with its value.
			while ( (pr_default.getStatus(28) != 101) )
			{
				A38DviNomArqu = P00IC30_A38DviNomArqu[0] ;
				A5DocNro = P00IC30_A5DocNro[0] ;
				A1116DviNroRepo = P00IC30_A1116DviNroRepo[0] ;
				n1116DviNroRepo = P00IC30_n1116DviNroRepo[0] ;
				A538DviCampo1L = P00IC30_A538DviCampo1L[0] ;
				A539DviDesVinc = P00IC30_A539DviDesVinc[0] ;
				A37DviTipArqu = P00IC30_A37DviTipArqu[0] ;
				A36DviNroVinc = P00IC30_A36DviNroVinc[0] ;
				A35DviNroItem = P00IC30_A35DviNroItem[0] ;
				W5DocNro = A5DocNro;
				AV20DviNomArquivo = A38DviNomArqu;
				W5DocNro = A5DocNro;
				W38DviNomArqu = A38DviNomArqu;
				A5DocNro = AV16DocNroDestino;
				A38DviNomArqu = AV20DviNomArquivo;
				pr_default.execute(29, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc, A38DviNomArqu, A37DviTipArqu, A539DviDesVinc, A538DviCampo1L, n1116DviNroRepo, A1116DviNroRepo});
				pr_default.close(29);
				dsDefault.SmartCacheProvider.SetUpdated("T0062") ;
				if ( (pr_default.getStatus(29) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A5DocNro = W5DocNro;
				A38DviNomArqu = W38DviNomArqu;
				if ( StringUtil.StrCmp(AV29IndTemMaisExemplar, "N") == 0 )
				{
					pr_default.execute(30, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc});
					pr_default.close(30);
					dsDefault.SmartCacheProvider.SetUpdated("T0062") ;
				}
				A5DocNro = W5DocNro;
				pr_default.readNext(28);
			}
			pr_default.close(28);
			// pimp031 fills the VncCodOrigem strings for the source and destination document with
			// this volume, and statement 31 updates T0076 with them, destination first, as the
			// copy-level step does with pimp030.
			new GeneXus.Programs.pimp031(context ).execute(  AV15DocNro,  AV23DvoNroVolume, out  AV48VncCodOrigemDe) ;
			new GeneXus.Programs.pimp031(context ).execute(  AV16DocNroDestino,  AV23DvoNroVolume, out  AV49VncCodOrigemPara) ;
			pr_default.execute(31, new Object[] {AV49VncCodOrigemPara, AV48VncCodOrigemDe});
			pr_default.close(31);
			dsDefault.SmartCacheProvider.SetUpdated("T0076") ;
			/* Using cursor P00IC34 */
			pr_default.execute(32, new Object[] {AV15DocNro, AV23DvoNroVolume});
			// T0068 rows are copied with their sequence and entity keys; the removal leaves out
			// the entity code, like MAT012.
			while ( (pr_default.getStatus(32) != 101) )
			{
				A104DenCodEnti = P00IC34_A104DenCodEnti[0] ;
				A5DocNro = P00IC34_A5DocNro[0] ;
				A103DenNroSeqE = P00IC34_A103DenNroSeqE[0] ;
				A102DenTipEnti = P00IC34_A102DenTipEnti[0] ;
				A101DarNroSequ = P00IC34_A101DarNroSequ[0] ;
				A22DvoNroVolu = P00IC34_A22DvoNroVolu[0] ;
				W5DocNro = A5DocNro;
				AV13DenCodEntidade = A104DenCodEnti;
				W5DocNro = A5DocNro;
				W104DenCodEnti = A104DenCodEnti;
				A5DocNro = AV16DocNroDestino;
				A104DenCodEnti = AV13DenCodEntidade;
				pr_default.execute(33, new Object[] {A5DocNro, A22DvoNroVolu, A101DarNroSequ, A102DenTipEnti, A103DenNroSeqE, A104DenCodEnti});
				pr_default.close(33);
				dsDefault.SmartCacheProvider.SetUpdated("T0068") ;
				if ( (pr_default.getStatus(33) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A5DocNro = W5DocNro;
				A104DenCodEnti = W104DenCodEnti;
				if ( StringUtil.StrCmp(AV29IndTemMaisExemplar, "N") == 0 )
				{
					pr_default.execute(34, new Object[] {A5DocNro, A22DvoNroVolu, A101DarNroSequ, A102DenTipEnti, A103DenNroSeqE});
					pr_default.close(34);
					dsDefault.SmartCacheProvider.SetUpdated("T0068") ;
				}
				A5DocNro = W5DocNro;
				pr_default.readNext(32);
			}
			pr_default.close(32);
			/* Using cursor P00IC37 */
			pr_default.execute(35, new Object[] {AV15DocNro, AV23DvoNroVolume});
			// T0063 rows are the last table: the text column is copied, and the removal uses
			// document, volume and sequence.
			while ( (pr_default.getStatus(35) != 101) )
			{
				A454DarTxtArti = P00IC37_A454DarTxtArti[0] ;
				A5DocNro = P00IC37_A5DocNro[0] ;
				A101DarNroSequ = P00IC37_A101DarNroSequ[0] ;
				A22DvoNroVolu = P00IC37_A22DvoNroVolu[0] ;
				W5DocNro = A5DocNro;
				AV11DarTxtArtigo = A454DarTxtArti;
				W5DocNro = A5DocNro;
				W454DarTxtArti = A454DarTxtArti;
				A5DocNro = AV16DocNroDestino;
				A454DarTxtArti = AV11DarTxtArtigo;
				pr_default.execute(36, new Object[] {A5DocNro, A22DvoNroVolu, A101DarNroSequ, A454DarTxtArti});
				pr_default.close(36);
				dsDefault.SmartCacheProvider.SetUpdated("T0063") ;
				if ( (pr_default.getStatus(36) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A5DocNro = W5DocNro;
				A454DarTxtArti = W454DarTxtArti;
				if ( StringUtil.StrCmp(AV29IndTemMaisExemplar, "N") == 0 )
				{
					pr_default.execute(37, new Object[] {A5DocNro, A22DvoNroVolu, A101DarNroSequ});
					pr_default.close(37);
					dsDefault.SmartCacheProvider.SetUpdated("T0063") ;
				}
				A5DocNro = W5DocNro;
				pr_default.readNext(35);
			}
			pr_default.close(35);
		}

		/// <summary>
		/// Every return of executePrivate ends here: the commit keeps all work done so far,
		/// connections are closed only for a standalone instance, and exitApplication is called
		/// last.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("garnorex290",pr_default);
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		/// <summary>
		/// Empty; the shown code closes each cursor where it uses it, including before the early
		/// returns.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element arrays that receive each fetched column, gives the A, W and AV
		/// string and date fields empty or MinValue starting values, sizes AV47VetNroTombo and
		/// builds pr_default from the arrays.
		/// </summary>
		public override void initialize( )
		{
			AV39RolItens = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "Multiacervo");
			scmdbuf = "";
			P00IC2_A22DvoNroVolu = new int[1] ;
			P00IC2_A17DoeNroSequ = new short[1] ;
			P00IC2_A16UndCod = new short[1] ;
			P00IC2_A5DocNro = new int[1] ;
			P00IC2_A23DvoNroTomo = new short[1] ;
			P00IC2_A27DvoNroTomb = new int[1] ;
			AV51Item = new SdtSdtItemDeDocumento(context);
			AV28IndJaExiste = "";
			P00IC3_A544DvoDesVolu = new string[] {""} ;
			P00IC3_A33DvoCodUnid = new short[1] ;
			P00IC3_n33DvoCodUnid = new bool[] {false} ;
			P00IC3_A25LocCod = new short[1] ;
			P00IC3_A27DvoNroTomb = new int[1] ;
			P00IC3_A17DoeNroSequ = new short[1] ;
			P00IC3_A16UndCod = new short[1] ;
			P00IC3_A5DocNro = new int[1] ;
			P00IC3_A1340SupNroSequ = new short[1] ;
			P00IC3_n1340SupNroSequ = new bool[] {false} ;
			P00IC3_A1316DvoDatSitu = new DateTime[] {DateTime.MinValue} ;
			P00IC3_A1238DvoAnoPubl = new short[1] ;
			P00IC3_A1237DvoIndApre = new string[] {""} ;
			P00IC3_A1236DvoIndDivu = new string[] {""} ;
			P00IC3_A1235DvoInd4 = new string[] {""} ;
			P00IC3_A1234DvoInd3 = new string[] {""} ;
			P00IC3_A1233DvoNroDocu = new string[] {""} ;
			P00IC3_A1143DvoValUnit = new decimal[1] ;
			P00IC3_n1143DvoValUnit = new bool[] {false} ;
			P00IC3_A1128DvoInd1 = new string[] {""} ;
			P00IC3_n1128DvoInd1 = new bool[] {false} ;
			P00IC3_A31DvoQtdAnos = new short[1] ;
			P00IC3_n31DvoQtdAnos = new bool[] {false} ;
			P00IC3_A34DvoTipSitu = new string[] {""} ;
			P00IC3_n34DvoTipSitu = new bool[] {false} ;
			P00IC3_A1144DvoCodCate = new short[1] ;
			P00IC3_n1144DvoCodCate = new bool[] {false} ;
			P00IC3_A32DvoNroPatr = new string[] {""} ;
			P00IC3_n32DvoNroPatr = new bool[] {false} ;
			P00IC3_A29DvoIndRote = new string[] {""} ;
			P00IC3_A26SteNroSequ = new short[1] ;
			P00IC3_n26SteNroSequ = new bool[] {false} ;
			P00IC3_A1137DvoInd2 = new string[] {""} ;
			P00IC3_n1137DvoInd2 = new bool[] {false} ;
			P00IC3_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
			P00IC3_A541DvoCampo1L = new string[] {""} ;
			P00IC3_A545DvoIndFasc = new string[] {""} ;
			P00IC3_A546DvoIndSitu = new short[1] ;
			P00IC3_A540DvoAnoEdic = new string[] {""} ;
			P00IC3_A547DvoNroEdic = new int[1] ;
			P00IC3_A549DvoTipFasc = new string[] {""} ;
			P00IC3_A24CaeCod = new short[1] ;
			P00IC3_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			P00IC3_A548DvoQtdReno = new short[1] ;
			P00IC3_A543DvoDesMoti = new string[] {""} ;
			P00IC3_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P00IC3_A23DvoNroTomo = new short[1] ;
			P00IC3_A22DvoNroVolu = new int[1] ;
			A544DvoDesVolu = "";
			A1316DvoDatSitu = (DateTime)(DateTime.MinValue);
			A1237DvoIndApre = "";
			A1236DvoIndDivu = "";
			A1235DvoInd4 = "";
			A1234DvoInd3 = "";
			A1233DvoNroDocu = "";
			A1128DvoInd1 = "";
			A34DvoTipSitu = "";
			A32DvoNroPatr = "";
			A29DvoIndRote = "";
			A1137DvoInd2 = "";
			A30DvoDatCada = (DateTime)(DateTime.MinValue);
			A541DvoCampo1L = "";
			A545DvoIndFasc = "";
			A540DvoAnoEdic = "";
			A549DvoTipFasc = "";
			A28DvoDatEfet = (DateTime)(DateTime.MinValue);
			A543DvoDesMoti = "";
			A542DvoDatbaix = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			// Slots hold tombo numbers in the order items are moved; unused slots stay 0 and are
			// never read, because the final loop stops at AV38QtdTombos.
			AV47VetNroTombo = new int [4999];
			AV59DoeDatSituacao = (DateTime)(DateTime.MinValue);
			AV57IndNovoExemplarJaExiste = "";
			P00IC6_A17DoeNroSequ = new short[1] ;
			P00IC6_A16UndCod = new short[1] ;
			P00IC6_A5DocNro = new int[1] ;
			P00IC6_A1190DoeInd1 = new string[] {""} ;
			A1190DoeInd1 = "";
			P00IC7_A527DoeDesMoed = new string[] {""} ;
			P00IC7_A17DoeNroSequ = new short[1] ;
			P00IC7_A16UndCod = new short[1] ;
			P00IC7_A5DocNro = new int[1] ;
			P00IC7_A1192DoeInd3 = new string[] {""} ;
			P00IC7_A1191DoeInd2 = new string[] {""} ;
			P00IC7_A1190DoeInd1 = new string[] {""} ;
			P00IC7_A21DoeNroAssi = new int[1] ;
			P00IC7_A520DoeCodAssi = new string[] {""} ;
			P00IC7_A519DoeCampo1L = new string[] {""} ;
			P00IC7_A530DoeIndNovo = new string[] {""} ;
			P00IC7_A532DoeQtdReno = new short[1] ;
			P00IC7_A521DoeCodCent = new string[] {""} ;
			P00IC7_A522DoeCodProp = new string[] {""} ;
			P00IC7_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
			P00IC7_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			P00IC7_A18ForCod = new int[1] ;
			P00IC7_n18ForCod = new bool[] {false} ;
			P00IC7_A529DoeDesObse = new string[] {""} ;
			P00IC7_A403DoeValor = new decimal[1] ;
			P00IC7_A528DoeDesMoti = new string[] {""} ;
			P00IC7_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			P00IC7_A19TpaCod = new string[] {""} ;
			P00IC7_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			A527DoeDesMoed = "";
			A1192DoeInd3 = "";
			A1191DoeInd2 = "";
			A520DoeCodAssi = "";
			A519DoeCampo1L = "";
			A530DoeIndNovo = "";
			A521DoeCodCent = "";
			A522DoeCodProp = "";
			A526DoeDatVali = (DateTime)(DateTime.MinValue);
			A524DoeDatLimi = (DateTime)(DateTime.MinValue);
			A529DoeDesObse = "";
			A528DoeDesMoti = "";
			A523DoeDatBaix = (DateTime)(DateTime.MinValue);
			A19TpaCod = "";
			A20DoeDatAqui = (DateTime)(DateTime.MinValue);
			AV17DoeDesMoeda = "";
			W527DoeDesMoed = "";
			AV48VncCodOrigemDe = "";
			AV49VncCodOrigemPara = "";
			A195VncCodOrig = "";
			P00IC11_A401CcePctADeb = new decimal[1] ;
			P00IC11_A17DoeNroSequ = new short[1] ;
			P00IC11_A16UndCod = new short[1] ;
			P00IC11_A5DocNro = new int[1] ;
			P00IC11_A400CceCampo1L = new string[] {""} ;
			P00IC11_A110CctCod = new string[] {""} ;
			A400CceCampo1L = "";
			A110CctCod = "";
			P00IC14_A460DceTipBibl = new string[] {""} ;
			P00IC14_A17DoeNroSequ = new short[1] ;
			P00IC14_A16UndCod = new short[1] ;
			P00IC14_A5DocNro = new int[1] ;
			P00IC14_A109DcpNro = new short[1] ;
			P00IC14_A108CurCod = new int[1] ;
			A460DceTipBibl = "";
			AV12DceTipBibliografia = "";
			W460DceTipBibl = "";
			AV29IndTemMaisExemplar = "";
			P00IC18_A417CedVal1Ind = new string[] {""} ;
			P00IC18_A5DocNro = new int[1] ;
			P00IC18_A416CedCampo1L = new string[] {""} ;
			P00IC18_A418CedVal2Ind = new string[] {""} ;
			P00IC18_n418CedVal2Ind = new bool[] {false} ;
			P00IC18_A244CedNroRepC = new short[1] ;
			P00IC18_A243CedNroSeqC = new short[1] ;
			P00IC18_A242CedNroArti = new short[1] ;
			P00IC18_A241CedNroItem = new int[1] ;
			A417CedVal1Ind = "";
			A416CedCampo1L = "";
			A418CedVal2Ind = "";
			AV9CedVal1Indicador = "";
			W417CedVal1Ind = "";
			P00IC21_A249ScdCodEnti = new string[] {""} ;
			P00IC21_A5DocNro = new int[1] ;
			P00IC21_A1302ScdValRecu = new string[] {""} ;
			P00IC21_A250ScdCampo1L = new string[] {""} ;
			P00IC21_A248ScdTipEnti = new string[] {""} ;
			P00IC21_A247ScdNroRepS = new short[1] ;
			P00IC21_A246ScdNroSeqS = new short[1] ;
			P00IC21_A245ScdNroAgru = new short[1] ;
			P00IC21_A244CedNroRepC = new short[1] ;
			P00IC21_A243CedNroSeqC = new short[1] ;
			P00IC21_A242CedNroArti = new short[1] ;
			P00IC21_A241CedNroItem = new int[1] ;
			A249ScdCodEnti = "";
			A1302ScdValRecu = "";
			A250ScdCampo1L = "";
			A248ScdTipEnti = "";
			AV40ScdCodEntidade = "";
			W249ScdCodEnti = "";
			P00IC24_A484DitCampo1L = new string[] {""} ;
			P00IC24_A5DocNro = new int[1] ;
			P00IC24_A488DitTipFasc = new string[] {""} ;
			P00IC24_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			P00IC24_A485DitNroEdic = new string[] {""} ;
			P00IC24_A483DitAnoEdic = new string[] {""} ;
			P00IC24_A489DitValExte = new string[] {""} ;
			P00IC24_A486DitNroTomo = new string[] {""} ;
			P00IC24_A487DitNroVolu = new string[] {""} ;
			P00IC24_A22DvoNroVolu = new int[1] ;
			A484DitCampo1L = "";
			A488DitTipFasc = "";
			A105DitDatPubl = (DateTime)(DateTime.MinValue);
			A485DitNroEdic = "";
			A483DitAnoEdic = "";
			A489DitValExte = "";
			A486DitNroTomo = "";
			A487DitNroVolu = "";
			AV14DitCampo1Livre = "";
			W484DitCampo1L = "";
			P00IC27_A132MtdNroArti = new short[1] ;
			P00IC27_A5DocNro = new int[1] ;
			P00IC27_A84PlrNro = new int[1] ;
			P00IC27_A83PlrTip = new string[] {""} ;
			P00IC27_A131MtdNroItem = new int[1] ;
			A83PlrTip = "";
			P00IC30_A38DviNomArqu = new string[] {""} ;
			P00IC30_A5DocNro = new int[1] ;
			P00IC30_A1116DviNroRepo = new int[1] ;
			P00IC30_n1116DviNroRepo = new bool[] {false} ;
			P00IC30_A538DviCampo1L = new string[] {""} ;
			P00IC30_A539DviDesVinc = new string[] {""} ;
			P00IC30_A37DviTipArqu = new string[] {""} ;
			P00IC30_A36DviNroVinc = new short[1] ;
			P00IC30_A35DviNroItem = new int[1] ;
			A38DviNomArqu = "";
			A538DviCampo1L = "";
			A539DviDesVinc = "";
			A37DviTipArqu = "";
			AV20DviNomArquivo = "";
			W38DviNomArqu = "";
			P00IC34_A104DenCodEnti = new int[1] ;
			P00IC34_A5DocNro = new int[1] ;
			P00IC34_A103DenNroSeqE = new short[1] ;
			P00IC34_A102DenTipEnti = new string[] {""} ;
			P00IC34_A101DarNroSequ = new short[1] ;
			P00IC34_A22DvoNroVolu = new int[1] ;
			A102DenTipEnti = "";
			P00IC37_A454DarTxtArti = new string[] {""} ;
			P00IC37_A5DocNro = new int[1] ;
			P00IC37_A101DarNroSequ = new short[1] ;
			P00IC37_A22DvoNroVolu = new int[1] ;
			A454DarTxtArti = "";
			AV11DarTxtArtigo = "";
			W454DarTxtArti = "";
			// Each inner array lists the buffers for one statement in the order it returns
			// columns, and its position is the statement number given to execute: position 4 holds
			// the P00IC6 buffers, and empty arrays belong to statements that return no columns,
			// such as 2 and 3. There are 38 positions, 0 to 37.
			pr_default = new DataStoreProvider(context, new garnorex290__default(),
				new Object[][] {
					new Object[] {
					P00IC2_A22DvoNroVolu, P00IC2_A17DoeNroSequ, P00IC2_A16UndCod, P00IC2_A5DocNro, P00IC2_A23DvoNroTomo, P00IC2_A27DvoNroTomb
					}
					, new Object[] {
					P00IC3_A544DvoDesVolu, P00IC3_A33DvoCodUnid, P00IC3_n33DvoCodUnid, P00IC3_A25LocCod, P00IC3_A27DvoNroTomb, P00IC3_A17DoeNroSequ, P00IC3_A16UndCod, P00IC3_A5DocNro, P00IC3_A1340SupNroSequ, P00IC3_n1340SupNroSequ,
					P00IC3_A1316DvoDatSitu, P00IC3_A1238DvoAnoPubl, P00IC3_A1237DvoIndApre, P00IC3_A1236DvoIndDivu, P00IC3_A1235DvoInd4, P00IC3_A1234DvoInd3, P00IC3_A1233DvoNroDocu, P00IC3_A1143DvoValUnit, P00IC3_n1143DvoValUnit, P00IC3_A1128DvoInd1,
					P00IC3_n1128DvoInd1, P00IC3_A31DvoQtdAnos, P00IC3_n31DvoQtdAnos, P00IC3_A34DvoTipSitu, P00IC3_n34DvoTipSitu, P00IC3_A1144DvoCodCate, P00IC3_n1144DvoCodCate, P00IC3_A32DvoNroPatr, P00IC3_n32DvoNroPatr, P00IC3_A29DvoIndRote,
					P00IC3_A26SteNroSequ, P00IC3_n26SteNroSequ, P00IC3_A1137DvoInd2, P00IC3_n1137DvoInd2, P00IC3_A30DvoDatCada, P00IC3_A541DvoCampo1L, P00IC3_A545DvoIndFasc, P00IC3_A546DvoIndSitu, P00IC3_A540DvoAnoEdic, P00IC3_A547DvoNroEdic,
					P00IC3_A549DvoTipFasc, P00IC3_A24CaeCod, P00IC3_A28DvoDatEfet, P00IC3_A548DvoQtdReno, P00IC3_A543DvoDesMoti, P00IC3_A542DvoDatbaix, P00IC3_A23DvoNroTomo, P00IC3_A22DvoNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC6_A17DoeNroSequ, P00IC6_A16UndCod, P00IC6_A5DocNro, P00IC6_A1190DoeInd1
					}
					, new Object[] {
					P00IC7_A527DoeDesMoed, P00IC7_A17DoeNroSequ, P00IC7_A16UndCod, P00IC7_A5DocNro, P00IC7_A1192DoeInd3, P00IC7_A1191DoeInd2, P00IC7_A1190DoeInd1, P00IC7_A21DoeNroAssi, P00IC7_A520DoeCodAssi, P00IC7_A519DoeCampo1L,
					P00IC7_A530DoeIndNovo, P00IC7_A532DoeQtdReno, P00IC7_A521DoeCodCent, P00IC7_A522DoeCodProp, P00IC7_A526DoeDatVali, P00IC7_A524DoeDatLimi, P00IC7_A18ForCod, P00IC7_n18ForCod, P00IC7_A529DoeDesObse, P00IC7_A403DoeValor,
					P00IC7_A528DoeDesMoti, P00IC7_A523DoeDatBaix, P00IC7_A19TpaCod, P00IC7_A20DoeDatAqui
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC11_A401CcePctADeb, P00IC11_A17DoeNroSequ, P00IC11_A16UndCod, P00IC11_A5DocNro, P00IC11_A400CceCampo1L, P00IC11_A110CctCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC14_A460DceTipBibl, P00IC14_A17DoeNroSequ, P00IC14_A16UndCod, P00IC14_A5DocNro, P00IC14_A109DcpNro, P00IC14_A108CurCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC18_A417CedVal1Ind, P00IC18_A5DocNro, P00IC18_A416CedCampo1L, P00IC18_A418CedVal2Ind, P00IC18_n418CedVal2Ind, P00IC18_A244CedNroRepC, P00IC18_A243CedNroSeqC, P00IC18_A242CedNroArti, P00IC18_A241CedNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC21_A249ScdCodEnti, P00IC21_A5DocNro, P00IC21_A1302ScdValRecu, P00IC21_A250ScdCampo1L, P00IC21_A248ScdTipEnti, P00IC21_A247ScdNroRepS, P00IC21_A246ScdNroSeqS, P00IC21_A245ScdNroAgru, P00IC21_A244CedNroRepC, P00IC21_A243CedNroSeqC,
					P00IC21_A242CedNroArti, P00IC21_A241CedNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC24_A484DitCampo1L, P00IC24_A5DocNro, P00IC24_A488DitTipFasc, P00IC24_A105DitDatPubl, P00IC24_A485DitNroEdic, P00IC24_A483DitAnoEdic, P00IC24_A489DitValExte, P00IC24_A486DitNroTomo, P00IC24_A487DitNroVolu, P00IC24_A22DvoNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC27_A132MtdNroArti, P00IC27_A5DocNro, P00IC27_A84PlrNro, P00IC27_A83PlrTip, P00IC27_A131MtdNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC30_A38DviNomArqu, P00IC30_A5DocNro, P00IC30_A1116DviNroRepo, P00IC30_n1116DviNroRepo, P00IC30_A538DviCampo1L, P00IC30_A539DviDesVinc, P00IC30_A37DviTipArqu, P00IC30_A36DviNroVinc, P00IC30_A35DviNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC34_A104DenCodEnti, P00IC34_A5DocNro, P00IC34_A103DenNroSeqE, P00IC34_A102DenTipEnti, P00IC34_A101DarNroSequ, P00IC34_A22DvoNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00IC37_A454DarTxtArti, P00IC37_A5DocNro, P00IC37_A101DarNroSequ, P00IC37_A22DvoNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Source document number; the source unit, copy sequence and volume are AV45UndCodDe,
		/// AV18DoeNroSequencia and AV56DvoNroVolumeDe.
		/// </summary>
		private int AV15DocNro ;
		private int AV56DvoNroVolumeDe ;
		/// <summary>
		/// Destination document; compared with AV15DocNro to decide whether S111 runs and whether
		/// the T0079 and T0074 rows move.
		/// </summary>
		private int AV16DocNroDestino ;
		/// <summary>
		/// Filled slots in AV47VetNroTombo, counted across all items of the run and not per item;
		/// it never goes above 4999.
		/// </summary>
		private int AV38QtdTombos ;
		private int A22DvoNroVolu ;
		/// <summary>
		/// A fields hold the current row's columns for both reads and writes and are shared by
		/// every statement, so each fetch overwrites what the previous one left.
		/// </summary>
		private int A5DocNro ;
		private int A27DvoNroTomb ;
		/// <summary>
		/// 1-based position in AV39RolItens during the item loop.
		/// </summary>
		private int AV63GXV1 ;
		private int AV23DvoNroVolume ;
		private int AV22DvoNroTomboAux ;
		private int A547DvoNroEdic ;
		/// <summary>
		/// W fields keep source values while the A fields carry destination keys for a write; they
		/// are restored into the A fields right after.
		/// </summary>
		private int W5DocNro ;
		private int AV21DvoNroTombo ;
		private int GX_INS7 ;
		private int W27DvoNroTomb ;
		/// <summary>
		/// Tombo numbers of moved items, in move order, read back by the final Abt019 updates.
		/// </summary>
		private int[] AV47VetNroTombo ;
		private int A21DoeNroAssi ;
		private int A18ForCod ;
		private int GX_INS6 ;
		private int AV37QtdItens ;
		private int GX_INS49 ;
		private int A108CurCod ;
		private int GX_INS48 ;
		private int A241CedNroItem ;
		private int GX_INS134 ;
		private int AV10CvdNro ;
		private int GX_INS135 ;
		private int GX_INS45 ;
		private int A84PlrNro ;
		private int A131MtdNroItem ;
		private int GX_INS62 ;
		private int A1116DviNroRepo ;
		private int A35DviNroItem ;
		private int GX_INS8 ;
		private int A104DenCodEnti ;
		private int AV13DenCodEntidade ;
		private int GX_INS44 ;
		private int W104DenCodEnti ;
		private int GX_INS43 ;
		private short AV45UndCodDe ;
		private short AV18DoeNroSequencia ;
		private short AV46UndCodPara ;
		private short AV30LocCodPara ;
		private short AV19DoeNroSequenciaDestino ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short A23DvoNroTomo ;
		private short AV52DvoNroTomo ;
		private short A33DvoCodUnid ;
		private short A25LocCod ;
		private short A1340SupNroSequ ;
		private short A1238DvoAnoPubl ;
		private short A31DvoQtdAnos ;
		private short A1144DvoCodCate ;
		private short A26SteNroSequ ;
		private short A546DvoIndSitu ;
		private short A24CaeCod ;
		private short A548DvoQtdReno ;
		private short W16UndCod ;
		private short W17DoeNroSequ ;
		private short AV55LocCodDe ;
		private short W25LocCod ;
		private short W33DvoCodUnid ;
		private short A532DoeQtdReno ;
		private short A109DcpNro ;
		private short AV25i ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private short A247ScdNroRepS ;
		private short A246ScdNroSeqS ;
		private short A245ScdNroAgru ;
		private short A132MtdNroArti ;
		private short AV32MtdNroArtigo ;
		private short W132MtdNroArti ;
		private short A36DviNroVinc ;
		private short A103DenNroSeqE ;
		private short A101DarNroSequ ;
		private decimal A1143DvoValUnit ;
		private decimal A403DoeValor ;
		private decimal A401CcePctADeb ;
		private decimal AV8CcePctADebitar ;
		private decimal W401CcePctADeb ;
		/// <summary>
		/// Empty unless an item already exists at the destination, in which case it holds the
		/// message built for that item.
		/// </summary>
		private string AV31MsgErro ;
		/// <summary>
		/// "N" from the start of each run; "S" once the tombo buffer is full and the run stopped
		/// early.
		/// </summary>
		private string AV27IndEstouroTombos ;
		private string scmdbuf ;
		private string AV28IndJaExiste ;
		private string A1237DvoIndApre ;
		private string A1236DvoIndDivu ;
		private string A1235DvoInd4 ;
		private string A1234DvoInd3 ;
		private string A1233DvoNroDocu ;
		private string A1128DvoInd1 ;
		private string A34DvoTipSitu ;
		private string A32DvoNroPatr ;
		private string A29DvoIndRote ;
		private string A1137DvoInd2 ;
		private string A541DvoCampo1L ;
		private string A545DvoIndFasc ;
		private string A540DvoAnoEdic ;
		private string A549DvoTipFasc ;
		private string A543DvoDesMoti ;
		private string Gx_emsg ;
		private string AV57IndNovoExemplarJaExiste ;
		private string A1190DoeInd1 ;
		private string A527DoeDesMoed ;
		private string A1192DoeInd3 ;
		private string A1191DoeInd2 ;
		private string A520DoeCodAssi ;
		private string A519DoeCampo1L ;
		private string A530DoeIndNovo ;
		private string A521DoeCodCent ;
		private string A522DoeCodProp ;
		private string A529DoeDesObse ;
		private string A528DoeDesMoti ;
		private string A19TpaCod ;
		private string AV17DoeDesMoeda ;
		private string W527DoeDesMoed ;
		private string AV48VncCodOrigemDe ;
		private string AV49VncCodOrigemPara ;
		private string A195VncCodOrig ;
		private string A400CceCampo1L ;
		private string A110CctCod ;
		private string A460DceTipBibl ;
		private string AV12DceTipBibliografia ;
		private string W460DceTipBibl ;
		/// <summary>
		/// Set by garnorex337 for each item in S111; "N" makes S111 remove each source row after
		/// copying it and keep MAT012 entity codes unchanged.
		/// </summary>
		private string AV29IndTemMaisExemplar ;
		private string A417CedVal1Ind ;
		private string A416CedCampo1L ;
		private string A418CedVal2Ind ;
		private string AV9CedVal1Indicador ;
		private string W417CedVal1Ind ;
		private string A249ScdCodEnti ;
		private string A1302ScdValRecu ;
		private string A250ScdCampo1L ;
		private string A248ScdTipEnti ;
		private string AV40ScdCodEntidade ;
		private string W249ScdCodEnti ;
		private string A484DitCampo1L ;
		private string A488DitTipFasc ;
		private string A485DitNroEdic ;
		private string A483DitAnoEdic ;
		private string A489DitValExte ;
		private string A486DitNroTomo ;
		private string A487DitNroVolu ;
		private string AV14DitCampo1Livre ;
		private string W484DitCampo1L ;
		private string A83PlrTip ;
		private string A38DviNomArqu ;
		private string A538DviCampo1L ;
		private string A539DviDesVinc ;
		private string A37DviTipArqu ;
		private string AV20DviNomArquivo ;
		private string W38DviNomArqu ;
		private string A102DenTipEnti ;
		private DateTime A1316DvoDatSitu ;
		private DateTime A30DvoDatCada ;
		private DateTime A28DvoDatEfet ;
		private DateTime A542DvoDatbaix ;
		private DateTime AV59DoeDatSituacao ;
		private DateTime A526DoeDatVali ;
		private DateTime A524DoeDatLimi ;
		private DateTime A523DoeDatBaix ;
		private DateTime A20DoeDatAqui ;
		private DateTime A105DitDatPubl ;
		/// <summary>
		/// n fields are null flags passed with their values to the writes; a true flag makes the
		/// write store null in that column.
		/// </summary>
		private bool n33DvoCodUnid ;
		private bool n1340SupNroSequ ;
		private bool n1143DvoValUnit ;
		private bool n1128DvoInd1 ;
		private bool n31DvoQtdAnos ;
		private bool n34DvoTipSitu ;
		private bool n1144DvoCodCate ;
		private bool n32DvoNroPatr ;
		private bool n26SteNroSequ ;
		private bool n1137DvoInd2 ;
		private bool n18ForCod ;
		private bool returnInSub ;
		private bool n418CedVal2Ind ;
		private bool n1116DviNroRepo ;
		private string A544DvoDesVolu ;
		private string A454DarTxtArti ;
		private string AV11DarTxtArtigo ;
		private string W454DarTxtArti ;
		/// <summary>
		/// The Default data store; its SmartCacheProvider is told after each write or removal which
		/// table changed.
		/// </summary>
		private IGxDataStore dsDefault ;
		private string aP8_IndEstouroTombos ;
		private string aP9_MsgErro ;
		/// <summary>
		/// Runs every numbered statement; it is built in initialize, so no statement call may come
		/// before initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that statement 0 fills on each execute or readNext; the code reads
		/// index 0 after every fetch, and the other P00IC buffers work the same way for their
		/// statements.
		/// </summary>
		private int[] P00IC2_A22DvoNroVolu ;
		private short[] P00IC2_A17DoeNroSequ ;
		private short[] P00IC2_A16UndCod ;
		private int[] P00IC2_A5DocNro ;
		private short[] P00IC2_A23DvoNroTomo ;
		private int[] P00IC2_A27DvoNroTomb ;
		private string[] P00IC3_A544DvoDesVolu ;
		private short[] P00IC3_A33DvoCodUnid ;
		private bool[] P00IC3_n33DvoCodUnid ;
		private short[] P00IC3_A25LocCod ;
		private int[] P00IC3_A27DvoNroTomb ;
		private short[] P00IC3_A17DoeNroSequ ;
		private short[] P00IC3_A16UndCod ;
		private int[] P00IC3_A5DocNro ;
		private short[] P00IC3_A1340SupNroSequ ;
		private bool[] P00IC3_n1340SupNroSequ ;
		private DateTime[] P00IC3_A1316DvoDatSitu ;
		private short[] P00IC3_A1238DvoAnoPubl ;
		private string[] P00IC3_A1237DvoIndApre ;
		private string[] P00IC3_A1236DvoIndDivu ;
		private string[] P00IC3_A1235DvoInd4 ;
		private string[] P00IC3_A1234DvoInd3 ;
		private string[] P00IC3_A1233DvoNroDocu ;
		private decimal[] P00IC3_A1143DvoValUnit ;
		private bool[] P00IC3_n1143DvoValUnit ;
		private string[] P00IC3_A1128DvoInd1 ;
		private bool[] P00IC3_n1128DvoInd1 ;
		private short[] P00IC3_A31DvoQtdAnos ;
		private bool[] P00IC3_n31DvoQtdAnos ;
		private string[] P00IC3_A34DvoTipSitu ;
		private bool[] P00IC3_n34DvoTipSitu ;
		private short[] P00IC3_A1144DvoCodCate ;
		private bool[] P00IC3_n1144DvoCodCate ;
		private string[] P00IC3_A32DvoNroPatr ;
		private bool[] P00IC3_n32DvoNroPatr ;
		private string[] P00IC3_A29DvoIndRote ;
		private short[] P00IC3_A26SteNroSequ ;
		private bool[] P00IC3_n26SteNroSequ ;
		private string[] P00IC3_A1137DvoInd2 ;
		private bool[] P00IC3_n1137DvoInd2 ;
		private DateTime[] P00IC3_A30DvoDatCada ;
		private string[] P00IC3_A541DvoCampo1L ;
		private string[] P00IC3_A545DvoIndFasc ;
		private short[] P00IC3_A546DvoIndSitu ;
		private string[] P00IC3_A540DvoAnoEdic ;
		private int[] P00IC3_A547DvoNroEdic ;
		private string[] P00IC3_A549DvoTipFasc ;
		private short[] P00IC3_A24CaeCod ;
		private DateTime[] P00IC3_A28DvoDatEfet ;
		private short[] P00IC3_A548DvoQtdReno ;
		private string[] P00IC3_A543DvoDesMoti ;
		private DateTime[] P00IC3_A542DvoDatbaix ;
		private short[] P00IC3_A23DvoNroTomo ;
		private int[] P00IC3_A22DvoNroVolu ;
		private short[] P00IC6_A17DoeNroSequ ;
		private short[] P00IC6_A16UndCod ;
		private int[] P00IC6_A5DocNro ;
		private string[] P00IC6_A1190DoeInd1 ;
		private string[] P00IC7_A527DoeDesMoed ;
		private short[] P00IC7_A17DoeNroSequ ;
		private short[] P00IC7_A16UndCod ;
		private int[] P00IC7_A5DocNro ;
		private string[] P00IC7_A1192DoeInd3 ;
		private string[] P00IC7_A1191DoeInd2 ;
		private string[] P00IC7_A1190DoeInd1 ;
		private int[] P00IC7_A21DoeNroAssi ;
		private string[] P00IC7_A520DoeCodAssi ;
		private string[] P00IC7_A519DoeCampo1L ;
		private string[] P00IC7_A530DoeIndNovo ;
		private short[] P00IC7_A532DoeQtdReno ;
		private string[] P00IC7_A521DoeCodCent ;
		private string[] P00IC7_A522DoeCodProp ;
		private DateTime[] P00IC7_A526DoeDatVali ;
		private DateTime[] P00IC7_A524DoeDatLimi ;
		private int[] P00IC7_A18ForCod ;
		private bool[] P00IC7_n18ForCod ;
		private string[] P00IC7_A529DoeDesObse ;
		private decimal[] P00IC7_A403DoeValor ;
		private string[] P00IC7_A528DoeDesMoti ;
		private DateTime[] P00IC7_A523DoeDatBaix ;
		private string[] P00IC7_A19TpaCod ;
		private DateTime[] P00IC7_A20DoeDatAqui ;
		private decimal[] P00IC11_A401CcePctADeb ;
		private short[] P00IC11_A17DoeNroSequ ;
		private short[] P00IC11_A16UndCod ;
		private int[] P00IC11_A5DocNro ;
		private string[] P00IC11_A400CceCampo1L ;
		private string[] P00IC11_A110CctCod ;
		private string[] P00IC14_A460DceTipBibl ;
		private short[] P00IC14_A17DoeNroSequ ;
		private short[] P00IC14_A16UndCod ;
		private int[] P00IC14_A5DocNro ;
		private short[] P00IC14_A109DcpNro ;
		private int[] P00IC14_A108CurCod ;
		private string[] P00IC18_A417CedVal1Ind ;
		private int[] P00IC18_A5DocNro ;
		private string[] P00IC18_A416CedCampo1L ;
		private string[] P00IC18_A418CedVal2Ind ;
		private bool[] P00IC18_n418CedVal2Ind ;
		private short[] P00IC18_A244CedNroRepC ;
		private short[] P00IC18_A243CedNroSeqC ;
		private short[] P00IC18_A242CedNroArti ;
		private int[] P00IC18_A241CedNroItem ;
		private string[] P00IC21_A249ScdCodEnti ;
		private int[] P00IC21_A5DocNro ;
		private string[] P00IC21_A1302ScdValRecu ;
		private string[] P00IC21_A250ScdCampo1L ;
		private string[] P00IC21_A248ScdTipEnti ;
		private short[] P00IC21_A247ScdNroRepS ;
		private short[] P00IC21_A246ScdNroSeqS ;
		private short[] P00IC21_A245ScdNroAgru ;
		private short[] P00IC21_A244CedNroRepC ;
		private short[] P00IC21_A243CedNroSeqC ;
		private short[] P00IC21_A242CedNroArti ;
		private int[] P00IC21_A241CedNroItem ;
		private string[] P00IC24_A484DitCampo1L ;
		private int[] P00IC24_A5DocNro ;
		private string[] P00IC24_A488DitTipFasc ;
		private DateTime[] P00IC24_A105DitDatPubl ;
		private string[] P00IC24_A485DitNroEdic ;
		private string[] P00IC24_A483DitAnoEdic ;
		private string[] P00IC24_A489DitValExte ;
		private string[] P00IC24_A486DitNroTomo ;
		private string[] P00IC24_A487DitNroVolu ;
		private int[] P00IC24_A22DvoNroVolu ;
		private short[] P00IC27_A132MtdNroArti ;
		private int[] P00IC27_A5DocNro ;
		private int[] P00IC27_A84PlrNro ;
		private string[] P00IC27_A83PlrTip ;
		private int[] P00IC27_A131MtdNroItem ;
		private string[] P00IC30_A38DviNomArqu ;
		private int[] P00IC30_A5DocNro ;
		private int[] P00IC30_A1116DviNroRepo ;
		private bool[] P00IC30_n1116DviNroRepo ;
		private string[] P00IC30_A538DviCampo1L ;
		private string[] P00IC30_A539DviDesVinc ;
		private string[] P00IC30_A37DviTipArqu ;
		private short[] P00IC30_A36DviNroVinc ;
		private int[] P00IC30_A35DviNroItem ;
		private int[] P00IC34_A104DenCodEnti ;
		private int[] P00IC34_A5DocNro ;
		private short[] P00IC34_A103DenNroSeqE ;
		private string[] P00IC34_A102DenTipEnti ;
		private short[] P00IC34_A101DarNroSequ ;
		private int[] P00IC34_A22DvoNroVolu ;
		private string[] P00IC37_A454DarTxtArti ;
		private int[] P00IC37_A5DocNro ;
		private short[] P00IC37_A101DarNroSequ ;
		private int[] P00IC37_A22DvoNroVolu ;
		/// <summary>
		/// Items read by statement 0; filled once at the start of a run and then walked in order by
		/// the item loop.
		/// </summary>
		private GXBaseCollection<SdtSdtItemDeDocumento> AV39RolItens ;
		private SdtSdtItemDeDocumento AV51Item ;
	}

}
