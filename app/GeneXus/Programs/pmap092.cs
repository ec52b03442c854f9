/*
 * Finds two sequence numbers in a two-level lookup: first the sequence of a tag for a material
 * type, then the sequence of one subfield under that tag. `executePrivate` runs cursor 0 on MAT001
 * with the material type and tag and keeps the first row's `DicNroSequ`. It then runs cursor 1 on
 * MAT002 with the material type, that sequence and the subfield code to get `DisNroSequ`. The
 * order matters because the second query takes its sequence parameter from the first result.
 * `initialize` ties each cursor to its own one-slot result arrays, and `pmap092__default` holds
 * the SQL, parameter binding and column reads.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public class pmap092 : GXProcedure
   {
      /// <summary>
      /// Called at the end of `executePrivate`. Only an instance built with the parameterless
      /// constructor closes its connections, since only that instance owns its context.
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
         // The `P00BW2` arrays receive cursor 0's columns and the `P00BW3` arrays receive cursor
         // 1's. Their order in the provider below must match the column order read in
         // `getResults`.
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
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap092__default(),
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

      /// <summary>
      /// Standalone use: this constructor creates and owns a new context and marks the instance as
      /// main, so `cleanup` closes its connections.
      /// </summary>
      public pmap092( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares that program's context and leaves its
      /// connections open.
      /// </summary>
      public pmap092( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_DicTipMaterial ,
                           string aP1_DicNroEtiqueta ,
                           string aP2_DisCodSubcampo ,
                           out short aP3_DicNroSequencia ,
                           out short aP4_DisNroSequenciaSubcampo )
      {
         this.AV8DicTipMaterial = aP0_DicTipMaterial;
         this.AV10DicNroEtiqueta = aP1_DicNroEtiqueta;
         this.AV11DisCodSubcampo = aP2_DisCodSubcampo;
         // Both outputs start at 0, and a lookup that finds no row leaves its output at 0.
         this.AV13DicNroSequencia = 0 ;
         this.AV12DisNroSequenciaSubcampo = 0 ;
         initialize();
         executePrivate();
         aP3_DicNroSequencia=this.AV13DicNroSequencia;
         aP4_DisNroSequenciaSubcampo=this.AV12DisNroSequenciaSubcampo;
      }

      /// <summary>
      /// Returns the subfield sequence and passes the tag sequence out. The subfield output is
      /// routed through the field `aP4_DisNroSequenciaSubcampo`.
      /// </summary>
      public short executeUdp( string aP0_DicTipMaterial ,
                               string aP1_DicNroEtiqueta ,
                               string aP2_DisCodSubcampo ,
                               out short aP3_DicNroSequencia )
      {
         execute(aP0_DicTipMaterial, aP1_DicNroEtiqueta, aP2_DisCodSubcampo, out aP3_DicNroSequencia, out aP4_DisNroSequenciaSubcampo);
         return AV12DisNroSequenciaSubcampo ;
      }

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
         objpmap092.context.SetSubmitInitialConfig(context);
         objpmap092.initialize();
         // Runs on a thread-pool thread with its own instance, and errors there are logged by
         // `executePrivateCatch` instead of being raised.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap092);
         aP3_DicNroSequencia=this.AV13DicNroSequencia;
         aP4_DisNroSequenciaSubcampo=this.AV12DisNroSequenciaSubcampo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap092)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         AV13DicNroSequencia = 0 ;
         AV12DisNroSequenciaSubcampo = 0 ;
         // `setParameters` binds both values as fixed-length character parameters of width 3.
         pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV10DicNroEtiqueta});
         // Status 101 ends the loop, and the break keeps only the first row; the SQL already
         // limits the result to one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A201DicNroEtiq = P00BW2_A201DicNroEtiq[0];
            A198DicTipMate = P00BW2_A198DicTipMate[0];
            A199DicNroSequ = P00BW2_A199DicNroSequ[0];
            AV13DicNroSequencia = A199DicNroSequ;
            if (true) break;
         }
         pr_default.close(0);
         // If cursor 0 found nothing, `AV13DicNroSequencia` is still 0 and this query runs with
         // sequence 0. For example, material "AAA", tag "100" and subfield "a" with no MAT001 row
         // searches MAT002 for sequence 0.
         pr_default.execute(1, new Object[] {AV8DicTipMaterial, AV13DicNroSequencia, AV11DisCodSubcampo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A203DisCodSubc = P00BW3_A203DisCodSubc[0];
            A199DicNroSequ = P00BW3_A199DicNroSequ[0];
            A198DicTipMate = P00BW3_A198DicTipMate[0];
            A202DisNroSequ = P00BW3_A202DisNroSequ[0];
            AV12DisNroSequenciaSubcampo = A202DisNroSequ;
            if (true) break;
         }
         pr_default.close(1);
         cleanup();
      }

      protected IGxDataStore dsDefault ;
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

   public class pmap092__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built on the first `getCursors` call, so both definitions are shared by all
    /// helper instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00BW2;
          prmP00BW2 = new Object[] {
          new Object[] {"AV8DicTipMaterial",GXType.NChar,3,0} ,
          new Object[] {"AV10DicNroEtiqueta",GXType.NChar,3,0}
          } ;
          Object[] prmP00BW3;
          prmP00BW3 = new Object[] {
          new Object[] {"AV8DicTipMaterial",GXType.NChar,3,0} ,
          new Object[] {"AV13DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV11DisCodSubcampo",GXType.NChar,1,0}
          } ;
          // Each query wraps an ordered select and keeps `rownum <= 1`, so at most one row comes
          // back.
          def= new CursorDef[] {
              new CursorDef("P00BW2", "SELECT * FROM (SELECT DicNroEtiq, DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = :AV8DicTipMaterial and DicNroEtiq = :AV10DicNroEtiqueta ORDER BY DicTipMate, DicNroEtiq) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BW2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00BW3", "SELECT * FROM (SELECT DisCodSubc, DicNroSequ, DicTipMate, DisNroSequ FROM MAT002 WHERE DicTipMate = :AV8DicTipMaterial and DicNroSequ = :AV13DicNroSequencia and DisCodSubc = :AV11DisCodSubcampo ORDER BY DicTipMate, DicNroSequ, DisCodSubc) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BW3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 reads the tag (3 characters), the material type (3 characters) and the tag
             // sequence into the `P00BW2` buffers, in that order.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                break;
             // Cursor 1 reads, in SELECT order, the subfield code (1 character), the tag sequence,
             // the material type (3 characters) and the subfield sequence.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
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
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                break;
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                // The sequence is bound as a short, matching the Int16 definition of the second
                // parameter.
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                break;
       }
    }

 }

}
