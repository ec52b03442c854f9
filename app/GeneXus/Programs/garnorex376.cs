/*
 * Deletes the rows of T0044 that match both a document number and a system code, then commits.
 * execute copies the two ref arguments into fields and writes them back unchanged after
 * executePrivate. initialize registers the statement with an empty buffer list because a delete
 * returns no rows. The helper declares it as an UpdateCursor and binds both parameters in order.
 * If no row matches, nothing is deleted, but the commit still runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Deletes the complement of a document stored under a system code (e.g. its legislation data).
   /// </summary>
   public class garnorex376 : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context. IsMain true makes cleanup close the connections.
      /// </summary>
      public garnorex376( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public garnorex376( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The ref parameters are read and then returned with the same values, because nothing
      /// changes them.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref string aP1_CmdCodSist )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVCmdCodSist = aP1_CmdCodSist;
         initialize();
         executePrivate();
         aP0_DocNro=this.AVDocNro;
         aP1_CmdCodSist=this.AVCmdCodSist;
      }

      void executePrivate( )
      {
         /* Using cursor PG3761 */
         pr_default.execute(0, new Object[] {AVDocNro, AVCmdCodSist});
         pr_default.close(0);
         // The commit comes right after the delete, before cleanup.
         context.CommitDataStores("garnorex376");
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
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex376__default(),
            new Object[][] {
                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private string AVCmdCodSist ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex376__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPG3761 ;
            prmPG3761 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"CmdCodSist",GXType.VarChar,100,0}
            } ;
            // The parameters are declared in the same order as the placeholders: DocNro as Int32
            // with length 8, then CmdCodSist as VarChar with length 100.
            def= new CursorDef[] {
                new CursorDef("PG3761", "DELETE FROM T0044  WHERE DocNro = :DocNro and CmdCodSist = :CmdCodSist", GxErrorMask.GX_NOMASK,prmPG3761)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The delete returns no columns, so there is nothing to read.
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Positions 1 and 2 must follow the order of :DocNro and :CmdCodSist in the SQL,
                  // or the values would be bound to the wrong placeholders.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
