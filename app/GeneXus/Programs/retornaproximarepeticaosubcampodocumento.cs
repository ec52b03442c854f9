/*
 * Computes the next repetition number for a document subfield. It reads every MAT012 row that
 * matches seven key values and returns one more than the highest ScdNroRepS found. execute and
 * executeUdp store the keys in fields and call initialize to build the row buffers and data store
 * provider. They then run executePrivate and hand back the result, as an out parameter or as a
 * return value. executeSubmit runs the same query on a thread-pool thread in a separate instance.
 * The helper class supplies the SQL, binds the seven keys in order and copies each row into the
 * one-element buffers the loop reads.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class retornaproximarepeticaosubcampodocumento : GXProcedure
   {
      /// <summary>
      /// Owns a new context, loads its data stores and takes the Default store; IsMain true makes
      /// cleanup close these connections.
      /// </summary>
      public retornaproximarepeticaosubcampodocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix") ;
      }

      /// <summary>
      /// Reuses the caller's context and its Default store; IsMain false makes cleanup leave those
      /// connections open.
      /// </summary>
      public retornaproximarepeticaosubcampodocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro ,
                           int aP1_CedNroItem ,
                           short aP2_CedNroArti ,
                           short aP3_CedNroSeqC ,
                           short aP4_CedNroRepC ,
                           short aP5_ScdNroAgru ,
                           short aP6_ScdNroSeqS ,
                           out short aP7_ParmNroProximaRepeticaoSubcampo )
      {
         this.A5DocNro = aP0_DocNro;
         this.A241CedNroItem = aP1_CedNroItem;
         this.A242CedNroArti = aP2_CedNroArti;
         this.A243CedNroSeqC = aP3_CedNroSeqC;
         this.A244CedNroRepC = aP4_CedNroRepC;
         this.A245ScdNroAgru = aP5_ScdNroAgru;
         this.A246ScdNroSeqS = aP6_ScdNroSeqS;
         // The result starts at zero here, and executePrivate resets it to zero again before
         // querying.
         this.AV8ParmNroProximaRepeticaoSubcampo = 0 ;
         // initialize must run before executePrivate because it creates pr_default and the buffers
         // the cursor fills.
         initialize();
         executePrivate();
         aP7_ParmNroProximaRepeticaoSubcampo=this.AV8ParmNroProximaRepeticaoSubcampo;
      }

      /// <summary>
      /// Runs the same steps as execute but returns the next repetition number instead of writing
      /// an out parameter.
      /// </summary>
      public short executeUdp( int aP0_DocNro ,
                               int aP1_CedNroItem ,
                               short aP2_CedNroArti ,
                               short aP3_CedNroSeqC ,
                               short aP4_CedNroRepC ,
                               short aP5_ScdNroAgru ,
                               short aP6_ScdNroSeqS )
      {
         this.A5DocNro = aP0_DocNro;
         this.A241CedNroItem = aP1_CedNroItem;
         this.A242CedNroArti = aP2_CedNroArti;
         this.A243CedNroSeqC = aP3_CedNroSeqC;
         this.A244CedNroRepC = aP4_CedNroRepC;
         this.A245ScdNroAgru = aP5_ScdNroAgru;
         this.A246ScdNroSeqS = aP6_ScdNroSeqS;
         this.AV8ParmNroProximaRepeticaoSubcampo = 0 ;
         initialize();
         executePrivate();
         // This assigns a private field, not an out parameter; the value is returned directly
         // below.
         aP7_ParmNroProximaRepeticaoSubcampo=this.AV8ParmNroProximaRepeticaoSubcampo;
         return AV8ParmNroProximaRepeticaoSubcampo ;
      }

      public void executeSubmit( int aP0_DocNro ,
                                 int aP1_CedNroItem ,
                                 short aP2_CedNroArti ,
                                 short aP3_CedNroSeqC ,
                                 short aP4_CedNroRepC ,
                                 short aP5_ScdNroAgru ,
                                 short aP6_ScdNroSeqS ,
                                 out short aP7_ParmNroProximaRepeticaoSubcampo )
      {
         retornaproximarepeticaosubcampodocumento objretornaproximarepeticaosubcampodocumento;
         objretornaproximarepeticaosubcampodocumento = new retornaproximarepeticaosubcampodocumento();
         objretornaproximarepeticaosubcampodocumento.A5DocNro = aP0_DocNro;
         objretornaproximarepeticaosubcampodocumento.A241CedNroItem = aP1_CedNroItem;
         objretornaproximarepeticaosubcampodocumento.A242CedNroArti = aP2_CedNroArti;
         objretornaproximarepeticaosubcampodocumento.A243CedNroSeqC = aP3_CedNroSeqC;
         objretornaproximarepeticaosubcampodocumento.A244CedNroRepC = aP4_CedNroRepC;
         objretornaproximarepeticaosubcampodocumento.A245ScdNroAgru = aP5_ScdNroAgru;
         objretornaproximarepeticaosubcampodocumento.A246ScdNroSeqS = aP6_ScdNroSeqS;
         objretornaproximarepeticaosubcampodocumento.AV8ParmNroProximaRepeticaoSubcampo = 0 ;
         // The caller's submit configuration is copied onto the new instance's own context before
         // initialize creates its data store provider.
         objretornaproximarepeticaosubcampodocumento.context.SetSubmitInitialConfig(context);
         objretornaproximarepeticaosubcampodocumento.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)objretornaproximarepeticaosubcampodocumento);
         // The work has only been queued at this point, so the out value is this instance's own
         // field, not the result computed on the pool thread.
         aP7_ParmNroProximaRepeticaoSubcampo=this.AV8ParmNroProximaRepeticaoSubcampo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaproximarepeticaosubcampodocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV8ParmNroProximaRepeticaoSubcampo = 0 ;
         /* Using cursor P01H22 */
         pr_default.execute(0, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS});
         // The loop runs until getStatus for cursor 0 returns 101; the values for the current row
         // are read from index 0 of the buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // ScdTipEnti is read for each row but does not affect the result.
            A248ScdTipEnti = P01H22_A248ScdTipEnti[0];
            A247ScdNroRepS = P01H22_A247ScdNroRepS[0];
            // Each row overwrites the result, so after the loop it holds the last, and therefore
            // highest, ScdNroRepS; for existing repetitions 1, 2 and 4 it ends at 4.
            AV8ParmNroProximaRepeticaoSubcampo = A247ScdNroRepS;
            // readNext refills the same one-element arrays with the next row, so each value is
            // copied into a field before this call.
            pr_default.readNext(0);
         }
         // The cursor is closed before the increment, so the result depends only on the rows
         // already read.
         pr_default.close(0);
         // One is added to the highest value, giving 4 + 1 = 5 in that example and 1 when no row
         // matches. No gaps are reused, and 32767 + 1 wraps to -32768 in the short cast.
         AV8ParmNroProximaRepeticaoSubcampo = (short)(AV8ParmNroProximaRepeticaoSubcampo+1);
         cleanup();
      }

      /// <summary>
      /// No commit is made here, since this procedure only reads.
      /// </summary>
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
         // Each buffer is a one-element array because getResults writes the current row into index
         // 0 of each.
         P01H22_A5DocNro = new int[1] ;
         P01H22_A241CedNroItem = new int[1] ;
         P01H22_A242CedNroArti = new short[1] ;
         P01H22_A243CedNroSeqC = new short[1] ;
         P01H22_A244CedNroRepC = new short[1] ;
         P01H22_A245ScdNroAgru = new short[1] ;
         P01H22_A246ScdNroSeqS = new short[1] ;
         // The string buffer starts with an empty element so index 0 exists before the first row
         // is read.
         P01H22_A248ScdTipEnti = new string[] {""} ;
         P01H22_A247ScdNroRepS = new short[1] ;
         A248ScdTipEnti = "";
         // The buffers are listed in the same order getResults indexes buf, so buf[8] is
         // ScdNroRepS; reordering either list would send column values to the wrong fields.
         pr_default = new DataStoreProvider(context, new retornaproximarepeticaosubcampodocumento__default(),
            new Object[][] {
                new Object[] {
               P01H22_A5DocNro, P01H22_A241CedNroItem, P01H22_A242CedNroArti, P01H22_A243CedNroSeqC, P01H22_A244CedNroRepC, P01H22_A245ScdNroAgru, P01H22_A246ScdNroSeqS, P01H22_A248ScdTipEnti, P01H22_A247ScdNroRepS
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
      private short AV8ParmNroProximaRepeticaoSubcampo ;
      private short A247ScdNroRepS ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      private string scmdbuf ;
      private string A248ScdTipEnti ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private int[] P01H22_A5DocNro ;
      private int[] P01H22_A241CedNroItem ;
      private short[] P01H22_A242CedNroArti ;
      private short[] P01H22_A243CedNroSeqC ;
      private short[] P01H22_A244CedNroRepC ;
      private short[] P01H22_A245ScdNroAgru ;
      private short[] P01H22_A246ScdNroSeqS ;
      private string[] P01H22_A248ScdTipEnti ;
      private short[] P01H22_A247ScdNroRepS ;
      private short aP7_ParmNroProximaRepeticaoSubcampo ;
   }

   /// <summary>
   /// Describes the one cursor used above: its SQL and parameter list, how the seven keys are bound
   /// and how each row is copied into the buffers.
   /// </summary>
   public class retornaproximarepeticaosubcampodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // cursorDefinitions fills def only once; entry 0 becomes the cursor addressed by the 0
         // passed to execute, getStatus, readNext and close.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so after the first build every instance shares the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01H22 ;
            // The entries follow the order of the named placeholders in the WHERE clause and of
            // the values passed to pr_default.execute.
            prmP01H22 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"CedNroItem",GXType.Int32,6,0} ,
            new Object[] {"CedNroArti",GXType.Int16,4,0} ,
            new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
            new Object[] {"CedNroRepC",GXType.Int16,3,0} ,
            new Object[] {"ScdNroAgru",GXType.Int16,2,0} ,
            new Object[] {"ScdNroSeqS",GXType.Int16,3,0}
            } ;
            // The ORDER BY ends with ScdNroRepS, so within the fixed key the rows come in
            // ascending repetition order and the last row read carries the maximum the procedure
            // needs.
            def =  new CursorDef[] {
                new CursorDef("P01H22", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdTipEnti, ScdNroRepS FROM MAT012 WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC and ScdNroAgru = :ScdNroAgru and ScdNroSeqS = :ScdNroSeqS ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01H22,100,GxCacheFrequency.OFF,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position in the SELECT list; column 8, ScdTipEnti, is
               // read as a string with a length argument of 2.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 2);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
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
                  // The parameters are bound by position 1 to 7, unboxed from the object array
                  // passed to execute; a value boxed as a different type than the cast here throws
                  // InvalidCastException.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  return;
         }
      }

   }

}
