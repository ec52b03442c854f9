/*
 * Hands out the next penalty number from a counter row in table cpt005. executePrivate reads the
 * row with ParCod 1 under a row lock, adds one to ParQtdUsua, writes the new value back and
 * returns it, and cleanup then commits the change. If no row matches, the result stays 0 and a
 * warning is queued. garnorex094 calls it with its shared context before it inserts into Abt035.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs {
   public class garnorex096 : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context, and IsMain makes cleanup close the connections at
      /// the end.
      /// </summary>
      public garnorex096( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use shares the caller's context, so the counter update is committed on the caller's
      /// connection.
      /// </summary>
      public garnorex096( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The number always starts from 0, so a missing counter row yields 0 and never a value left
      /// from an earlier call.
      /// </summary>
      public void execute( out int aP0_CrcNroSeq )
      {
         this.AV9CrcNroSeq = 0 ;
         initialize();
         executePrivate();
         aP0_CrcNroSeq=this.AV9CrcNroSeq;
      }

      /// <summary>
      /// Returns the same number that execute writes to its out parameter; the aP0_CrcNroSeq field
      /// only serves as the target of that out value.
      /// </summary>
      public int executeUdp( )
      {
         execute(out aP0_CrcNroSeq);
         return AV9CrcNroSeq ;
      }

      /// <summary>
      /// aP0_CrcNroSeq is set from this instance's field, not from the queued instance, so a number
      /// drawn in the background does not reach the caller.
      /// </summary>
      public void executeSubmit( out int aP0_CrcNroSeq )
      {
         garnorex096 objpabp096;
         objpabp096 = new garnorex096();
         objpabp096.AV9CrcNroSeq = 0 ;
         objpabp096.context.SetSubmitInitialConfig(context);
         objpabp096.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpabp096);
         aP0_CrcNroSeq=this.AV9CrcNroSeq;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex096)stateInfo).executePrivate();
         }
         catch ( Exception E )
         {
            GXUtil.SaveToEventLog("Design", E);
         }
      }

      private void executePrivate( )
      {
         AV9CrcNroSeq = 0;
         /* Using cursor P003C2 */
         pr_default.execute(0);
         // For each matching row, a stored 41 becomes 42, is written back through cursor 1 keyed
         // by ParCod, and is returned. The long value is cast to int for the result.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3ParCod = P003C2_A3ParCod[0];
            A763ParQtdUsua = P003C2_A763ParQtdUsua[0];
            A763ParQtdUsua = (long)(A763ParQtdUsua+1);
            AV9CrcNroSeq = (int)(A763ParQtdUsua);
            /* Using cursor P003C3 */
            pr_default.execute(1, new Object[] {A763ParQtdUsua, A3ParCod});
            pr_default.close(1);
            // Marks cpt005 as changed in the smart cache, so cached reads of the counter are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("cpt005");
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // A result of 0 means no row matched ParCod 1. The message is queued, but the caller
         // still receives 0.
         if ( 0 == AV9CrcNroSeq )
         {
            GX_msglist.addItem("Atenção: Encontrado falha na numeração das multas (abp096)");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // This commit stores the new counter value and releases the row lock taken by cursor 0.
         context.CommitDataStores("garnorex096",pr_default);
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

      public override void initialize( )
      {
         scmdbuf = "";
         P003C2_A3ParCod = new short[1] ;
         P003C2_A763ParQtdUsua = new long[1] ;
         pr_default = new DataStoreProvider(context, new garnorex096__default(),
            new Object[][] {
                new Object[] {
               P003C2_A3ParCod, P003C2_A763ParQtdUsua
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A3ParCod ;
      private int AV9CrcNroSeq ;
      private long A763ParQtdUsua ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P003C2_A3ParCod ;
      private long[] P003C2_A763ParQtdUsua ;
      private int aP0_CrcNroSeq ;
   }

   public class garnorex096__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP003C2;
           prmP003C2 = new Object[] {
           };
           Object[] prmP003C3;
           prmP003C3 = new Object[] {
           new Object[] {"ParQtdUsua",GXType.Number,10,0} ,
           new Object[] {"ParCod",GXType.Int16,1,0}
           };
           // FOR UPDATE OF ParQtdUsua locks the counter row until commit, so concurrent callers
           // cannot read the same value. With NOWAIT, the database reports an error at once
           // instead of waiting when another session already holds the lock.
           def= new CursorDef[] {
               new CursorDef("P003C2", "SELECT ParCod, ParQtdUsua FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod  FOR UPDATE OF ParQtdUsua NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003C2,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("P003C3", "UPDATE cpt005 SET ParQtdUsua=:ParQtdUsua  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003C3)
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 return;
        }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 1 :
                 // The parameters follow the order of the UPDATE: the new ParQtdUsua value first,
                 // then ParCod for the WHERE clause.
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (short)parms[1]);
                 return;
        }
     }

     private static CursorDef[] def;
  }

}
