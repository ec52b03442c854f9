/*
 * Looks up one text value in table T0108 for an operator code and a complement type, and returns
 * an empty string when no row matches. The inputs are copied into fields, and initialize builds
 * one-element result buffers and a DataStoreProvider over the helper class. executePrivate then
 * opens cursor 0 and copies the first row's CpoValCont into the output. The helper class supplies
 * the SQL text, binds the two parameters and reads the columns into the buffers that the provider
 * shares with this class. executeSubmit queues the same lookup on a thread-pool thread using a
 * separate instance.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class retornacomplementodeoperador : GXProcedure
   {
      public retornacomplementodeoperador( )
      {
         // Used when the procedure runs on its own: it builds its own context and loads the data
         // stores, and IsMain true lets cleanup close those connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and IsMain
      /// false stops cleanup from closing connections the caller still needs.
      /// </summary>
      public retornacomplementodeoperador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmCodOperador ,
                           string aP1_ParmTipComplemento ,
                           out string aP2_ParmValConteudo )
      {
         // Inputs must be stored before executePrivate runs, because the cursor is opened with
         // these field values as its parameters.
         this.AV9ParmCodOperador = aP0_ParmCodOperador;
         this.AV10ParmTipComplemento = aP1_ParmTipComplemento;
         this.AV11ParmValConteudo = "" ;
         // initialize must come first, since it creates pr_default and the buffers that
         // executePrivate reads.
         initialize();
         executePrivate();
         aP2_ParmValConteudo=this.AV11ParmValConteudo;
      }

      public string executeUdp( string aP0_ParmCodOperador ,
                                string aP1_ParmTipComplemento )
      {
         // The out target is a private field so that the result can be returned as a plain value
         // instead of through an out parameter.
         execute(aP0_ParmCodOperador, aP1_ParmTipComplemento, out aP2_ParmValConteudo);
         return AV11ParmValConteudo ;
      }

      public void executeSubmit( string aP0_ParmCodOperador ,
                                 string aP1_ParmTipComplemento ,
                                 out string aP2_ParmValConteudo )
      {
         retornacomplementodeoperador objretornacomplementodeoperador;
         // The queued work uses a fresh instance holding its own copies of the inputs, so it does
         // not share fields with this instance while it runs on another thread.
         objretornacomplementodeoperador = new retornacomplementodeoperador();
         objretornacomplementodeoperador.AV9ParmCodOperador = aP0_ParmCodOperador;
         objretornacomplementodeoperador.AV10ParmTipComplemento = aP1_ParmTipComplemento;
         objretornacomplementodeoperador.AV11ParmValConteudo = "" ;
         objretornacomplementodeoperador.context.SetSubmitInitialConfig(context);
         objretornacomplementodeoperador.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture
         // settings.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objretornacomplementodeoperador);
         aP2_ParmValConteudo=this.AV11ParmValConteudo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornacomplementodeoperador)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Resetting here means a lookup with no matching row yields "" and not a value left from
         // an earlier call.
         AV11ParmValConteudo = "";
         /* Using cursor P007C2 */
         pr_default.execute(0, new Object[] {AV9ParmCodOperador, AV10ParmTipComplemento});
         // Status 101 marks the end of the result set. Because the body ends in break, at most one
         // row is read: if two rows match, only the first in UsuCod, CpoTipComp order is returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider fills index 0 of each P007C2 array through getResults with the current
            // row, and the copies here take the values from those buffers.
            A1151CpoValCont = P007C2_A1151CpoValCont[0];
            n1151CpoValCont = P007C2_n1151CpoValCont[0];
            A306CpoTipComp = P007C2_A306CpoTipComp[0];
            A124UsuCod = P007C2_A124UsuCod[0];
            AV11ParmValConteudo = A1151CpoValCont;
            break;
         }
         // The cursor is closed before cleanup so that cleanup does not release the connection
         // while the cursor is still open.
         pr_default.close(0);
         this.cleanup();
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
         // These one-element arrays are the buffers handed to the provider. Their order must match
         // the buf indexes used in getResults: 0 value, 1 null flag, 2 type, 3 user code.
         P007C2_A1151CpoValCont = new string[] {""} ;
         P007C2_n1151CpoValCont = new bool[] {false} ;
         P007C2_A306CpoTipComp = new string[] {""} ;
         P007C2_A124UsuCod = new string[] {""} ;
         A1151CpoValCont = "";
         A306CpoTipComp = "";
         A124UsuCod = "";
         // Cursor 0 of the provider corresponds to the first cursor returned by getCursors and to
         // the first buffer set listed here.
         pr_default = new DataStoreProvider(context, new retornacomplementodeoperador__default(),
            new Object[][] {
                new Object[] {
               P007C2_A1151CpoValCont, P007C2_n1151CpoValCont, P007C2_A306CpoTipComp, P007C2_A124UsuCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      private string scmdbuf ;
      private string A306CpoTipComp ;
      private string A124UsuCod ;
      private bool n1151CpoValCont ;
      private string AV9ParmCodOperador ;
      private string AV10ParmTipComplemento ;
      private string AV11ParmValConteudo ;
      private string A1151CpoValCont ;
      private IDataStoreProvider pr_default ;
      private string[] P007C2_A1151CpoValCont ;
      private bool[] P007C2_n1151CpoValCont ;
      private string[] P007C2_A306CpoTipComp ;
      private string[] P007C2_A124UsuCod ;
      private string aP2_ParmValConteudo ;
   }

   public class retornacomplementodeoperador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on the first getCursors call and then shared by
      /// every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007C2;
            // Parameters are listed in the order of the placeholders in the SQL: a 6-character
            // operator code followed by a 1-character complement type.
            prmP007C2 = new Object[] {
            new Object[] {"AV9ParmCodOperador",GXType.Char,6,0} ,
            new Object[] {"AV10ParmTipComplemento",GXType.Char,1,0}
            };
            def = new CursorDef[] {
                new CursorDef("P007C2", "SELECT CpoValCont, CpoTipComp, UsuCod FROM T0108 WHERE UsuCod = :AV9ParmCodOperador and CpoTipComp = :AV10ParmTipComplemento ORDER BY UsuCod, CpoTipComp ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007C2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as long varchar together with its null flag. Columns 2 and 3 are
               // read as fixed-width strings of 1 and 6 characters, matching the declared
               // parameter sizes.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((string[]) buf[3])[0] = rslt.getString(3, 6);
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
                  // Positions 1 and 2 bind the placeholders in the order they appear in the WHERE
                  // clause, in the same order that executePrivate passes them.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
         }
      }

   }

}
