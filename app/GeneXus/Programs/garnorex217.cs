/*
 * Returns the description of the language row in table T0002 whose three-character code matches,
 * or "S/cadastro" when none does. execute copies the two ref arguments into fields, initialize
 * builds a provider with one select cursor from the helper class, and executePrivate fetches at
 * most one row. The fields are then copied back to the caller. The helper binds the code and
 * copies the code and a ten-character description into one-element buffers.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Looks up the description of a language by its three-character code.
   /// </summary>
   public class garnorex217 : GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup closes its connections.
      /// </summary>
      public garnorex217( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public garnorex217( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The incoming description is overwritten on every call, so its value has no effect, and the
      /// code comes back unchanged.
      /// </summary>
      public void execute( ref string aP0_IdiCod ,
                           ref string aP1_IdiDes )
      {
         this.AV12IdiCod = aP0_IdiCod;
         this.AV13IdiDes = aP1_IdiDes;
         initialize();
         executePrivate();
         aP0_IdiCod=this.AV12IdiCod;
         aP1_IdiDes=this.AV13IdiDes;
      }

      public void executeSubmit( ref string aP0_IdiCod ,
                                 ref string aP1_IdiDes )
      {
         garnorex217 objpabp217;
         objpabp217 = new garnorex217();
         objpabp217.AV12IdiCod = aP0_IdiCod;
         objpabp217.AV13IdiDes = aP1_IdiDes;
         objpabp217.initialize();
         // The lookup runs on a thread-pool thread in a separate instance. The caller's arguments
         // come back as given, and the looked-up description does not reach the caller.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp217.executePrivateCatch));
         aP0_IdiCod=this.AV12IdiCod;
         aP1_IdiDes=this.AV13IdiDes;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log instead of letting it escape
      /// the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas */
         AV13IdiDes = "S/cadastro";
         /* Using cursor P00542 */
         pr_default.execute(0, new Object[] {AV12IdiCod});
         // Only the first row is used. The loop exits after one pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Example: for code "ABC" with a matching row, that row's description replaces the
            // default. With no match, the loop body never runs and "S/cadastro" stays.
            A27IdiCod = P00542_A27IdiCod[0];
            A24IdiDes = P00542_A24IdiDes[0];
            n24IdiDes = P00542_n24IdiDes[0];
            // A null description arrives as whatever the reader gives for the null column. The
            // null flag is stored but not checked here.
            AV13IdiDes = A24IdiDes;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// No commit is made here, and the procedure only reads.
      /// </summary>
      protected void cleanup( )
      {
         this.aP0_IdiCod = this.AV12IdiCod;
         this.aP1_IdiDes = this.AV13IdiDes;
         CloseOpenCursors();
         // Connections are closed only when this class created its own context. A shared context
         // is left open for the caller.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Rebuilds the buffers and the provider on every execute, which clears values from an
      /// earlier run of the same instance.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00542_A27IdiCod = new string[] {""} ;
         P00542_A24IdiDes = new string[] {""} ;
         P00542_n24IdiDes = new bool[] {false} ;
         A27IdiCod = "";
         A24IdiDes = "";
         n24IdiDes = false;
         pr_default = new DataStoreProvider(context, new garnorex217__default(),
            new Object[][] {
                new Object[] {
               P00542_A27IdiCod, P00542_A24IdiDes, P00542_n24IdiDes
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV12IdiCod ;
      private string AV13IdiDes ;
      private string scmdbuf ;
      private string A27IdiCod ;
      private string A24IdiDes ;
      private bool n24IdiDes ;
      private IGxDataStore dsDefault ;
      private string aP0_IdiCod ;
      private string aP1_IdiDes ;
      private IDataReader P00542 ;
      private IDataStoreProvider pr_default ;
      private string[] P00542_A27IdiCod ;
      private string[] P00542_A24IdiDes ;
      private bool[] P00542_n24IdiDes ;
   }

   public class garnorex217__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( ( def == null ) )
       {
          Object[] prmP00542 ;
          prmP00542 = new Object[] {
          new Object[] {"@AV12IdiCod",SqlDbType.Char,3,0}
          } ;
          def =  new CursorDef[] {
              new CursorDef("P00542", "SELECT [IdiCod], [IdiDes] FROM [T0002] WITH (NOLOCK) WHERE [IdiCod] = @AV12IdiCod ORDER BY [IdiCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00542,1,0,false,true )
          };
       }
    }

    /// <summary>
    /// Only cursor 0 exists. It fills the code at 3 characters, the description at 10 and the
    /// description's null flag, in the buffer order set by initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 3);
             ((string[]) buf[1])[0] = rslt.getString(2, 10);
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
             // The code is the only parameter.
             stmt.SetParameter(1, (string)parms[0]);
             return;
       }
    }

 }

}
