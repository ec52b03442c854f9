/*
 * For one user code, makes GST002 hold a row for every directory code in gst001 and then removes
 * some of that user's rows. Cursor 0 walks gst001, cursor 1 probes GST002 for each (user,
 * directory) pair, and cursor 2 inserts a missing pair with UspIndAces "N" and UspTipAces " ".
 * Cursor 3 then walks and locks the user's GST002 rows, passes each DirCod to pgsp216, and deletes
 * the row through cursor 4 when the returned flag is "N". cleanup commits everything.
 * pgsp030__default supplies the five SQL statements, binds their parameters and copies result
 * columns into the single-element buffers created in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp030 : GXProcedure {
      public pgsp030( )
      {
         context = new GxContext( );

         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         // dsDefault is used only to mark GST002 as changed in the smart cache after each insert
         // or delete.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp030( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_UsuCod )
      {
         this.AV8UsuCod = aP0_UsuCod;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AV8UsuCod;
      }

      public string executeUdp( )
      {
         execute(ref aP0_UsuCod);
         return AV8UsuCod ;
      }

      public void executeSubmit( ref string aP0_UsuCod )
      {
         pgsp030 objpgsp030;
         objpgsp030 = new pgsp030();
         objpgsp030.AV8UsuCod = aP0_UsuCod;
         objpgsp030.context.SetSubmitInitialConfig(context);
         objpgsp030.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp030);
         aP0_UsuCod=this.AV8UsuCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp030)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         /* Using cursor P003K2 */
         pr_default.execute(0);
         // The loop ends when the cursor reports status 101, which this code treats as no further
         // row; readNext at the bottom advances it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A182DirCod = P003K2_A182DirCod[0] ;
            A472DirDes = P003K2_A472DirDes[0] ;
            // The flag is reset for every directory, so a match for the previous directory cannot
            // suppress an insert for this one.
            AV9IndExiste = "N";
            /* Using cursor P003K3 */
            pr_default.execute(1, new Object[] {AV8UsuCod, A182DirCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A124UsuCod = P003K3_A124UsuCod[0] ;
               A1024UspTipAces = P003K3_A1024UspTipAces[0] ;
               AV9IndExiste = "S";
               // Only existence matters, so the first matching row is enough.
               break;
            }
            // Cursor 1 is closed here because it is executed again with new parameters for the
            // next directory.
            pr_default.close(1);
            if ( StringUtil.StrCmp(AV9IndExiste, "N") == 0 )
            {
               A124UsuCod = AV8UsuCod;
               A1023UspIndAces = "N";
               // Both flag columns are bound as one-character Char parameters.
               A1024UspTipAces = " ";
               /*
                  INSERT RECORD ON TABLE GST002

               */
               /* Using cursor P003K4 */
               pr_default.execute(2, new Object[] {A124UsuCod, A182DirCod, A1023UspIndAces, A1024UspTipAces});
               pr_default.close(2);
               // Records GST002 as changed in the data store's smart cache.
               dsDefault.SmartCacheProvider.SetUpdated("GST002") ;
               // A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
               // message; the loop still continues with the next directory.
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
            }
            /* End Insert */
            /* Using cursor P003K2 */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P003K5 */
         pr_default.execute(3, new Object[] {AV8UsuCod});
         // Second pass, for example with user "000123": gst001 holds D1 and D2, and GST002 had
         // only D1, so D2 was inserted above. This loop now visits D1 and D2, and if pgsp216
         // returns "N" for D2, that row is deleted again. The SELECT uses FOR UPDATE ... NOWAIT,
         // so the user's rows are locked, and a lock held elsewhere makes the statement fail at
         // once instead of waiting.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A124UsuCod = P003K5_A124UsuCod[0] ;
            A1024UspTipAces = P003K5_A1024UspTipAces[0] ;
            A182DirCod = P003K5_A182DirCod[0] ;
            AV10DirCod = A182DirCod;
            // AV9IndExiste is reused as the out flag from pgsp216; only the value "N" leads to
            // deletion.
            new pgsp216(context ).execute( AV10DirCod, out  AV9IndExiste) ;
            if ( StringUtil.StrCmp(AV9IndExiste, "N") == 0 )
            {
               /* Using cursor P003K6 */
               pr_default.execute(4, new Object[] {A124UsuCod, A182DirCod});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("GST002") ;
            }
            /* Using cursor P003K5 */
            pr_default.readNext(3);
         }
         pr_default.close(3);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs whether or not IsMain is set, so the inserts and deletes of this run
         // are committed before any connection is closed.
         context.CommitDataStores( "pgsp030",pr_default);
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
         // Each buffer is a one-element array that getResults fills for the current row, and
         // executePrivate copies it into the A fields.
         P003K2_A182DirCod = new string[] {""} ;
         P003K2_A472DirDes = new string[] {""} ;
         A182DirCod = "";
         A472DirDes = "";
         AV9IndExiste = "";
         P003K3_A182DirCod = new string[] {""} ;
         P003K3_A124UsuCod = new string[] {""} ;
         P003K3_A1024UspTipAces = new string[] {""} ;
         A124UsuCod = "";
         A1024UspTipAces = "";
         A1023UspIndAces = "";
         Gx_emsg = "";
         P003K5_A124UsuCod = new string[] {""} ;
         P003K5_A1024UspTipAces = new string[] {""} ;
         P003K5_A182DirCod = new string[] {""} ;
         AV10DirCod = "";
         // The buffer groups are registered in cursor-index order, matching getCursors and
         // getResults; the two update cursors read nothing, so their groups are empty.
         pr_default = new DataStoreProvider(context, new pgsp030__default(),
            new Object[][] {
                new Object[] {
               P003K2_A182DirCod, P003K2_A472DirDes
               }
               , new Object[] {
               P003K3_A182DirCod, P003K3_A124UsuCod, P003K3_A1024UspTipAces
               }
               , new Object[] {
               }
               , new Object[] {
               P003K5_A124UsuCod, P003K5_A1024UspTipAces, P003K5_A182DirCod
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int GX_INS120 ;
      private string AV8UsuCod ;
      private string scmdbuf ;
      private string A182DirCod ;
      private string A472DirDes ;
      private string AV9IndExiste ;
      private string A124UsuCod ;
      private string A1024UspTipAces ;
      private string A1023UspIndAces ;
      private string Gx_emsg ;
      private string AV10DirCod ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_UsuCod ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P003K2_A182DirCod ;
      private string[] P003K2_A472DirDes ;
      private string[] P003K3_A182DirCod ;
      private string[] P003K3_A124UsuCod ;
      private string[] P003K3_A1024UspTipAces ;
      private string[] P003K5_A124UsuCod ;
      private string[] P003K5_A1024UspTipAces ;
      private string[] P003K5_A182DirCod ;
   }

   public class pgsp030__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
     }

     /// <summary>
     /// def is static, so the statement definitions are built once, on first use, and are shared by
     /// every helper instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP003K2;
           prmP003K2 = new Object[] {
           } ;
           Object[] prmP003K3;
           prmP003K3 = new Object[] {
           new Object[] {"AV8UsuCod",GXType.Char,6,0} ,
           new Object[] {"DirCod",GXType.Char,7,0}
           } ;
           Object[] prmP003K4;
           prmP003K4 = new Object[] {
           new Object[] {"UsuCod",GXType.Char,6,0} ,
           new Object[] {"DirCod",GXType.Char,7,0} ,
           new Object[] {"UspIndAces",GXType.Char,1,0} ,
           new Object[] {"UspTipAces",GXType.Char,1,0}
           } ;
           Object[] prmP003K5;
           prmP003K5 = new Object[] {
           new Object[] {"AV8UsuCod",GXType.Char,6,0}
           } ;
           Object[] prmP003K6;
           prmP003K6 = new Object[] {
           new Object[] {"UsuCod",GXType.Char,6,0} ,
           new Object[] {"DirCod",GXType.Char,7,0}
           } ;
           // Array positions 0 to 4 must keep this order, because executePrivate, getResults and
           // setParameters all refer to the cursors by index. UsuCod is declared as Char 6 and
           // DirCod as Char 7, and these are the same lengths getResults reads.
           def= new CursorDef[] {
               new CursorDef("P003K2", "SELECT DirCod, DirDes FROM gst001 ORDER BY DirCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003K2,100, GxCacheFrequency.OFF,true,false )
              ,new CursorDef("P003K3", "SELECT DirCod, UsuCod, UspTipAces FROM GST002 WHERE UsuCod = :AV8UsuCod and DirCod = :DirCod ORDER BY UsuCod, DirCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003K3,1,GxCacheFrequency.OFF,false,true )
              ,new CursorDef("P003K4", "INSERT INTO GST002(UsuCod, DirCod, UspIndAces, UspTipAces) VALUES(:UsuCod, :DirCod, :UspIndAces, :UspTipAces)", GxErrorMask.GX_NOMASK, prmP003K4)
              ,new CursorDef("P003K5", "SELECT UsuCod, UspTipAces, DirCod FROM GST002 WHERE UsuCod = :AV8UsuCod ORDER BY UsuCod  FOR UPDATE OF UspTipAces NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003K5,1,GxCacheFrequency.OFF,true,false )
              ,new CursorDef("P003K6", "DELETE FROM GST002  WHERE UsuCod = :UsuCod AND DirCod = :DirCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003K6)
           };
        }
     }

     /// <summary>
     /// Copies columns by 1-based position into element 0 of each buffer, following the SELECT list
     /// order; for example, case 3 reads UsuCod (6), UspTipAces (1) and DirCod (7). The insert and
     /// delete cursors return no rows and have no case.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 7);
                 ((string[]) buf[1])[0] = rslt.getString(2, 40);
                 break;
              case 1 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 7);
                 ((string[]) buf[1])[0] = rslt.getString(2, 6);
                 ((string[]) buf[2])[0] = rslt.getString(3, 1);
                 break;
              case 3 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 6);
                 ((string[]) buf[1])[0] = rslt.getString(2, 1);
                 ((string[]) buf[2])[0] = rslt.getString(3, 7);
                 break;
        }
     }

     /// <summary>
     /// Binds the values positionally, in the order of the Object array that executePrivate passes;
     /// cursor 0 takes no parameters. return and break have the same effect here.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 1 :
                 stmt.SetParameterChar(1, (string)parms[0]);
                 stmt.SetParameterChar(2, (string)parms[1]);
                 break;
              case 2 :
                 stmt.SetParameterChar(1, (string)parms[0]);
                 stmt.SetParameterChar(2, (string)parms[1]);
                 stmt.SetParameterChar(3, (string)parms[2]);
                 stmt.SetParameterChar(4, (string)parms[3]);
                 return;
              case 3 :
                 stmt.SetParameterChar(1, (string)parms[0]);
                 break;
              case 4 :
                 stmt.SetParameterChar(1, (string)parms[0]);
                 stmt.SetParameterChar(2, (string)parms[1]);
                 return;
        }
     }

  }

}
