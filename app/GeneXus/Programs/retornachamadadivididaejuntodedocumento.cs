/*
 * Builds a combined call text for a document from subfield contents looked up by dictionary tag
 * and subfield. The document's type code, from retornatipodedocumento, selects one T0001 row
 * through cursor P017U2. That row's dictionary code and the first three characters of TidCampo1L
 * drive the lookups. S111 turns a tag and subfield into sequence numbers with pmap092 and fetches
 * the first content with retornaprimeiroconteudodesubcampo. The subject comes from tag 090
 * subfield a with fallbacks, and three more parts come from 090 subfields b, c and d. All four are
 * joined and cut to 70 characters. The nested __default class supplies the cursor's SQL, parameter
 * binding and row reading.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class retornachamadadivididaejuntodedocumento : GXProcedure {
      public retornachamadadivididaejuntodedocumento( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornachamadadivididaejuntodedocumento( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore("Default");
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every output starts empty and keeps that value if no content is found for its subfield;
      /// all five are copied back after executePrivate.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           out string aP1_DscChamada ,
                           out string aP2_DocCodAssunto ,
                           out string aP3_CodAutor ,
                           out string aP4_DscComplemento ,
                           out string aP5_DscOutrasIndicacoes )
      {
         this.AV19ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV13DscChamada = "" ;
         this.AV12DocCodAssunto = "" ;
         this.AV8CodAutor = "" ;
         this.AV14DscComplemento = "" ;
         this.AV15DscOutrasIndicacoes = "" ;
         initialize();
         executePrivate();
         aP1_DscChamada=this.AV13DscChamada;
         aP2_DocCodAssunto=this.AV12DocCodAssunto;
         aP3_CodAutor=this.AV8CodAutor;
         aP4_DscComplemento=this.AV14DscComplemento;
         aP5_DscOutrasIndicacoes=this.AV15DscOutrasIndicacoes;
      }

      /// <summary>
      /// Same run as execute, with the last output, DscOutrasIndicacoes, as the return value; its
      /// out slot lands in the aP5 field.
      /// </summary>
      public string executeUdp( int aP0_ParmNroDocumento ,
                                out string aP1_DscChamada ,
                                out string aP2_DocCodAssunto ,
                                out string aP3_CodAutor ,
                                out string aP4_DscComplemento )
      {
         execute(aP0_ParmNroDocumento, out aP1_DscChamada, out aP2_DocCodAssunto, out aP3_CodAutor, out aP4_DscComplemento, out aP5_DscOutrasIndicacoes);
         return AV15DscOutrasIndicacoes ;
      }

      /// <summary>
      /// Queues executePrivate on a thread-pool thread for a new instance. The outputs are copied
      /// from this instance's fields, which that run does not fill.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 out string aP1_DscChamada ,
                                 out string aP2_DocCodAssunto ,
                                 out string aP3_CodAutor ,
                                 out string aP4_DscComplemento ,
                                 out string aP5_DscOutrasIndicacoes )
      {
         retornachamadadivididaejuntodedocumento objretornachamadadivididaejuntodedocumento;
         objretornachamadadivididaejuntodedocumento = new retornachamadadivididaejuntodedocumento();
         objretornachamadadivididaejuntodedocumento.AV19ParmNroDocumento = aP0_ParmNroDocumento;
         objretornachamadadivididaejuntodedocumento.AV13DscChamada = "" ;
         objretornachamadadivididaejuntodedocumento.AV12DocCodAssunto = "" ;
         objretornachamadadivididaejuntodedocumento.AV8CodAutor = "" ;
         objretornachamadadivididaejuntodedocumento.AV14DscComplemento = "" ;
         objretornachamadadivididaejuntodedocumento.AV15DscOutrasIndicacoes = "" ;
         objretornachamadadivididaejuntodedocumento.context.SetSubmitInitialConfig(context);
         objretornachamadadivididaejuntodedocumento.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornachamadadivididaejuntodedocumento);
         aP1_DscChamada=this.AV13DscChamada;
         aP2_DocCodAssunto=this.AV12DocCodAssunto;
         aP3_CodAutor=this.AV8CodAutor;
         aP4_DscComplemento=this.AV14DscComplemento;
         aP5_DscOutrasIndicacoes=this.AV15DscOutrasIndicacoes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornachamadadivididaejuntodedocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV13DscChamada = "";
         // The type code obtained here is the only key for the T0001 read below.
         new retornatipodedocumento(context ).execute(  AV19ParmNroDocumento, out  AV20TidCod) ;
         /* Using cursor P017U2 */
         pr_default.execute(0, new Object[] {AV20TidCod});
         // At most one row is read: the break ends the loop after the first row, and status 101
         // ends it when none matches. With no row, the three values below keep the empty strings
         // set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P017U2_A1TidCod[0];
            A939TidCodDici = P017U2_A939TidCodDici[0];
            A938TidCodArti = P017U2_A938TidCodArti[0];
            A936TidCampo1L = P017U2_A936TidCampo1L[0];
            // The dictionary code is what S111 passes to pmap092 for every lookup.
            AV22TidCodDicionarioMarc = A939TidCodDici;
            AV21TidCodArtigosDicionarioMarc = A938TidCodArti;
            // TidCampo1L is read as up to 10 characters, and its first three give the tag tried as
            // the second subject source.
            AV23CodCampoAssuntoPrincipal = StringUtil.Substring( StringUtil.Trim( A936TidCampo1L), 1, 3);
            /* Exit For each command. */
            break;
         }
         pr_default.close(0);
         // Tag and subfield are fields that S111 reads, so each lookup sets both before calling
         // it.
         AV24DicNroEtiqueta = "090";
         AV25DisCodSubcampo = "a";
         /* Execute user subroutine: 'PEGA CONTEUDO' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         // Subject fallback order is tag 090, then the row's own tag unless it is "000", then 080,
         // 082 and 084, all with subfield a. Each later step runs only while the content is still
         // blank. If no row was read, the row tag is empty, which is not "000", so S111 also runs
         // with an empty tag.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10CvdValConteudo)) )
         {
            if ( StringUtil.StrCmp(AV23CodCampoAssuntoPrincipal, "000") != 0 )
            {
               AV24DicNroEtiqueta = AV23CodCampoAssuntoPrincipal;
               AV25DisCodSubcampo = "a";
               /* Execute user subroutine: 'PEGA CONTEUDO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10CvdValConteudo)) )
            {
               AV24DicNroEtiqueta = "080";
               AV25DisCodSubcampo = "a";
               /* Execute user subroutine: 'PEGA CONTEUDO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10CvdValConteudo)) )
            {
               AV24DicNroEtiqueta = "082";
               AV25DisCodSubcampo = "a";
               /* Execute user subroutine: 'PEGA CONTEUDO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            if ( String.IsNullOrEmpty( StringUtil.RTrim( AV10CvdValConteudo)) )
            {
               AV24DicNroEtiqueta = "084";
               AV25DisCodSubcampo = "a";
               /* Execute user subroutine: 'PEGA CONTEUDO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
         }
         // The subject keeps at most 25 characters, whichever tag supplied it.
         AV12DocCodAssunto = StringUtil.Substring( StringUtil.Trim( AV10CvdValConteudo), 1, 25);
         // Author, complement and other indications always come from tag 090, subfields b, c and
         // d, even when the subject came from a fallback tag. Each is trimmed and cut to 70
         // characters.
         AV24DicNroEtiqueta = "090";
         AV25DisCodSubcampo = "b";
         /* Execute user subroutine: 'PEGA CONTEUDO' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV8CodAutor = StringUtil.Substring( StringUtil.Trim( AV10CvdValConteudo), 1, 70);
         AV24DicNroEtiqueta = "090";
         AV25DisCodSubcampo = "c";
         /* Execute user subroutine: 'PEGA CONTEUDO' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV14DscComplemento = StringUtil.Substring( StringUtil.Trim( AV10CvdValConteudo), 1, 70);
         AV24DicNroEtiqueta = "090";
         AV25DisCodSubcampo = "d";
         /* Execute user subroutine: 'PEGA CONTEUDO' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return  ;
         }
         AV15DscOutrasIndicacoes = StringUtil.Substring( StringUtil.Trim( AV10CvdValConteudo), 1, 70);
         // Parts are trimmed and joined with single spaces, and an empty part still adds its
         // space. For example, subject "A12", author "B34", an empty complement and "v.2" give
         // "A12 B34  v.2".
         AV16ValConteudo250 = StringUtil.Trim( AV12DocCodAssunto) + " " + StringUtil.Trim( AV8CodAutor) + " " + StringUtil.Trim( AV14DscComplemento) + " " + StringUtil.Trim( AV15DscOutrasIndicacoes);
         // Only the first 70 characters of the joined text become the call text.
         AV13DscChamada = StringUtil.Substring( AV16ValConteudo250, 1, 70);
         cleanup();
      }

      protected void S111( )
      {
         /* 'PEGA CONTEUDO' Routine */
         AV10CvdValConteudo = "";
         // Content is cleared first so a failed lookup leaves it blank, which the fallback tests
         // in executePrivate rely on. pmap092 turns the dictionary code, tag and subfield into a
         // tag sequence and a subfield sequence.
         new pmap092(context ).execute(  AV22TidCodDicionarioMarc,  AV24DicNroEtiqueta,  AV25DisCodSubcampo, out  AV26DicNroSequencia, out  AV27DisNroSequenciaSubcampo) ;
         // Content is fetched only when both sequence numbers are positive, with item and article
         // numbers fixed at 0.
         if ( ( AV26DicNroSequencia > 0 ) && ( AV27DisNroSequenciaSubcampo > 0 ) )
         {
            AV28CedNroItem = 0;
            AV29CedNroArtigo = 0;
            new retornaprimeiroconteudodesubcampo(context ).execute(  AV19ParmNroDocumento,  AV28CedNroItem,  AV29CedNroArtigo,  AV26DicNroSequencia,  AV27DisNroSequenciaSubcampo, out  AV11DisTipEntidade, out  AV9CodEntidade, out  AV10CvdValConteudo) ;
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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

      public override void initialize( )
      {
         AV20TidCod = "";
         scmdbuf = "";
         P017U2_A1TidCod = new string[] {""} ;
         P017U2_A939TidCodDici = new string[] {""} ;
         P017U2_A938TidCodArti = new string[] {""} ;
         P017U2_A936TidCampo1L = new string[] {""} ;
         A1TidCod = "";
         A939TidCodDici = "";
         A938TidCodArti = "";
         A936TidCampo1L = "";
         AV22TidCodDicionarioMarc = "";
         AV21TidCodArtigosDicionarioMarc = "";
         AV23CodCampoAssuntoPrincipal = "";
         AV24DicNroEtiqueta = "";
         AV25DisCodSubcampo = "";
         AV10CvdValConteudo = "";
         AV16ValConteudo250 = "";
         AV11DisTipEntidade = "";
         AV9CodEntidade = "";
         // These arrays are the row buffers: getResults writes columns 1 to 4 into element 0 of
         // each, in this order.
         pr_default = new DataStoreProvider(context, new retornachamadadivididaejuntodedocumento__default(),
            new Object[][] {
                new Object[] {
               P017U2_A1TidCod, P017U2_A939TidCodDici, P017U2_A938TidCodArti, P017U2_A936TidCampo1L
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV26DicNroSequencia ;
      private short AV27DisNroSequenciaSubcampo ;
      private short AV29CedNroArtigo ;
      private int AV19ParmNroDocumento ;
      private int AV28CedNroItem ;
      private string AV15DscOutrasIndicacoes ;
      private string AV13DscChamada ;
      private string AV20TidCod ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A939TidCodDici ;
      private string A938TidCodArti ;
      private string A936TidCampo1L ;
      private string AV22TidCodDicionarioMarc ;
      private string AV21TidCodArtigosDicionarioMarc ;
      private string AV23CodCampoAssuntoPrincipal ;
      private string AV24DicNroEtiqueta ;
      private string AV25DisCodSubcampo ;
      private string AV12DocCodAssunto ;
      private string AV8CodAutor ;
      private string AV14DscComplemento ;
      private string AV16ValConteudo250 ;
      private string AV11DisTipEntidade ;
      private string AV9CodEntidade ;
      private bool returnInSub ;
      private string AV10CvdValConteudo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P017U2_A1TidCod ;
      private string[] P017U2_A939TidCodDici ;
      private string[] P017U2_A938TidCodArti ;
      private string[] P017U2_A936TidCampo1L ;
      private string aP1_DscChamada ;
      private string aP2_DocCodAssunto ;
      private string aP3_CodAutor ;
      private string aP4_DscComplemento ;
      private string aP5_DscOutrasIndicacoes ;
   }

   /// <summary>
   /// Describes cursor P017U2 for the data store provider: its SQL, how its single parameter is
   /// bound, and how each fetched row is copied into the buffers.
   /// </summary>
   public class retornachamadadivididaejuntodedocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use and wraps the only one in a ForEachCursor, so cursor
      /// number 0 in executePrivate refers to P017U2.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and shared by every instance of this
         // helper.
         if ( def == null )
         {
            Object[] prmP017U2 ;
            prmP017U2 = new Object[] {
            new Object[] {"AV20TidCod",GXType.Char,3,0}
            } ;
            // Selects the four columns of T0001 rows whose TidCod equals the bound 3-character
            // value, ordered by TidCod.
            CursorDef def0 = new CursorDef("P017U2", "SELECT TidCod, TidCodDici, TidCodArti, TidCampo1L FROM T0001 WHERE TidCod = :AV20TidCod ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017U2,1, GxCacheFrequency.OFF ,false,true );
            def = new CursorDef[] {
                def0
              };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 copies columns 1 to 3 as 3-character strings and column 4 as a
               // 10-character string into element 0 of the buffers. The order matches the arrays
               // registered in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 3) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 3) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 10) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The type code, passed as parms[0], is bound as the query's first parameter.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
