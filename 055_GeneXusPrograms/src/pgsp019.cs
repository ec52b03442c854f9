/*
 * Looks up one configuration value by its code. The code is bound into a single-row query against
 * GST017, and the value column of the first matching row becomes the output. Callers run it
 * directly through execute or executeUdp, or queue it on a pool thread through executeSubmit. Each
 * path calls initialize, which builds the single-slot result buffers and the data store provider,
 * before executePrivate opens cursor 0. The helper class below supplies the SQL, binds the code
 * parameter and copies each fetched row into those buffers.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class pgsp019 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context, so IsMain is set and cleanup later closes
      /// that context's connections.
      /// </summary>
      public pgsp019( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used from within another program: it reuses the caller's context, and cleanup leaves those
      /// connections open because IsMain is false.
      /// </summary>
      public pgsp019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both arguments are ref, but the incoming value argument is overwritten, because
      /// executePrivate clears it to "" before querying.
      /// </summary>
      public void execute( ref String aP0_CfgCod ,
                           ref String aP1_CfgValConteudo )
      {
         this.AV8CfgCod = aP0_CfgCod;
         this.AV9CfgValConteudo = aP1_CfgValConteudo;
         initialize();
         executePrivate();
         aP0_CfgCod=this.AV8CfgCod;
         aP1_CfgValConteudo=this.AV9CfgValConteudo;
      }

      public String executeUdp( ref String aP0_CfgCod )
      {
         execute(ref aP0_CfgCod, ref aP1_CfgValConteudo);
         return AV9CfgValConteudo ;
      }

      /// <summary>
      /// The new instance gets its own context seeded from this one and runs on a thread pool
      /// thread. This method returns without waiting for that run, and copies back this instance's
      /// fields, not the new instance's.
      /// </summary>
      public void executeSubmit( ref String aP0_CfgCod ,
                                 ref String aP1_CfgValConteudo )
      {
         pgsp019 objpgsp019;
         objpgsp019 = new pgsp019();
         objpgsp019.AV8CfgCod = aP0_CfgCod;
         objpgsp019.AV9CfgValConteudo = aP1_CfgValConteudo;
         objpgsp019.context.SetSubmitInitialConfig(context);
         objpgsp019.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new WaitCallback( objpgsp019.executePrivateCatch ) ), objpgsp019);
         aP0_CfgCod=this.AV8CfgCod;
         aP1_CfgValConteudo=this.AV9CfgValConteudo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp019)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // Cleared first so that a code with no matching row returns "" rather than the input.
         AV9CfgValConteudo = "";
         /* Using cursor P000Q2 */
         pr_default.execute(0, new Object[] {AV8CfgCod});
         // The loop ends when the cursor reports status 101. With the unconditional break below,
         // at most one row is read, so if several rows share the code, only the first one returned
         // is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A158CfgCod = P000Q2_A158CfgCod[0];
            A425CfgValCont = P000Q2_A425CfgValCont[0];
            AV9CfgValConteudo = A425CfgValCont;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed before cleanup on both the found and the not-found path.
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
         scmdbuf = "";
         P000Q2_A158CfgCod = new String[] {""} ;
         P000Q2_A425CfgValCont = new String[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         // The two buffers are passed in the same order getResults fills them: the code goes to
         // buf[0] and the value to buf[1].
         pr_default = new DataStoreProvider(context, new pgsp019__default(),
            new Object[][] {
                new Object[] {
               P000Q2_A158CfgCod, P000Q2_A425CfgValCont
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String AV8CfgCod ;
      private String AV9CfgValConteudo ;
      private String scmdbuf ;
      private String A158CfgCod ;
      private String A425CfgValCont ;
      private IGxDataStore dsDefault ;
      private String aP0_CfgCod ;
      private String aP1_CfgValConteudo ;
      private IDataStoreProvider pr_default ;
      private String[] P000Q2_A158CfgCod ;
      private String[] P000Q2_A425CfgValCont ;
   }

   public class pgsp019__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000Q2;
            prmP000Q2 = new Object[] {
            new Object[] {"AV8CfgCod",GXType.NVarChar,10,0}
            } ;
            // The :AV8CfgCod placeholder matches the single entry in prmP000Q2, declared as
            // NVarChar of length 10.
            def= new CursorDef[] {
                new CursorDef("P000Q2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = :AV8CfgCod ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads at most 10 characters of the code and 150 of the value, into slot 0 only.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((String[]) buf[1])[0] = rslt.getString(2, 150);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] must be a string; any other boxed type makes the cast throw.
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
         }
      }

   }

}
