/*
 * Marks the first open reservation for a returned volume and tome as notified, sets its validity
 * date, and can call pabr084 and send an app notification to the reader. Parameter row 1 of cpt005
 * supplies the day count and the Saturday, Sunday and holiday flags. pgsp019 supplies the notify
 * switch and pgsp175 the unit-grouping switch. pmap080 expands the document number into a list of
 * grouped documents, which are searched in order with one parameterized cursor until a row
 * matches. The helper class pmip081__default holds the SQL, and the numbers passed to
 * pr_default.execute index its definitions. All changes are committed once, in cleanup.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// All run state lives in fields, so one instance serves one run, and initialize must run before
   /// executePrivate.
   /// </summary>
   public class pmip081 : GXProcedure {
      /// <summary>
      /// Standalone constructor: it creates its own context and data stores and sets IsMain, so
      /// cleanup also closes the connections.
      /// </summary>
      public pmip081( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Constructor for a call from another program: it shares the caller's context, and because
      /// IsMain is false cleanup commits but leaves the connections open.
      /// </summary>
      public pmip081( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no work; commit and closing happen in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: copies the inputs to fields and zeroes both outputs, so they stay 0
      /// when no reservation matches. It then runs initialize before executePrivate, since the
      /// cursor buffers, the provider and Gx_date are built there.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           int aP1_DvoNroVolume ,
                           short aP2_DvoNroTomo ,
                           short aP3_UndCod ,
                           out int aP4_DocNroPrincipalAgrupador ,
                           out int aP5_ResNroSeq ,
                           string aP6_IndAvisarOperador )
      {
         this.AV16DocNro = aP0_DocNro;
         this.AV26DvoNroVolume = aP1_DvoNroVolume;
         this.AV27DvoNroTomo = aP2_DvoNroTomo;
         this.AV17UndCod = aP3_UndCod;
         this.AV30DocNroPrincipalAgrupador = 0 ;
         this.AV28ResNroSeq = 0 ;
         this.AV32IndAvisarOperador = aP6_IndAvisarOperador;
         initialize();
         executePrivate();
         aP4_DocNroPrincipalAgrupador=this.AV30DocNroPrincipalAgrupador;
         aP5_ResNroSeq=this.AV28ResNroSeq;
      }

      /// <summary>
      /// Queues the run on the thread pool with a fresh standalone instance and returns at once.
      /// That instance has its own context and, through cleanup, commits and closes its own
      /// connections.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 int aP1_DvoNroVolume ,
                                 short aP2_DvoNroTomo ,
                                 short aP3_UndCod ,
                                 out int aP4_DocNroPrincipalAgrupador ,
                                 out int aP5_ResNroSeq ,
                                 string aP6_IndAvisarOperador )
      {
         pmip081 objpmip081;
         objpmip081 = new pmip081();
         objpmip081.AV16DocNro = aP0_DocNro;
         objpmip081.AV26DvoNroVolume = aP1_DvoNroVolume;
         objpmip081.AV27DvoNroTomo = aP2_DvoNroTomo;
         objpmip081.AV17UndCod = aP3_UndCod;
         objpmip081.AV30DocNroPrincipalAgrupador = 0 ;
         objpmip081.AV28ResNroSeq = 0 ;
         objpmip081.AV32IndAvisarOperador = aP6_IndAvisarOperador;
         objpmip081.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpmip081.executePrivateCatch ));
         aP4_DocNroPrincipalAgrupador=this.AV30DocNroPrincipalAgrupador;
         aP5_ResNroSeq=this.AV28ResNroSeq;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P007W2 */
         pr_default.execute(0);
         // Cursor 0 selects only ParCod 1 and the loop breaks after the first row. If there is no
         // row, the day count stays 0 and the three flags stay empty from initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A559ParCod = P007W2_A559ParCod[0];
            A597ParQtdDiaR = P007W2_A597ParQtdDiaR[0];
            A581ParIndDomi = P007W2_A581ParIndDomi[0];
            A585ParIndSaba = P007W2_A585ParIndSaba[0];
            A582ParIndFeri = P007W2_A582ParIndFeri[0];
            AV12ParQtdDiaR = A597ParQtdDiaR;
            AV9IndDomin = A581ParIndDomi;
            AV11IndSabad = A585ParIndSaba;
            AV10IndFer = A582ParIndFeri;
            break;
         }
         pr_default.close(0);
         // The key goes through a temporary because pgsp019 takes it by reference. The result is
         // trimmed and uppercased, so " s " counts as "S" at the later check.
         GXt_char1 = "EMAILRESDV";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV31CfgValConteudo) ;
         AV29IndAvisarLeitorReserva = StringUtil.Upper( StringUtil.Trim( AV31CfgValConteudo));
         new pgsp175(context ).execute( out  AV15IndReservaLib, out  AV14IndInformarReserva, out  AV13IndAgrupaUnidades) ;
         // With grouping "S" the cursor accepts any SetCod from 0 to 999. Otherwise both bounds
         // equal the caller's unit, so only readers of that unit match.
         if ( StringUtil.StrCmp(AV13IndAgrupaUnidades, "S") == 0 )
         {
            AV18UndCodReservaIni = 0;
            AV19UndCodReservaFim = 999;
         }
         else
         {
            AV18UndCodReservaIni = AV17UndCod;
            AV19UndCodReservaFim = AV17UndCod;
         }
         AV28ResNroSeq = 0;
         // pmap080 returns the count and fills the 999-slot array from index 0, so step i of the
         // 1-based loop reads slot i-1. With a count of 0 the loop never runs and both outputs
         // stay 0.
         new pmap080(context ).execute(  AV16DocNro, out  AV22QtdDocumentosAgupados, out  AV23Vt2NroDocumento) ;
         AV24iDocumento = 1;
         while ( AV24iDocumento <= AV22QtdDocumentosAgupados )
         {
            AV25DocNroAgrupado = AV23Vt2NroDocumento[AV24iDocumento-1];
            /* Using cursor P007W3 */
            pr_default.execute(1, new Object[] {AV25DocNroAgrupado, AV18UndCodReservaIni, AV19UndCodReservaFim, AV26DvoNroVolume, AV27DvoNroTomo});
            // P007W3 returns open reservations (ResIndCanc 'A', ResIndAvis 'N') for this document,
            // volume and tome, ordered by ResNroSeq, and locks them FOR UPDATE NOWAIT. Oracle
            // raises an error instead of waiting if another session holds a lock. Only the first
            // row is processed.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A779SetCod = P007W3_A779SetCod[0];
               n779SetCod = P007W3_n779SetCod[0];
               A725ResIndAvis = P007W3_A725ResIndAvis[0];
               A726ResIndCanc = P007W3_A726ResIndCanc[0];
               A728ResNroTomo = P007W3_A728ResNroTomo[0];
               A729ResNroVolu = P007W3_A729ResNroVolu[0];
               A258DocNro = P007W3_A258DocNro[0];
               A724ResDatVali = P007W3_A724ResDatVali[0];
               A941UsbEndElet = P007W3_A941UsbEndElet[0];
               A787UsbCod = P007W3_A787UsbCod[0];
               A727ResNroSeq = P007W3_A727ResNroSeq[0];
               A779SetCod = P007W3_A779SetCod[0];
               n779SetCod = P007W3_n779SetCod[0];
               A941UsbEndElet = P007W3_A941UsbEndElet[0];
               // The sequence of the row being changed becomes the second output.
               AV28ResNroSeq = A727ResNroSeq;
               // The base deadline is today plus the configured day count. For example, a return
               // today with 3 days gives today + 3, before garnorex084 shifts it.
               AV8ResDatValidade = DateTimeUtil.DAdd( Gx_date, (int)(AV12ParQtdDiaR));
               AV33NroDiaSemana = 9;
               // The dates are passed by reference, so garnorex084 may move AV8ResDatValidade
               // according to the Saturday, Sunday and holiday flags read above. Only the value
               // returned here is stored.
               new garnorex084(context ).execute( ref  AV17UndCod, ref  Gx_date, ref  AV8ResDatValidade, AV11IndSabad, AV9IndDomin, AV10IndFer, AV33NroDiaSemana) ;
               A724ResDatVali = AV8ResDatValidade;
               A725ResIndAvis = "S";
               // The flag and date are set on the row before the notify checks, so the update
               // below runs whether or not any notice is sent.
               if ( StringUtil.StrCmp(AV29IndAvisarLeitorReserva, "S") == 0 )
               {
                  // pabr084 is called only when the joined Emt011 row has a non-blank UsbEndElet.
                  // A blank value skips that call but still allows the app message.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A941UsbEndElet)) )
                  {
                     new pabr084(context ).execute( ref  A787UsbCod, ref  AV16DocNro, ref  A729ResNroVolu, ref  A728ResNroTomo, ref  AV8ResDatValidade,  AV32IndAvisarOperador) ;
                  }
                  GXt_char1 = AV35TokenLeitor;
                  // Field 4 is returned through the temporary into the token. A blank token skips
                  // the title lookup, the company query and the app message.
                  new retornacampocomplementarleitor(context ).execute(  A787UsbCod,  4, out  AV41UsnValRecuperacao, out  GXt_char1) ;
                  AV35TokenLeitor = GXt_char1;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35TokenLeitor)) )
                  {
                     new retornatitulosubtitulodedocumento(context ).execute(  AV16DocNro, out  AV37DscTituloSubTitulo) ;
                     /* Using cursor P007W4 */
                     pr_default.execute(2);
                     // Cursor 2 reads company 1 from T0016. With no row, AV38EmpNomFant stays
                     // empty and the message ends after "Att.".
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A339EmpCod = P007W4_A339EmpCod[0];
                        A348EmpNomFant = P007W4_A348EmpNomFant[0];
                        AV38EmpNomFant = A348EmpNomFant;
                        break;
                     }
                     pr_default.close(2);
                     // The title is trimmed and cut to its first 69 characters before the company
                     // name is appended, which bounds the message length.
                     AV36TextoNotificacao = "Caro leitor, foi devolvido o título " + StringUtil.Substring( StringUtil.Trim( AV37DscTituloSubTitulo), 1, 69) + ". Att. " + StringUtil.Trim( AV38EmpNomFant);
                     // Field 5 is read as text, converted with "." as the decimal separator, and
                     // cast to short as the device type for enviarnotificacaoappmultiacervo.
                     AV39TipoDispositivo = (short)(NumberUtil.Val( new retornacampocomplementarleitor(context).executeUdp(  A787UsbCod,  5, out  AV41UsnValRecuperacao), "."));
                     new enviarnotificacaoappmultiacervo(context ).execute(  AV35TokenLeitor,  AV39TipoDispositivo,  AV36TextoNotificacao, out  AV40Retorno) ;
                  }
               }
               // The output takes the grouped document that matched, which may differ from
               // AV16DocNro.
               AV30DocNroPrincipalAgrupador = AV25DocNroAgrupado;
               // Setting the index to the count makes the increment below push it past the count,
               // so the outer loop ends after this document. Example: with a count of 3 and a
               // match at i=1, i becomes 3, then 4, and the loop stops.
               AV24iDocumento = AV22QtdDocumentosAgupados;
               /* Using cursor P007W5 */
               pr_default.execute(3, new Object[] {A725ResIndAvis, A724ResDatVali, A258DocNro, A727ResNroSeq});
               // The update above keys on A258DocNro and A727ResNroSeq of the fetched row and
               // writes "S" and the computed date. Closing cursor 3 right away leaves the change
               // pending until cleanup commits.
               pr_default.close(3);
               // Leaving here means at most one reservation per run is changed.
               break;
            }
            // Cursor 1 is closed after every document, so the next execute(1) reopens it with the
            // next document number.
            pr_default.close(1);
            AV24iDocumento = (int)(AV24iDocumento+1);
         }
         cleanup();
      }

      /// <summary>
      /// Commits under the name "PMip081", closes connections only for a standalone instance, then
      /// calls exitApplication. Both execute paths end here.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("PMip081");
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
      /// Builds the one-element buffers that getResults fills for each fetched row and registers
      /// them with the provider per cursor. It also sets Gx_date to today, the base for the
      /// validity date.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P007W2_A559ParCod = new short[1] ;
         P007W2_A597ParQtdDiaR = new short[1] ;
         P007W2_A581ParIndDomi = new string[] {""} ;
         P007W2_A585ParIndSaba = new string[] {""} ;
         P007W2_A582ParIndFeri = new string[] {""} ;
         A581ParIndDomi = "";
         A585ParIndSaba = "";
         A582ParIndFeri = "";
         AV9IndDomin = "";
         AV11IndSabad = "";
         AV10IndFer = "";
         AV31CfgValConteudo = "";
         AV29IndAvisarLeitorReserva = "";
         AV15IndReservaLib = "";
         AV14IndInformarReserva = "";
         AV13IndAgrupaUnidades = "";
         AV23Vt2NroDocumento = new int[999] ;
         P007W3_A779SetCod = new int[1] ;
         P007W3_n779SetCod = new bool[] {false} ;
         P007W3_A725ResIndAvis = new string[] {""} ;
         P007W3_A726ResIndCanc = new string[] {""} ;
         P007W3_A728ResNroTomo = new short[1] ;
         P007W3_A729ResNroVolu = new int[1] ;
         P007W3_A258DocNro = new int[1] ;
         P007W3_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
         P007W3_A941UsbEndElet = new string[] {""} ;
         P007W3_A787UsbCod = new string[] {""} ;
         P007W3_A727ResNroSeq = new int[1] ;
         A725ResIndAvis = "";
         A726ResIndCanc = "";
         A724ResDatVali = DateTime.MinValue;
         A941UsbEndElet = "";
         A787UsbCod = "";
         AV8ResDatValidade = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV35TokenLeitor = "";
         GXt_char1 = "";
         AV41UsnValRecuperacao = "";
         AV37DscTituloSubTitulo = "";
         P007W4_A339EmpCod = new short[1] ;
         P007W4_A348EmpNomFant = new string[] {""} ;
         A348EmpNomFant = "";
         AV38EmpNomFant = "";
         AV36TextoNotificacao = "";
         // Each inner array is the buf for the cursor at the same index, and its order must match
         // the buf indexes written in getResults. Cursors 3 and 4 return no columns, so their
         // arrays are empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmip081__default(),
            new Object[][] {
                new Object[] {
               P007W2_A559ParCod, P007W2_A597ParQtdDiaR, P007W2_A581ParIndDomi, P007W2_A585ParIndSaba, P007W2_A582ParIndFeri
               }
               , new Object[] {
               P007W3_A779SetCod, P007W3_n779SetCod, P007W3_A725ResIndAvis, P007W3_A726ResIndCanc, P007W3_A728ResNroTomo, P007W3_A729ResNroVolu, P007W3_A258DocNro, P007W3_A724ResDatVali, P007W3_A941UsbEndElet, P007W3_A787UsbCod,
               P007W3_A727ResNroSeq
               }
               , new Object[] {
               P007W4_A339EmpCod, P007W4_A348EmpNomFant
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A581ParIndDomi ;
      private string A585ParIndSaba ;
      private string A582ParIndFeri ;
      private string AV9IndDomin ;
      private string AV11IndSabad ;
      private string AV10IndFer ;
      private string AV31CfgValConteudo ;
      private string AV29IndAvisarLeitorReserva ;
      private string AV15IndReservaLib ;
      private string AV14IndInformarReserva ;
      private string AV13IndAgrupaUnidades ;
      private string A725ResIndAvis ;
      private string A726ResIndCanc ;
      private string A941UsbEndElet ;
      private string A787UsbCod ;
      private string AV35TokenLeitor ;
      private string GXt_char1 ;
      private string AV41UsnValRecuperacao ;
      private string AV37DscTituloSubTitulo ;
      private string A348EmpNomFant ;
      private string AV38EmpNomFant ;
      private string AV36TextoNotificacao ;
      private string AV32IndAvisarOperador ;
      private DateTime A724ResDatVali ;
      private DateTime AV8ResDatValidade ;
      private DateTime Gx_date ;
      private bool n779SetCod ;
      private short AV27DvoNroTomo ;
      private short AV17UndCod ;
      private short A559ParCod ;
      private short A597ParQtdDiaR ;
      private short AV12ParQtdDiaR ;
      private short AV18UndCodReservaIni ;
      private short AV19UndCodReservaFim ;
      private short AV22QtdDocumentosAgupados ;
      private short A728ResNroTomo ;
      private short AV33NroDiaSemana ;
      private short A339EmpCod ;
      private short AV39TipoDispositivo ;
      private short AV40Retorno ;
      private int AV16DocNro ;
      private int AV26DvoNroVolume ;
      private int AV28ResNroSeq ;
      private int[] AV23Vt2NroDocumento ;
      private int AV24iDocumento ;
      private int AV25DocNroAgrupado ;
      private int A779SetCod ;
      private int A729ResNroVolu ;
      private int A258DocNro ;
      private int A727ResNroSeq ;
      private int AV30DocNroPrincipalAgrupador ;
      private int aP4_DocNroPrincipalAgrupador ;
      private int aP5_ResNroSeq ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P007W2_A559ParCod ;
      private short[] P007W2_A597ParQtdDiaR ;
      private string[] P007W2_A581ParIndDomi ;
      private string[] P007W2_A585ParIndSaba ;
      private string[] P007W2_A582ParIndFeri ;
      private int[] P007W3_A779SetCod ;
      private bool[] P007W3_n779SetCod ;
      private string[] P007W3_A725ResIndAvis ;
      private string[] P007W3_A726ResIndCanc ;
      private short[] P007W3_A728ResNroTomo ;
      private int[] P007W3_A729ResNroVolu ;
      private int[] P007W3_A258DocNro ;
      private DateTime[] P007W3_A724ResDatVali ;
      private string[] P007W3_A941UsbEndElet ;
      private string[] P007W3_A787UsbCod ;
      private int[] P007W3_A727ResNroSeq ;
      private short[] P007W4_A339EmpCod ;
      private string[] P007W4_A348EmpNomFant ;
   }

   /// <summary>
   /// Supplies the SQL and parameter binding for pmip081's provider. Cursor indexes 0 to 4 here are
   /// the numbers used in pr_default.execute.
   /// </summary>
   public class pmip081__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Fills def first, then builds the cursors in def order: three read cursors, then two update
      /// cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
}

