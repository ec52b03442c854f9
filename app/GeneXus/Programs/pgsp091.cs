/*
 * Reads one setting from the database and returns it as a single-character string, defaulting to N
 * when no row comes back. The constructors resolve the Default data store. initialize registers
 * result buffers with a DataStoreProvider built on pgsp091__default, and executePrivate opens
 * cursor 0, copies the value from the first row and closes the cursor. pgsp091__default supplies
 * fixed SQL that filters on ParCod = 1 and takes no parameters, and it copies each fetched row
 * into the registered buffers.
 */
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pgsp091 : GXProcedure
   {
      public pgsp091( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both constructors resolve the Default data store through the context, whether that
         // context is owned or shared.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp091( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out string aP0_ParTipVerificacaoDuplicidade )
      {
         this.AV9ParTipVerificacaoDuplicidade = "" ;
         initialize();
         executePrivate();
         aP0_ParTipVerificacaoDuplicidade=this.AV9ParTipVerificacaoDuplicidade;
      }

      public string executeUdp( )
      {
         execute(out aP0_ParTipVerificacaoDuplicidade);
         return AV9ParTipVerificacaoDuplicidade ;
      }

      public void executeSubmit( out string aP0_ParTipVerificacaoDuplicidade )
      {
         pgsp091 objpgsp091;
         objpgsp091 = new pgsp091();
         objpgsp091.AV9ParTipVerificacaoDuplicidade = "" ;
         objpgsp091.context.SetSubmitInitialConfig(context);
         objpgsp091.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp091);
         aP0_ParTipVerificacaoDuplicidade=this.AV9ParTipVerificacaoDuplicidade;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp091)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The default is set before the query so that an empty result leaves N.
         AV9ParTipVerificacaoDuplicidade = "N";
         /* Using cursor P007Y2 */
         pr_default.execute(0);
         // The loop body runs at most once: it takes the first row the cursor yields and then
         // breaks.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3ParCod = P007Y2_A3ParCod[0];
            A766ParTipVeri = P007Y2_A766ParTipVeri[0];
            AV9ParTipVerificacaoDuplicidade = A766ParTipVeri;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed on both the found and the not-found paths before cleanup.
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
         scmdbuf = "" ;
         P007Y2_A3ParCod = new short[1] ;
         P007Y2_A766ParTipVeri = new string[] {""} ;
         A766ParTipVeri = "" ;
         // The two P007Y2 arrays are handed to the provider as cursor 0's buffers; getResults
         // writes each fetched row into index 0 of them, which is where executePrivate reads it,
         // so this registration must happen before the cursor is executed.
         pr_default = new DataStoreProvider(context, new pgsp091__default(),
            new Object[][] {
                new Object[] {
               P007Y2_A3ParCod, P007Y2_A766ParTipVeri
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A3ParCod ;
      private string AV9ParTipVerificacaoDuplicidade ;
      private string scmdbuf ;
      private string A766ParTipVeri ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P007Y2_A3ParCod ;
      private string[] P007Y2_A766ParTipVeri ;
      private string aP0_ParTipVerificacaoDuplicidade ;
   }

   public class pgsp091__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are shared by all instances of the helper.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // The definitions are built on the first getCursors call and reused after that.
         if ( def == null )
         {
            Object[] prmP007Y2;
            prmP007Y2 = new Object[] {
            };
            def = new CursorDef[] {
                new CursorDef("P007Y2", "SELECT ParCod, ParTipVeri FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Y2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes into the ParCod buffer and column 2 into the ParTipVeri buffer;
               // these positions must match both the SELECT list and the buffer order registered
               // in initialize.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
         }
      }

      /// <summary>
      /// Empty because the query has no placeholders to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
