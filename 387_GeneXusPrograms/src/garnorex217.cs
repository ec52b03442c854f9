/*
 * Looks up the IdiDes description for a three-character IdiCod in table T0002 and hands it back
 * through the second ref argument. execute copies both arguments into AV fields, calls initialize
 * to build the cursor provider and result arrays, runs executePrivate, then writes the fields
 * back. executePrivate sets the "S/cadastro" default, runs cursor P00EW2 from garnorex217__default
 * and keeps the first matching row's IdiDes. The helper class defines the SELECT, binds IdiCod as
 * a character parameter and copies the two columns into one-element arrays.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class garnorex217 : GXProcedure
   {
      public garnorex217( )
      {
         // A standalone instance gets its own context and data stores, so IsMain is true and
         // cleanup closes its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      public garnorex217( IGxContext context )
      {
         // Reuses the caller's context; IsMain false keeps cleanup from closing the caller's
         // connections.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_IdiCod ,
                           ref string aP1_IdiDes )
      {
         this.AV12IdiCod = aP0_IdiCod;
         this.AV13IdiDes = aP1_IdiDes;
         // initialize has to come first: it creates pr_default and the P00EW2 arrays that
         // executePrivate reads.
         initialize();
         executePrivate();
         aP0_IdiCod=this.AV12IdiCod;
         aP1_IdiDes=this.AV13IdiDes;
      }

      /// <summary>
      /// Returns AV13IdiDes after the run. The second argument passed through is the aP1_IdiDes
      /// field, which only seeds AV13IdiDes, and executePrivate overwrites that value.
      /// </summary>
      public string executeUdp( ref string aP0_IdiCod )
      {
         execute(ref aP0_IdiCod, ref aP1_IdiDes);
         return AV13IdiDes ;
      }

      public void executeSubmit( ref string aP0_IdiCod ,
                                 ref string aP1_IdiDes )
      {
         garnorex217 objpabp217;
         objpabp217 = new garnorex217();
         objpabp217.AV12IdiCod = aP0_IdiCod;
         objpabp217.AV13IdiDes = aP1_IdiDes;
         objpabp217.context.SetSubmitInitialConfig(context);
         objpabp217.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpabp217);
         // The lookup runs on a separate instance on a pool thread, so these arguments come from
         // this instance and not from the queued run.
         aP0_IdiCod=this.AV12IdiCod;
         aP1_IdiDes=this.AV13IdiDes;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((garnorex217)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // This default is kept when no row matches; a matching T0002 row replaces it with that
         // row's IdiDes.
         AV13IdiDes = "S/cadastro";
         /* Using cursor P00EW2 */
         pr_default.execute(0, new Object[] {AV12IdiCod});
         // The break limits the read to the first row in IdiCod order.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2IdiCod = P00EW2_A2IdiCod[0];
            A668IdiDes = P00EW2_A668IdiDes[0];
            AV13IdiDes = A668IdiDes;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         P00EW2_A2IdiCod = new string[] {""} ;
         P00EW2_A668IdiDes = new string[] {""} ;
         A2IdiCod = "";
         A668IdiDes = "";
         // The single buffer row holds the two arrays that getResults fills for cursor 0.
         pr_default = new DataStoreProvider(context, new garnorex217__default(),
            new Object[][] {
                new Object[] {
               P00EW2_A2IdiCod, P00EW2_A668IdiDes
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A2IdiCod ;
      private string A668IdiDes ;
      private String aP1_IdiDes ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00EW2_A2IdiCod ;
      private string[] P00EW2_A668IdiDes ;
      private string aP0_IdiCod ;
      private string AV12IdiCod ;
      private string AV13IdiDes ;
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

      /// <summary>
      /// Built on the first getCursors call and reused by every instance through the static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP00EW2;
             prmP00EW2 = new Object[] {
             new Object[] {"AV12IdiCod",GXType.NChar,3,0}
             };
             def = new CursorDef[] {
                 new CursorDef("P00EW2", "SELECT IdiCod, IdiDes FROM T0002 WHERE IdiCod = :AV12IdiCod ORDER BY IdiCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EW2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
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
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
