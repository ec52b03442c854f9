/*
 * Reassigns the reader code stored on loan records. It reads a pipe-separated CSV from the given
 * folder in which each line pairs a reader code (the first field, cut to 14 characters) with a
 * person number (the second field), and holds the pairs in two parallel arrays. It then walks the
 * Emt012 rows and the Abt019 rows dated at or after a fixed cutoff. For each row, S111 looks up
 * the row's current code among the person numbers, and the code it settles on is written back
 * through an update cursor. The cursors are defined by index in the __default helper and their
 * buffers are bound in initialize, so initialize must run before executePrivate; every change is
 * committed once, in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public class importarcalreroprocedimentocorrigirleitornosemprestimos : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public importarcalreroprocedimentocorrigirleitornosemprestimos( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, so IsMain false
      /// leaves the connections open at cleanup, while the commit there still runs on that shared
      /// context.
      /// </summary>
      public importarcalreroprocedimentocorrigirleitornosemprestimos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread. The folder path is joined directly with the file
      /// name, so it must already end with a path separator.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding )
      {
         this.AV18EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV64ValEncoding = aP1_ValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread, with a context that takes the caller's
      /// submit settings; the call returns before the work ends, and failures only reach the event
      /// log.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding )
      {
         importarcalreroprocedimentocorrigirleitornosemprestimos objimportarcalreroprocedimentocorrigirleitornosemprestimos;
         objimportarcalreroprocedimentocorrigirleitornosemprestimos = new importarcalreroprocedimentocorrigirleitornosemprestimos();
         objimportarcalreroprocedimentocorrigirleitornosemprestimos.AV18EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarcalreroprocedimentocorrigirleitornosemprestimos.AV64ValEncoding = aP1_ValEncoding;
         objimportarcalreroprocedimentocorrigirleitornosemprestimos.context.SetSubmitInitialConfig(context);
         objimportarcalreroprocedimentocorrigirleitornosemprestimos.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarcalreroprocedimentocorrigirleitornosemprestimos);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importarcalreroprocedimentocorrigirleitornosemprestimos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         GX_msglist.addItem("v.1: Entrei na procedure de correção do leitor nos empréstimos"+Gx_time);
         // Example: folder "/data/in/" gives "/data/in/bs_com_pessoa_fisica.csv".
         AV17EndArquivo = StringUtil.Trim( AV18EndPastaArquivos) + StringUtil.Trim( "bs_com_pessoa_fisica.csv");
         AV8Arquivo.Source = AV17EndArquivo;
         // When the file is missing, a message is queued and cleanup still commits and exits, so
         // no loan row is touched.
         if ( ! AV8Arquivo.Exists() )
         {
            AV47TemErro = "S";
            GX_msglist.addItem("Processamento dos leitores não executado pois o arquivo bs_com_pessoa_fisica.csv não encontrado: "+StringUtil.Trim( AV17EndArquivo));
            this.cleanup();
            return;
         }
         AV10DataNula = DateTime.MinValue;
         AV17EndArquivo = StringUtil.Trim( AV18EndPastaArquivos) + StringUtil.Trim( "bs_com_pessoa_fisica.csv");
         AV46Ret = context.FileIOInstance.dfropen( AV17EndArquivo, 1024, "", "#", AV64ValEncoding);
         AV108iLeitor = 0;
         // dfrnext returns 0 while a line was read. AV108iLeitor ends as the number of lines
         // loaded, which S111 uses as its search bound.
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            // The whole line, up to 2000 characters, is read as one text and then split by the
            // helper on "|", with "\"" as the quote character.
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV65ValLinha, 2000);
            AV46Ret = GXt_int1;
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV65ValLinha,  "|",  "\"", out  AV66VetTextos, out  AV45QtdTextos) ;
            // Example: fields "L00042" and "0137" store code "L00042" and person text "137" in the
            // same slot, because the number goes through Val and then a trimmed Str.
            AV52UsbCod = StringUtil.Substring( AV66VetTextos[1-1], 1, 14);
            AV44NroPessoa = (int)(NumberUtil.Val( AV66VetTextos[2-1], "."));
            AV108iLeitor = (int)(AV108iLeitor+1);
            // The slot is the count minus one; initialize sizes both arrays to 19999.
            AV67Vt1CodLeitor[AV108iLeitor-1] = AV52UsbCod;
            AV68Vt1CodPessoa[AV108iLeitor-1] = StringUtil.Trim( StringUtil.Str( (decimal)(AV44NroPessoa), 5, 0));
         }
         AV46Ret = context.FileIOInstance.dfrclose( );
         // Cutoff shared by both selects: only rows whose EptDatReti or EpiDatReti is at or after
         // it are read.
         AV109DataInicial = context.localUtil.YMDHMSToT( 2023, 7, 1, 0, 0, 1);
         /* Using cursor P01UO2 */
         pr_default.execute(0, new Object[] {AV109DataInicial});
         // Status 101 marks the end of the cursor. Each pass copies the current row from the
         // buffers bound in initialize into the A fields before they are used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A62EptDatReti = P01UO2_A62EptDatReti[0];
            A584EptTipEmpr = P01UO2_A584EptTipEmpr[0];
            A52UsbCod = P01UO2_A52UsbCod[0];
            A61EptNroSequ = P01UO2_A61EptNroSequ[0];
            // The code currently stored on the loan row is used as the person number to look up.
            AV110CodPessoa = A52UsbCod;
            /* Execute user subroutine: 'BUSCA_LEITOR' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               this.cleanup();
               return;
            }
            // AV52UsbCod holds the reader code that was found or, when no person matched, the
            // row's own code, so unmatched rows are rewritten with their existing value.
            A52UsbCod = AV52UsbCod;
            /* Using cursor P01UO3 */
            pr_default.execute(1, new Object[] {A52UsbCod, A61EptNroSequ});
            pr_default.close(1);
            // Tells the smart cache provider that Emt012 changed, so cached reads of it are not
            // reused.
            dsDefault.SmartCacheProvider.SetUpdated("Emt012");
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P01UO4 */
         pr_default.execute(2, new Object[] {AV109DataInicial});
         // Same pass over Abt019, where the code lives in EpiCodBibU.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A65EpiDatReti = P01UO4_A65EpiDatReti[0];
            A66EpiIndDevo = P01UO4_A66EpiIndDevo[0];
            A64EpiCodBibU = P01UO4_A64EpiCodBibU[0];
            A63EpiNroTomb = P01UO4_A63EpiNroTomb[0];
            A61EptNroSequ = P01UO4_A61EptNroSequ[0];
            AV110CodPessoa = A64EpiCodBibU;
            /* Execute user subroutine: 'BUSCA_LEITOR' */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               this.cleanup();
               return;
            }
            A64EpiCodBibU = AV52UsbCod;
            /* Using cursor P01UO5 */
            pr_default.execute(3, new Object[] {A64EpiCodBibU, A61EptNroSequ, A63EpiNroTomb});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("Abt019");
            pr_default.readNext(2);
         }
         pr_default.close(2);
         GX_msglist.addItem("Correcao dos leitores nos emprestimos estornados efetuado com sucesso !");
         this.cleanup();
      }

      /// <summary>
      /// Linear search over the first AV108iLeitor slots. The first match wins, because setting
      /// AV26i to the count makes the following increment end the loop. Example: with count 3 and a
      /// match at slot 2, AV26i goes to 3, then to 4, and the loop stops. With no match or an empty
      /// file, AV52UsbCod keeps the input code.
      /// </summary>
      protected void S111( )
      {
         /* 'BUSCA_LEITOR' Routine */
         AV52UsbCod = AV110CodPessoa;
         AV26i = 1;
         while ( AV26i <= AV108iLeitor )
         {
            if ( StringUtil.StrCmp(AV68Vt1CodPessoa[AV26i-1], AV110CodPessoa) == 0 )
            {
               AV52UsbCod = AV67Vt1CodLeitor[AV26i-1];
               AV26i = AV108iLeitor;
            }
            AV26i = (int)(AV26i+1);
         }
      }

      /// <summary>
      /// Commits the updates from both loops in one call, on the missing-file path too, and then
      /// closes the connections only when IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "importarcalreroprocedimentocorrigirleitornosemprestimos", pr_default);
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
      /// Resets the fields to empty values and binds the result buffers to pr_default. The nested
      /// arrays follow cursor order, with empty arrays for the two update cursors.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV17EndArquivo = "";
         AV8Arquivo = new GxFile(context.GetPhysicalPath());
         AV47TemErro = "";
         AV10DataNula = DateTime.MinValue;
         AV65ValLinha = "";
         // Holds up to 200 fields from one split line.
         AV66VetTextos = new string [200] ;
         for ( GX_I = 1 ; GX_I <= 200 ; GX_I++ )
         {
            AV66VetTextos[GX_I-1] = "";
         }
         AV52UsbCod = "";
         // Parallel arrays: slot n of the reader codes belongs to slot n of the person numbers.
         AV67Vt1CodLeitor = new string [19999] ;
         for ( GX_I = 1 ; GX_I <= 19999 ; GX_I++ )
         {
            AV67Vt1CodLeitor[GX_I-1] = "";
         }
         AV68Vt1CodPessoa = new string [19999] ;
         for ( GX_I = 1 ; GX_I <= 19999 ; GX_I++ )
         {
            AV68Vt1CodPessoa[GX_I-1] = "";
         }
         AV109DataInicial = DateTime.MinValue;
         scmdbuf = "";
         P01UO2_A62EptDatReti = new DateTime[] {DateTime.MinValue} ;
         P01UO2_A584EptTipEmpr = new string[] {""} ;
         P01UO2_A52UsbCod = new string[] {""} ;
         P01UO2_A61EptNroSequ = new long[1] ;
         A62EptDatReti = DateTime.MinValue;
         A584EptTipEmpr = "";
         A52UsbCod = "";
         AV110CodPessoa = "";
         P01UO4_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
         P01UO4_A66EpiIndDevo = new string[] {""} ;
         P01UO4_A64EpiCodBibU = new string[] {""} ;
         P01UO4_A63EpiNroTomb = new int[1] ;
         P01UO4_A61EptNroSequ = new long[1] ;
         A65EpiDatReti = DateTime.MinValue;
         A66EpiIndDevo = "";
         A64EpiCodBibU = "";
         pr_default = new DataStoreProvider(context, new importarcalreroprocedimentocorrigirleitornosemprestimos__default(),
            new Object[][] {
                new Object[] {
               P01UO2_A62EptDatReti, P01UO2_A584EptTipEmpr, P01UO2_A52UsbCod, P01UO2_A61EptNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               P01UO4_A65EpiDatReti, P01UO4_A66EpiIndDevo, P01UO4_A64EpiCodBibU, P01UO4_A63EpiNroTomb, P01UO4_A61EptNroSequ
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
         /* Exiting from a procedure. */
         context.Gx_err = 0;
      }

      private short AV46Ret ;
      private short GXt_int1 ;
      private int AV108iLeitor ;
      private int AV45QtdTextos ;
      private int AV44NroPessoa ;
      private int A63EpiNroTomb ;
      private int AV26i ;
      private int GX_I ;
      private long A61EptNroSequ ;
      private string AV18EndPastaArquivos ;
      private string AV64ValEncoding ;
      private string Gx_time ;
      private string AV17EndArquivo ;
      private string AV47TemErro ;
      private string AV65ValLinha ;
      private string[] AV66VetTextos ;
      private string AV52UsbCod ;
      private string[] AV67Vt1CodLeitor ;
      private string[] AV68Vt1CodPessoa ;
      private string scmdbuf ;
      private string A584EptTipEmpr ;
      private string A52UsbCod ;
      private string AV110CodPessoa ;
      private string A66EpiIndDevo ;
      private string A64EpiCodBibU ;
      private DateTime AV109DataInicial ;
      private DateTime A62EptDatReti ;
      private DateTime A65EpiDatReti ;
      private DateTime AV10DataNula ;
      private bool returnInSub ;
      private GxFile AV8Arquivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P01UO2_A62EptDatReti ;
      private string[] P01UO2_A584EptTipEmpr ;
      private string[] P01UO2_A52UsbCod ;
      private long[] P01UO2_A61EptNroSequ ;
      private DateTime[] P01UO4_A65EpiDatReti ;
      private string[] P01UO4_A66EpiIndDevo ;
      private string[] P01UO4_A64EpiCodBibU ;
      private int[] P01UO4_A63EpiNroTomb ;
      private long[] P01UO4_A61EptNroSequ ;
   }

   /// <summary>
   /// Defines the four cursors by index: 0 and 2 are selects read through ForEachCursor, and 1 and
   /// 3 are updates. This order must match the indices used in executePrivate and the buffer layout
   /// in initialize.
   /// </summary>
   public class importarcalreroprocedimentocorrigirleitornosemprestimos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01UO2;
          prmP01UO2 = new Object[] {
          new ParDef("AV109DataInicial",GXType.Date,8,0)
          };
          Object[] prmP01UO3;
          prmP01UO3 = new Object[] {
          new ParDef("AV52UsbCod",GXType.Char,14,0) ,
          new ParDef("A61EptNroSequ",GXType.Int64,11,0)
          };
          Object[] prmP01UO4;
          prmP01UO4 = new Object[] {
          new ParDef("AV109DataInicial",GXType.Date,8,0)
          };
          Object[] prmP01UO5;
          prmP01UO5 = new Object[] {
          new ParDef("AV52UsbCod",GXType.Char,14,0) ,
          new ParDef("A61EptNroSequ",GXType.Int64,11,0) ,
          new ParDef("A63EpiNroTomb",GXType.Int32,6,0)
          };
          // In the selects, UPDLOCK takes update locks on the rows read, and OPTIMIZE FOR UNKNOWN
          // keeps the query plan independent of the cutoff value passed.
          def= new CursorDef[] {
              new CursorDef("P01UO2", "SELECT EptDatReti, EptTipEmpr, UsbCod, EptNroSequ FROM Emt012 WITH (UPDLOCK) WHERE EptDatReti >= :AV109DataInicial ORDER BY EptDatReti, UsbCod, EptNroSequ  OPTION (OPTIMIZE FOR (:AV109DataInicial UNKNOWN)) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,true, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01UO3", "UPDATE Emt012 SET UsbCod=:AV52UsbCod  WHERE EptNroSequ = :A61EptNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
             ,new CursorDef("P01UO4", "SELECT EpiDatReti, EpiIndDevo, EpiCodBibU, EpiNroTomb, EptNroSequ FROM Abt019 WITH (UPDLOCK) WHERE EpiDatReti >= :AV109DataInicial ORDER BY EpiDatReti, EpiCodBibU, EptNroSequ, EpiNroTomb  OPTION (OPTIMIZE FOR (:AV109DataInicial UNKNOWN)) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, this,true, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01UO5", "UPDATE Abt019 SET EpiCodBibU=:AV52UsbCod  WHERE EptNroSequ = :A61EptNroSequ AND EpiNroTomb = :A63EpiNroTomb", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the bound buffers: columns are numbered from 1 and buffer slots
    /// from 0, and strings are read with fixed lengths 1 and 14. The update cursors return no rows,
    /// so they have no case here.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns of P01UO2: EptDatReti, EptTipEmpr, UsbCod and EptNroSequ, in the order of
             // the buffers bound in initialize.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 14);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             // Columns of P01UO4: EpiDatReti, EpiIndDevo, EpiCodBibU, EpiNroTomb and EptNroSequ.
             case 2 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 14);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                return;
       }
    }

 }

}
