/*
 * Returns, for a given document number, the numeric value of the ScdCodEnti column on the last
 * MAT012 row read that has item 0, article 0 and entity type 'AR', or 0 when no such row exists.
 * pmap081 holds one-element buffers and drives the read loop. pmap081__default supplies the SQL,
 * binds the document number and copies each fetched row into those buffers. initialize must run
 * before executePrivate, because it creates the buffers and the data store provider that the loop
 * reads through.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
[assembly: GxSerializerAssemblyFlag]
namespace GeneXus.Programs
{
   public class pmap081 : GXProcedure
   {
      /// <summary>
      /// Creates a context of its own, loads the data stores and takes the "Default" store. IsMain
      /// is true, so cleanup closes these connections.
      /// </summary>
      public pmap081( )
      {
         /* Constructor for Cloud Functions Server instances */
         context = new GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context and takes its "Default" store. IsMain is false, so cleanup
      /// leaves those connections open.
      /// </summary>
      public pmap081( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNroBase ,
                           out int aP1_DocNroAgrupador )
      {
         this.AV8DocNroBase = aP0_DocNroBase;
         this.AV9DocNroAgrupador = 0 ;
         initialize();
         executePrivate();
         aP1_DocNroAgrupador=this.AV9DocNroAgrupador;
      }

      public int executeUdp( int aP0_DocNroBase )
      {
         execute(aP0_DocNroBase, out aP1_DocNroAgrupador);
         return AV9DocNroAgrupador ;
      }

      public void executeSubmit( int aP0_DocNroBase ,
                                 out int aP1_DocNroAgrupador )
      {
         pmap081 objpmap081;
         // The queued work runs on a separate instance with its own context, configured from this
         // one and initialized before it is queued.
         objpmap081 = new pmap081();
         objpmap081.AV8DocNroBase = aP0_DocNroBase;
         objpmap081.AV9DocNroAgrupador = 0 ;
         objpmap081.context.SetSubmitInitialConfig(context);
         objpmap081.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objpmap081);
         aP1_DocNroAgrupador=this.AV9DocNroAgrupador;
      }

      /// <summary>
      /// Runs the queued instance's executePrivate on a pool thread. Any exception is written to
      /// the event log and not thrown further, because an unhandled exception on a pool thread
      /// would end the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap081)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Starting at 0 means a document with no matching row returns 0.
         AV9DocNroAgrupador = 0;
         /* Using cursor P00732 */
         pr_default.execute(0, new Object[] {AV8DocNroBase});
         // Reads cursor 0 until its status is 101, which the loop treats as "no more rows". Each
         // pass copies the current row out of the buffers before readNext overwrites them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A248ScdTipEnti = P00732_A248ScdTipEnti[0];
            A242CedNroArti = P00732_A242CedNroArti[0];
            A241CedNroItem = P00732_A241CedNroItem[0];
            A5DocNro = P00732_A5DocNro[0];
            A249ScdCodEnti = P00732_A249ScdCodEnti[0];
            A243CedNroSeqC = P00732_A243CedNroSeqC[0];
            A244CedNroRepC = P00732_A244CedNroRepC[0];
            A245ScdNroAgru = P00732_A245ScdNroAgru[0];
            A246ScdNroSeqS = P00732_A246ScdNroSeqS[0];
            A247ScdNroRepS = P00732_A247ScdNroRepS[0];
            // Each row overwrites the result, so the value kept comes from the last row in the
            // query's order. The WHERE clause fixes all other sort columns, so that is the
            // greatest ScdCodEnti compared as text: codes "10" and "9" leave 9. Val reads "." as
            // the decimal separator.
            AV9DocNroAgrupador = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, so it is released even when this instance shares
         // the caller's context.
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
         P00732_A248ScdTipEnti = new string[] {""} ;
         P00732_A242CedNroArti = new short[1] ;
         P00732_A241CedNroItem = new int[1] ;
         P00732_A5DocNro = new int[1] ;
         P00732_A249ScdCodEnti = new string[] {""} ;
         P00732_A243CedNroSeqC = new short[1] ;
         P00732_A244CedNroRepC = new short[1] ;
         P00732_A245ScdNroAgru = new short[1] ;
         P00732_A246ScdNroSeqS = new short[1] ;
         P00732_A247ScdNroRepS = new short[1] ;
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         // The provider fills these buffers in this order. getResults writes buf[0] through buf[9]
         // against the same positions, so this list, the SELECT column order and getResults must
         // change together.
         pr_default = new DataStoreProvider(context, new pmap081__default(),
            new Object[][] {
                new Object[] {
               P00732_A248ScdTipEnti, P00732_A242CedNroArti, P00732_A241CedNroItem, P00732_A5DocNro, P00732_A249ScdCodEnti, P00732_A243CedNroSeqC, P00732_A244CedNroRepC, P00732_A245ScdNroAgru, P00732_A246ScdNroSeqS, P00732_A247ScdNroRepS
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A242CedNroArti ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A245ScdNroAgru ;
      private short A246ScdNroSeqS ;
      private short A247ScdNroRepS ;
      private int AV8DocNroBase ;
      private int AV9DocNroAgrupador ;
      private int A241CedNroItem ;
      private int A5DocNro ;
      private string scmdbuf ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00732_A248ScdTipEnti ;
      private short[] P00732_A242CedNroArti ;
      private int[] P00732_A241CedNroItem ;
      private int[] P00732_A5DocNro ;
      private string[] P00732_A249ScdCodEnti ;
      private short[] P00732_A243CedNroSeqC ;
      private short[] P00732_A244CedNroRepC ;
      private short[] P00732_A245ScdNroAgru ;
      private short[] P00732_A246ScdNroSeqS ;
      private short[] P00732_A247ScdNroRepS ;
      private int aP1_DocNroAgrupador ;
   }

   public class pmap081__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps the single definition as cursor index 0. That is the index executePrivate passes to
      /// execute, getStatus, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static, so all instances share them; they are built on the first call
      /// and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00732;
          prmP00732 = new Object[] {
          new Object[] {"AV8DocNroBase",GXType.Int32,6,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00732", "SELECT ScdTipEnti, CedNroArti, CedNroItem, DocNro, ScdCodEnti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS FROM MAT012 WHERE DocNro = :AV8DocNroBase and CedNroItem = 0 and CedNroArti = 0 and ScdTipEnti = 'AR' ORDER BY DocNro, CedNroItem, CedNroArti, ScdTipEnti, ScdCodEnti ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00732,100, GxCacheFrequency.OFF,false,false )
             };
       }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads columns by ordinal 1 to 10 into buf 0 to 9. The second argument of
               // getString is the read length: 2 for the entity type and 8 for the entity code.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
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
                  // Binds parms[0], the document number executePrivate passes, to the query's only
                  // placeholder.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
