/*
 * Builds a one-line title for document number DocNro from table T0008 and from two field values
 * returned by pmap023. The title part is the trimmed DocDesL1Ti column. When that column is blank,
 * the trimmed pmap023 value for "591"/"b" is used instead. If pmap023 gives a non-blank value for
 * "245"/"b", it is appended after ": ". Each part is cut to its first 100 characters. When no
 * T0008 row matches, the result is an empty string. Calls follow the same order as the other
 * procedures: set the input, initialize, executePrivate, then cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure wrapper. The context passed to the constructor is handed on to every pmap023 call.
   /// </summary>
   public class retornatitulosubtitulodedocumento : GXProcedure
   {
      public retornatitulosubtitulodedocumento( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornatitulosubtitulodedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV11DscTituloSubTitulo starts empty here. That empty string is what comes back when the
      /// cursor finds no document.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           out string aP1_DscTituloSubTitulo )
      {
         this.A5DocNro = aP0_DocNro;
         this.AV11DscTituloSubTitulo = "" ;
         initialize();
         executePrivate();
         aP1_DscTituloSubTitulo=this.AV11DscTituloSubTitulo;
      }

      /// <summary>
      /// Same as execute, but the composed text comes back as the return value.
      /// </summary>
      public string executeUdp( int aP0_DocNro )
      {
         execute(aP0_DocNro, out aP1_DscTituloSubTitulo);
         return AV11DscTituloSubTitulo ;
      }

      /// <summary>
      /// Queues executePrivate on a new instance with a submit copy of the context. The out value
      /// is taken from this instance at once and does not wait for that run.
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
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornatitulosubtitulodedocumento);
         aP1_DscTituloSubTitulo=this.AV11DscTituloSubTitulo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornatitulosubtitulodedocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged instead of being rethrown, because no caller receives it on
            // the pool thread.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00DO2 */
         pr_default.execute(0, new Object[] {A5DocNro});
         // The break makes the body run at most once, for the first row only.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A500DocDesL1Ti = P00DO2_A500DocDesL1Ti[0] ;
            // The result is reset for each row, so the title is rebuilt from scratch.
            AV11DscTituloSubTitulo = "" ;
            // RTrim before the emptiness test means a column holding only spaces counts as blank
            // and goes to the fallback.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A500DocDesL1Ti)) )
            {
               AV11DscTituloSubTitulo = StringUtil.Substring( StringUtil.Trim( A500DocDesL1Ti), 1, 100) ;
            }
            else
            {
               // Fallback title, taken from the first out value that pmap023 returns for "591" and
               // "b".
               new pmap023(context ).execute( A5DocNro, "591", "b", out  AV8CvdValConteudo, out  AV9DisTipEntidadeExterna, out  AV10ScdCodEntidade) ;
               AV11DscTituloSubTitulo = StringUtil.Substring( StringUtil.Trim( AV8CvdValConteudo), 1, 100) ;
            }
            // AV8CvdValConteudo is overwritten here, so the "591" value is no longer available
            // after this call.
            new pmap023(context ).execute( A5DocNro, "245", "b", out  AV8CvdValConteudo, out  AV9DisTipEntidadeExterna, out  AV10ScdCodEntidade) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CvdValConteudo)) )
            {
               // For example, DocDesL1Ti "  Relatório " and a "245" value "Anexo" give "Relatório:
               // Anexo". If both the title and the fallback are blank, the result starts with ":
               // ".
               AV11DscTituloSubTitulo = StringUtil.Trim( AV11DscTituloSubTitulo) + ": " + StringUtil.Substring( StringUtil.Trim( AV8CvdValConteudo), 1, 100) ;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup. This happens whether or not a row was found.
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
         scmdbuf = "" ;
         // One-element fetch buffers that the provider fills in getResults order. P00DO2_A5DocNro
         // is filled by the fetch, while the lookup itself uses the input A5DocNro.
         P00DO2_A5DocNro = new int[1] ;
         P00DO2_A500DocDesL1Ti = new string[] {""} ;
         A500DocDesL1Ti = "" ;
         AV8CvdValConteudo = "" ;
         AV9DisTipEntidadeExterna = "" ;
         AV10ScdCodEntidade = "" ;
         pr_default = new DataStoreProvider(context, new retornatitulosubtitulodedocumento__default(),
            new Object[][] {
                new Object[] {
               P00DO2_A5DocNro, P00DO2_A500DocDesL1Ti
               }
            }
         );
         context.Gx_err = 0 ;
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

   public class retornatitulosubtitulodedocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions()
      {
         // def is static and built only once, so every instance shares the same cursor definition.
         if ( def == null )
         {
            Object[] prmP00DO2;
            prmP00DO2 = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0)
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
               // Column 1 is the integer DocNro. Column 2 is DocDesL1Ti, read with a width of 250,
               // which is wider than the 100 characters kept later.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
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
                  // Binds the integer document number to :DocNro, in the order given by the single
                  // ParDef.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
