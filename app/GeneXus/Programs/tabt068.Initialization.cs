/*
 * Sets up the per-instance state of the tabt068 handler. Every string field starts as an empty
 * string, and the web form, grid container, grid column and grid row objects are created. Each
 * database statement gets one-element arrays that receive its output columns, and those arrays are
 * handed to a DataStoreProvider built over tabt068__default, so the provider and the handler
 * fields share the same array objects. Finally the numeric Z-prefixed fields are zeroed.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GeneXus.Programs {
   public partial class tabt068 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before any statement is used through pr_default, because the provider is only
      /// created here. Calling it again replaces every buffer and the provider with new objects,
      /// dropping any values held before.
      /// </summary>
      public override void initialize( )
      {
         // String fields start as empty strings rather than null, so concatenation or comparison
         // against them has a value from their first use.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         Gx_mode = "";
         GXCCtl = "";
         // A414FavTipArqu pairs by number and name with Z414FavTipArqu further down, and both
         // start empty.
         A414FavTipArqu = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form object is created per instance, so each handler renders into its own form.
         Form = new GXWebForm();
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         // The grid container is bound to context when it is created, so context must already be
         // available when initialize runs. The column object below takes no context.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A412FavNomArqu = "";
         A411FavCampo1L = "";
         sMode50 = "";
         // The internal names of the grid's row controls start empty here.
         edtavnRcdDeleted_50_Internalname = "";
         edtFavNroSeq_Internalname = "";
         edtFavNomArqu_Internalname = "";
         cmbFavTipArqu_Internalname = "";
         edtFavCampo1L_Internalname = "";
         GX_FocusControl = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode41 = "";
         // These Z-prefixed string fields share numbers and names with the A-prefixed fields
         // above, for example Z412FavNomArqu with A412FavNomArqu. They start empty, while the
         // numeric Z fields are zeroed at the end.
         Z412FavNomArqu = "";
         Z414FavTipArqu = "";
         Z411FavCampo1L = "";
         // The AV-prefixed work fields all start as empty strings.
         AV33DocNroChr8 = "";
         AV32DocNroChr6 = "";
         AV30FavNSeqChr = "";
         AV31FavNomArq = "";
         AV25TemErro = "";
         AV36FavTipArquivo = "";
         AV37PathVinculo = "";
         AV38CfgValCont = "";
         // Each T001Pn_ field is a one-element array that acts as a single-row buffer for one
         // column of statement T001Pn, and numeric arrays start holding 0. They have to exist
         // before pr_default is built, because the provider receives these array objects
         // themselves. Assigning a new array to a field afterwards would not reach the provider.
         T001P6_A258DocNro = new int[1] ;
         T001P7_A258DocNro = new int[1] ;
         // Column order differs between groups: T001P8 begins with DvoNroTomo while T001P9 begins
         // with DocNro. What counts is the order in which the arrays are passed to the provider,
         // not the order in which they are allocated here.
         T001P8_A316DvoNroTomo = new short[1] ;
         T001P8_A258DocNro = new int[1] ;
         T001P8_A922UndCod = new short[1] ;
         T001P8_A281DoeNroSequ = new short[1] ;
         T001P8_A317DvoNroVolu = new int[1] ;
         T001P9_A258DocNro = new int[1] ;
         T001P9_A922UndCod = new short[1] ;
         T001P9_A281DoeNroSequ = new short[1] ;
         T001P9_A317DvoNroVolu = new int[1] ;
         T001P9_A316DvoNroTomo = new short[1] ;
         T001P4_A316DvoNroTomo = new short[1] ;
         T001P4_A258DocNro = new int[1] ;
         T001P4_A922UndCod = new short[1] ;
         T001P4_A281DoeNroSequ = new short[1] ;
         T001P4_A317DvoNroVolu = new int[1] ;
         T001P5_A316DvoNroTomo = new short[1] ;
         T001P5_A258DocNro = new int[1] ;
         T001P5_A922UndCod = new short[1] ;
         T001P5_A281DoeNroSequ = new short[1] ;
         T001P5_A317DvoNroVolu = new int[1] ;
         T001P10_A258DocNro = new int[1] ;
         T001P10_A922UndCod = new short[1] ;
         T001P10_A281DoeNroSequ = new short[1] ;
         T001P10_A317DvoNroVolu = new int[1] ;
         T001P10_A316DvoNroTomo = new short[1] ;
         T001P11_A258DocNro = new int[1] ;
         T001P11_A922UndCod = new short[1] ;
         T001P11_A281DoeNroSequ = new short[1] ;
         T001P11_A317DvoNroVolu = new int[1] ;
         T001P11_A316DvoNroTomo = new short[1] ;
         T001P12_A316DvoNroTomo = new short[1] ;
         T001P12_A258DocNro = new int[1] ;
         T001P12_A922UndCod = new short[1] ;
         T001P12_A281DoeNroSequ = new short[1] ;
         T001P12_A317DvoNroVolu = new int[1] ;
         // T001P15 mixes buffer types, a long for EptNroSequ and an int for EpiNroTomb, unlike the
         // int and short buffers used elsewhere.
         T001P15_A364EptNroSequ = new long[1] ;
         T001P15_A359EpiNroTomb = new int[1] ;
         T001P16_A258DocNro = new int[1] ;
         T001P16_A922UndCod = new short[1] ;
         T001P16_A281DoeNroSequ = new short[1] ;
         T001P16_A317DvoNroVolu = new int[1] ;
         T001P16_A316DvoNroTomo = new short[1] ;
         // T001P16 and T001P17 carry the same five leading columns as other statements, plus one
         // extra short column each.
         T001P16_A991VpcNroSeq = new short[1] ;
         T001P17_A258DocNro = new int[1] ;
         T001P17_A922UndCod = new short[1] ;
         T001P17_A281DoeNroSequ = new short[1] ;
         T001P17_A317DvoNroVolu = new int[1] ;
         T001P17_A316DvoNroTomo = new short[1] ;
         T001P17_A188DcvNroLinh = new short[1] ;
         T001P18_A258DocNro = new int[1] ;
         T001P18_A922UndCod = new short[1] ;
         T001P18_A281DoeNroSequ = new short[1] ;
         T001P18_A317DvoNroVolu = new int[1] ;
         T001P18_A316DvoNroTomo = new short[1] ;
         T001P19_A258DocNro = new int[1] ;
         T001P19_A281DoeNroSequ = new short[1] ;
         T001P19_A317DvoNroVolu = new int[1] ;
         T001P19_A316DvoNroTomo = new short[1] ;
         T001P19_A413FavNroSeq = new short[1] ;
         // String buffers are created as {""} rather than new string[1], so element 0 holds an
         // empty string instead of null until a row is read.
         T001P19_A412FavNomArqu = new string[] {""} ;
         T001P19_A414FavTipArqu = new string[] {""} ;
         T001P19_A411FavCampo1L = new string[] {""} ;
         T001P19_A922UndCod = new short[1] ;
         T001P20_A258DocNro = new int[1] ;
         T001P20_A922UndCod = new short[1] ;
         T001P20_A281DoeNroSequ = new short[1] ;
         T001P20_A317DvoNroVolu = new int[1] ;
         T001P20_A316DvoNroTomo = new short[1] ;
         T001P20_A413FavNroSeq = new short[1] ;
         // T001P2, T001P3 and T001P19 have the same nine columns in the same order, including the
         // three string columns.
         T001P3_A258DocNro = new int[1] ;
         T001P3_A281DoeNroSequ = new short[1] ;
         T001P3_A317DvoNroVolu = new int[1] ;
         T001P3_A316DvoNroTomo = new short[1] ;
         T001P3_A413FavNroSeq = new short[1] ;
         T001P3_A412FavNomArqu = new string[] {""} ;
         T001P3_A414FavTipArqu = new string[] {""} ;
         T001P3_A411FavCampo1L = new string[] {""} ;
         T001P3_A922UndCod = new short[1] ;
         T001P2_A258DocNro = new int[1] ;
         T001P2_A281DoeNroSequ = new short[1] ;
         T001P2_A317DvoNroVolu = new int[1] ;
         T001P2_A316DvoNroTomo = new short[1] ;
         T001P2_A413FavNroSeq = new short[1] ;
         T001P2_A412FavNomArqu = new string[] {""} ;
         T001P2_A414FavTipArqu = new string[] {""} ;
         T001P2_A411FavCampo1L = new string[] {""} ;
         T001P2_A922UndCod = new short[1] ;
         T001P24_A258DocNro = new int[1] ;
         T001P24_A922UndCod = new short[1] ;
         T001P24_A281DoeNroSequ = new short[1] ;
         T001P24_A317DvoNroVolu = new int[1] ;
         T001P24_A316DvoNroTomo = new short[1] ;
         T001P24_A413FavNroSeq = new short[1] ;
         // The grid row object is created once here and starts empty.
         Grid1Row = new GXWebRow();
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         ROClassString = "";
         // GXt_char1 through GXt_char13 are all present and start as empty strings.
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char8 = "";
         GXt_char9 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char12 = "";
         GXt_char13 = "";
         // T001P25 and T001P26 each have a single DocNro buffer, like T001P6 and T001P7.
         T001P25_A258DocNro = new int[1] ;
         T001P26_A258DocNro = new int[1] ;
         // isValidOutput starts as an empty collection rather than null.
         isValidOutput = new GxUnknownObjectCollection();
         // The outer array holds 25 groups, and each group's position is the statement number
         // minus two. For example, T001P2 is group 0, T001P12 is group 10, T001P15 is group 13 and
         // T001P26 is group 24. Groups 11, 12, 19, 20 and 21 are empty arrays that keep the later
         // groups at these positions, and those slots pass no buffers.
         pr_default = new DataStoreProvider(context, new tabt068__default(),
            new Object[][] {
                new Object[] {
               T001P2_A258DocNro, T001P2_A281DoeNroSequ, T001P2_A317DvoNroVolu, T001P2_A316DvoNroTomo, T001P2_A413FavNroSeq, T001P2_A412FavNomArqu, T001P2_A414FavTipArqu, T001P2_A411FavCampo1L, T001P2_A922UndCod
               }
               , new Object[] {
               T001P3_A258DocNro, T001P3_A281DoeNroSequ, T001P3_A317DvoNroVolu, T001P3_A316DvoNroTomo, T001P3_A413FavNroSeq, T001P3_A412FavNomArqu, T001P3_A414FavTipArqu, T001P3_A411FavCampo1L, T001P3_A922UndCod
               }
               , new Object[] {
               T001P4_A316DvoNroTomo, T001P4_A258DocNro, T001P4_A922UndCod, T001P4_A281DoeNroSequ, T001P4_A317DvoNroVolu
               }
               , new Object[] {
               T001P5_A316DvoNroTomo, T001P5_A258DocNro, T001P5_A922UndCod, T001P5_A281DoeNroSequ, T001P5_A317DvoNroVolu
               }
               , new Object[] {
               T001P6_A258DocNro
               }
               , new Object[] {
               T001P7_A258DocNro
               }
               , new Object[] {
               T001P8_A316DvoNroTomo, T001P8_A258DocNro, T001P8_A922UndCod, T001P8_A281DoeNroSequ, T001P8_A317DvoNroVolu
               }
               , new Object[] {
               T001P9_A258DocNro, T001P9_A922UndCod, T001P9_A281DoeNroSequ, T001P9_A317DvoNroVolu, T001P9_A316DvoNroTomo
               }
               , new Object[] {
               T001P10_A258DocNro, T001P10_A922UndCod, T001P10_A281DoeNroSequ, T001P10_A317DvoNroVolu, T001P10_A316DvoNroTomo
               }
               , new Object[] {
               T001P11_A258DocNro, T001P11_A922UndCod, T001P11_A281DoeNroSequ, T001P11_A317DvoNroVolu, T001P11_A316DvoNroTomo
               }
               , new Object[] {
               T001P12_A316DvoNroTomo, T001P12_A258DocNro, T001P12_A922UndCod, T001P12_A281DoeNroSequ, T001P12_A317DvoNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001P15_A364EptNroSequ, T001P15_A359EpiNroTomb
               }
               , new Object[] {
               T001P16_A258DocNro, T001P16_A922UndCod, T001P16_A281DoeNroSequ, T001P16_A317DvoNroVolu, T001P16_A316DvoNroTomo, T001P16_A991VpcNroSeq
               }
               , new Object[] {
               T001P17_A258DocNro, T001P17_A922UndCod, T001P17_A281DoeNroSequ, T001P17_A317DvoNroVolu, T001P17_A316DvoNroTomo, T001P17_A188DcvNroLinh
               }
               , new Object[] {
               T001P18_A258DocNro, T001P18_A922UndCod, T001P18_A281DoeNroSequ, T001P18_A317DvoNroVolu, T001P18_A316DvoNroTomo
               }
               , new Object[] {
               T001P19_A258DocNro, T001P19_A281DoeNroSequ, T001P19_A317DvoNroVolu, T001P19_A316DvoNroTomo, T001P19_A413FavNroSeq, T001P19_A412FavNomArqu, T001P19_A414FavTipArqu, T001P19_A411FavCampo1L, T001P19_A922UndCod
               }
               , new Object[] {
               T001P20_A258DocNro, T001P20_A922UndCod, T001P20_A281DoeNroSequ, T001P20_A317DvoNroVolu, T001P20_A316DvoNroTomo, T001P20_A413FavNroSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001P24_A258DocNro, T001P24_A922UndCod, T001P24_A281DoeNroSequ, T001P24_A317DvoNroVolu, T001P24_A316DvoNroTomo, T001P24_A413FavNroSeq
               }
               , new Object[] {
               T001P25_A258DocNro
               }
               , new Object[] {
               T001P26_A258DocNro
               }
            }

         );
         /* GeneXus formulas. */
         Z316DvoNroTomo = 0;
         // With Z316DvoNroTomo just above, these zero the five Z fields matching the DocNro,
         // UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo columns. Those five columns appear
         // together in most of the statement buffers: 16 of the 20 non-empty groups.
         Z317DvoNroVolu = 0;
         Z281DoeNroSequ = 0;
         Z922UndCod = 0;
         // Z258DocNro pairs with the DocNro column, which is the only column of T001P6, T001P7,
         // T001P25 and T001P26.
         Z258DocNro = 0;
      }
   }

}
