/*
 * Builds a collection of unit and location code pairs from the Localizacao table, filtered by a
 * configuration value. executePrivate reads that value through retornaconfiguracaoexp_visaol.
 * "TODAS" selects units and locations 0 through 999. Any other value is split on commas into
 * entries, and each entry is split on "-" into a unit code and either a location code or "TODAS".
 * For each resulting range, S111 runs cursor P00B42 and appends one item per row to the collection
 * that execute returns. The __default helper holds the SQL, binds the four range values and copies
 * each row into the one-element arrays that initialize registers with the data-store provider.
 */
using System;
using System.Threading;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Razor;
using GeneXus.Secure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   /// <summary>
   /// Supplies the cursor definitions, parameter binding and row reading for pr_default; index 0 is
   /// its only cursor.
   /// </summary>
   public class montarollocalizacoesexp_visaol__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built on the first call and reused by later
         // instances.
         if ( def == null )
         {
            Object[] prmP00B42;
            prmP00B42 = new Object[] {
            new Object[] {"@AV12CodUnidadeInicial",GXType.Int16,2,0} ,
            new Object[] {"@AV10CodLocalInicial",GXType.Int16,3,0} ,
            new Object[] {"@AV9CodLocalFinal",GXType.Int16,3,0} ,
            new Object[] {"@AV11CodUnidadeFinal",GXType.Int16,2,0}
            };
            // The outer conditions keep UndCod between the start and end units and LocCod between
            // the start and end locations. The OR groups choose the location range by unit
            // position: first unit, middle units or last unit. Rows come sorted by unit, then
            // location. With unit 4 as both start and end and location 12 as both start and end,
            // only row (4, 12) matches.
            def= new CursorDef[] {
                new CursorDef("P00B42", "SELECT LocCod, UndCod, LocNroFone FROM Localizacao WHERE (UndCod >= @AV12CodUnidadeInicial and LocCod >= @AV10CodLocalInicial and LocCod <= @AV9CodLocalFinal and UndCod <= @AV11CodUnidadeFinal and ((UndCod = @AV12CodUnidadeInicial and LocCod >= @AV10CodLocalInicial and LocCod <= @AV9CodLocalFinal) or (UndCod > @AV12CodUnidadeInicial and UndCod < @AV11CodUnidadeFinal and LocCod >= 0 and LocCod <= 999) or (UndCod = @AV11CodUnidadeFinal and LocCod >= @AV10CodLocalInicial and LocCod <= @AV9CodLocalFinal))) ORDER BY UndCod, LocCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B42, 0,GxCacheFrequency.OFF,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read in SELECT order (LocCod, UndCod, LocNroFone) into the buffer
               // slots that initialize registered in the same order.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         int sIdx;
         sIdx = 0;
         switch ( cursor )
         {
               case 0 :
                  // The values are expected as shorts in the order S111 passes them: start unit,
                  // start location, end location, end unit. This order matches prmP00B42.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
         }
      }

   }

   public class montarollocalizacoesexp_visaol : GXProcedure
   {
      private short AV12CodUnidadeInicial ;
      private short AV11CodUnidadeFinal ;
      private short AV10CodLocalInicial ;
      private short AV9CodLocalFinal ;
      private short AV13i ;
      private short A25LocCod ;
      private short A16UndCod ;
      private int AV14QtdTextos1 ;
      private int AV19QtdTextos2 ;
      private int GX_I ;
      private string AV8CfgValConteudo ;
      /// <summary>
      /// AV17Vt1Textos holds the comma-separated entries and AV18Vt2Textos holds the parts of one
      /// entry; initialize sizes both to 100 slots.
      /// </summary>
      private string[] AV17Vt1Textos ;
      private string AV15TemErro ;
      private string Gx_msg ;
      private string AV16ValConjunto ;
      private string[] AV18Vt2Textos ;
      private string scmdbuf ;
      private string A691LocNroFone ;
      private bool returnInSub ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00B42_A25LocCod ;
      private short[] P00B42_A16UndCod ;
      private string[] P00B42_A691LocNroFone ;
      private GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> aP0_SdtRolUnidadeDepositariaLocalizacao ;
      private GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> AV21SdtRolUnidadeDepositariaLocalizacao ;
      private SdtSdtUnidadeDepositariaLocalizacao AV20SdtItemUnidadeDepositariaLocalizacao ;

      public montarollocalizacoesexp_visaol( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public montarollocalizacoesexp_visaol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> aP0_SdtRolUnidadeDepositariaLocalizacao )
      {
         // Each call gets a new collection, and executePrivate also clears it before filling.
         this.AV21SdtRolUnidadeDepositariaLocalizacao = new GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao>( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo");
         initialize();
         executePrivate();
         aP0_SdtRolUnidadeDepositariaLocalizacao=this.AV21SdtRolUnidadeDepositariaLocalizacao;
      }

      public GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> executeUdp( )
      {
         execute(out aP0_SdtRolUnidadeDepositariaLocalizacao);
         return AV21SdtRolUnidadeDepositariaLocalizacao ;
      }

      public void executeSubmit( out GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> aP0_SdtRolUnidadeDepositariaLocalizacao )
      {
         montarollocalizacoesexp_visaol objmontarollocalizacoesexp_visaol;
         objmontarollocalizacoesexp_visaol = new montarollocalizacoesexp_visaol();
         objmontarollocalizacoesexp_visaol.AV21SdtRolUnidadeDepositariaLocalizacao = new GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao>( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo");
         objmontarollocalizacoesexp_visaol.context.SetSubmitInitialConfig(context);
         objmontarollocalizacoesexp_visaol.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objmontarollocalizacoesexp_visaol);
         aP0_SdtRolUnidadeDepositariaLocalizacao=this.AV21SdtRolUnidadeDepositariaLocalizacao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((montarollocalizacoesexp_visaol)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV21SdtRolUnidadeDepositariaLocalizacao.Clear();
         new retornaconfiguracaoexp_visaol(context ).execute( out  AV8CfgValConteudo) ;
         // Upper makes the match case-insensitive, so "todas" also selects every unit and
         // location.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV8CfgValConteudo), "TODAS") == 0 )
         {
            // These bounds cover every unit and location code the query can match.
            AV12CodUnidadeInicial = 0;
            AV11CodUnidadeFinal = 999;
            AV10CodLocalInicial = 0;
            AV9CodLocalFinal = 999;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // The loop treats AV17Vt1Textos as the comma-separated entries and AV14QtdTextos1 as
            // their count. An entry with parts "4" and "12" selects only unit 4, location 12. An
            // entry with parts "3" and "TODAS" selects unit 3 with locations 0 through 999.
            new pgsp060(context ).execute( AV8CfgValConteudo, ",", out  AV17Vt1Textos, out  AV14QtdTextos1, out  AV15TemErro, out  Gx_msg) ;
            AV13i = 1;
            while ( AV13i <= AV14QtdTextos1 )
            {
               // AV13i counts from 1 while the array index starts at 0, hence the subtraction.
               AV16ValConjunto = AV17Vt1Textos[AV13i-1];
               new pgsp060(context ).execute( AV16ValConjunto, "-", out  AV18Vt2Textos, out  AV19QtdTextos2, out  AV15TemErro, out  Gx_msg) ;
               // The unit text is parsed with "." as the decimal separator and cast to short.
               // Start and end units are set equal, so each entry covers exactly one unit.
               AV12CodUnidadeInicial = (short)(NumberUtil.Val( AV18Vt2Textos[0], "."));
               AV11CodUnidadeFinal = AV12CodUnidadeInicial;
               if ( StringUtil.StrCmp(StringUtil.Upper( AV18Vt2Textos[1]), "TODAS") == 0 )
               {
                  AV10CodLocalInicial = 0;
                  AV9CodLocalFinal = 999;
               }
               else
               {
                  // A single location code becomes both the start and the end location, so only
                  // that location is selected.
                  AV10CodLocalInicial = (short)(NumberUtil.Val( AV18Vt2Textos[1], "."));
                  AV9CodLocalFinal = AV10CodLocalInicial;
               }
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV13i = (short)(AV13i+1);
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* Using cursor P00B42 */
         pr_default.execute(0, new Object[] {AV12CodUnidadeInicial, AV10CodLocalInicial, AV9CodLocalFinal, AV11CodUnidadeFinal});
         // Status 101 marks the end of the rows. Each row gets a new item object, so every
         // collection entry is a distinct object.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A25LocCod = P00B42_A25LocCod[0];
            A16UndCod = P00B42_A16UndCod[0];
            A691LocNroFone = P00B42_A691LocNroFone[0];
            AV20SdtItemUnidadeDepositariaLocalizacao = new SdtSdtUnidadeDepositariaLocalizacao(context);
            AV20SdtItemUnidadeDepositariaLocalizacao.gxTpr_Codunidadedepositaria = A16UndCod;
            AV20SdtItemUnidadeDepositariaLocalizacao.gxTpr_Codlocalizacao = A25LocCod;
            AV21SdtRolUnidadeDepositariaLocalizacao.Add(AV20SdtItemUnidadeDepositariaLocalizacao, 0);
            pr_default.readNext(0);
         }
         // Closing cursor 0 lets the next S111 call execute it again with the next entry's range.
         pr_default.close(0);
      }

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

      public override void initialize( )
      {
         AV8CfgValConteudo = "";
         // Every slot is filled with an empty string, so unread slots hold "" rather than null.
         AV17Vt1Textos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV17Vt1Textos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV15TemErro = "";
         Gx_msg = "";
         AV16ValConjunto = "";
         AV18Vt2Textos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV18Vt2Textos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         scmdbuf = "";
         P00B42_A25LocCod = new short[1] ;
         P00B42_A16UndCod = new short[1] ;
         P00B42_A691LocNroFone = new string[] {""} ;
         A691LocNroFone = "";
         AV20SdtItemUnidadeDepositariaLocalizacao = new SdtSdtUnidadeDepositariaLocalizacao(context);
         // The provider passes these arrays to getResults as its buffers. S111 reads element 0 of
         // each array after every fetch.
         pr_default = new DataStoreProvider(context, new montarollocalizacoesexp_visaol__default(),
            new Object[][] {
                new Object[] {
               P00B42_A25LocCod, P00B42_A16UndCod, P00B42_A691LocNroFone
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
