/*
 * Writes every row of table Abt019 whose EptNroSequ lies between two inclusive bounds to a
 * semicolon-separated text file named emprestimos.txt in a given folder. execute stores the three
 * parameters, initialize creates one-element result buffers and hands them to a data store
 * provider built on the helper class, and executePrivate then opens the file, walks the single
 * cursor and writes one line per row. The helper class holds the SQL, binds the two bounds and
 * copies each fetched row into those shared buffers, which executePrivate reads after every fetch.
 * executeSubmit does the same work on a thread-pool thread using a fresh instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose state lives in fields so that execute, initialize and executePrivate can
   /// share the parameters, the cursor buffers and the line being built.
   /// </summary>
   public class acertaremprestimosprocedimentoexportar : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and sets IsMain so that cleanup
      /// also closes the database connections.
      /// </summary>
      public acertaremprestimosprocedimentoexportar( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain is false so that cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public acertaremprestimosprocedimentoexportar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. The parameters are stored before initialize and executePrivate because
      /// the query and the file path read them from fields.
      /// </summary>
      public void execute( long aP0_ParmNroSequenciaInicial ,
                           long aP1_ParmNroSequenciaFinal ,
                           string aP2_ParmEndPasta )
      {
         this.AV10ParmNroSequenciaInicial = aP0_ParmNroSequenciaInicial;
         this.AV11ParmNroSequenciaFinal = aP1_ParmNroSequenciaFinal;
         this.AV12ParmEndPasta = aP2_ParmEndPasta;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns without waiting. A new instance gets the parameters and this context's submit
      /// configuration and is queued, so the work never touches this object's fields.
      /// </summary>
      public void executeSubmit( long aP0_ParmNroSequenciaInicial ,
                                 long aP1_ParmNroSequenciaFinal ,
                                 string aP2_ParmEndPasta )
      {
         acertaremprestimosprocedimentoexportar objacertaremprestimosprocedimentoexportar;
         objacertaremprestimosprocedimentoexportar = new acertaremprestimosprocedimentoexportar();
         objacertaremprestimosprocedimentoexportar.AV10ParmNroSequenciaInicial = aP0_ParmNroSequenciaInicial;
         objacertaremprestimosprocedimentoexportar.AV11ParmNroSequenciaFinal = aP1_ParmNroSequenciaFinal;
         objacertaremprestimosprocedimentoexportar.AV12ParmEndPasta = aP2_ParmEndPasta;
         objacertaremprestimosprocedimentoexportar.context.SetSubmitInitialConfig(context);
         objacertaremprestimosprocedimentoexportar.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (Object)(objacertaremprestimosprocedimentoexportar));
      }

      /// <summary>
      /// Pool callback: it runs executePrivate on the instance passed as state, not on the object
      /// that queued it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((acertaremprestimosprocedimentoexportar)stateInfo).executePrivate();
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
         // The folder is trimmed and the name appended with no separator, so the folder must end
         // with one; "C:\dados\" gives "C:\dados\emprestimos.txt", while "C:\dados" gives
         // "C:\dadosemprestimos.txt".
         AV8arquivo = StringUtil.Trim( AV12ParmEndPasta) + "emprestimos.txt";
         AV9Ret = context.FileIOInstance.dfwopen(AV8arquivo, "", "", 0, "");
         /* Using cursor P018Q2 */
         pr_default.execute(0, new Object[] {AV10ParmNroSequenciaInicial, AV11ParmNroSequenciaFinal});
         // Cursor 0 has just been run with the two bounds. The loop stops at status 101, the
         // end-of-rows status, so a range with no rows leaves the opened file with no lines.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each value comes from element 0 of its buffer array, which getResults overwrote on
            // the latest fetch.
            A61EptNroSequ = P018Q2_A61EptNroSequ[0];
            A579EpiDatDevP = P018Q2_A579EpiDatDevP[0];
            A67EpiDatDevE = P018Q2_A67EpiDatDevE[0];
            A65EpiDatReti = P018Q2_A65EpiDatReti[0];
            A581EpiTipPraz = P018Q2_A581EpiTipPraz[0];
            A66EpiIndDevo = P018Q2_A66EpiIndDevo[0];
            A64EpiCodBibU = P018Q2_A64EpiCodBibU[0];
            A580EpiDesDado = P018Q2_A580EpiDesDado[0];
            A23DvoNroTomo = P018Q2_A23DvoNroTomo[0];
            A22DvoNroVolu = P018Q2_A22DvoNroVolu[0];
            A17DoeNroSequ = P018Q2_A17DoeNroSequ[0];
            A16UndCod = P018Q2_A16UndCod[0];
            A5DocNro = P018Q2_A5DocNro[0];
            A63EpiNroTomb = P018Q2_A63EpiNroTomb[0];
            // pgsp170 returns its string through an out argument, so GXt_char1 carries each result
            // into one of three date strings. Each call builds a new pgsp170 on the same context.
            GXt_char1 = AV14DatDevPrevistaChr;
            new GeneXus.Programs.pgsp170(context ).execute(  A579EpiDatDevP, out  GXt_char1) ;
            AV14DatDevPrevistaChr = GXt_char1;
            GXt_char1 = AV15DatDevEfetivaChr;
            new GeneXus.Programs.pgsp170(context ).execute(  A67EpiDatDevE, out  GXt_char1) ;
            AV15DatDevEfetivaChr = GXt_char1;
            GXt_char1 = AV16DatRetiradaChr;
            new GeneXus.Programs.pgsp170(context ).execute(  A65EpiDatReti, out  GXt_char1) ;
            AV16DatRetiradaChr = GXt_char1;
            // Fourteen fields in the cursor's column order. Each number is formatted by Str at a
            // fixed width and then trimmed of its padding, so DocNro 42 becomes "42" rather than "
            // 42". The dates use the pgsp170 strings, the two 14-character text fields are
            // trimmed, and the two 1-character fields are written as they are.
            AV13Linha = StringUtil.Trim( StringUtil.Str( (decimal)(A61EptNroSequ), 10, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A23DvoNroTomo), 2, 0)) + ";" + AV14DatDevPrevistaChr + ";" + AV15DatDevEfetivaChr + ";" + AV16DatRetiradaChr + ";" + StringUtil.Trim( A580EpiDesDado) + ";" + StringUtil.Trim( A64EpiCodBibU) + ";" + A66EpiIndDevo + ";" + A581EpiTipPraz;
            // dfwptxt writes the text and dfwnext ends the record, so each row lands on its own
            // line.
            AV9Ret = context.FileIOInstance.dfwptxt(AV13Linha, 0);
            AV9Ret = context.FileIOInstance.dfwnext();
            // Fetches the next row into the same buffers; the status checked at the top of the
            // loop reflects this read.
            pr_default.readNext(0);
         }
         // The cursor is closed and the file then closed before cleanup, which may end the
         // application.
         pr_default.close(0);
         AV9Ret = context.FileIOInstance.dfwclose();
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone run; a nested run leaves them to the owning
      /// context.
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
      /// Must run before executePrivate, since the cursor buffers and the provider are created
      /// here.
      /// </summary>
      public override void initialize( )
      {
         AV8arquivo = "";
         scmdbuf = "";
         P018Q2_A61EptNroSequ = new long[1] ;
         P018Q2_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P018Q2_A67EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
         P018Q2_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
         P018Q2_A581EpiTipPraz = new string[] {""} ;
         P018Q2_A66EpiIndDevo = new string[] {""} ;
         P018Q2_A64EpiCodBibU = new string[] {""} ;
         P018Q2_A580EpiDesDado = new string[] {""} ;
         P018Q2_A23DvoNroTomo = new short[1] ;
         P018Q2_A22DvoNroVolu = new int[1] ;
         P018Q2_A17DoeNroSequ = new short[1] ;
         P018Q2_A16UndCod = new short[1] ;
         P018Q2_A5DocNro = new int[1] ;
         P018Q2_A63EpiNroTomb = new int[1] ;
         A579EpiDatDevP = DateTime.MinValue;
         A67EpiDatDevE = DateTime.MinValue;
         A65EpiDatReti = DateTime.MinValue;
         A581EpiTipPraz = "";
         A66EpiIndDevo = "";
         A64EpiCodBibU = "";
         A580EpiDesDado = "";
         AV14DatDevPrevistaChr = "";
         AV15DatDevEfetivaChr = "";
         AV16DatRetiradaChr = "";
         GXt_char1 = "";
         AV13Linha = "";
         // The order of the arrays in this list fixes their indices, buf[0] to buf[13] in
         // getResults, so adding or moving a column means changing both places together.
         pr_default = new DataStoreProvider(context, new acertaremprestimosprocedimentoexportar__default(),
            new Object[][] {
                new Object[] {
               P018Q2_A61EptNroSequ, P018Q2_A579EpiDatDevP, P018Q2_A67EpiDatDevE, P018Q2_A65EpiDatReti, P018Q2_A581EpiTipPraz, P018Q2_A66EpiIndDevo, P018Q2_A64EpiCodBibU, P018Q2_A580EpiDesDado, P018Q2_A23DvoNroTomo, P018Q2_A22DvoNroVolu,
               P018Q2_A17DoeNroSequ, P018Q2_A16UndCod, P018Q2_A5DocNro, P018Q2_A63EpiNroTomb
               }
            }
         );
         // Resets the context's error code before the run.
         context.Gx_err = 0;
      }

      private short AV9Ret ;
      private short A23DvoNroTomo ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private int A22DvoNroVolu ;
      private int A5DocNro ;
      private int A63EpiNroTomb ;
      private long AV10ParmNroSequenciaInicial ;
      private long AV11ParmNroSequenciaFinal ;
      private long A61EptNroSequ ;
      private String AV12ParmEndPasta ;
      private String AV8arquivo ;
      private String scmdbuf ;
      private String A581EpiTipPraz ;
      private String A66EpiIndDevo ;
      private String A64EpiCodBibU ;
      private String A580EpiDesDado ;
      private String AV14DatDevPrevistaChr ;
      private String AV15DatDevEfetivaChr ;
      private String AV16DatRetiradaChr ;
      private String GXt_char1 ;
      private String AV13Linha ;
      private DateTime A579EpiDatDevP ;
      private DateTime A67EpiDatDevE ;
      private DateTime A65EpiDatReti ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays act as output buffers: the provider fills element 0 on each fetch and
      /// executePrivate copies it into the matching scalar field.
      /// </summary>
      private long[] P018Q2_A61EptNroSequ ;
      private DateTime[] P018Q2_A579EpiDatDevP ;
      private DateTime[] P018Q2_A67EpiDatDevE ;
      private DateTime[] P018Q2_A65EpiDatReti ;
      private String[] P018Q2_A581EpiTipPraz ;
      private String[] P018Q2_A66EpiIndDevo ;
      private String[] P018Q2_A64EpiCodBibU ;
      private String[] P018Q2_A580EpiDesDado ;
      private short[] P018Q2_A23DvoNroTomo ;
      private int[] P018Q2_A22DvoNroVolu ;
      private short[] P018Q2_A17DoeNroSequ ;
      private short[] P018Q2_A16UndCod ;
      private int[] P018Q2_A5DocNro ;
      private int[] P018Q2_A63EpiNroTomb ;
   }

   /// <summary>
   /// Describes the single query, binds its parameters and maps result columns into the buffers
   /// that the procedure registered.
   /// </summary>
   public class acertaremprestimosprocedimentoexportar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
      };
      }

      /// <summary>
      /// Static, so the definition is built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP018Q2;
            prmP018Q2 = new Object[] {
            new Object[] {"AV10ParmNroSequenciaInicial",GeneXus.Data.GXType.Number,10,0} ,
            new Object[] {"AV11ParmNroSequenciaFinal",GeneXus.Data.GXType.Number,10,0}
            } ;
            // Both bounds are inclusive, and rows come ordered by EptNroSequ and then EpiNroTomb,
            // which is the order of the lines in the file.
            def= new CursorDef[] {
                new CursorDef("P018Q2", "SELECT EptNroSequ, EpiDatDevP, EpiDatDevE, EpiDatReti, EpiTipPraz, EpiIndDevo, EpiCodBibU, EpiDesDado, DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro, EpiNroTomb FROM Abt019 WHERE (EptNroSequ >= :AV10ParmNroSequenciaInicial) AND (EptNroSequ <= :AV11ParmNroSequenciaFinal) ORDER BY EptNroSequ, EpiNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Q2,100, GxCacheFrequency.OFF,true,false )
             };
         }
      }

      /// <summary>
      /// Result column n goes to buf[n-1] for cursor 0. The string columns are read with lengths 1,
      /// 1, 14 and 14, so this list has to stay in step with the SELECT list and the buffer order
      /// in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((String[]) buf[4])[0] = rslt.getString(5, 1);
                  ((String[]) buf[5])[0] = rslt.getString(6, 1);
                  ((String[]) buf[6])[0] = rslt.getString(7, 14);
                  ((String[]) buf[7])[0] = rslt.getString(8, 14);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((int[]) buf[9])[0] = rslt.getInt(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((int[]) buf[12])[0] = rslt.getInt(13);
                  ((int[]) buf[13])[0] = rslt.getInt(14);
                  break;
         }
      }

      /// <summary>
      /// parms[0] is the initial bound and parms[1] the final one, matching the array passed to
      /// execute in executePrivate and the :AV10 and :AV11 placeholders in the SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  break;
         }
      }

   }

}
