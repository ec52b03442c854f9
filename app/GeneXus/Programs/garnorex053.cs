/*
 * Looks up one document row by its number and returns the first 53 characters of its DocDesL1Ti
 * column as the title, or an empty title when no row matches. garnorex053 holds the input and
 * output in fields and runs the query through pr_default. That data store provider is built in
 * initialize from garnorex053__default, which supplies the SQL, binds DocNro as its only parameter
 * and copies each fetched row into the P00382 buffer arrays. initialize must run before
 * executePrivate, because the provider and buffers exist only after it.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
using GxClasses.Helpers;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.Threading;
namespace GeneXus.Programs {
   public class garnorex053 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context, loads its data stores and takes the one named
      /// "Default"; IsMain makes cleanup close the connections.
      /// </summary>
      public garnorex053( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex053( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_DocNro ,
                           ref string aP1_Titulo )
      {
         this.A5DocNro = aP0_DocNro;
         this.AV8Titulo = aP1_Titulo;
         initialize();
         executePrivate();
         aP0_DocNro=this.A5DocNro;
         aP1_Titulo=this.AV8Titulo;
      }

      /// <summary>
      /// Function form: the aP1_Titulo field only fills the second ref argument, and the title is
      /// returned.
      /// </summary>
      public string executeUdp( ref int aP0_DocNro )
      {
         execute(ref aP0_DocNro, ref aP1_Titulo);
         return AV8Titulo ;
      }

      public void executeSubmit( ref int aP0_DocNro ,
                                 ref string aP1_Titulo )
      {
         garnorex053 objpabp053;
         objpabp053 = new garnorex053();
         objpabp053.A5DocNro = aP0_DocNro;
         objpabp053.AV8Titulo = aP1_Titulo;
         objpabp053.context.SetSubmitInitialConfig(context);
         objpabp053.initialize();
         // Queues the lookup for a pool thread on the new instance; the ref arguments are then
         // copied from this instance's fields, so they do not carry that run's title.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp053);
         aP0_DocNro=this.A5DocNro;
         aP1_Titulo=this.AV8Titulo;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex053)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Clears the title first, so it stays empty when the cursor returns no row.
         AV8Titulo = "" ;
         /* Using cursor P00382 */
         pr_default.execute(0, new Object[] {A5DocNro});
         // The body runs at most once: a status of 101 ends the loop before any row, and the break
         // stops it after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A500DocDesL1Ti = P00382_A500DocDesL1Ti[0] ;
            // Keeps characters 1 to 53 of the description, which getResults reads with a
            // 250-character limit.
            AV8Titulo = StringUtil.Substring( A500DocDesL1Ti, 1, 53) ;
            break;
         }
         // Closes cursor 0 whether or not a row was read.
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
         P00382_A5DocNro = new int[1] ;
         P00382_A500DocDesL1Ti = new string[] {""} ;
         A500DocDesL1Ti = "" ;
         // Registers P00382_A5DocNro and P00382_A500DocDesL1Ti as cursor 0's buffers, in this
         // order; getResults fills element 0 of each for every fetched row.
         pr_default = new DataStoreProvider(context, new garnorex053__default(),
            new Object[][] {
                new Object[] {
               P00382_A5DocNro, P00382_A500DocDesL1Ti
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A5DocNro ;
      private string AV8Titulo ;
      private string scmdbuf ;
      private string A500DocDesL1Ti ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private string aP1_Titulo ;
      private IDataStoreProvider pr_default ;
      private int[] P00382_A5DocNro ;
      private string[] P00382_A500DocDesL1Ti ;
   }

   public class garnorex053__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are static and built on first use, then reused by every instance.
         if ( def == null )
         {
            Object[] prmP00382;
            // Declares the single query parameter DocNro as a 32-bit integer, matching the :DocNro
            // placeholder in the SQL.
            prmP00382 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00382", "SELECT DocNro, DocDesL1Ti FROM T0008 WHERE DocNro = :DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00382,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is DocNro and column 2 is DocDesL1Ti, in the SELECT's order; each goes
               // to element 0 of the buffer registered at the same position.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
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
                  // Binds the first value passed to pr_default.execute, the document number, to
                  // parameter position 1.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
