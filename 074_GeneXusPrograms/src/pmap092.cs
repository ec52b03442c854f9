/*
 * Looks up two short sequence numbers by key. The first query reads DicNroSequ from MAT001 for a
 * material type and tag. The second query uses that value, with the same material type and a
 * subfield code, to read DisNroSequ from MAT002. Each query keeps only the first row in key order,
 * and either output stays 0 when its row is missing. The pmap092__default helper supplies the SQL,
 * binds parameters and copies columns into the one-element arrays that initialize registers with
 * pr_default, so array order and column order must agree.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using System.Web;
   using System.Threading;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Application;
   public class pmap092 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads data stores, and IsMain = true
      /// makes cleanup close the connections it opened.
      /// </summary>
      public pmap092( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Reuses the caller's context; IsMain = false leaves the shared connections open after
      /// cleanup.
      /// </summary>
      public pmap092( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. It copies inputs into fields and zeroes the outputs, then runs
      /// initialize before executePrivate because initialize is what creates pr_default. It copies
      /// the results out afterwards.
      /// </summary>
      public void execute( string aP0_DicTipMaterial ,
                           string aP1_DicNroEtiqueta ,
                           string aP2_DisCodSubcampo ,
                           out short aP3_DicNroSequencia ,
                           out short aP4_DisNroSequenciaSubcampo )
      {
         this.AV8DicTipMaterial = aP0_DicTipMaterial;
         this.AV10DicNroEtiqueta = aP1_DicNroEtiqueta;
         this.AV11DisCodSubcampo = aP2_DisCodSubcampo;
         this.AV13DicNroSequencia = 0 ;
         this.AV12DisNroSequenciaSubcampo = 0 ;
         initialize();
         executePrivate();
         aP3_DicNroSequencia=this.AV13DicNroSequencia;
         aP4_DisNroSequenciaSubcampo=this.AV12DisNroSequenciaSubcampo;
      }

      /// <summary>
      /// Convenience form: the subfield sequence is the return value and DicNroSequencia comes back
      /// through the out parameter; the second out lands in the private field
      /// aP4_DisNroSequenciaSubcampo.
      /// </summary>
      public short executeUdp( string aP0_DicTipMaterial ,
                               string aP1_DicNroEtiqueta ,
                               string aP2_DisCodSubcampo ,
                               out short aP3_DicNroSequencia )
      {
         execute(aP0_DicTipMaterial, aP1_DicNroEtiqueta, aP2_DisCodSubcampo, out aP3_DicNroSequencia, out aP4_DisNroSequenciaSubcampo);
         return AV12DisNroSequenciaSubcampo ;
      }

      /// <summary>
      /// Queues the lookup on the thread pool on a fresh instance and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( string aP0_DicTipMaterial ,
                                 string aP1_DicNroEtiqueta ,
                                 string aP2_DisCodSubcampo ,
                                 out short aP3_DicNroSequencia ,
                                 out short aP4_DisNroSequenciaSubcampo )
      {
         pmap092 objpmap092;
         objpmap092 = new pmap092();
         objpmap092.AV8DicTipMaterial = aP0_DicTipMaterial;
         objpmap092.AV10DicNroEtiqueta = aP1_DicNroEtiqueta;
         objpmap092.AV11DisCodSubcampo = aP2_DisCodSubcampo;
         objpmap092.AV13DicNroSequencia = 0 ;
         objpmap092.AV12DisNroSequenciaSubcampo = 0 ;
         // Copies the caller's context settings into the new instance before initialize builds its
         // data provider.
         objpmap092.context.SetSubmitInitialConfig(context);
         objpmap092.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap092);
         aP3_DicNroSequencia=this.AV13DicNroSequencia;
         aP4_DisNroSequenciaSubcampo=this.AV12DisNroSequenciaSubcampo;
      }

      /// <summary>
      /// Thread-pool callback; the exception is logged under "Design" because an unhandled
      /// exception on a pool thread would end the process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap092)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Reset here so that a key with no matching row yields 0, not a leftover value.
         AV13DicNroSequencia = 0;
         AV12DisNroSequenciaSubcampo = 0;
         /* Using cursor P00BW2 */
         pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV10DicNroEtiqueta});
         // Runs at most once: the body breaks after the first row, and the SQL already limits the
         // result to one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A201DicNroEtiq = P00BW2_A201DicNroEtiq[0];
            A198DicTipMate = P00BW2_A198DicTipMate[0];
            A199DicNroSequ = P00BW2_A199DicNroSequ[0];
            // This value is a parameter of the second query; if MAT001 had no row, MAT002 is
            // searched with sequence 0.
            AV13DicNroSequencia = A199DicNroSequ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed before cursor 1 is opened on the same provider.
         pr_default.close(0);
         /* Using cursor P00BW3 */
         pr_default.execute(1, new Object[] {AV8DicTipMaterial, AV13DicNroSequencia, AV11DisCodSubcampo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A203DisCodSubc = P00BW3_A203DisCodSubc[0];
            A199DicNroSequ = P00BW3_A199DicNroSequ[0];
            A198DicTipMate = P00BW3_A198DicTipMate[0];
            A202DisNroSequ = P00BW3_A202DisNroSequ[0];
            AV12DisNroSequenciaSubcampo = A202DisNroSequ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // Cleanup runs at the end of executePrivate, so both the synchronous and the queued paths
         // release resources.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by an instance that created its own context (IsMain).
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

      /// <summary>
      /// Each result buffer is a one-element array. The order within each inner Object[] must match
      /// the buf indexes in getResults; for example, cursor 0's buf[2] is P00BW2_A199DicNroSequ.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00BW2_A201DicNroEtiq = new string[] {""} ;
         P00BW2_A198DicTipMate = new string[] {""} ;
         P00BW2_A199DicNroSequ = new short[1] ;
         A201DicNroEtiq = "";
         A198DicTipMate = "";
         P00BW3_A203DisCodSubc = new string[] {""} ;
         P00BW3_A199DicNroSequ = new short[1] ;
         P00BW3_A198DicTipMate = new string[] {""} ;
         P00BW3_A202DisNroSequ = new short[1] ;
         A203DisCodSubc = "";
         pr_default = new DataStoreProvider(context, new pmap092__default(),
            new Object[][] {
                new Object[] {
               P00BW2_A201DicNroEtiq, P00BW2_A198DicTipMate, P00BW2_A199DicNroSequ
               }
               , new Object[] {
               P00BW3_A203DisCodSubc, P00BW3_A199DicNroSequ, P00BW3_A198DicTipMate, P00BW3_A202DisNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV12DisNroSequenciaSubcampo ;
      private short AV13DicNroSequencia ;
      private short A199DicNroSequ ;
      private short A202DisNroSequ ;
      private string AV8DicTipMaterial ;
      private string AV10DicNroEtiqueta ;
      private string AV11DisCodSubcampo ;
      private string scmdbuf ;
      private string A201DicNroEtiq ;
      private string A198DicTipMate ;
      private string A203DisCodSubc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00BW2_A201DicNroEtiq ;
      private string[] P00BW2_A198DicTipMate ;
      private short[] P00BW2_A199DicNroSequ ;
      private string[] P00BW3_A203DisCodSubc ;
      private short[] P00BW3_A199DicNroSequ ;
      private string[] P00BW3_A198DicTipMate ;
      private short[] P00BW3_A202DisNroSequ ;
      private short aP3_DicNroSequencia ;
      private short aP4_DisNroSequenciaSubcampo ;
   }

   /// <summary>
   /// Cursor metadata for pmap092: SQL text, parameter definitions, parameter binding and result
   /// reading, selected by cursor index.
   /// </summary>
   public class pmap092__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built lazily on the first getCursors call and then shared by all instances, since it is
      /// static.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
	cursorDefinitions();
	// Array positions 0 and 1 are the cursor numbers that pr_default.execute and getStatus use.
	return new Cursor[] {
	 new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
      };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
      Object[] prmP00BW2;
      // Each entry gives the parameter name, GXType and size; the NChar sizes 3 match the
      // getString lengths read back in getResults.
      prmP00BW2 = new Object[] {
      new Object[] {"AV8DicTipMaterial",GXType.NChar,3,0} ,
      new Object[] {"AV10DicNroEtiqueta",GXType.NChar,3,0}
      };
      Object[] prmP00BW3;
      prmP00BW3 = new Object[] {
      new Object[] {"AV8DicTipMaterial",GXType.NChar,3,0} ,
      new Object[] {"AV13DicNroSequencia",GXType.Int16,4,0} ,
      new Object[] {"AV11DisCodSubcampo",GXType.NChar,1,0}
      };
      // In each query, the inner SELECT filters and orders by the key, and the outer rownum <= 1
      // keeps only the first row in that order.
      def= new CursorDef[] {
          new CursorDef("P00BW2", "SELECT * FROM (SELECT DicNroEtiq, DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = :AV8DicTipMaterial and DicNroEtiq = :AV10DicNroEtiqueta ORDER BY DicTipMate, DicNroEtiq) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00BW2,1, GxCacheFrequency.OFF,false,true )
         ,new CursorDef("P00BW3", "SELECT * FROM (SELECT DisCodSubc, DicNroSequ, DicTipMate, DisNroSequ FROM MAT002 WHERE DicTipMate = :AV8DicTipMaterial and DicNroSequ = :AV13DicNroSequencia and DisCodSubc = :AV11DisCodSubcampo ORDER BY DicTipMate, DicNroSequ, DisCodSubc) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP00BW3,1, GxCacheFrequency.OFF,false,true )
         };
      }
   }

   /// <summary>
   /// Copies the current row into element 0 of each buffer array, by column position in the SELECT
   /// list.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Columns 1–3 are DicNroEtiq, DicTipMate and DicNroSequ; only buf[2] is used by
            // executePrivate.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               ((string[]) buf[1])[0] = rslt.getString(2, 3);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               break;
            // The subfield code is read with length 1, matching its NChar(1) parameter; DisNroSequ
            // in column 4 becomes the output.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               break;
      }
   }

   /// <summary>
   /// Binds parms in the order given to pr_default.execute; a different order would feed values to
   /// the wrong placeholders.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
            case 1 :
               stmt.SetParameterChar(1, (string)parms[0]);
               // The sequence is bound as a short, matching its Int16 definition.
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameterChar(3, (string)parms[2]);
               break;
      }
   }

}

}
