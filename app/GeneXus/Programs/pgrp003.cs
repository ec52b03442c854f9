/*
 * Looks up one value in table Grt003 by a table code and a key code, and returns it to the caller.
 * execute copies the two inputs into fields and calls initialize, which creates the row buffers
 * and the data-store provider. executePrivate then runs cursor P009S2 through that provider and
 * copies the first matching row's TgeValCont into the output field before cleanup. The nested
 * pgrp003__default class supplies the SQL, binds both parameters and unpacks each row into the
 * buffers that initialize registered. initialize must run before executePrivate, because the
 * provider and buffers exist only after it.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pgrp003 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and default data store and marks the
      /// instance as main, so cleanup later closes the connections it opened.
      /// </summary>
      public pgrp003( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public pgrp003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_TgeCodTabe ,
                           string aP1_TgeCodChav ,
                           out string aP2_TgeValCont )
      {
         this.AV9TgeCodTabe = aP0_TgeCodTabe;
         this.AV8TgeCodChav = aP1_TgeCodChav;
         this.AV10TgeValCont = "" ;
         initialize();
         executePrivate();
         aP2_TgeValCont=this.AV10TgeValCont;
      }

      /// <summary>
      /// Function-style wrapper that returns the looked-up value directly; the out argument lands
      /// in the field aP2_TgeValCont, which holds nothing else.
      /// </summary>
      public string executeUdp( string aP0_TgeCodTabe ,
                                string aP1_TgeCodChav )
      {
         execute(aP0_TgeCodTabe, aP1_TgeCodChav, out aP2_TgeValCont);
         return AV10TgeValCont ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread with a fresh instance whose context takes its
      /// settings from this one; executePrivateCatch writes failures there to the event log instead
      /// of passing them to the caller.
      /// </summary>
      public void executeSubmit( string aP0_TgeCodTabe ,
                                 string aP1_TgeCodChav ,
                                 out string aP2_TgeValCont )
      {
         pgrp003 objpgrp003;
         objpgrp003 = new pgrp003();
         objpgrp003.AV9TgeCodTabe = aP0_TgeCodTabe;
         objpgrp003.AV8TgeCodChav = aP1_TgeCodChav;
         objpgrp003.AV10TgeValCont = "" ;
         objpgrp003.context.SetSubmitInitialConfig(context);
         objpgrp003.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgrp003);
         aP2_TgeValCont=this.AV10TgeValCont;
      }

      private void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((pgrp003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // A single space is the result when no row matches, so a missing key yields " " rather
         // than an empty string.
         AV10TgeValCont = " ";
         /* Using cursor P009S2 */
         pr_default.execute(0, new Object[] {AV9TgeCodTabe, AV8TgeCodChav});
         // The loop breaks after the first row, so at most one row is read even if several rows
         // share the same table and key codes.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A162TgeCodChav = P009S2_A162TgeCodChav[0];
            A161TgeCodTabe = P009S2_A161TgeCodTabe[0];
            A935TgeValCont = P009S2_A935TgeValCont[0];
            AV10TgeValCont = A935TgeValCont;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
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
         P009S2_A162TgeCodChav = new string[] {""} ;
         P009S2_A161TgeCodTabe = new string[] {""} ;
         P009S2_A935TgeValCont = new string[] {""} ;
         A162TgeCodChav = "";
         A161TgeCodTabe = "";
         A935TgeValCont = "";
         pr_default = new DataStoreProvider(context, new pgrp003__default(),
            new Object[][] {
                new Object[] {
               P009S2_A162TgeCodChav, P009S2_A161TgeCodTabe, P009S2_A935TgeValCont
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV9TgeCodTabe ;
      private string AV8TgeCodChav ;
      private string AV10TgeValCont ;
      private string scmdbuf ;
      private string A162TgeCodChav ;
      private string A161TgeCodTabe ;
      private string A935TgeValCont ;
      private IDataStoreProvider pr_default ;
      private string[] P009S2_A162TgeCodChav ;
      private string[] P009S2_A161TgeCodTabe ;
      private string[] P009S2_A935TgeValCont ;
      private string aP2_TgeValCont ;
      private IGxDataStore dsDefault ;
   }

   public class pgrp003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor definitions are static: they are built once on first use and shared by every
      /// instance of this helper.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP009S2;
            prmP009S2 = new Object[] {
            new Object[] {"AV9TgeCodTabe",GXType.Char,10,0} ,
            new Object[] {"AV8TgeCodChav",GXType.Char,30,0}
            };
            def= new CursorDef[] {
                new CursorDef("P009S2", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = :AV9TgeCodTabe and TgeCodChav = :AV8TgeCodChav ORDER BY TgeCodTabe, TgeCodChav ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009S2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the one-element arrays registered in initialize, in the same
      /// order: buf[0] gets the key code (length 30), buf[1] the table code (length 10) and buf[2]
      /// the value (length 200).
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 200);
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
                  // Binds the table code and then the key code, in the order executePrivate passed
                  // them, to match the :AV9TgeCodTabe and :AV8TgeCodChav placeholders.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
         }
      }

   }

}
