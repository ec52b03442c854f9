/*
 * Computes the next number to use for CvdNro by reading the largest CvdNro in table MAT005 and
 * adding one. The pmap002__default helper defines the single query cursor and copies its one
 * column into the buffer that pmap002.initialize registers with the data store provider.
 * executePrivate opens that cursor, takes at most one row, closes it and then runs cleanup. An
 * empty table gives 1.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
   public class pmap002 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, so IsMain is true and cleanup closes the
      /// connections when the run ends.
      /// </summary>
      public pmap002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pmap002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The value passed in is not used, because executePrivate resets it to 0. On return it holds
      /// the next CvdNro.
      /// </summary>
      public void execute( ref int aP0_CvdNro )
      {
         this.AV8CvdNro = aP0_CvdNro;
         initialize();
         executePrivate();
         aP0_CvdNro=this.AV8CvdNro;
      }

      /// <summary>
      /// Runs with the aP0_CvdNro field as the argument and returns the computed number.
      /// </summary>
      public int executeUdp( )
      {
         execute(ref aP0_CvdNro);
         return AV8CvdNro ;
      }

      public void executeSubmit( ref int aP0_CvdNro )
      {
         pmap002 objpmap002;
         objpmap002 = new pmap002();
         objpmap002.AV8CvdNro = aP0_CvdNro;
         objpmap002.context.SetSubmitInitialConfig(context);
         objpmap002.initialize();
         // The fresh, already initialized instance does the query on a pool thread, and this call
         // returns without waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap002);
         aP0_CvdNro=this.AV8CvdNro;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Starting from 0 makes an empty table yield 0 + 1 = 1.
         AV8CvdNro = 0;
         /* Using cursor P00BV2 */
         pr_default.execute(0);
         // Status 101 is what this loop treats as no row. The break keeps only the first row,
         // which is the maximum because the query sorts descending. For example, a maximum of 41
         // returns 42.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A251CvdNro = P00BV2_A251CvdNro[0];
            AV8CvdNro = A251CvdNro;
            /* Exit For each command. Close cursors & exit. */
            break;
         }
         pr_default.close(0);
         AV8CvdNro = (int)(AV8CvdNro+1);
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
         P00BV2_A251CvdNro = new int[1] ;
         // The one-element array here is the buffer that getResults fills for cursor 0. This is
         // how each fetched CvdNro reaches P00BV2_A251CvdNro[0].
         pr_default = new DataStoreProvider(context, new pmap002__default(),
            new Object[][] {
                new Object[] {
               P00BV2_A251CvdNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8CvdNro ;
      private int A251CvdNro ;
      private string scmdbuf ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private int aP0_CvdNro ;
      private int[] P00BV2_A251CvdNro ;
   }

   public class pmap002__default : DataStoreHelperBase, IDataStoreHelper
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
         // The cursor definitions are static, so they are built only on the first call and reused
         // by later instances.
         if ( def == null )
         {
            Object[] prmP00BV2;
            prmP00BV2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P00BV2", "SELECT * FROM (SELECT CvdNro FROM MAT005 ORDER BY CvdNro DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BV2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
         }
      }

      /// <summary>
      /// The query takes no parameters, so there is nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }

}
