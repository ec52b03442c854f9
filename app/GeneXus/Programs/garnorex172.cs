/*
 * Copies data held under one A52UsbCod value (AV15UsbCodDe) to another (AV16UsbCodPara) across a
 * series of tables, as one unit of work that cleanup commits at the end. executePrivate reads the
 * first row under the source code, may insert a copy of it under the target code, and may run a
 * cursor keyed by the source code. Each later table is handled either by one cursor that takes the
 * target and source codes, or by a loop that inserts each source row under the target code and
 * then runs a per-row cursor with the old key. Every cursor runs through pr_default, which
 * initialize builds with the row buffers the select cursors fill. execute runs this on the
 * caller's thread, while executeSubmit runs it in a separate instance on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the inputs, every row buffer and the shared working fields as instance state, so one
   /// instance serves one run. The same column fields, A52UsbCod above all, are reused by every
   /// section, which is why each loop saves and restores them.
   /// </summary>
   public class garnorex172 : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and loads the data stores. IsMain is set so that
      /// cleanup also closes the connections this instance opened.
      /// </summary>
      public garnorex172( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use shares the caller's context, so work goes through the caller's data stores.
      /// IsMain stays false, so cleanup commits but leaves the connections open.
      /// </summary>
      public garnorex172( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds no resources of its own, so there is nothing to free here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously: the inputs go into the AV fields, initialize builds the cursors,
      /// executePrivate does the work and commits, and the four values are copied back.
      /// executePrivate never assigns AV15, AV16, AV11 or AV12, so each ref argument comes back as
      /// it went in. IndDelUsb is acted on only when it equals "S", and IndParaJaExiste only when
      /// it equals "N". Any other value skips that step.
      /// </summary>
      public void execute( ref string aP0_UsbCodDe ,
                           ref string aP1_UsbCodPara ,
                           ref string aP2_IndDelUsb ,
                           ref string aP3_IndParaJaExiste )
      {
         this.AV15UsbCodDe = aP0_UsbCodDe;
         this.AV16UsbCodPara = aP1_UsbCodPara;
         this.AV11IndDelUsb = aP2_IndDelUsb;
         this.AV12IndParaJaExiste = aP3_IndParaJaExiste;
         // initialize must come after the inputs are set and before executePrivate, since it
         // creates pr_default and the buffers the cursors write to. Before it runs, pr_default is
         // null.
         initialize();
         executePrivate();
         aP0_UsbCodDe=this.AV15UsbCodDe;
         aP1_UsbCodPara=this.AV16UsbCodPara;
         aP2_IndDelUsb=this.AV11IndDelUsb;
         aP3_IndParaJaExiste=this.AV12IndParaJaExiste;
      }

      /// <summary>
      /// This three-argument form returns IndParaJaExiste. The fourth ref that execute receives is
      /// this object's own aP3_IndParaJaExiste field, not a caller value, so the flag that decides
      /// whether the first row is copied comes from that field.
      /// </summary>
      public string executeUdp( ref string aP0_UsbCodDe ,
                                ref string aP1_UsbCodPara ,
                                ref string aP2_IndDelUsb )
      {
         execute(ref aP0_UsbCodDe, ref aP1_UsbCodPara, ref aP2_IndDelUsb, ref aP3_IndParaJaExiste);
         // execute copies AV12IndParaJaExiste back into the field and nothing changes it in
         // between, so the value returned equals what the field held before the call.
         return AV12IndParaJaExiste ;
      }

      /// <summary>
      /// Queues the work on the thread pool and returns at once. A new standalone instance gets
      /// copies of the inputs and the submit configuration of this context. It is initialized here,
      /// on the calling thread, before it is queued.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCodDe ,
                                 ref string aP1_UsbCodPara ,
                                 ref string aP2_IndDelUsb ,
                                 ref string aP3_IndParaJaExiste )
      {
         garnorex172 objpabp172;
         objpabp172 = new garnorex172();
         objpabp172.AV15UsbCodDe = aP0_UsbCodDe;
         objpabp172.AV16UsbCodPara = aP1_UsbCodPara;
         objpabp172.AV11IndDelUsb = aP2_IndDelUsb;
         objpabp172.AV12IndParaJaExiste = aP3_IndParaJaExiste;
         objpabp172.context.SetSubmitInitialConfig(context);
         objpabp172.initialize();
         // The new instance is passed as the callback state. executePrivateCatch casts it back and
         // runs it, so the run uses that instance's fields and not this object's.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpabp172);
         // These copy back this object's own AV fields, which executeSubmit never sets, and not
         // those of the queued instance. The caller therefore receives whatever this object held
         // and no result of the background run. Nothing here waits for that run to end.
         aP0_UsbCodDe=this.AV15UsbCodDe;
         aP1_UsbCodPara=this.AV16UsbCodPara;
         aP2_IndDelUsb=this.AV11IndDelUsb;
         aP3_IndParaJaExiste=this.AV12IndParaJaExiste;
      }

      /// <summary>
      /// Thread-pool entry point. stateInfo must be a garnorex172 that has already been
      /// initialized, as executeSubmit prepares it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex172)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Sections run in a fixed order: the main row first, then each related table in turn. In
      /// every copy loop the insert under the target code comes before the per-row cursor on the
      /// old key. A52UsbCod is set back to the old code between the two calls, because the same
      /// field feeds both.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00FX2 */
         pr_default.execute(0, new Object[] {AV15UsbCodDe});
         // Status 101 means the cursor has no more rows. When no row matches the source code, the
         // body never runs, so neither the copy nor the IndDelUsb step happens, but every later
         // section still runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Reads the current row out of the one-element buffers the cursor fills. Each nullable
            // column comes with its n flag, so the insert below can write nulls back as nulls.
            A1004UsbIndAtiv = P00FX2_A1004UsbIndAtiv[0];
            A52UsbCod = P00FX2_A52UsbCod[0];
            A989UsbCampo1L = P00FX2_A989UsbCampo1L[0];
            A1108UsbNroUnid = P00FX2_A1108UsbNroUnid[0];
            n1108UsbNroUnid = P00FX2_n1108UsbNroUnid[0];
            A1097UsbNomConj = P00FX2_A1097UsbNomConj[0];
            n1097UsbNomConj = P00FX2_n1097UsbNomConj[0];
            A1096UsbNomMae = P00FX2_A1096UsbNomMae[0];
            n1096UsbNomMae = P00FX2_n1096UsbNomMae[0];
            A1095UsbNomPai = P00FX2_A1095UsbNomPai[0];
            n1095UsbNomPai = P00FX2_n1095UsbNomPai[0];
            A1094UsbDscComp = P00FX2_A1094UsbDscComp[0];
            n1094UsbDscComp = P00FX2_n1094UsbDscComp[0];
            A55SltNro = P00FX2_A55SltNro[0];
            n55SltNro = P00FX2_n55SltNro[0];
            A54LtrNro = P00FX2_A54LtrNro[0];
            n54LtrNro = P00FX2_n54LtrNro[0];
            A1020UsbValSenh = P00FX2_A1020UsbValSenh[0];
            A1016UsbNroPIS = P00FX2_A1016UsbNroPIS[0];
            A58UsbNroCPF = P00FX2_A58UsbNroCPF[0];
            A1002UsbDscOrga = P00FX2_A1002UsbDscOrga[0];
            A1015UsbNroIden = P00FX2_A1015UsbNroIden[0];
            A1018UsbQtdDias = P00FX2_A1018UsbQtdDias[0];
            A57UsbPriorid = P00FX2_A57UsbPriorid[0];
            A53SetCod = P00FX2_A53SetCod[0];
            n53SetCod = P00FX2_n53SetCod[0];
            A1010UsbNroCelu = P00FX2_A1010UsbNroCelu[0];
            A1009UsbNomPais = P00FX2_A1009UsbNomPais[0];
            A993UsbDatReno = P00FX2_A993UsbDatReno[0];
            A990UsbDatAtua = P00FX2_A990UsbDatAtua[0];
            A994UsbDatSusp = P00FX2_A994UsbDatSusp[0];
            A1000UsbDesSenh = P00FX2_A1000UsbDesSenh[0];
            A1003UsbEndElet = P00FX2_A1003UsbEndElet[0];
            A1008UsbNomFoto = P00FX2_A1008UsbNomFoto[0];
            A995UsbDatUltI = P00FX2_A995UsbDatUltI[0];
            A1019UsbTurma = P00FX2_A1019UsbTurma[0];
            A1012UsbNroDigV = P00FX2_A1012UsbNroDigV[0];
            A1021UsbVerCart = P00FX2_A1021UsbVerCart[0];
            A51TiuCod = P00FX2_A51TiuCod[0];
            A999UsbDesObse = P00FX2_A999UsbDesObse[0];
            A996UsbDatVali = P00FX2_A996UsbDatVali[0];
            A1017UsbNroRama = P00FX2_A1017UsbNroRama[0];
            A1014UsbNroFonT = P00FX2_A1014UsbNroFonT[0];
            A998UsbDesLoca = P00FX2_A998UsbDesLoca[0];
            A1013UsbNroFone = P00FX2_A1013UsbNroFone[0];
            A1001UsbDesUF = P00FX2_A1001UsbDesUF[0];
            A1011UsbNroCep = P00FX2_A1011UsbNroCep[0];
            A1007UsbNomCida = P00FX2_A1007UsbNomCida[0];
            A1006UsbNomBair = P00FX2_A1006UsbNomBair[0];
            A997UsbDesEnde = P00FX2_A997UsbDesEnde[0];
            A991UsbDatCada = P00FX2_A991UsbDatCada[0];
            A1005UsbIndSexo = P00FX2_A1005UsbIndSexo[0];
            A992UsbDatNasc = P00FX2_A992UsbDatNasc[0];
            A56UsbNomSemA = P00FX2_A56UsbNomSemA[0];
            A888UsbNom = P00FX2_A888UsbNom[0];
            // W52UsbCod keeps the source code so that A52UsbCod can be pointed at the target for
            // the insert and set back afterwards.
            W52UsbCod = A52UsbCod;
            // Copies only when the flag is exactly "N", which is when StrCmp returns 0. The copy
            // keeps every column of the source row except the code and A1004UsbIndAtiv.
            if ( StringUtil.StrCmp(AV12IndParaJaExiste, "N") == 0 )
            {
               W52UsbCod = A52UsbCod;
               W1004UsbIndAtiv = A1004UsbIndAtiv;
               A52UsbCod = AV16UsbCodPara;
               // The copy is always inserted with A1004UsbIndAtiv "S", whatever the source row
               // held. The source value waits in W1004UsbIndAtiv and is put back below.
               A1004UsbIndAtiv = "S";
               // The argument order must match the parameter order of cursor 1. Each nullable
               // column passes its n flag just before its value.
               pr_default.execute(1, new Object[] {A52UsbCod, A888UsbNom, A56UsbNomSemA, A992UsbDatNasc, A1005UsbIndSexo, A991UsbDatCada, A997UsbDesEnde, A1006UsbNomBair, A1007UsbNomCida, A1011UsbNroCep, A1001UsbDesUF, A1013UsbNroFone, A998UsbDesLoca, A1014UsbNroFonT, A1017UsbNroRama, A1004UsbIndAtiv, A996UsbDatVali, A999UsbDesObse, A51TiuCod, A1021UsbVerCart, A1012UsbNroDigV, A1019UsbTurma, A995UsbDatUltI, A1008UsbNomFoto, A1003UsbEndElet, A1000UsbDesSenh, A994UsbDatSusp, A990UsbDatAtua, A993UsbDatReno, A1009UsbNomPais, A1010UsbNroCelu, n53SetCod, A53SetCod, A57UsbPriorid, A1018UsbQtdDias, A1015UsbNroIden, A1002UsbDscOrga, A58UsbNroCPF, A1016UsbNroPIS, A1020UsbValSenh, n54LtrNro, A54LtrNro, n55SltNro, A55SltNro, n1094UsbDscComp, A1094UsbDscComp, n1095UsbNomPai, A1095UsbNomPai, n1096UsbNomMae, A1096UsbNomMae, n1097UsbNomConj, A1097UsbNomConj, n1108UsbNroUnid, A1108UsbNroUnid, A989UsbCampo1L});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("Emt011");
               // Status 1 from an insert cursor is the only failure this code checks. It sets
               // Gx_err to 1 and Gx_emsg to the GXM_noupdate message and carries on, so the later
               // sections still run.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Restores the source code and flag, so the IndDelUsb step below works on the
               // source row and not on the copy.
               A52UsbCod = W52UsbCod;
               A1004UsbIndAtiv = W1004UsbIndAtiv;
            }
            // Runs only when IndDelUsb is exactly "S", independently of the copy. With
            // IndParaJaExiste "S" and IndDelUsb "S", nothing is copied, but this cursor still runs
            // with the source code.
            if ( StringUtil.StrCmp(AV11IndDelUsb, "S") == 0 )
            {
               pr_default.execute(2, new Object[] {A52UsbCod});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("Emt011");
            }
            // Only the first matching row is used; any further rows under the source code are left
            // unread.
            A52UsbCod = W52UsbCod;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Cursor 3 takes only the target code. It runs before the copy loop below writes rows
         // under that code, and marks Emt013 as changed in the smart cache.
         pr_default.execute(3, new Object[] {AV16UsbCodPara});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("Emt013");
         /* Using cursor P00FX6 */
         pr_default.execute(4, new Object[] {AV15UsbCodDe});
         // For each row under the source code, inserts a copy under the target code with the same
         // A88UcpCodCamp, value and type, then runs cursor 6 with the source code and that
         // A88UcpCodCamp. With three source rows, this gives three inserts and three per-row
         // calls, interleaved.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A982UcpTipCamp = P00FX6_A982UcpTipCamp[0];
            A52UsbCod = P00FX6_A52UsbCod[0];
            A983UcpValCont = P00FX6_A983UcpValCont[0];
            A88UcpCodCamp = P00FX6_A88UcpCodCamp[0];
            W52UsbCod = A52UsbCod;
            // AV14UcpTipCampo receives the type and is then assigned straight back, so the copy's
            // type equals the source row's type.
            AV14UcpTipCampo = A982UcpTipCamp;
            W52UsbCod = A52UsbCod;
            W982UcpTipCamp = A982UcpTipCamp;
            A52UsbCod = AV16UsbCodPara;
            A982UcpTipCamp = AV14UcpTipCampo;
            pr_default.execute(5, new Object[] {A52UsbCod, A88UcpCodCamp, A983UcpValCont, A982UcpTipCamp});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("Emt013");
            // Gx_err is overwritten on every row, so after the loop it shows only the last
            // insert's outcome. For example, a failure on the first of two rows followed by a
            // success leaves Gx_err at 0.
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Restores the source code, because cursor 6 must be keyed by the old row and not the
            // new one.
            A52UsbCod = W52UsbCod;
            A982UcpTipCamp = W982UcpTipCamp;
            pr_default.execute(6, new Object[] {A52UsbCod, A88UcpCodCamp});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("Emt013");
            A52UsbCod = W52UsbCod;
            // Fetches the next source row into the same buffers. The loop ends when this sets
            // status 101.
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // Same pattern as the section above, for EMT014: one cursor keyed by the target code,
         // then a copy loop.
         pr_default.execute(7, new Object[] {AV16UsbCodPara});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("EMT014");
         /* Using cursor P00FX10 */
         pr_default.execute(8, new Object[] {AV15UsbCodDe});
         while ( (pr_default.getStatus(8) != 101) )
         {
            // A59UsnNroSeq is copied unchanged, so each copy keeps its source sequence number
            // under the new code. Source rows with sequence 1 and 2 become target rows 1 and 2.
            A1022UsnDesAnot = P00FX10_A1022UsnDesAnot[0];
            A52UsbCod = P00FX10_A52UsbCod[0];
            A60UsnValRecu = P00FX10_A60UsnValRecu[0];
            // A60UsnValRecu is nullable, and its n flag travels with it into the insert.
            n60UsnValRecu = P00FX10_n60UsnValRecu[0];
            A59UsnNroSeq = P00FX10_A59UsnNroSeq[0];
            W52UsbCod = A52UsbCod;
            AV21UsnDesAnotacoes = A1022UsnDesAnot;
            W52UsbCod = A52UsbCod;
            W1022UsnDesAnot = A1022UsnDesAnot;
            A52UsbCod = AV16UsbCodPara;
            A1022UsnDesAnot = AV21UsnDesAnotacoes;
            // Cursor 9 inserts the copy. Cursor 10 then runs on the old key, made of the source
            // code and A59UsnNroSeq.
            pr_default.execute(9, new Object[] {A52UsbCod, A59UsnNroSeq, A1022UsnDesAnot, n60UsnValRecu, A60UsnValRecu});
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("EMT014");
            if ( (pr_default.getStatus(9) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A52UsbCod = W52UsbCod;
            A1022UsnDesAnot = W1022UsnDesAnot;
            pr_default.execute(10, new Object[] {A52UsbCod, A59UsnNroSeq});
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("EMT014");
            A52UsbCod = W52UsbCod;
            pr_default.readNext(8);
         }
         pr_default.close(8);
         // Cursors 11 to 14 each take the target and source codes, in that order, and run once for
         // a whole table with no row loop. Each one marks its own table as changed in the smart
         // cache.
         pr_default.execute(11, new Object[] {AV16UsbCodPara, AV15UsbCodDe});
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("Emt012");
         pr_default.execute(12, new Object[] {AV16UsbCodPara, AV15UsbCodDe});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("Abt019");
         pr_default.execute(13, new Object[] {AV16UsbCodPara, AV15UsbCodDe});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("Abt035");
         pr_default.execute(14, new Object[] {AV16UsbCodPara, AV15UsbCodDe});
         pr_default.close(14);
         dsDefault.SmartCacheProvider.SetUpdated("Abt020");
         // Cursor 15 takes only the target code and runs ahead of the T0061 copy loop that
         // follows.
         pr_default.execute(15, new Object[] {AV16UsbCodPara});
         pr_default.close(15);
         dsDefault.SmartCacheProvider.SetUpdated("T0061");
         /* Using cursor P00FX18 */
         pr_default.execute(16, new Object[] {AV15UsbCodDe});
         while ( (pr_default.getStatus(16) != 101) )
         {
            // Copies each row under the source code with its A116DseNroSequ and A117DseTipAuto
            // unchanged. A118DseCodAuto passes through AV18DseCodAutoridade, so it keeps the
            // source row's value.
            A118DseCodAuto = P00FX18_A118DseCodAuto[0];
            A52UsbCod = P00FX18_A52UsbCod[0];
            A117DseTipAuto = P00FX18_A117DseTipAuto[0];
            A116DseNroSequ = P00FX18_A116DseNroSequ[0];
            W52UsbCod = A52UsbCod;
            AV18DseCodAutoridade = A118DseCodAuto;
            W52UsbCod = A52UsbCod;
            W118DseCodAuto = A118DseCodAuto;
            A52UsbCod = AV16UsbCodPara;
            A118DseCodAuto = AV18DseCodAutoridade;
            pr_default.execute(17, new Object[] {A52UsbCod, A116DseNroSequ, A118DseCodAuto, A117DseTipAuto});
            pr_default.close(17);
            dsDefault.SmartCacheProvider.SetUpdated("T0061");
            if ( (pr_default.getStatus(17) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A52UsbCod = W52UsbCod;
            A118DseCodAuto = W118DseCodAuto;
            // Cursor 18 is keyed by the source code and the A116DseNroSequ of the row just copied.
            pr_default.execute(18, new Object[] {A52UsbCod, A116DseNroSequ});
            pr_default.close(18);
            dsDefault.SmartCacheProvider.SetUpdated("T0061");
            A52UsbCod = W52UsbCod;
            pr_default.readNext(16);
         }
         pr_default.close(16);
         // Runs here with the target code, ahead of the loop that writes T0099 rows under that
         // code; the loop runs it again with the old code to delete the row it copied.
         pr_default.execute(19, new Object[] {AV16UsbCodPara});
         pr_default.close(19);
         dsDefault.SmartCacheProvider.SetUpdated("T0099");
         /* Using cursor P00FX22 */
         pr_default.execute(20, new Object[] {AV15UsbCodDe});
         // Donation records keep the same A294RdoNroSequ and only change the patron code. The
         // original is then deleted by its own key, the old patron code.
         while ( (pr_default.getStatus(20) != 101) )
         {
            A1087RdoInd1 = P00FX22_A1087RdoInd1[0];
            n1087RdoInd1 = P00FX22_n1087RdoInd1[0];
            A52UsbCod = P00FX22_A52UsbCod[0];
            A1086RdoCampo1L = P00FX22_A1086RdoCampo1L[0];
            n1086RdoCampo1L = P00FX22_n1086RdoCampo1L[0];
            A1085RdoDscDoac = P00FX22_A1085RdoDscDoac[0];
            n1085RdoDscDoac = P00FX22_n1085RdoDscDoac[0];
            A295RdoDatMovi = P00FX22_A295RdoDatMovi[0];
            n295RdoDatMovi = P00FX22_n295RdoDatMovi[0];
            A1084RdoTipMovi = P00FX22_A1084RdoTipMovi[0];
            n1084RdoTipMovi = P00FX22_n1084RdoTipMovi[0];
            A294RdoNroSequ = P00FX22_A294RdoNroSequ[0];
            W52UsbCod = A52UsbCod;
            AV19RdoInd1 = A1087RdoInd1;
            W52UsbCod = A52UsbCod;
            W1087RdoInd1 = A1087RdoInd1;
            // n1087RdoInd1 is cleared before and after the swap, so the insert writes RdoInd1 as a
            // value and not as null, even when the source row's flag marked it null. The other
            // nullable columns keep the flags read from the row.
            n1087RdoInd1 = false;
            A52UsbCod = AV16UsbCodPara;
            A1087RdoInd1 = AV19RdoInd1;
            n1087RdoInd1 = false;
            // Cursor 21 takes A294RdoNroSequ first and the code fourth, unlike the other inserts,
            // which take the code first. The order must match this cursor's parameter list.
            pr_default.execute(21, new Object[] {A294RdoNroSequ, n1084RdoTipMovi, A1084RdoTipMovi, A52UsbCod, n295RdoDatMovi, A295RdoDatMovi, n1085RdoDscDoac, A1085RdoDscDoac, n1086RdoCampo1L, A1086RdoCampo1L, n1087RdoInd1, A1087RdoInd1});
            pr_default.close(21);
            dsDefault.SmartCacheProvider.SetUpdated("T0099");
            if ( (pr_default.getStatus(21) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A52UsbCod = W52UsbCod;
            A1087RdoInd1 = W1087RdoInd1;
            n1087RdoInd1 = false;
            // Cursor 19 is the same cursor run before the loop with the target code. Here it runs
            // with only the source code as its argument, once per source row.
            pr_default.execute(19, new Object[] {A52UsbCod});
            pr_default.close(19);
            dsDefault.SmartCacheProvider.SetUpdated("T0099");
            A52UsbCod = W52UsbCod;
            pr_default.readNext(20);
         }
         pr_default.close(20);
         // Cursors 23 and 24, like 11 to 14, take the target and source codes and run once each.
         pr_default.execute(23, new Object[] {AV16UsbCodPara, AV15UsbCodDe});
         pr_default.close(23);
         dsDefault.SmartCacheProvider.SetUpdated("Pet022");
         pr_default.execute(24, new Object[] {AV16UsbCodPara, AV15UsbCodDe});
         pr_default.close(24);
         dsDefault.SmartCacheProvider.SetUpdated("T0054");
         // cleanup runs only when executePrivate reaches its end. If a cursor throws first, the
         // commit here is skipped, and in the submit path the exception is only logged.
         cleanup();
      }

      /// <summary>
      /// Commits all work done through pr_default in one call, so a run's copies and per-row cursor
      /// calls are committed together.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "garnorex172", pr_default);
         CloseOpenCursors();
         // Only a standalone instance closes the connections. A nested one leaves them to the
         // caller whose context it shares.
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
      /// Creates pr_default and every row buffer, and must run once before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer is a one-element array. On execute and readNext, the select cursor writes
         // the current row's column into element 0.
         P00FX2_A1004UsbIndAtiv = new string[] {""} ;
         P00FX2_A52UsbCod = new string[] {""} ;
         P00FX2_A989UsbCampo1L = new string[] {""} ;
         P00FX2_A1108UsbNroUnid = new short[1] ;
         P00FX2_n1108UsbNroUnid = new bool[] {false} ;
         P00FX2_A1097UsbNomConj = new string[] {""} ;
         P00FX2_n1097UsbNomConj = new bool[] {false} ;
         P00FX2_A1096UsbNomMae = new string[] {""} ;
         P00FX2_n1096UsbNomMae = new bool[] {false} ;
         P00FX2_A1095UsbNomPai = new string[] {""} ;
         P00FX2_n1095UsbNomPai = new bool[] {false} ;
         P00FX2_A1094UsbDscComp = new string[] {""} ;
         P00FX2_n1094UsbDscComp = new bool[] {false} ;
         P00FX2_A55SltNro = new short[1] ;
         P00FX2_n55SltNro = new bool[] {false} ;
         P00FX2_A54LtrNro = new int[1] ;
         P00FX2_n54LtrNro = new bool[] {false} ;
         P00FX2_A1020UsbValSenh = new string[] {""} ;
         P00FX2_A1016UsbNroPIS = new string[] {""} ;
         P00FX2_A58UsbNroCPF = new long[1] ;
         P00FX2_A1002UsbDscOrga = new string[] {""} ;
         P00FX2_A1015UsbNroIden = new string[] {""} ;
         P00FX2_A1018UsbQtdDias = new short[1] ;
         P00FX2_A57UsbPriorid = new int[1] ;
         P00FX2_A53SetCod = new int[1] ;
         P00FX2_n53SetCod = new bool[] {false} ;
         P00FX2_A1010UsbNroCelu = new string[] {""} ;
         P00FX2_A1009UsbNomPais = new string[] {""} ;
         P00FX2_A993UsbDatReno = new DateTime[] {DateTime.MinValue} ;
         P00FX2_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         P00FX2_A994UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
         P00FX2_A1000UsbDesSenh = new string[] {""} ;
         P00FX2_A1003UsbEndElet = new string[] {""} ;
         P00FX2_A1008UsbNomFoto = new string[] {""} ;
         P00FX2_A995UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
         P00FX2_A1019UsbTurma = new string[] {""} ;
         P00FX2_A1012UsbNroDigV = new short[1] ;
         P00FX2_A1021UsbVerCart = new short[1] ;
         P00FX2_A51TiuCod = new string[] {""} ;
         P00FX2_A999UsbDesObse = new string[] {""} ;
         P00FX2_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         P00FX2_A1017UsbNroRama = new string[] {""} ;
         P00FX2_A1014UsbNroFonT = new string[] {""} ;
         P00FX2_A998UsbDesLoca = new string[] {""} ;
         P00FX2_A1013UsbNroFone = new string[] {""} ;
         P00FX2_A1001UsbDesUF = new string[] {""} ;
         P00FX2_A1011UsbNroCep = new string[] {""} ;
         P00FX2_A1007UsbNomCida = new string[] {""} ;
         P00FX2_A1006UsbNomBair = new string[] {""} ;
         P00FX2_A997UsbDesEnde = new string[] {""} ;
         P00FX2_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         P00FX2_A1005UsbIndSexo = new string[] {""} ;
         P00FX2_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         P00FX2_A56UsbNomSemA = new string[] {""} ;
         P00FX2_A888UsbNom = new string[] {""} ;
         A1004UsbIndAtiv = "";
         A52UsbCod = "";
         A989UsbCampo1L = "";
         A1097UsbNomConj = "";
         A1096UsbNomMae = "";
         A1095UsbNomPai = "";
         A1094UsbDscComp = "";
         A1020UsbValSenh = "";
         A1016UsbNroPIS = "";
         A1002UsbDscOrga = "";
         A1015UsbNroIden = "";
         A1010UsbNroCelu = "";
         A1009UsbNomPais = "";
         A993UsbDatReno = DateTime.MinValue;
         A990UsbDatAtua = DateTime.MinValue;
         A994UsbDatSusp = DateTime.MinValue;
         A1000UsbDesSenh = "";
         A1003UsbEndElet = "";
         A1008UsbNomFoto = "";
         A995UsbDatUltI = DateTime.MinValue;
         A1019UsbTurma = "";
         A51TiuCod = "";
         A999UsbDesObse = "";
         A996UsbDatVali = DateTime.MinValue;
         A1017UsbNroRama = "";
         A1014UsbNroFonT = "";
         A998UsbDesLoca = "";
         A1013UsbNroFone = "";
         A1001UsbDesUF = "";
         A1011UsbNroCep = "";
         A1007UsbNomCida = "";
         A1006UsbNomBair = "";
         A997UsbDesEnde = "";
         A991UsbDatCada = DateTime.MinValue;
         A1005UsbIndSexo = "";
         A992UsbDatNasc = DateTime.MinValue;
         A56UsbNomSemA = "";
         A888UsbNom = "";
         W52UsbCod = "";
         W1004UsbIndAtiv = "";
         Gx_emsg = "";
         P00FX6_A982UcpTipCamp = new string[] {""} ;
         P00FX6_A52UsbCod = new string[] {""} ;
         P00FX6_A983UcpValCont = new string[] {""} ;
         P00FX6_A88UcpCodCamp = new string[] {""} ;
         A982UcpTipCamp = "";
         A983UcpValCont = "";
         A88UcpCodCamp = "";
         AV14UcpTipCampo = "";
         W982UcpTipCamp = "";
         P00FX10_A1022UsnDesAnot = new string[] {""} ;
         P00FX10_A52UsbCod = new string[] {""} ;
         P00FX10_A60UsnValRecu = new string[] {""} ;
         P00FX10_n60UsnValRecu = new bool[] {false} ;
         P00FX10_A59UsnNroSeq = new short[1] ;
         A1022UsnDesAnot = "";
         A60UsnValRecu = "";
         AV21UsnDesAnotacoes = "";
         W1022UsnDesAnot = "";
         A64EpiCodBibU = "";
         P00FX18_A118DseCodAuto = new string[] {""} ;
         P00FX18_A52UsbCod = new string[] {""} ;
         P00FX18_A117DseTipAuto = new string[] {""} ;
         P00FX18_A116DseNroSequ = new short[1] ;
         A118DseCodAuto = "";
         A117DseTipAuto = "";
         AV18DseCodAutoridade = "";
         W118DseCodAuto = "";
         P00FX22_A1087RdoInd1 = new string[] {""} ;
         P00FX22_n1087RdoInd1 = new bool[] {false} ;
         P00FX22_A52UsbCod = new string[] {""} ;
         P00FX22_A1086RdoCampo1L = new string[] {""} ;
         P00FX22_n1086RdoCampo1L = new bool[] {false} ;
         P00FX22_A1085RdoDscDoac = new string[] {""} ;
         P00FX22_n1085RdoDscDoac = new bool[] {false} ;
         P00FX22_A295RdoDatMovi = new DateTime[] {DateTime.MinValue} ;
         P00FX22_n295RdoDatMovi = new bool[] {false} ;
         P00FX22_A1084RdoTipMovi = new string[] {""} ;
         P00FX22_n1084RdoTipMovi = new bool[] {false} ;
         P00FX22_A294RdoNroSequ = new int[1] ;
         A1087RdoInd1 = "";
         A1086RdoCampo1L = "";
         A1085RdoDscDoac = "";
         A295RdoDatMovi = DateTime.MinValue;
         A1084RdoTipMovi = "";
         AV19RdoInd1 = "";
         W1087RdoInd1 = "";
         // The Object[][] holds one entry per cursor index, 0 to 24, in order. The select cursors
         // 0, 4, 8, 16 and 20 get their buffer arrays, whose positions must line up with that
         // cursor's columns. Every other index takes only parameters, so its entry is empty.
         pr_default = new DataStoreProvider(context, new garnorex172__default(),
            new Object[][] {
                new Object[] {
               P00FX2_A1004UsbIndAtiv, P00FX2_A52UsbCod, P00FX2_A989UsbCampo1L, P00FX2_A1108UsbNroUnid, P00FX2_n1108UsbNroUnid, P00FX2_A1097UsbNomConj, P00FX2_n1097UsbNomConj, P00FX2_A1096UsbNomMae, P00FX2_n1096UsbNomMae, P00FX2_A1095UsbNomPai,
               P00FX2_n1095UsbNomPai, P00FX2_A1094UsbDscComp, P00FX2_n1094UsbDscComp, P00FX2_A55SltNro, P00FX2_n55SltNro, P00FX2_A54LtrNro, P00FX2_n54LtrNro, P00FX2_A1020UsbValSenh, P00FX2_A1016UsbNroPIS, P00FX2_A58UsbNroCPF,
               P00FX2_A1002UsbDscOrga, P00FX2_A1015UsbNroIden, P00FX2_A1018UsbQtdDias, P00FX2_A57UsbPriorid, P00FX2_A53SetCod, P00FX2_n53SetCod, P00FX2_A1010UsbNroCelu, P00FX2_A1009UsbNomPais, P00FX2_A993UsbDatReno, P00FX2_A990UsbDatAtua,
               P00FX2_A994UsbDatSusp, P00FX2_A1000UsbDesSenh, P00FX2_A1003UsbEndElet, P00FX2_A1008UsbNomFoto, P00FX2_A995UsbDatUltI, P00FX2_A1019UsbTurma, P00FX2_A1012UsbNroDigV, P00FX2_A1021UsbVerCart, P00FX2_A51TiuCod, P00FX2_A999UsbDesObse,
               P00FX2_A996UsbDatVali, P00FX2_A1017UsbNroRama, P00FX2_A1014UsbNroFonT, P00FX2_A998UsbDesLoca, P00FX2_A1013UsbNroFone, P00FX2_A1001UsbDesUF, P00FX2_A1011UsbNroCep, P00FX2_A1007UsbNomCida, P00FX2_A1006UsbNomBair, P00FX2_A997UsbDesEnde,
               P00FX2_A991UsbDatCada, P00FX2_A1005UsbIndSexo, P00FX2_A992UsbDatNasc, P00FX2_A56UsbNomSemA, P00FX2_A888UsbNom
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00FX6_A982UcpTipCamp, P00FX6_A52UsbCod, P00FX6_A983UcpValCont, P00FX6_A88UcpCodCamp
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00FX10_A1022UsnDesAnot, P00FX10_A52UsbCod, P00FX10_A60UsnValRecu, P00FX10_n60UsnValRecu, P00FX10_A59UsnNroSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00FX18_A118DseCodAuto, P00FX18_A52UsbCod, P00FX18_A117DseTipAuto, P00FX18_A116DseNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00FX22_A1087RdoInd1, P00FX22_n1087RdoInd1, P00FX22_A52UsbCod, P00FX22_A1086RdoCampo1L, P00FX22_n1086RdoCampo1L, P00FX22_A1085RdoDscDoac, P00FX22_n1085RdoDscDoac, P00FX22_A295RdoDatMovi, P00FX22_n295RdoDatMovi, P00FX22_A1084RdoTipMovi,
               P00FX22_n1084RdoTipMovi, P00FX22_A294RdoNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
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

      /// <summary>
      /// Column values of the row being processed; every section of executePrivate reuses these
      /// same fields.
      /// </summary>
      private short A1108UsbNroUnid ;
      private short A55SltNro ;
      private short A1018UsbQtdDias ;
      private short A1012UsbNroDigV ;
      private short A1021UsbVerCart ;
      private short A59UsnNroSeq ;
      private short A116DseNroSequ ;
      private int A54LtrNro ;
      private int A57UsbPriorid ;
      private int A53SetCod ;
      private int GX_INS19 ;
      private int GX_INS33 ;
      private int GX_INS20 ;
      private int GX_INS53 ;
      private int A294RdoNroSequ ;
      private int GX_INS159 ;
      private long A58UsbNroCPF ;
      /// <summary>
      /// Source code whose rows are read and copied.
      /// </summary>
      private string AV15UsbCodDe ;
      /// <summary>
      /// Target code written into every copy, and passed first to the cursors that take both codes.
      /// </summary>
      private string AV16UsbCodPara ;
      /// <summary>
      /// Acted on only when it equals "S".
      /// </summary>
      private string AV11IndDelUsb ;
      /// <summary>
      /// The first row is copied only when this equals "N". executePrivate reads it but never
      /// changes it.
      /// </summary>
      private string AV12IndParaJaExiste ;
      private string scmdbuf ;
      private string A1004UsbIndAtiv ;
      private string A52UsbCod ;
      private string A989UsbCampo1L ;
      private string A1097UsbNomConj ;
      private string A1096UsbNomMae ;
      private string A1095UsbNomPai ;
      private string A1094UsbDscComp ;
      private string A1020UsbValSenh ;
      private string A1016UsbNroPIS ;
      private string A1002UsbDscOrga ;
      private string A1015UsbNroIden ;
      private string A1010UsbNroCelu ;
      private string A1009UsbNomPais ;
      private string A1000UsbDesSenh ;
      private string A1003UsbEndElet ;
      private string A1008UsbNomFoto ;
      private string A1019UsbTurma ;
      private string A51TiuCod ;
      private string A999UsbDesObse ;
      private string A1017UsbNroRama ;
      private string A1014UsbNroFonT ;
      private string A998UsbDesLoca ;
      private string A1013UsbNroFone ;
      private string A1001UsbDesUF ;
      private string A1011UsbNroCep ;
      private string A1007UsbNomCida ;
      private string A1006UsbNomBair ;
      private string A997UsbDesEnde ;
      private string A1005UsbIndSexo ;
      private string A56UsbNomSemA ;
      private string A888UsbNom ;
      /// <summary>
      /// W fields hold a column's source value while the matching field is pointed at the copy's
      /// value, and put it back after the insert.
      /// </summary>
      private string W52UsbCod ;
      private string W1004UsbIndAtiv ;
      private string Gx_emsg ;
      private string A982UcpTipCamp ;
      private string A983UcpValCont ;
      private string A88UcpCodCamp ;
      private string AV14UcpTipCampo ;
      private string W982UcpTipCamp ;
      private string A60UsnValRecu ;
      private string A64EpiCodBibU ;
      private string A118DseCodAuto ;
      private string A117DseTipAuto ;
      private string AV18DseCodAutoridade ;
      private string W118DseCodAuto ;
      private string A1087RdoInd1 ;
      private string A1086RdoCampo1L ;
      private string A1084RdoTipMovi ;
      private string AV19RdoInd1 ;
      private string W1087RdoInd1 ;
      private DateTime A993UsbDatReno ;
      private DateTime A990UsbDatAtua ;
      private DateTime A994UsbDatSusp ;
      private DateTime A995UsbDatUltI ;
      private DateTime A996UsbDatVali ;
      private DateTime A991UsbDatCada ;
      private DateTime A992UsbDatNasc ;
      private DateTime A295RdoDatMovi ;
      /// <summary>
      /// Null indicators paired with the nullable columns. Each one is passed to the cursors just
      /// before its value.
      /// </summary>
      private bool n1108UsbNroUnid ;
      private bool n1097UsbNomConj ;
      private bool n1096UsbNomMae ;
      private bool n1095UsbNomPai ;
      private bool n1094UsbDscComp ;
      private bool n55SltNro ;
      private bool n54LtrNro ;
      private bool n53SetCod ;
      private bool n60UsnValRecu ;
      private bool n1087RdoInd1 ;
      private bool n1086RdoCampo1L ;
      private bool n1085RdoDscDoac ;
      private bool n295RdoDatMovi ;
      private bool n1084RdoTipMovi ;
      private string A1022UsnDesAnot ;
      private string AV21UsnDesAnotacoes ;
      private string W1022UsnDesAnot ;
      private string A1085RdoDscDoac ;
      /// <summary>
      /// Default data store. Its SmartCacheProvider is told which tables each section changed.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Only aP3_IndParaJaExiste is read, by executeUdp. The parameters of execute and
      /// executeSubmit hide these names inside those methods.
      /// </summary>
      private string aP0_UsbCodDe ;
      private string aP1_UsbCodPara ;
      private string aP2_IndDelUsb ;
      private string aP3_IndParaJaExiste ;
      /// <summary>
      /// Built in initialize. It runs every cursor by index and reports each cursor's status.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers of cursor 0, filled by the provider and read only at element 0.
      /// </summary>
      private string[] P00FX2_A1004UsbIndAtiv ;
      private string[] P00FX2_A52UsbCod ;
      private string[] P00FX2_A989UsbCampo1L ;
      private short[] P00FX2_A1108UsbNroUnid ;
      private bool[] P00FX2_n1108UsbNroUnid ;
      private string[] P00FX2_A1097UsbNomConj ;
      private bool[] P00FX2_n1097UsbNomConj ;
      private string[] P00FX2_A1096UsbNomMae ;
      private bool[] P00FX2_n1096UsbNomMae ;
      private string[] P00FX2_A1095UsbNomPai ;
      private bool[] P00FX2_n1095UsbNomPai ;
      private string[] P00FX2_A1094UsbDscComp ;
      private bool[] P00FX2_n1094UsbDscComp ;
      private short[] P00FX2_A55SltNro ;
      private bool[] P00FX2_n55SltNro ;
      private int[] P00FX2_A54LtrNro ;
      private bool[] P00FX2_n54LtrNro ;
      private string[] P00FX2_A1020UsbValSenh ;
      private string[] P00FX2_A1016UsbNroPIS ;
      private long[] P00FX2_A58UsbNroCPF ;
      private string[] P00FX2_A1002UsbDscOrga ;
      private string[] P00FX2_A1015UsbNroIden ;
      private short[] P00FX2_A1018UsbQtdDias ;
      private int[] P00FX2_A57UsbPriorid ;
      private int[] P00FX2_A53SetCod ;
      private bool[] P00FX2_n53SetCod ;
      private string[] P00FX2_A1010UsbNroCelu ;
      private string[] P00FX2_A1009UsbNomPais ;
      private DateTime[] P00FX2_A993UsbDatReno ;
      private DateTime[] P00FX2_A990UsbDatAtua ;
      private DateTime[] P00FX2_A994UsbDatSusp ;
      private string[] P00FX2_A1000UsbDesSenh ;
      private string[] P00FX2_A1003UsbEndElet ;
      private string[] P00FX2_A1008UsbNomFoto ;
      private DateTime[] P00FX2_A995UsbDatUltI ;
      private string[] P00FX2_A1019UsbTurma ;
      private short[] P00FX2_A1012UsbNroDigV ;
      private short[] P00FX2_A1021UsbVerCart ;
      private string[] P00FX2_A51TiuCod ;
      private string[] P00FX2_A999UsbDesObse ;
      private DateTime[] P00FX2_A996UsbDatVali ;
      private string[] P00FX2_A1017UsbNroRama ;
      private string[] P00FX2_A1014UsbNroFonT ;
      private string[] P00FX2_A998UsbDesLoca ;
      private string[] P00FX2_A1013UsbNroFone ;
      private string[] P00FX2_A1001UsbDesUF ;
      private string[] P00FX2_A1011UsbNroCep ;
      private string[] P00FX2_A1007UsbNomCida ;
      private string[] P00FX2_A1006UsbNomBair ;
      private string[] P00FX2_A997UsbDesEnde ;
      private DateTime[] P00FX2_A991UsbDatCada ;
      private string[] P00FX2_A1005UsbIndSexo ;
      private DateTime[] P00FX2_A992UsbDatNasc ;
      private string[] P00FX2_A56UsbNomSemA ;
      private string[] P00FX2_A888UsbNom ;
      private string[] P00FX6_A982UcpTipCamp ;
      private string[] P00FX6_A52UsbCod ;
      private string[] P00FX6_A983UcpValCont ;
      private string[] P00FX6_A88UcpCodCamp ;
      private string[] P00FX10_A1022UsnDesAnot ;
      private string[] P00FX10_A52UsbCod ;
      private string[] P00FX10_A60UsnValRecu ;
      private bool[] P00FX10_n60UsnValRecu ;
      private short[] P00FX10_A59UsnNroSeq ;
      private string[] P00FX18_A118DseCodAuto ;
      private string[] P00FX18_A52UsbCod ;
      private string[] P00FX18_A117DseTipAuto ;
      private short[] P00FX18_A116DseNroSequ ;
      private string[] P00FX22_A1087RdoInd1 ;
      private bool[] P00FX22_n1087RdoInd1 ;
      private string[] P00FX22_A52UsbCod ;
      private string[] P00FX22_A1086RdoCampo1L ;
      private bool[] P00FX22_n1086RdoCampo1L ;
      private string[] P00FX22_A1085RdoDscDoac ;
      private bool[] P00FX22_n1085RdoDscDoac ;
      private DateTime[] P00FX22_A295RdoDatMovi ;
      private bool[] P00FX22_n295RdoDatMovi ;
      private string[] P00FX22_A1084RdoTipMovi ;
      private bool[] P00FX22_n1084RdoTipMovi ;
      private int[] P00FX22_A294RdoNroSequ ;
   }

}
