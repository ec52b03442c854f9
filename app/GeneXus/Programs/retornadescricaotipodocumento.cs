/*
 * Looks up a document type in T0001 by its code and returns its TidDes value exactly as fetched,
 * with no trimming. The output stays empty when the query returns no row. execute saves the code,
 * initialize builds the provider with two one-slot string buffers, and executePrivate opens cursor
 * 0, takes the first row only and calls cleanup. The __default class defines the query, binds the
 * code as a varchar of up to 100 characters and fills the buffers in SELECT column order.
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
   /// Returns the description of a document type, blank when the type is unknown.
   /// </summary>
   public class retornadescricaotipodocumento : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context, so IsMain is true and cleanup closes the connections it opened.
      /// </summary>
      public retornadescricaotipodocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context, so its connections are not closed here.
      /// </summary>
      public retornadescricaotipodocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TidCod ,
                           out string aP1_TidDes )
      {
         this.AVTidCod = aP0_TidCod;
         this.AVTidDes = "";
         // initialize has to come before executePrivate because it creates pr_default and the
         // buffers the cursor fills.
         initialize();
         executePrivate();
         aP1_TidDes=this.AVTidDes;
      }

      void executePrivate( )
      {
         /* Using cursor PRETORN1 */
         pr_default.execute(0, new Object[] {AVTidCod});
         // The body runs at most once because break follows the first row. If several rows match,
         // only the first in TidCod order is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVTidDes = PRETORN1_TidDes[0];
            /* Exiting from a For First loop. */
            break;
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
         // The buffer order must match getResults: slot 0 receives TidDes and slot 1 receives
         // TidCod.
         PRETORN1_TidDes = new string[] {""} ;
         PRETORN1_TidCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornadescricaotipodocumento__default(),
            new Object[][] {
                new Object[] {
               PRETORN1_TidDes, PRETORN1_TidCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVTidCod ;
      private string AVTidDes ;
      private IDataStoreProvider pr_default ;
      private string[] PRETORN1_TidDes ;
      private string[] PRETORN1_TidCod ;
   }

   public class retornadescricaotipodocumento__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definition is built once on first use, and the static def is shared by all
         // instances.
         if ( def == null )
         {
            Object[] prmPRETORN1 ;
            prmPRETORN1 = new Object[] {
            new Object[] {"TidCod",GXType.VarChar,100,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("PRETORN1", "SELECT TidDes, TidCod FROM T0001 WHERE TidCod = :TidCod ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRETORN1,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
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
                  // The single parameter is bound by position to the :TidCod placeholder.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
