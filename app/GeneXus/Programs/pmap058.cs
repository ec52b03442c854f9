/*
 * Finds an AtdNro in MAT013 relative to a caller's key: function ULTIMO yields the highest AtdNro
 * below 999999, and ANTERIOR yields the highest AtdNro below the given key. The ref arguments are
 * copied into fields, initialize builds the row buffers and the provider over pmap058__default,
 * executePrivate runs cursor P00J12 and overwrites the key with the row found, and execute copies
 * the fields back. When no row matches, the key comes back unchanged.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class pmap058 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates and loads its own context and marks
      /// itself as main, so cleanup also closes the connections.
      /// </summary>
      public pmap058( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Used when called from another program: it shares that caller's context and leaves its
      /// connections open.
      /// </summary>
      public pmap058( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_CodChave ,
                           ref string aP1_Funcao )
      {
         this.AV9CodChav = aP0_CodChave;
         this.AV10Funcao = aP1_Funcao;
         initialize();
         executePrivate();
         aP0_CodChave=this.AV9CodChav;
         aP1_Funcao=this.AV10Funcao;
      }

      /// <summary>
      /// Runs the lookup on a new instance on a thread-pool thread and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( ref int aP0_CodChave ,
                                 ref string aP1_Funcao )
      {
         pmap058 objpmap058;
         objpmap058 = new pmap058();
         objpmap058.AV9CodChav = aP0_CodChave;
         objpmap058.AV10Funcao = aP1_Funcao;
         objpmap058.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpmap058.executePrivateCatch ));
         aP0_CodChave=this.AV9CodChav;
         aP1_Funcao=this.AV10Funcao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // Both sides are trimmed of trailing blanks before comparing, so "ULTIMO  " also matches;
         // any other function leaves AV11AtdNro at the 0 set by initialize.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10Funcao), StringUtil.RTrim( "ULTIMO")) == 0 )
         {
            AV11AtdNro = 999999;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10Funcao), StringUtil.RTrim( "ANTERIOR")) == 0 )
         {
            // Example: ANTERIOR with key 120 searches for AtdNro below 120; if the table holds
            // 110, 117 and 125, the cursor yields 117.
            AV11AtdNro = AV9CodChav;
         }
         /* Using cursor P00J12 */
         pr_default.execute(0, new Object[] {AV11AtdNro});
         // The cursor returns at most one row, and the break leaves after the first row in any
         // case; only AV9CodChav is carried out, while the other fields are read but not returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A734AtdNro = P00J12_A734AtdNro[0];
            A732AtdInd = P00J12_A732AtdInd[0];
            n732AtdInd = P00J12_n732AtdInd[0];
            AV9CodChav = A734AtdNro;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         // execute copies AV9CodChav and AV10Funcao back to its own ref arguments after this
         // returns.
         this.aP0_CodChave=AV9CodChav;
         this.aP1_Funcao=AV10Funcao;
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context, never by one
         // that borrowed a caller's.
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
         AV11AtdNro = 0;
         scmdbuf = "";
         P00J12_A734AtdNro = new int[1] ;
         P00J12_A732AtdInd = new string[] {""} ;
         P00J12_n732AtdInd = new bool[] {false} ;
         A734AtdNro = 0;
         A732AtdInd = "";
         n732AtdInd = false;
         // The three one-element arrays are the row buffer for cursor 0, and
         // pmap058__default.getResults fills them in this order on each fetch.
         pr_default = new DataStoreProvider(context, new pmap058__default(),
            new Object[][] {
                new Object[] {
               P00J12_A734AtdNro, P00J12_A732AtdInd, P00J12_n732AtdInd
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9CodChav ;
      private int AV11AtdNro ;
      private int A734AtdNro ;
      private string AV10Funcao ;
      private string scmdbuf ;
      private string A732AtdInd ;
      private bool n732AtdInd ;
      private IGxDataStore dsDefault ;
      private int aP0_CodChave ;
      private string aP1_Funcao ;
      private IDataReader P00J12 ;
      private IDataStoreProvider pr_default ;
      private int[] P00J12_A734AtdNro ;
      private string[] P00J12_A732AtdInd ;
      private bool[] P00J12_n732AtdInd ;
   }

   public class pmap058__default : DataStoreHelperBase, IDataStoreHelper
   {
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private  void cursorDefinitions( )
      {
         if ( def == null ) {
          Object[] prmP00J12;
          prmP00J12 = new Object[] {
          new Object[] {"AV11AtdNro",OracleDbType.Int32,6,0}
          };
          // The inner query sorts AtdNro descending and rownum keeps the first row, giving the
          // largest AtdNro below the bound.
          def= new CursorDef[] {
              new CursorDef("P00J12", "SELECT * FROM (SELECT AtdNro, AtdIndRote FROM MAT013 WHERE AtdNro < :AV11AtdNro ORDER BY AtdNro DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J12,10,0,false,true )
          };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         int currentCursor = cursor;
         if ( currentCursor == 0 )
         {
            ((int[]) buf[0])[0] = rslt.getInt(1);
            ((string[]) buf[1])[0] = rslt.getString(2, 1);
            ((bool[]) buf[2])[0] = rslt.wasNull(2);
            return;
         }
      }

      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         int currentCursor = cursor;
         if ( currentCursor == 0 )
         {
            stmt.SetParameter(1, (int)parms[0]);
            return;
         }
      }

   }

}
