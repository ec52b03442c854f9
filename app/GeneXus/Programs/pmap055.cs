/*
 * Reports whether an entity exists, given a two-letter type code and an entity code. The answer is
 * "S" when a matching row or table entry is found and "N" otherwise. A caller runs execute (or
 * executeUdp / executeSubmit), which stores the inputs and calls initialize to build the
 * one-element result buffers and the data store provider. executePrivate then converts the code to
 * a number and runs only the cursor that matches the type code; for types T1 through TF it asks
 * validatabelagenerica instead. pmap055__default supplies the SQL for each cursor, binds its
 * single key parameter and copies the fetched columns into those buffers.
 */
using GeneXus;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Grpc;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Session;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Threading;
namespace GeneXus.Programs {
   public class pmap055 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and sets
      /// IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public pmap055( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, and IsMain is false so that cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pmap055( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The output is seeded with an empty string, and initialize must
      /// run before executePrivate because it creates pr_default and the fetch buffers.
      /// </summary>
      public void execute( string aP0_ScdTipEnti ,
                           string aP1_ScdCodEnti ,
                           out string aP2_IndExiste )
      {
         this.AV9ScdTipEnti = aP0_ScdTipEnti;
         this.AV8ScdCodEnti = aP1_ScdCodEnti;
         this.AV12IndExiste = "" ;
         initialize();
         executePrivate();
         aP2_IndExiste=this.AV12IndExiste;
      }

