/*
 * Deletes every row of T0076 whose VncCodOrig equals the given code, then commits. Each entry
 * point stores the code in a field and runs executePrivate, which executes cursor 0 through the
 * provider built in initialize. garnorex329__default defines that cursor as the DELETE statement
 * and binds the code as its only parameter. cleanup commits before it closes anything, so the
 * commit happens whether the delete matched rows or none.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
    public class garnorex329 : GXProcedure
    {
      /// <summary>
      /// Stand-alone use: this has its own context and loads the data stores. IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public garnorex329( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open. cleanup still calls
      /// CommitDataStores on that context.
      /// </summary>
      public garnorex329( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
	   dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_VncCodOrigem )
      {
         this.AV8VncCodOrigem = aP0_VncCodOrigem;
         initialize();
         executePrivate();
         aP0_VncCodOrigem=this.AV8VncCodOrigem;
      }

      /// <summary>
      /// Takes no argument. The code comes from the aP0_VncCodOrigem field, and the same code is
      /// returned.
      /// </summary>
      public string executeUdp( )
      {
         this.AV8VncCodOrigem = aP0_VncCodOrigem;
         initialize();
         executePrivate();
         aP0_VncCodOrigem=this.AV8VncCodOrigem;
         return AV8VncCodOrigem ;
      }

      /// <summary>
      /// Queues the delete on a thread-pool thread with a new instance and returns at once.
      /// </summary>
      public void executeSubmit( ref string aP0_VncCodOrigem )
      {
         garnorex329 objpabp329;
         objpabp329 = new garnorex329();
         objpabp329.AV8VncCodOrigem = aP0_VncCodOrigem;
         objpabp329.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp329.executePrivateCatch ));
         aP0_VncCodOrigem=this.AV8VncCodOrigem;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00802 */
         pr_default.execute(0, new Object[] {AV8VncCodOrigem});
         // The DELETE produces no rows, so the cursor is closed right after it runs.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         // Commits before the cursors and connections are closed.
         context.CommitDataStores( "GarnoRex329");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The single buffer set is empty because cursor 0 returns no columns.
         pr_default = new DataStoreProvider(context, new garnorex329__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      private string AV8VncCodOrigem ;
      private IDataStoreProvider pr_default ;
      private string aP0_VncCodOrigem ;
   }

   public class garnorex329__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// Builds the cursor definitions once and caches them in the static def, so every instance
      /// shares them.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00802;
            prmP00802 = new Object[] {
            new Object[] {"AV8VncCodOrigem",OracleDbType.Char,15,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00802", "DELETE FROM T0076  WHERE VncCodOrig = :AV8VncCodOrigem", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00802)
            };
         }
      }

      /// <summary>
      /// Left empty because a DELETE yields no result row to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds parms[0] to parameter 1, the statement's only placeholder.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
