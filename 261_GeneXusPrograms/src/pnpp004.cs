/*
 * Builds a text summary in AV16CodCcn for one DocNro/UndCod/DoeNroSequ key by walking item rows in
 * cursor order and merging consecutive numbers and year-or-volume labels into runs. executePrivate
 * reads the first cursor-0 row to get PrdCod, which S271 turns into the count AV28QtdTotal that
 * S121 treats as a complete group. It then reads cursor 1 and, for each row with situation 2,
 * compares the current values (Atu fields) with the previous ones (Ant fields) to choose S111,
 * S171, S211 or S221. Those subroutines and their helpers share all state through instance fields:
 * run bounds (Ini/Fim), "S"/"N" flags recording what has already been written, and the output
 * string, so the order of calls decides the text. After the loop the Atu fields are cleared, and
 * S111 and S261 flush any open run and parenthesis.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.Utils;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
namespace GeneXus.Programs {
   public class pnpp004 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure is the entry point: it creates and owns a new context, loads the
      /// data stores and sets IsMain, so cleanup closes the connections it opened.
      /// </summary>
      public pnpp004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public pnpp004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the key and CodCcn into fields, builds the cursors in initialize, runs the work and
      /// copies the fields back. The incoming CodCcn never reaches the result, because
      /// executePrivate resets AV16CodCcn to an empty string before appending anything.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequ ,
                           ref string aP3_CodCcn )
      {
         this.A5DocNro = aP0_DocNro;
         this.A16UndCod = aP1_UndCod;
         this.A17DoeNroSequ = aP2_DoeNroSequ;
         this.AV16CodCcn = aP3_CodCcn;
         initialize();
         executePrivate();
         aP0_DocNro=this.A5DocNro;
         aP1_UndCod=this.A16UndCod;
         aP2_DoeNroSequ=this.A17DoeNroSequ;
         aP3_CodCcn=this.AV16CodCcn;
      }

      /// <summary>
      /// Passes the private field aP3_CodCcn as the fourth ref argument, so that field is
      /// overwritten by the output; the caller receives the built text as the return value instead.
      /// </summary>
      public string executeUdp( ref int aP0_DocNro ,
                                ref short aP1_UndCod ,
                                ref short aP2_DoeNroSequ )
      {
         execute(ref aP0_DocNro, ref aP1_UndCod, ref aP2_DoeNroSequ, ref aP3_CodCcn);
         return AV16CodCcn ;
      }

      /// <summary>
      /// Runs a fresh instance with its own context on a pool thread and returns at once. The ref
      /// parameters are then set from this instance's fields, which the queued object does not
      /// write, so they do not carry the background result.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNro ,
                                 ref short aP1_UndCod ,
                                 ref short aP2_DoeNroSequ ,
                                 ref string aP3_CodCcn )
      {
         pnpp004 objpnpp004;
         objpnpp004 = new pnpp004();
         objpnpp004.A5DocNro = aP0_DocNro;
         objpnpp004.A16UndCod = aP1_UndCod;
         objpnpp004.A17DoeNroSequ = aP2_DoeNroSequ;
         objpnpp004.AV16CodCcn = aP3_CodCcn;
         objpnpp004.context.SetSubmitInitialConfig(context);
         objpnpp004.initialize();
         // The pool thread calls executePrivateCatch with objpnpp004 as its state, so the work and
         // its cleanup happen on that object, not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnpp004);
         aP0_DocNro=this.A5DocNro;
         aP1_UndCod=this.A16UndCod;
         aP2_DoeNroSequ=this.A17DoeNroSequ;
         aP3_CodCcn=this.AV16CodCcn;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         // stateInfo is the pnpp004 queued by executeSubmit, the only caller shown.
         try
         {
            ((pnpp004)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Drives the whole summary. It seeds all state, reads PrdCod, walks cursor 1 once so that
      /// each situation-2 row either extends the open runs or closes them through the subroutines,
      /// and finally flushes whatever is still open. Every subroutine reads and writes the same
      /// fields, so the steps below must keep their order.
      /// </summary>
      void executePrivate( )
      {
         // Empty labels and "-1" numbers hold the values from before any item is seen; the first
         // situation-2 row replaces them through the PrimeiraVez branch below.
         AV9DvoAnoEdicaoAnt = "";
         AV10DvoNroEdicaoAnt = "-1";
         AV13DvoIndSituacAnt = 0;
         AV14DvoTipFascicAnt = "";
         AV19DvoAnoEdicaoAtu = "";
         AV20DvoNroEdicaoAtu = "-1";
         AV21DvoIndSituacAtu = 0;
         AV22DvoTipFascicAtu = "";
         AV11DvoNroEdicaoIni = "-1";
         AV12DvoNroEdicaoFim = "-1";
         AV23DvoAnoEdicaoIni = "";
         AV24DvoAnoEdicaoFim = "";
         // S191 and S231 print AV36DvoNroEdicaoNV in brackets before "supl", so "[0]" appears when
         // no type "N" row outside situation 2 has set it first.
         AV36DvoNroEdicaoNV = "0";
         // Flags use "S" for set and "N" for clear and are tested with StrCmp. AV27FasImpresso
         // marks an open "(" that S261 must close; AV26AnoImpresso marks that the label of the
         // open group has already been written.
         AV15PrimeiraVez = "S";
         AV26AnoImpresso = "N";
         AV27FasImpresso = "N";
         AV17FascNormais = "N";
         AV18FascEspecia = "N";
         AV25FascUltVeio = "N";
         AV33RefreshEspe = "N";
         AV35RefreshSupl = "N";
         // Whatever came in through aP3_CodCcn is discarded here; every fragment below is appended
         // to this empty string.
         AV16CodCcn = "";
         /* Using cursor P00B22 */
         pr_default.execute(0, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A9PerNro = P00B22_A9PerNro[0];
            n9PerNro = P00B22_n9PerNro[0];
            A21DoeNroAssi = P00B22_A21DoeNroAssi[0];
            A266PrdCod = P00B22_A266PrdCod[0];
            n266PrdCod = P00B22_n266PrdCod[0];
            A9PerNro = P00B22_A9PerNro[0];
            n9PerNro = P00B22_n9PerNro[0];
            A266PrdCod = P00B22_A266PrdCod[0];
            n266PrdCod = P00B22_n266PrdCod[0];
            // The first row's PrdCod picks AV28QtdTotal in S271; a code S271 does not list leaves
            // AV28QtdTotal at its previous value, 0 on a fresh instance.
            AV8PrdCod = A266PrdCod;
            /* Execute user subroutine: S271 */
            S271 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               this.cleanup();
               return;
            }
            /* Using cursor P00B23 */
            pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A546DvoIndSitu = P00B23_A546DvoIndSitu[0];
               A23DvoNroTomo = P00B23_A23DvoNroTomo[0];
               A487DitNroVolu = P00B23_A487DitNroVolu[0];
               A483DitAnoEdic = P00B23_A483DitAnoEdic[0];
               A485DitNroEdic = P00B23_A485DitNroEdic[0];
               A488DitTipFasc = P00B23_A488DitTipFasc[0];
               A22DvoNroVolu = P00B23_A22DvoNroVolu[0];
               A487DitNroVolu = P00B23_A487DitNroVolu[0];
               A483DitAnoEdic = P00B23_A483DitAnoEdic[0];
               A485DitNroEdic = P00B23_A485DitNroEdic[0];
               A488DitTipFasc = P00B23_A488DitTipFasc[0];
               // A volume that is blank after right-trimming falls back to the edition year
               // column, so AV37DvoAnoVolume holds one of the two as the label compared across
               // rows.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A487DitNroVolu)) )
               {
                  AV37DvoAnoVolume = A483DitAnoEdic;
               }
               else
               {
                  AV37DvoAnoVolume = A487DitNroVolu;
               }
               // The Atu fields take the current row, while the Ant fields still hold the previous
               // situation-2 row until the copy at the end of this branch.
               AV19DvoAnoEdicaoAtu = AV37DvoAnoVolume;
               AV20DvoNroEdicaoAtu = A485DitNroEdic;
               AV21DvoIndSituacAtu = A546DvoIndSitu;
               AV22DvoTipFascicAtu = A488DitTipFasc;
               // Only rows with situation 2 reach the grouping logic; other rows add no output,
               // and among them only type "N" rows leave a trace, in the else-if below.
               if ( AV21DvoIndSituacAtu == 2 )
               {
                  // On the first qualifying row Ant is seeded from the row itself, so every
                  // comparison below finds equal values and the row goes to S221, which starts the
                  // first run.
                  if ( StringUtil.StrCmp(AV15PrimeiraVez, "S") == 0 )
                  {
                     AV9DvoAnoEdicaoAnt = AV37DvoAnoVolume;
                     AV10DvoNroEdicaoAnt = A485DitNroEdic;
                     AV13DvoIndSituacAnt = A546DvoIndSitu;
                     AV14DvoTipFascicAnt = A488DitTipFasc;
                     AV15PrimeiraVez = "N";
                     // A first row of type "S" also seeds the label range that S131, S151 and S201
                     // read.
                     if ( StringUtil.StrCmp(AV14DvoTipFascicAnt, "S") == 0 )
                     {
                        AV23DvoAnoEdicaoIni = AV37DvoAnoVolume;
                        AV24DvoAnoEdicaoFim = AV37DvoAnoVolume;
                     }
                  }
                  // AV33RefreshEspe, set by S141 or by the "E" branch of S111, makes this row
                  // re-seed Ant before the comparisons. If the label changed, S261 first closes
                  // any open parenthesis, and AnoImpresso is cleared so the new label will be
                  // written again.
                  if ( StringUtil.StrCmp(AV33RefreshEspe, "S") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV9DvoAnoEdicaoAnt, AV19DvoAnoEdicaoAtu) != 0 )
                     {
                        /* Execute user subroutine: S261 */
                        S261 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           this.cleanup();
                           return;
                        }
                        AV26AnoImpresso = "N";
                     }
                     AV9DvoAnoEdicaoAnt = AV37DvoAnoVolume;
                     AV10DvoNroEdicaoAnt = A485DitNroEdic;
                     AV13DvoIndSituacAnt = A546DvoIndSitu;
                     AV14DvoTipFascicAnt = A488DitTipFasc;
                     AV33RefreshEspe = "N";
                     if ( StringUtil.StrCmp(AV14DvoTipFascicAnt, "S") == 0 )
                     {
                        AV23DvoAnoEdicaoIni = AV37DvoAnoVolume;
                        AV24DvoAnoEdicaoFim = AV37DvoAnoVolume;
                     }
                  }
                  // AV35RefreshSupl, set after a supplement is written, works like the block above
                  // but leaves the label range untouched.
                  if ( StringUtil.StrCmp(AV35RefreshSupl, "S") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV9DvoAnoEdicaoAnt, AV19DvoAnoEdicaoAtu) != 0 )
                     {
                        /* Execute user subroutine: S261 */
                        S261 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           this.cleanup();
                           return;
                        }
                        AV26AnoImpresso = "N";
                     }
                     AV9DvoAnoEdicaoAnt = AV37DvoAnoVolume;
                     AV10DvoNroEdicaoAnt = A485DitNroEdic;
                     AV13DvoIndSituacAnt = A546DvoIndSitu;
                     AV14DvoTipFascicAnt = A488DitTipFasc;
                     AV35RefreshSupl = "N";
                  }
                  // Dispatch order matters: a label change goes to S111 even when the number and
                  // type also changed; with the same label the number is compared (S171), then the
                  // type (S211). An exact repeat, as after the re-seeding above, goes to S221.
                  if ( StringUtil.StrCmp(AV9DvoAnoEdicaoAnt, AV19DvoAnoEdicaoAtu) != 0 )
                  {
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        return;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV10DvoNroEdicaoAnt, AV20DvoNroEdicaoAtu) != 0 )
                  {
                     /* Execute user subroutine: S171 */
                     S171 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        return;
                     }
                  }
                  else if ( StringUtil.StrCmp(AV14DvoTipFascicAnt, AV22DvoTipFascicAtu) != 0 )
                  {
                     /* Execute user subroutine: S211 */
                     S211 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        return;
                     }
                  }
                  else
                  {
                     /* Execute user subroutine: S221 */
                     S221 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        return;
                     }
                  }
                  // The current row becomes the previous one for the next row, whatever the
                  // subroutine did to the Ant fields.
                  AV9DvoAnoEdicaoAnt = AV19DvoAnoEdicaoAtu;
                  AV10DvoNroEdicaoAnt = AV20DvoNroEdicaoAtu;
                  AV13DvoIndSituacAnt = AV21DvoIndSituacAtu;
                  AV14DvoTipFascicAnt = AV22DvoTipFascicAtu;
               }
               else if ( StringUtil.StrCmp(A488DitTipFasc, "N") == 0 )
               {
                  // A type "N" row outside situation 2 only records its number for the next
                  // bracketed supplement and clears AV25FascUltVeio, so S191 takes its bracket
                  // branch.
                  AV36DvoNroEdicaoNV = A485DitNroEdic;
                  AV25FascUltVeio = "N";
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The outer loop never reads a second cursor-0 row.
            break;
         }
         pr_default.close(0);
         // Clearing the Atu fields makes the final flush behave like a change to an empty label,
         // so S111 and S121 close the run and label range left open by the last row.
         AV19DvoAnoEdicaoAtu = "";
         AV20DvoNroEdicaoAtu = "-1";
         AV21DvoIndSituacAtu = 0;
         AV22DvoTipFascicAtu = "";
         // Example with PrdCod "MES" and rows 2001 numbered 1, 2, 3: S221 and S181 build Ini "1"
         // and Fim "3"; here S121 finds 3+1-1 not equal to 12, so S201 writes "2001(", S251 adds
         // "1-3" and S261 adds ")" and "; ", giving "2001(1-3); ".
         if ( StringUtil.StrCmp(AV17FascNormais, "S") == 0 )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         /* Execute user subroutine: S261 */
         S261 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         this.cleanup();
      }

      /// <summary>
      /// Called when the label changes and at the final flush. S121 first writes or extends the
      /// label range for the run that is ending; the branch on the new row's type then starts the
      /// next state: "N" opens a fresh number run at the current number, "S" writes a supplement
      /// through S131, and "E" marks a special item through S141 and writes the pending label range
      /// through S151. Any other type, including the empty type of the final flush, only runs S121.
      /// </summary>
      protected void S111( )
      {
         /* 'SAVE A CATALOG RECORD' Routine */
         /* Execute user subroutine: S121 */
         S121 ();
         if ( returnInSub )
         {
            return;
         }
         if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "N") == 0 )
         {
            AV9DvoAnoEdicaoAnt = AV19DvoAnoEdicaoAtu;
            AV10DvoNroEdicaoAnt = AV20DvoNroEdicaoAtu;
            AV13DvoIndSituacAnt = AV21DvoIndSituacAtu;
            AV14DvoTipFascicAnt = AV22DvoTipFascicAtu;
            AV11DvoNroEdicaoIni = AV20DvoNroEdicaoAtu;
            AV12DvoNroEdicaoFim = AV20DvoNroEdicaoAtu;
            AV27FasImpresso = "N";
            AV25FascUltVeio = "S";
            AV17FascNormais = "S";
            AV26AnoImpresso = "N";
         }
         else if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "S") == 0 )
         {
            AV25FascUltVeio = "N";
            AV17FascNormais = "N";
            AV26AnoImpresso = "N";
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "E") == 0 )
         {
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               return;
            }
            AV25FascUltVeio = "N";
            AV17FascNormais = "N";
            AV26AnoImpresso = "N";
            AV27FasImpresso = "N";
            /* Execute user subroutine: S151 */
            S151 ();
            if ( returnInSub )
            {
               return;
            }
            // The next row re-seeds Ant in executePrivate instead of being compared with this "E"
            // row.
            AV33RefreshEspe = "S";
         }
      }

      /// <summary>
      /// Writes a supplement for the current label. If the label range began at this label, only
      /// the label, "([0] supl " and the number are appended; otherwise the pending range is
      /// written first, as one label with "; " or as a start-end pair shortened by S161, and the
      /// range restarts at the current label. Each path sets FasImpresso and RefreshSupl, so S261
      /// closes the parenthesis later and the next row re-seeds Ant.
      /// </summary>
      protected void S131( )
      {
         /* 'SAVE A SUPPLEMENT RECORD' Routine */
         if ( StringUtil.StrCmp(AV23DvoAnoEdicaoIni, AV19DvoAnoEdicaoAtu) == 0 )
         {
            // Example: AnoIni "2001", current label "2001" and number "1" append "2001([0] supl
            // 1".
            AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV19DvoAnoEdicaoAtu) + "([0] supl " + StringUtil.Trim( AV20DvoNroEdicaoAtu);
            AV26AnoImpresso = "S";
            AV25FascUltVeio = "N";
            AV27FasImpresso = "S";
            AV17FascNormais = "N";
            AV35RefreshSupl = "S";
         }
         else
         {
            if ( StringUtil.StrCmp(AV23DvoAnoEdicaoIni, AV24DvoAnoEdicaoFim) == 0 )
            {
               AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "; " + StringUtil.Trim( AV19DvoAnoEdicaoAtu) + "([0] supl " + StringUtil.Trim( AV20DvoNroEdicaoAtu);
               AV26AnoImpresso = "S";
               AV25FascUltVeio = "N";
               AV27FasImpresso = "S";
               AV17FascNormais = "N";
               AV35RefreshSupl = "S";
            }
            else
            {
               // S161 reads AV29AuxNumerico and AV30AnoNumerico, so both are set just before the
               // call; it rewrites AV29AuxNumerico into the short end value used two lines below.
               AV29AuxNumerico = (int)(NumberUtil.Val( AV24DvoAnoEdicaoFim, "."));
               AV30AnoNumerico = (short)(NumberUtil.Val( AV23DvoAnoEdicaoIni, "."));
               /* Execute user subroutine: S161 */
               S161 ();
               if ( returnInSub )
               {
                  return;
               }
               AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29AuxNumerico), 10, 0)) + "; ";
               AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV19DvoAnoEdicaoAtu) + "([0] supl " + StringUtil.Trim( AV20DvoNroEdicaoAtu);
               AV26AnoImpresso = "S";
               AV25FascUltVeio = "N";
               AV27FasImpresso = "S";
               AV17FascNormais = "N";
               AV35RefreshSupl = "S";
            }
            AV23DvoAnoEdicaoIni = AV19DvoAnoEdicaoAtu;
            AV24DvoAnoEdicaoFim = AV19DvoAnoEdicaoAtu;
         }
         // NV returns to "0", so a later bracket needs a new type "N" row outside situation 2 to
         // show another number.
         AV36DvoNroEdicaoNV = "0";
      }

      /// <summary>
      /// Writes the pending label range when it does not start at the current label: one label
      /// gives "2001; ", and AnoIni 2001 with AnoFim 2002 gives "2001-2; " through S161. The range
      /// then restarts at the current label; with an equal label nothing is written.
      /// </summary>
      protected void S151( )
      {
         /* 'ADD SPECIAL CONTROL TO LIST' Routine */
         if ( StringUtil.StrCmp(AV23DvoAnoEdicaoIni, AV19DvoAnoEdicaoAtu) != 0 )
         {
            if ( StringUtil.StrCmp(AV23DvoAnoEdicaoIni, AV24DvoAnoEdicaoFim) == 0 )
            {
               AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "; ";
            }
            else
            {
               AV29AuxNumerico = (int)(NumberUtil.Val( AV24DvoAnoEdicaoFim, "."));
               AV30AnoNumerico = (short)(NumberUtil.Val( AV23DvoAnoEdicaoIni, "."));
               /* Execute user subroutine: S161 */
               S161 ();
               if ( returnInSub )
               {
                  return;
               }
               AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29AuxNumerico), 10, 0)) + "; ";
            }
            AV23DvoAnoEdicaoIni = AV19DvoAnoEdicaoAtu;
            AV24DvoAnoEdicaoFim = AV19DvoAnoEdicaoAtu;
         }
      }

      /// <summary>
      /// Handles a new number under the same label, by the current type: "N" goes to S181, "S" to
      /// S191, and "E" to S141 and then S151. Other type values do nothing here.
      /// </summary>
      protected void S171( )
      {
         /* 'NEW ISSUE' Routine */
         if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "N") == 0 )
         {
            /* Execute user subroutine: S181 */
            S181 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "S") == 0 )
         {
            /* Execute user subroutine: S191 */
            S191 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "E") == 0 )
         {
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               return;
            }
            /* Execute user subroutine: S151 */
            S151 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      /// <summary>
      /// Writes a supplement after a number change. If the previous row extended a regular run
      /// (FascUltVeio "S"), the run is written together with the supplement; otherwise S201 writes
      /// the label or a comma, the run is written unless it starts at NV, and "[NV] supl n"
      /// follows. Every path ends with FasImpresso and RefreshSupl set and NV reset, so S261 will
      /// close the group and the next row re-seeds Ant.
      /// </summary>
      protected void S191( )
      {
         /* 'CHECK SUPPLEMENT STATUS BEFORE UPDATE' Routine */
         if ( StringUtil.StrCmp(AV25FascUltVeio, "S") == 0 )
         {
            // Ini equal to Fim means a one-number run; this path writes the label itself instead
            // of calling S201, e.g. label already written, Ini "5" and supplement "1" give ",5
            // supl 1".
            if ( StringUtil.StrCmp(AV11DvoNroEdicaoIni, AV12DvoNroEdicaoFim) == 0 )
            {
               if ( StringUtil.StrCmp(AV26AnoImpresso, "N") == 0 )
               {
                  if ( StringUtil.StrCmp(AV19DvoAnoEdicaoAtu, AV23DvoAnoEdicaoIni) != 0 )
                  {
                     if ( StringUtil.StrCmp(AV23DvoAnoEdicaoIni, AV24DvoAnoEdicaoFim) == 0 )
                     {
                        AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + ";";
                        AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV19DvoAnoEdicaoAtu) + " (";
                     }
                     else
                     {
                        AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "-" + StringUtil.Trim( AV24DvoAnoEdicaoFim) + ";";
                        AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV19DvoAnoEdicaoAtu) + " (";
                     }
                  }
                  else
                  {
                     AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV19DvoAnoEdicaoAtu) + " (";
                  }
                  AV26AnoImpresso = "S";
                  AV23DvoAnoEdicaoIni = AV19DvoAnoEdicaoAtu;
                  AV24DvoAnoEdicaoFim = AV19DvoAnoEdicaoAtu;
               }
               else
               {
                  AV16CodCcn = AV16CodCcn + ",";
               }
               AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV11DvoNroEdicaoIni) + " supl " + StringUtil.Trim( AV20DvoNroEdicaoAtu);
            }
            else
            {
               // The trimmed values are compared as numbers: Ini 3 and Fim 4 are joined as "3,4
               // supl n", while Ini 3 and Fim 7 give "3-6," followed by 7 and the supplement text.
               AV11DvoNroEdicaoIni = StringUtil.Trim( AV11DvoNroEdicaoIni);
               AV12DvoNroEdicaoFim = StringUtil.Trim( AV12DvoNroEdicaoFim);
               if ( NumberUtil.Val( AV11DvoNroEdicaoIni, ".") == NumberUtil.Val( AV12DvoNroEdicaoFim, ".") - 1 )
               {
                  /* Execute user subroutine: S201 */
                  S201 ();
                  if ( returnInSub )
                  {
                     return;
                  }
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV11DvoNroEdicaoIni) + "," + StringUtil.Trim( AV12DvoNroEdicaoFim) + " supl " + StringUtil.Trim( AV20DvoNroEdicaoAtu);
               }
               else
               {
                  /* Execute user subroutine: S201 */
                  S201 ();
                  if ( returnInSub )
                  {
                     return;
                  }
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV11DvoNroEdicaoIni) + "-" + StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV12DvoNroEdicaoFim, ".") - 1, 10, 0)) + ",";
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV12DvoNroEdicaoFim) + "supl " + StringUtil.Trim( AV20DvoNroEdicaoAtu);
               }
            }
         }
         else
         {
            /* Execute user subroutine: S201 */
            S201 ();
            if ( returnInSub )
            {
               return;
            }
            // When NV equals Ini the run is skipped and only the bracket is written; otherwise
            // "1," or "1-4," precedes it.
            if ( StringUtil.StrCmp(AV36DvoNroEdicaoNV, AV11DvoNroEdicaoIni) != 0 )
            {
               if ( StringUtil.StrCmp(AV11DvoNroEdicaoIni, AV12DvoNroEdicaoFim) == 0 )
               {
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV11DvoNroEdicaoIni) + ",";
               }
               else
               {
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV11DvoNroEdicaoIni) + "-" + StringUtil.Trim( AV12DvoNroEdicaoFim) + ",";
               }
            }
            AV16CodCcn = AV16CodCcn + "[" + StringUtil.Trim( AV36DvoNroEdicaoNV) + "]";
            AV16CodCcn = AV16CodCcn + " supl " + StringUtil.Trim( AV20DvoNroEdicaoAtu);
            AV35RefreshSupl = "S";
         }
         AV25FascUltVeio = "N";
         AV36DvoNroEdicaoNV = "0";
         AV35RefreshSupl = "S";
         AV17FascNormais = "N";
         AV27FasImpresso = "S";
      }

      /// <summary>
      /// Marks a special item: FascEspecia makes the next S241 write " nesp; " instead of "; ".
      /// RefreshEspe is set only when label, number and type all equal the previous row, so the
      /// next row re-seeds Ant.
      /// </summary>
      protected void S141( )
      {
         /* 'CHECK FOR SPECIAL CONTROL CHANGE' Routine */
         if ( ( StringUtil.StrCmp(AV9DvoAnoEdicaoAnt, AV19DvoAnoEdicaoAtu) == 0 ) && ( StringUtil.StrCmp(AV10DvoNroEdicaoAnt, AV20DvoNroEdicaoAtu) == 0 ) && ( StringUtil.StrCmp(AV14DvoTipFascicAnt, AV22DvoTipFascicAtu) == 0 ) )
         {
            AV33RefreshEspe = "S";
         }
         AV18FascEspecia = "S";
      }

      /// <summary>
      /// Branches exactly like S171; executePrivate reaches it for a type change under the same
      /// label and number.
      /// </summary>
      protected void S211( )
      {
         /* 'CHECK FOR REGULAR ISSUE STATUS BEFORE UPDATE' Routine */
         if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "N") == 0 )
         {
            /* Execute user subroutine: S181 */
            S181 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "S") == 0 )
         {
            /* Execute user subroutine: S191 */
            S191 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "E") == 0 )
         {
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               return;
            }
            /* Execute user subroutine: S151 */
            S151 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      /// <summary>
      /// Handles a row equal to the previous one in label, number and type: "N" goes to S181, which
      /// restarts the run because the numbers match; "S" goes to S231; "E" only marks the special
      /// item, without S151.
      /// </summary>
      protected void S221( )
      {
         /* 'CHECK FOR SPECIAL ISSUE STATUS BEFORE UPDATE' Routine */
         if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "N") == 0 )
         {
            /* Execute user subroutine: S181 */
            S181 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "S") == 0 )
         {
            /* Execute user subroutine: S231 */
            S231 ();
            if ( returnInSub )
            {
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DvoTipFascicAtu, "E") == 0 )
         {
            /* Execute user subroutine: S141 */
            S141 ();
            if ( returnInSub )
            {
               return;
            }
         }
      }

      /// <summary>
      /// Writes "[NV] supl n" only when the row repeats the previous one exactly, after S201 has
      /// written the label or a comma, and then sets the flags so S261 closes the group.
      /// </summary>
      protected void S231( )
      {
         /* 'CHECK FOR SUPL. STATUS BEFORE UPDATE' Routine */
         if ( ( StringUtil.StrCmp(AV9DvoAnoEdicaoAnt, AV19DvoAnoEdicaoAtu) == 0 ) && ( StringUtil.StrCmp(AV10DvoNroEdicaoAnt, AV20DvoNroEdicaoAtu) == 0 ) && ( StringUtil.StrCmp(AV14DvoTipFascicAnt, AV22DvoTipFascicAtu) == 0 ) )
         {
            /* Execute user subroutine: S201 */
            S201 ();
            if ( returnInSub )
            {
               return;
            }
            AV16CodCcn = AV16CodCcn + "[" + StringUtil.Trim( AV36DvoNroEdicaoNV) + "] supl " + StringUtil.Trim( AV20DvoNroEdicaoAtu);
            AV25FascUltVeio = "N";
            AV36DvoNroEdicaoNV = "0";
            AV27FasImpresso = "S";
            AV35RefreshSupl = "S";
         }
      }

      /// <summary>
      /// Closes the label part of a run at a label change. When the number run covers exactly
      /// AV28QtdTotal numbers (Fim+1-Ini, e.g. 12+1-1 = 12 for "MES"), the group is complete and
      /// consecutive complete labels merge into AnoIni-AnoFim without writing numbers. Otherwise
      /// the older range is written, and S201, S251 and S261 then write the previous label, its
      /// number run and the closing parenthesis.
      /// </summary>
      protected void S121( )
      {
         /* 'SAVE A REGULAR PERIOD' Routine */
         if ( NumberUtil.Val( AV12DvoNroEdicaoFim, ".") + 1 - NumberUtil.Val( AV11DvoNroEdicaoIni, ".") == Convert.ToDecimal( AV28QtdTotal) )
         {
            if ( StringUtil.StrCmp(AV9DvoAnoEdicaoAnt, AV23DvoAnoEdicaoIni) != 0 )
            {
               // A previous label one past AnoFim extends the range, e.g. AnoFim 2001 and previous
               // 2002 give AnoFim 2002; otherwise the old range is written and restarts at the
               // previous label.
               if ( NumberUtil.Val( AV9DvoAnoEdicaoAnt, ".") == NumberUtil.Val( AV24DvoAnoEdicaoFim, ".") + 1 )
               {
                  AV24DvoAnoEdicaoFim = AV9DvoAnoEdicaoAnt;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV23DvoAnoEdicaoIni, AV24DvoAnoEdicaoFim) == 0 )
                  {
                     AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni);
                     /* Execute user subroutine: S241 */
                     S241 ();
                     if ( returnInSub )
                     {
                        return;
                     }
                  }
                  else
                  {
                     AV29AuxNumerico = (int)(NumberUtil.Val( AV24DvoAnoEdicaoFim, "."));
                     AV30AnoNumerico = (short)(NumberUtil.Val( AV23DvoAnoEdicaoIni, "."));
                     /* Execute user subroutine: S161 */
                     S161 ();
                     if ( returnInSub )
                     {
                        return;
                     }
                     AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29AuxNumerico), 10, 0)) + "; ";
                  }
                  AV23DvoAnoEdicaoIni = AV9DvoAnoEdicaoAnt;
                  AV24DvoAnoEdicaoFim = AV9DvoAnoEdicaoAnt;
               }
               // If the current label does not follow AnoFim, the merged range is written now.
               // Example: complete groups 2001 and 2002 at the final flush give AuxNumerico 2 from
               // S161 and the text "2001-2; ".
               if ( NumberUtil.Val( AV19DvoAnoEdicaoAtu, ".") != NumberUtil.Val( AV24DvoAnoEdicaoFim, ".") + 1 )
               {
                  if ( StringUtil.StrCmp(AV23DvoAnoEdicaoIni, AV24DvoAnoEdicaoFim) == 0 )
                  {
                     AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni);
                     /* Execute user subroutine: S241 */
                     S241 ();
                     if ( returnInSub )
                     {
                        return;
                     }
                  }
                  else
                  {
                     AV29AuxNumerico = (int)(NumberUtil.Val( AV24DvoAnoEdicaoFim, "."));
                     AV30AnoNumerico = (short)(NumberUtil.Val( AV23DvoAnoEdicaoIni, "."));
                     /* Execute user subroutine: S161 */
                     S161 ();
                     if ( returnInSub )
                     {
                        return;
                     }
                     AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29AuxNumerico), 10, 0)) + "; ";
                  }
                  AV23DvoAnoEdicaoIni = AV19DvoAnoEdicaoAtu;
                  AV24DvoAnoEdicaoFim = AV19DvoAnoEdicaoAtu;
               }
            }
            else
            {
               // With one complete label, a next label one higher opens the range at the previous
               // label; any other next label writes the previous label with S241's separator at
               // once and restarts at the current label.
               if ( NumberUtil.Val( AV19DvoAnoEdicaoAtu, ".") == NumberUtil.Val( AV9DvoAnoEdicaoAnt, ".") + 1 )
               {
                  AV23DvoAnoEdicaoIni = AV9DvoAnoEdicaoAnt;
                  AV24DvoAnoEdicaoFim = AV9DvoAnoEdicaoAnt;
               }
               if ( NumberUtil.Val( AV19DvoAnoEdicaoAtu, ".") != NumberUtil.Val( AV9DvoAnoEdicaoAnt, ".") + 1 )
               {
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV9DvoAnoEdicaoAnt);
                  /* Execute user subroutine: S241 */
                  S241 ();
                  if ( returnInSub )
                  {
                     return;
                  }
                  AV23DvoAnoEdicaoIni = AV19DvoAnoEdicaoAtu;
                  AV24DvoAnoEdicaoFim = AV19DvoAnoEdicaoAtu;
               }
            }
         }
         else
         {
            // For an incomplete run whose range does not start at the previous label, the older
            // range is written first; the previous label's own group is then written through S201,
            // S251 and S261.
            if ( StringUtil.StrCmp(AV9DvoAnoEdicaoAnt, AV23DvoAnoEdicaoIni) != 0 )
            {
               if ( StringUtil.StrCmp(AV23DvoAnoEdicaoIni, AV24DvoAnoEdicaoFim) == 0 )
               {
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni);
                  /* Execute user subroutine: S241 */
                  S241 ();
                  if ( returnInSub )
                  {
                     return;
                  }
               }
               else
               {
                  AV29AuxNumerico = (int)(NumberUtil.Val( AV24DvoAnoEdicaoFim, "."));
                  AV30AnoNumerico = (short)(NumberUtil.Val( AV23DvoAnoEdicaoIni, "."));
                  /* Execute user subroutine: S161 */
                  S161 ();
                  if ( returnInSub )
                  {
                     return;
                  }
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29AuxNumerico), 10, 0)) + "; ";
               }
               AV23DvoAnoEdicaoIni = AV9DvoAnoEdicaoAnt;
               AV24DvoAnoEdicaoFim = AV9DvoAnoEdicaoAnt;
               /* Execute user subroutine: S201 */
               S201 ();
               if ( returnInSub )
               {
                  return;
               }
               /* Execute user subroutine: S251 */
               S251 ();
               if ( returnInSub )
               {
                  return;
               }
               /* Execute user subroutine: S261 */
               S261 ();
               if ( returnInSub )
               {
                  return;
               }
               AV23DvoAnoEdicaoIni = AV19DvoAnoEdicaoAtu;
               AV24DvoAnoEdicaoFim = AV19DvoAnoEdicaoAtu;
            }
            if ( StringUtil.StrCmp(AV9DvoAnoEdicaoAnt, AV23DvoAnoEdicaoIni) == 0 )
            {
               /* Execute user subroutine: S201 */
               S201 ();
               if ( returnInSub )
               {
                  return;
               }
               /* Execute user subroutine: S251 */
               S251 ();
               if ( returnInSub )
               {
                  return;
               }
               /* Execute user subroutine: S261 */
               S261 ();
               if ( returnInSub )
               {
                  return;
               }
               AV23DvoAnoEdicaoIni = AV19DvoAnoEdicaoAtu;
               AV24DvoAnoEdicaoFim = AV19DvoAnoEdicaoAtu;
            }
         }
      }

      /// <summary>
      /// Appends the separator after a closed group: " nesp; " once after S141 has marked a special
      /// item, and plain "; " otherwise.
      /// </summary>
      protected void S241( )
      {
         /* 'CHECK FOR SPECIAL ISSUE' Routine */
         if ( StringUtil.StrCmp(AV18FascEspecia, "S") == 0 )
         {
            AV18FascEspecia = "N";
            AV16CodCcn = AV16CodCcn + " nesp; ";
         }
         else
         {
            AV16CodCcn = AV16CodCcn + "; ";
         }
      }

      /// <summary>
      /// Extends or restarts a regular number run. A number one past Fim extends it (Fim "3" and
      /// current "4" give Fim "4"); any other new number writes the label or a comma through S201
      /// and the old run through S251, which restarts the run at the current number. An unchanged
      /// number (first row or exact repeat) restarts the run and the label range at the current row
      /// without writing.
      /// </summary>
      protected void S181( )
      {
         /* 'REGULAR ISSUE' Routine */
         if ( StringUtil.StrCmp(AV10DvoNroEdicaoAnt, AV20DvoNroEdicaoAtu) != 0 )
         {
            // The test is textual against Trim(Str(Fim+1)), so a number stored as "04" does not
            // match "4" and closes the run instead.
            if ( StringUtil.StrCmp(AV20DvoNroEdicaoAtu, StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV12DvoNroEdicaoFim, ".") + 1, 10, 0))) == 0 )
            {
               AV12DvoNroEdicaoFim = AV20DvoNroEdicaoAtu;
               AV17FascNormais = "S";
               AV25FascUltVeio = "S";
            }
            else
            {
               /* Execute user subroutine: S201 */
               S201 ();
               if ( returnInSub )
               {
                  return;
               }
               /* Execute user subroutine: S251 */
               S251 ();
               if ( returnInSub )
               {
                  return;
               }
            }
         }
         else
         {
            AV11DvoNroEdicaoIni = AV20DvoNroEdicaoAtu;
            AV12DvoNroEdicaoFim = AV20DvoNroEdicaoAtu;
            AV23DvoAnoEdicaoIni = AV19DvoAnoEdicaoAtu;
            AV24DvoAnoEdicaoFim = AV19DvoAnoEdicaoAtu;
            AV17FascNormais = "S";
            AV25FascUltVeio = "S";
         }
      }

      /// <summary>
      /// Writes the label that opens a group, once per group: with AnoImpresso "N" it appends the
      /// pending label range and "(", moves the range to the current label and sets AnoImpresso;
      /// when the flag is already set it appends only "," to separate runs inside the open
      /// parenthesis.
      /// </summary>
      protected void S201( )
      {
         /* 'CHECK SPECIAL CONTROL STATUS BEFORE UPDATE' Routine */
         if ( StringUtil.StrCmp(AV26AnoImpresso, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV23DvoAnoEdicaoIni, AV24DvoAnoEdicaoFim) == 0 )
            {
               AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "(";
            }
            else
            {
               // AuxNumerico is AnoFim-1, so the last label is written on its own: AnoIni 2001
               // with AnoFim 2002 gives "2001; 2002(", and with AnoFim 2003 gives "2001-2;2003("
               // after S161 shortens 2002 to 2.
               AV29AuxNumerico = (int)(NumberUtil.Val( AV24DvoAnoEdicaoFim, ".")-1);
               if ( Convert.ToDecimal( AV29AuxNumerico) == NumberUtil.Val( AV23DvoAnoEdicaoIni, ".") )
               {
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "; " + StringUtil.Trim( AV24DvoAnoEdicaoFim) + "(";
               }
               else
               {
                  AV30AnoNumerico = (short)(NumberUtil.Val( AV23DvoAnoEdicaoIni, "."));
                  /* Execute user subroutine: S161 */
                  S161 ();
                  if ( returnInSub )
                  {
                     return;
                  }
                  AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV23DvoAnoEdicaoIni) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29AuxNumerico), 10, 0)) + ";" + StringUtil.Trim( AV24DvoAnoEdicaoFim) + "(";
               }
            }
            AV23DvoAnoEdicaoIni = AV19DvoAnoEdicaoAtu;
            AV24DvoAnoEdicaoFim = AV19DvoAnoEdicaoAtu;
            AV26AnoImpresso = "S";
         }
         else
         {
            AV16CodCcn = AV16CodCcn + ",";
         }
      }

      /// <summary>
      /// Shortens the end value AV29AuxNumerico against the start AV30AnoNumerico. A difference
      /// under 1000 sets Qtd to 100, and the single outer pass, with AV32i 1000, subtracts 1000
      /// while Aux is above it: start 2001 and end 2002 give 2, while end 2000 stops at 1000. A
      /// difference of 1000 or more sets Qtd to 1000, the outer loop never runs and Aux stays
      /// unchanged.
      /// </summary>
      protected void S161( )
      {
         /* 'DEFINE QUANTIDADE E INCREMENTO' Routine */
         AV31Qtd = (short)(AV29AuxNumerico-AV30AnoNumerico);
         if ( AV31Qtd >= 1000 )
         {
            AV31Qtd = 1000;
         }
         else
         {
            AV31Qtd = 100;
         }
         AV32i = 1000;
         while ( AV32i > AV31Qtd )
         {
            while ( AV29AuxNumerico > AV32i )
            {
               AV29AuxNumerico = AV29AuxNumerico - AV32i;
            }
            AV32i = (short)(AV32i/ (decimal)(10));
         }
      }

      /// <summary>
      /// Writes the pending number run when FascNormais is "S", as "5" or "1-3", then restarts the
      /// run at the current number and sets FasImpresso so S261 will close the parenthesis.
      /// </summary>
      protected void S251( )
      {
         /* 'CLOSE PERIOD' Routine */
         if ( StringUtil.StrCmp(AV17FascNormais, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV11DvoNroEdicaoIni, AV12DvoNroEdicaoFim) == 0 )
            {
               AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV11DvoNroEdicaoIni);
            }
            else
            {
               AV16CodCcn = AV16CodCcn + StringUtil.Trim( AV11DvoNroEdicaoIni) + "-" + StringUtil.Trim( AV12DvoNroEdicaoFim);
            }
         }
         AV11DvoNroEdicaoIni = AV20DvoNroEdicaoAtu;
         AV12DvoNroEdicaoFim = AV20DvoNroEdicaoAtu;
         AV25FascUltVeio = "S";
         AV17FascNormais = "S";
         AV27FasImpresso = "S";
      }

      /// <summary>
      /// Closes an open group: ")" and S241's separator are appended only when FasImpresso is "S",
      /// and the flag is then cleared, so a second call writes nothing.
      /// </summary>
      protected void S261( )
      {
         /* 'CLOSE SPECIAL CONTROL' Routine */
         if ( StringUtil.StrCmp(AV27FasImpresso, "S") == 0 )
         {
            AV16CodCcn = AV16CodCcn + ")";
            /* Execute user subroutine: S241 */
            S241 ();
            if ( returnInSub )
            {
               return;
            }
            AV27FasImpresso = "N";
         }
      }

      /// <summary>
      /// Maps PrdCod to the number count S121 expects for a complete group, e.g. "MES" gives 12 and
      /// "TRI" gives 4; "OUT" and "IRR" share 999, and any other code leaves AV28QtdTotal
      /// unchanged.
      /// </summary>
      protected void S271( )
      {
         /* 'PERIODICITY' Routine */
         if ( StringUtil.StrCmp(AV8PrdCod, "DIA") == 0 )
         {
            AV28QtdTotal = 365;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "SMN") == 0 )
         {
            AV28QtdTotal = 52;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "QZN") == 0 )
         {
            AV28QtdTotal = 24;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "MES") == 0 )
         {
            AV28QtdTotal = 12;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "BIM") == 0 )
         {
            AV28QtdTotal = 6;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "TRI") == 0 )
         {
            AV28QtdTotal = 4;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "QUA") == 0 )
         {
            AV28QtdTotal = 3;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "SMT") == 0 )
         {
            AV28QtdTotal = 2;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "ANU") == 0 )
         {
            AV28QtdTotal = 1;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "OUT") == 0 )
         {
            AV28QtdTotal = 999;
         }
         else if ( StringUtil.StrCmp(AV8PrdCod, "IRR") == 0 )
         {
            AV28QtdTotal = 999;
         }
      }

      /// <summary>
      /// CloseOpenCursors has an empty body; connections are closed only when this instance owns
      /// its context (IsMain), and exitApplication runs on every path, including the early returns
      /// in executePrivate.
      /// </summary>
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

      /// <summary>
      /// Allocates the one-element arrays that the cursors write into and builds pr_default over
      /// them; the empty strings set here are replaced by the starting values in executePrivate.
      /// executeSubmit calls it on the new instance before queueing it.
      /// </summary>
      public override void initialize( )
      {
         AV9DvoAnoEdicaoAnt = "";
         AV10DvoNroEdicaoAnt = "";
         AV14DvoTipFascicAnt = "";
         AV19DvoAnoEdicaoAtu = "";
         AV20DvoNroEdicaoAtu = "";
         AV22DvoTipFascicAtu = "";
         AV11DvoNroEdicaoIni = "";
         AV12DvoNroEdicaoFim = "";
         AV23DvoAnoEdicaoIni = "";
         AV24DvoAnoEdicaoFim = "";
         AV36DvoNroEdicaoNV = "";
         AV15PrimeiraVez = "";
         AV26AnoImpresso = "";
         AV27FasImpresso = "";
         AV17FascNormais = "";
         AV18FascEspecia = "";
         AV25FascUltVeio = "";
         AV33RefreshEspe = "";
         AV35RefreshSupl = "";
         scmdbuf = "";
         P00B22_A9PerNro = new int[1] ;
         P00B22_n9PerNro = new bool[] {false} ;
         P00B22_A5DocNro = new int[1] ;
         P00B22_A16UndCod = new short[1] ;
         P00B22_A17DoeNroSequ = new short[1] ;
         P00B22_A21DoeNroAssi = new int[1] ;
         P00B22_A266PrdCod = new string[] {""} ;
         P00B22_n266PrdCod = new bool[] {false} ;
         A266PrdCod = "";
         AV8PrdCod = "";
         P00B23_A5DocNro = new int[1] ;
         P00B23_A16UndCod = new short[1] ;
         P00B23_A17DoeNroSequ = new short[1] ;
         P00B23_A546DvoIndSitu = new short[1] ;
         P00B23_A23DvoNroTomo = new short[1] ;
         P00B23_A487DitNroVolu = new string[] {""} ;
         P00B23_A483DitAnoEdic = new string[] {""} ;
         P00B23_A485DitNroEdic = new string[] {""} ;
         P00B23_A488DitTipFasc = new string[] {""} ;
         P00B23_A22DvoNroVolu = new int[1] ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A488DitTipFasc = "";
         AV37DvoAnoVolume = "";
         // Each inner array lists the buffers for one cursor, index 0 for P00B22 and index 1 for
         // P00B23, in the positions the cursor's columns fill; executePrivate reads element [0]
         // after each execute or readNext.
         pr_default = new DataStoreProvider(context, new pnpp004__default(),
            new Object[][] {
                new Object[] {
               P00B22_A9PerNro, P00B22_n9PerNro, P00B22_A5DocNro, P00B22_A16UndCod, P00B22_A17DoeNroSequ, P00B22_A21DoeNroAssi, P00B22_A266PrdCod, P00B22_n266PrdCod
               }
               , new Object[] {
               P00B23_A5DocNro, P00B23_A16UndCod, P00B23_A17DoeNroSequ, P00B23_A546DvoIndSitu, P00B23_A23DvoNroTomo, P00B23_A487DitNroVolu, P00B23_A483DitAnoEdic, P00B23_A485DitNroEdic, P00B23_A488DitTipFasc, P00B23_A22DvoNroVolu
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short AV13DvoIndSituacAnt ;
      private short AV21DvoIndSituacAtu ;
      private short A546DvoIndSitu ;
      private short A23DvoNroTomo ;
      private short AV30AnoNumerico ;
      /// <summary>
      /// Expected number count of a complete group, set by S271 and compared in S121.
      /// </summary>
      private short AV28QtdTotal ;
      private short AV31Qtd ;
      private short AV32i ;
      private int A5DocNro ;
      private int A9PerNro ;
      private int A21DoeNroAssi ;
      private int A22DvoNroVolu ;
      /// <summary>
      /// Scratch end value for S161: set from AnoFim, or AnoFim-1 in S201, before each call and
      /// read back as the shortened end written after "-".
      /// </summary>
      private int AV29AuxNumerico ;
      /// <summary>
      /// Output text: executePrivate empties it, the subroutines append to it, and execute copies
      /// it out through aP3_CodCcn.
      /// </summary>
      private string AV16CodCcn ;
      private string AV9DvoAnoEdicaoAnt ;
      private string AV10DvoNroEdicaoAnt ;
      private string AV14DvoTipFascicAnt ;
      private string AV19DvoAnoEdicaoAtu ;
      private string AV20DvoNroEdicaoAtu ;
      private string AV22DvoTipFascicAtu ;
      private string AV11DvoNroEdicaoIni ;
      private string AV12DvoNroEdicaoFim ;
      private string AV23DvoAnoEdicaoIni ;
      private string AV24DvoAnoEdicaoFim ;
      private string AV36DvoNroEdicaoNV ;
      private string AV15PrimeiraVez ;
      private string AV26AnoImpresso ;
      private string AV27FasImpresso ;
      private string AV17FascNormais ;
      private string AV18FascEspecia ;
      private string AV25FascUltVeio ;
      private string AV33RefreshEspe ;
      private string AV35RefreshSupl ;
      private string scmdbuf ;
      private string A266PrdCod ;
      private string AV8PrdCod ;
      private string A487DitNroVolu ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A488DitTipFasc ;
      private string AV37DvoAnoVolume ;
      private bool n9PerNro ;
      private bool n266PrdCod ;
      private bool returnInSub ;
      /// <summary>
      /// Holds cursor 0 (P00B22, the row giving PrdCod) and cursor 1 (P00B23, the item rows).
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Only aP3_CodCcn is read, as executeUdp's ref argument to execute; inside the other methods
      /// the parameters of the same names hide these fields.
      /// </summary>
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequ ;
      private string aP3_CodCcn ;
      /// <summary>
      /// Row buffers that cursor 0 fills on execute; only element 0 is read.
      /// </summary>
      private int[] P00B22_A9PerNro ;
      private bool[] P00B22_n9PerNro ;
      private int[] P00B22_A5DocNro ;
      private short[] P00B22_A16UndCod ;
      private short[] P00B22_A17DoeNroSequ ;
      private int[] P00B22_A21DoeNroAssi ;
      private string[] P00B22_A266PrdCod ;
      private bool[] P00B22_n266PrdCod ;
      /// <summary>
      /// Row buffers that cursor 1 fills on execute and readNext; only element 0 is read.
      /// </summary>
      private int[] P00B23_A5DocNro ;
      private short[] P00B23_A16UndCod ;
      private short[] P00B23_A17DoeNroSequ ;
      private short[] P00B23_A546DvoIndSitu ;
      private short[] P00B23_A23DvoNroTomo ;
      private string[] P00B23_A487DitNroVolu ;
      private string[] P00B23_A483DitAnoEdic ;
      private string[] P00B23_A485DitNroEdic ;
      private string[] P00B23_A488DitTipFasc ;
      private int[] P00B23_A22DvoNroVolu ;
      private IGxDataStore dsDefault ;
   }

}
