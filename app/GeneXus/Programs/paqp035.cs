/*
               File: PAQP035
        Description: Insere Pedidos (web)
       Generated on: September 5, 2011   8:1:0.14
       Program type: Procedure
          Main DBMS: SQL Server
*/
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Inserts one row into aqt002, keyed by the number paqp002 leaves in AV8PedNro, and returns
   /// that number through the out parameter.
   /// </summary>
   public class paqp035 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public paqp035( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, so IsMain is false and cleanup does
      /// not close connections.
      /// </summary>
      public paqp035( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs are copied and PedNro zeroed before initialize prepares pr_default, then
      /// executePrivate inserts the row and the resulting number is copied to aP6_PedNro.
      /// </summary>
      public void execute( int aP0_ForCod ,
                           short aP1_CdpCod ,
                           String aP2_PedDesTransportadora ,
                           DateTime aP3_PedDat ,
                           short aP4_UndCod ,
                           String aP5_DesObservacoes ,
                           out int aP6_PedNro )
      {
         this.AV10ForCod = aP0_ForCod;
         this.AV11CdpCod = aP1_CdpCod;
         this.AV12PedDesTransportadora = aP2_PedDesTransportadora;
         this.AV13PedDat = aP3_PedDat;
         this.AV14UndCod = aP4_UndCod;
         this.AV9DesObservacoes = aP5_DesObservacoes;
         this.AV8PedNro = 0 ;
         initialize();
         executePrivate();
         aP6_PedNro=this.AV8PedNro;
      }

      /// <summary>
      /// Returns the order number produced by execute as a value.
      /// </summary>
      public int executeUdp( int aP0_ForCod ,
                             short aP1_CdpCod ,
                             String aP2_PedDesTransportadora ,
                             DateTime aP3_PedDat ,
                             short aP4_UndCod ,
                             String aP5_DesObservacoes )
      {
         execute(aP0_ForCod, aP1_CdpCod, aP2_PedDesTransportadora, aP3_PedDat, aP4_UndCod, aP5_DesObservacoes, out aP6_PedNro);
         return AV8PedNro ;
      }

      /// <summary>
      /// As in execute, but the insert runs on a fresh instance on a pool thread; aP6_PedNro is
      /// read from this instance's AV8PedNro, not from the queued instance.
      /// </summary>
      public void executeSubmit( int aP0_ForCod ,
                                 short aP1_CdpCod ,
                                 String aP2_PedDesTransportadora ,
                                 DateTime aP3_PedDat ,
                                 short aP4_UndCod ,
                                 String aP5_DesObservacoes ,
                                 out int aP6_PedNro )
      {
         paqp035 objpaqp035;
         objpaqp035 = new paqp035();
         objpaqp035.AV10ForCod = aP0_ForCod;
         objpaqp035.AV11CdpCod = aP1_CdpCod;
         objpaqp035.AV12PedDesTransportadora = aP2_PedDesTransportadora;
         objpaqp035.AV13PedDat = aP3_PedDat;
         objpaqp035.AV14UndCod = aP4_UndCod;
         objpaqp035.AV9DesObservacoes = aP5_DesObservacoes;
         objpaqp035.AV8PedNro = 0 ;
         objpaqp035.context.SetSubmitInitialConfig(context);
         objpaqp035.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpaqp035);
         aP6_PedNro=this.AV8PedNro;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((paqp035)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // paqp002 runs with the shared context and receives AV8PedNro by reference; whatever
         // value it leaves there becomes the new row's PedNro.
         new paqp002(context ).execute( ref  AV8PedNro) ;
         A150PedNro = AV8PedNro;
         A775PedDesPaga = AV9DesObservacoes;
         A776PedDesTran = AV12PedDesTransportadora;
         A151PedDat = AV13PedDat;
         // Columns not supplied by the caller get fixed values: "N" for the print and cancel
         // flags, 0 for freight, other and total values, a single space for PedPraEntr and fixed
         // text for PedCampo1L.
         A778PedIndImpr = "N";
         A774PedCodUnid = AV14UndCod;
         A152PedCodForn = AV10ForCod;
         A149CdpCod = AV11CdpCod;
         // With this flag false, setParameters binds CdpCod as a value; only a true flag would
         // bind SQL NULL.
         n149CdpCod = false;
         A777PedIndCanc = "N";
         A781PedValFret = 0;
         A782PedValOutr = 0;
         A783PedValTota = 0;
         A780PedPraEntr = " ";
         A773PedCampo1L = "ENCOMENDADO";
         /* Using cursor P00LB2 */
         pr_default.execute(0, new Object[] {A150PedNro, A775PedDesPaga, A776PedDesTran, A783PedValTota, A781PedValFret, A782PedValOutr, A778PedIndImpr, A151PedDat, A780PedPraEntr, A777PedIndCanc, A152PedCodForn, A773PedCampo1L, A774PedCodUnid, n149CdpCod, A149CdpCod});
         pr_default.close(0);
         // Table aqt002 is flagged as updated in the data store's smart cache after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("aqt002");
         // Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message; any other
         // status sets Gx_err to 0 with an empty message.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs on every path through executePrivate, whatever Gx_err was set to.
         context.CommitDataStores( "paqp035", pr_default);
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
      /// The string fields start empty and the date starts at DateTime.MinValue, and the provider
      /// gets one empty buffer set because the insert returns no columns.
      /// </summary>
      public override void initialize( )
      {
         A775PedDesPaga = "";
         A776PedDesTran = "";
         A151PedDat = DateTime.MinValue;
         A778PedIndImpr = "";
         A777PedIndCanc = "";
         A780PedPraEntr = "";
         A773PedCampo1L = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new paqp035__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV11CdpCod ;
      private short AV14UndCod ;
      private short A774PedCodUnid ;
      private short A149CdpCod ;
      private int AV10ForCod ;
      private int AV8PedNro ;
      private int GX_INS69 ;
      private int A150PedNro ;
      private int A152PedCodForn ;
      private decimal A781PedValFret ;
      private decimal A782PedValOutr ;
      private decimal A783PedValTota ;
      private String AV12PedDesTransportadora ;
      private String AV9DesObservacoes ;
      private String A775PedDesPaga ;
      private String A776PedDesTran ;
      private String A778PedIndImpr ;
      private String A777PedIndCanc ;
      private String A780PedPraEntr ;
      private String A773PedCampo1L ;
      private String Gx_emsg ;
      private DateTime AV13PedDat ;
      private DateTime A151PedDat ;
      private bool n149CdpCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int aP6_PedNro ;
   }

   /// <summary>
   /// Holds the single insert cursor; def is static and built once on first use.
   /// </summary>
   public class paqp035__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor [] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00LB2 ;
            // Each entry gives a parameter name, type, length and decimals; for example, PedNro is
            // a 6-digit Int32, the money columns are Number 10,2 and the flags are Char 1.
            prmP00LB2 = new Object[] {
            new Object[] {"PedNro",GXType.Int32,6,0} ,
            new Object[] {"PedDesPaga",GXType.Char,35,0} ,
            new Object[] {"PedDesTran",GXType.Char,40,0} ,
            new Object[] {"PedValTota",GXType.Number,10,2} ,
            new Object[] {"PedValFret",GXType.Number,10,2} ,
            new Object[] {"PedValOutr",GXType.Number,10,2} ,
            new Object[] {"PedIndImpr",GXType.Char,1,0} ,
            new Object[] {"PedDat",GXType.DateTime,8,0} ,
            new Object[] {"PedPraEntr",GXType.Char,25,0} ,
            new Object[] {"PedIndCanc",GXType.Char,1,0} ,
            new Object[] {"PedCodForn",GXType.Int32,6,0} ,
            new Object[] {"PedCampo1L",GXType.Char,40,0} ,
            new Object[] {"PedCodUnid",GXType.Int16,3,0} ,
            new Object[] {"CdpCod",GXType.Int16,3,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00LB2", "INSERT INTO aqt002(PedNro, PedDesPaga, PedDesTran, PedValTota, PedValFret, PedValOutr, PedIndImpr, PedDat, PedPraEntr, PedIndCanc, PedCodForn, PedCampo1L, PedCodUnid, CdpCod) VALUES(:PedNro, :PedDesPaga, :PedDesTran, :PedValTota, :PedValFret, :PedValOutr, :PedIndImpr, :PedDat, :PedPraEntr, :PedIndCanc, :PedCodForn, :PedCampo1L, :PedCodUnid, :CdpCod)", GxErrorMask.GX_NOMASK,prmP00LB2)
            };
         }
      }

      /// <summary>
      /// Left empty because the insert cursor returns no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameter(4, (decimal)parms[3]);
                  stmt.SetParameter(5, (decimal)parms[4]);
                  stmt.SetParameter(6, (decimal)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameter(8, (DateTime)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameterChar(10, (string)parms[9]);
                  stmt.SetParameter(11, (int)parms[10]);
                  stmt.SetParameterChar(12, (string)parms[11]);
                  stmt.SetParameter(13, (short)parms[12]);
                  // For example, a call with CdpCod 7 leaves the flag false, so placeholder 14 is
                  // bound to 7; a true flag binds a SmallInt NULL instead.
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 14 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(14, (short)parms[14]);
                  }
                  break;
         }
      }

   }

}
