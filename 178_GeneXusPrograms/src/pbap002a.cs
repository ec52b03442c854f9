/*
 * Seeds the database with default rows. For each of several tables it uses a cursor to check
 * whether a row exists, and inserts a fixed default row only when the lookup returns nothing;
 * calls to other procedures sit between these checks. All work runs in executePrivate, which is
 * reached through execute, executeUdp, or executeSubmit on a thread-pool thread. initialize must
 * run first because it builds the data store provider, whose cursors 0 to 9 pair each lookup with
 * the insert that follows it. The one-element P00H* arrays receive the lookup results, and cleanup
 * commits the work at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pbap002a : GXProcedure {
   /// <summary>
   /// Builds its own context and loads the data stores, so IsMain is true and cleanup will close
   /// the connections this instance opened.
   /// </summary>
   public pbap002a( )
   {
      context = new GeneXus.Application.GxContext();
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetTheme("GeneXusX");
   }

   /// <summary>
   /// Shares the caller's context and its transaction; IsMain is false so cleanup commits but
   /// leaves the caller's connections open.
   /// </summary>
   public pbap002a( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// The ref parameters are copied into fields and copied back after the run; executePrivate does
   /// not assign either field, so callers get their values back unchanged.
   /// </summary>
   public void execute( ref string aP0_IndPdrBase ,
                        ref string aP1_TipFormCat )
   {
      this.AV8IndPdrBase = aP0_IndPdrBase;
      this.AV16TipFormCat = aP1_TipFormCat;
      initialize();
      executePrivate();
      aP0_IndPdrBase=this.AV8IndPdrBase;
      aP1_TipFormCat=this.AV16TipFormCat;
   }

   /// <summary>
   /// Runs the same sequence as execute and returns AV16TipFormCat after the run.
   /// </summary>
   public string executeUdp( ref string aP0_IndPdrBase )
   {
      this.AV8IndPdrBase = aP0_IndPdrBase;
      this.AV16TipFormCat = aP1_TipFormCat;
      initialize();
      executePrivate();
      aP0_IndPdrBase=this.AV8IndPdrBase;
      aP1_TipFormCat=this.AV16TipFormCat;
      return AV16TipFormCat ;
   }

   /// <summary>
   /// Builds a separate instance with its own context through the parameterless constructor and
   /// queues it on the thread pool. It returns at once without waiting, so errors from that run go
   /// only to the event log through executePrivateCatch.
   /// </summary>
   public void executeSubmit( ref string aP0_IndPdrBase ,
                              ref string aP1_TipFormCat )
   {
      pbap002a objpbap002a;
      objpbap002a = new pbap002a();
      objpbap002a.AV8IndPdrBase = aP0_IndPdrBase;
      objpbap002a.AV16TipFormCat = aP1_TipFormCat;
      objpbap002a.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpbap002a.executePrivateCatch) );
      aP0_IndPdrBase=this.AV8IndPdrBase;
      aP1_TipFormCat=this.AV16TipFormCat;
   }

   /// <summary>
   /// The exception is written to the event log and not rethrown, since an exception left
   /// unhandled on a pool thread would end the whole process.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   /// <summary>
   /// The procedure is called before any lookup, so whatever it writes is in place before the
   /// parameter row is checked.
   /// </summary>
   void executePrivate( )
   {
      AV24TipFuncao = "COMPLETA";
      new pbap002e(context ).execute(  AV24TipFuncao) ;
      AV21IndExiste = "N";
      /* Using cursor P00H32 */
      pr_default.execute(0);
      // Status 101 marks no more rows. The break means only the first row is read, so for an empty
      // table the body never runs and AV21IndExiste stays "N".
      while ( (pr_default.getStatus(0) != 101) )
      {
         A559ParCod = P00H32_A559ParCod[0];
         A581ParIndDomi = P00H32_A581ParIndDomi[0];
         AV21IndExiste = "S";
         break;
      }
      pr_default.close(0);
      // Example: if cursor 0 returns a row, the flag is "S" and this insert is skipped, so running
      // the procedure again never adds a second parameter row.
      if ( StringUtil.StrCmp(AV21IndExiste, "N") == 0 )
      {
         A559ParCod = 1;
         A569ParEmpFimP = 14;
         A570ParEmpIniP = 1;
         A574ParFotIniP = 1;
         A573ParFotFimP = 8;
         A581ParIndDomi = "N";
         A582ParIndFeri = "N";
         A585ParIndSaba = "N";
         A591ParNroLayo = 2;
         A608ParQtdVias = 1;
         A586ParIndUsbC = "N";
         A610ParTipVeri = "M";
         A584ParIndNume = "N";
         A609ParTipForm = "M";
         A558ParCampo1L = "     S";
         A580ParIndAute = "N";
         A583ParIndLogi = "N";
         A575ParInd1 = "N";
         A576ParInd2 = "0";
         A577ParInd3 = "N";
         A578ParInd4 = "N";
         /*
            INSERT RECORD ON TABLE PARAMETROCREDITORES

         */
         /* Using cursor P00H34 */
         pr_default.execute(1, new Object[] {A559ParCod, A586ParIndUsbC, A591ParNroLayo, A608ParQtdVias, A585ParIndSaba, A581ParIndDomi, A582ParIndFeri, A570ParEmpIniP, A569ParEmpFimP, A574ParFotIniP, A573ParFotFimP, A609ParTipForm, A558ParCampo1L, A580ParIndAute, A583ParIndLogi, A575ParInd1, A576ParInd2, A577ParInd3, A610ParTipVeri, A578ParInd4, A584ParIndNume});
         pr_default.close(1);
         // A status of 1 after the insert is turned into Gx_err 1 and the "GXM_noupdate" message.
         // Each later insert overwrites both values, so after the run they reflect only the last
         // insert that was attempted.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      // The same flag is reset before every check; without the reset, an "S" from the previous
      // table would suppress this table's insert.
      AV21IndExiste = "N";
      /* Using cursor P00H35 */
      pr_default.execute(2);
      while ( (pr_default.getStatus(2) != 101) )
      {
         A339EmpCod = P00H34_A339EmpCod[0];
         A348EmpNomFant = P00H34_A348EmpNomFant[0];
         AV21IndExiste = "S";
         break;
      }
      pr_default.close(2);
      if ( StringUtil.StrCmp(AV21IndExiste, "N") == 0 )
      {
         A339EmpCod = 1;
         A348EmpNomFant = "Fantasia";
         A352EmpRazSoci = "Nome da empresa";
         /*
            INSERT RECORD ON TABLE EMPRESA

         */
         /* Using cursor P00H36 */
         pr_default.execute(3, new Object[] {A339EmpCod, A352EmpRazSoci, A348EmpNomFant});
         pr_default.close(3);
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      // This call runs after the company row is ensured and before the first user check.
      new cargadireitos(context ).execute( ) ;
      AV21IndExiste = "N";
      AV23UsuCod = "PELVATEC";
      /* Using cursor P00H37 */
      pr_default.execute(4, new Object[] {AV23UsuCod});
      while ( (pr_default.getStatus(4) != 101) )
      {
         A968UsuCod = P00H36_A968UsuCod[0];
         A980UsuIndPriv = P00H36_A980UsuIndPriv[0];
         AV21IndExiste = "S";
         break;
      }
      pr_default.close(4);
      if ( StringUtil.StrCmp(AV21IndExiste, "N") == 0 )
      {
         A968UsuCod = AV23UsuCod;
         A984UsuTipAces = "T";
         A980UsuIndPriv = "S";
         A970UsuCodUnid = 1;
         A983UsuNom = "Operador PELVATEC-B Sistemas";
         A972UsuDesSenh = "CHANGE_ME";
         A973UsuInd2 = "N";
         A982UsuIndSoli = "0";
         A979UsuIndGera = "S";
         /*
            INSERT RECORD ON TABLE USUARIO

         */
         /* Using cursor P00H38 */
         pr_default.execute(5, new Object[] {A968UsuCod, A983UsuNom, A980UsuIndPriv, A972UsuDesSenh, A982UsuIndSoli, A984UsuTipAces, A973UsuInd2, A970UsuCodUnid, A979UsuIndGera});
         pr_default.close(5);
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      // Runs whether or not the user row was just inserted, using the same user code that was
      // checked above.
      new gravacomplementoparaoperador(context ).execute(  AV23UsuCod,  "4",  "2") ;
      AV21IndExiste = "N";
      /* Using cursor P00H39 */
      pr_default.execute(6);
      while ( (pr_default.getStatus(6) != 101) )
      {
         A968UsuCod = P00H38_A968UsuCod[0];
         A980UsuIndPriv = P00H38_A980UsuIndPriv[0];
         AV21IndExiste = "S";
         break;
      }
      pr_default.close(6);
      if ( StringUtil.StrCmp(AV21IndExiste, "N") == 0 )
      {
         A968UsuCod = "VIAWEB";
         A984UsuTipAces = "U";
         A980UsuIndPriv = "N";
         A970UsuCodUnid = 1;
         A983UsuNom = "Leitor acesso Web";
         A972UsuDesSenh = "";
         A973UsuInd2 = "N";
         A982UsuIndSoli = "0";
         /*
            INSERT RECORD ON TABLE USUARIO

         */
         /* Using cursor P00H310 */
         pr_default.execute(7, new Object[] {A968UsuCod, A983UsuNom, A980UsuIndPriv, A972UsuDesSenh, A982UsuIndSoli, A984UsuTipAces, A973UsuInd2, A970UsuCodUnid});
         pr_default.close(7);
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      // GXt_char1 is passed by ref, so the called procedure may change it; nothing here reads it
      // afterwards.
      GXt_char1 = "PENSAB";
      new pgsp030(context ).execute( ref  GXt_char1) ;
      AV21IndExiste = "N";
      /* Using cursor P00H311 */
      pr_default.execute(8);
      while ( (pr_default.getStatus(8) != 101) )
      {
         A881TipCod = P00H310_A881TipCod[0];
         A882TipDes = P00H310_A882TipDes[0];
         AV21IndExiste = "S";
         break;
      }
      pr_default.close(8);
      if ( StringUtil.StrCmp(AV21IndExiste, "N") == 0 )
      {
         A881TipCod = "GER";
         A882TipDes = "Geral";
         /*
            INSERT RECORD ON TABLE TIPODOCUMENTO

         */
         /* Using cursor P00H312 */
         pr_default.execute(9, new Object[] {A881TipCod, A882TipDes});
         pr_default.close(9);
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      // These three procedures run unconditionally, in this order, after the document-type row has
      // been ensured.
      new ppep023(context ).execute( ) ;
      new cargapalavrasdescartar(context ).execute( ) ;
      new cargastopwords(context ).execute( ) ;
      AV25TgeCodChave = "PARAMETRO-GERAL";
      // Writes print preferences under the fixed key held in AV25TgeCodChave, using literal
      // settings.
      new gravapreferenciaimpressaocomprovantes(context ).execute(  AV25TgeCodChave,  "G",  1,  0,  0,  0,  "P",  "N",  "N",  "N",  "N",  "N") ;
      // cleanup is the last step, so every insert above and all the work done on the shared
      // context by the called procedures are committed together.
      cleanup();
   }

   protected void cleanup( )
   {
      // Commits before the connections are closed; closing first would drop the uncommitted
      // inserts.
      context.CommitDataStores( "Pbap002a");
      CloseOpenCursors();
      // Only a context that this instance created is closed; a context passed in by a caller stays
      // open for the caller's own use.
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
   /// Resets every work field and the one-element result buffers before the provider is built
   /// around them, so the cursors fill these exact arrays.
   /// </summary>
   public override void initialize( )
   {
      AV24TipFuncao = "";
      AV21IndExiste = "";
      scmdbuf = "";
      P00H32_A559ParCod = new short[1] ;
      P00H32_A581ParIndDomi = new string[] {""} ;
      A581ParIndDomi = "";
      A582ParIndFeri = "";
      A585ParIndSaba = "";
      A586ParIndUsbC = "";
      A610ParTipVeri = "";
      A584ParIndNume = "";
      A609ParTipForm = "";
      A558ParCampo1L = "";
      A580ParIndAute = "";
      A583ParIndLogi = "";
      A575ParInd1 = "";
      A576ParInd2 = "";
      A577ParInd3 = "";
      A578ParInd4 = "";
      Gx_emsg = "";
      P00H34_A339EmpCod = new short[1] ;
      P00H34_A348EmpNomFant = new string[] {""} ;
      A348EmpNomFant = "";
      A352EmpRazSoci = "";
      AV23UsuCod = "";
      P00H36_A968UsuCod = new string[] {""} ;
      P00H36_A980UsuIndPriv = new string[] {""} ;
      A968UsuCod = "";
      A980UsuIndPriv = "";
      A984UsuTipAces = "";
      A983UsuNom = "";
      A972UsuDesSenh = "";
      A973UsuInd2 = "";
      A982UsuIndSoli = "";
      A979UsuIndGera = "";
      P00H38_A968UsuCod = new string[] {""} ;
      P00H38_A980UsuIndPriv = new string[] {""} ;
      GXt_char1 = "";
      P00H310_A881TipCod = new string[] {""} ;
      P00H310_A882TipDes = new string[] {""} ;
      A881TipCod = "";
      A882TipDes = "";
      AV25TgeCodChave = "";
      // The outer array is indexed by cursor number. Lookup cursors 0, 2, 4, 6 and 8 each get two
      // result buffers, and insert cursors 1, 3, 5, 7 and 9 get empty slots because they return no
      // rows. The mapping goes by position, so the buffers read after each cursor must sit at that
      // cursor's index.
      pr_default = new DataStoreProvider(context, new GeneXus.Programs.pbap002a__default(),
         new Object[][] {
             new Object[] {
            P00H32_A559ParCod, P00H32_A581ParIndDomi
            }
            , new Object[] {
            }
            , new Object[] {
            P00H34_A339EmpCod, P00H34_A348EmpNomFant
            }
            , new Object[] {
            }
            , new Object[] {
            P00H36_A968UsuCod, P00H36_A980UsuIndPriv
            }
            , new Object[] {
            }
            , new Object[] {
            P00H38_A968UsuCod, P00H38_A980UsuIndPriv
            }
            , new Object[] {
            }
            , new Object[] {
            P00H310_A881TipCod, P00H310_A882TipDes
            }
            , new Object[] {
            }
         }
      );
      // Clears any earlier error, so Gx_err only reflects inserts from this run.
      context.Gx_err = 0;
   }

   private short A559ParCod ;
   private short A569ParEmpFimP ;
   private short A570ParEmpIniP ;
   private short A574ParFotIniP ;
   private short A573ParFotFimP ;
   private short A591ParNroLayo ;
   private short A608ParQtdVias ;
   private short A339EmpCod ;
   private short A970UsuCodUnid ;
   private int GX_INS3 ;
   private int GX_INS85 ;
   private int GX_INS86 ;
   private int GX_INS149 ;
   private string AV8IndPdrBase ;
   private string AV16TipFormCat ;
   private string AV24TipFuncao ;
   /// <summary>
   /// Existence flag shared by every check: "N" before each lookup, set to "S" when a row comes
   /// back.
   /// </summary>
   private string AV21IndExiste ;
   private string scmdbuf ;
   private string A581ParIndDomi ;
   private string A582ParIndFeri ;
   private string A585ParIndSaba ;
   private string A586ParIndUsbC ;
   private string A610ParTipVeri ;
   private string A584ParIndNume ;
   private string A609ParTipForm ;
   private string A558ParCampo1L ;
   private string A580ParIndAute ;
   private string A583ParIndLogi ;
   private string A575ParInd1 ;
   private string A576ParInd2 ;
   private string A577ParInd3 ;
   private string A578ParInd4 ;
   /// <summary>
   /// Message paired with context.Gx_err after each insert; empty on success, the "GXM_noupdate"
   /// text on status 1.
   /// </summary>
   private string Gx_emsg ;
   private string A348EmpNomFant ;
   private string A352EmpRazSoci ;
   private string AV23UsuCod ;
   private string A968UsuCod ;
   private string A980UsuIndPriv ;
   private string A984UsuTipAces ;
   private string A983UsuNom ;
   private string A972UsuDesSenh ;
   private string A973UsuInd2 ;
   private string A982UsuIndSoli ;
   private string A979UsuIndGera ;
   private string GXt_char1 ;
   private string A881TipCod ;
   private string A882TipDes ;
   private string AV25TgeCodChave ;
   private IGxDataStore dsDefault ;
   private string aP0_IndPdrBase ;
   private string aP1_TipFormCat ;
   /// <summary>
   /// Created in initialize; executePrivate calls it before initialize has run would fail on a null
   /// provider.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Lookup results land at index 0 of these arrays; a lookup reads at most one row, so one
   /// element is enough.
   /// </summary>
   private short[] P00H32_A559ParCod ;
   private string[] P00H32_A581ParIndDomi ;
   private short[] P00H34_A339EmpCod ;
   private string[] P00H34_A348EmpNomFant ;
   private string[] P00H36_A968UsuCod ;
   private string[] P00H36_A980UsuIndPriv ;
   private string[] P00H38_A968UsuCod ;
   private string[] P00H38_A980UsuIndPriv ;
   private string[] P00H310_A881TipCod ;
   private string[] P00H310_A882TipDes ;
}

}
