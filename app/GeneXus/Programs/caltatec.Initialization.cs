/*
 * Sets the page object's fields to starting values before any request work runs, so no string
 * field is left null and no date field is left unset. The method clears scalar fields to empty
 * strings or DateTime.MinValue. It then gives each T004D buffer a one-element array and passes
 * those arrays to a DataStoreProvider built over caltatec__default. Last, it assigns the key and
 * indicator defaults, which overwrite the empty strings set earlier for those same fields. The
 * buffer fields must hold their arrays before the provider constructor runs, because that call
 * reads the fields as they stand at that moment.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class caltatec : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea initialization hook. The order of the three blocks matters. The
      /// scalar clears come first, the buffers must exist before the provider is built, and the
      /// default letters must come after the clears or they would be wiped back to empty strings.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty strings rather than null, so every later reader of these fields
         // gets a non-null value even before any request data has arrived.
         sPrefix = "";
         // The Z-prefixed copies of the record fields start empty here. The default block at the
         // end of the method then overwrites several of them with letters.
         Z984UndCampo1L = "";
         Z987UndNomComp = "";
         Z988UndNomSigl = "";
         Z986UndIndTomb = "";
         // Dates start at DateTime.MinValue because DateTime is a value type and cannot be null.
         // Every date field and date buffer in this method uses that same starting value.
         Z985UndDatFech = DateTime.MinValue;
         Z1050UndInd1 = "";
         Z1051UndInd2 = "";
         Z1052UndInd3 = "";
         Z1053UndInd4 = "";
         Z1054UndDatLimi = DateTime.MinValue;
         Z1055UndNomResp = "";
         Z1056UndNroFone = "";
         Z1057UndEndEmai = "";
         Z1058UndIndRese = "";
         Z1059UndIndPede = "";
         Z1105UndEndArqu = "";
         Z1106UndInd5 = "";
         Z1119UndTipNome = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV9UsuCodCorr = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         // The A-prefixed copies get the same empty start as the Z copies. The indicator fields
         // among them are set again at the end of the method.
         A1058UndIndRese = "";
         A1059UndIndPede = "";
         A1106UndInd5 = "";
         A1052UndInd3 = "";
         A1053UndInd4 = "";
         AV29ScrIndEmprestimoVencPendencia = "";
         A1119UndTipNome = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Button and label click fields start empty like the rest. Nothing in this method assigns
         // a value to them beyond that.
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         bttButton4_Jsonclick = "";
         bttButton11_Jsonclick = "";
         bttButton12_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton13_Jsonclick = "";
         bttButton14_Jsonclick = "";
         bttBtndelete_Jsonclick = "";
         A987UndNomComp = "";
         A988UndNomSigl = "";
         A1055UndNomResp = "";
         A1056UndNroFone = "";
         A1057UndEndEmai = "";
         A1054UndDatLimi = DateTime.MinValue;
         lblTextblock3_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         sImgUrl = "";
         lblTextblock15_Jsonclick = "";
         A1105UndEndArqu = "";
         lblTextblock1_Jsonclick = "";
         A985UndDatFech = DateTime.MinValue;
         lblTextblock8_Jsonclick = "";
         AV19DscUnidadesLiberadas = "";
         A1050UndInd1 = "";
         A1051UndInd2 = "";
         A984UndCampo1L = "";
         A986UndIndTomb = "";
         Gx_mode = "";
         Gx_msg = "";
         AV14TemErro = "";
         // A new GXProperties instance, so this page object starts with its own empty collection
         // rather than holding null.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV20IndAcessoPermitido = "";
         AV21MsgErro = "";
         AV22UndCampo1Livre = "";
         AV25IndEliminou = "";
         // T004D4, T004D3 and T004D2 each get the full column set, from the key through
         // UndTipNome, with one single-element array per column. These match the three widest
         // lists handed to the provider below.
         T004D4_A16UndCod = new short[1] ;
         T004D4_A984UndCampo1L = new string[] {""} ;
         T004D4_A987UndNomComp = new string[] {""} ;
         T004D4_A988UndNomSigl = new string[] {""} ;
         T004D4_A986UndIndTomb = new string[] {""} ;
         T004D4_A985UndDatFech = new DateTime[] {DateTime.MinValue} ;
         T004D4_A1050UndInd1 = new string[] {""} ;
         // From UndInd1 onward, each column's value array is followed by an n-prefixed bool array
         // starting at false. The key and the five columns before UndInd1 have no such array, and
         // the provider lists keep the same value-then-flag order.
         T004D4_n1050UndInd1 = new bool[] {false} ;
         T004D4_A1051UndInd2 = new string[] {""} ;
         T004D4_n1051UndInd2 = new bool[] {false} ;
         T004D4_A1052UndInd3 = new string[] {""} ;
         T004D4_n1052UndInd3 = new bool[] {false} ;
         T004D4_A1053UndInd4 = new string[] {""} ;
         T004D4_n1053UndInd4 = new bool[] {false} ;
         T004D4_A1054UndDatLimi = new DateTime[] {DateTime.MinValue} ;
         T004D4_n1054UndDatLimi = new bool[] {false} ;
         T004D4_A1055UndNomResp = new string[] {""} ;
         T004D4_n1055UndNomResp = new bool[] {false} ;
         T004D4_A1056UndNroFone = new string[] {""} ;
         T004D4_n1056UndNroFone = new bool[] {false} ;
         T004D4_A1057UndEndEmai = new string[] {""} ;
         T004D4_n1057UndEndEmai = new bool[] {false} ;
         T004D4_A1058UndIndRese = new string[] {""} ;
         T004D4_n1058UndIndRese = new bool[] {false} ;
         T004D4_A1059UndIndPede = new string[] {""} ;
         T004D4_n1059UndIndPede = new bool[] {false} ;
         T004D4_A1105UndEndArqu = new string[] {""} ;
         T004D4_n1105UndEndArqu = new bool[] {false} ;
         T004D4_A1106UndInd5 = new string[] {""} ;
         T004D4_n1106UndInd5 = new bool[] {false} ;
         T004D4_A1119UndTipNome = new string[] {""} ;
         T004D4_n1119UndTipNome = new bool[] {false} ;
         // T004D5, like T004D6 and T004D7 further down, lists only the key column, so it needs
         // just one short buffer.
         T004D5_A16UndCod = new short[1] ;
         T004D3_A16UndCod = new short[1] ;
         T004D3_A984UndCampo1L = new string[] {""} ;
         T004D3_A987UndNomComp = new string[] {""} ;
         T004D3_A988UndNomSigl = new string[] {""} ;
         T004D3_A986UndIndTomb = new string[] {""} ;
         T004D3_A985UndDatFech = new DateTime[] {DateTime.MinValue} ;
         T004D3_A1050UndInd1 = new string[] {""} ;
         T004D3_n1050UndInd1 = new bool[] {false} ;
         T004D3_A1051UndInd2 = new string[] {""} ;
         T004D3_n1051UndInd2 = new bool[] {false} ;
         T004D3_A1052UndInd3 = new string[] {""} ;
         T004D3_n1052UndInd3 = new bool[] {false} ;
         T004D3_A1053UndInd4 = new string[] {""} ;
         T004D3_n1053UndInd4 = new bool[] {false} ;
         T004D3_A1054UndDatLimi = new DateTime[] {DateTime.MinValue} ;
         T004D3_n1054UndDatLimi = new bool[] {false} ;
         T004D3_A1055UndNomResp = new string[] {""} ;
         T004D3_n1055UndNomResp = new bool[] {false} ;
         T004D3_A1056UndNroFone = new string[] {""} ;
         T004D3_n1056UndNroFone = new bool[] {false} ;
         T004D3_A1057UndEndEmai = new string[] {""} ;
         T004D3_n1057UndEndEmai = new bool[] {false} ;
         T004D3_A1058UndIndRese = new string[] {""} ;
         T004D3_n1058UndIndRese = new bool[] {false} ;
         T004D3_A1059UndIndPede = new string[] {""} ;
         T004D3_n1059UndIndPede = new bool[] {false} ;
         T004D3_A1105UndEndArqu = new string[] {""} ;
         T004D3_n1105UndEndArqu = new bool[] {false} ;
         T004D3_A1106UndInd5 = new string[] {""} ;
         T004D3_n1106UndInd5 = new bool[] {false} ;
         T004D3_A1119UndTipNome = new string[] {""} ;
         T004D3_n1119UndTipNome = new bool[] {false} ;
         sMode130 = "";
         T004D6_A16UndCod = new short[1] ;
         T004D7_A16UndCod = new short[1] ;
         T004D2_A16UndCod = new short[1] ;
         T004D2_A984UndCampo1L = new string[] {""} ;
         T004D2_A987UndNomComp = new string[] {""} ;
         T004D2_A988UndNomSigl = new string[] {""} ;
         T004D2_A986UndIndTomb = new string[] {""} ;
         T004D2_A985UndDatFech = new DateTime[] {DateTime.MinValue} ;
         T004D2_A1050UndInd1 = new string[] {""} ;
         T004D2_n1050UndInd1 = new bool[] {false} ;
         T004D2_A1051UndInd2 = new string[] {""} ;
         T004D2_n1051UndInd2 = new bool[] {false} ;
         T004D2_A1052UndInd3 = new string[] {""} ;
         T004D2_n1052UndInd3 = new bool[] {false} ;
         T004D2_A1053UndInd4 = new string[] {""} ;
         T004D2_n1053UndInd4 = new bool[] {false} ;
         T004D2_A1054UndDatLimi = new DateTime[] {DateTime.MinValue} ;
         T004D2_n1054UndDatLimi = new bool[] {false} ;
         T004D2_A1055UndNomResp = new string[] {""} ;
         T004D2_n1055UndNomResp = new bool[] {false} ;
         T004D2_A1056UndNroFone = new string[] {""} ;
         T004D2_n1056UndNroFone = new bool[] {false} ;
         T004D2_A1057UndEndEmai = new string[] {""} ;
         T004D2_n1057UndEndEmai = new bool[] {false} ;
         T004D2_A1058UndIndRese = new string[] {""} ;
         T004D2_n1058UndIndRese = new bool[] {false} ;
         T004D2_A1059UndIndPede = new string[] {""} ;
         T004D2_n1059UndIndPede = new bool[] {false} ;
         T004D2_A1105UndEndArqu = new string[] {""} ;
         T004D2_n1105UndEndArqu = new bool[] {false} ;
         T004D2_A1106UndInd5 = new string[] {""} ;
         T004D2_n1106UndInd5 = new bool[] {false} ;
         T004D2_A1119UndTipNome = new string[] {""} ;
         T004D2_n1119UndTipNome = new bool[] {false} ;
         // The T004D11 to T004D15 buffers hold small sets of key columns. Arrays made with new
         // short[1] or new int[1] start with their single element at zero by language default.
         // String buffers are seeded with an explicit empty string instead, since a new string
         // array would otherwise hold null.
         T004D11_A16UndCod = new short[1] ;
         T004D11_A51TiuCod = new string[] {""} ;
         T004D12_A124UsuCod = new string[] {""} ;
         T004D12_A16UndCod = new short[1] ;
         T004D13_A16UndCod = new short[1] ;
         T004D13_A25LocCod = new short[1] ;
         // T004D14 is the only buffer set with an int column, placed before two short columns.
         // That order matches its entry in the provider list.
         T004D14_A5DocNro = new int[1] ;
         T004D14_A16UndCod = new short[1] ;
         T004D14_A17DoeNroSequ = new short[1] ;
         T004D15_A16UndCod = new short[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV24ScrIndConfirmaEliminacao = "";
         // The i-prefixed fields are cleared here. At the end of the method they receive the same
         // letters as their Z and A copies.
         i986UndIndTomb = "";
         i1050UndInd1 = "";
         i1052UndInd3 = "";
         i1053UndInd4 = "";
         i1106UndInd5 = "";
         i1119UndTipNome = "";
         i1058UndIndRese = "";
         i1059UndIndPede = "";
         // The ZZ fields repeat the Z field list with the same empty and MinValue starting values.
         // The default block below sets only Z, A and i fields, so the ZZ fields keep these empty
         // starts.
         ZZ984UndCampo1L = "";
         ZZ987UndNomComp = "";
         ZZ988UndNomSigl = "";
         ZZ986UndIndTomb = "";
         ZZ985UndDatFech = DateTime.MinValue;
         ZZ1050UndInd1 = "";
         ZZ1051UndInd2 = "";
         ZZ1052UndInd3 = "";
         ZZ1053UndInd4 = "";
         ZZ1054UndDatLimi = DateTime.MinValue;
         ZZ1055UndNomResp = "";
         ZZ1056UndNroFone = "";
         ZZ1057UndEndEmai = "";
         ZZ1058UndIndRese = "";
         ZZ1059UndIndPede = "";
         ZZ1105UndEndArqu = "";
         ZZ1106UndInd5 = "";
         ZZ1119UndTipNome = "";
         // The outer array is indexed by statement position in caltatec__default, and each inner
         // array lists that statement's output buffers in column order. Adding, removing or
         // reordering a column in a statement means changing the matching list here too, or values
         // land in the wrong fields. The three empty entries hold places for statements that have
         // no output buffers, which keeps the later indexes aligned.
         pr_default = new DataStoreProvider(context, new caltatec__default(),
            new Object[][] {
                new Object[] {
               T004D2_A16UndCod, T004D2_A984UndCampo1L, T004D2_A987UndNomComp, T004D2_A988UndNomSigl, T004D2_A986UndIndTomb, T004D2_A985UndDatFech, T004D2_A1050UndInd1, T004D2_n1050UndInd1, T004D2_A1051UndInd2, T004D2_n1051UndInd2,
               T004D2_A1052UndInd3, T004D2_n1052UndInd3, T004D2_A1053UndInd4, T004D2_n1053UndInd4, T004D2_A1054UndDatLimi, T004D2_n1054UndDatLimi, T004D2_A1055UndNomResp, T004D2_n1055UndNomResp, T004D2_A1056UndNroFone, T004D2_n1056UndNroFone,
               T004D2_A1057UndEndEmai, T004D2_n1057UndEndEmai, T004D2_A1058UndIndRese, T004D2_n1058UndIndRese, T004D2_A1059UndIndPede, T004D2_n1059UndIndPede, T004D2_A1105UndEndArqu, T004D2_n1105UndEndArqu, T004D2_A1106UndInd5, T004D2_n1106UndInd5,
               T004D2_A1119UndTipNome, T004D2_n1119UndTipNome
               }
               , new Object[] {
               T004D3_A16UndCod, T004D3_A984UndCampo1L, T004D3_A987UndNomComp, T004D3_A988UndNomSigl, T004D3_A986UndIndTomb, T004D3_A985UndDatFech, T004D3_A1050UndInd1, T004D3_n1050UndInd1, T004D3_A1051UndInd2, T004D3_n1051UndInd2,
               T004D3_A1052UndInd3, T004D3_n1052UndInd3, T004D3_A1053UndInd4, T004D3_n1053UndInd4, T004D3_A1054UndDatLimi, T004D3_n1054UndDatLimi, T004D3_A1055UndNomResp, T004D3_n1055UndNomResp, T004D3_A1056UndNroFone, T004D3_n1056UndNroFone,
               T004D3_A1057UndEndEmai, T004D3_n1057UndEndEmai, T004D3_A1058UndIndRese, T004D3_n1058UndIndRese, T004D3_A1059UndIndPede, T004D3_n1059UndIndPede, T004D3_A1105UndEndArqu, T004D3_n1105UndEndArqu, T004D3_A1106UndInd5, T004D3_n1106UndInd5,
               T004D3_A1119UndTipNome, T004D3_n1119UndTipNome
               }
               , new Object[] {
               T004D4_A16UndCod, T004D4_A984UndCampo1L, T004D4_A987UndNomComp, T004D4_A988UndNomSigl, T004D4_A986UndIndTomb, T004D4_A985UndDatFech, T004D4_A1050UndInd1, T004D4_n1050UndInd1, T004D4_A1051UndInd2, T004D4_n1051UndInd2,
               T004D4_A1052UndInd3, T004D4_n1052UndInd3, T004D4_A1053UndInd4, T004D4_n1053UndInd4, T004D4_A1054UndDatLimi, T004D4_n1054UndDatLimi, T004D4_A1055UndNomResp, T004D4_n1055UndNomResp, T004D4_A1056UndNroFone, T004D4_n1056UndNroFone,
               T004D4_A1057UndEndEmai, T004D4_n1057UndEndEmai, T004D4_A1058UndIndRese, T004D4_n1058UndIndRese, T004D4_A1059UndIndPede, T004D4_n1059UndIndPede, T004D4_A1105UndEndArqu, T004D4_n1105UndEndArqu, T004D4_A1106UndInd5, T004D4_n1106UndInd5,
               T004D4_A1119UndTipNome, T004D4_n1119UndTipNome
               }
               , new Object[] {
               T004D5_A16UndCod
               }
               , new Object[] {
               T004D6_A16UndCod
               }
               , new Object[] {
               T004D7_A16UndCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004D11_A16UndCod, T004D11_A51TiuCod
               }
               , new Object[] {
               T004D12_A124UsuCod, T004D12_A16UndCod
               }
               , new Object[] {
               T004D13_A16UndCod, T004D13_A25LocCod
               }
               , new Object[] {
               T004D14_A5DocNro, T004D14_A16UndCod, T004D14_A17DoeNroSequ
               }
               , new Object[] {
               T004D15_A16UndCod
               }
            }
         );
         /* GeneXus formulas. */
         Z16UndCod = 0;
         // A16UndCod joins Z16UndCod at zero, so both copies of the key agree before any record is
         // read.
         A16UndCod = 0;
         // For each indicator below, the Z, A and i copies receive the same letter, in that order,
         // so all three agree at start. This replaces the empty strings assigned at the top of the
         // method. UndInd2 has no entry in this block and stays empty.
         Z1059UndIndPede = "N";
         // The matching n flag is written false after each of the three copies. Only the last
         // write counts, and the flag stays false, in line with the false seeded into the buffer
         // flags.
         n1059UndIndPede = false;
         A1059UndIndPede = "N";
         n1059UndIndPede = false;
         i1059UndIndPede = "N";
         n1059UndIndPede = false;
         Z1058UndIndRese = "N";
         n1058UndIndRese = false;
         A1058UndIndRese = "N";
         n1058UndIndRese = false;
         i1058UndIndRese = "N";
         n1058UndIndRese = false;
         // UndTipNome is the only field in this block whose default is G.
         Z1119UndTipNome = "G";
         n1119UndTipNome = false;
         A1119UndTipNome = "G";
         n1119UndTipNome = false;
         i1119UndTipNome = "G";
         n1119UndTipNome = false;
         Z1106UndInd5 = "N";
         n1106UndInd5 = false;
         A1106UndInd5 = "N";
         n1106UndInd5 = false;
         i1106UndInd5 = "N";
         n1106UndInd5 = false;
         Z1053UndInd4 = "N";
         n1053UndInd4 = false;
         A1053UndInd4 = "N";
         n1053UndInd4 = false;
         i1053UndInd4 = "N";
         n1053UndInd4 = false;
         // UndInd3 defaults to S. UndInd1, UndInd4, UndInd5, UndIndRese, UndIndPede and UndIndTomb
         // take N in this block.
         Z1052UndInd3 = "S";
         n1052UndInd3 = false;
         A1052UndInd3 = "S";
         n1052UndInd3 = false;
         i1052UndInd3 = "S";
         n1052UndInd3 = false;
         Z1050UndInd1 = "N";
         n1050UndInd1 = false;
         A1050UndInd1 = "N";
         n1050UndInd1 = false;
         i1050UndInd1 = "N";
         n1050UndInd1 = false;
         // UndIndTomb gets no n flag assignment here. This matches the buffer lists, where
         // UndIndTomb has no bool array beside it.
         Z986UndIndTomb = "N";
         A986UndIndTomb = "N";
         i986UndIndTomb = "N";
      }

   }

}
