/*
 * Seeds table gst001 with a fixed list of permission codes. executePrivate fills three parallel
 * arrays with a code, a description and a category letter for each entry, then walks the first 46
 * entries. For each code it runs a locking select: when a row exists its category is updated, and
 * otherwise a new row is inserted. cleanup then commits all changes at once and closes connections
 * only when this instance created its own context. The helper class cargadireitos__default
 * supplies the three SQL statements, binds their parameters by cursor index and copies selected
 * columns into the buffers that initialize registers, so initialize must run before
 * executePrivate.
 */
namespace GeneXus.Programs
{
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
   /// Creates or updates the standard list of 46 staff permissions in gst001. A code that already
   /// exists gets only its category refreshed. A missing code is inserted with its description and
   /// category.
   /// </summary>
   public class cargadireitos : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds a new context and loads the data
      /// stores, and IsMain set to true makes cleanup close the connections at the end.
      /// </summary>
      public cargadireitos( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain set
      /// to false means cleanup still commits but leaves the caller's connections open.
      /// </summary>
      public cargadireitos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. initialize must come first because it creates the arrays and the data
      /// store provider that executePrivate uses.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance with its own new context, copies the submit settings from the
      /// current context, initializes it and queues its executePrivate on a thread pool thread. The
      /// method returns at once without waiting for the list to be processed.
      /// </summary>
      public void executeSubmit( )
      {
         cargadireitos objcargadireitos;
         objcargadireitos = new cargadireitos();
         objcargadireitos.context.SetSubmitInitialConfig(context);
         objcargadireitos.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcargadireitos);
      }

