/*
 * Looks up the grouping number stored for a base document. A single cursor selects MAT012 rows for
 * that document with item 0, article 0 and entity type 'AR', and the numeric value of the entity
 * code in the last row read becomes the result. pmap081 drives the flow: an entry point sets the
 * inputs, initialize builds the row buffers and a data store provider around pmap081__default, and
 * executePrivate opens the cursor, walks its rows and closes it. pmap081__default supplies the SQL
 * and parameter metadata, binds the document number in setParameters, and copies each fetched row
 * into the shared buffers in getResults.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the grouping number of a document, read from its 'AR' row in MAT012 with item 0 and
   /// article 0.
   /// </summary>
   public class pmap081 : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor with its own context. The "Default" data store is fetched here,
      /// and IsMain makes cleanup close the connections afterwards.
      /// </summary>
      public pmap081( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default") ;
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Shares the caller's context and its "Default" data store, and leaves the connections open
      /// at cleanup.
      /// </summary>
      public pmap081( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default") ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP1 is 0 when no matching row exists.
      /// </summary>
      public void execute( int aP0_DocNroBase ,
                           out int aP1_DocNroAgrupador )
      {
         this.AV8DocNroBase = aP0_DocNroBase;
         this.AV9DocNroAgrupador = 0 ;
         initialize();
         executePrivate();
         aP1_DocNroAgrupador=this.AV9DocNroAgrupador;
      }

      /// <summary>
      /// Runs the same lookup as execute but returns the grouping number directly, which is 0 when
      /// nothing matched.
      /// </summary>
      public int executeUdp( int aP0_DocNroBase )
      {
         this.AV8DocNroBase = aP0_DocNroBase;
         this.AV9DocNroAgrupador = 0 ;
         initialize();
         executePrivate();
         aP1_DocNroAgrupador=this.AV9DocNroAgrupador;
         return AV9DocNroAgrupador ;
      }

      /// <summary>
      /// Queues the lookup on a new, initialized instance on the thread pool and returns without
      /// waiting for the query.
      /// </summary>
      public void executeSubmit( int aP0_DocNroBase ,
                                 out int aP1_DocNroAgrupador )
      {
         pmap081 objpmap081;
         objpmap081 = new pmap081();
         objpmap081.AV8DocNroBase = aP0_DocNroBase;
         objpmap081.AV9DocNroAgrupador = 0 ;
         objpmap081.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpmap081.executePrivateCatch));
         aP1_DocNroAgrupador=this.AV9DocNroAgrupador;
      }

      /// <summary>
      /// Pool-thread entry point for executeSubmit; any exception is written to the event log under
      /// "Design" and not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The result is reset here as well as in the entry points, so a run that finds no rows
         // returns 0.
         AV9DocNroAgrupador = 0;
         /* Using cursor P00QK2 */
         pr_default.execute(0, new Object[] {AV8DocNroBase});
         // The loop ends when the cursor reports status 101, after its last row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has already filled slot 0 of every buffer with the current row, and these
            // copies are what the loop body reads.
            A768ScdTipEnti = P00QK2_A768ScdTipEnti[0];
            A112CedNroArti = P00QK2_A112CedNroArti[0];
            A113CedNroItem = P00QK2_A113CedNroItem[0];
            A258DocNro = P00QK2_A258DocNro[0];
            A764ScdCodEnti = P00QK2_A764ScdCodEnti[0];
            A115CedNroSeqC = P00QK2_A115CedNroSeqC[0];
            A114CedNroRepC = P00QK2_A114CedNroRepC[0];
            A765ScdNroAgru = P00QK2_A765ScdNroAgru[0];
            A767ScdNroSeqS = P00QK2_A767ScdNroSeqS[0];
            A766ScdNroRepS = P00QK2_A766ScdNroRepS[0];
            // Each row overwrites the result, so with several rows the last one in ScdCodEnti
            // order wins. The code is an 8-character string, and "00001234" gives 1234.
            AV9DocNroAgrupador = (int)(NumberUtil.Val( A764ScdCodEnti, "."));
            // readNext loads the next row into the same buffers and updates the status that the
            // loop condition tests.
            pr_default.readNext(0);
         }
         // The cursor is closed after the loop, which also covers the case where no row matched.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         // With a caller-supplied context, IsMain is false and the caller keeps its connections.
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
         // initialize runs before each execution, so the buffers and provider are rebuilt and no
         // row data carries over between runs.
         scmdbuf = "";
         // These single-slot buffers receive each row in turn. Their order must match the SELECT
         // column list and the buffer indexes in getResults.
         P00QK2_A768ScdTipEnti = new string[] {""} ;
         P00QK2_A112CedNroArti = new short[1] ;
         P00QK2_A113CedNroItem = new int[1] ;
         P00QK2_A258DocNro = new int[1] ;
         P00QK2_A764ScdCodEnti = new string[] {""} ;
         P00QK2_A115CedNroSeqC = new short[1] ;
         P00QK2_A114CedNroRepC = new short[1] ;
         P00QK2_A765ScdNroAgru = new short[1] ;
         P00QK2_A767ScdNroSeqS = new short[1] ;
         P00QK2_A766ScdNroRepS = new short[1] ;
         A768ScdTipEnti = "";
         A764ScdCodEnti = "";
         // The single inner array holds cursor 0's buffers and reaches getResults as buf, so
         // buf[4] is P00QK2_A764ScdCodEnti.
         pr_default = new DataStoreProvider(context, new pmap081__default(),
            new Object[][] {
                new Object[] {
               P00QK2_A768ScdTipEnti, P00QK2_A112CedNroArti, P00QK2_A113CedNroItem, P00QK2_A258DocNro, P00QK2_A764ScdCodEnti, P00QK2_A115CedNroSeqC, P00QK2_A114CedNroRepC, P00QK2_A765ScdNroAgru, P00QK2_A767ScdNroSeqS, P00QK2_A766ScdNroRepS
               }
            }
         );
         /* GeneXus formulas */
         /* Output Parameter */
         context.Gx_err = 0;
      }

      private short A112CedNroArti ;
      private short A115CedNroSeqC ;
      private short A114CedNroRepC ;
      private short A765ScdNroAgru ;
      private short A767ScdNroSeqS ;
      private short A766ScdNroRepS ;
      /// <summary>
      /// AV8DocNroBase is the document number bound to the query, and AV9DocNroAgrupador holds the
      /// result, which stays 0 until a row is read.
      /// </summary>
      private int AV8DocNroBase ;
      private int AV9DocNroAgrupador ;
      private int A113CedNroItem ;
      private int A258DocNro ;
      private int aP1_DocNroAgrupador ;
      private string scmdbuf ;
      private string A768ScdTipEnti ;
      private string A764ScdCodEnti ;
      private IGxDataStore dsDefault ;
      private string[] P00QK2_A768ScdTipEnti ;
      private short[] P00QK2_A112CedNroArti ;
      private int[] P00QK2_A113CedNroItem ;
      private int[] P00QK2_A258DocNro ;
      private string[] P00QK2_A764ScdCodEnti ;
      private short[] P00QK2_A115CedNroSeqC ;
      private short[] P00QK2_A114CedNroRepC ;
      private short[] P00QK2_A765ScdNroAgru ;
      private short[] P00QK2_A767ScdNroSeqS ;
      private short[] P00QK2_A766ScdNroRepS ;
      /// <summary>
      /// Created in initialize; executePrivate opens cursor 0 and closes it before cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Describes cursor 0 to the data store provider: its SQL text and parameter list, how its one
   /// parameter is bound, and how each row is read into the buffers.
   /// </summary>
   public class pmap081__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so that def is filled, and a single ForEachCursor over def[0]
      /// is returned, which pr_default addresses as cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are built on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The single parameter entry declares AV8DocNroBase as an Oracle Int32 of length 6
            // with 0 decimals, matching the :AV8DocNroBase placeholder in the SQL.
            Object[] prmP00QK2;
            prmP00QK2 = new Object[] {
            new Object[] {"AV8DocNroBase",OracleDbType.Int32,6,0}
            };
            // The item 0, article 0 and 'AR' filters are fixed in the SQL, and only DocNro is a
            // parameter.
            def= new CursorDef[] {
                new CursorDef("P00QK2", "SELECT ScdTipEnti, CedNroArti, CedNroItem, DocNro, ScdCodEnti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS FROM MAT012 WHERE DocNro = :AV8DocNroBase and CedNroItem = 0 and CedNroArti = 0 and ScdTipEnti = 'AR' ORDER BY DocNro, CedNroItem, CedNroArti, ScdTipEnti, ScdCodEnti ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QK2,10,0,false,false )
             };
         }
      }

      /// <summary>
      /// Called for each fetched row of cursor 0. rslt columns are numbered from 1 in SELECT order
      /// and buf indexes from 0, so column 5, ScdCodEnti, lands in buf[4].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // String columns are read at fixed widths of 2 and 8 characters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((string[]) buf[4])[0] = rslt.getString(5, 8) ;
                  ((short[]) buf[5])[0] = rslt.getShort(6) ;
                  ((short[]) buf[6])[0] = rslt.getShort(7) ;
                  ((short[]) buf[7])[0] = rslt.getShort(8) ;
                  ((short[]) buf[8])[0] = rslt.getShort(9) ;
                  ((short[]) buf[9])[0] = rslt.getShort(10) ;
                  break;
         }
      }

      /// <summary>
      /// parms holds the values given to pr_default.execute, which here is only AV8DocNroBase.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The only parameter is the base document number, bound as a 32-bit integer.
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

      public pmap081__default() : base()
      {
      }
   }

}
