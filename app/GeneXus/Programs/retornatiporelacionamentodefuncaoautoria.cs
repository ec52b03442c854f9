/*
 * Reads the relationship type stored for one function code. execute stores the code, and
 * initialize builds the data store provider over the helper class below. executePrivate opens
 * cursor 0, whose parameter the helper binds from that code, copies the FunTipRela value of the
 * first row and closes the cursor. Rows are ordered by FunCod then FunTipRela, so when a code has
 * several rows the lowest FunTipRela is returned, and when it has none the result is an empty
 * string. The helper keeps one static cursor definition and copies each fetched row into
 * one-element arrays that the procedure reads.
 */
namespace GeneXus.Programs {
   using GeneXus;
   using System;
   using System.Threading;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Resources;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Cryptography;
   /// <summary>
   /// retornaTipoRelacionamentoDeFuncaoAutoria
   /// </summary>
   public class retornatiporelacionamentodefuncaoautoria : GXProcedure
   {
      public retornatiporelacionamentodefuncaoautoria( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// The caller's context is used directly, not cloned, and IsMain false leaves its connections
      /// open when cleanup runs.
      /// </summary>
      public retornatiporelacionamentodefuncaoautoria( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( short aP0_FunCod ,
                           out string aP1_ParmTipRelacionamento )
      {
         this.A42FunCod = aP0_FunCod;
         this.AV10ParmTipRelacionamento = "" ;
         initialize();
         executePrivate();
         aP1_ParmTipRelacionamento=this.AV10ParmTipRelacionamento;
      }

      /// <summary>
      /// Wraps execute for callers that want the type as a return value; the out slot is written
      /// into a class field.
      /// </summary>
      public string executeUdp( short aP0_FunCod )
      {
         execute(aP0_FunCod, out aP1_ParmTipRelacionamento);
         return AV10ParmTipRelacionamento ;
      }

      public void executeSubmit( short aP0_FunCod ,
                                 out string aP1_ParmTipRelacionamento )
      {
         retornatiporelacionamentodefuncaoautoria objretornatiporelacionamentodefuncaoautoria;
         objretornatiporelacionamentodefuncaoautoria = new retornatiporelacionamentodefuncaoautoria();
         objretornatiporelacionamentodefuncaoautoria.A42FunCod = aP0_FunCod;
         objretornatiporelacionamentodefuncaoautoria.AV10ParmTipRelacionamento = "" ;
         objretornatiporelacionamentodefuncaoautoria.context.SetSubmitInitialConfig(context);
         objretornatiporelacionamentodefuncaoautoria.initialize();
         // The query runs on a pool thread with the new instance's own context, so this call
         // returns before the query finishes.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornatiporelacionamentodefuncaoautoria);
         aP1_ParmTipRelacionamento=this.AV10ParmTipRelacionamento;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornatiporelacionamentodefuncaoautoria)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV10ParmTipRelacionamento = "";
         /* Using cursor P01QA2 */
         pr_default.execute(0, new Object[] {A42FunCod});
         // Status 101 stops the loop; when it comes back on the first fetch, no row matched and
         // the result stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has already copied the current row into element 0 of each buffer array.
            A653FunTipRela = P01QA2_A653FunTipRela[0];
            AV10ParmTipRelacionamento = A653FunTipRela;
            // The break keeps only the first row in query order, so later rows for the same code
            // are never read.
            break;
         }
         // The cursor is closed before cleanup, which also closes the connection for a standalone
         // instance.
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // These one-element arrays are the row buffer, and their order here matches buf[0] and
         // buf[1] in getResults.
         P01QA2_A42FunCod = new short[1] ;
         P01QA2_A653FunTipRela = new string[] {""} ;
         A653FunTipRela = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornatiporelacionamentodefuncaoautoria__default(),
            new Object[][] {
                new Object[] {
               P01QA2_A42FunCod, P01QA2_A653FunTipRela
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A42FunCod ;
      private string AV10ParmTipRelacionamento ;
      private string scmdbuf ;
      private string A653FunTipRela ;
      private string aP1_ParmTipRelacionamento ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01QA2_A42FunCod ;
      private string[] P01QA2_A653FunTipRela ;
   }

   public class retornatiporelacionamentodefuncaoautoria__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Index 0 of the returned array is the cursor number used by pr_default.execute and by
         // the switch statements below.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built once on first use and then shared by every helper instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions()
    {
      if ( def == null )
      {
         Object[] prmP01QA2;
         // Declares the single parameter as a 16-bit integer, named after the placeholder in the
         // SQL text.
         prmP01QA2 = new Object[] {
         new Object[] {"A42FunCod",GXType.Int16,4,0}
         };
         def= new CursorDef[] {
             new CursorDef("P01QA2", "SELECT FunCod, FunTipRela FROM gxfunautoria WHERE FunCod = :A42FunCod ORDER BY FunCod, FunTipRela ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01QA2,100, GxCacheFrequency.OFF ,false,false )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 is FunCod and column 2 is FunTipRela, in the order of the SELECT list.
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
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
                  // parms[0] holds the boxed short from executePrivate, and unboxing with a short
                  // cast requires exactly that type.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
      }
   }

   }

}
