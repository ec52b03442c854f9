/*
 * Looks up one subfield occurrence of a document and turns the entity it references into display
 * text. A single-row query on MAT012 is filtered by document, field sequence and subfield
 * sequence, with item and article fixed at 0. The entity type and code from that row are handed to
 * pmap025, which writes the output string. If no row matches, the output stays empty. The helper
 * class at the bottom defines the query, binds its three parameters and copies the columns into
 * the buffer arrays that executePrivate reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap093 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: new context, data stores loaded and the Default store bound. IsMain
      /// makes cleanup close the connections.
      /// </summary>
      public pmap093( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and still binds the Default store from it.
      /// </summary>
      public pmap093( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output starts as an empty string before the query runs, so an empty result is returned
      /// when nothing matches.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short aP1_DicNroSequencia ,
                           short aP2_DisNroSequenciaSubcampo ,
                           out string aP3_CvdValConteudo )
      {
         this.AV14DocNro = aP0_DocNro;
         this.AV13DicNroSequencia = aP1_DicNroSequencia;
         this.AV12DisNroSequenciaSubcampo = aP2_DisNroSequenciaSubcampo;
         this.AV15CvdValConteudo = "" ;
         initialize();
         executePrivate();
         aP3_CvdValConteudo=this.AV15CvdValConteudo;
      }

      public string executeUdp( int aP0_DocNro ,
                                short aP1_DicNroSequencia ,
                                short aP2_DisNroSequenciaSubcampo )
      {
         execute(aP0_DocNro, aP1_DicNroSequencia, aP2_DisNroSequenciaSubcampo, out aP3_CvdValConteudo);
         return AV15CvdValConteudo ;
      }

      /// <summary>
      /// Runs a separate instance on a pool thread. The output copied back is this instance's empty
      /// initial value.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 short aP1_DicNroSequencia ,
                                 short aP2_DisNroSequenciaSubcampo ,
                                 out string aP3_CvdValConteudo )
      {
         pmap093 objpmap093;
         objpmap093 = new pmap093();
         objpmap093.AV14DocNro = aP0_DocNro;
         objpmap093.AV13DicNroSequencia = aP1_DicNroSequencia;
         objpmap093.AV12DisNroSequenciaSubcampo = aP2_DisNroSequenciaSubcampo;
         objpmap093.AV15CvdValConteudo = "" ;
         objpmap093.context.SetSubmitInitialConfig(context);
         objpmap093.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap093);
         aP3_CvdValConteudo=this.AV15CvdValConteudo;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap093)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// The three inputs are passed in the same order setParameters binds them: document, field
      /// sequence, subfield sequence.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00BX2 */
         pr_default.execute(0, new Object[] {AV14DocNro, AV13DicNroSequencia, AV12DisNroSequenciaSubcampo});
         // With no matching row the body never runs and the output stays empty. The break stops
         // after the first row, which matches the query's one-row limit.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider fills element 0 of each buffer array for the current row. The values
            // are copied into the A fields, but only the entity type and code are used below.
            A246ScdNroSeqS = P00BX2_A246ScdNroSeqS[0];
            A243CedNroSeqC = P00BX2_A243CedNroSeqC[0];
            A242CedNroArti = P00BX2_A242CedNroArti[0];
            A241CedNroItem = P00BX2_A241CedNroItem[0];
            A5DocNro = P00BX2_A5DocNro[0];
            A248ScdTipEnti = P00BX2_A248ScdTipEnti[0];
            A249ScdCodEnti = P00BX2_A249ScdCodEnti[0];
            A247ScdNroRepS = P00BX2_A247ScdNroRepS[0];
            A245ScdNroAgru = P00BX2_A245ScdNroAgru[0];
            A244CedNroRepC = P00BX2_A244CedNroRepC[0];
            // The entity type and code decide the returned text, which pmap025 writes straight
            // into the output field.
            new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV15CvdValConteudo) ;
            if (true) break;
         }
         // The cursor is closed before cleanup, whether or not a row was found.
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

      /// <summary>
      /// Each buffer array holds a single element, enough for one row at a time. The order in the
      /// object array passed to DataStoreProvider must match the buf indices used in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00BX2_A246ScdNroSeqS = new short[1] ;
         P00BX2_A243CedNroSeqC = new short[1] ;
         P00BX2_A242CedNroArti = new short[1] ;
         P00BX2_A241CedNroItem = new int[1] ;
         P00BX2_A5DocNro = new int[1] ;
         P00BX2_A248ScdTipEnti = new string[] {""} ;
         P00BX2_A249ScdCodEnti = new string[] {""} ;
         P00BX2_A247ScdNroRepS = new short[1] ;
         P00BX2_A245ScdNroAgru = new short[1] ;
         P00BX2_A244CedNroRepC = new short[1] ;
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         pr_default = new DataStoreProvider(context, new pmap093__default(),
            new Object[][] {
                new Object[] {
               P00BX2_A246ScdNroSeqS, P00BX2_A243CedNroSeqC, P00BX2_A242CedNroArti, P00BX2_A241CedNroItem, P00BX2_A5DocNro, P00BX2_A248ScdTipEnti, P00BX2_A249ScdCodEnti, P00BX2_A247ScdNroRepS, P00BX2_A245ScdNroAgru, P00BX2_A244CedNroRepC
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13DicNroSequencia ;
      private short AV12DisNroSequenciaSubcampo ;
      private short A246ScdNroSeqS ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A247ScdNroRepS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      private int AV14DocNro ;
      private int A241CedNroItem ;
      private int A5DocNro ;
      private string scmdbuf ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private string AV15CvdValConteudo ;
      private IGxDataStore dsDefault ;
      private string aP3_CvdValConteudo ;
      private IDataStoreProvider pr_default ;
      private short[] P00BX2_A246ScdNroSeqS ;
      private short[] P00BX2_A243CedNroSeqC ;
      private short[] P00BX2_A242CedNroArti ;
      private int[] P00BX2_A241CedNroItem ;
      private int[] P00BX2_A5DocNro ;
      private string[] P00BX2_A248ScdTipEnti ;
      private string[] P00BX2_A249ScdCodEnti ;
      private short[] P00BX2_A247ScdNroRepS ;
      private short[] P00BX2_A245ScdNroAgru ;
      private short[] P00BX2_A244CedNroRepC ;
   }

   /// <summary>
   /// Holds the SQL definition for the lookup cursor and maps its parameters and result columns for
   /// the data store provider.
   /// </summary>
   public class pmap093__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The definitions are static and built only once, on the first call, then shared by every
      /// later instance. The subquery sorts before rownum is applied, so the single row kept is the
      /// first in key order.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BX2;
            prmP00BX2 = new Object[] {
            new Object[] {"AV14DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV13DicNroSequencia",GXType.Int16,4,0} ,
            new Object[] {"AV12DisNroSequenciaSubcampo",GXType.Int16,3,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00BX2", "SELECT * FROM (SELECT ScdNroSeqS, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroAgru, CedNroRepC FROM MAT012 WHERE (DocNro = :AV14DocNro and CedNroItem = 0 and CedNroArti = 0 and CedNroSeqC = :AV13DicNroSequencia) AND (ScdNroSeqS = :AV12DisNroSequenciaSubcampo) ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BX2,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Column numbers are 1-based and follow the SELECT list. The entity type is read as a
      /// 2-character string and the entity code as an 8-character string.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 2);
                  ((string[]) buf[6])[0] = rslt.getString(7, 8);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  return;
         }
      }

      /// <summary>
      /// Parameter positions follow the order of the placeholders in the SQL text.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }
   }

}
