/*
 * Computes IndPodeEmprestar ("S" or "N") and a message for the code in UsbCod, also returning the
 * name and type read from Emt011. executePrivate runs its steps in order, each gated on
 * AV39TemErro still being "N": validaleitor; then checavalidadeleitor, only when
 * AV29IndRenovacaoLiberada from pgsp186 is "V"; then the Emt011 read; then retornaumitemematraso;
 * and last, the amount from garnorex236 against the limit, followed by its suspension flag. Once a
 * step sets "S", every later step is skipped and Gx_msg keeps whatever that step wrote.
 * pmip049__default supplies the one query the cursor runs.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmip049 : GXProcedure
   {
      /// <summary>
      /// This constructor is for a standalone run: it builds its own context, loads the data stores
      /// and takes the "Default" store, and IsMain lets cleanup close those connections.
      /// </summary>
      public pmip049( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// This constructor shares the caller's context and its "Default" store, and leaves the
      /// caller's connections open at cleanup.
      /// </summary>
      public pmip049( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_UsbCod ,
                           out string aP1_IndPodeEmprestar ,
                           out string aP2_UsbNom ,
                           out string aP3_TiuCod ,
                           out string aP4_Gx_msg )
      {
         // The code is copied back out as well, because validaleitor takes it by ref and may
         // change it.
         this.AV42UsbCod = aP0_UsbCod;
         this.AV26IndPodeEmprestar = "" ;
         this.AV43UsbNom = "" ;
         this.AV41TiuCod = "" ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV42UsbCod;
         aP1_IndPodeEmprestar=this.AV26IndPodeEmprestar;
         aP2_UsbNom=this.AV43UsbNom;
         aP3_TiuCod=this.AV41TiuCod;
         aP4_Gx_msg=this.Gx_msg;
      }

      public string executeUdp( ref string aP0_UsbCod ,
                                out string aP1_IndPodeEmprestar ,
                                out string aP2_UsbNom ,
                                out string aP3_TiuCod )
      {
         // The message goes to a private field and is returned as the result instead of through a
         // fifth out parameter.
         execute(ref aP0_UsbCod, out aP1_IndPodeEmprestar, out aP2_UsbNom, out aP3_TiuCod, out aP4_Gx_msg);
         return Gx_msg ;
      }

      public void executeSubmit( ref string aP0_UsbCod ,
                                 out string aP1_IndPodeEmprestar ,
                                 out string aP2_UsbNom ,
                                 out string aP3_TiuCod ,
                                 out string aP4_Gx_msg )
      {
         pmip049 objpmip049;
         objpmip049 = new pmip049();
         objpmip049.AV42UsbCod = aP0_UsbCod;
         objpmip049.AV26IndPodeEmprestar = "" ;
         objpmip049.AV43UsbNom = "" ;
         objpmip049.AV41TiuCod = "" ;
         objpmip049.Gx_msg = "" ;
         // The fresh instance is configured and initialized on the calling thread, then queued on
         // the thread pool; this method does not wait for it.
         objpmip049.context.SetSubmitInitialConfig(context);
         objpmip049.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmip049);
         aP0_UsbCod=this.AV42UsbCod;
         aP1_IndPodeEmprestar=this.AV26IndPodeEmprestar;
         aP2_UsbNom=this.AV43UsbNom;
         aP3_TiuCod=this.AV41TiuCod;
         aP4_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pmip049)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV39TemErro = "N";
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            // validaleitor sets both AV39TemErro and Gx_msg, and through ref may rewrite
            // AV42UsbCod, so the query and every later step use the code it leaves.
            new GeneXus.Programs.validaleitor(context ).execute( ref  AV42UsbCod, out  AV39TemErro, out  Gx_msg) ;
         }
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            // Library settings are read here because the validity check below depends on the
            // renewal setting (the built pgsp186 gives the eleven settings of its short form).
            new GeneXus.Programs.pgsp186(context ).execute( out  AV40TipMailBiblioteca, out  AV25IndPedeSenhaLeitor, out  AV29IndRenovacaoLiberada, out  AV19IndDsiLiberado, out  AV22IndMostraAPP, out  AV32IndVerConexao, out  AV27IndPodeMudarEmail, out  AV23IndMostraLegislacao, out  AV16IndBibliogLiberada, out  AV37QtdMesesAquisicoes, out  AV20IndFolksonomiaLiberada) ;
            // Any other value of AV29IndRenovacaoLiberada skips this check entirely. Its out
            // message overwrites Gx_msg even when the result is not "N", which is why success
            // clears the message at the end.
            if ( StringUtil.StrCmp(AV29IndRenovacaoLiberada, "V") == 0 )
            {
               new GeneXus.Programs.checavalidadeleitor(context ).execute(  AV42UsbCod, out  AV21IndLeitorLiberado, out  Gx_msg) ;
               if ( StringUtil.StrCmp(AV21IndLeitorLiberado, "N") == 0 )
               {
                  AV39TemErro = "S";
               }
            }
         }
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            /* Using cursor P00WK2 */
            pr_default.execute(0, new Object[] {AV42UsbCod});
            // The query's single parameter is AV42UsbCod. The loop ends on status 101, and the
            // break after the first row means at most one row is read; if no row matches,
            // AV43UsbNom and AV41TiuCod stay empty and the later checks still run.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A52UsbCod = P00WK2_A52UsbCod[0];
               A888UsbNom = P00WK2_A888UsbNom[0];
               A51TiuCod = P00WK2_A51TiuCod[0];
               AV43UsbNom = A888UsbNom;
               AV41TiuCod = A51TiuCod;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed here whether or not a row was found.
            pr_default.close(0);
         }
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            new GeneXus.Programs.retornaumitemematraso(context ).execute(  AV42UsbCod, out  AV28IndPossuiAtrasos, out  AV34MsgLongaItemAtrasado, out  AV33MsgAbreviadaItemAtrasado) ;
            // Only an "S" result blocks, and the long text becomes the message.
            if ( StringUtil.StrCmp(AV28IndPossuiAtrasos, "S") == 0 )
            {
               Gx_msg = AV34MsgLongaItemAtrasado;
               AV39TemErro = "S";
            }
         }
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            // The limit is read and garnorex236 is called before either condition is tested, so
            // the branches below have both the amount and the suspension data.
            new GeneXus.Programs.retornaconfiguracaolimitmulta(context ).execute( out  AV45ValLimMult) ;
            new GeneXus.Programs.garnorex236(context ).execute(  AV42UsbCod, out  AV44ValAberMul, out  AV31IndTemSuspensao, out  AV54MsgSuspensao) ;
            // The comparison is strict. With a limit of 10.00, an amount of 10.00 passes, while
            // 10.01 fails with "Leitor possui 10.01 em multas e o limite permitido é 10.00" once
            // the padded Str output is trimmed.
            if ( AV44ValAberMul > AV45ValLimMult )
            {
               AV39TemErro = "S";
               Gx_msg = "Leitor possui " + StringUtil.Trim( StringUtil.Str( AV44ValAberMul, 10, 2)) + " em multas e o limite permitido é " + StringUtil.Trim( StringUtil.Str( AV45ValLimMult, 11, 2));
            }
            else
            {
               // Suspension is checked only when the amount is within the limit, so when both
               // apply, the amount message wins.
               if ( StringUtil.StrCmp(AV31IndTemSuspensao, "S") == 0 )
               {
                  AV39TemErro = "S";
                  Gx_msg = AV54MsgSuspensao;
               }
            }
         }
         // Success sets "S" and clears Gx_msg, discarding any text left by validaleitor or
         // checavalidadeleitor; on failure the failing step's message is kept.
         if ( StringUtil.StrCmp(AV39TemErro, "N") == 0 )
         {
            AV26IndPodeEmprestar = "S";
            Gx_msg = "";
         }
         else
         {
            AV26IndPodeEmprestar = "N";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when the standalone constructor created the context.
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
         // Every string field is reset to empty here, so none starts as null.
         AV39TemErro = "";
         AV40TipMailBiblioteca = "";
         AV25IndPedeSenhaLeitor = "";
         AV29IndRenovacaoLiberada = "";
         AV19IndDsiLiberado = "";
         AV32IndVerConexao = "";
         AV27IndPodeMudarEmail = "";
         AV16IndBibliogLiberada = "";
         AV20IndFolksonomiaLiberada = "";
         AV23IndMostraLegislacao = "";
         AV24IndMostraThesaurus = "";
         AV22IndMostraAPP = "";
         AV46IndExibeCamposMarc = "";
         AV47IndExibeComentarios = "";
         AV48IndExibeRegistroContato = "";
         AV49IdiomaPadrao = "";
         AV50IndMostraConsultaCategoria = "";
         AV51IndExibeConsultaPorArquivo = "";
         AV53IndExibeCarteiraLeitor = "";
         AV55IndLoginLeitorLiberadoViaEmail = "";
         AV21IndLeitorLiberado = "";
         scmdbuf = "";
         // Single-element arrays serve as the cursor's row buffers: getResults writes index 0,
         // which is where executePrivate reads each column.
         P00WK2_A52UsbCod = new string[] {""} ;
         P00WK2_A888UsbNom = new string[] {""} ;
         P00WK2_A51TiuCod = new string[] {""} ;
         A52UsbCod = "";
         A888UsbNom = "";
         A51TiuCod = "";
         AV28IndPossuiAtrasos = "";
         AV34MsgLongaItemAtrasado = "";
         AV33MsgAbreviadaItemAtrasado = "";
         AV31IndTemSuspensao = "";
         AV54MsgSuspensao = "";
         // The buffers are registered in the SELECT's column order, so cursor 0 fills code, name
         // and type into these three arrays in turn.
         pr_default = new DataStoreProvider(context, new pmip049__default(),
            new Object[][] {
                new Object[] {
               P00WK2_A52UsbCod, P00WK2_A888UsbNom, P00WK2_A51TiuCod
               }
            }
         );
         // The error code is reset to 0 on every initialize.
         context.Gx_err = 0;
      }

      private short AV37QtdMesesAquisicoes ;
      private decimal AV45ValLimMult ;
      private decimal AV44ValAberMul ;
      private string AV42UsbCod ;
      private string Gx_msg ;
      private string AV39TemErro ;
      private string AV40TipMailBiblioteca ;
      private string AV25IndPedeSenhaLeitor ;
      private string AV29IndRenovacaoLiberada ;
      private string AV19IndDsiLiberado ;
      private string AV32IndVerConexao ;
      private string AV27IndPodeMudarEmail ;
      private string AV16IndBibliogLiberada ;
      private string AV20IndFolksonomiaLiberada ;
      private string AV23IndMostraLegislacao ;
      private string AV24IndMostraThesaurus ;
      private string AV22IndMostraAPP ;
      private string AV46IndExibeCamposMarc ;
      private string AV47IndExibeComentarios ;
      private string AV48IndExibeRegistroContato ;
      private string AV49IdiomaPadrao ;
      private string AV50IndMostraConsultaCategoria ;
      private string AV51IndExibeConsultaPorArquivo ;
      private string AV53IndExibeCarteiraLeitor ;
      private string AV55IndLoginLeitorLiberadoViaEmail ;
      private string AV21IndLeitorLiberado ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string A888UsbNom ;
      private string A51TiuCod ;
      private string AV43UsbNom ;
      private string AV41TiuCod ;
      private string AV28IndPossuiAtrasos ;
      private string AV34MsgLongaItemAtrasado ;
      private string AV33MsgAbreviadaItemAtrasado ;
      private string AV31IndTemSuspensao ;
      private string AV54MsgSuspensao ;
      private string AV26IndPodeEmprestar ;
      private IGxDataStore dsDefault ;
      private string aP0_UsbCod ;
      private IDataStoreProvider pr_default ;
      private string[] P00WK2_A52UsbCod ;
      private string[] P00WK2_A888UsbNom ;
      private string[] P00WK2_A51TiuCod ;
      private string aP1_IndPodeEmprestar ;
      private string aP2_UsbNom ;
      private string aP3_TiuCod ;
      private string aP4_Gx_msg ;
   }

   /// <summary>
   /// Holds the SQL text, parameter type and column reads for the single cursor used by pmip049.
   /// </summary>
   public class pmip049__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static: they are built on the first getCursors call and then reused by
      /// later instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WK2;
            prmP00WK2 = new Object[] {
            new ParDef("AV42UsbCod",GXType.Char,14,0)
            };
            // The query filters on the exact 14-character code, and the caller reads only the
            // first row returned.
            def= new CursorDef[] {
                new CursorDef("P00WK2", "SELECT UsbCod, UsbNom, TiuCod FROM Emt011 WHERE UsbCod = :AV42UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WK2, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column widths 14, 80 and 3 match the code, name and type buffers, and each fetch
               // overwrites index 0.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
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
                  // parms[0] is the code given to pr_default.execute in pmip049, bound to the
                  // single :AV42UsbCod placeholder.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }

   }

}
