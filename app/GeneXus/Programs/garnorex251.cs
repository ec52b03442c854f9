/*
 * Works out the next link sequence for an issue, which is identified by five keys. execute stores
 * the keys, and executePrivate runs the one MAX query of garnorex251__default and adds one to the
 * result. Only the sequence goes back to the caller. The null flag that getResults fills separates
 * an issue with no links from one that has a maximum, so the first link of an issue gets 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// The number of a new link of an issue (Vínculos dos fascículos, tabt068): one more than the highest link
   /// number the issue (document, unit, copy, volume, tomo) already has, 1 for its first link. The keys come back
   /// unchanged.
   /// </summary>
   public class garnorex251 : GXProcedure {
      /// <summary>
      /// Creates its own context and data stores, and cleanup closes the connections because IsMain
      /// is set.
      /// </summary>
      public garnorex251() {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Borrows the caller's context and leaves its connections open.
      /// </summary>
      public garnorex251(IGxContext context) {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute(ref int aP0_DocNro, ref short aP1_UndCod, ref short aP2_DoeNroSequ, ref int aP3_DvoNroVolu, ref short aP4_DvoNroTomo, ref short aP5_FavNroSeq) {
         this.A258DocNro = aP0_DocNro;
         this.A922UndCod = aP1_UndCod;
         this.A281DoeNroSequ = aP2_DoeNroSequ;
         this.A317DvoNroVolu = aP3_DvoNroVolu;
         this.A316DvoNroTomo = aP4_DvoNroTomo;
         // executePrivate overwrites this incoming sequence, so the value the caller passes has no
         // effect.
         this.AV8FavNroSeq = aP5_FavNroSeq;
         initialize();
         executePrivate();
         aP5_FavNroSeq = this.AV8FavNroSeq;
      }

      private void executePrivate() {
         // Starts at 1, which stays when the issue has no link yet.
         AV8FavNroSeq = 1;
         /* Using cursor P001P2 */
         pr_default.execute(0, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         // An aggregate always yields a row, so the null flag is what shows an issue without
         // links. A maximum of 5 gives 6.
         if ( (pr_default.getStatus(0) != 101) && ! P001P2_n413FavNroSeq[0] )
         {
            AV8FavNroSeq = (short)(P001P2_A413FavNroSeq[0]+1);
         }
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup() {
         if (IsMain) {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize() {
         P001P2_A413FavNroSeq = new short[1];
         // The null flag starts false, and getResults sets it on each read.
         P001P2_n413FavNroSeq = new bool[] {false};
         pr_default = new DataStoreProvider(context, new garnorex251__default(),
            new Object[][] {
               new Object[] {
                  P001P2_A413FavNroSeq, P001P2_n413FavNroSeq
               }
            }
         );
      }

      private short A922UndCod;
      private short A281DoeNroSequ;
      private short A316DvoNroTomo;
      private short AV8FavNroSeq;
      private int A258DocNro;
      private int A317DvoNroVolu;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default;
      private short[] P001P2_A413FavNroSeq;
      private bool[] P001P2_n413FavNroSeq;
   }

   /// <summary>Cursor of garnorex251: the highest link number of an issue (Abt068).</summary>
   public class garnorex251__default : DataStoreHelperBase, IDataStoreHelper {
      public ICursor[] getCursors() {
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions() {
         if ( def == null )
         {
            // The parameters carry SqlDbType types and @ names, in the same order DocNro, UndCod,
            // DoeNroSequ, DvoNroVolu, DvoNroTomo that executePrivate passes the keys.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",System.Data.SqlDbType.Int,6,0} ,new Object[] {"@UndCod",System.Data.SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",System.Data.SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",System.Data.SqlDbType.Int,6,0} ,new Object[] {"@DvoNroTomo",System.Data.SqlDbType.SmallInt,2,0}};
            def = new CursorDef[] {
                new CursorDef("P001P2", "SELECT MAX([FavNroSeq]) FROM [Abt068] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
            };
         }
      }

      public void getResults(int cursor, IFieldGetter rslt, Object[] buf) {
         switch ( cursor )
         {
            // The maximum is read as a short, and its null flag is stored beside it in buf[1].
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
         }
      }
   }
}
