/*
 * Builds a display title for a document number. A generated cursor fetches the document's own
 * title column from table T0008. If that column is blank, pmap023 is called with "591" and "b" and
 * its content is used instead. pmap023 is then called with "245" and "b", and any non-blank
 * content it returns is appended after ": ". Only the first matching row is used; with no row the
 * result stays empty. The __default helper holds the static cursor definition, binds the document
 * number and reads the two columns into the buffers set up in initialize.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class retornatitulosubtitulodedocumento : GXProcedure {
      /// <summary>
      /// Standalone entry: own context and the "Default" data store; IsMain makes cleanup close
      /// connections.
      /// </summary>
      public retornatitulosubtitulodedocumento( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry on the caller's context; connections stay open after cleanup.
      /// </summary>
      public retornatitulosubtitulodedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro ,
                           out string aP1_DscTituloSubTitulo )
      {
         this.A5DocNro = aP0_DocNro;
         this.AV11DscTituloSubTitulo = "" ;
         initialize();
         executePrivate();
         aP1_DscTituloSubTitulo=this.AV11DscTituloSubTitulo;
      }

      public string executeUdp( int aP0_DocNro )
      {
         execute(aP0_DocNro, out aP1_DscTituloSubTitulo);
         return AV11DscTituloSubTitulo ;
      }

      /// <summary>
      /// Queues the work on a new instance on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 out string aP1_DscTituloSubTitulo )
      {
         retornatitulosubtitulodedocumento objretornatitulosubtitulodedocumento;
         objretornatitulosubtitulodedocumento = new retornatitulosubtitulodedocumento();
         objretornatitulosubtitulodedocumento.A5DocNro = aP0_DocNro;
         objretornatitulosubtitulodedocumento.AV11DscTituloSubTitulo = "" ;
         objretornatitulosubtitulodedocumento.context.SetSubmitInitialConfig(context);
         objretornatitulosubtitulodedocumento.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornatitulosubtitulodedocumento);
         aP1_DscTituloSubTitulo=this.AV11DscTituloSubTitulo;
      }

      /// <summary>
      /// Exceptions from the queued run are logged to the event log.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornatitulosubtitulodedocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00DO2 */
         pr_default.execute(0, new Object[] {A5DocNro});
         // Status 101 ends the loop. The unconditional break below means at most one row is
         // processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A500DocDesL1Ti = P00DO2_A500DocDesL1Ti[0];
            AV11DscTituloSubTitulo = "" ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A500DocDesL1Ti)) )
            {
               // Both branches trim and cap their piece at 100 characters before it is used.
               AV11DscTituloSubTitulo = StringUtil.Substring( StringUtil.Trim( A500DocDesL1Ti), 1, 100);
            }
            else
            {
               // pmap023 fills AV8CvdValConteudo, which becomes the title here. The other two
               // outputs are not used.
               new pmap023(context ).execute(  A5DocNro,  "591",  "b", out  AV8CvdValConteudo, out  AV9DisTipEntidadeExterna, out  AV10ScdCodEntidade) ;
               AV11DscTituloSubTitulo = StringUtil.Substring( StringUtil.Trim( AV8CvdValConteudo ), 1, 100);
            }
            // The second pmap023 call reuses AV8CvdValConteudo, overwriting the value used above.
            new pmap023(context ).execute(  A5DocNro,  "245",  "b", out  AV8CvdValConteudo, out  AV9DisTipEntidadeExterna, out  AV10ScdCodEntidade) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CvdValConteudo)) )
            {
               // E.g. title "Report" and content "Annex" give "Report: Annex". Only the appended
               // part is capped at 100, so the total can exceed 100.
               AV11DscTituloSubTitulo = StringUtil.Trim( AV11DscTituloSubTitulo) + ": " + StringUtil.Substring( StringUtil.Trim( AV8CvdValConteudo ), 1, 100);
            }
            if (true) break;
            pr_default.readNext(0);
         }
         // The cursor is closed whether or not a row was found.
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
      /// The one-element arrays are the fetch buffers shared with the cursor helper. The
      /// DataStoreProvider binds them in the same order that getResults writes to them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00DO2_A5DocNro = new int[1] ;
         P00DO2_A500DocDesL1Ti = new string[] {""} ;
         A500DocDesL1Ti = "";
         AV8CvdValConteudo = "";
         AV9DisTipEntidadeExterna = "";
         AV10ScdCodEntidade = "";
         pr_default = new DataStoreProvider(context, new retornatitulosubtitulodedocumento__default(),
            new Object[][] {
                new Object[] {
               P00DO2_A5DocNro, P00DO2_A500DocDesL1Ti
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A5DocNro ;
      private string AV11DscTituloSubTitulo ;
      private string scmdbuf ;
      private string A500DocDesL1Ti ;
      private string AV9DisTipEntidadeExterna ;
      private string AV10ScdCodEntidade ;
      private string AV8CvdValConteudo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00DO2_A5DocNro ;
      private string[] P00DO2_A500DocDesL1Ti ;
      private string aP1_DscTituloSubTitulo ;
   }

   /// <summary>
   /// Cursor helper: supplies the SQL, binds its parameter and copies each fetched row into the
   /// procedure's buffers.
   /// </summary>
   public class retornatitulosubtitulodedocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Lazy build on first use; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP00DO2;
            prmP00DO2 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00DO2", "SELECT DocNro, DocDesL1Ti FROM T0008 WHERE DocNro = :DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DO2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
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
                  // Binds the document number to the single :DocNro placeholder.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
