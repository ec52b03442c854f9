/*
 * Inserts, reads, changes or removes one text value stored under a pair of codes, and the first
 * argument picks which of four branches runs. Every branch works through pr_default, whose cursors
 * 0–5 are wired to buffers in initialize. For the "MUDAR##" code, the row is looked up first: when
 * a row is found, the new value is written for its codes, and otherwise the value is inserted.
 * Whichever branch runs, cleanup then commits the data stores, copies the fields out and closes
 * connections when the instance owns its context.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pgrp001 : GXProcedure
{
   /// <summary>
   /// IsMain true makes cleanup close this instance's connections. The second constructor shares
   /// the caller's context and leaves them open.
   /// </summary>
   public pgrp001( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
   }

   public pgrp001( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Runs on the calling thread. Only the "RECUPER" branch assigns AV13TgeVal, so aP3 is the only
   /// argument that can come back changed, and only for that code.
   /// </summary>
   public void execute( ref string aP0_TipFuncao ,
                        ref string aP1_TgeCodTabe ,
                        ref string aP2_TgeCodChav ,
                        ref string aP3_TgeValCont )
   {
      this.AV10TipFun = aP0_TipFuncao;
      this.AV11TgeCod = aP1_TgeCodTabe;
      this.AV12TgeCod = aP2_TgeCodChav;
      this.AV13TgeVal = aP3_TgeValCont;
      initialize();
      executePrivate();
      aP0_TipFuncao=this.AV10TipFun;
      aP1_TgeCodTabe=this.AV11TgeCod;
      aP2_TgeCodChav=this.AV12TgeCod;
      aP3_TgeValCont=this.AV13TgeVal;
   }

   public void executeSubmit( ref string aP0_TipFuncao ,
                              ref string aP1_TgeCodTabe ,
                              ref string aP2_TgeCodChav ,
                              ref string aP3_TgeValCont )
   {
      pgrp001 objpgrp001;
      objpgrp001 = new pgrp001();
      objpgrp001.AV10TipFun = aP0_TipFuncao;
      objpgrp001.AV11TgeCod = aP1_TgeCodTabe;
      objpgrp001.AV12TgeCod = aP2_TgeCodChav;
      objpgrp001.AV13TgeVal = aP3_TgeValCont;
      objpgrp001.initialize();
      // The branch, the commit in cleanup and any error all happen later on the worker object,
      // after this method has returned.
      System.Threading.ThreadPool.QueueUserWorkItem( objpgrp001.executePrivateCatch);
      aP0_TipFuncao=this.AV10TipFun;
      aP1_TgeCodTabe=this.AV11TgeCod;
      aP2_TgeCodChav=this.AV12TgeCod;
      aP3_TgeValCont=this.AV13TgeVal;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         this.executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Multiacervo", e);
      }
   }

   private void executePrivate( )
   {
      // The four checks are separate ifs on distinct strings, so at most one branch runs. An
      // unknown code runs no cursor but still goes through cleanup and its commit.
      if ( StringUtil.StrCmp(AV10TipFun, "INSERIR") == 0 )
      {
         /* Optimized INSERT. */
         /* Using cursor P00B82 */
         A529TgeCod = AV11TgeCod;
         A530TgeCod = AV12TgeCod;
         A528TgeVal = AV13TgeVal;
         n528TgeVal = false;
         // The null flag goes just before the value. It is set false, so the value is stored as
         // given, even when it is empty.
         pr_default.execute(0, new Object[] {A529TgeCod, A530TgeCod, n528TgeVal, A528TgeVal});
         pr_default.close(0);
         // The outcome is reported only through context.Gx_err and Gx_emsg: status 1 gives error 1
         // with the "noupdate" message from resources, and any other status clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      if ( StringUtil.StrCmp(AV10TipFun, "RECUPER") == 0 )
      {
         // Set to a single space before the query, so a pair of codes with no row returns " "
         // rather than the value the caller passed in.
         AV13TgeVal = " ";
         /* Using cursor P00B83 */
         pr_default.execute(1, new Object[] {AV11TgeCod, AV12TgeCod});
         // Only the first row read is used, because of the break.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A530TgeCod = P00B83_A530TgeCod[0];
            A529TgeCod = P00B83_A529TgeCod[0];
            A528TgeVal = P00B83_A528TgeVal[0];
            n528TgeVal = P00B83_n528TgeVal[0];
            AV13TgeVal = A528TgeVal;
            /* Exit For each command */
            if (true) break;
         }
         pr_default.close(1);
      }
      if ( StringUtil.StrCmp(AV10TipFun, "MUDAR##") == 0 )
      {
         // Starts at "N" and becomes "S" once a row is found, which decides below whether an
         // insert is needed.
         AV14IndExi = "N";
         /* Using cursor P00B84 */
         pr_default.execute(2, new Object[] {AV11TgeCod, AV12TgeCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A530TgeCod = P00B84_A530TgeCod[0];
            A529TgeCod = P00B84_A529TgeCod[0];
            A528TgeVal = P00B84_A528TgeVal[0];
            n528TgeVal = P00B84_n528TgeVal[0];
            // The caller's value replaces the stored one. Cursor 3 receives the null flag, the new
            // value and the found row's two codes while cursor 2 is still open, and it is closed
            // before the break.
            A528TgeVal = AV13TgeVal;
            n528TgeVal = false;
            AV14IndExi = "S";
            /* Using cursor P00B85 */
            pr_default.execute(3, new Object[] {n528TgeVal, A528TgeVal, A529TgeCod, A530TgeCod});
            pr_default.close(3);
            /* Exit For each command */
            if (true) break;
         }
         pr_default.close(2);
         // No row matched, so the value is inserted by the same steps as "INSERIR", using cursor 4
         // and the same status check.
         if ( StringUtil.StrCmp(AV14IndExi, "N") == 0 )
         {
            /* Optimized INSERT. */
            /* Using cursor P00B86 */
            A529TgeCod = AV11TgeCod;
            A530TgeCod = AV12TgeCod;
            A528TgeVal = AV13TgeVal;
            n528TgeVal = false;
            pr_default.execute(4, new Object[] {A529TgeCod, A530TgeCod, n528TgeVal, A528TgeVal});
            pr_default.close(4);
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }
      if ( StringUtil.StrCmp(AV10TipFun, "APAGAR#") == 0 )
      {
         /* Using cursor P00B87 */
         pr_default.execute(5, new Object[] {AV11TgeCod, AV12TgeCod});
         pr_default.close(5);
      }
      cleanup();
   }

   protected void cleanup( )
   {
      this.aP0_TipFuncao = AV10TipFun;
      this.aP1_TgeCodTabe = AV11TgeCod;
      this.aP2_TgeCodChav = AV12TgeCod;
      this.aP3_TgeValCont = AV13TgeVal;
      // Runs on every path, including an unknown code, and before the connections are closed.
      context.CommitDataStores( "Pgrp001");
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
   /// Six buffer entries line up with cursor indexes 0–5. Only entries 1 and 2 have arrays because
   /// only cursors 1 and 2 return rows that are read.
   /// </summary>
   public override void initialize( )
   {
      GX_INS80 = 0;
      A529TgeCod = "";
      A530TgeCod = "";
      A528TgeVal = "";
      n528TgeVal = false;
      Gx_emsg = "";
      scmdbuf = "";
      P00B83_A530TgeCod = new string[] {""} ;
      P00B83_A529TgeCod = new string[] {""} ;
      P00B83_A528TgeVal = new string[] {""} ;
      P00B83_n528TgeVal = new bool[] {false} ;
      AV14IndExi = "";
      P00B84_A530TgeCod = new string[] {""} ;
      P00B84_A529TgeCod = new string[] {""} ;
      P00B84_A528TgeVal = new string[] {""} ;
      P00B84_n528TgeVal = new bool[] {false} ;
      pr_default = new DataStoreProvider(context, new pgrp001__default(),
         new Object[][] {
             new Object[] {
            },
            new Object[] {
            P00B83_A530TgeCod, P00B83_A529TgeCod, P00B83_A528TgeVal, P00B83_n528TgeVal
            }
            , new Object[] {
            P00B84_A530TgeCod, P00B84_A529TgeCod, P00B84_A528TgeVal, P00B84_n528TgeVal
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private int GX_INS80 ;
   private string AV10TipFun ;
   private string AV11TgeCod ;
   private string AV12TgeCod ;
   private string AV13TgeVal ;
   private string A529TgeCod ;
   private string A530TgeCod ;
   private string A528TgeVal ;
   private string Gx_emsg ;
   private string scmdbuf ;
   private string AV14IndExi ;
   private bool n528TgeVal ;
   private IGxDataStore dsDefault ;
   private string aP0_TipFuncao ;
   private string aP1_TgeCodTabe ;
   private string aP2_TgeCodChav ;
   private string aP3_TgeValCont ;
   private IDataStoreProvider pr_default ;
   private IDataReader P00B83;
   private string[] P00B83_A530TgeCod;
   private string[] P00B83_A529TgeCod;
   private string[] P00B83_A528TgeVal;
   private bool[] P00B83_n528TgeVal;
   private IDataReader P00B84;
   private string[] P00B84_A530TgeCod;
   private string[] P00B84_A529TgeCod;
   private string[] P00B84_A528TgeVal;
   private bool[] P00B84_n528TgeVal;
}
}
