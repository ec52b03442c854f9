/*
 * Reads, sets or clears a one-character flag held for a given code in table T0056. The action is
 * chosen by exact match of the first argument against three fixed phrases. One phrase reads the
 * flag into the output. The second sets it to "S", updating the row under a row lock or inserting
 * it if it is missing. The third sets it to "N". Inputs and the output move through instance
 * fields, so execute, executeUdp and executeSubmit each store the arguments, call initialize, and
 * then run executePrivate. cleanup then commits.
 */
using System;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;


using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pgsp097 : GXProcedure
   {
      public pgsp097( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context and transaction; with IsMain false, cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pgsp097( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV8JaRodou is reset to "" before each run, so an unmatched function name returns "".
      /// </summary>
      public void execute( string aP0_TipFuncao ,
                           string aP1_RudCod ,
                           out string aP2_JaRodou )
      {
         this.AV10TipFuncao = aP0_TipFuncao;
         this.AV9RudCod = aP1_RudCod;
         this.AV8JaRodou = "" ;
         initialize();
         executePrivate();
         aP2_JaRodou=this.AV8JaRodou;
      }

      /// <summary>
      /// Same flow as execute, but the flag comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_TipFuncao ,
                                string aP1_RudCod )
      {
         this.AV10TipFuncao = aP0_TipFuncao;
         this.AV9RudCod = aP1_RudCod;
         this.AV8JaRodou = "" ;
         initialize();
         executePrivate();
         aP2_JaRodou=this.AV8JaRodou;
         return AV8JaRodou ;
      }

      /// <summary>
      /// The queued instance gets its own new context and runs on a pool thread, so its database
      /// work runs in a transaction separate from the caller's.
      /// </summary>
      public void executeSubmit( string aP0_TipFuncao ,
                                 string aP1_RudCod ,
                                 out string aP2_JaRodou )
      {
         pgsp097 objpgsp097;
         objpgsp097 = new pgsp097();
         objpgsp097.AV10TipFuncao = aP0_TipFuncao;
         objpgsp097.AV9RudCod = aP1_RudCod;
         objpgsp097.AV8JaRodou = "" ;
         objpgsp097.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp097.executePrivateCatch),(Object)(null));
         aP2_JaRodou=this.AV8JaRodou;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown, so a failed background run leaves no trace
            // for the caller beyond the log.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The output starts at "N" and takes the stored flag when a row exists: a row holding "S"
         // returns "S", and a missing row returns "N".
         if ( StringUtil.StrCmp(AV10TipFuncao, "VERIFICA SE JA RODOU") == 0 )
         {
            AV8JaRodou = "N";
            /* Using cursor P00JZ2 */
            pr_default.execute(0, new Object[] {AV9RudCod});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A749RudCod = P00JZ2_A749RudCod[0];
               A750RudIndExec = P00JZ2_A750RudIndExec[0];
               AV8JaRodou = A750RudIndExec;
               break;
            }
            pr_default.close(0);
         }
         // Cursor 1 selects the row with FOR UPDATE NOWAIT, and cursor 2 then updates it through
         // the key just read, while the lock taken by the select is still held.
         if ( StringUtil.StrCmp(AV10TipFuncao, "MARCA COMO JA RODADO") == 0 )
         {
            AV11IndExiste = "N";
            /* Using cursor P00JZ3 */
            pr_default.execute(1, new Object[] {AV9RudCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A749RudCod = P00JZ3_A749RudCod[0];
               A750RudIndExec = P00JZ3_A750RudIndExec[0];
               A750RudIndExec = "S";
               AV11IndExiste = "S";
               /* Using cursor P00JZ4 */
               pr_default.execute(2, new Object[] {A750RudIndExec, A749RudCod});
               pr_default.close(2);
               // The break stops after the first row; the key is the only filter, so a single
               // match is expected.
               break;
            }
            pr_default.close(1);
            // When no row was found, a new one is inserted with the flag already set to "S";
            // status 1 from that insert sets Gx_err to 1 and the GXM_noupdate message.
            if ( StringUtil.StrCmp(AV11IndExiste, "N") == 0 )
            {
               A749RudCod = AV9RudCod;
               A750RudIndExec = "S";
               /* Using cursor P00JZ5 */
               pr_default.execute(3, new Object[] {A749RudCod, A750RudIndExec});
               pr_default.close(3);
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // A plain update to 'N'; if no row has this code, nothing changes and no row is created.
         if ( StringUtil.StrCmp(AV10TipFuncao, "DESMARCA INDICADOR") == 0 )
         {
            AV11IndExiste = "N";
            /* Using cursor P00JZ6 */
            pr_default.execute(4, new Object[] {AV9RudCod});
            pr_default.close(4);
         }
         cleanup();
      }

      protected void cleanup( )
      {
         // The commit ends the transaction, and with it the lock taken by the FOR UPDATE select.
         context.CommitDataStores( "PGsp097");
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
         P00JZ2_A749RudCod = new string[] {""} ;
         P00JZ2_A750RudIndExec = new string[] {""} ;
         A749RudCod = "";
         A750RudIndExec = "";
         AV11IndExiste = "";
         P00JZ3_A749RudCod = new string[] {""} ;
         P00JZ3_A750RudIndExec = new string[] {""} ;
         Gx_emsg = "";
         // Only cursors 0 and 1 return data, so only they get buffer arrays; the three update and
         // insert cursors get empty lists.
         pr_default = new DataStoreProvider(context, new pgsp097__default(),
            new Object[][] {
                new Object[] {
               P00JZ2_A749RudCod, P00JZ2_A750RudIndExec
               }
               , new Object[] {
               P00JZ3_A749RudCod, P00JZ3_A750RudIndExec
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

      private int GX_INS47 ;
      private string AV10TipFuncao ;
      private string AV9RudCod ;
      private string AV8JaRodou ;
      private string scmdbuf ;
      private string A749RudCod ;
      private string A750RudIndExec ;
      private string AV11IndExiste ;
      private string Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00JZ2_A749RudCod ;
      private string[] P00JZ2_A750RudIndExec ;
      private string[] P00JZ3_A749RudCod ;
      private string[] P00JZ3_A750RudIndExec ;
      private string aP2_JaRodou ;
   }

   public class pgsp097__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00JZ2;
         prmP00JZ2 = new Object[] {
         new Object[] {"AV9RudCod",OracleDbType.Char,6,0}
         };
         Object[] prmP00JZ3;
         prmP00JZ3 = new Object[] {
         new Object[] {"AV9RudCod",OracleDbType.Char,6,0}
         };
         Object[] prmP00JZ4;
         prmP00JZ4 = new Object[] {
         new Object[] {"RudIndExec",OracleDbType.Char,1,0} ,
         new Object[] {"RudCod",OracleDbType.Char,6,0}
         };
         Object[] prmP00JZ5;
         prmP00JZ5 = new Object[] {
         new Object[] {"RudCod",OracleDbType.Char,6,0} ,
         new Object[] {"RudIndExec",OracleDbType.Char,1,0}
         };
         Object[] prmP00JZ6;
         prmP00JZ6 = new Object[] {
         new Object[] {"AV9RudCod",OracleDbType.Char,6,0}
         };
         def= new CursorDef[] {
             new CursorDef("P00JZ2", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JZ2,1,0,false,true )
            ,new CursorDef("P00JZ3", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod  FOR UPDATE OF RudIndExec NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JZ3,1,0,true,true )
            ,new CursorDef("P00JZ4", "UPDATE T0056 SET RudIndExec=:RudIndExec  WHERE RudCod = :RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00JZ4)
            ,new CursorDef("P00JZ5", "INSERT INTO T0056 (RudCod, RudIndExec) VALUES (:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00JZ5)
            ,new CursorDef("P00JZ6", "UPDATE T0056 SET RudIndExec='N'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00JZ6)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Cursors 0 and 1 return the same two columns: a 6-char code and a 1-char flag, copied into
      // element 0 of each buffer.
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 6);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               return;
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 6);
               ((string[]) buf[1])[0] = rslt.getString(2, 1);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            case 1 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
            // The flag is bound before the code because the update's SET placeholder comes before
            // its WHERE placeholder.
            case 2 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               return;
            // The code is bound before the flag here, following the insert's column order.
            case 3 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               return;
            case 4 :
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
      }
   }

   private static CursorDef[] def;
}

}
