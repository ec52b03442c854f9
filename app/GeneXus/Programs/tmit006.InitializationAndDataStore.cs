using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Db.Common;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Encryption;
using System.Web.Security;
namespace GeneXus.Programs
{
   public partial class tmit006 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize( )
      {
         sPrefix = "";
         Z265EdiNomSemA = "";
         Z560EdiNomCida = "";
         Z555EdiDesEnde = "";
         Z559EdiNomBair = "";
         Z553EdiCodUF = "";
         Z558EdiNomAbre = "";
         Z561EdiNomComp = "";
         Z563EdiNroCEP = "";
         Z564EdiNroFone = "";
         Z557EdiNom1Con = "";
         Z562EdiNro1Fon = "";
         Z552EdiCodEMai = "";
         Z556EdiDesUrl = "";
         // DateTime.MinValue stands in for "no date yet" across the Z, A and i copies of the
         // update date.
         Z554EdiDatAtua = (DateTime)(DateTime.MinValue);
         O561EdiNomComp = "";
         O558EdiNomAbre = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A561EdiNomComp = "";
         A558EdiNomAbre = "";
         Gx_mode = "";
         A265EdiNomSemA = "";
         AV15HstTipEntidade = "";
         AV8UsuCodCorr = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         bttButton3_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttApaga_Jsonclick = "";
         bttButton6_Jsonclick = "";
         bttButton7_Jsonclick = "";
         bttButton8_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         A563EdiNroCEP = "";
         sImgUrl = "";
         imgImagebuscacep_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         AV25EdiDesEndereco = "";
         lblTextblock10_Jsonclick = "";
         AV26EdiNomBairro = "";
         lblTextblock9_Jsonclick = "";
         AV24EdiNomCidade = "";
         lblTextblock8_Jsonclick = "";
         AV27EdiCodUF = "";
         lblTextblock7_Jsonclick = "";
         A564EdiNroFone = "";
         lblTextblock6_Jsonclick = "";
         A557EdiNom1Con = "";
         lblTextblock5_Jsonclick = "";
         A562EdiNro1Fon = "";
         lblTextblock4_Jsonclick = "";
         A552EdiCodEMai = "";
         lblTextblock3_Jsonclick = "";
         A556EdiDesUrl = "";
         lblTextblock2_Jsonclick = "";
         A554EdiDatAtua = (DateTime)(DateTime.MinValue);
         A555EdiDesEnde = "";
         A559EdiNomBair = "";
         A560EdiNomCida = "";
         A553EdiCodUF = "";
         AV29EvtCodOrigem = "";
         AV28EvtTipOrigem = "";
         AV31ScdCodEntidade = "";
         // This value is replaced with today's date at the end of initialize; MinValue is only the
         // value before that point.
         Gx_date = DateTime.MinValue;
         AV7IndEdiDupl = "";
         AV17MsgEditora = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV16IpStation = "";
         AV14HstCodEstacao = "";
         GXt_char1 = "";
         AV11TemRegist = "";
         Gx_msg = "";
         AV10ParTipForm = "";
         GXt_char2 = "";
         AV20ValCep = "";
         AV21Url = "";
         // The HTTP client and the CEP result object are created once per page instance and reused
         // for each postal-code lookup.
         AV23HttpClient = new GxHttpClient( context);
         AV22SdtBuscaCEP = new SdtSdtBuscaCEP(context);
         // Each buffer is a one-element array so the data layer can write the fetched value into
         // element 0 and this class can read it back after the fetch.
         T004P4_A43EdiNro = new int[1] ;
         T004P4_n43EdiNro = new bool[] {false} ;
         T004P4_A265EdiNomSemA = new string[] {""} ;
         T004P4_A560EdiNomCida = new string[] {""} ;
         T004P4_A555EdiDesEnde = new string[] {""} ;
         T004P4_A559EdiNomBair = new string[] {""} ;
         T004P4_A553EdiCodUF = new string[] {""} ;
         T004P4_A558EdiNomAbre = new string[] {""} ;
         T004P4_A561EdiNomComp = new string[] {""} ;
         T004P4_A563EdiNroCEP = new string[] {""} ;
         T004P4_A564EdiNroFone = new string[] {""} ;
         T004P4_A557EdiNom1Con = new string[] {""} ;
         T004P4_A562EdiNro1Fon = new string[] {""} ;
         T004P4_A552EdiCodEMai = new string[] {""} ;
         T004P4_A556EdiDesUrl = new string[] {""} ;
         T004P4_A554EdiDatAtua = new DateTime[] {DateTime.MinValue} ;
         T004P5_A43EdiNro = new int[1] ;
         T004P5_n43EdiNro = new bool[] {false} ;
         T004P3_A43EdiNro = new int[1] ;
         T004P3_n43EdiNro = new bool[] {false} ;
         T004P3_A265EdiNomSemA = new string[] {""} ;
         T004P3_A560EdiNomCida = new string[] {""} ;
         T004P3_A555EdiDesEnde = new string[] {""} ;
         T004P3_A559EdiNomBair = new string[] {""} ;
         T004P3_A553EdiCodUF = new string[] {""} ;
         T004P3_A558EdiNomAbre = new string[] {""} ;
         T004P3_A561EdiNomComp = new string[] {""} ;
         T004P3_A563EdiNroCEP = new string[] {""} ;
         T004P3_A564EdiNroFone = new string[] {""} ;
         T004P3_A557EdiNom1Con = new string[] {""} ;
         T004P3_A562EdiNro1Fon = new string[] {""} ;
         T004P3_A552EdiCodEMai = new string[] {""} ;
         T004P3_A556EdiDesUrl = new string[] {""} ;
         T004P3_A554EdiDatAtua = new DateTime[] {DateTime.MinValue} ;
         sMode143 = "";
         T004P6_A43EdiNro = new int[1] ;
         T004P6_n43EdiNro = new bool[] {false} ;
         T004P7_A43EdiNro = new int[1] ;
         T004P7_n43EdiNro = new bool[] {false} ;
         T004P2_A43EdiNro = new int[1] ;
         T004P2_n43EdiNro = new bool[] {false} ;
         T004P2_A265EdiNomSemA = new string[] {""} ;
         T004P2_A560EdiNomCida = new string[] {""} ;
         T004P2_A555EdiDesEnde = new string[] {""} ;
         T004P2_A559EdiNomBair = new string[] {""} ;
         T004P2_A553EdiCodUF = new string[] {""} ;
         T004P2_A558EdiNomAbre = new string[] {""} ;
         T004P2_A561EdiNomComp = new string[] {""} ;
         T004P2_A563EdiNroCEP = new string[] {""} ;
         T004P2_A564EdiNroFone = new string[] {""} ;
         T004P2_A557EdiNom1Con = new string[] {""} ;
         T004P2_A562EdiNro1Fon = new string[] {""} ;
         T004P2_A552EdiCodEMai = new string[] {""} ;
         T004P2_A556EdiDesUrl = new string[] {""} ;
         T004P2_A554EdiDatAtua = new DateTime[] {DateTime.MinValue} ;
         T004P11_A147SlcNro = new int[1] ;
         T004P12_A5DocNro = new int[1] ;
         T004P12_A43EdiNro = new int[1] ;
         T004P12_n43EdiNro = new bool[] {false} ;
         T004P13_A43EdiNro = new int[1] ;
         T004P13_n43EdiNro = new bool[] {false} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i554EdiDatAtua = (DateTime)(DateTime.MinValue);
         GXt_char3 = "";
         ZZ265EdiNomSemA = "";
         ZZ560EdiNomCida = "";
         ZZ555EdiDesEnde = "";
         ZZ559EdiNomBair = "";
         ZZ553EdiCodUF = "";
         ZZ558EdiNomAbre = "";
         ZZ561EdiNomComp = "";
         ZZ563EdiNroCEP = "";
         ZZ564EdiNroFone = "";
         ZZ557EdiNom1Con = "";
         ZZ562EdiNro1Fon = "";
         ZZ552EdiCodEMai = "";
         ZZ556EdiDesUrl = "";
         ZZ554EdiDatAtua = (DateTime)(DateTime.MinValue);
         ZO561EdiNomComp = "";
         ZO558EdiNomAbre = "";
         // These buffer groups line up one-to-one with the cursor definitions, in order. Each
         // array's position must match the column position in the SELECT, because getResults
         // writes column N into buf[N-1]. The three empty groups at indexes 6 to 8 belong to the
         // INSERT, UPDATE and DELETE statements, which return no row into a buffer.
         pr_default = new DataStoreProvider(context, new tmit006__default(),
            new Object[][] {
                new Object[] {
               T004P2_A43EdiNro, T004P2_A265EdiNomSemA, T004P2_A560EdiNomCida, T004P2_A555EdiDesEnde, T004P2_A559EdiNomBair, T004P2_A553EdiCodUF, T004P2_A558EdiNomAbre, T004P2_A561EdiNomComp, T004P2_A563EdiNroCEP, T004P2_A564EdiNroFone,
               T004P2_A557EdiNom1Con, T004P2_A562EdiNro1Fon, T004P2_A552EdiCodEMai, T004P2_A556EdiDesUrl, T004P2_A554EdiDatAtua
               }
               , new Object[] {
               T004P3_A43EdiNro, T004P3_A265EdiNomSemA, T004P3_A560EdiNomCida, T004P3_A555EdiDesEnde, T004P3_A559EdiNomBair, T004P3_A553EdiCodUF, T004P3_A558EdiNomAbre, T004P3_A561EdiNomComp, T004P3_A563EdiNroCEP, T004P3_A564EdiNroFone,
               T004P3_A557EdiNom1Con, T004P3_A562EdiNro1Fon, T004P3_A552EdiCodEMai, T004P3_A556EdiDesUrl, T004P3_A554EdiDatAtua
               }
               , new Object[] {
               T004P4_A43EdiNro, T004P4_A265EdiNomSemA, T004P4_A560EdiNomCida, T004P4_A555EdiDesEnde, T004P4_A559EdiNomBair, T004P4_A553EdiCodUF, T004P4_A558EdiNomAbre, T004P4_A561EdiNomComp, T004P4_A563EdiNroCEP, T004P4_A564EdiNroFone,
               T004P4_A557EdiNom1Con, T004P4_A562EdiNro1Fon, T004P4_A552EdiCodEMai, T004P4_A556EdiDesUrl, T004P4_A554EdiDatAtua
               }
               , new Object[] {
               T004P5_A43EdiNro
               }
               , new Object[] {
               T004P6_A43EdiNro
               }
               , new Object[] {
               T004P7_A43EdiNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004P11_A147SlcNro
               }
               , new Object[] {
               T004P12_A5DocNro, T004P12_A43EdiNro
               }
               , new Object[] {
               T004P13_A43EdiNro
               }
            }
         );
         // The publisher key starts at 0 with its null flag cleared. It is reset after the
         // provider is created, so a new screen begins with no key chosen.
         Z43EdiNro = 0;
         n43EdiNro = false;
         A43EdiNro = 0;
         n43EdiNro = false;
         Z554EdiDatAtua = DateTime.MinValue;
         A554EdiDatAtua = DateTime.MinValue;
         i554EdiDatAtua = DateTime.MinValue;
         // The current date comes from the request context, not straight from the system clock.
         Gx_date = DateTimeUtil.Today( context);
      }

   }

