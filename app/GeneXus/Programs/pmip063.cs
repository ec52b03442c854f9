/*
 * Finds a unit code for a user. If the user code exists in T0017, it takes UndCod from the first
 * T0088 row for that user with OpuIndMovi = 'S'. It returns 1 when no such value is found or the
 * value is 0. The two cursors run nested: the second opens only after the first yields a row, and
 * each loop stops after its first row. The nested helper defines both queries, binds the user code
 * to each, and copies the fetched columns into the buffers set up in initialize.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using System.Threading;
namespace GeneXus.Programs {
   public class pmip063 : GXProcedure
   {
      private short AV10UndCod ;
      private short A16UndCod ;
      private string A124UsuCod ;
      private string scmdbuf ;
      private string A1039UsuNom ;
      private string A714OpuIndMovi ;
      private IGxDataStore dsDefault ;
      string aP0_UsuCod ;
      IDataStoreProvider pr_default ;
      private string[] P00302_A124UsuCod ;
      private string[] P00302_A1039UsuNom ;
      private string[] P00303_A124UsuCod ;
      private string[] P00303_A714OpuIndMovi ;
      private short[] P00303_A16UndCod ;
      private short aP1_UndCod ;
      public pmip063( )
      {
         // Standalone use: owns its context, and cleanup closes the connections because IsMain is
         // true.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmip063( IGxContext context )
      {
         // Nested use: reuses the caller's context and leaves its connections open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_UsuCod ,
                           out short aP1_UndCod )
      {
         // The user code goes straight into A124UsuCod, the field that both cursors bind as
         // :UsuCod.
         this.A124UsuCod = aP0_UsuCod;
         this.AV10UndCod = 0 ;
         initialize();
         executePrivate();
         aP0_UsuCod=this.A124UsuCod;
         aP1_UndCod=this.AV10UndCod;
      }

      public short executeUdp( ref string aP0_UsuCod )
      {
         // Passes this instance's own field as the out slot and returns the unit code as the
         // function value.
         execute(ref aP0_UsuCod, out aP1_UndCod);
         return AV10UndCod ;
      }

      public void executeSubmit( ref string aP0_UsuCod ,
                                 out short aP1_UndCod )
      {
         pmip063 objpmip063;
         objpmip063 = new pmip063();
         objpmip063.A124UsuCod = aP0_UsuCod;
         objpmip063.AV10UndCod = 0 ;
         objpmip063.context.SetSubmitInitialConfig(context);
         objpmip063.initialize();
         // The queued instance runs on a thread-pool thread, and this method does not wait for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmip063);
         aP0_UsuCod=this.A124UsuCod;
         aP1_UndCod=this.AV10UndCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmip063)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are written to the event log and go no further.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Here 0 means that no unit has been found yet, which the fallback test below relies on.
         AV10UndCod = 0;
         /* Using cursor P00302 */
         pr_default.execute(0, new Object[] {A124UsuCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1039UsuNom = P00302_A1039UsuNom[0] ;
            /* Using cursor P00303 */
            pr_default.execute(1, new Object[] {A124UsuCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A714OpuIndMovi = P00303_A714OpuIndMovi[0] ;
               A16UndCod = P00303_A16UndCod[0] ;
               AV10UndCod = A16UndCod;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The inner cursor is closed before the outer loop exits, so it is released before
            // cursor 0.
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // A missing user, no row with OpuIndMovi = 'S', or a stored UndCod of 0 all give 1; e.g.
         // a found row with UndCod 7 returns 7.
         if ( 0 == AV10UndCod )
         {
            AV10UndCod = 1;
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         scmdbuf = "";
         P00302_A124UsuCod = new string[] {""} ;
         P00302_A1039UsuNom = new string[] {""} ;
         A1039UsuNom = "";
         P00303_A124UsuCod = new string[] {""} ;
         P00303_A714OpuIndMovi = new string[] {""} ;
         P00303_A16UndCod = new short[1] ;
         A714OpuIndMovi = "";
         // The two inner arrays are cursor 0's and cursor 1's buffers, each in the column order
         // that getResults writes.
         pr_default = new DataStoreProvider(context, new pmip063__default(),
            new Object[][] {
                new Object[] {
               P00302_A124UsuCod, P00302_A1039UsuNom
               }
               , new Object[] {
               P00303_A124UsuCod, P00303_A714OpuIndMovi, P00303_A16UndCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   public class pmip063__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
   }

   private void cursorDefinitions( )
   {
      // def is static and lazily built, so both definitions are created once and then reused.
      if ( def == null )
      {
         Object[] prmP00302;
         prmP00302 = new Object[] {
         new Object[] {"UsuCod",GXType.Char,6,0}
         };
         Object[] prmP00303;
         prmP00303 = new Object[] {
         new Object[] {"UsuCod",GXType.Char,6,0}
         };
         // Cursor 1 wraps its ordered query in a subquery so that rownum <= 1 applies after the
         // ORDER BY.
         def= new CursorDef[] {
             new CursorDef("P00302", "SELECT UsuCod, UsuNom FROM T0017 WHERE UsuCod = :UsuCod ORDER BY UsuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00302,1,GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P00303", "SELECT * FROM (SELECT UsuCod, OpuIndMovi, UndCod FROM T0088 WHERE (UsuCod = :UsuCod) AND (OpuIndMovi = 'S') ORDER BY UsuCod) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00303,1,GxCacheFrequency.OFF,false,true )
         };
      }
   }

   private static CursorDef[] def;
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Cursor 0 reads a 6-character user code and a 50-character name; cursor 1 reads a
      // 6-character user code, a 1-character flag and the short unit code.
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 6);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               break;
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 6);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // Both cursors take the same single user-code value at parameter position 1.
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
            case 1 :
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
      }
   }

}

}
