/*
 * Adds or removes one T0061 row for a UsbCod, depending on the TipFun argument. execute copies its
 * five ref arguments into fields, runs initialize to build the data store provider and row
 * buffers, and runs executePrivate. It then copies the fields back, so the caller sees the
 * sequence number a successful insert assigned. executeSubmit sets up a new instance that has its
 * own context and runs it on a thread-pool thread. executePrivate always ends in cleanup, which
 * commits and, when the instance owns its context, closes the connections.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pmip052 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds a private context and loads that
      /// context's data stores, and IsMain true makes cleanup close the connections at the end.
      /// </summary>
      public pmip052( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context, so cleanup commits but leaves the connections open for the
      /// caller.
      /// </summary>
      public pmip052( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_UsbCod ,
                           ref short aP1_DseNroSequencia ,
                           ref string aP2_DseTipAutoridade ,
                           ref int aP3_DseCodAutoridade ,
                           ref string aP4_TipFuncao )
      {
         this.AV25UsbCod = aP0_UsbCod;
         this.AV29DseNro = aP1_DseNroSequencia;
         this.AV26DseTip = aP2_DseTipAutoridade;
         this.AV27DseCod = aP3_DseCodAutoridade;
         this.AV28TipFun = aP4_TipFuncao;
         // initialize must run before executePrivate, because it creates pr_default and the cursor
         // buffers that executePrivate reads and writes.
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV25UsbCod;
         aP1_DseNroSequencia=this.AV29DseNro;
         aP2_DseTipAutoridade=this.AV26DseTip;
         aP3_DseCodAutoridade=this.AV27DseCod;
         aP4_TipFuncao=this.AV28TipFun;
      }

      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref short aP1_DseNroSequencia ,
                                 ref string aP2_DseTipAutoridade ,
                                 ref int aP3_DseCodAutoridade ,
                                 ref string aP4_TipFuncao )
      {
         pmip052 objpmip052;
         // The queued run works on a separate instance that builds its own context, not on this
         // one.
         objpmip052 = new pmip052();
         objpmip052.AV25UsbCod = aP0_UsbCod;
         objpmip052.AV29DseNro = aP1_DseNroSequencia;
         objpmip052.AV26DseTip = aP2_DseTipAutoridade;
         objpmip052.AV27DseCod = aP3_DseCodAutoridade;
         objpmip052.AV28TipFun = aP4_TipFuncao;
         objpmip052.initialize();
         // A failure of the queued run is written to the event log and not rethrown.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpmip052.executePrivateCatch ));
         aP0_UsbCod=this.AV25UsbCod;
         aP1_DseNroSequencia=this.AV29DseNro;
         aP2_DseTipAutoridade=this.AV26DseTip;
         aP3_DseCodAutoridade=this.AV27DseCod;
         aP4_TipFuncao=this.AV28TipFun;
      }

      /// <summary>
      /// Matches the WaitCallback signature; stateInfo is not used.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Eltarix", e);
         }
      }

      void executePrivate( )
      {
         // Both comparisons drop trailing spaces on each side, so a padded "APAGAR " still deletes
         // the row keyed by UsbCod and DseNro; a TipFun that matches neither branch changes
         // nothing before cleanup.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV28TipFun), StringUtil.RTrim( "APAGAR")) == 0 )
         {
            /* Using cursor P00KE2 */
            pr_default.execute(0, new Object[] {AV25UsbCod, AV29DseNro});
            pr_default.close(0);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV28TipFun), StringUtil.RTrim( "INSERE")) == 0 )
         {
            // Reset so that a UsbCod with no rows yet gets sequence 1 after the increment below.
            AV29DseNro = 0;
            /* Using cursor P00KE3 */
            pr_default.execute(1, new Object[] {AV25UsbCod});
            // Status 101 ends the read. Each row read overwrites AV29DseNro, so it ends with the
            // DseNroSequ of the last row returned; rows read as 1, 2, 3 leave 3, and the new row
            // gets 4.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A70UsbCod = P00KE3_A70UsbCod[0];
               A376DseTip = P00KE3_A376DseTip[0];
               n376DseTip = P00KE3_n376DseTip[0];
               A377DseNro = P00KE3_A377DseNro[0];
               AV29DseNro = A377DseNro;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            AV29DseNro = (short)(AV29DseNro+1);
            A70UsbCod = AV25UsbCod;
            A377DseNro = AV29DseNro;
            A376DseTip = AV26DseTip;
            // Clearing both null flags makes the insert bind DseTipAuto and DseCodAuto as values
            // rather than NULL.
            n376DseTip = false;
            A375DseCod = AV27DseCod;
            n375DseCod = false;
            /* Using cursor P00KE4 */
            pr_default.execute(2, new Object[] {A70UsbCod, A377DseNro, n375DseCod, A375DseCod, n376DseTip, A376DseTip});
            pr_default.close(2);
            // A status of 1 from the insert is reported as Gx_err 1 with the "noupdate" message;
            // any other status clears the error state.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(GeneXus.Resources.GXResourceManager.GetMessage("noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      protected void cleanup( )
      {
         // The commit covers the delete or insert above and runs on every call, including one
         // where no branch matched.
         context.CommitDataStores("PMip052");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P00KE3_A70UsbCod = new string[] {""} ;
         P00KE3_A376DseTip = new string[] {""} ;
         P00KE3_n376DseTip = new bool[] {false} ;
         P00KE3_A377DseNro = new short[1] ;
         A70UsbCod = "";
         A376DseTip = "";
         n376DseTip = false;
         A377DseNro = 0;
         GX_INS52 = 0;
         A375DseCod = 0;
         n375DseCod = false;
         Gx_emsg = "";
         // The buffer lists are indexed by cursor number. Only cursor 1 returns rows, so only it
         // gets the one-element arrays that getResults fills for each row read, and cursors 0 and
         // 2 get empty lists.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.pmip052__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P00KE3_A70UsbCod, P00KE3_A376DseTip, P00KE3_n376DseTip, P00KE3_A377DseNro
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the key for the delete and, after an insert, the sequence number assigned, which
      /// execute hands back to the caller.
      /// </summary>
      private short AV29DseNro ;
      private short A377DseNro ;
      private int AV27DseCod ;
      private int GX_INS52 ;
      private int A375DseCod ;
      private string AV25UsbCod ;
      private string AV26DseTip ;
      private string AV28TipFun ;
      private string scmdbuf ;
      private string A70UsbCod ;
      private string A376DseTip ;
      private string Gx_emsg ;
      private bool n376DseTip ;
      private bool n375DseCod ;
      private IGxDataStore dsDefault ;
      private string aP0_UsbCod ;
      private short aP1_DseNroSequencia ;
      private string aP2_DseTipAutoridade ;
      private int aP3_DseCodAutoridade ;
      private string aP4_TipFuncao ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private IDataReader P00KE3;
      private string[] P00KE3_A70UsbCod ;
      private string[] P00KE3_A376DseTip ;
      private bool[] P00KE3_n376DseTip ;
      private short[] P00KE3_A377DseNro ;
   }

}