#if TMIT006_HELPER_IN_PIECE // this copy repeats the cursor helper that tmit006__default.cs builds
   /// <summary>
   /// This class holds the SQL and parameter definitions for the publisher table, TIT0020, and for
   /// the reference checks on TIT0073 and TIT0016.
   /// </summary>
   public class tmit006__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run before def is indexed, otherwise def is still null on first
      /// use. Indexes 6 to 8 are UpdateCursor because those statements change data instead of
      /// returning rows.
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
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
    }

    /// <summary>
    /// The definitions are static, so they are built once and then shared by every instance of this
    /// helper in the process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // The definitions are only built while def is still null; later calls reuse the array
      // already built.
      if ( def == null )
      {
         // Every statement that filters by publisher key takes one Int32 parameter of up to 9
         // digits. Names are given with an @ prefix because the SQL text refers to them that way.
         Object[] prmT004P4;
         prmT004P4 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         Object[] prmT004P5;
         prmT004P5 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         Object[] prmT004P3;
         prmT004P3 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         Object[] prmT004P6;
         prmT004P6 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         Object[] prmT004P7;
         // The previous-key query filters on keys below the current one, so it takes the key.
         prmT004P7 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         Object[] prmT004P2;
         prmT004P2 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         // These parameters are listed in the same order as the INSERT column list. EdiNro is left
         // out because the statement reads the generated key back with SCOPE_IDENTITY. The
         // declared lengths, such as 2 for EdiCodUF, 8 for EdiNroCEP and 13 for the phone fields,
         // match the fixed widths used when reading those columns back.
         Object[] prmT004P8;
         prmT004P8 = new Object[] {
         new ParDef("@EdiNomSemA",GXType.Char,100,0) ,
         new ParDef("@EdiNomCida",GXType.Char,100,0) ,
         new ParDef("@EdiDesEnde",GXType.Char,100,0) ,
         new ParDef("@EdiNomBair",GXType.Char,100,0) ,
         new ParDef("@EdiCodUF",GXType.NChar,2,0) ,
         new ParDef("@EdiNomAbre",GXType.Char,10,0) ,
         new ParDef("@EdiNomComp",GXType.Char,45,0) ,
         new ParDef("@EdiNroCEP",GXType.Char,8,0) ,
         new ParDef("@EdiNroFone",GXType.Char,13,0) ,
         new ParDef("@EdiNom1Con",GXType.Char,30,0) ,
         new ParDef("@EdiNro1Fon",GXType.Char,13,0) ,
         new ParDef("@EdiCodEMai",GXType.Char,50,0) ,
         new ParDef("@EdiDesUrl",GXType.VarChar,2048,0) ,
         new ParDef("@EdiDatAtua",GXType.DateTime,8,5)
         };
         // This list matches the SET list in the same order and adds EdiNro last for the WHERE
         // clause. Keep the two lists in the same order when a column is added.
         Object[] prmT004P9;
         prmT004P9 = new Object[] {
         new ParDef("@EdiNomSemA",GXType.Char,100,0) ,
         new ParDef("@EdiNomCida",GXType.Char,100,0) ,
         new ParDef("@EdiDesEnde",GXType.Char,100,0) ,
         new ParDef("@EdiNomBair",GXType.Char,100,0) ,
         new ParDef("@EdiCodUF",GXType.NChar,2,0) ,
         new ParDef("@EdiNomAbre",GXType.Char,10,0) ,
         new ParDef("@EdiNomComp",GXType.Char,45,0) ,
         new ParDef("@EdiNroCEP",GXType.Char,8,0) ,
         new ParDef("@EdiNroFone",GXType.Char,13,0) ,
         new ParDef("@EdiNom1Con",GXType.Char,30,0) ,
         new ParDef("@EdiNro1Fon",GXType.Char,13,0) ,
         new ParDef("@EdiCodEMai",GXType.Char,50,0) ,
         new ParDef("@EdiDesUrl",GXType.VarChar,2048,0) ,
         new ParDef("@EdiDatAtua",GXType.DateTime,8,5) ,
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         Object[] prmT004P10;
         prmT004P10 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         Object[] prmT004P11;
         prmT004P11 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         Object[] prmT004P12;
         prmT004P12 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         Object[] prmT004P13;
         prmT004P13 = new Object[] {
         new ParDef("@EdiNro",GXType.Int32,9,0)
         };
         // The position of each definition here is its cursor number. It must match the cursor
         // kind at the same index in getCursors, the case labels in getResults, and the buffer
         // group at the same index in the DataStoreProvider built in initialize. Inserting or
         // removing one entry shifts every later number.
         def= new CursorDef[] {
             new CursorDef("T004P2", "SELECT [EdiNro], [EdiNomSemA], [EdiNomCida], [EdiDesEnde], [EdiNomBair], [EdiCodUF], [EdiNomAbre], [EdiNomComp], [EdiNroCEP], [EdiNroFone], [EdiNom1Con], [EdiNro1Fon], [EdiCodEMai], [EdiDesUrl], [EdiDatAtua] FROM [TIT0020] WITH (UPDLOCK) WHERE [EdiNro] = @EdiNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004P2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004P3", "SELECT [EdiNro], [EdiNomSemA], [EdiNomCida], [EdiDesEnde], [EdiNomBair], [EdiCodUF], [EdiNomAbre], [EdiNomComp], [EdiNroCEP], [EdiNroFone], [EdiNom1Con], [EdiNro1Fon], [EdiCodEMai], [EdiDesUrl], [EdiDatAtua] FROM [TIT0020] WITH (NOLOCK) WHERE [EdiNro] = @EdiNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004P3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004P4", "SELECT TM1.[EdiNro], TM1.[EdiNomSemA], TM1.[EdiNomCida], TM1.[EdiDesEnde], TM1.[EdiNomBair], TM1.[EdiCodUF], TM1.[EdiNomAbre], TM1.[EdiNomComp], TM1.[EdiNroCEP], TM1.[EdiNroFone], TM1.[EdiNom1Con], TM1.[EdiNro1Fon], TM1.[EdiCodEMai], TM1.[EdiDesUrl], TM1.[EdiDatAtua] FROM [TIT0020] TM1 WITH (NOLOCK) WHERE TM1.[EdiNro] = @EdiNro ORDER BY TM1.[EdiNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004P4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004P5", "SELECT [EdiNro] FROM [TIT0020] WITH (NOLOCK) WHERE [EdiNro] = @EdiNro  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004P5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T004P6", "SELECT TOP 1 [EdiNro] FROM [TIT0020] WITH (NOLOCK) WHERE ( [EdiNro] > @EdiNro) ORDER BY [EdiNro]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004P6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004P7", "SELECT TOP 1 [EdiNro] FROM [TIT0020] WITH (NOLOCK) WHERE ( [EdiNro] < @EdiNro) ORDER BY [EdiNro] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004P7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004P8", "INSERT INTO [TIT0020]([EdiNomSemA], [EdiNomCida], [EdiDesEnde], [EdiNomBair], [EdiCodUF], [EdiNomAbre], [EdiNomComp], [EdiNroCEP], [EdiNroFone], [EdiNom1Con], [EdiNro1Fon], [EdiCodEMai], [EdiDesUrl], [EdiDatAtua]) VALUES(@EdiNomSemA, @EdiNomCida, @EdiDesEnde, @EdiNomBair, @EdiCodUF, @EdiNomAbre, @EdiNomComp, @EdiNroCEP, @EdiNroFone, @EdiNom1Con, @EdiNro1Fon, @EdiCodEMai, @EdiDesUrl, @EdiDatAtua); SELECT SCOPE_IDENTITY()",GxErrorMask.GX_NOMASK,prmT004P8)
             ,new CursorDef("T004P9", "UPDATE [TIT0020] SET [EdiNomSemA]=@EdiNomSemA, [EdiNomCida]=@EdiNomCida, [EdiDesEnde]=@EdiDesEnde, [EdiNomBair]=@EdiNomBair, [EdiCodUF]=@EdiCodUF, [EdiNomAbre]=@EdiNomAbre, [EdiNomComp]=@EdiNomComp, [EdiNroCEP]=@EdiNroCEP, [EdiNroFone]=@EdiNroFone, [EdiNom1Con]=@EdiNom1Con, [EdiNro1Fon]=@EdiNro1Fon, [EdiCodEMai]=@EdiCodEMai, [EdiDesUrl]=@EdiDesUrl, [EdiDatAtua]=@EdiDatAtua  WHERE [EdiNro] = @EdiNro",GxErrorMask.GX_NOMASK,prmT004P9)
             ,new CursorDef("T004P10", "DELETE FROM [TIT0020]  WHERE [EdiNro] = @EdiNro",GxErrorMask.GX_NOMASK,prmT004P10)
             ,new CursorDef("T004P11", "SELECT TOP 1 [SlcNro] FROM [TIT0073] WITH (NOLOCK) WHERE [EdiNro] = @EdiNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004P11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004P12", "SELECT TOP 1 [DocNro], [EdiNro] FROM [TIT0016] WITH (NOLOCK) WHERE [EdiNro] = @EdiNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004P12,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004P13", "SELECT [EdiNro] FROM [TIT0020] WITH (NOLOCK) ORDER BY [EdiNro]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT004P13,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// The cursor number selects which buffer layout to fill. Column ordinals start at 1, and
    /// buffer slots start at 0.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursors 0 to 2 all read the same fifteen columns in the same order, so their cases
             // are identical. A change to one SELECT list needs the same change in all three
             // cases.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 2);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((string[]) buf[7])[0] = rslt.getVarchar(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 8);
                ((string[]) buf[9])[0] = rslt.getString(10, 13);
                ((string[]) buf[10])[0] = rslt.getVarchar(11);
                ((string[]) buf[11])[0] = rslt.getString(12, 13);
                ((string[]) buf[12])[0] = rslt.getVarchar(13);
                ((string[]) buf[13])[0] = rslt.getVarchar(14);
                ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(15);
                break;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 2);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((string[]) buf[7])[0] = rslt.getVarchar(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 8);
                ((string[]) buf[9])[0] = rslt.getString(10, 13);
                ((string[]) buf[10])[0] = rslt.getVarchar(11);
                ((string[]) buf[11])[0] = rslt.getString(12, 13);
                ((string[]) buf[12])[0] = rslt.getVarchar(13);
                ((string[]) buf[13])[0] = rslt.getVarchar(14);
                ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(15);
                break;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 2);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((string[]) buf[7])[0] = rslt.getVarchar(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 8);
                ((string[]) buf[9])[0] = rslt.getString(10, 13);
                ((string[]) buf[10])[0] = rslt.getVarchar(11);
                ((string[]) buf[11])[0] = rslt.getString(12, 13);
                ((string[]) buf[12])[0] = rslt.getVarchar(13);
                ((string[]) buf[13])[0] = rslt.getVarchar(14);
                ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(15);
                break;
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                break;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                break;
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                break;
             // There are no cases 6 to 8, because the INSERT, UPDATE and DELETE cursors never
             // fetch rows.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                break;
             // Cursor 10 returns two columns, DocNro first and EdiNro second, matching its buffer
             // group order.
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                break;
             case 11 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                break;
       }
    }

 }

#endif
}
