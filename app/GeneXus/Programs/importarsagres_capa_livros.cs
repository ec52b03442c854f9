/*
 * Defines a procedure object and its data-store helper for the Default data store, run either
 * inline through execute or on a pool thread through executeSubmit. Both paths set the two string
 * parameters and call initialize before executePrivate, which posts two status messages and then
 * calls cleanup to commit and release. The helper describes three cursors, bound by index: a
 * one-row select on T0008 by DocCampo1L, a delete from T0076 by VncNro and a ten-column insert
 * into T0076. It also binds their parameters and copies result columns into the buffers set up in
 * initialize.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class importarsagres_capa_livros : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain to true so that cleanup
      /// also closes the connections this instance opened.
      /// </summary>
      public importarsagres_capa_livros( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, and sets IsMain to false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public importarsagres_capa_livros( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The parameters are stored before initialize runs, and initialize must run before
      /// executePrivate because it creates pr_default and sets Gx_time.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding )
      {
         this.AV75EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV175ValEncoding = aP1_ValEncoding;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on a thread-pool thread and returns without waiting for it, so the
      /// caller gets no result or exception back.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding )
      {
         importarsagres_capa_livros objimportarsagres_capa_livros;
         objimportarsagres_capa_livros = new importarsagres_capa_livros();
         objimportarsagres_capa_livros.AV75EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarsagres_capa_livros.AV175ValEncoding = aP1_ValEncoding;
         // The new instance copies the submit settings from this instance's context before it is
         // initialized on the calling thread.
         objimportarsagres_capa_livros.context.SetSubmitInitialConfig(context);
         objimportarsagres_capa_livros.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarsagres_capa_livros);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importarsagres_capa_livros)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// The first message carries the time read in initialize, not the time this method runs.
      /// </summary>
      void executePrivate( )
      {
         GX_msglist.addItem("V3. Início capa livros as "+Gx_time);
         GX_msglist.addItem("Procedimento suspenso... nao implementado por diferenças técnicas");
         cleanup();
      }

      /// <summary>
      /// Commits before closing cursors and connections, so any pending work on pr_default is kept;
      /// exitApplication runs last on both the main and the shared-context path.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importarsagres_capa_livros",pr_default);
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
      /// Resets all fields to empty values, so each run starts from the same state.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV74EndArquivo = "";
         AV12Arquivo = new GxFile(context.GetPhysicalPath());
         AV157TemErro = "";
         AV93IndPrimeiraVez = "";
         AV176ValLinha = "";
         AV186ValColunas = new GxSimpleCollection<string>();
         AV181DocCampo1Livre = "";
         scmdbuf = "";
         P01Q92_A1252DocCampo1L = new string[] {""} ;
         P01Q92_A5DocNro = new int[1] ;
         A1252DocCampo1L = "";
         AV185VncCodOrigem = "";
         AV37DatChar10 = "";
         AV188VncDatCadastramento = DateTime.MinValue;
         A195VncCodOrig = "";
         A1044VncValCont = "";
         A1226VncNomVinc = "";
         A1043VncNomArqu = "";
         A1041VncCodExte = "";
         A1042VncIndRese = "";
         A1121VncDatCada = DateTime.MinValue;
         A1188VncInd1 = "";
         A1189VncInd2 = "";
         Gx_emsg = "";
         // Gives one buffer array per cursor, in the order getCursors returns them: the select
         // gets the two one-element arrays that getResults fills, and the delete and insert get
         // empty ones because they return no rows.
         pr_default = new DataStoreProvider(context, new importarsagres_capa_livros__default(),
            new Object[][] {
                new Object[] {
               P01Q92_A1252DocCampo1L, P01Q92_A5DocNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         Gx_time = context.localUtil.Time( );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Clears the error code on the context so an earlier error does not carry into this run.
         context.Gx_err = 0;
      }

      private short AV123Ret ;
      private short GXt_int1 ;
      private int A5DocNro ;
      private int AV52DocNro ;
      private int AV184VncNro ;
      private int GX_INS103 ;
      private int A194VncNro ;
      private long AV104NroIdObra ;
      private string AV75EndPastaArquivos ;
      private string AV175ValEncoding ;
      private string Gx_time ;
      private string AV74EndArquivo ;
      private string AV157TemErro ;
      private string AV93IndPrimeiraVez ;
      private string AV176ValLinha ;
      private string AV181DocCampo1Livre ;
      private string scmdbuf ;
      private string A1252DocCampo1L ;
      private string AV185VncCodOrigem ;
      private string AV37DatChar10 ;
      private string A195VncCodOrig ;
      private string A1226VncNomVinc ;
      private string A1043VncNomArqu ;
      private string A1041VncCodExte ;
      private string A1042VncIndRese ;
      private string A1188VncInd1 ;
      private string A1189VncInd2 ;
      private string Gx_emsg ;
      private DateTime AV188VncDatCadastramento ;
      private DateTime A1121VncDatCada ;
      private bool n1121VncDatCada ;
      private string A1044VncValCont ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01Q92_A1252DocCampo1L ;
      private int[] P01Q92_A5DocNro ;
      private GxSimpleCollection<string> AV186ValColunas ;
      private GxFile AV12Arquivo ;
   }

   public class importarsagres_capa_livros__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The index of each cursor in this array is the cursor number used by getResults and
      /// setParameters: 0 is the select, 1 the delete and 2 the insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
        };
     }

     /// <summary>
     /// Static, so the definitions are built once and then shared by every helper instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        // The null check builds the definitions only on the first call; later calls reuse them.
        if ( def == null )
        {
           Object[] prmP01Q92;
           prmP01Q92 = new Object[] {
           new Object[] {"AV181DocCampo1Livre",GXType.Char,20,0}
           };
           Object[] prmP01Q93;
           prmP01Q93 = new Object[] {
           new Object[] {"AV184VncNro",GXType.Int32,8,0}
           };
           Object[] prmP01Q94;
           prmP01Q94 = new Object[] {
           new Object[] {"VncNro",GXType.Int32,8,0} ,
           new Object[] {"VncCodOrig",GXType.Char,15,0} ,
           new Object[] {"VncValCont",GXType.Blob,1024,0} ,
           new Object[] {"VncNomVinc",GXType.Char,30,0} ,
           new Object[] {"VncNomArqu",GXType.Char,100,0} ,
           new Object[] {"VncCodExte",GXType.Char,10,0} ,
           new Object[] {"VncIndRese",GXType.Char,1,0} ,
           new Object[] {"VncDatCada",GXType.DateTime,8,0} ,
           new Object[] {"VncInd1",GXType.Char,1,0} ,
           new Object[] {"VncInd2",GXType.Char,1,0}
           };
           def= new CursorDef[] {
               new CursorDef("P01Q92", "SELECT * FROM (SELECT DocCampo1L, DocNro FROM T0008 WHERE DocCampo1L = :AV181DocCampo1Livre ORDER BY DocCampo1L) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01Q92,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P01Q93", "DELETE FROM T0076  WHERE VncNro = :AV184VncNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01Q93)
              ,new CursorDef("P01Q94", "INSERT INTO T0076(VncNro, VncCodOrig, VncValCont, VncNomVinc, VncNomArqu, VncCodExte, VncIndRese, VncDatCada, VncInd1, VncInd2) VALUES(:VncNro, :VncCodOrig, :VncValCont, :VncNomVinc, :VncNomArqu, :VncCodExte, :VncIndRese, :VncDatCada, :VncInd1, :VncInd2)", GxErrorMask.GX_NOMASK,prmP01Q94)
           };
        }
     }

     /// <summary>
     /// Only the select returns rows. Each fetch writes into element 0 of the one-element arrays,
     /// so a later row would overwrite the earlier one; here at most one row arrives.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 20);
                 ((int[]) buf[1])[0] = rslt.getInt(2);
                 return;
        }
     }

     /// <summary>
     /// Parameter positions start at 1 and follow the order of the placeholders in each SQL text.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                 stmt.SetParameterChar(1, (string)parms[0]);
                 return;
              case 1 :
                 stmt.SetParameter(1, (int)parms[0]);
                 return;
              case 2 :
                 stmt.SetParameter(1, (int)parms[0]);
                 stmt.SetParameterChar(2, (string)parms[1]);
                 // VncValCont is passed as a string but bound as a blob, matching its Blob type in
                 // the insert's parameter list.
                 stmt.SetParameterBlob(3, (string)parms[2], true);
                 stmt.SetParameterChar(4, (string)parms[3]);
                 stmt.SetParameterChar(5, (string)parms[4]);
                 stmt.SetParameterChar(6, (string)parms[5]);
                 stmt.SetParameterChar(7, (string)parms[6]);
                 // parms[7] is a null flag for the date and not a column, so the insert takes
                 // eleven values for ten columns. When the flag is true, column 8 is bound as a
                 // database null and parms[8] is ignored, so indexes 9 and 10 map to positions 9
                 // and 10.
                 if ( (bool)parms[7] )
                 {
                    stmt.setNull( 8 , SqlDbType.DateTime );
                 }
                 else
                 {
                    stmt.SetParameter(8, (DateTime)parms[8]);
                 }
                 stmt.SetParameterChar(9, (string)parms[9]);
                 stmt.SetParameterChar(10, (string)parms[10]);
                 return;
        }
     }

   }

}