      /// <summary>
      /// An exception on the background thread is caught and written to the event log under
      /// "Design". It is not passed back to the code that called executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cargadireitos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Fills the list, processes it and ends by calling cleanup itself. That way, both execute
      /// and the queued path commit and release resources in the same way.
      /// </summary>
      void executePrivate( )
      {
         // The three arrays are blanked again here even though initialize already did it. Any slot
         // not filled below therefore stays empty.
         GX_I = 1;
         while ( GX_I <= 300 )
         {
            AV11CfgCod[GX_I-1] = "";
            GX_I++;
         }
         GX_I = 1;
         while ( GX_I <= 300 )
         {
            AV12CfgDesCont[GX_I-1] = "";
            GX_I++;
         }
         GX_I = 1;
         while ( GX_I <= 300 )
         {
            AV13DirCategoria[GX_I-1] = "";
            GX_I++;
         }
         // Each index i ties together three things: a code, its description and its category
         // letter. All three arrays must be edited in step, and the loop bound of 46 must match
         // the number of filled entries.
         AV11CfgCod[0] = "DIR0001";
         AV12CfgDesCont[0] = "Configurar sistema";
         AV13DirCategoria[0] = "A";
         AV11CfgCod[1] = "DIR0002";
         AV12CfgDesCont[1] = "Visualizar cadastro leitores";
         AV13DirCategoria[1] = "C";
         AV11CfgCod[2] = "DIR0003";
         AV12CfgDesCont[2] = "Modificar tabelas complementares";
         AV13DirCategoria[2] = "B";
         AV11CfgCod[3] = "DIR0004";
         AV12CfgDesCont[3] = "Executar empréstimos normais";
         AV13DirCategoria[3] = "C";
         AV11CfgCod[4] = "DIR0005";
         AV12CfgDesCont[4] = "Executar empréstimos especiais";
         AV13DirCategoria[4] = "C";
         AV11CfgCod[5] = "DIR0006";
         AV12CfgDesCont[5] = "Funções especiais com penalidades";
         AV13DirCategoria[5] = "C";
         AV11CfgCod[6] = "DIR0007";
         AV12CfgDesCont[6] = "Modificar leitores";
         AV13DirCategoria[6] = "C";
         AV11CfgCod[7] = "DIR0008";
         AV12CfgDesCont[7] = "Configurar empréstimos";
         AV13DirCategoria[7] = "C";
         AV11CfgCod[8] = "DIR0009";
         AV12CfgDesCont[8] = "Modificar editoras e periódicos";
         AV13DirCategoria[8] = "B";
         AV11CfgCod[9] = "DIR0010";
         AV12CfgDesCont[9] = "Emitir relatórios administrativos";
         AV13DirCategoria[9] = "B";
         AV11CfgCod[10] = "DIR0011";
         AV12CfgDesCont[10] = "Eliminar leitores";
         AV13DirCategoria[10] = "C";
         AV11CfgCod[11] = "DIR0012";
         AV12CfgDesCont[11] = "Modificar assinaturas de periódicos";
         AV13DirCategoria[11] = "D";
         AV11CfgCod[12] = "DIR0013";
         AV12CfgDesCont[12] = "Receber fascículos";
         AV13DirCategoria[12] = "D";
         AV11CfgCod[13] = "DIR0014";
         AV12CfgDesCont[13] = "Baixar pagamentos de periódicos";
         AV13DirCategoria[13] = "D";
         AV11CfgCod[14] = "DIR0015";
         AV12CfgDesCont[14] = "Modificar roteiro circulação periódicos";
         AV13DirCategoria[14] = "D";
         AV11CfgCod[15] = "DIR0016";
         AV12CfgDesCont[15] = "Usar módulo aquisições";
         AV13DirCategoria[15] = "E";
         AV11CfgCod[16] = "DIR0017";
         AV12CfgDesCont[16] = "Executar renovações nos empréstimos";
         AV13DirCategoria[16] = "C";
         AV11CfgCod[17] = "DIR0018";
         AV12CfgDesCont[17] = "Acessar estrutura MARC";
         AV13DirCategoria[17] = "B";
         AV11CfgCod[18] = "DIR0019";
         AV12CfgDesCont[18] = "Modificar relacionamento acadêmico";
         AV13DirCategoria[18] = "B";
         AV11CfgCod[19] = "DIR0020";
         AV12CfgDesCont[19] = "Modificar reservas";
         AV13DirCategoria[19] = "C";
         AV11CfgCod[20] = "DIR0021";
         AV12CfgDesCont[20] = "Gravar senha para fornecedor";
         AV13DirCategoria[20] = "E";
         AV11CfgCod[21] = "DIR0022";
         AV12CfgDesCont[21] = "Visualizar documentos";
         AV13DirCategoria[21] = "B";
         AV11CfgCod[22] = "DIR0023";
         AV12CfgDesCont[22] = "Modificar documentos";
         AV13DirCategoria[22] = "B";
         AV11CfgCod[23] = "DIR0024";
         AV12CfgDesCont[23] = "Modificar exemplares";
         AV13DirCategoria[23] = "B";
         AV11CfgCod[24] = "DIR0025";
         AV12CfgDesCont[24] = "Executar inventário físico";
         AV13DirCategoria[24] = "B";
         AV11CfgCod[25] = "DIR0026";
         AV12CfgDesCont[25] = "Importar registros MARC";
         AV13DirCategoria[25] = "B";
         AV11CfgCod[26] = "DIR0027";
         AV12CfgDesCont[26] = "Efetuar baixa normal de penalidades";
         AV13DirCategoria[26] = "C";
         AV11CfgCod[27] = "DIR0028";
         AV12CfgDesCont[27] = "Registrar consultas na mesa";
         AV13DirCategoria[27] = "F";
         AV11CfgCod[28] = "DIR0029";
         AV12CfgDesCont[28] = "Modificar autoridades";
         AV13DirCategoria[28] = "B";
         AV11CfgCod[29] = "DIR0030";
         AV12CfgDesCont[29] = "Inserir vínculos";
         AV13DirCategoria[29] = "B";
         AV11CfgCod[30] = "DIR0031";
         AV12CfgDesCont[30] = "Substituir vínculos";
         AV13DirCategoria[30] = "B";
         AV11CfgCod[31] = "DIR0032";
         AV12CfgDesCont[31] = "Eliminar vínculos";
         AV13DirCategoria[31] = "B";
         AV11CfgCod[32] = "DIR0033";
         AV12CfgDesCont[32] = "Baixar registro de suspensão por atraso";
         AV13DirCategoria[32] = "C";
         AV11CfgCod[33] = "DIR0034";
         AV12CfgDesCont[33] = "Consultar situação leitor (nada consta)";
         AV13DirCategoria[33] = "C";
         AV11CfgCod[34] = "DIR0035";
         AV12CfgDesCont[34] = "Usar gestão de doações";
         AV13DirCategoria[34] = "G";
         AV11CfgCod[35] = "DIR0036";
         AV12CfgDesCont[35] = "Usar controle de arquivos";
         AV13DirCategoria[35] = "I";
         AV11CfgCod[36] = "DIR0037";
         AV12CfgDesCont[36] = "Baixa de exemplares em lote";
         AV13DirCategoria[36] = "B";
         AV11CfgCod[37] = "DIR0038";
         AV12CfgDesCont[37] = "Modificar mensagens";
         AV13DirCategoria[37] = "A";
         AV11CfgCod[38] = "DIR0039";
         AV12CfgDesCont[38] = "Integrar penalidade com financeiro";
         AV13DirCategoria[38] = "C";
         AV11CfgCod[39] = "DIR0040";
         AV12CfgDesCont[39] = "Criar e manter enquetes";
         AV13DirCategoria[39] = "H";
         AV11CfgCod[40] = "DIR0041";
         AV12CfgDesCont[40] = "Baixar ou eliminar exemplares";
         AV13DirCategoria[40] = "B";
         AV11CfgCod[41] = "DIR0042";
         AV12CfgDesCont[41] = "Gerenciar contatos sobre o sistema";
         AV13DirCategoria[41] = "J";
         AV11CfgCod[42] = "DIR0043";
         AV12CfgDesCont[42] = "Manutenção avançada cadastro leitores";
         AV13DirCategoria[42] = "C";
         AV11CfgCod[43] = "DIR0044";
         AV12CfgDesCont[43] = "Manutenção repositório institucional";
         AV13DirCategoria[43] = "B";
         AV11CfgCod[44] = "DIR0045";
         AV12CfgDesCont[44] = "Mudar senha dos leitores";
         AV13DirCategoria[44] = "C";
         AV11CfgCod[45] = "DIR0046";
         AV12CfgDesCont[45] = "Desbloquear leitores";
         AV13DirCategoria[45] = "C";
         // AV9i counts from 1, so each access subtracts 1 to reach the zero-based slot. For
         // example, AV9i = 46 reads index 45, "DIR0046".
         AV9i = 1;
         // The loop bound is hard-coded to 46. An entry added at index 46 or later would never be
         // processed unless this limit is raised.
         while ( AV9i <= 46 )
         {
            // The code is cut to 7 characters to match the NChar(7) DirCod column. For example,
            // "DIR0001" passes through unchanged.
            AV8DirCod = StringUtil.Substring( AV11CfgCod[AV9i-1], 1, 7);
            // Blank codes and the marker "SEMUSO" are skipped, so a slot can be retired without
            // shifting the indices of the entries after it.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8DirCod)) || ( StringUtil.StrCmp(AV8DirCod, "SEMUSO") == 0 ) ) )
            {
               // Reset for every code, so a match found for an earlier code cannot suppress the
               // insert for this one.
               AV10IndExiste = "N";
               /* Using cursor P003J2 */
               pr_default.execute(0, new Object[] {AV8DirCod});
               // The select locks the row with FOR UPDATE NOWAIT and expects at most one match.
               // The loop body handles the first row only and then breaks.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // These values come from getResults case 0, which writes into the buffer arrays
                  // registered for cursor 0 in initialize. Only slot 0 is ever used.
                  A182DirCod = P003J2_A182DirCod[0];
                  A472DirDes = P003J2_A472DirDes[0];
                  A473DirIndSegu = P003J2_A473DirIndSegu[0];
                  // An existing row has only its category overwritten. Its stored description is
                  // kept, even if it differs from the text in the list above.
                  A473DirIndSegu = AV13DirCategoria[AV9i-1];
                  // Marks the code as found, so the insert branch below is skipped for it.
                  AV10IndExiste = "S";
                  /* Using cursor P003J3 */
                  pr_default.execute(1, new Object[] {A473DirIndSegu, A182DirCod});
                  // Closed right after executing. The update returns no rows to read.
                  pr_default.close(1);
                  // gst001 is marked as changed so that cached reads of that table are refreshed.
                  dsDefault.SmartCacheProvider.SetUpdated("gst001") ;
                  break;
               }
               // The select cursor is closed whether or not a row was found, before any insert on
               // the same table is attempted.
               pr_default.close(0);
               // The insert happens only when no row was found. Running the routine twice
               // therefore creates no duplicates.
               if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
               {
                  // A new row takes its description from the list. DirDes is bound as NChar(40),
                  // and the longest text in the list, "Modificar roteiro circulação periódicos",
                  // has 39 characters, so it fits.
                  A182DirCod = AV8DirCod;
                  A472DirDes = AV12CfgDesCont[AV9i-1];
                  A473DirIndSegu = AV13DirCategoria[AV9i-1];
                  /* Using cursor P003J4 */
                  pr_default.execute(2, new Object[] {A182DirCod, A472DirDes, A473DirIndSegu});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("gst001") ;
                  // Status 1 from the insert is reported as a no-update error through Gx_err and
                  // Gx_emsg. The loop still carries on with the remaining codes.
                  if ( (pr_default.getStatus(2) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     // Each successful insert resets Gx_err to 0. After the loop, Gx_err therefore
                     // reflects only the outcome of the most recent insert.
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            // Advanced for every index, including blank or skipped slots, so the loop always ends
            // after index 46.
            AV9i++;
         }
         // Reached on both the synchronous and the queued path. Nothing in the loop commits, so
         // every change made above waits for this call.
         cleanup();
      }

      public override void cleanup( )
      {
         // All inserts and updates are committed together here, once the whole list has been
         // processed.
         context.CommitDataStores("cargadireitos", pr_default);
         CloseOpenCursors();
         // True only for an instance built with the parameterless constructor, including the one
         // executeSubmit creates.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Sets every field to an empty value and builds the data store provider. It must run before
      /// executePrivate, which reads the arrays and pr_default.
      /// </summary>
      public override void initialize( )
      {
         // Each array holds 300 slots, but only the first 46 are ever filled or read.
         AV11CfgCod = new string[300] ;
         GX_I = 1;
         while ( GX_I <= 300 )
         {
            AV11CfgCod[GX_I-1] = "";
            GX_I++;
         }
         AV12CfgDesCont = new string[300] ;
         GX_I = 1;
         while ( GX_I <= 300 )
         {
            AV12CfgDesCont[GX_I-1] = "";
            GX_I++;
         }
         AV13DirCategoria = new string[300] ;
         GX_I = 1;
         while ( GX_I <= 300 )
         {
            AV13DirCategoria[GX_I-1] = "";
            GX_I++;
         }
         AV8DirCod = "";
         AV10IndExiste = "";
         scmdbuf = "";
         P003J2_A182DirCod = new string[] {""} ;
         P003J2_A472DirDes = new string[] {""} ;
         P003J2_A473DirIndSegu = new string[] {""} ;
         A182DirCod = "";
         A472DirDes = "";
         A473DirIndSegu = "";
         Gx_emsg = "";
         // The provider maps cursor indexes 0, 1 and 2 to the helper's definitions in that order.
         // Only cursor 0 gets result buffers, and these are the same array objects read back after
         // each select. The update and insert cursors return nothing.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.cargadireitos__default(),
            new Object[][] {
                new Object[] {
               P003J2_A182DirCod, P003J2_A472DirDes, P003J2_A473DirIndSegu
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Starts at 0, so a run that inserts nothing reports no error.
         context.Gx_err = 0;
      }

      private int GX_INS91 ;
      /// <summary>
      /// Shared counter for the loops that blank the three arrays.
      /// </summary>
      private int GX_I ;
      /// <summary>
      /// Loop index from 1 to 47. It stays well within the range of a short.
      /// </summary>
      private short AV9i ;
      private string AV8DirCod ;
      /// <summary>
      /// Holds "N" or "S" to record whether the current code already has a row.
      /// </summary>
      private string AV10IndExiste ;
      private string scmdbuf ;
      /// <summary>
      /// Category letter written to DirIndSegu, which is bound as NChar(1).
      /// </summary>
      private string A473DirIndSegu ;
      private string Gx_emsg ;
      private string[] AV11CfgCod ;
      private string[] AV12CfgDesCont ;
      private string[] AV13DirCategoria ;
      private string[] P003J2_A182DirCod ;
      private string[] P003J2_A472DirDes ;
      private string[] P003J2_A473DirIndSegu ;
      /// <summary>
      /// Used here only to flag gst001 as updated in the smart cache after each write.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string A182DirCod ;
      private string A472DirDes ;
   }

   /// <summary>
   /// Gives the data store provider its SQL text, its parameter layout and the mapping between
   /// result columns and buffers for this procedure's three cursors.
   /// </summary>
   public class cargadireitos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array must match the indexes passed to pr_default.execute: 0 is the
      /// select loop, 1 is the update and 2 is the insert.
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
    /// Static and filled only when null, so the definitions are built once per process and shared
    /// by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions()
    {
      if ( def == null )
      {
         // Each parameter entry gives a name, a type, a length and a decimal count. The lengths 7,
         // 1 and 40 match the ones used to read the same columns in getResults.
         Object[] prmP003J2;
         prmP003J2 = new Object[] {
         new Object[] {"AV8DirCod",GXType.NChar,7,0}
         };
         Object[] prmP003J3;
         prmP003J3 = new Object[] {
         new Object[] {"DirIndSegu",GXType.NChar,1,0} ,
         new Object[] {"DirCod",GXType.NChar,7,0}
         };
         // The parameter order matches the column order in the VALUES list of P003J4, and
         // setParameters case 2 binds them in that same sequence.
         Object[] prmP003J4;
         prmP003J4 = new Object[] {
         new Object[] {"DirCod",GXType.NChar,7,0} ,
         new Object[] {"DirDes",GXType.NChar,40,0} ,
         new Object[] {"DirIndSegu",GXType.NChar,1,0}
         };
         // The cursor definitions are built once and kept in a static field shared by every
         // instance.
         def= new CursorDef[] {
             new CursorDef("P003J2", "SELECT DirCod, DirDes, DirIndSegu FROM gst001 WHERE DirCod = :AV8DirCod ORDER BY DirCod  FOR UPDATE OF DirIndSegu NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003J2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P003J3", "UPDATE gst001 SET DirIndSegu=:DirIndSegu  WHERE DirCod = :DirCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003J3)
            ,new CursorDef("P003J4", "INSERT INTO gst001(DirCod, DirDes, DirIndSegu) VALUES(:DirCod, :DirDes, :DirIndSegu)", GxErrorMask.GX_NOMASK,prmP003J4)
         };
      }
   }

   /// <summary>
   /// Only cursor 0 produces rows. Columns 1 to 3 are copied into slot 0 of the code, description
   /// and category buffers at lengths 7, 40 and 1. Any other cursor index falls through and changes
   /// nothing.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 7);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
      }
   }

   /// <summary>
   /// Parameters are bound by position, in the order of the parms array that executePrivate passes
   /// for each cursor.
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
            // For P003J3 the category is bound first and the code second, matching the
            // placeholders in "SET DirIndSegu=... WHERE DirCod=...". Swapping the arguments in
            // executePrivate would write the code into the category column.
            case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
            case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  return;
      }
   }

   }

}
