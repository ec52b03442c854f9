/*
 * Updates rows of table Abt019 for entries flagged in the bs_emp_mov_emprestimo.csv export of a
 * folder. It first loads the users export into parallel arrays indexed together, and the copies
 * export the same way. It then streams the loans export, and for each row whose seventh column is
 * above zero it finds the user's person id and the copy's tombo number through those arrays. It
 * runs one UPDATE per such row through the cursor in the helper class. Nothing is committed until
 * cleanup, which runs once at the end or on early exit.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   /// <summary>
   /// All working data lives in instance fields that initialize resets, so each instance serves one
   /// run.
   /// </summary>
   public class importarcalreroprocedimentocorrigiremprestimosestornados : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
      /// connections it opened.
      /// </summary>
      public importarcalreroprocedimentocorrigiremprestimosestornados( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup commits but
      /// keeps the caller's connections open.
      /// </summary>
      public importarcalreroprocedimentocorrigiremprestimosestornados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the whole import on the calling thread; the folder path is concatenated directly with
      /// file names, so it has to end with a separator.
      /// </summary>
      public void execute( String aP0_EndPastaArquivos ,
                           String aP1_ValEncoding )
      {
         this.AV18EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV64ValEncoding = aP1_ValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the import on a thread-pool thread using a fresh instance that copies the caller's
      /// submit configuration, and returns without waiting for it.
      /// </summary>
      public void executeSubmit( String aP0_EndPastaArquivos ,
                                 String aP1_ValEncoding )
      {
         importarcalreroprocedimentocorrigiremprestimosestornados objimportarcalreroprocedimentocorrigiremprestimosestornados;
         objimportarcalreroprocedimentocorrigiremprestimosestornados = new importarcalreroprocedimentocorrigiremprestimosestornados();
         objimportarcalreroprocedimentocorrigiremprestimosestornados.AV18EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarcalreroprocedimentocorrigiremprestimosestornados.AV64ValEncoding = aP1_ValEncoding;
         objimportarcalreroprocedimentocorrigiremprestimosestornados.context.SetSubmitInitialConfig(context);
         objimportarcalreroprocedimentocorrigiremprestimosestornados.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objimportarcalreroprocedimentocorrigiremprestimosestornados);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((importarcalreroprocedimentocorrigiremprestimosestornados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         GX_msglist.addItem("v.1: Entrei na procedure dos empréstimos com estorno "+Gx_time);
         // Only the loans file is checked for existence before any reading starts.
         AV17EndArquivo = StringUtil.Trim( AV18EndPastaArquivos) + StringUtil.Trim( "bs_emp_mov_emprestimo.csv");
         AV8Arquivo.Source = AV17EndArquivo;
         if ( ! (AV8Arquivo.Exists()) )
         {
            AV47TemErro = "S";
            GX_msglist.addItem("Processamento dos leitores não executado pois o arquivo bs_emp_mov_emprestimo.csv não encontrado: "+StringUtil.Trim( AV17EndArquivo));
            this.cleanup();
            // Returns right after cleanup, so no file is opened on this path.
            if (true) return;
         }
         AV10DataNula = DateTime.MinValue;
         AV17EndArquivo = StringUtil.Trim( AV18EndPastaArquivos) + StringUtil.Trim( "bs_emp_usu_usuario.csv");
         // The users file is read once into arrays, so the later lookups need no further file
         // access.
         AV46Ret = context.FileIOInstance.dfropen( AV17EndArquivo, 1024, "", "#", AV64ValEncoding);
         AV39iUsuario = 0;
         // dfrnext returns 0 while another record is available, so the loop ends at end of file.
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV65ValLinha, 2000);
            AV46Ret = GXt_int1;
            // Splits the line on "|" with '"' as the quote character, leaving the fields in
            // AV66VetTextos.
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV65ValLinha,  "|",  "\"", out  AV66VetTextos, out  AV45QtdTextos) ;
            // The counter is one-based and the arrays are zero-based, so after the first line the
            // counter is 1 and the data goes to index 0; when the loop ends it holds the number of
            // users loaded.
            AV39iUsuario = (int)(AV39iUsuario+1);
            AV88Vt6IdUsuario[AV39iUsuario-1] = (int)(NumberUtil.Val( AV66VetTextos[0], "."));
            AV84Vt6CodUsuario[AV39iUsuario-1] = StringUtil.Substring( StringUtil.Trim( AV66VetTextos[1]), 1, 30);
            AV87Vt6IdTipoUsuario[AV39iUsuario-1] = (short)(NumberUtil.Val( AV66VetTextos[3], "."));
            // The first ten characters of the date column are taken and their dashes removed, so
            // "yyyy-mm-dd" becomes "yyyymmdd" before pgsp220 turns it into a date.
            AV11DatChar10 = StringUtil.Substring( AV66VetTextos[5], 1, 10);
            AV11DatChar10 = StringUtil.StringReplace( AV11DatChar10, "-", "");
            new pgsp220(context ).execute(  AV11DatChar10, out  AV53UsbDatCadastramento) ;
            AV85Vt6DatCadastro[AV39iUsuario-1] = AV53UsbDatCadastramento;
            AV86Vt6IdPessoa[AV39iUsuario-1] = (int)(NumberUtil.Val( AV66VetTextos[10], "."));
         }
         AV46Ret = context.FileIOInstance.dfrclose();
         // Copies are loaded the same way: index i of AV89Vt7IdExemplar pairs with index i of
         // AV90Vt7NroTombo.
         AV17EndArquivo = StringUtil.Trim( AV18EndPastaArquivos) + StringUtil.Trim( "bs_emp_ace_exemplar.csv");
         AV46Ret = context.FileIOInstance.dfropen( AV17EndArquivo, 1024, "", "#", AV64ValEncoding);
         AV36iExemplar = 0;
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV65ValLinha, 2000);
            AV46Ret = GXt_int1;
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV65ValLinha,  "|",  "\"", out  AV66VetTextos, out  AV45QtdTextos) ;
            AV36iExemplar = (int)(AV36iExemplar+1);
            AV89Vt7IdExemplar[AV36iExemplar-1] = (int)(NumberUtil.Val( AV66VetTextos[0], "."));
            AV90Vt7NroTombo[AV36iExemplar-1] = (int)(NumberUtil.Val( AV66VetTextos[1], "."));
         }
         AV46Ret = context.FileIOInstance.dfrclose();
         // The loans file is read a second time, now to apply the updates.
         AV17EndArquivo = StringUtil.Trim( AV18EndPastaArquivos) + StringUtil.Trim( "bs_emp_mov_emprestimo.csv");
         AV46Ret = context.FileIOInstance.dfropen( AV17EndArquivo, 1024, "", "#", AV64ValEncoding);
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV65ValLinha, 2000);
            AV46Ret = GXt_int1;
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV65ValLinha,  "|",  "\"", out  AV66VetTextos, out  AV45QtdTextos) ;
            // Rows whose seventh column is zero or not numeric are skipped.
            AV107IdEstorno = (int)(NumberUtil.Val( AV66VetTextos[6], "."));
            if ( AV107IdEstorno > 0 )
            {
               AV32idUsuario = (int)(NumberUtil.Val( AV66VetTextos[1], "."));
               // If no user matches, the code stays empty; the UPDATE still runs with it.
               AV52UsbCod = "";
               AV26i = 1;
               // Linear search through the loaded users; after a match the index is set to the
               // count, so the following increment ends the loop. With 10 users and a match at 3,
               // the index becomes 10, then 11, and the loop stops.
               while ( AV26i <= AV39iUsuario )
               {
                  if ( AV88Vt6IdUsuario[AV26i-1] == AV32idUsuario )
                  {
                     // The person id is formatted with no decimals and trimmed, so 4521 becomes
                     // "4521"; this is the value compared with EpiCodBibU.
                     AV52UsbCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV86Vt6IdPessoa[AV26i-1]), 10, 0));
                     AV26i = (int)(AV39iUsuario);
                  }
                  AV26i = (int)(AV26i+1);
               }
               AV31idExemplar = (int)(NumberUtil.Val( AV66VetTextos[2], "."));
               // If no copy matches, the tombo number stays 0.
               AV22EpiNroTombo = 0;
               AV26i = 1;
               while ( AV26i <= AV36iExemplar )
               {
                  if ( AV89Vt7IdExemplar[AV26i-1] == AV31idExemplar )
                  {
                     AV22EpiNroTombo = AV90Vt7NroTombo[AV26i-1];
                     AV26i = (int)(AV36iExemplar);
                  }
                  AV26i = (int)(AV26i+1);
               }
               AV11DatChar10 = StringUtil.Substring( AV66VetTextos[3], 1, 10);
               AV11DatChar10 = StringUtil.StringReplace( AV11DatChar10, "-", "");
               GXt_date2 = DateTimeUtil.ResetTime( AV21EpiDatRetirada ) ;
               new pgsp220(context ).execute(  AV11DatChar10, out  GXt_date2) ;
               // Time is cleared so that the date matches EpiDatReti exactly in the WHERE clause.
               AV21EpiDatRetirada = DateTimeUtil.ResetTime(GXt_date2);
               /* Using cursor P01UL2 */
               pr_default.execute(0, new Object[] {AV52UsbCod, AV21EpiDatRetirada, AV22EpiNroTombo});
               // The cursor is closed after each row; the update stays uncommitted until cleanup.
               pr_default.close(0);
               // Tells the smart cache that Abt019 has changed, so earlier cached reads of it are
               // not reused.
               dsDefault.SmartCacheProvider.SetUpdated("Abt019") ;
            }
         }
         AV46Ret = context.FileIOInstance.dfrclose();
         GX_msglist.addItem("Correcao de emprestimos estornados efetuada com sucesso !");
         this.cleanup();
      }

      /// <summary>
      /// Commits every update made during the run in a single commit, then closes connections only
      /// when this instance owns the context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importarcalreroprocedimentocorrigiremprestimosestornados",pr_default);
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
      /// Must run before executePrivate: it allocates the lookup arrays and the cursor provider
      /// used there.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV17EndArquivo = "";
         AV8Arquivo = new GxFile(context.GetPhysicalPath());
         AV47TemErro = "";
         AV10DataNula = DateTime.MinValue;
         AV65ValLinha = "";
         // Holds up to 200 fields per line.
         AV66VetTextos = new String[200] ;
         GX_I = 1 ;
         while ( GX_I <= 200 )
         {
            AV66VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Each lookup array has a fixed size of 99999 entries, which limits how many users or
         // copies can be loaded.
         AV88Vt6IdUsuario = new int[99999] ;
         AV84Vt6CodUsuario = new String[99999] ;
         GX_I = 1 ;
         while ( GX_I <= 99999 )
         {
            AV84Vt6CodUsuario[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV87Vt6IdTipoUsuario = new short[99999] ;
         AV11DatChar10 = "";
         AV53UsbDatCadastramento = DateTime.MinValue;
         AV85Vt6DatCadastro = new DateTime[99999] ;
         GX_I = 1 ;
         while ( GX_I <= 99999 )
         {
            AV85Vt6DatCadastro[GX_I-1] = DateTime.MinValue;
            GX_I = (int)(GX_I+1);
         }
         AV86Vt6IdPessoa = new int[99999] ;
         AV89Vt7IdExemplar = new int[99999] ;
         AV90Vt7NroTombo = new int[99999] ;
         AV52UsbCod = "";
         AV21EpiDatRetirada = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         // Binds the cursor definitions of the helper class to this context; cursor 0 is the
         // UPDATE used in executePrivate.
         pr_default = new DataStoreProvider(context, new importarcalreroprocedimentocorrigiremprestimosestornados__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // The time captured here is the one shown in the log message at the start of
         // executePrivate.
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV46Ret ;
      private short[] AV87Vt6IdTipoUsuario ;
      private short GXt_int1 ;
      private int AV39iUsuario ;
      private int AV45QtdTextos ;
      private int[] AV88Vt6IdUsuario ;
      private int[] AV86Vt6IdPessoa ;
      private int AV36iExemplar ;
      private int[] AV89Vt7IdExemplar ;
      private int[] AV90Vt7NroTombo ;
      private int AV107IdEstorno ;
      private int AV32idUsuario ;
      private int AV26i ;
      private int AV31idExemplar ;
      private int AV22EpiNroTombo ;
      private int GX_I ;
      private String AV18EndPastaArquivos ;
      private String AV64ValEncoding ;
      private String Gx_time ;
      private String AV17EndArquivo ;
      private String AV47TemErro ;
      private String AV65ValLinha ;
      private String[] AV66VetTextos ;
      private String[] AV84Vt6CodUsuario ;
      private String AV11DatChar10 ;
      private String AV52UsbCod ;
      private DateTime AV21EpiDatRetirada ;
      private DateTime AV10DataNula ;
      private DateTime AV53UsbDatCadastramento ;
      private DateTime[] AV85Vt6DatCadastro ;
      private DateTime GXt_date2 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GxFile AV8Arquivo ;
   }

   /// <summary>
   /// Holds the SQL and the parameter binding for the procedure's single update cursor.
   /// </summary>
   public class importarcalreroprocedimentocorrigiremprestimosestornados__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static and built only on the first call, then reused by every
         // instance.
         if ( def == null )
         {
            Object[] prmP01UL2 ;
            prmP01UL2 = new Object[] {
            new Object[] {"AV52UsbCod",GXType.Char,14,0} ,
            new Object[] {"AV21EpiDatRetirada",GXType.DateTime,10,5} ,
            new Object[] {"AV22EpiNroTombo",GXType.Int32,9,0}
            } ;
            // Only rows whose EpiIndDevo is still 'N' are changed, so running the import again on
            // the same files leaves rows it already set to 'S' unchanged. The return date is
            // copied from the withdrawal date.
            def = new CursorDef[] {
             new CursorDef("P01UL2", "UPDATE Abt019 SET EpiIndDevo='S', EpiDatDevE=EpiDatReti, EpiDesDado='PENSA 12:00:00'  WHERE (EpiCodBibU = :AV52UsbCod and EpiDatReti = :AV21EpiDatRetirada) AND (EpiNroTomb = :AV22EpiNroTombo) AND (EpiIndDevo = 'N') AND (EpiDatReti = :AV21EpiDatRetirada)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01UL2)
         };
       }
    }

    /// <summary>
    /// Left empty because the only cursor is an UPDATE and returns no rows.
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
       // Parameters are bound by position, so the order of the array passed by pr_default.execute
       // (code, date, tombo) has to match both prmP01UL2 and the placeholders in the SQL.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }
 }

}
