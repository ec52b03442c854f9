/*
 * Reassigns to the target AutNroPara every T0039 row whose AutNro matches any of eight source
 * numbers, at most ten rows per committed pass. It keeps the distinct DocNro values it touches and
 * afterwards sends each one to garnorex107 and garnorex185, then calls garnorex293. When
 * IndDelAuto is "S", it also deletes the eight source numbers from T0038. execute runs the work on
 * the caller's thread, while executeSubmit runs it on a pool thread. Both call initialize before
 * executePrivate, since initialize allocates the buffers and the data store provider that the
 * cursors use.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class garnorex187 : GXProcedure
   {
      /// <summary>
      /// With a context of its own, the instance counts as the main one, so cleanup also closes the
      /// connections.
      /// </summary>
      public garnorex187( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// This constructor shares the caller's context, so cleanup commits on that context but
      /// leaves its connections open.
      /// </summary>
      public garnorex187( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref arguments are copied into fields, the work runs to completion, and the fields are
      /// copied back. On return, aP10_QtdDoctos holds the count of moved rows.
      /// </summary>
      public void execute( ref int aP0_AutNroDe01 ,
                           ref int aP1_AutNroDe02 ,
                           ref int aP2_AutNroDe03 ,
                           ref int aP3_AutNroDe04 ,
                           ref int aP4_AutNroDe05 ,
                           ref int aP5_AutNroDe06 ,
                           ref int aP6_AutNroDe07 ,
                           ref int aP7_AutNroDe08 ,
                           ref int aP8_AutNroPara ,
                           ref string aP9_IndDelAuto ,
                           ref int aP10_QtdDoctos )
      {
         this.AV8AutNroD = aP0_AutNroDe01;
         this.AV19AutNro = aP1_AutNroDe02;
         this.AV20AutNro = aP2_AutNroDe03;
         this.AV21AutNro = aP3_AutNroDe04;
         this.AV22AutNro = aP4_AutNroDe05;
         this.AV23AutNro = aP5_AutNroDe06;
         this.AV25AutNro = aP6_AutNroDe07;
         this.AV26AutNro = aP7_AutNroDe08;
         this.AV9AutNroP = aP8_AutNroPara;
         this.AV13IndDel = aP9_IndDelAuto;
         this.AV10QtdDoc = aP10_QtdDoctos;
         initialize();
         executePrivate();
         aP0_AutNroDe01=this.AV8AutNroD;
         aP1_AutNroDe02=this.AV19AutNro;
         aP2_AutNroDe03=this.AV20AutNro;
         aP3_AutNroDe04=this.AV21AutNro;
         aP4_AutNroDe05=this.AV22AutNro;
         aP5_AutNroDe06=this.AV23AutNro;
         aP6_AutNroDe07=this.AV25AutNro;
         aP7_AutNroDe08=this.AV26AutNro;
         aP8_AutNroPara=this.AV9AutNroP;
         aP9_IndDelAuto=this.AV13IndDel;
         aP10_QtdDoctos=this.AV10QtdDoc;
      }

      /// <summary>
      /// A fresh instance gets the arguments and is queued to run later on a pool thread. The ref
      /// arguments are then set from this instance's own fields rather than from the queued one.
      /// </summary>
      public void executeSubmit( ref int aP0_AutNroDe01 ,
                                 ref int aP1_AutNroDe02 ,
                                 ref int aP2_AutNroDe03 ,
                                 ref int aP3_AutNroDe04 ,
                                 ref int aP4_AutNroDe05 ,
                                 ref int aP5_AutNroDe06 ,
                                 ref int aP6_AutNroDe07 ,
                                 ref int aP7_AutNroDe08 ,
                                 ref int aP8_AutNroPara ,
                                 ref string aP9_IndDelAuto ,
                                 ref int aP10_QtdDoctos )
      {
         garnorex187 objpabp187;
         objpabp187 = new garnorex187();
         objpabp187.AV8AutNroD = aP0_AutNroDe01;
         objpabp187.AV19AutNro = aP1_AutNroDe02;
         objpabp187.AV20AutNro = aP2_AutNroDe03;
         objpabp187.AV21AutNro = aP3_AutNroDe04;
         objpabp187.AV22AutNro = aP4_AutNroDe05;
         objpabp187.AV23AutNro = aP5_AutNroDe06;
         objpabp187.AV25AutNro = aP6_AutNroDe07;
         objpabp187.AV26AutNro = aP7_AutNroDe08;
         objpabp187.AV9AutNroP = aP8_AutNroPara;
         objpabp187.AV13IndDel = aP9_IndDelAuto;
         objpabp187.AV10QtdDoc = aP10_QtdDoctos;
         objpabp187.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpabp187.executePrivateCatch ),(Object)(null));
      aP0_AutNroDe01=this.AV8AutNroD;
      aP1_AutNroDe02=this.AV19AutNro;
      aP2_AutNroDe03=this.AV20AutNro;
      aP3_AutNroDe04=this.AV21AutNro;
      aP4_AutNroDe05=this.AV22AutNro;
      aP5_AutNroDe06=this.AV23AutNro;
      aP6_AutNroDe07=this.AV25AutNro;
      aP7_AutNroDe08=this.AV26AutNro;
      aP8_AutNroPara=this.AV9AutNroP;
      aP9_IndDelAuto=this.AV13IndDel;
      aP10_QtdDoctos=this.AV10QtdDoc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Eltarix", e);
         }
      }

      /// <summary>
      /// Zeroing AV10QtdDoc and AV29QtdVet here discards any count the caller passed in.
      /// </summary>
      private void executePrivate( )
      {
         AV10QtdDoc = 0;
         AV29QtdVet = 0;
         AV14PodeSa = "N";
         // Each pass re-runs the select. Rows already committed with the target number no longer
         // match it, so the next pass picks up where the last one stopped. For example, 25
         // matching rows are moved as 10, then 10, then 5. The last pass ends with AV15i at 5,
         // which sets AV14PodeSa to "S".
         while ( StringUtil.StrCmp(StringUtil.RTrim( AV14PodeSa), StringUtil.RTrim( "N")) == 0 )
         {
            // AV15i counts the rows moved in the current pass only.
            AV15i = 0;
            /* Using cursor P004D2 */
            pr_default.execute(0, new Object[] {AV8AutNroD, AV19AutNro, AV20AutNro, AV21AutNro, AV22AutNro, AV23AutNro, AV25AutNro, AV26AutNro});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The provider fills the one-element P004D2 arrays with the current row, and these
               // lines copy that row into the working fields.
               A120AutNro = P004D2_A120AutNro[0];
               n120AutNro = P004D2_n120AutNro[0];
               A122DauTip = P004D2_A122DauTip[0];
               n122DauTip = P004D2_n122DauTip[0];
               A68DocNro = P004D2_A68DocNro[0];
               A108DauNro = P004D2_A108DauNro[0];
               // This repeats the WHERE clause of the select, so it holds for each row the cursor
               // returns.
               if ( (A120AutNro == AV8AutNroD) || (A120AutNro == AV19AutNro) || (A120AutNro == AV20AutNro) || (A120AutNro == AV21AutNro) || (A120AutNro == AV22AutNro) || (A120AutNro == AV23AutNro) || (A120AutNro == AV25AutNro) || (A120AutNro == AV26AutNro) )
               {
                  Gx_msg = "Documento " + StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0));
                  // Clearing the null flag makes the update bind the target number rather than
                  // NULL.
                  n120AutNro = false;
                  A120AutNro = AV9AutNroP;
                  // This count goes up once per row, so a document with several DauNroSequ rows is
                  // counted more than once.
                  AV10QtdDoc = (int)(AV10QtdDoc+1);
                  AV31IndAch = "N";
                  AV30iVetor = 1;
                  // This is a linear search of the first AV29QtdVet entries. On a hit, the index
                  // is set to the count so that the increment ends the loop. For example, with 3
                  // entries and a hit at entry 2, the index goes from 2 to 3 to 4 and the loop
                  // stops.
                  while ( AV30iVetor <= AV29QtdVet )
                  {
                     if ( AV28VetNro[AV30iVetor - 1] == A68DocNro )
                     {
                        AV31IndAch = "S";
                        AV30iVetor = AV29QtdVet;
                     }
                     AV30iVetor = (int)(AV30iVetor+1);
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV31IndAch), StringUtil.RTrim( "N")) == 0 )
                  {
                     // The limit matches the 9999 entries that initialize allocates for
                     // AV28VetNro.
                     if ( AV29QtdVet < 9999 )
                     {
                        AV29QtdVet = (int)(AV29QtdVet+1);
                        AV28VetNro[AV29QtdVet - 1] = A68DocNro;
                     }
                     else
                     {
                        // When a new document arrives and the list is already full, the current
                        // row is still updated, and then the row loop stops. AV15i is at most 9 at
                        // that point, so the outer loop ends too, and any rows still matching stay
                        // where they are.
                        GX_msglist.addItem("Esgotou capacidade de troca num mesmo processamento. Você deve aguardar o fim e depois repetir o processo");
                        /* Using cursor P004D3 */
                        pr_default.execute(1, new Object[] {n120AutNro, A120AutNro, A68DocNro, A108DauNro});
                        pr_default.close(1);
                        break;
                     }
                  }
                  AV15i = (short)(AV15i+1);
                  // The tenth row of a pass is updated and the pass stops. AV15i stays at 10, so
                  // AV14PodeSa stays "N" and another pass runs.
                  if ( AV15i > 9 )
                  {
                     /* Using cursor P004D4 */
                     pr_default.execute(2, new Object[] {n120AutNro, A120AutNro, A68DocNro, A108DauNro});
                     pr_default.close(2);
                     break;
                  }
                  /* Using cursor P004D5 */
                  pr_default.execute(3, new Object[] {n120AutNro, A120AutNro, A68DocNro, A108DauNro});
                  pr_default.close(3);
               }
               // readNext follows the order DocNro, DauNroSequ and sets status 101 once no rows
               // remain.
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Committing after each pass makes that pass's moves permanent before the next select
            // re-reads T0039.
            context.CommitDataStores( "Garnorex187");
            // AV15i of 9 or less means the pass ran out of matching rows, or stopped on the full
            // list, before reaching ten moves.
            if ( AV15i <= 9 )
            {
               AV14PodeSa = "S";
            }
         }
         context.CommitDataStores( "Garnorex187");
         // Each distinct DocNro, in the order it was first met, is passed to both procedures.
         AV30iVetor = 1;
         while ( AV30iVetor <= AV29QtdVet )
         {
            AV11DocNro = AV28VetNro[AV30iVetor - 1];
            GXt_char1 = "A";
            // Each listed document is passed to garnorex107 with mode "A", then to garnorex185 with
            // AV18NomAut.
            new garnorex107(context ).execute( ref  AV11DocNro, ref  GXt_char1) ;
            new garnorex185(context ).execute( ref  AV11DocNro, ref  AV18NomAut) ;
            AV30iVetor = (int)(AV30iVetor+1);
         }
         // garnorex293 receives "AU" together with all eight source numbers, the target number and
         // the moved-row count.
         AV27TipEnt = "AU";
         new garnorex293(context ).execute( ref  AV27TipEnt, ref  AV8AutNroD, ref  AV19AutNro, ref  AV20AutNro, ref  AV21AutNro, ref  AV22AutNro, ref  AV23AutNro, ref  AV25AutNro, ref  AV26AutNro, ref  AV9AutNroP, ref  AV10QtdDoc) ;
         // The comparison ignores trailing blanks, so "S " also counts as "S".
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13IndDel), StringUtil.RTrim( "S")) == 0 )
         {
            AV15i = 1;
            // The values 1 to 8 of AV15i select the eight source numbers in parameter order. Each
            // selected number is deleted from T0038 by cursor 4.
            while ( AV15i <= 8 )
            {
               if ( AV15i == 1 )
               {
                  AV24AutNro = AV8AutNroD;
               }
               if ( AV15i == 2 )
               {
                  AV24AutNro = AV19AutNro;
               }
               if ( AV15i == 3 )
               {
                  AV24AutNro = AV20AutNro;
               }
               if ( AV15i == 4 )
               {
                  AV24AutNro = AV21AutNro;
               }
               if ( AV15i == 5 )
               {
                  AV24AutNro = AV22AutNro;
               }
               if ( AV15i == 6 )
               {
                  AV24AutNro = AV23AutNro;
               }
               if ( AV15i == 7 )
               {
                  AV24AutNro = AV25AutNro;
               }
               if ( AV15i == 8 )
               {
                  AV24AutNro = AV26AutNro;
               }
               /* Using cursor P004D6 */
               pr_default.execute(4, new Object[] {AV24AutNro});
               pr_default.close(4);
               AV15i = (short)(AV15i+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// The commit here covers the deletes from T0038, since no commit follows them in
      /// executePrivate.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores( "Garnorex187");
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
      /// Each field gets its starting value here. pr_default receives one buffer list per cursor.
      /// Only cursor 0, the select, has buffers, and their order must match getResults case 0.
      /// </summary>
      public override void initialize( )
      {
         AV29QtdVet = 0;
         AV14PodeSa = "";
         AV15i = 0;
         scmdbuf = "";
         P004D2_A120AutNro = new int[1] ;
         P004D2_n120AutNro = new bool[] {false} ;
         P004D2_A122DauTip = new string[] {""} ;
         P004D2_n122DauTip = new bool[] {false} ;
         P004D2_A68DocNro = new int[1] ;
         P004D2_A108DauNro = new short[1] ;
         A120AutNro = 0;
         n120AutNro = false;
         A122DauTip = "";
         n122DauTip = false;
         A68DocNro = 0;
         A108DauNro = 0;
         Gx_msg = "";
         AV31IndAch = "";
         AV30iVetor = 0;
         // The array has room for exactly the 9999 documents allowed by the limit in
         // executePrivate.
         AV28VetNro = new int [9999] ;
         AV11DocNro = 0;
         GXt_char1 = "";
         AV18NomAut = "";
         AV27TipEnt = "";
         AV24AutNro = 0;
         pr_default = new DataStoreProvider(context, new garnorex187__default(),
            new Object[][] {
                new Object[] {
               P004D2_A120AutNro, P004D2_n120AutNro, P004D2_A122DauTip, P004D2_n122DauTip, P004D2_A68DocNro, P004D2_A108DauNro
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
         context.Gx_err = 0;
      }

      private short AV15i ;
      private short A108DauNro ;
      private int AV8AutNroD ;
      private int AV19AutNro ;
      private int AV20AutNro ;
      private int AV21AutNro ;
      private int AV22AutNro ;
      private int AV23AutNro ;
      private int AV25AutNro ;
      private int AV26AutNro ;
      private int AV9AutNroP ;
      private int AV10QtdDoc ;
      /// <summary>
      /// AV29QtdVet is the number of valid entries at the start of AV28VetNro, which holds the
      /// distinct DocNro values.
      /// </summary>
      private int AV29QtdVet ;
      private int A120AutNro ;
      private int A68DocNro ;
      private int AV30iVetor ;
      private int[] AV28VetNro ;
      private int AV11DocNro ;
      private int AV24AutNro ;
      private string AV13IndDel ;
      /// <summary>
      /// AV14PodeSa controls the outer loop: it stays "N" while another pass is needed and becomes
      /// "S" when none is.
      /// </summary>
      private string AV14PodeSa ;
      private string scmdbuf ;
      private string A122DauTip ;
      private string Gx_msg ;
      private string AV31IndAch ;
      private string GXt_char1 ;
      private string AV18NomAut ;
      private string AV27TipEnt ;
      private bool n120AutNro ;
      private bool n122DauTip ;
      private IGxDataStore dsDefault ;
      private int aP0_AutNroDe01 ;
      private int aP1_AutNroDe02 ;
      private int aP2_AutNroDe03 ;
      private int aP3_AutNroDe04 ;
      private int aP4_AutNroDe05 ;
      private int aP5_AutNroDe06 ;
      private int aP6_AutNroDe07 ;
      private int aP7_AutNroDe08 ;
      private int aP8_AutNroPara ;
      private string aP9_IndDelAuto ;
      private int aP10_QtdDoctos ;
      private IDataReader P004D2 ;
      private int[] P004D2_A120AutNro ;
      private bool[] P004D2_n120AutNro ;
      private string[] P004D2_A122DauTip ;
      private bool[] P004D2_n122DauTip ;
      private int[] P004D2_A68DocNro ;
      private short[] P004D2_A108DauNro ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor 0 is the select that drives the loop. Cursors 1 to 4 run without a result set: three
   /// identical updates of T0039 and one delete from T0038.
   /// </summary>
   public class garnorex187__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[4])
       };
      }

      private void  cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004D2;
            prmP004D2 = new Object[] {
            new Object[] {"AV8AutNroD",OracleDbType.Int32,6,0} ,
            new Object[] {"AV19AutNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV20AutNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV21AutNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV22AutNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV23AutNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV25AutNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV26AutNro",OracleDbType.Int32,6,0}
            };
            Object[] prmP004D3;
            prmP004D3 = new Object[] {
            new Object[] {"AutNro",OracleDbType.Int32,6,0} ,
            new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
            new Object[] {"DauNroSequ",OracleDbType.Int16,3,0}
            };
            Object[] prmP004D4;
            prmP004D4 = new Object[] {
            new Object[] {"AutNro",OracleDbType.Int32,6,0} ,
            new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
            new Object[] {"DauNroSequ",OracleDbType.Int16,3,0}
            };
            Object[] prmP004D5;
            prmP004D5 = new Object[] {
            new Object[] {"AutNro",OracleDbType.Int32,6,0} ,
            new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
            new Object[] {"DauNroSequ",OracleDbType.Int16,3,0}
            };
            Object[] prmP004D6;
            prmP004D6 = new Object[] {
            new Object[] {"AV24AutNro",OracleDbType.Int32,6,0}
            };
            // FOR UPDATE OF AutNro NOWAIT locks the selected rows. If another session already
            // holds any of them, Oracle raises an error at once rather than waiting. The sort on
            // DocNro, DauNroSequ fixes which ten rows each pass moves.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P004D2", "SELECT AutNro, DauTipResp, DocNro, DauNroSequ FROM T0039 WHERE AutNro = :AV8AutNroD or AutNro = :AV19AutNro or AutNro = :AV20AutNro or AutNro = :AV21AutNro or AutNro = :AV22AutNro or AutNro = :AV23AutNro or AutNro = :AV25AutNro or AutNro = :AV26AutNro ORDER BY DocNro, DauNroSequ  FOR UPDATE OF AutNro NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004D2, 1,0,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P004D3", "UPDATE T0039 SET AutNro=:AutNro  WHERE DocNro = :DocNro AND DauNroSequ = :DauNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004D3)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P004D4", "UPDATE T0039 SET AutNro=:AutNro  WHERE DocNro = :DocNro AND DauNroSequ = :DauNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004D4)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P004D5", "UPDATE T0039 SET AutNro=:AutNro  WHERE DocNro = :DocNro AND DauNroSequ = :DauNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004D5)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P004D6", "DELETE FROM T0038  WHERE AutNro = :AV24AutNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004D6)
            };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // The buffer order is AutNro, its null flag, the one-character DauTipResp, its null
               // flag, DocNro, and DauNroSequ as a short.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  break;
         }
      }

      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         bool flag;
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  stmt.SetParameter(7, (int)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  break;
               // parms[0] is the null flag for AutNro. When it is true, NULL is bound and parms[1]
               // is ignored. DocNro and DauNroSequ form the key of the updated row.
               case 1 :
                  flag = (bool)parms[0];
                  if ( flag )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  break;
               case 2 :
                  flag = (bool)parms[0];
                  if ( flag )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  break;
               case 3 :
                  flag = (bool)parms[0];
                  if ( flag )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  stmt.SetParameter(2, (int)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  break;
               // The delete takes only AV24AutNro.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }
   }

}