      /// <summary>
      /// Runs execute and returns the result as a value, so a caller needs no out variable.
      /// </summary>
      public string executeUdp( string aP0_ScdTipEnti ,
                                string aP1_ScdCodEnti )
      {
         execute(aP0_ScdTipEnti, aP1_ScdCodEnti, out aP2_IndExiste);
         return AV12IndExiste ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread, using a fresh instance whose context takes its
      /// submit configuration from this instance's context.
      /// </summary>
      public void executeSubmit( string aP0_ScdTipEnti ,
                                 string aP1_ScdCodEnti ,
                                 out string aP2_IndExiste )
      {
         pmap055 objpmap055;
         objpmap055 = new pmap055();
         objpmap055.AV9ScdTipEnti = aP0_ScdTipEnti;
         objpmap055.AV8ScdCodEnti = aP1_ScdCodEnti;
         objpmap055.AV12IndExiste = "" ;
         objpmap055.context.SetSubmitInitialConfig(context);
         objpmap055.initialize();
         // PropagateCulture wraps the callback so the worker runs under the caller's culture
         // settings; the new instance is passed as the state object that executePrivateCatch casts
         // back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap055);
         aP2_IndExiste=this.AV12IndExiste;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pmap055)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // For example "123" becomes 123. This numeric form is the parameter for every cursor
         // except the one used for type "ID".
         AV10CodEntiNum = (int)(NumberUtil.Val( AV8ScdCodEnti, "."));
         // Defaulting to "N" before any lookup means an unrecognised type code, or a lookup that
         // finds no row, reports "N".
         AV12IndExiste = "N";
         // Each branch compares the type code with a different literal, and none of these literals
         // falls in the T1–TF range, so at most one lookup runs per call.
         if ( StringUtil.StrCmp(AV9ScdTipEnti, "ED") == 0 )
         {
            /* Using cursor P00VK2 */
            pr_default.execute(0, new Object[] {AV10CodEntiNum});
            // The loop body runs only while the cursor status is not 101, so no row leaves the
            // result at "N".
            while ( (pr_default.getStatus(0) != 101) )
            {
               A43EdiNro = P00VK2_A43EdiNro[0];
               A561EdiNomComp = P00VK2_A561EdiNomComp[0];
               // Finding a row is enough; the copied key and description are never used after this
               // point.
               AV12IndExiste = "S";
               // Only the first row matters, so the loop exits after one pass and the cursor is
               // closed right away.
               if (true) break;
            }
            // Each branch closes its own cursor index so that a later call can execute the same
            // cursor again.
            pr_default.close(0);
         }
         if ( StringUtil.StrCmp(AV9ScdTipEnti, "AT") == 0 )
         {
            /* Using cursor P00VK3 */
            pr_default.execute(1, new Object[] {AV10CodEntiNum});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A255AtdNro = P00VK3_A255AtdNro[0];
               A380AtdDesIden = P00VK3_A380AtdDesIden[0];
               AV12IndExiste = "S";
               if (true) break;
            }
            pr_default.close(1);
         }
         if ( StringUtil.StrCmp(AV9ScdTipEnti, "AU") == 0 )
         {
            /* Using cursor P00VK4 */
            pr_default.execute(2, new Object[] {AV10CodEntiNum});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A41AutNro = P00VK4_A41AutNro[0];
               A386AutNom = P00VK4_A386AutNom[0];
               AV12IndExiste = "S";
               if (true) break;
            }
            pr_default.close(2);
         }
         // The remaining numeric branches follow the same pattern, each with its own cursor index
         // from 3 to 8.
         if ( StringUtil.StrCmp(AV9ScdTipEnti, "PC") == 0 )
         {
            /* Using cursor P00VK5 */
            pr_default.execute(3, new Object[] {AV10CodEntiNum});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A45PchNro = P00VK5_A45PchNro[0];
               A465PchDes = P00VK5_A465PchDes[0];
               AV12IndExiste = "S";
               if (true) break;
            }
            pr_default.close(3);
         }
         if ( StringUtil.StrCmp(AV9ScdTipEnti, "PE") == 0 )
         {
            /* Using cursor P00VK6 */
            pr_default.execute(4, new Object[] {AV10CodEntiNum});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A9PerNro = P00VK6_A9PerNro[0];
               A794PerDesAbre = P00VK6_A794PerDesAbre[0];
               AV12IndExiste = "S";
               if (true) break;
            }
            pr_default.close(4);
         }
         if ( StringUtil.StrCmp(AV9ScdTipEnti, "FU") == 0 )
         {
            /* Using cursor P00VK7 */
            pr_default.execute(5, new Object[] {AV10CodEntiNum});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A42FunCod = P00VK7_A42FunCod[0];
               A652FunDesAbre = P00VK7_A652FunDesAbre[0];
               AV12IndExiste = "S";
               if (true) break;
            }
            pr_default.close(5);
         }
         if ( StringUtil.StrCmp(AV9ScdTipEnti, "ID") == 0 )
         {
            // Only the first three characters (1-based) are used, matching the three-character
            // Char parameter that cursor 6 is declared with. For example "POR1" is looked up as
            // "POR".
            AV13IdiCod = StringUtil.Substring( AV8ScdCodEnti, 1, 3);
            /* Using cursor P00VK8 */
            pr_default.execute(6, new Object[] {AV13IdiCod});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A2IdiCod = P00VK8_A2IdiCod[0];
               A668IdiDes = P00VK8_A668IdiDes[0];
               AV12IndExiste = "S";
               if (true) break;
            }
            pr_default.close(6);
         }
         if ( StringUtil.StrCmp(AV9ScdTipEnti, "LP") == 0 )
         {
            /* Using cursor P00VK9 */
            pr_default.execute(7, new Object[] {AV10CodEntiNum});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A6LpuCod = P00VK9_A6LpuCod[0];
               A694LpuNom = P00VK9_A694LpuNom[0];
               AV12IndExiste = "S";
               if (true) break;
            }
            pr_default.close(7);
         }
         // Types "AR" and "DC" share cursor 8, so both are checked against the same DocNro key.
         if ( ( ( StringUtil.StrCmp(AV9ScdTipEnti, "AR") == 0 ) || ( StringUtil.StrCmp(AV9ScdTipEnti, "DC") == 0 ) ) )
         {
            /* Using cursor P00VK10 */
            pr_default.execute(8, new Object[] {AV10CodEntiNum});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A5DocNro = P00VK10_A5DocNro[0];
               A506DocInd1 = P00VK10_A506DocInd1[0];
               AV12IndExiste = "S";
               if (true) break;
            }
            pr_default.close(8);
         }
         // This is a StringUtil.StrCmp range check: "T1", "T5" and "TA" fall inside, "TG" and a
         // bare "T" do not, and a longer code such as "T10" also falls inside.
         if ( ( ( StringUtil.StrCmp(AV9ScdTipEnti, "T1") >= 0 ) && ( StringUtil.StrCmp(AV9ScdTipEnti, "TF") <= 0 ) ) )
         {
            AV14TgeCodTabela = "TCOMPCATVL";
            // The key is the trimmed type code followed by the number zero-padded to six digits.
            // For example type "T3" with code 45 gives Str "      45", trimmed to "45", padded to
            // "000045", so the key is "T3000045".
            AV15TgeCodChave = StringUtil.Trim( AV9ScdTipEnti) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10CodEntiNum), 8, 0)), 6, "0");
            AV16NomeTabela = "Tabela complementar " + AV9ScdTipEnti;
            // The generic table check reports through AV17TemErro; Gx_msg receives its message but
            // is not read here.
            new validatabelagenerica(context ).execute(  AV14TgeCodTabela,  AV15TgeCodChave,  AV16NomeTabela, out  AV17TemErro, out  Gx_msg) ;
            // Only an explicit "N" for the error flag counts as found; any other value leaves the
            // result at "N".
            if ( StringUtil.StrCmp(AV17TemErro, "N") == 0 )
            {
               AV12IndExiste = "S";
            }
         }
         // Cleanup runs at the end of every execution, including the thread-pool path.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context (IsMain), then
      /// calls exitApplication.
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
      /// Each fetch buffer is a one-element array, because the provider writes the current row into
      /// index 0 of the arrays registered for that cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00VK2_A43EdiNro = new int[1] ;
         P00VK2_A561EdiNomComp = new string[] {""} ;
         A561EdiNomComp = "";
         P00VK3_A255AtdNro = new int[1] ;
         P00VK3_A380AtdDesIden = new string[] {""} ;
         A380AtdDesIden = "";
         P00VK4_A41AutNro = new int[1] ;
         P00VK4_A386AutNom = new string[] {""} ;
         A386AutNom = "";
         P00VK5_A45PchNro = new int[1] ;
         P00VK5_A465PchDes = new string[] {""} ;
         A465PchDes = "";
         P00VK6_A9PerNro = new int[1] ;
         P00VK6_A794PerDesAbre = new string[] {""} ;
         A794PerDesAbre = "";
         P00VK7_A42FunCod = new short[1] ;
         P00VK7_A652FunDesAbre = new string[] {""} ;
         A652FunDesAbre = "";
         AV13IdiCod = "";
         P00VK8_A2IdiCod = new string[] {""} ;
         P00VK8_A668IdiDes = new string[] {""} ;
         A2IdiCod = "";
         A668IdiDes = "";
         P00VK9_A6LpuCod = new int[1] ;
         P00VK9_A694LpuNom = new string[] {""} ;
         A694LpuNom = "";
         P00VK10_A5DocNro = new int[1] ;
         P00VK10_A506DocInd1 = new string[] {""} ;
         A506DocInd1 = "";
         AV14TgeCodTabela = "";
         AV15TgeCodChave = "";
         AV16NomeTabela = "";
         AV17TemErro = "";
         Gx_msg = "";
         // The order of the nested arrays must match the cursor indexes 0–8 used in executePrivate
         // and the cases in getResults. For example, the third group is filled by cursor 2 and
         // read after pr_default.execute(2, ...).
         pr_default = new DataStoreProvider(context, new pmap055__default(),
            new Object[][] {
                new Object[] {
               P00VK2_A43EdiNro, P00VK2_A561EdiNomComp
               }
               , new Object[] {
               P00VK3_A255AtdNro, P00VK3_A380AtdDesIden
               }
               , new Object[] {
               P00VK4_A41AutNro, P00VK4_A386AutNom
               }
               , new Object[] {
               P00VK5_A45PchNro, P00VK5_A465PchDes
               }
               , new Object[] {
               P00VK6_A9PerNro, P00VK6_A794PerDesAbre
               }
               , new Object[] {
               P00VK7_A42FunCod, P00VK7_A652FunDesAbre
               }
               , new Object[] {
               P00VK8_A2IdiCod, P00VK8_A668IdiDes
               }
               , new Object[] {
               P00VK9_A6LpuCod, P00VK9_A694LpuNom
               }
               , new Object[] {
               P00VK10_A5DocNro, P00VK10_A506DocInd1
               }
            }
         );
         // Clears the context error code so that errors left from an earlier run are not reported
         // for this one.
         context.Gx_err = 0;
      }

      private string A561EdiNomComp ;
      private string A380AtdDesIden ;
      private string A386AutNom ;
      private string A465PchDes ;
      private string A794PerDesAbre ;
      private string A652FunDesAbre ;
      private string AV13IdiCod ;
      private string A2IdiCod ;
      private string A668IdiDes ;
      private string A694LpuNom ;
      private string A506DocInd1 ;
      private string AV14TgeCodTabela ;
      private string AV15TgeCodChave ;
      private string AV16NomeTabela ;
      private string AV17TemErro ;
      private string Gx_msg ;
      private string scmdbuf ;
      private int A43EdiNro ;
      /// <summary>
      /// Numeric form of the entity code, used as the key for every numeric cursor and for building
      /// the key for the T1–TF table check.
      /// </summary>
      private int AV10CodEntiNum ;
      private int A255AtdNro ;
      private int A41AutNro ;
      private int A45PchNro ;
      private int A9PerNro ;
      private int A6LpuCod ;
      private int A5DocNro ;
      private short A42FunCod ;
      private string AV9ScdTipEnti ;
      private string AV8ScdCodEnti ;
      /// <summary>
      /// The result flag: "N" by default, "S" once any lookup succeeds, and "" before execution
      /// starts.
      /// </summary>
      private string AV12IndExiste ;
      /// <summary>
      /// The provider that runs the cursors defined by pmap055__default and fills the P00VK
      /// buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P00VK2_A43EdiNro ;
      private string[] P00VK2_A561EdiNomComp ;
      private int[] P00VK3_A255AtdNro ;
      private string[] P00VK3_A380AtdDesIden ;
      private int[] P00VK4_A41AutNro ;
      private string[] P00VK4_A386AutNom ;
      private int[] P00VK5_A45PchNro ;
      private string[] P00VK5_A465PchDes ;
      private int[] P00VK6_A9PerNro ;
      private string[] P00VK6_A794PerDesAbre ;
      private short[] P00VK7_A42FunCod ;
      private string[] P00VK7_A652FunDesAbre ;
      private string[] P00VK8_A2IdiCod ;
      private string[] P00VK8_A668IdiDes ;
      private int[] P00VK9_A6LpuCod ;
      private string[] P00VK9_A694LpuNom ;
      private int[] P00VK10_A5DocNro ;
      private string[] P00VK10_A506DocInd1 ;
      private string aP2_IndExiste ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies the cursor definitions and the column and parameter mapping that pr_default uses for
   /// each cursor index.
   /// </summary>
   public class pmap055__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds one ForEachCursor per definition; a cursor's position in this array is the index
      /// passed to pr_default.execute and getStatus.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first call and then shared by every instance of
    /// this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check is what limits construction to the first call; later calls return straight
       // away.
       if ( def == null )
       {
          Object[] prmP00VK2;
          // Each parameter list declares one input with its name, type, length and decimals.
          // Numeric keys are Int32 with 8 digits; the language code is Char with length 3.
          prmP00VK2 = new Object[] {
          new Object[] {"AV10CodEntiNum",GXType.Int32,8,0}
          };
          Object[] prmP00VK3;
          prmP00VK3 = new Object[] {
          new Object[] {"AV10CodEntiNum",GXType.Int32,8,0}
          };
          Object[] prmP00VK4;
          prmP00VK4 = new Object[] {
          new Object[] {"AV10CodEntiNum",GXType.Int32,8,0}
          };
          Object[] prmP00VK5;
          prmP00VK5 = new Object[] {
          new Object[] {"AV10CodEntiNum",GXType.Int32,8,0}
          };
          Object[] prmP00VK6;
          prmP00VK6 = new Object[] {
          new Object[] {"AV10CodEntiNum",GXType.Int32,8,0}
          };
          Object[] prmP00VK7;
          prmP00VK7 = new Object[] {
          new Object[] {"AV10CodEntiNum",GXType.Int32,8,0}
          };
          Object[] prmP00VK8;
          prmP00VK8 = new Object[] {
          new Object[] {"AV13IdiCod",GXType.Char,3,0}
          };
          Object[] prmP00VK9;
          prmP00VK9 = new Object[] {
          new Object[] {"AV10CodEntiNum",GXType.Int32,8,0}
          };
          Object[] prmP00VK10;
          prmP00VK10 = new Object[] {
          new Object[] {"AV10CodEntiNum",GXType.Int32,8,0}
          };
          // Each query selects a key and one descriptive column from a single table, filtered by
          // equality on the key and ordered by it, so at most the rows sharing that key are
          // returned.
          def= new CursorDef[] {
              new CursorDef("P00VK2", "SELECT EdiNro, EdiNomComp FROM pet002 WHERE EdiNro = :AV10CodEntiNum ORDER BY EdiNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VK2,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00VK3", "SELECT AtdNro, AtdDesIden FROM MAT013 WHERE AtdNro = :AV10CodEntiNum ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VK3,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00VK4", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV10CodEntiNum ORDER BY AutNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VK4,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00VK5", "SELECT PchNro, PchDes FROM T0032 WHERE PchNro = :AV10CodEntiNum ORDER BY PchNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VK5,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00VK6", "SELECT PerNro, PerDesAbre FROM pet001 WHERE PerNro = :AV10CodEntiNum ORDER BY PerNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VK6,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00VK7", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV10CodEntiNum ORDER BY FunCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VK7,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00VK8", "SELECT IdiCod, IdiDes FROM T0002 WHERE IdiCod = :AV13IdiCod ORDER BY IdiCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VK8,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00VK9", "SELECT LpuCod, LpuNom FROM T0046 WHERE LpuCod = :AV10CodEntiNum ORDER BY LpuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VK9,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P00VK10", "SELECT DocNro, DocInd1 FROM T0008 WHERE DocNro = :AV10CodEntiNum ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VK10,1, GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the registered buffers: buf[0] gets column 1 (the key) and
    /// buf[1] gets column 2 (the description), read with the length given per case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 reads an int key and a description of up to 100 characters; the other
             // cases differ only in key type and length.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 200);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 250);
                return;
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                return;
             // Cursor 5 reads its key as a short, matching the short[] buffer P00VK7_A42FunCod and
             // the short field A42FunCod.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                return;
             // Cursor 6 reads both columns as text, a three-character language code and a
             // 30-character description.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 7 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
             case 8 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                return;
       }
    }

    /// <summary>
    /// Binds parms[0] as parameter 1 of the cursor's statement; parms is the Object array passed to
    /// pr_default.execute.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Only cursor 6 binds a character value (the three-character code); every other case
             // casts to int, so it must receive an int.
             case 6 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 7 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 8 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
