/*
 * Moves the data tied to the code in ParmCodTipoLeitorDe (the source) over to the code in
 * ParmCodTipoLeitorPara (the target), then writes a log entry. executePrivate runs fixed phases in
 * order. It copies the source Emt010 row when the target has none, repoints Emt011 with one
 * UPDATE, and moves the T0092 and T0093 rows by inserting a copy where the target row is missing
 * and then deleting the source row. It then re-keys the EMPRETURMA and TIPODOCUSU generic-table
 * entries under the target prefix and sets TiuInd1 to 'I' on the source Emt010 row. The SQL sits
 * in deparatipodeleitores__default, whose cursor numbers match the pr_default.execute calls and
 * the buffers wired in initialize, and nothing is committed before cleanup.
 */
using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps every column value, cursor buffer and work list as an instance field. execute and
   /// executeSubmit set the three parameter fields, then initialize rebuilds the rest before
   /// executePrivate reads and writes them across all phases.
   /// </summary>
   public class deparatipodeleitores : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own GxContext and loads its data stores, and IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public deparatipodeleitores( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry used from other procedures. It shares the caller's context and data stores, and
      /// IsMain false keeps cleanup from closing connections the caller still holds.
      /// </summary>
      public deparatipodeleitores( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty; connections and the commit are handled in cleanup, not here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the whole move synchronously on this instance and returns only after cleanup has
      /// committed. No result comes back; insert outcomes only set context.Gx_err along the way.
      /// </summary>
      public void execute( string aP0_ParmCodUsuario ,
                           string aP1_ParmCodTipoLeitorDe ,
                           string aP2_ParmCodTipoLeitorPara )
      {
         this.AV13ParmCodUsuario = aP0_ParmCodUsuario;
         this.AV11ParmCodTipoLeitorDe = aP1_ParmCodTipoLeitorDe;
         this.AV12ParmCodTipoLeitorPara = aP2_ParmCodTipoLeitorPara;
         // initialize has to come before executePrivate because pr_default and the four work
         // collections are created there. It leaves the three parameter fields just set untouched.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work in a new instance on a thread-pool thread and returns at once. The
      /// caller gets no result and no exception; a failure only reaches the event log through
      /// executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_ParmCodUsuario ,
                                 string aP1_ParmCodTipoLeitorDe ,
                                 string aP2_ParmCodTipoLeitorPara )
      {
         deparatipodeleitores objdeparatipodeleitores;
         // The parameterless constructor gives the new instance its own context with IsMain true,
         // so its cleanup closes its own connections and leaves the caller's alone.
         objdeparatipodeleitores = new deparatipodeleitores();
         objdeparatipodeleitores.AV13ParmCodUsuario = aP0_ParmCodUsuario;
         objdeparatipodeleitores.AV11ParmCodTipoLeitorDe = aP1_ParmCodTipoLeitorDe;
         objdeparatipodeleitores.AV12ParmCodTipoLeitorPara = aP2_ParmCodTipoLeitorPara;
         // Copies the submit settings from this instance's context into the new instance's
         // separate context before initialize runs.
         objdeparatipodeleitores.context.SetSubmitInitialConfig(context);
         objdeparatipodeleitores.initialize();
         // The new instance is the work item's state. executePrivateCatch is bound to this
         // instance but casts the state back and runs executePrivate on the new one.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objdeparatipodeleitores);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // When executePrivate throws, it never reaches cleanup, so CommitDataStores is not called
         // for the submitted instance.
         try
         {
            ((deparatipodeleitores)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs every phase against pr_default. The number passed to execute indexes the cursor
      /// arrays in deparatipodeleitores__default, so reordering them breaks every call here.
      /// AV10IndExiste is reused as a found flag: each phase sets it to "N", a probe of the target
      /// row sets it to "S", and the copy step inserts only while it is still "N".
      /// </summary>
      void executePrivate( )
      {
         AV10IndExiste = "N";
         /* Using cursor P01BQ2 */
         pr_default.execute(0, new Object[] {AV12ParmCodTipoLeitorPara});
         // Probe on Emt010 for the target code. Status 101 means the cursor returned no row, so
         // the flag stays "N" and the Emt010 copy below can run.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A51TiuCod = P01BQ2_A51TiuCod[0];
            A958TiuInd1 = P01BQ2_A958TiuInd1[0];
            AV10IndExiste = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Each For First loop leaves its cursor open through the break, so every such loop here
         // is followed by an explicit close.
         pr_default.close(0);
         /* Using cursor P01BQ3 */
         pr_default.execute(1, new Object[] {AV11ParmCodTipoLeitorDe});
         // Takes only the first Emt010 row of the source code, the one with the lowest TiuInd1.
         // When the source code has no Emt010 row the body never runs and no copy is made.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A958TiuInd1 = P01BQ3_A958TiuInd1[0];
            A51TiuCod = P01BQ3_A51TiuCod[0];
            A1248TiuIndPode = P01BQ3_A1248TiuIndPode[0];
            A1064TiuTipAute = P01BQ3_A1064TiuTipAute[0];
            // Keeps the null flag of TiuTipAute, so the insert can write NULL back instead of an
            // empty string (see setParameters case 2).
            n1064TiuTipAute = P01BQ3_n1064TiuTipAute[0];
            A959TiuInd2 = P01BQ3_A959TiuInd2[0];
            A965TiuTipPerm = P01BQ3_A965TiuTipPerm[0];
            A967TiuValMult = P01BQ3_A967TiuValMult[0];
            A964TiuTipCalc = P01BQ3_A964TiuTipCalc[0];
            A963TiuQtdRese = P01BQ3_A963TiuQtdRese[0];
            A966TiuTipReti = P01BQ3_A966TiuTipReti[0];
            A962TiuQtdReno = P01BQ3_A962TiuQtdReno[0];
            A957TiuDesCamp = P01BQ3_A957TiuDesCamp[0];
            A960TiuIndPaga = P01BQ3_A960TiuIndPaga[0];
            A961TiuQtdMaxD = P01BQ3_A961TiuQtdMaxD[0];
            A956TiuDes = P01BQ3_A956TiuDes[0];
            // W51TiuCod keeps the source code so A51TiuCod can be put back after the insert
            // borrows it for the target code.
            W51TiuCod = A51TiuCod;
            // AV28TiuInd1 carries the source TiuInd1 into the copy. The new row therefore starts
            // with the value the source had before the last UPDATE of executePrivate sets the
            // source to 'I'.
            AV28TiuInd1 = A958TiuInd1;
            // Copies only when the probe found no target row. An Emt010 row that already exists
            // for the target keeps its own column values.
            if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
            {
               W51TiuCod = A51TiuCod;
               W958TiuInd1 = A958TiuInd1;
               // Cursor 2 binds the A fields, so only TiuCod is switched to the target. Every
               // other column is the source row's value. Example: source 'OLD' and target 'NEW'
               // give a new Emt010 row 'NEW' with the descriptions, quantities and flags of 'OLD'.
               A51TiuCod = AV12ParmCodTipoLeitorPara;
               A958TiuInd1 = AV28TiuInd1;
               /*
                  INSERT RECORD ON TABLE Emt010

               */
               /* Using cursor P01BQ4 */
               pr_default.execute(2, new Object[] {A51TiuCod, A956TiuDes, A961TiuQtdMaxD, A960TiuIndPaga, A957TiuDesCamp, A962TiuQtdReno, A966TiuTipReti, A963TiuQtdRese, A964TiuTipCalc, A967TiuValMult, A965TiuTipPerm, A958TiuInd1, A959TiuInd2, n1064TiuTipAute, A1064TiuTipAute, A1248TiuIndPode});
               pr_default.close(2);
               // Marks Emt010 as updated in SmartCacheProvider; the same call follows each write
               // cursor in this method.
               dsDefault.SmartCacheProvider.SetUpdated("Emt010");
               // Read after close. A status of 1 from the insert sets Gx_err to 1 and the
               // GXM_noupdate message, otherwise both are reset. In either case the phases go on,
               // and a later insert overwrites this result.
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
               // Puts back the source values saved before the insert, so the A fields again
               // describe the source row.
               A51TiuCod = W51TiuCod;
               A958TiuInd1 = W958TiuInd1;
            }
            // Restores A51TiuCod even when no insert ran, so A51TiuCod holds the source code after
            // this loop.
            A51TiuCod = W51TiuCod;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P01BQ5 */
         pr_default.execute(3, new Object[] {AV12ParmCodTipoLeitorPara, AV11ParmCodTipoLeitorDe});
         // One UPDATE moves every Emt011 row from the source to the target code, with no per-row
         // check. Cursor 3 has no result buffers.
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("Emt011");
         /* Using cursor P01BQ6 */
         pr_default.execute(4, new Object[] {AV11ParmCodTipoLeitorDe});
         // Lists the UndCod of every T0092 row of the source code. The cursor is closed before any
         // T0092 row is inserted or deleted, so the loop below never writes to a table it is still
         // scanning.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A51TiuCod = P01BQ6_A51TiuCod[0];
            A420CeuQtdMaxI = P01BQ6_A420CeuQtdMaxI[0];
            A16UndCod = P01BQ6_A16UndCod[0];
            AV16SdtItemUnidadesConfEmp = new SdtSdtNumeroDocumento(context);
            // UndCod is kept in the Nrodocumento property. Cursors 5 and 6 unbox it with an (int)
            // cast, so that property must stay int-typed or setParameters throws.
            AV16SdtItemUnidadesConfEmp.gxTpr_Nrodocumento = A16UndCod;
            AV19SdtRolUnidadesConfEmp.Add(AV16SdtItemUnidadesConfEmp, 0);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // AV40GXV1 is a 1-based index: Item(1) is the first entry and the loop ends after Count,
         // so an empty list skips the phase.
         AV40GXV1 = 1;
         while ( AV40GXV1 <= AV19SdtRolUnidadesConfEmp.Count )
         {
            AV16SdtItemUnidadesConfEmp = ((SdtSdtNumeroDocumento)AV19SdtRolUnidadesConfEmp.Item(AV40GXV1));
            // Resets the flag for each unit, so a target row found for one unit doesn't block the
            // copy for the next.
            AV10IndExiste = "N";
            /* Using cursor P01BQ7 */
            pr_default.execute(5, new Object[] {AV16SdtItemUnidadesConfEmp.gxTpr_Nrodocumento, AV12ParmCodTipoLeitorPara});
            // Probe for a T0092 row of this unit under the target code.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A51TiuCod = P01BQ7_A51TiuCod[0];
               A16UndCod = P01BQ7_A16UndCod[0];
               A420CeuQtdMaxI = P01BQ7_A420CeuQtdMaxI[0];
               AV10IndExiste = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
            /* Using cursor P01BQ8 */
            pr_default.execute(6, new Object[] {AV16SdtItemUnidadesConfEmp.gxTpr_Nrodocumento, AV11ParmCodTipoLeitorDe});
            // Reads the source row of this unit. When it is no longer there, neither the insert
            // nor the delete runs for this unit.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A420CeuQtdMaxI = P01BQ8_A420CeuQtdMaxI[0];
               A51TiuCod = P01BQ8_A51TiuCod[0];
               A419CeuCampo1L = P01BQ8_A419CeuCampo1L[0];
               A16UndCod = P01BQ8_A16UndCod[0];
               // AV9CeuQtdMaxItens carries the source CeuQtdMaxI into the copy while the A fields
               // are swapped.
               AV9CeuQtdMaxItens = A420CeuQtdMaxI;
               if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
               {
                  W51TiuCod = A51TiuCod;
                  W420CeuQtdMaxI = A420CeuQtdMaxI;
                  // Only TiuCod changes; UndCod, CeuQtdMaxI and CeuCampo1L come from the source
                  // row. Example: unit 5 under 'OLD' with CeuQtdMaxI 3 gives a new row (5, 'NEW',
                  // 3, same CeuCampo1L).
                  A51TiuCod = AV12ParmCodTipoLeitorPara;
                  A420CeuQtdMaxI = AV9CeuQtdMaxItens;
                  /*
                     INSERT RECORD ON TABLE T0092

                  */
                  /* Using cursor P01BQ9 */
                  pr_default.execute(7, new Object[] {A16UndCod, A51TiuCod, A420CeuQtdMaxI, A419CeuCampo1L});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("T0092");
                  // Same status rule as the Emt010 insert: 1 sets Gx_err and GXM_noupdate,
                  // anything else resets them.
                  if ( (pr_default.getStatus(7) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // A51TiuCod must hold the source code again before cursor 8, because the delete
                  // binds A51TiuCod. Without this restore it would remove the target row just
                  // inserted and leave the source row.
                  A51TiuCod = W51TiuCod;
                  A420CeuQtdMaxI = W420CeuQtdMaxI;
               }
               /* Using cursor P01BQ10 */
               pr_default.execute(8, new Object[] {A16UndCod, A51TiuCod});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("T0092");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(6);
            AV40GXV1 = (int)(AV40GXV1+1);
         }
         /* Using cursor P01BQ11 */
         pr_default.execute(9, new Object[] {AV11ParmCodTipoLeitorDe});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A51TiuCod = P01BQ11_A51TiuCod[0];
            A407CecCampo1L = P01BQ11_A407CecCampo1L[0];
            A16UndCod = P01BQ11_A16UndCod[0];
            A24CaeCod = P01BQ11_A24CaeCod[0];
            AV14SdtItemConfDetalhes = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
            // Cursors 10 and 11 unbox Numero1 and Numero2 with a (long) cast, so both properties
            // must stay long-typed.
            AV14SdtItemConfDetalhes.gxTpr_Numero1 = A16UndCod;
            AV14SdtItemConfDetalhes.gxTpr_Numero2 = A24CaeCod;
            AV17SdtRolConfDetalhes.Add(AV14SdtItemConfDetalhes, 0);
            pr_default.readNext(9);
         }
         pr_default.close(9);
         AV44GXV2 = 1;
         while ( AV44GXV2 <= AV17SdtRolConfDetalhes.Count )
         {
            AV14SdtItemConfDetalhes = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV17SdtRolConfDetalhes.Item(AV44GXV2));
            // Reset per pair, so each (UndCod, CaeCod) decides on its own whether the copy is
            // needed.
            AV10IndExiste = "N";
            /* Using cursor P01BQ12 */
            pr_default.execute(10, new Object[] {AV14SdtItemConfDetalhes.gxTpr_Numero1, AV12ParmCodTipoLeitorPara, AV14SdtItemConfDetalhes.gxTpr_Numero2});
            // Probe for the T0093 row of this unit and CaeCod under the target code.
            while ( (pr_default.getStatus(10) != 101) )
            {
               A51TiuCod = P01BQ12_A51TiuCod[0];
               A24CaeCod = P01BQ12_A24CaeCod[0];
               A16UndCod = P01BQ12_A16UndCod[0];
               A407CecCampo1L = P01BQ12_A407CecCampo1L[0];
               AV10IndExiste = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(10);
            /* Using cursor P01BQ13 */
            pr_default.execute(11, new Object[] {AV14SdtItemConfDetalhes.gxTpr_Numero1, AV11ParmCodTipoLeitorDe, AV14SdtItemConfDetalhes.gxTpr_Numero2});
            // Reads the full source row of this pair. Three columns are nullable and bring their n
            // flags, which the insert passes on unchanged.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A407CecCampo1L = P01BQ13_A407CecCampo1L[0];
               A51TiuCod = P01BQ13_A51TiuCod[0];
               A1127CedInd2 = P01BQ13_A1127CedInd2[0];
               n1127CedInd2 = P01BQ13_n1127CedInd2[0];
               A1126CecInd1 = P01BQ13_A1126CecInd1[0];
               n1126CecInd1 = P01BQ13_n1126CecInd1[0];
               A1125CecNroDiaS = P01BQ13_A1125CecNroDiaS[0];
               n1125CecNroDiaS = P01BQ13_n1125CecNroDiaS[0];
               A408CecHorSaba = P01BQ13_A408CecHorSaba[0];
               A410CecMinSaba = P01BQ13_A410CecMinSaba[0];
               A409CecHorSema = P01BQ13_A409CecHorSema[0];
               A411CecMinSema = P01BQ13_A411CecMinSema[0];
               A415CecTipPraz = P01BQ13_A415CecTipPraz[0];
               A414CecQtdSusp = P01BQ13_A414CecQtdSusp[0];
               A412CecQtdMaxI = P01BQ13_A412CecQtdMaxI[0];
               A413CecQtdPraz = P01BQ13_A413CecQtdPraz[0];
               A24CaeCod = P01BQ13_A24CaeCod[0];
               A16UndCod = P01BQ13_A16UndCod[0];
               // AV8CecCampo1Livre carries the source CecCampo1Livre while A51TiuCod is switched
               // to the target.
               AV8CecCampo1Livre = A407CecCampo1L;
               if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
               {
                  W51TiuCod = A51TiuCod;
                  W407CecCampo1L = A407CecCampo1L;
                  // As in T0092, only TiuCod changes. Unit, CaeCod, time limits, quantities and
                  // the nullable columns are taken from the source row, with NULLs kept as NULL
                  // through the n flags.
                  A51TiuCod = AV12ParmCodTipoLeitorPara;
                  A407CecCampo1L = AV8CecCampo1Livre;
                  /*
                     INSERT RECORD ON TABLE T0093

                  */
                  /* Using cursor P01BQ14 */
                  pr_default.execute(12, new Object[] {A16UndCod, A51TiuCod, A24CaeCod, A413CecQtdPraz, A412CecQtdMaxI, A414CecQtdSusp, A415CecTipPraz, A411CecMinSema, A409CecHorSema, A410CecMinSaba, A408CecHorSaba, A407CecCampo1L, n1125CecNroDiaS, A1125CecNroDiaS, n1126CecInd1, A1126CecInd1, n1127CedInd2, A1127CedInd2});
                  pr_default.close(12);
                  dsDefault.SmartCacheProvider.SetUpdated("T0093");
                  if ( (pr_default.getStatus(12) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // The delete below binds A51TiuCod, so it must hold the source code again.
                  // Otherwise the copy just inserted would be deleted.
                  A51TiuCod = W51TiuCod;
                  A407CecCampo1L = W407CecCampo1L;
               }
               /* Using cursor P01BQ15 */
               pr_default.execute(13, new Object[] {A16UndCod, A51TiuCod, A24CaeCod});
               pr_default.close(13);
               dsDefault.SmartCacheProvider.SetUpdated("T0093");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(11);
            AV44GXV2 = (int)(AV44GXV2+1);
         }
         // EMPRETURMA phase. The first lookup spans the keys under the target's 3-character
         // prefix: target 'AB' gives 'AB 0000' to 'AB 9999'.
         AV24TgeCodTabela = "EMPRETURMA";
         AV23TgeCodChaveInicial = StringUtil.PadR( AV12ParmCodTipoLeitorPara, 3, " ") + "0000";
         AV22TgeCodChaveFinal = StringUtil.PadR( AV12ParmCodTipoLeitorPara, 3, " ") + "9999";
         // retornaregistrosdetabelagenerica hands back the list through its out parameter, and
         // AV18SdtRolTabelaGenerica is replaced by it.
         new retornaregistrosdetabelagenerica(context ).execute(  AV24TgeCodTabela,  AV23TgeCodChaveInicial,  AV22TgeCodChaveFinal, out  AV18SdtRolTabelaGenerica) ;
         // Starts at 0, so with no target entries the moved entries are numbered from 1.
         AV29NroSequencia = 0;
         AV47GXV3 = 1;
         // AV29NroSequencia ends as the number in the key of the last entry returned, so it is the
         // highest only if the list comes back in key order.
         while ( AV47GXV3 <= AV18SdtRolTabelaGenerica.Count )
         {
            AV15SdtItemTabelaGenerica = ((SdtSdtTabelaGenerica)AV18SdtRolTabelaGenerica.Item(AV47GXV3));
            // Characters 4 to 7 of the key are the 4-digit suffix. Example: 'AB 0012' gives
            // "0012", and Val turns it into 12. Four digits reach at most 9999, which fits in a
            // short.
            AV29NroSequencia = (short)(NumberUtil.Val( StringUtil.Substring( AV15SdtItemTabelaGenerica.gxTpr_Valchave, 4, 4), "."));
            AV47GXV3 = (int)(AV47GXV3+1);
         }
         // Makes the source prefix exactly 3 characters: the trimmed code plus three spaces, cut
         // to the first 3. Example: 'X1' gives 'X1 ' and the range 'X1 0000' to 'X1 9999'; a code
         // of 4 or more characters is cut to its first 3.
         AV27TipLeitorAuxiliar = StringUtil.Trim( AV11ParmCodTipoLeitorDe) + StringUtil.Space( 3);
         AV27TipLeitorAuxiliar = StringUtil.Substring( AV27TipLeitorAuxiliar, 1, 3);
         AV23TgeCodChaveInicial = AV27TipLeitorAuxiliar + "0000";
         AV22TgeCodChaveFinal = AV27TipLeitorAuxiliar + "9999";
         // The same list field now receives the source entries; the target list is no longer
         // needed once AV29NroSequencia is known.
         new retornaregistrosdetabelagenerica(context ).execute(  AV24TgeCodTabela,  AV23TgeCodChaveInicial,  AV22TgeCodChaveFinal, out  AV18SdtRolTabelaGenerica) ;
         AV48GXV4 = 1;
         while ( AV48GXV4 <= AV18SdtRolTabelaGenerica.Count )
         {
            AV15SdtItemTabelaGenerica = ((SdtSdtTabelaGenerica)AV18SdtRolTabelaGenerica.Item(AV48GXV4));
            // Each source entry takes the next number after the target's, in list order. Example:
            // a last target suffix of 12 and two source entries give 13 and 14.
            AV29NroSequencia = (short)(AV29NroSequencia+1);
            // The new key is the target prefix followed by the counter formatted with Str to 4
            // characters and PadL with '0'.
            AV21TgeCodChave = StringUtil.PadR( AV12ParmCodTipoLeitorPara, 3, " ") + StringUtil.PadL( StringUtil.Str( (decimal)(AV29NroSequencia), 4, 0), 4, "0");
            GXt_char1 = "INSERIR";
            GXt_char2 = AV15SdtItemTabelaGenerica.gxTpr_Valconteudo;
            // pgrp001 takes all four arguments by ref. Here it gets 'INSERIR', the table, the new
            // key and the entry's content, and whatever it leaves in the content argument is
            // written back into the item.
            new pgrp001(context ).execute(  ref  GXt_char1,  ref  AV24TgeCodTabela,  ref  AV21TgeCodChave,  ref  GXt_char2) ;
            AV15SdtItemTabelaGenerica.gxTpr_Valconteudo = GXt_char2;
            GXt_char3 = "APAGAR#";
            GXt_char4 = AV15SdtItemTabelaGenerica.gxTpr_Valchave;
            GXt_char5 = "";
            // Second call: 'APAGAR#' with the entry's old source key and an empty content
            // argument. The key argument is copied back into the item afterwards.
            new pgrp001(context ).execute(  ref  GXt_char3,  ref  AV24TgeCodTabela,  ref  GXt_char4,  ref  GXt_char5) ;
            AV15SdtItemTabelaGenerica.gxTpr_Valchave = GXt_char4;
            AV48GXV4 = (int)(AV48GXV4+1);
         }
         // Empties the list so nothing kept from an earlier run on this instance is moved again.
         // The loop below dedupes against this list.
         AV31SdtRolTipoDocUsu.Clear();
         AV24TgeCodTabela = "TIPODOCUSU";
         /* Using cursor P01BQ16 */
         pr_default.execute(14, new Object[] {AV24TgeCodTabela, "___" + StringUtil.PadR( StringUtil.Trim( AV11ParmCodTipoLeitorDe), 3, " ") + "%"});
         // The LIKE pattern is three '_' wildcards, the trimmed source code padded to 3, then '%'.
         // It matches TIPODOCUSU keys whose characters 4 to 6 are the source prefix. Example:
         // source 'X1' gives '___X1 %'.
         while ( (pr_default.getStatus(14) != 101) )
         {
            A162TgeCodChav = P01BQ16_A162TgeCodChav[0];
            A161TgeCodTabe = P01BQ16_A161TgeCodTabe[0];
            A935TgeValCont = P01BQ16_A935TgeValCont[0];
            AV10IndExiste = "N";
            AV50GXV5 = 1;
            // Linear search over the keys kept so far, compared after trimming. A key that repeats
            // once trimmed is kept only the first time, and the work grows with the square of the
            // matching row count.
            while ( AV50GXV5 <= AV31SdtRolTipoDocUsu.Count )
            {
               AV30SdtItemTipoDocUsu = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV31SdtRolTipoDocUsu.Item(AV50GXV5));
               if ( StringUtil.StrCmp(StringUtil.Trim( AV30SdtItemTipoDocUsu.gxTpr_Chave), StringUtil.Trim( A162TgeCodChav)) == 0 )
               {
                  AV10IndExiste = "S";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV50GXV5 = (int)(AV50GXV5+1);
            }
            if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
            {
               // A new item per kept key, with key and content stored trimmed.
               AV30SdtItemTipoDocUsu = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
               AV30SdtItemTipoDocUsu.gxTpr_Chave = StringUtil.Trim( A162TgeCodChav);
               AV30SdtItemTipoDocUsu.gxTpr_Conteudo = StringUtil.Trim( A935TgeValCont);
               AV31SdtRolTipoDocUsu.Add(AV30SdtItemTipoDocUsu, 0);
            }
            pr_default.readNext(14);
         }
         pr_default.close(14);
         AV51GXV6 = 1;
         while ( AV51GXV6 <= AV31SdtRolTipoDocUsu.Count )
         {
            AV30SdtItemTipoDocUsu = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV31SdtRolTipoDocUsu.Item(AV51GXV6));
            AV21TgeCodChave = StringUtil.Trim( AV30SdtItemTipoDocUsu.gxTpr_Chave);
            AV25TgeValConteudo = StringUtil.Trim( AV30SdtItemTipoDocUsu.gxTpr_Conteudo);
            // Target key: the first 3 characters of the old key followed by the target code padded
            // to 3. Anything after the sixth character is dropped. Example: old key '001X1' with
            // target 'NEW' gives '001NEW'.
            AV32TgeCodChavePara = StringUtil.Substring( AV21TgeCodChave, 1, 3) + StringUtil.PadR( AV12ParmCodTipoLeitorPara, 3, " ");
            GXt_char5 = "RECUPER";
            // 'RECUPER' with the target key fills AV33TgeValConteudoPara through its ref argument.
            // The direct insert below runs only when that value is blank after trimming.
            new pgrp001(context ).execute(  ref  GXt_char5,  ref  AV24TgeCodTabela,  ref  AV32TgeCodChavePara,  ref  AV33TgeValConteudoPara) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV33TgeValConteudoPara))) )
            {
               // The new Grt003 row takes the old entry's content under the target key.
               A161TgeCodTabe = AV24TgeCodTabela;
               A162TgeCodChav = AV32TgeCodChavePara;
               A935TgeValCont = AV25TgeValConteudo;
               /*
                  INSERT RECORD ON TABLE Grt003

               */
               /* Using cursor P01BQ17 */
               pr_default.execute(15, new Object[] {A161TgeCodTabe, A162TgeCodChav, A935TgeValCont});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("Grt003");
               // Same status rule as the other inserts: 1 sets Gx_err and GXM_noupdate, anything
               // else clears them.
               if ( (pr_default.getStatus(15) == 1) )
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
            // 'APAGAR#' is sent for the old key whether or not a target row was inserted, with the
            // old content as the ref value.
            GXt_char5 = "APAGAR#";
            new pgrp001(context ).execute(  ref  GXt_char5,  ref  AV24TgeCodTabela,  ref  AV21TgeCodChave,  ref  AV25TgeValConteudo) ;
            AV51GXV6 = (int)(AV51GXV6+1);
         }
         /* Using cursor P01BQ18 */
         pr_default.execute(16, new Object[] {AV11ParmCodTipoLeitorDe});
         // Last write: sets TiuInd1 to 'I' on the source Emt010 rows instead of deleting them. It
         // runs after the Emt010 copy, which had already taken the earlier TiuInd1.
         pr_default.close(16);
         dsDefault.SmartCacheProvider.SetUpdated("Emt010");
         // The source code is trimmed in the message; the target code goes in as passed.
         AV20TextoLog = "Alterado tipo de leitor de " + StringUtil.Trim( AV11ParmCodTipoLeitorDe) + " para " + AV12ParmCodTipoLeitorPara;
         // gravalog gets "H", the target code, 0, the user code, "UPD" and the message.
         new gravalog(context ).execute(  "H",  AV12ParmCodTipoLeitorPara,  0,  AV13ParmCodUsuario,  "UPD",  AV20TextoLog) ;
         // The only place the work is committed. It is reached only when every phase above
         // returned without throwing.
         cleanup();
      }

      /// <summary>
      /// Commits all data stores under this procedure's name, then closes connections only when
      /// this instance created its own context (IsMain), and calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "deparatipodeleitores", pr_default);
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
      /// Resets every work field and builds pr_default. executePrivate depends on it: pr_default
      /// and the four collections are created only here.
      /// </summary>
      public override void initialize( )
      {
         AV10IndExiste = "";
         scmdbuf = "";
         // Each cursor buffer is a one-element array. getResults overwrites element 0 for every
         // fetched row, and executePrivate copies it into the A fields right after each fetch.
         P01BQ2_A51TiuCod = new string[] {""} ;
         P01BQ2_A958TiuInd1 = new string[] {""} ;
         A51TiuCod = "";
         A958TiuInd1 = "";
         P01BQ3_A958TiuInd1 = new string[] {""} ;
         P01BQ3_A51TiuCod = new string[] {""} ;
         P01BQ3_A1248TiuIndPode = new string[] {""} ;
         P01BQ3_A1064TiuTipAute = new string[] {""} ;
         P01BQ3_n1064TiuTipAute = new bool[] {false} ;
         P01BQ3_A959TiuInd2 = new string[] {""} ;
         P01BQ3_A965TiuTipPerm = new string[] {""} ;
         P01BQ3_A967TiuValMult = new decimal[1] ;
         P01BQ3_A964TiuTipCalc = new short[1] ;
         P01BQ3_A963TiuQtdRese = new short[1] ;
         P01BQ3_A966TiuTipReti = new string[] {""} ;
         P01BQ3_A962TiuQtdReno = new short[1] ;
         P01BQ3_A957TiuDesCamp = new string[] {""} ;
         P01BQ3_A960TiuIndPaga = new string[] {""} ;
         P01BQ3_A961TiuQtdMaxD = new int[1] ;
         P01BQ3_A956TiuDes = new string[] {""} ;
         A1248TiuIndPode = "";
         A1064TiuTipAute = "";
         A959TiuInd2 = "";
         A965TiuTipPerm = "";
         A966TiuTipReti = "";
         A957TiuDesCamp = "";
         A960TiuIndPaga = "";
         A956TiuDes = "";
         W51TiuCod = "";
         AV28TiuInd1 = "";
         W958TiuInd1 = "";
         Gx_emsg = "";
         P01BQ6_A51TiuCod = new string[] {""} ;
         P01BQ6_A420CeuQtdMaxI = new short[1] ;
         P01BQ6_A16UndCod = new short[1] ;
         AV16SdtItemUnidadesConfEmp = new SdtSdtNumeroDocumento(context);
         // The work lists are rebuilt empty on every initialize, so rows collected in one run
         // never carry into the next.
         AV19SdtRolUnidadesConfEmp = new GXBaseCollection<SdtSdtNumeroDocumento>( context, "SdtNumeroDocumento", "Multiacervo");
         P01BQ7_A51TiuCod = new string[] {""} ;
         P01BQ7_A16UndCod = new short[1] ;
         P01BQ7_A420CeuQtdMaxI = new short[1] ;
         P01BQ8_A420CeuQtdMaxI = new short[1] ;
         P01BQ8_A51TiuCod = new string[] {""} ;
         P01BQ8_A419CeuCampo1L = new string[] {""} ;
         P01BQ8_A16UndCod = new short[1] ;
         A419CeuCampo1L = "";
         P01BQ11_A51TiuCod = new string[] {""} ;
         P01BQ11_A407CecCampo1L = new string[] {""} ;
         P01BQ11_A16UndCod = new short[1] ;
         P01BQ11_A24CaeCod = new short[1] ;
         A407CecCampo1L = "";
         AV14SdtItemConfDetalhes = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV17SdtRolConfDetalhes = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         P01BQ12_A51TiuCod = new string[] {""} ;
         P01BQ12_A24CaeCod = new short[1] ;
         P01BQ12_A16UndCod = new short[1] ;
         P01BQ12_A407CecCampo1L = new string[] {""} ;
         P01BQ13_A407CecCampo1L = new string[] {""} ;
         P01BQ13_A51TiuCod = new string[] {""} ;
         P01BQ13_A1127CedInd2 = new string[] {""} ;
         P01BQ13_n1127CedInd2 = new bool[] {false} ;
         P01BQ13_A1126CecInd1 = new string[] {""} ;
         P01BQ13_n1126CecInd1 = new bool[] {false} ;
         P01BQ13_A1125CecNroDiaS = new short[1] ;
         P01BQ13_n1125CecNroDiaS = new bool[] {false} ;
         P01BQ13_A408CecHorSaba = new short[1] ;
         P01BQ13_A410CecMinSaba = new short[1] ;
         P01BQ13_A409CecHorSema = new short[1] ;
         P01BQ13_A411CecMinSema = new short[1] ;
         P01BQ13_A415CecTipPraz = new string[] {""} ;
         P01BQ13_A414CecQtdSusp = new short[1] ;
         P01BQ13_A412CecQtdMaxI = new short[1] ;
         P01BQ13_A413CecQtdPraz = new short[1] ;
         P01BQ13_A24CaeCod = new short[1] ;
         P01BQ13_A16UndCod = new short[1] ;
         A1127CedInd2 = "";
         A1126CecInd1 = "";
         A415CecTipPraz = "";
         AV8CecCampo1Livre = "";
         W407CecCampo1L = "";
         AV24TgeCodTabela = "";
         AV23TgeCodChaveInicial = "";
         AV22TgeCodChaveFinal = "";
         AV18SdtRolTabelaGenerica = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo");
         AV15SdtItemTabelaGenerica = new SdtSdtTabelaGenerica(context);
         AV27TipLeitorAuxiliar = "";
         AV21TgeCodChave = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         AV31SdtRolTipoDocUsu = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         P01BQ16_A162TgeCodChav = new string[] {""} ;
         P01BQ16_A161TgeCodTabe = new string[] {""} ;
         P01BQ16_A935TgeValCont = new string[] {""} ;
         A162TgeCodChav = "";
         A161TgeCodTabe = "";
         A935TgeValCont = "";
         AV30SdtItemTipoDocUsu = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         AV25TgeValConteudo = "";
         AV32TgeCodChavePara = "";
         AV33TgeValConteudoPara = "";
         GXt_char5 = "";
         AV20TextoLog = "";
         // The outer array is indexed by cursor number and must match getCursors and getResults.
         // Entry n lists the buffers of cursor n in the order getResults fills buf[0], buf[1] and
         // so on. Entries 2, 3, 7, 8, 12, 13, 15 and 16 are empty because those cursors only
         // write.
         pr_default = new DataStoreProvider(context, new deparatipodeleitores__default(),
            new Object[][] {
                new Object[] {
               P01BQ2_A51TiuCod, P01BQ2_A958TiuInd1
               }
               , new Object[] {
               P01BQ3_A958TiuInd1, P01BQ3_A51TiuCod, P01BQ3_A1248TiuIndPode, P01BQ3_A1064TiuTipAute, P01BQ3_n1064TiuTipAute, P01BQ3_A959TiuInd2, P01BQ3_A965TiuTipPerm, P01BQ3_A967TiuValMult, P01BQ3_A964TiuTipCalc, P01BQ3_A963TiuQtdRese,
               P01BQ3_A966TiuTipReti, P01BQ3_A962TiuQtdReno, P01BQ3_A957TiuDesCamp, P01BQ3_A960TiuIndPaga, P01BQ3_A961TiuQtdMaxD, P01BQ3_A956TiuDes
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BQ6_A51TiuCod, P01BQ6_A420CeuQtdMaxI, P01BQ6_A16UndCod
               }
               , new Object[] {
               P01BQ7_A51TiuCod, P01BQ7_A16UndCod, P01BQ7_A420CeuQtdMaxI
               }
               , new Object[] {
               P01BQ8_A420CeuQtdMaxI, P01BQ8_A51TiuCod, P01BQ8_A419CeuCampo1L, P01BQ8_A16UndCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BQ11_A51TiuCod, P01BQ11_A407CecCampo1L, P01BQ11_A16UndCod, P01BQ11_A24CaeCod
               }
               , new Object[] {
               P01BQ12_A51TiuCod, P01BQ12_A24CaeCod, P01BQ12_A16UndCod, P01BQ12_A407CecCampo1L
               }
               , new Object[] {
               P01BQ13_A407CecCampo1L, P01BQ13_A51TiuCod, P01BQ13_A1127CedInd2, P01BQ13_n1127CedInd2, P01BQ13_A1126CecInd1, P01BQ13_n1126CecInd1, P01BQ13_A1125CecNroDiaS, P01BQ13_n1125CecNroDiaS, P01BQ13_A408CecHorSaba, P01BQ13_A410CecMinSaba,
               P01BQ13_A409CecHorSema, P01BQ13_A411CecMinSema, P01BQ13_A415CecTipPraz, P01BQ13_A414CecQtdSusp, P01BQ13_A412CecQtdMaxI, P01BQ13_A413CecQtdPraz, P01BQ13_A24CaeCod, P01BQ13_A16UndCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BQ16_A162TgeCodChav, P01BQ16_A161TgeCodTabe, P01BQ16_A935TgeValCont
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A964TiuTipCalc ;
      private short A963TiuQtdRese ;
      private short A962TiuQtdReno ;
      private short A420CeuQtdMaxI ;
      private short A16UndCod ;
      /// <summary>
      /// Source CeuQtdMaxI carried into the T0092 copy.
      /// </summary>
      private short AV9CeuQtdMaxItens ;
      /// <summary>
      /// Saved CeuQtdMaxI, put back after the T0092 insert.
      /// </summary>
      private short W420CeuQtdMaxI ;
      private short A24CaeCod ;
      private short A1125CecNroDiaS ;
      private short A408CecHorSaba ;
      private short A410CecMinSaba ;
      private short A409CecHorSema ;
      private short A411CecMinSema ;
      private short A414CecQtdSusp ;
      private short A412CecQtdMaxI ;
      private short A413CecQtdPraz ;
      /// <summary>
      /// Sequence counter for the EMPRETURMA keys: set from the last target key, then raised once
      /// per source entry.
      /// </summary>
      private short AV29NroSequencia ;
      private int A961TiuQtdMaxD ;
      private int GX_INS17 ;
      /// <summary>
      /// 1-based loop indexes over the work lists. Each starts at 1 and stops after Count.
      /// </summary>
      private int AV40GXV1 ;
      private int GX_INS128 ;
      private int AV44GXV2 ;
      private int GX_INS129 ;
      private int AV47GXV3 ;
      private int AV48GXV4 ;
      private int AV50GXV5 ;
      private int AV51GXV6 ;
      private int GX_INS78 ;
      /// <summary>
      /// Bound as Decimal(13,2) by the Emt010 insert.
      /// </summary>
      private decimal A967TiuValMult ;
      private string AV13ParmCodUsuario ;
      private string AV11ParmCodTipoLeitorDe ;
      private string AV12ParmCodTipoLeitorPara ;
      /// <summary>
      /// Found flag, "S" or "N", reused by every phase.
      /// </summary>
      private string AV10IndExiste ;
      private string scmdbuf ;
      private string A51TiuCod ;
      private string A958TiuInd1 ;
      private string A1248TiuIndPode ;
      private string A1064TiuTipAute ;
      private string A959TiuInd2 ;
      private string A965TiuTipPerm ;
      private string A966TiuTipReti ;
      private string A957TiuDesCamp ;
      private string A960TiuIndPaga ;
      private string A956TiuDes ;
      /// <summary>
      /// W fields hold values swapped out of the A fields during an insert, so the following delete
      /// or restore sees the source row again.
      /// </summary>
      private string W51TiuCod ;
      private string AV28TiuInd1 ;
      private string W958TiuInd1 ;
      /// <summary>
      /// Message set by the most recent insert's status check; each later insert overwrites it.
      /// </summary>
      private string Gx_emsg ;
      private string A419CeuCampo1L ;
      private string A407CecCampo1L ;
      private string A1127CedInd2 ;
      private string A1126CecInd1 ;
      private string A415CecTipPraz ;
      private string AV8CecCampo1Livre ;
      private string W407CecCampo1L ;
      private string AV24TgeCodTabela ;
      private string AV23TgeCodChaveInicial ;
      private string AV22TgeCodChaveFinal ;
      private string AV27TipLeitorAuxiliar ;
      private string AV21TgeCodChave ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string A162TgeCodChav ;
      private string A161TgeCodTabe ;
      private string A935TgeValCont ;
      private string AV25TgeValConteudo ;
      private string AV32TgeCodChavePara ;
      private string AV33TgeValConteudoPara ;
      private string GXt_char5 ;
      private string AV20TextoLog ;
      /// <summary>
      /// n flags are true when the column was NULL. Each drives a setNull in setParameters.
      /// </summary>
      private bool n1064TiuTipAute ;
      private bool n1127CedInd2 ;
      private bool n1126CecInd1 ;
      private bool n1125CecNroDiaS ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors defined in deparatipodeleitores__default, addressed by number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P01BQ2_A51TiuCod ;
      private string[] P01BQ2_A958TiuInd1 ;
      private string[] P01BQ3_A958TiuInd1 ;
      private string[] P01BQ3_A51TiuCod ;
      private string[] P01BQ3_A1248TiuIndPode ;
      private string[] P01BQ3_A1064TiuTipAute ;
      private bool[] P01BQ3_n1064TiuTipAute ;
      private string[] P01BQ3_A959TiuInd2 ;
      private string[] P01BQ3_A965TiuTipPerm ;
      private decimal[] P01BQ3_A967TiuValMult ;
      private short[] P01BQ3_A964TiuTipCalc ;
      private short[] P01BQ3_A963TiuQtdRese ;
      private string[] P01BQ3_A966TiuTipReti ;
      private short[] P01BQ3_A962TiuQtdReno ;
      private string[] P01BQ3_A957TiuDesCamp ;
      private string[] P01BQ3_A960TiuIndPaga ;
      private int[] P01BQ3_A961TiuQtdMaxD ;
      private string[] P01BQ3_A956TiuDes ;
      private string[] P01BQ6_A51TiuCod ;
      private short[] P01BQ6_A420CeuQtdMaxI ;
      private short[] P01BQ6_A16UndCod ;
      private string[] P01BQ7_A51TiuCod ;
      private short[] P01BQ7_A16UndCod ;
      private short[] P01BQ7_A420CeuQtdMaxI ;
      private short[] P01BQ8_A420CeuQtdMaxI ;
      private string[] P01BQ8_A51TiuCod ;
      private string[] P01BQ8_A419CeuCampo1L ;
      private short[] P01BQ8_A16UndCod ;
      private string[] P01BQ11_A51TiuCod ;
      private string[] P01BQ11_A407CecCampo1L ;
      private short[] P01BQ11_A16UndCod ;
      private short[] P01BQ11_A24CaeCod ;
      private string[] P01BQ12_A51TiuCod ;
      private short[] P01BQ12_A24CaeCod ;
      private short[] P01BQ12_A16UndCod ;
      private string[] P01BQ12_A407CecCampo1L ;
      private string[] P01BQ13_A407CecCampo1L ;
      private string[] P01BQ13_A51TiuCod ;
      private string[] P01BQ13_A1127CedInd2 ;
      private bool[] P01BQ13_n1127CedInd2 ;
      private string[] P01BQ13_A1126CecInd1 ;
      private bool[] P01BQ13_n1126CecInd1 ;
      private short[] P01BQ13_A1125CecNroDiaS ;
      private bool[] P01BQ13_n1125CecNroDiaS ;
      private short[] P01BQ13_A408CecHorSaba ;
      private short[] P01BQ13_A410CecMinSaba ;
      private short[] P01BQ13_A409CecHorSema ;
      private short[] P01BQ13_A411CecMinSema ;
      private string[] P01BQ13_A415CecTipPraz ;
      private short[] P01BQ13_A414CecQtdSusp ;
      private short[] P01BQ13_A412CecQtdMaxI ;
      private short[] P01BQ13_A413CecQtdPraz ;
      private short[] P01BQ13_A24CaeCod ;
      private short[] P01BQ13_A16UndCod ;
      private string[] P01BQ16_A162TgeCodChav ;
      private string[] P01BQ16_A161TgeCodTabe ;
      private string[] P01BQ16_A935TgeValCont ;
      /// <summary>
      /// Work lists filled by the collect loops and then walked by index: T0093 pairs,
      /// generic-table entries, T0092 units and TIPODOCUSU keys.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV17SdtRolConfDetalhes ;
      private GXBaseCollection<SdtSdtTabelaGenerica> AV18SdtRolTabelaGenerica ;
      private GXBaseCollection<SdtSdtNumeroDocumento> AV19SdtRolUnidadesConfEmp ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV31SdtRolTipoDocUsu ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV14SdtItemConfDetalhes ;
      private SdtSdtTabelaGenerica AV15SdtItemTabelaGenerica ;
      private SdtSdtNumeroDocumento AV16SdtItemUnidadesConfEmp ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV30SdtItemTipoDocUsu ;
   }

   /// <summary>
   /// Holds the SQL and parameter binding for every cursor. Four places must agree by cursor
   /// number: the position in getCursors, the def entry, and the case labels in getResults and
   /// setParameters.
   /// </summary>
   public class deparatipodeleitores__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Select cursors (0, 1, 4, 5, 6, 9, 10, 11 and 14) become ForEachCursor; the writes become
      /// UpdateCursor. The position here is the number executePrivate passes to execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
       };
    }

    /// <summary>
    /// Static, so every instance shares it. cursorDefinitions fills it only when it is still null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01BQ2;
          // Each ParDef gives the name, type, length and scale of one bound parameter, in
          // placeholder order. Codes are bound as fixed-length NChar 10.
          prmP01BQ2 = new Object[] {
          new ParDef("AV12ParmCodTipoLeitorPara",GXType.NChar,10,0)
          };
          Object[] prmP01BQ3;
          prmP01BQ3 = new Object[] {
          new ParDef("AV11ParmCodTipoLeitorDe",GXType.NChar,10,0)
          };
          Object[] prmP01BQ4;
          // Fifteen parameters in INSERT column order. TiuTipAute is the one nullable column and
          // is fed by the null flag in setParameters case 2.
          prmP01BQ4 = new Object[] {
          new ParDef("TiuCod",GXType.NChar,10,0) ,
          new ParDef("TiuDes",GXType.NChar,50,0) ,
          new ParDef("TiuQtdMaxD",GXType.Int32,10,0) ,
          new ParDef("TiuIndPaga",GXType.NChar,1,0) ,
          new ParDef("TiuDesCamp",GXType.NChar,50,0) ,
          new ParDef("TiuQtdReno",GXType.Int16,3,0) ,
          new ParDef("TiuTipReti",GXType.NChar,1,0) ,
          new ParDef("TiuQtdRese",GXType.Int16,3,0) ,
          new ParDef("TiuTipCalc",GXType.Int16,3,0) ,
          new ParDef("TiuValMult",GXType.Decimal,13,2) ,
          new ParDef("TiuTipPerm",GXType.NChar,1,0) ,
          new ParDef("TiuInd1",GXType.NChar,1,0) ,
          new ParDef("TiuInd2",GXType.NChar,1,0) ,
          new ParDef("TiuTipAute",GXType.NChar,10,0){Nullable=true} ,
          new ParDef("TiuIndPode",GXType.NChar,1,0)
          };
          Object[] prmP01BQ5;
          prmP01BQ5 = new Object[] {
          new ParDef("AV12ParmCodTipoLeitorPara",GXType.NChar,10,0) ,
          new ParDef("AV11ParmCodTipoLeitorDe",GXType.NChar,10,0)
          };
          Object[] prmP01BQ6;
          prmP01BQ6 = new Object[] {
          new ParDef("AV11ParmCodTipoLeitorDe",GXType.NChar,10,0)
          };
          Object[] prmP01BQ7;
          // The unit number is bound as Int32, which is why setParameters unboxes it as int.
          prmP01BQ7 = new Object[] {
          new ParDef("AV16SdtItemUnidadesConfEmp__Nrodocumento",GXType.Int32,9,0) ,
          new ParDef("AV12ParmCodTipoLeitorPara",GXType.NChar,10,0)
          };
          Object[] prmP01BQ8;
          prmP01BQ8 = new Object[] {
          new ParDef("AV16SdtItemUnidadesConfEmp__Nrodocumento",GXType.Int32,9,0) ,
          new ParDef("AV11ParmCodTipoLeitorDe",GXType.NChar,10,0)
          };
          Object[] prmP01BQ9;
          prmP01BQ9 = new Object[] {
          new ParDef("UndCod",GXType.Int16,3,0) ,
          new ParDef("TiuCod",GXType.NChar,10,0) ,
          new ParDef("CeuQtdMaxI",GXType.Int16,3,0) ,
          new ParDef("CeuCampo1L",GXType.NChar,60,0)
          };
          Object[] prmP01BQ10;
          prmP01BQ10 = new Object[] {
          new ParDef("UndCod",GXType.Int16,3,0) ,
          new ParDef("TiuCod",GXType.NChar,10,0)
          };
          Object[] prmP01BQ11;
          prmP01BQ11 = new Object[] {
          new ParDef("AV11ParmCodTipoLeitorDe",GXType.NChar,10,0)
          };
          Object[] prmP01BQ12;
          // Numero1 and Numero2 are bound as Int64 and unboxed as long in setParameters.
          prmP01BQ12 = new Object[] {
          new ParDef("AV14SdtItemConfDetalhes__Numero1",GXType.Int64,10,0) ,
          new ParDef("AV12ParmCodTipoLeitorPara",GXType.NChar,10,0) ,
          new ParDef("AV14SdtItemConfDetalhes__Numero2",GXType.Int64,10,0)
          };
          Object[] prmP01BQ13;
          prmP01BQ13 = new Object[] {
          new ParDef("AV14SdtItemConfDetalhes__Numero1",GXType.Int64,10,0) ,
          new ParDef("AV11ParmCodTipoLeitorDe",GXType.NChar,10,0) ,
          new ParDef("AV14SdtItemConfDetalhes__Numero2",GXType.Int64,10,0)
          };
          Object[] prmP01BQ14;
          // Fifteen T0093 columns in INSERT order. CecNroDiaS, CecInd1 and CedInd2 are nullable.
          prmP01BQ14 = new Object[] {
          new ParDef("UndCod",GXType.Int16,3,0) ,
          new ParDef("TiuCod",GXType.NChar,10,0) ,
          new ParDef("CaeCod",GXType.Int16,3,0) ,
          new ParDef("CecQtdPraz",GXType.Int16,3,0) ,
          new ParDef("CecQtdMaxI",GXType.Int16,3,0) ,
          new ParDef("CecQtdSusp",GXType.Int16,3,0) ,
          new ParDef("CecTipPraz",GXType.NChar,1,0) ,
          new ParDef("CecMinSema",GXType.Int16,3,0) ,
          new ParDef("CecHorSema",GXType.Int16,3,0) ,
          new ParDef("CecMinSaba",GXType.Int16,3,0) ,
          new ParDef("CecHorSaba",GXType.Int16,3,0) ,
          new ParDef("CecCampo1Livre",GXType.NChar,60,0) ,
          new ParDef("CecNroDiaS",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("CecInd1",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("CedInd2",GXType.NChar,1,0){Nullable=true}
          };
          Object[] prmP01BQ15;
          prmP01BQ15 = new Object[] {
          new ParDef("UndCod",GXType.Int16,3,0) ,
          new ParDef("TiuCod",GXType.NChar,10,0) ,
          new ParDef("CaeCod",GXType.Int16,3,0)
          };
          Object[] prmP01BQ16;
          // Named after the source code but it carries the LIKE pattern. It is declared NChar 19,
          // the length of TgeCodChav, not 10.
          prmP01BQ16 = new Object[] {
          new ParDef("AV24TgeCodTabela",GXType.NChar,10,0) ,
          new ParDef("AV11ParmCodTipoLeitorDe",GXType.NChar,19,0)
          };
          Object[] prmP01BQ17;
          prmP01BQ17 = new Object[] {
          new ParDef("TgeCodTabe",GXType.NChar,10,0) ,
          new ParDef("TgeCodChav",GXType.NChar,19,0) ,
          new ParDef("TgeValCont",GXType.NChar,100,0)
          };
          Object[] prmP01BQ18;
          prmP01BQ18 = new Object[] {
          new ParDef("AV11ParmCodTipoLeitorDe",GXType.NChar,10,0)
          };
          // Placeholders (:Name) follow the ParDef lists. Every write runs between SAVEPOINT
          // gxupdate and RELEASE SAVEPOINT and is left uncommitted until cleanup. The three
          // inserts use GX_SQLNONE_IGNOREDUP, while updates and deletes take the default mask.
          def= new CursorDef[] {
              new CursorDef("P01BQ2", "SELECT TiuCod, TiuInd1 FROM Emt010 WHERE TiuCod = ( :AV12ParmCodTipoLeitorPara) ORDER BY TiuCod, TiuInd1  OPTIMIZE FOR 1 ROW",true, GxErrorMask.GX_NOMASK, false, this,prmP01BQ2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BQ3", "SELECT TiuInd1, TiuCod, TiuIndPode, TiuTipAute, TiuInd2, TiuTipPerm, TiuValMult, TiuTipCalc, TiuQtdRese, TiuTipReti, TiuQtdReno, TiuDesCamp, TiuIndPaga, TiuQtdMaxD, TiuDes FROM Emt010 WHERE TiuCod = ( :AV11ParmCodTipoLeitorDe) ORDER BY TiuInd1  OPTIMIZE FOR 1 ROW",true, GxErrorMask.GX_NOMASK, false, this,prmP01BQ3,100, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01BQ4", "SAVEPOINT gxupdate;INSERT INTO Emt010(TiuCod, TiuDes, TiuQtdMaxD, TiuIndPaga, TiuDesCamp, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuTipCalc, TiuValMult, TiuTipPerm, TiuInd1, TiuInd2, TiuTipAute, TiuIndPode) VALUES(:TiuCod, :TiuDes, :TiuQtdMaxD, :TiuIndPaga, :TiuDesCamp, :TiuQtdReno, :TiuTipReti, :TiuQtdRese, :TiuTipCalc, :TiuValMult, :TiuTipPerm, :TiuInd1, :TiuInd2, :TiuTipAute, :TiuIndPode);RELEASE SAVEPOINT gxupdate;", GxErrorMask.GX_SQLNONE_IGNOREDUP,prmP01BQ4)
             ,new CursorDef("P01BQ5", "SAVEPOINT gxupdate;UPDATE Emt011 SET TiuCod=:AV12ParmCodTipoLeitorPara  WHERE TiuCod = :AV11ParmCodTipoLeitorDe;RELEASE SAVEPOINT gxupdate;",prmP01BQ5)
             ,new CursorDef("P01BQ6", "SELECT TiuCod, CeuQtdMaxI, UndCod FROM T0092 WHERE TiuCod = ( :AV11ParmCodTipoLeitorDe) ORDER BY TiuCod, UndCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BQ6,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BQ7", "SELECT TiuCod, UndCod, CeuQtdMaxI FROM T0092 WHERE UndCod = ( :AV16SdtItemUnidadesConfEmp__Nrodocumento) AND TiuCod = ( :AV12ParmCodTipoLeitorPara) ORDER BY UndCod, TiuCod  OPTIMIZE FOR 1 ROW",true, GxErrorMask.GX_NOMASK, false, this,prmP01BQ7,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BQ8", "SELECT CeuQtdMaxI, TiuCod, CeuCampo1L, UndCod FROM T0092 WHERE UndCod = ( :AV16SdtItemUnidadesConfEmp__Nrodocumento) AND TiuCod = ( :AV11ParmCodTipoLeitorDe) ORDER BY UndCod, TiuCod  OPTIMIZE FOR 1 ROW",true, GxErrorMask.GX_NOMASK, false, this,prmP01BQ8,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BQ9", "SAVEPOINT gxupdate;INSERT INTO T0092(UndCod, TiuCod, CeuQtdMaxI, CeuCampo1L) VALUES(:UndCod, :TiuCod, :CeuQtdMaxI, :CeuCampo1L);RELEASE SAVEPOINT gxupdate;", GxErrorMask.GX_SQLNONE_IGNOREDUP,prmP01BQ9)
             ,new CursorDef("P01BQ10", "SAVEPOINT gxupdate;DELETE FROM T0092  WHERE UndCod = :UndCod and TiuCod = :TiuCod;RELEASE SAVEPOINT gxupdate;",prmP01BQ10)
             ,new CursorDef("P01BQ11", "SELECT TiuCod, CecCampo1Livre, UndCod, CaeCod FROM T0093 WHERE TiuCod = ( :AV11ParmCodTipoLeitorDe) ORDER BY TiuCod, UndCod, CaeCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BQ11,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BQ12", "SELECT TiuCod, CaeCod, UndCod, CecCampo1Livre FROM T0093 WHERE UndCod = ( :AV14SdtItemConfDetalhes__Numero1) AND TiuCod = ( :AV12ParmCodTipoLeitorPara) AND CaeCod = ( :AV14SdtItemConfDetalhes__Numero2) ORDER BY UndCod, TiuCod, CaeCod  OPTIMIZE FOR 1 ROW",true, GxErrorMask.GX_NOMASK, false, this,prmP01BQ12,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BQ13", "SELECT CecCampo1Livre, TiuCod, CedInd2, CecInd1, CecNroDiaS, CecHorSaba, CecMinSaba, CecHorSema, CecMinSema, CecTipPraz, CecQtdSusp, CecQtdMaxI, CecQtdPraz, CaeCod, UndCod FROM T0093 WHERE UndCod = ( :AV14SdtItemConfDetalhes__Numero1) AND TiuCod = ( :AV11ParmCodTipoLeitorDe) AND CaeCod = ( :AV14SdtItemConfDetalhes__Numero2) ORDER BY UndCod, TiuCod, CaeCod  OPTIMIZE FOR 1 ROW",true, GxErrorMask.GX_NOMASK, false, this,prmP01BQ13,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BQ14", "SAVEPOINT gxupdate;INSERT INTO T0093(UndCod, TiuCod, CaeCod, CecQtdPraz, CecQtdMaxI, CecQtdSusp, CecTipPraz, CecMinSema, CecHorSema, CecMinSaba, CecHorSaba, CecCampo1Livre, CecNroDiaS, CecInd1, CedInd2) VALUES(:UndCod, :TiuCod, :CaeCod, :CecQtdPraz, :CecQtdMaxI, :CecQtdSusp, :CecTipPraz, :CecMinSema, :CecHorSema, :CecMinSaba, :CecHorSaba, :CecCampo1Livre, :CecNroDiaS, :CecInd1, :CedInd2);RELEASE SAVEPOINT gxupdate;", GxErrorMask.GX_SQLNONE_IGNOREDUP,prmP01BQ14)
             ,new CursorDef("P01BQ15", "SAVEPOINT gxupdate;DELETE FROM T0093  WHERE UndCod = :UndCod and TiuCod = :TiuCod and CaeCod = :CaeCod;RELEASE SAVEPOINT gxupdate;",prmP01BQ15)
             ,new CursorDef("P01BQ16", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = ( :AV24TgeCodTabela) AND TgeCodChav like ( :AV11ParmCodTipoLeitorDe) ORDER BY TgeCodTabe, TgeCodChav ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BQ16,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BQ17", "SAVEPOINT gxupdate;INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES(:TgeCodTabe, :TgeCodChav, :TgeValCont);RELEASE SAVEPOINT gxupdate;", GxErrorMask.GX_SQLNONE_IGNOREDUP,prmP01BQ17)
             ,new CursorDef("P01BQ18", "SAVEPOINT gxupdate;UPDATE Emt010 SET TiuInd1='I'  WHERE TiuCod = :AV11ParmCodTipoLeitorDe;RELEASE SAVEPOINT gxupdate;",prmP01BQ18)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize. Column numbers are 1-based
    /// positions in the SELECT list. A nullable column takes two buf slots, its value and then its
    /// wasNull flag. Write cursors have no case here.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
             // Column 4, TiuTipAute, fills buf[3] and its null flag buf[4]. From column 5 on, the
             // buf index equals the column number, up to column 15 in buf[15].
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 10);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 1);
                ((string[]) buf[6])[0] = rslt.getString(6, 1);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(7);
                ((short[]) buf[8])[0] = rslt.getShort(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((string[]) buf[10])[0] = rslt.getString(10, 1);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((string[]) buf[12])[0] = rslt.getString(12, 50);
                ((string[]) buf[13])[0] = rslt.getString(13, 1);
                ((int[]) buf[14])[0] = rslt.getInt(14);
                ((string[]) buf[15])[0] = rslt.getString(15, 50);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // CecCampo1Livre is read with getVarchar, with no fixed length, though the T0093
             // insert binds it as NChar 60.
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
             // Columns 3, 4 and 5 are nullable and each adds a flag slot. Column 3 goes to buf[2]
             // and buf[3], column 5 to buf[6] and buf[7], and from column 6 on the buf index is
             // the column number plus 2, ending with column 15 in buf[17].
             case 11 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((short[]) buf[8])[0] = rslt.getShort(6);
                ((short[]) buf[9])[0] = rslt.getShort(7);
                ((short[]) buf[10])[0] = rslt.getShort(8);
                ((short[]) buf[11])[0] = rslt.getShort(9);
                ((string[]) buf[12])[0] = rslt.getString(10, 1);
                ((short[]) buf[13])[0] = rslt.getShort(11);
                ((short[]) buf[14])[0] = rslt.getShort(12);
                ((short[]) buf[15])[0] = rslt.getShort(13);
                ((short[]) buf[16])[0] = rslt.getShort(14);
                ((short[]) buf[17])[0] = rslt.getShort(15);
                return;
             // Key read at fixed length 19, table code at 10, content as varchar.
             case 14 :
                ((string[]) buf[0])[0] = rslt.getString(1, 19);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
       }
    }

    /// <summary>
    /// Binds the parms array given to pr_default.execute. Each cast is an unbox, so every element
    /// must be boxed as exactly the type cast here or an InvalidCastException is thrown.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             // Parameter 14, TiuTipAute, takes its null flag from parms[13] and its value from
             // parms[14]. The flag slot shifts the last parameter to parms[15].
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (string)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameter(9, (short)parms[8]);
                stmt.SetParameter(10, (decimal)parms[9]);
                stmt.SetParameter(11, (string)parms[10]);
                stmt.SetParameter(12, (string)parms[11]);
                stmt.SetParameter(13, (string)parms[12]);
                // When the flag is true, NULL is bound and parms[14] is ignored.
                if ( (bool)parms[13] )
                {
                   stmt.setNull( 14 );
                }
                else
                {
                   stmt.SetParameter(14, (string)parms[14]);
                }
                stmt.SetParameter(15, (string)parms[15]);
                return;
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 4 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             // Cursors 5 and 6 need the unit number boxed as an int.
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 6 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 7 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                return;
             case 8 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 9 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             // Cursors 10 and 11 need both pair numbers boxed as long.
             case 10 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             case 11 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             // The three nullable columns shift the slots. Parameter 13 uses flag parms[12] and
             // value parms[13], parameter 14 flag parms[14] and value parms[15], and parameter 15
             // flag parms[16] and value parms[17].
             case 12 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (string)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameter(9, (short)parms[8]);
                stmt.SetParameter(10, (short)parms[9]);
                stmt.SetParameter(11, (short)parms[10]);
                stmt.SetParameter(12, (string)parms[11]);
                if ( (bool)parms[12] )
                {
                   stmt.setNull( 13 );
                }
                else
                {
                   stmt.SetParameter(13, (short)parms[13]);
                }
                if ( (bool)parms[14] )
                {
                   stmt.setNull( 14 );
                }
                else
                {
                   stmt.SetParameter(14, (string)parms[15]);
                }
                if ( (bool)parms[16] )
                {
                   stmt.setNull( 15 );
                }
                else
                {
                   stmt.SetParameter(15, (string)parms[17]);
                }
                return;
             case 13 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             // The second value is the LIKE pattern built in executePrivate, not the plain source
             // code.
             case 14 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 15 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                return;
             case 16 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }

 }

}
