/*
 * Rewrites a language code held inside the TAG008 rows of table T0044 and returns how many rows
 * carried the requested source code. The row's text is padded to 40 characters and handed to
 * desfrangalhacampo008dedocumento. When the first three characters of the sixth resulting entry's
 * Chave equal the source code, characters 36 to 38 of CmdValComp are replaced with the target code
 * and the document number is recorded. After the cursor is closed, each recorded document is
 * passed to pmap079, and cleanup commits all updates together. The nested helper class supplies
 * the SQL, the parameter order and the column mapping for both cursors.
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
   public class deparaidiomasprocedimentocodigomarc : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores and marks itself as main, so cleanup also closes
      /// the connections.
      /// </summary>
      public deparaidiomasprocedimentocodigomarc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public deparaidiomasprocedimentocodigomarc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The count starts at 0 and is copied back only after executePrivate, and so after cleanup,
      /// has finished.
      /// </summary>
      public void execute( string aP0_ParmCodIdiomaMarcDe ,
                           string aP1_ParmCodIdiomaMarcPara ,
                           out int aP2_ParmQtdDocumentosAlterados )
      {
         this.AV8ParmCodIdiomaMarcDe = aP0_ParmCodIdiomaMarcDe;
         this.AV9ParmCodIdiomaMarcPara = aP1_ParmCodIdiomaMarcPara;
         this.AV10ParmQtdDocumentosAlterados = 0 ;
         initialize();
         executePrivate();
         aP2_ParmQtdDocumentosAlterados=this.AV10ParmQtdDocumentosAlterados;
      }

      /// <summary>
      /// Same work as execute, but the count is given as the return value.
      /// </summary>
      public int executeUdp( string aP0_ParmCodIdiomaMarcDe ,
                             string aP1_ParmCodIdiomaMarcPara )
      {
         execute(aP0_ParmCodIdiomaMarcDe, aP1_ParmCodIdiomaMarcPara, out aP2_ParmQtdDocumentosAlterados);
         return AV10ParmQtdDocumentosAlterados ;
      }

      /// <summary>
      /// Runs the work on a new instance on the thread pool, so this method returns before any row
      /// is read.
      /// </summary>
      public void executeSubmit( string aP0_ParmCodIdiomaMarcDe ,
                                 string aP1_ParmCodIdiomaMarcPara ,
                                 out int aP2_ParmQtdDocumentosAlterados )
      {
         deparaidiomasprocedimentocodigomarc objdeparaidiomasprocedimentocodigomarc;
         objdeparaidiomasprocedimentocodigomarc = new deparaidiomasprocedimentocodigomarc();
         objdeparaidiomasprocedimentocodigomarc.AV8ParmCodIdiomaMarcDe = aP0_ParmCodIdiomaMarcDe;
         objdeparaidiomasprocedimentocodigomarc.AV9ParmCodIdiomaMarcPara = aP1_ParmCodIdiomaMarcPara;
         objdeparaidiomasprocedimentocodigomarc.AV10ParmQtdDocumentosAlterados = 0 ;
         objdeparaidiomasprocedimentocodigomarc.context.SetSubmitInitialConfig(context);
         objdeparaidiomasprocedimentocodigomarc.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objdeparaidiomasprocedimentocodigomarc));
         aP2_ParmQtdDocumentosAlterados=this.AV10ParmQtdDocumentosAlterados;
      }

      /// <summary>
      /// Exceptions from a queued run are written to the event log and not rethrown, so the
      /// submitting caller never sees them.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((deparaidiomasprocedimentocodigomarc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV38IndDebug = false;
         AV10ParmQtdDocumentosAlterados = 0 ;
         // The flag gates each step in turn: once a check clears it, the later blocks are skipped
         // and only cleanup runs.
         AV39IndProssegueFluxo = true;
         if ( AV39IndProssegueFluxo )
         {
            // A null, empty or all-blank source code stops the run, and the count stays 0.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParmCodIdiomaMarcDe)) )
            {
               AV39IndProssegueFluxo = false;
            }
         }
         if ( AV39IndProssegueFluxo )
         {
            // Identical source and target codes would change nothing, so the run stops with a
            // count of 0.
            if ( StringUtil.StrCmp(AV8ParmCodIdiomaMarcDe, AV9ParmCodIdiomaMarcPara) == 0 )
            {
               AV39IndProssegueFluxo = false;
            }
         }
         if ( AV39IndProssegueFluxo )
         {
            /* Using cursor P01PL2 */
            pr_default.execute(0);
            // Reads each TAG008 row, in DocNro order, until the cursor status becomes 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A93CmdCodSist = P01PL2_A93CmdCodSist[0];
               A427CmdValComp = P01PL2_A427CmdValComp[0];
               A5DocNro = P01PL2_A5DocNro[0];
               // Trimming, appending 40 spaces and cutting at 40 gives exactly 40 characters: "pt"
               // becomes "pt" followed by 38 spaces.
               AV11ValCampo008 = StringUtil.Trim( A427CmdValComp) + StringUtil.Space( 40);
               AV11ValCampo008 = StringUtil.Substring( AV11ValCampo008, 1, 40);
               new desfrangalhacampo008dedocumento(context ).execute(  A5DocNro,  AV11ValCampo008, out  AV44SdtRolEntradasCampo008) ;
               // Item uses a 1-based index, so 06 is the sixth entry. Only the first three
               // characters of its Chave are compared.
               AV13CodIdioma = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV44SdtRolEntradasCampo008.Item(06)).gxTpr_Chave, 1, 3);
               if ( StringUtil.StrCmp(AV13CodIdioma, AV8ParmCodIdiomaMarcDe) == 0 )
               {
                  if ( AV38IndDebug )
                  {
                     GX_msglist.addItem("Ops... o idioma marc é igual ");
                  }
                  // The 1-based pieces are characters 1 to 35, then the target padded to 3
                  // characters ("en" becomes "en "), then up to 112 characters starting at 39.
                  // This caps the result at 150, the size of the update parameter.
                  A427CmdValComp = StringUtil.Substring( A427CmdValComp, 1, 35) + StringUtil.PadR( AV9ParmCodIdiomaMarcPara, 3, " ") + StringUtil.Substring( A427CmdValComp, 39, 112);
                  AV41SdtItemDocumentosAlterados = new SdtSdtTrabalhoComEntidadesSimples(context);
                  AV41SdtItemDocumentosAlterados.gxTpr_Numero = A5DocNro;
                  AV40SdtRolDocumentosAlterados.Add(AV41SdtItemDocumentosAlterados, 0);
                  // Counts matching rows, so one document is counted once for each matching row it
                  // has.
                  AV10ParmQtdDocumentosAlterados = (int)(AV10ParmQtdDocumentosAlterados+1);
               }
               /* Using cursor P01PL3 */
               pr_default.execute(1, new Object[] {A427CmdValComp, A5DocNro, A93CmdCodSist});
               pr_default.close(1);
               // Marks T0044 as updated in the smart cache after each write.
               dsDefault.SmartCacheProvider.SetUpdated("T0044") ;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Second pass runs only after cursor 0 is closed and goes over the recorded documents
            // in the order they were added, starting at index 1.
            AV48GXV1 = 1;
            while ( AV48GXV1 <= AV40SdtRolDocumentosAlterados.Count )
            {
               AV41SdtItemDocumentosAlterados = ((SdtSdtTrabalhoComEntidadesSimples)AV40SdtRolDocumentosAlterados.Item(AV48GXV1));
               AV42DocNro = AV41SdtItemDocumentosAlterados.gxTpr_Numero;
               AV43Conteudo = "";
               // Each document is passed with the fixed arguments "041" and "a" and an empty
               // content string.
               new pmap079(context ).execute(  AV42DocNro,  "041",  "a",  AV43Conteudo) ;
               AV48GXV1 = (int)(AV48GXV1+1);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Every update from the loop is committed here in one step, before the cursors are
         // closed.
         context.CommitDataStores("deparaidiomasprocedimentocodigomarc",pr_default);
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
         P01PL2_A93CmdCodSist = new string[] {""} ;
         P01PL2_A427CmdValComp = new string[] {""} ;
         P01PL2_A5DocNro = new int[1] ;
         A93CmdCodSist = "";
         A427CmdValComp = "";
         AV11ValCampo008 = "";
         AV44SdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         AV13CodIdioma = "";
         AV41SdtItemDocumentosAlterados = new SdtSdtTrabalhoComEntidadesSimples(context);
         AV40SdtRolDocumentosAlterados = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         AV43Conteudo = "";
         // The three arrays must stay in this order, because getResults fills buf[0], buf[1] and
         // buf[2] for cursor 0. Cursor 1 returns no columns.
         pr_default = new DataStoreProvider(context, new deparaidiomasprocedimentocodigomarc__default(),
            new Object[][] {
                new Object[] {
               P01PL2_A93CmdCodSist, P01PL2_A427CmdValComp, P01PL2_A5DocNro
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV10ParmQtdDocumentosAlterados ;
      private int A5DocNro ;
      private int AV48GXV1 ;
      private int AV42DocNro ;
      private string AV8ParmCodIdiomaMarcDe ;
      private string AV9ParmCodIdiomaMarcPara ;
      private string scmdbuf ;
      private string A93CmdCodSist ;
      private string A427CmdValComp ;
      private string AV11ValCampo008 ;
      private string AV13CodIdioma ;
      private bool AV38IndDebug ;
      private bool AV39IndProssegueFluxo ;
      private string AV43Conteudo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01PL2_A93CmdCodSist ;
      private string[] P01PL2_A427CmdValComp ;
      private int[] P01PL2_A5DocNro ;
      private int aP2_ParmQtdDocumentosAlterados ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV40SdtRolDocumentosAlterados ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV44SdtRolEntradasCampo008 ;
      private SdtSdtTrabalhoComEntidadesSimples AV41SdtItemDocumentosAlterados ;
   }

   public class deparaidiomasprocedimentocodigomarc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are static and are built only on the first call, then shared by every
       // instance.
       if ( def == null )
       {
          Object[] prmP01PL2;
          prmP01PL2 = new Object[] {
          };
          Object[] prmP01PL3;
          prmP01PL3 = new Object[] {
          new Object[] {"CmdValComp",GXType.NVarChar,150,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"CmdCodSist",GXType.NVarChar,6,0}
          };
          // Cursor 0 selects TAG008 rows with FOR UPDATE NOWAIT, so the rows are locked while they
          // are read. Cursor 1 writes CmdValComp back by DocNro and CmdCodSist.
          def= new CursorDef[] {
              new CursorDef("P01PL2", "SELECT CmdCodSist, CmdValComp, DocNro FROM T0044 WHERE CmdCodSist = 'TAG008' ORDER BY DocNro, CmdCodSist  FOR UPDATE OF CmdValComp NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01PL2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01PL3", "UPDATE T0044 SET CmdValComp=:CmdValComp  WHERE DocNro = :DocNro AND CmdCodSist = :CmdCodSist", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01PL3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read at length 6 and column 2 at length 150, matching the sizes
             // declared for the update parameters.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((string[]) buf[1])[0] = rslt.getString(2, 150);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
    }
 }

 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    switch ( cursor )
    {
          case 1 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameter(2, (int)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             return;
    }
 }

}
}
