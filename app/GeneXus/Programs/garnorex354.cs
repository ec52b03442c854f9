/*
 * Reads or overwrites the UsbCampo1L column of the Emt011 row whose UsbCod matches the caller's
 * key. execute copies the arguments into fields, and initialize builds a data store provider over
 * the two cursors defined in garnorex354__default. executePrivate then locks the row with the
 * select cursor, chooses the value by TipFuncao and writes it back with the update cursor. cleanup
 * commits and closes. executeSubmit runs the same work on a thread-pool thread using a fresh
 * instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class garnorex354 : GXProcedure {
      public garnorex354( )
      {
         // A standalone run creates its own context, so IsMain is true and cleanup later closes
         // the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain is false and cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public garnorex354( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both ref arguments are copied back after the run. aP1_UsbCod is returned as passed, while
      /// aP2_UsbCampo1Livre carries the stored value when TipFuncao is "L".
      /// </summary>
      public void execute( string aP0_TipFuncao ,
                           ref string aP1_UsbCod ,
                           ref string aP2_UsbCampo1Livre )
      {
         this.AV9TipFuncao = aP0_TipFuncao;
         this.A52UsbCod = aP1_UsbCod;
         this.AV8UsbCampo1Livre = aP2_UsbCampo1Livre;
         initialize();
         executePrivate();
         aP1_UsbCod=this.A52UsbCod;
         aP2_UsbCampo1Livre=this.AV8UsbCampo1Livre;
      }

      /// <summary>
      /// The third argument is the field aP2_UsbCampo1Livre, and the procedure's value comes back
      /// as the return value instead of through a ref argument.
      /// </summary>
      public string executeUdp( string aP0_TipFuncao ,
                                ref string aP1_UsbCod )
      {
         execute(aP0_TipFuncao, ref aP1_UsbCod, ref aP2_UsbCampo1Livre);
         return AV8UsbCampo1Livre ;
      }

      public void executeSubmit( string aP0_TipFuncao ,
                                 ref string aP1_UsbCod ,
                                 ref string aP2_UsbCampo1Livre )
      {
         // The background run uses its own instance, so the values copied into the ref arguments
         // below come from this instance's fields, not from the queued run.
         garnorex354 objpabp354;
         objpabp354 = new garnorex354();
         objpabp354.AV9TipFuncao = aP0_TipFuncao;
         objpabp354.A52UsbCod = aP1_UsbCod;
         objpabp354.AV8UsbCampo1Livre = aP2_UsbCampo1Livre;
         objpabp354.context.SetSubmitInitialConfig(context);
         objpabp354.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object) objpabp354);
         aP1_UsbCod=this.A52UsbCod;
         aP2_UsbCampo1Livre=this.AV8UsbCampo1Livre;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex354)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00JR2 */
         pr_default.execute(0, new Object[] {A52UsbCod});
         // The break below makes the body run at most once. If no row matches the key, no update
         // is issued and the output keeps its input value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A989UsbCampo1L = P00JR2_A989UsbCampo1L[0] ;
            // With "G" the caller's value replaces the column, and with "L" the stored value goes
            // to the output. Any other code rewrites the column with its own current value.
            if ( StringUtil.StrCmp(AV9TipFuncao, "G") == 0 )
            {
               A989UsbCampo1L = AV8UsbCampo1Livre ;
            }
            else if ( StringUtil.StrCmp(AV9TipFuncao, "L") == 0 )
            {
               AV8UsbCampo1Livre = A989UsbCampo1L ;
            }
            /* Using cursor P00JR3 */
            pr_default.execute(1, new Object[] {A989UsbCampo1L, A52UsbCod});
            pr_default.close(1);
            // Marks Emt011 as changed in the smart cache, so cached reads of that table are not
            // served stale after the update.
            dsDefault.SmartCacheProvider.SetUpdated("Emt011");
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before the cursors and connections close, so the update is kept.
         context.CommitDataStores( "garnorex354",pr_default);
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
         P00JR2_A52UsbCod = new string[] {""} ;
         P00JR2_A989UsbCampo1L = new string[] {""} ;
         A989UsbCampo1L = "";
         // The first inner array lists the buffers that getResults fills for cursor 0. The update
         // cursor returns no columns, so its array is empty.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.garnorex354__default(),
            new Object[][] {
                new Object[] {
               P00JR2_A52UsbCod, P00JR2_A989UsbCampo1L
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV9TipFuncao ;
      private string A52UsbCod ;
      private string AV8UsbCampo1Livre ;
      private string scmdbuf ;
      private string A989UsbCampo1L ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP1_UsbCod ;
      private string aP2_UsbCampo1Livre ;
      private IDataStoreProvider pr_default ;
      private string[] P00JR2_A52UsbCod ;
      private string[] P00JR2_A989UsbCampo1L ;
   }

   public class garnorex354__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // The static definitions are built on first use and then shared by every instance.
       if ( def == null )
       {
          Object[] prmP00JR2;
          prmP00JR2 = new Object[] {
          new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
          } ;
          Object[] prmP00JR3;
          prmP00JR3 = new Object[] {
          new Object[] {"UsbCampo1L",GeneXus.Data.GXType.Char,10,0} ,
          new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00JR2", "SELECT UsbCod, UsbCampo1L FROM Emt011 WHERE UsbCod = :UsbCod ORDER BY UsbCod  FOR UPDATE OF UsbCampo1L NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JR2,1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P00JR3", "UPDATE Emt011 SET UsbCampo1L=:UsbCampo1L  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00JR3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only element 0 of each buffer is written. The lengths 14 and 10 match the parameter
             // sizes declared for UsbCod and UsbCampo1L.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 14);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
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
             // Parameters bind in the order of the placeholders in the update statement: the new
             // column value first, then the key.
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
       }
    }

 }

}
