/*
               File: pmip063
        Description: Naoesta
       Generated on: 6/29/2018 13:6:19.14
       Program type: Procedure
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Looks up a unit code for a user code and returns 1 when none is found. The caller's UsuCod is
   /// bound into two single-row cursors: the first checks for a matching T0017 row, and the second
   /// takes UndCod from the first T0088 row for that user with OpuIndMovi = 'S'. Each entry point
   /// (execute, executeUdp, executeSubmit) copies its arguments into fields, calls initialize to
   /// build the buffers and the DataStoreProvider, then runs executePrivate, which ends in cleanup.
   /// The pmip063__default helper holds the SQL, binds UsuCod as a 6-character parameter and copies
   /// each fetched row into the single-element P00302_/P00303_ arrays that executePrivate reads.
   /// </summary>
   public class pmip063 : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: it creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections it opened.
      /// </summary>
      public pmip063( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested-call constructor: it reuses the caller's context, so IsMain is false and cleanup
      /// leaves the shared connections open.
      /// </summary>
      public pmip063( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default. A124UsuCod is
      /// never changed, so the ref argument comes back as passed.
      /// </summary>
      public void execute( ref string aP0_UsuCod ,
                           out short aP1_UndCod )
      {
         this.A124UsuCod = aP0_UsuCod;
         this.AV10UndCod = 0 ;
         initialize();
         executePrivate();
         aP0_UsuCod=this.A124UsuCod;
         aP1_UndCod=this.AV10UndCod;
      }

      /// <summary>
      /// Function-style entry: the aP1_UndCod field serves as the out target, and AV10UndCod, just
      /// set by execute, is returned.
      /// </summary>
      public short executeUdp( ref string aP0_UsuCod )
      {
         execute(ref aP0_UsuCod, out aP1_UndCod);
         return AV10UndCod ;
      }

      /// <summary>
      /// Runs the lookup on a fresh instance through Submit. initialize is called on that instance
      /// before it is queued, so its cursors exist when executePrivateCatch runs.
      /// </summary>
      public void executeSubmit( ref string aP0_UsuCod ,
                                 out short aP1_UndCod )
      {
         pmip063 objpmip063;
         objpmip063 = new pmip063();
         objpmip063.A124UsuCod = aP0_UsuCod;
         objpmip063.AV10UndCod = 0 ;
         objpmip063.context.SetSubmitInitialConfig(context);
         objpmip063.initialize();
         Submit( executePrivateCatch,objpmip063);
         aP0_UsuCod=this.A124UsuCod;
         aP1_UndCod=this.AV10UndCod;
      }

      /// <summary>
      /// Callback for Submit: exceptions from the queued run are written to the event log under
      /// "Design" and are not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmip063)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Reset so every run starts from 0, the value that triggers the default further down.
         AV10UndCod = 0;
         /* Using cursor P00302 */
         pr_default.execute(0, new Object[] {A124UsuCod});
         // Status 101 marks end of data. With no T0017 row for the user, the body is skipped and
         // AV10UndCod stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1039UsuNom = P00302_A1039UsuNom[0];
            /* Using cursor P00303 */
            pr_default.execute(1, new Object[] {A124UsuCod});
            // The SQL already limits this cursor to rownum <= 1, and the break stops after the
            // first row anyway. A matching T0088 row sets AV10UndCod to its UndCod.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A714OpuIndMovi = P00303_A714OpuIndMovi[0];
               A16UndCod = P00303_A16UndCod[0];
               AV10UndCod = A16UndCod;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 1 is closed inside the outer loop whether or not a row matched, so it is not
            // left open when the outer cursor closes.
            pr_default.close(1);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Worked cases: an unknown user, a user with no T0088 row marked 'S', or one whose UndCod
         // is stored as 0 all reach this point with 0 and get 1, so the returned code is never 0.
         if ( AV10UndCod == 0 )
         {
            AV10UndCod = 1;
         }
         // cleanup is called from inside executePrivate, so every entry point finishes by closing
         // connections (top-level only) and calling ExitApp after one run.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element arrays that getResults fills per fetched row. They are
      /// registered in cursor order, index 0 for P00302 and index 1 for P00303, matching the buffer
      /// positions used in getResults.
      /// </summary>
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

      private string scmdbuf ;
      private string A1039UsuNom ;
      private string A714OpuIndMovi ;
      private IGxDataStore dsDefault ;
      private string aP0_UsuCod ;
      private IDataStoreProvider pr_default ;
      private string[] P00302_A124UsuCod ;
      private string[] P00302_A1039UsuNom ;
      private string[] P00303_A124UsuCod ;
      private string[] P00303_A714OpuIndMovi ;
      private short[] P00303_A16UndCod ;
      private short AV10UndCod ;
      private short A16UndCod ;
      private string A124UsuCod ;
      private short aP1_UndCod ;
   }

   /// <summary>
   /// Cursor definitions, parameter binding and row mapping for pmip063; cursor indexes 0 and 1 are
   /// the ones executePrivate executes.
   /// </summary>
   public class pmip063__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       }
       ;
      }

      /// <summary>
      /// Static and built on the first getCursors call, so every instance shares one set of
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00302;
            prmP00302 = new Object[] {
            new Object[] {"UsuCod",GXType.NChar,6,0}
            } ;
            Object[] prmP00303;
            prmP00303 = new Object[] {
            new Object[] {"UsuCod",GXType.NChar,6,0}
            } ;
            // P00303 wraps an ordered select in rownum <= 1, which returns at most one row per
            // user.
            def= new CursorDef[] {
                new CursorDef("P00302", "SELECT UsuCod, UsuNom FROM T0017 WHERE UsuCod = :UsuCod ORDER BY UsuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00302,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00303", "SELECT * FROM (SELECT UsuCod, OpuIndMovi, UndCod FROM T0088 WHERE (UsuCod = :UsuCod) AND (OpuIndMovi = 'S') ORDER BY UsuCod) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00303,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Buffer positions follow the arrays given in initialize. Lengths 6 and 50 bound the
         // strings read for UsuCod and UsuNom.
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
         // Both cursors take a single parameter, the UsuCod char value at position 1.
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
