/*
 * Checks whether table T0095 holds a row matching both a one-character TmdTipApli and a
 * TmdDscTerm, and returns S if it does and N otherwise. execute stores the two inputs in the
 * A-prefixed fields, and executePrivate passes them as the cursor parameters. The helper class
 * binds those parameters as characters and reads back the matching row. execute runs
 * synchronously, executeUdp returns the flag, and executeSubmit queues a separate instance on the
 * thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public class verificasestopwordexiste : GXProcedure
   {
      /// <summary>
      /// Leaves A236TmdTipApli and A237TmdDscTerm untouched, so the values execute stores before
      /// calling this method reach the cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00HN2_A236TmdTipApli = new string[] {""} ;
         P00HN2_A237TmdDscTerm = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new verificasestopwordexiste__default(),
            new Object[][] {
                new Object[] {
               P00HN2_A236TmdTipApli, P00HN2_A237TmdDscTerm
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Stand-alone constructor: it creates its own context and sets IsMain, so cleanup will close
      /// the connections.
      /// </summary>
      public verificasestopwordexiste( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public verificasestopwordexiste( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_TmdTipApli ,
                           string aP1_TmdDscTerm ,
                           out string aP2_IndExiste )
      {
         this.A236TmdTipApli = aP0_TmdTipApli;
         this.A237TmdDscTerm = aP1_TmdDscTerm;
         this.AV8IndExiste = "" ;
         initialize();
         executePrivate();
         aP2_IndExiste=this.AV8IndExiste;
      }

      public string executeUdp( string aP0_TmdTipApli ,
                                string aP1_TmdDscTerm )
      {
         // The flag is also written to the aP2_IndExiste field and returned as the function value.
         execute(aP0_TmdTipApli, aP1_TmdDscTerm, out aP2_IndExiste);
         return AV8IndExiste ;
      }

      public void executeSubmit( string aP0_TmdTipApli ,
                                 string aP1_TmdDscTerm ,
                                 out string aP2_IndExiste )
      {
         verificasestopwordexiste objverificasestopwordexiste;
         objverificasestopwordexiste = new verificasestopwordexiste();
         objverificasestopwordexiste.A236TmdTipApli = aP0_TmdTipApli;
         objverificasestopwordexiste.A237TmdDscTerm = aP1_TmdDscTerm;
         objverificasestopwordexiste.AV8IndExiste = "" ;
         objverificasestopwordexiste.context.SetSubmitInitialConfig(context);
         objverificasestopwordexiste.initialize();
         // The queued instance runs on a pool thread with the caller's culture, and this call does
         // not wait. aP2_IndExiste is read from this instance's field, not from the queued run.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objverificasestopwordexiste);
         aP2_IndExiste=this.AV8IndExiste;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((verificasestopwordexiste)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // N is the answer unless the cursor yields a row. The first row sets S and breaks at
         // once, so duplicate rows give the same result; for example, one matching row for ("A",
         // term) returns S.
         AV8IndExiste = "N";
         /* Using cursor P00HN2 */
         pr_default.execute(0, new Object[] {A236TmdTipApli, A237TmdDscTerm});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV8IndExiste = "S";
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

      private string A236TmdTipApli ;
      private string A237TmdDscTerm ;
      private string AV8IndExiste ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00HN2_A236TmdTipApli ;
      private string[] P00HN2_A237TmdDscTerm ;
      private string aP2_IndExiste ;
   }

   public class verificasestopwordexiste__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The static def array is built on first use and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HN2;
            // The parameter order matches both the :TmdTipApli and :TmdDscTerm placeholders and
            // parms[0] and parms[1] in setParameters. The widths are 1 and 25 characters.
            prmP00HN2 = new Object[] {
            new ParDef("TmdTipApli",GXType.NChar,1,0) ,
            new ParDef("TmdDscTerm",GXType.NChar,25,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00HN2", "SELECT TmdTipApli, TmdDscTerm FROM T0095 WHERE TmdTipApli = :TmdTipApli and TmdDscTerm = :TmdDscTerm ORDER BY TmdTipApli, TmdDscTerm ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HN2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
                  // Both columns are read back at their declared widths, but executePrivate only
                  // checks whether a row came back.
                  case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 25);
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
                     // Positions 1 and 2 follow the order of the object array that executePrivate
                     // passes to the cursor.
                     stmt.SetParameterChar(1, (string)parms[0]);
                     stmt.SetParameterChar(2, (string)parms[1]);
                     return;
         }
      }
   }

}
