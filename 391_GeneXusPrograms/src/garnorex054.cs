/*
 * Looks up one row in table Emt011 whose UsbCod equals the given code and returns that row's
 * UsbNom as the name. The name is an empty string when no row matches. execute, executeUdp and
 * executeSubmit all set the input field, call initialize to build the data store provider, then
 * run executePrivate. executePrivate opens cursor 0, copies the name from the first result buffer,
 * closes the cursor and calls cleanup. The companion __default class supplies the SQL, binds the
 * code parameter and copies each fetched column into the buffers that initialize registers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class garnorex054 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores. IsMain is set so cleanup also closes the
      /// connections.
      /// </summary>
      public garnorex054( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain is false. The caller keeps ownership of the
      /// connections, and cleanup leaves them open.
      /// </summary>
      public garnorex054( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to run before executePrivate because it creates pr_default. aP1_Nome is
      /// copied only after the query has finished.
      /// </summary>
      public void execute( string aP0_UsbCod ,
                           out string aP1_Nome )
      {
         this.A52UsbCod = aP0_UsbCod;
         this.AV8Nome = "" ;
         initialize();
         executePrivate();
         aP1_Nome=this.AV8Nome;
      }

      public string executeUdp( string aP0_UsbCod )
      {
         // Same as execute, but the name comes back as the return value.
         execute(aP0_UsbCod, out aP1_Nome);
         return AV8Nome ;
      }

      public void executeSubmit( string aP0_UsbCod ,
                                 out string aP1_Nome )
      {
         // Runs the lookup on a fresh instance with a submit copy of this context, so the queued
         // work does not share this object's cursors.
         garnorex054 objpabp054;
         objpabp054 = new garnorex054();
         objpabp054.A52UsbCod = aP0_UsbCod;
         objpabp054.AV8Nome = "" ;
         objpabp054.context.SetSubmitInitialConfig(context);
         objpabp054.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpabp054);
         // The out value is read from this instance straight away, without waiting for the queued
         // run.
         aP1_Nome=this.AV8Nome;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((garnorex054)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown. No caller is waiting on the pool thread to
            // receive it.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV8Nome = "" ;
         /* Using cursor P004X2 */
         pr_default.execute(0, new Object[] {A52UsbCod});
         // The break makes the body run at most once. When there is no row the body does not run
         // and AV8Nome stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A888UsbNom = P004X2_A888UsbNom[0] ;
            AV8Nome = A888UsbNom ;
            /* Exiting from a For First loop. */
            if (true) break;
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
         scmdbuf = "" ;
         // These one-element arrays are the fetch buffers. Their order has to match buf[0] and
         // buf[1] in getResults.
         P004X2_A52UsbCod = new string[] {""} ;
         P004X2_A888UsbNom = new string[] {""} ;
         A888UsbNom = "" ;
         pr_default = new DataStoreProvider(context, new garnorex054__default(),
            new Object[][] {
                new Object[] {
               P004X2_A52UsbCod, P004X2_A888UsbNom
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private string A52UsbCod ;
      private string AV8Nome ;
      private string scmdbuf ;
      private string A888UsbNom ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004X2_A52UsbCod ;
      private string[] P004X2_A888UsbNom ;
      private string aP1_Nome ;
   }

   public class garnorex054__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions()
      {
         // def is static. It is built on the first call and then shared by every instance.
         if ( def == null )
         {
            Object[] prmP004X2;
            prmP004X2 = new Object[] {
            new ParDef("UsbCod",GXType.Char,14,0)
            };
            // ORDER BY plus rownum <= 1 limits the result to one row, even if several rows share
            // the same UsbCod.
            def= new CursorDef[] {
                new CursorDef("P004X2", "SELECT * FROM (SELECT UsbCod, UsbNom FROM Emt011 WHERE UsbCod = :UsbCod ORDER BY UsbCod) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004X2,1, GxCacheFrequency.OFF ,false,true )
               };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 (UsbCod, width 14) goes to buf[0] and column 2 (UsbNom, width 80) goes
               // to buf[1].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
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
                  // Binds parms[0] as a CHAR value to :UsbCod. This matches the 14-character
                  // ParDef.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