/// <summary>
/// Static, so the definitions are built once and shared by every instance.
/// </summary>
private static CursorDef[] def;

      /// <summary>
      /// Each parameter entry gives a name, an Oracle type, a length and a decimal count. Entries
      /// are listed in the order of the SQL placeholders and of setParameters.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP007W2;
          prmP007W2 = new Object[] {
          };
          Object[] prmP007W3;
          prmP007W3 = new Object[] {
          new Object[] {"AV25DocNroAgrupado",OracleDbType.Int32,6,0} ,
          new Object[] {"AV18UndCodReservaIni",OracleDbType.Int16,3,0} ,
          new Object[] {"AV19UndCodReservaFim",OracleDbType.Int16,3,0} ,
          new Object[] {"AV26DvoNroVolume",OracleDbType.Int32,6,0} ,
          new Object[] {"AV27DvoNroTomo",OracleDbType.Int16,2,0}
          };
          Object[] prmP007W4;
          prmP007W4 = new Object[] {
          };
          Object[] prmP007W5;
          prmP007W5 = new Object[] {
          new Object[] {"ResIndAvis",OracleDbType.Char,1,0} ,
          new Object[] {"ResDatVali",OracleDbType.Date,8,0} ,
          new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
          new Object[] {"ResNroSeq",OracleDbType.Int32,6,0}
          };
          Object[] prmP007W6;
          prmP007W6 = new Object[] {
          new Object[] {"ResIndAvis",OracleDbType.Char,1,0} ,
          new Object[] {"ResDatVali",OracleDbType.Date,8,0} ,
          new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
          new Object[] {"ResNroSeq",OracleDbType.Int32,6,0}
          };
          // P007W3 joins reservations to Emt011 by UsbCod to get SetCod and UsbEndElet. P007W5 and
          // P007W6 carry the same UPDATE text.
          def= new CursorDef[] {
              new CursorDef("P007W2", "SELECT ParCod, ParQtdDiaR, ParIndDomi, ParIndSaba, ParIndFeri FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007W2,1,0,false,true )
             ,new CursorDef("P007W3", "SELECT T2.SetCod, T1.ResIndAvis, T1.ResIndCanc, T1.ResNroTomo, T1.ResNroVolu, T1.DocNro, T1.ResDatVali, T2.UsbEndElet, T1.UsbCod, T1.ResNroSeq FROM (Abt020 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE (T1.DocNro = :AV25DocNroAgrupado) AND (T2.SetCod >= :AV18UndCodReservaIni) AND (T2.SetCod <= :AV19UndCodReservaFim) AND (T1.ResNroVolu = :AV26DvoNroVolume) AND (T1.ResNroTomo = :AV27DvoNroTomo) AND (T1.ResIndCanc = 'A') AND (T1.ResIndAvis = 'N') ORDER BY T1.DocNro, T1.ResNroSeq  FOR UPDATE OF T1.ResIndAvis, T1.ResDatVali NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007W3,1,0,true,false )
             ,new CursorDef("P007W4", "SELECT EmpCod, EmpNomFant FROM T0016 WHERE EmpCod = 1 ORDER BY EmpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007W4,1,0,false,true )
             ,new CursorDef("P007W5", "UPDATE Abt020 SET ResIndAvis=:ResIndAvis, ResDatVali=:ResDatVali  WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007W5)
             ,new CursorDef("P007W6", "UPDATE Abt020 SET ResIndAvis=:ResIndAvis, ResDatVali=:ResDatVali  WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007W6)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers from initialize. Column numbers are 1-based in
    /// SELECT order, and the second argument of getString is the column length, such as 14 for
    /// UsbCod.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 1) ;
                ((string[]) buf[4])[0] = rslt.getString(5, 1) ;
                return;
             // wasNull(1) is read right after getInt(1) and fills the null indicator for SetCod.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 1) ;
                ((string[]) buf[3])[0] = rslt.getString(3, 1) ;
                ((short[]) buf[4])[0] = rslt.getShort(4) ;
                ((int[]) buf[5])[0] = rslt.getInt(5) ;
                ((int[]) buf[6])[0] = rslt.getInt(6) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(7) ;
                ((string[]) buf[8])[0] = rslt.getString(8, 100) ;
                ((string[]) buf[9])[0] = rslt.getString(9, 14) ;
                ((int[]) buf[10])[0] = rslt.getInt(10) ;
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 15) ;
                return;
       }
    }

    /// <summary>
    /// Unboxes each argument as the exact type the caller boxed. For cursor 1, AV25DocNroAgrupado
    /// and AV26DvoNroVolume are int and the other three are short. Any other boxed type would throw
    /// InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             // Values follow the placeholder order of the UPDATE: the flag, the date, then the
             // keys DocNro and ResNroSeq.
             case 3 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             case 4 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
       }
    }

 }

}
