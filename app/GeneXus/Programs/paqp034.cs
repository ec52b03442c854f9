/*
               File: PAQP034
        Description: Busca Transportadora (WEB)
       Generated on: September 5, 2011   8:1:0.0
       Program type: Procedure
          Main DBMS: SQL Server
*/
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class paqp034 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup later closes the connections it opened.
      /// </summary>
      public paqp034( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, so IsMain is false and cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public paqp034( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The code is stored and the description cleared before initialize, which must run before
      /// executePrivate because it creates pr_default and the buffers the cursor fills.
      /// </summary>
      public void execute( short aP0_CdpCod ,
                           out String aP1_CdpDes )
      {
         this.AV9CdpCod = aP0_CdpCod;
         this.AV10CdpDes = "" ;
         initialize();
         executePrivate();
         aP1_CdpDes=this.AV10CdpDes;
      }

      /// <summary>
      /// Returns the description as a value; the out value is also kept in the aP1_CdpDes field.
      /// </summary>
      public String executeUdp( short aP0_CdpCod )
      {
         execute(aP0_CdpCod, out aP1_CdpDes);
         return AV10CdpDes ;
      }

      /// <summary>
      /// A fresh instance receives the inputs and is queued on a pool thread; the out value is read
      /// from this instance's AV10CdpDes, not from the queued one.
      /// </summary>
      public void executeSubmit( short aP0_CdpCod ,
                                 out String aP1_CdpDes )
      {
         paqp034 objpaqp034;
         objpaqp034 = new paqp034();
         objpaqp034.AV9CdpCod = aP0_CdpCod;
         objpaqp034.AV10CdpDes = "" ;
         objpaqp034.context.SetSubmitInitialConfig(context);
         objpaqp034.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpaqp034);
         aP1_CdpDes=this.AV10CdpDes;
      }

      /// <summary>
      /// A failure on the worker thread is written to the event log under "Design" instead of
      /// propagating.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((paqp034)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Cleared first so that a code with no matching row yields an empty description.
         AV10CdpDes = "";
         /* Using cursor P00LA2 */
         pr_default.execute(0, new Object[] {AV9CdpCod});
         // Status 101 means no row is available; the break below means at most one row is read, so
         // code 5 with a matching row returns that row's CdpDes.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has already copied columns 1 and 2 into index 0 of these one-element
            // buffers.
            A149CdpCod = P00LA2_A149CdpCod[0];
            A406CdpDes = P00LA2_A406CdpDes[0];
            AV10CdpDes = A406CdpDes;
            /* Exiting from a For First loop.*/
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

      /// <summary>
      /// The two buffers are handed to DataStoreProvider in the same order getResults writes buf[0]
      /// and buf[1], and only index 0 is used.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00LA2_A149CdpCod = new short[1] ;
         P00LA2_A406CdpDes = new String[] {""} ;
         A406CdpDes = "";
         pr_default = new DataStoreProvider(context, new paqp034__default(),
            new Object[][] {
                new Object[] {
               P00LA2_A149CdpCod, P00LA2_A406CdpDes
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9CdpCod ;
      private short A149CdpCod ;
      private String AV10CdpDes ;
      private String scmdbuf ;
      private String A406CdpDes ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00LA2_A149CdpCod ;
      private String[] P00LA2_A406CdpDes ;
      private String aP1_CdpDes ;
   }

   /// <summary>
   /// Holds the single lookup cursor; def is static, so it is built on first use and shared by
   /// every instance.
   /// </summary>
   public class paqp034__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor [] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00LA2 ;
            prmP00LA2 = new Object[] {
            new Object[] {"AV9CdpCod",GXType.Int16,3,0}
            } ;
            // :AV9CdpCod is bound by setParameters at position 1.
            def= new CursorDef[] {
                new CursorDef("P00LA2", "SELECT CdpCod, CdpDes FROM Aqt003 WHERE CdpCod = :AV9CdpCod ORDER BY CdpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LA2, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column 1 is read as a short and column 2 as a string of length 40, each into index 0 of
      /// its buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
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
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
