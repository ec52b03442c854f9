/*
 * Looks up the repetition indicator of one entry in table MAT001, given a material type and a
 * sequence number. execute copies the inputs into the key attributes and runs cursor P00UE2, which
 * the helper class defines. It then copies the indicator of the first returned row to the out
 * parameter. The helper binds the two keys as parameters and writes each result column into
 * single-element arrays that the provider shares with this class. executeUdp returns the same
 * value directly, and executeSubmit runs the lookup on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the repetition indicator of one dictionary entry, keyed by material type and
   /// sequence. The output is an empty string when no entry matches.
   /// </summary>
   public class retornarepetitividadecampo : GXProcedure
   {
      /// <summary>
      /// Top-level entry. It creates its own context, and IsMain is true, so cleanup closes the
      /// connections that this instance opened.
      /// </summary>
      public retornarepetitividadecampo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry. It shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public retornarepetitividadecampo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_DicTipMate ,
                           short aP1_DicNroSequ ,
                           out string aP2_DicIndCampoRepetitivo )
      {
         // The inputs go straight into the key attributes that the cursor receives as its
         // parameters.
         this.A198DicTipMate = aP0_DicTipMate;
         this.A199DicNroSequ = aP1_DicNroSequ;
         // Preset so that a key with no match yields an empty string.
         this.AV8DicIndCampoRepetitivo = "" ;
         initialize();
         executePrivate();
         aP2_DicIndCampoRepetitivo=this.AV8DicIndCampoRepetitivo;
      }

      /// <summary>
      /// The private field aP2_DicIndCampoRepetitivo only receives the out value, so the result can
      /// be returned as the method value.
      /// </summary>
      public string executeUdp( string aP0_DicTipMate ,
                                short aP1_DicNroSequ )
      {
         execute(aP0_DicTipMate, aP1_DicNroSequ, out aP2_DicIndCampoRepetitivo);
         return AV8DicIndCampoRepetitivo ;
      }

      public void executeSubmit( string aP0_DicTipMate ,
                                 short aP1_DicNroSequ ,
                                 out string aP2_DicIndCampoRepetitivo )
      {
         retornarepetitividadecampo objretornarepetitividadecampo;
         objretornarepetitividadecampo = new retornarepetitividadecampo();
         objretornarepetitividadecampo.A198DicTipMate = aP0_DicTipMate;
         objretornarepetitividadecampo.A199DicNroSequ = aP1_DicNroSequ;
         objretornarepetitividadecampo.AV8DicIndCampoRepetitivo = "" ;
         // The queued instance has its own context, which takes its settings from the caller's
         // context before initialize builds that instance's data store provider.
         objretornarepetitividadecampo.context.SetSubmitInitialConfig(context);
         objretornarepetitividadecampo.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objretornarepetitividadecampo);
         aP2_DicIndCampoRepetitivo=this.AV8DicIndCampoRepetitivo;
      }

      /// <summary>
      /// No caller waits on a submitted run, so an exception is logged to the event log under
      /// "Design" instead of being rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornarepetitividadecampo)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00UE2 */
         pr_default.execute(0, new Object[] {A198DicTipMate, A199DicNroSequ});
         // Status 101 marks the end of the cursor. The break means only the first matching row is
         // read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A468DicIndCamp = P00UE2_A468DicIndCamp[0];
            AV8DicIndCampoRepetitivo = A468DicIndCamp;
            break;
         }
         // The cursor is closed whether a row was read or not, and this happens before cleanup
         // ends the procedure.
         pr_default.close(0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has no body here because executePrivate has already closed the only
         // cursor.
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
         // These arrays are the buffers that getResults fills. Their order in the registration
         // below matches buf indices 0, 1 and 2.
         P00UE2_A198DicTipMate = new string[] {""} ;
         P00UE2_A199DicNroSequ = new short[1] ;
         P00UE2_A468DicIndCamp = new string[] {""} ;
         A468DicIndCamp = "";
         // The provider is created here, not in a constructor, so initialize must run before
         // executePrivate uses pr_default.
         pr_default = new DataStoreProvider(context, new retornarepetitividadecampo__default(),
            new Object[][] {
                new Object[] {
               P00UE2_A198DicTipMate, P00UE2_A199DicNroSequ, P00UE2_A468DicIndCamp
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      private string scmdbuf ;
      private short A199DicNroSequ ;
      private string A198DicTipMate ;
      private string AV8DicIndCampoRepetitivo ;
      private string A468DicIndCamp ;
      private IDataStoreProvider pr_default ;
      private string[] P00UE2_A198DicTipMate ;
      private short[] P00UE2_A199DicNroSequ ;
      private string[] P00UE2_A468DicIndCamp ;
      private string aP2_DicIndCampoRepetitivo ;
   }

   /// <summary>
   /// Supplies the SQL text, the parameter binding and the column reads for the single cursor that
   /// retornarepetitividadecampo uses.
   /// </summary>
   public class retornarepetitividadecampo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so the cursor definition is built on the first getCursors call and then
      /// reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00UE2;
            // The type is bound as 3 characters and the sequence as a 16-bit integer, the same
            // widths that getResults reads back for those columns.
            prmP00UE2 = new Object[] {
            new Object[] {"DicTipMate",GXType.Char,3,0} ,
            new Object[] {"DicNroSequ",GXType.Int16,4,0}
            };
            // The WHERE clause filters on both key columns. The ORDER BY on those same columns
            // fixes the order in which rows reach the loop that keeps only the first row.
            def = new CursorDef[] {
                new CursorDef("P00UE2", "SELECT DicTipMate, DicNroSequ, DicIndCamp FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UE2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only the third column, the indicator read as 2 characters, reaches the output.
               // The key columns are read but not returned.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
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
                  // Positions 1 and 2 follow the order of the object array built in
                  // executePrivate, which passes the type first and the sequence second.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
