/*
 * Handles one page of a GeneXus web transaction over a record keyed by a short code (`UndCod`)
 * that owns a grid of child rows keyed by `LocCod`. `initialize` must run first: it creates the
 * form, grid and output collection and builds the data store, whose cursors fill per-column buffer
 * arrays. `Valid_Undcod` runs when the key field is validated. It takes the field values sent with
 * the request, runs the load, draw and dynamic-action steps, and writes the resulting values back
 * as one JSON array. `cleanup` ends a request by flushing output and releasing database resources.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class tabt054 : GXHttpHandler, IRequiresSessionState
	{
		public void Valid_Undcod( short GX_Parm1 ,
										 string GX_Parm2 ,
										 string GX_Parm3 ,
										 GXCombobox cmbGX_Parm4 ,
										 string GX_Parm5 )
		{
         // The values sent with the request are copied into the attribute fields first, so the
         // load, draw and dynamic-action calls below work on them rather than on whatever the
         // fields held before.
         A922UndCod = GX_Parm1;
         A925UndNomComp = GX_Parm2;
         A926UndNomSigl = GX_Parm3;
         cmbUndIndTomb = cmbGX_Parm4;
         // The indicator attribute takes whatever value is currently selected in the combo box
         // passed in, not a separate string parameter.
         A924UndIndTomb = cmbUndIndTomb.CurrentValue;
         cmbUndIndTomb.CurrentValue = A924UndIndTomb;
         A921UndCampo1L = GX_Parm5;
         context.wbHandled = 1;
         // These three steps run before any output is gathered, so every value added below
         // reflects their effects, including any attribute changes made while loading the key.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         // The order of the `Add` calls fixes each value's position in the JSON array written to
         // the response, so inserting, removing or reordering a line changes what sits at every
         // later index.
         isValidOutput.Add(StringUtil.RTrim( A925UndNomComp));
         isValidOutput.Add(StringUtil.RTrim( A926UndNomSigl));
         // The combo is set again from the attribute because the attribute may have changed during
         // the load and draw calls, and the combo object itself is what gets added next.
         cmbUndIndTomb.CurrentValue = A924UndIndTomb;
         isValidOutput.Add(cmbUndIndTomb);
         isValidOutput.Add(StringUtil.RTrim( A921UndCampo1L));
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The stored key is formatted as a number of width 3 with no decimals, then left-trimmed
         // to drop the leading padding; for example 7 is sent as "7", not "  7".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z925UndNomComp));
         isValidOutput.Add(StringUtil.RTrim( Z926UndNomSigl));
         isValidOutput.Add(StringUtil.RTrim( Z924UndIndTomb));
         isValidOutput.Add(StringUtil.RTrim( Z921UndCampo1L));
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         // Messages gathered on the context during the steps above are sent as JavaScript source
         // in the last array slot.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The whole collection goes out as a single JSON string appended to the web response.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      protected void cleanup( )
      {
         // Output is flushed before cursors and connections are released, so buffered content is
         // written first.
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this handler is the main program; otherwise they stay
         // open after cleanup.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Cursors are closed by their numeric index in `pr_default`; only these four are closed
         // here.
         pr_default.close(23);
         pr_default.close(16);
         pr_default.close(7);
         pr_default.close(6);
      }

      public override void initialize( )
      {
         // Every string field is set to empty text rather than left null, so trimming and
         // formatting calls made later start from a defined value.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A924UndIndTomb = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // The form, grid, column and row objects are created once here; the grid container is
         // also one of the values `Valid_Undcod` returns.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         A925UndNomComp = "";
         lblTextblock3_Jsonclick = "";
         A926UndNomSigl = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         A921UndCampo1L = "";
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A512LocNom = "";
         A513LocNomResp = "";
         A511LocDesEnde = "";
         A514LocNroFone = "";
         A510LocCodEmai = "";
         A508LocCampo1L = "";
         Gx_mode = "";
         sMode40 = "";
         edtavnRcdDeleted_40_Internalname = "";
         edtLocCod_Internalname = "";
         edtLocNom_Internalname = "";
         edtLocNomResp_Internalname = "";
         edtLocDesEnde_Internalname = "";
         edtLocNroFone_Internalname = "";
         edtLocCodEmai_Internalname = "";
         edtLocCampo1L_Internalname = "";
         Z925UndNomComp = "";
         Z926UndNomSigl = "";
         Z924UndIndTomb = "";
         Z921UndCampo1L = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode39 = "";
         Z512LocNom = "";
         Z513LocNomResp = "";
         Z511LocDesEnde = "";
         Z514LocNroFone = "";
         Z510LocCodEmai = "";
         Z508LocCampo1L = "";
         // Each `T001A…` array has exactly one element and serves as the buffer for one column of
         // one statement's result; the number after `T001A` groups buffers that belong to the same
         // statement.
         T001A6_A922UndCod = new short[1] ;
         T001A6_A925UndNomComp = new string[] {""} ;
         T001A6_A926UndNomSigl = new string[] {""} ;
         T001A6_A924UndIndTomb = new string[] {""} ;
         T001A6_A921UndCampo1L = new string[] {""} ;
         T001A7_A922UndCod = new short[1] ;
         T001A4_A922UndCod = new short[1] ;
         T001A4_A925UndNomComp = new string[] {""} ;
         T001A4_A926UndNomSigl = new string[] {""} ;
         T001A4_A924UndIndTomb = new string[] {""} ;
         T001A4_A921UndCampo1L = new string[] {""} ;
         T001A5_A922UndCod = new short[1] ;
         T001A5_A925UndNomComp = new string[] {""} ;
         T001A5_A926UndNomSigl = new string[] {""} ;
         T001A5_A924UndIndTomb = new string[] {""} ;
         T001A5_A921UndCampo1L = new string[] {""} ;
         T001A8_A922UndCod = new short[1] ;
         T001A9_A922UndCod = new short[1] ;
         T001A10_A922UndCod = new short[1] ;
         T001A10_A925UndNomComp = new string[] {""} ;
         T001A10_A926UndNomSigl = new string[] {""} ;
         T001A10_A924UndIndTomb = new string[] {""} ;
         T001A10_A921UndCampo1L = new string[] {""} ;
         // Buffer element types follow the column types: `long` and `int` here, `short` for the
         // codes and `string` for text.
         T001A14_A364EptNroSequ = new long[1] ;
         T001A14_A359EpiNroTomb = new int[1] ;
         T001A15_A922UndCod = new short[1] ;
         T001A15_A883TiuCod = new string[] {""} ;
         T001A16_A968UsuCod = new string[] {""} ;
         T001A16_A922UndCod = new short[1] ;
         T001A17_A922UndCod = new short[1] ;
         T001A17_A509LocCod = new short[1] ;
         T001A18_A922UndCod = new short[1] ;
         T001A19_A922UndCod = new short[1] ;
         T001A19_A509LocCod = new short[1] ;
         T001A19_A512LocNom = new string[] {""} ;
         T001A19_A513LocNomResp = new string[] {""} ;
         T001A19_A511LocDesEnde = new string[] {""} ;
         T001A19_A514LocNroFone = new string[] {""} ;
         T001A19_A510LocCodEmai = new string[] {""} ;
         T001A19_A508LocCampo1L = new string[] {""} ;
         T001A20_A922UndCod = new short[1] ;
         T001A20_A509LocCod = new short[1] ;
         T001A3_A922UndCod = new short[1] ;
         T001A3_A509LocCod = new short[1] ;
         T001A3_A512LocNom = new string[] {""} ;
         T001A3_A513LocNomResp = new string[] {""} ;
         T001A3_A511LocDesEnde = new string[] {""} ;
         T001A3_A514LocNroFone = new string[] {""} ;
         T001A3_A510LocCodEmai = new string[] {""} ;
         T001A3_A508LocCampo1L = new string[] {""} ;
         T001A2_A922UndCod = new short[1] ;
         T001A2_A509LocCod = new short[1] ;
         T001A2_A512LocNom = new string[] {""} ;
         T001A2_A513LocNomResp = new string[] {""} ;
         T001A2_A511LocDesEnde = new string[] {""} ;
         T001A2_A514LocNroFone = new string[] {""} ;
         T001A2_A510LocCodEmai = new string[] {""} ;
         T001A2_A508LocCampo1L = new string[] {""} ;
         T001A24_A258DocNro = new int[1] ;
         T001A24_A922UndCod = new short[1] ;
         T001A24_A281DoeNroSequ = new short[1] ;
         T001A25_A922UndCod = new short[1] ;
         T001A25_A509LocCod = new short[1] ;
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GXt_char10 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char11 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char15 = "";
         GXt_char16 = "";
         GXt_char17 = "";
         GXt_char18 = "";
         GXt_char19 = "";
         GXt_char20 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char21 = "";
         GXt_char22 = "";
         // The output collection is created once here and then filled by `Valid_Undcod`, which
         // adds its values to it in a fixed sequence.
         isValidOutput = new GxUnknownObjectCollection();
         // The data store receives the statement definitions together with an array of buffer
         // groups matched by position: position 0 holds the `T001A2` buffers and position 23 holds
         // the `T001A25` buffers, so each position n holds the buffers for `T001A(n+2)`. The empty
         // groups stand for the numbers 11 to 13 and 21 to 23, which have no buffers declared.
         // Because matching is by position, adding, removing or reordering a group shifts every
         // later one.
         pr_default = new DataStoreProvider(context, new tabt054__default(),
            new Object[][]
            {
                new Object[] {
               T001A2_A922UndCod, T001A2_A509LocCod, T001A2_A512LocNom, T001A2_A513LocNomResp, T001A2_A511LocDesEnde, T001A2_A514LocNroFone, T001A2_A510LocCodEmai, T001A2_A508LocCampo1L
               }
               , new Object[] {
               T001A3_A922UndCod, T001A3_A509LocCod, T001A3_A512LocNom, T001A3_A513LocNomResp, T001A3_A511LocDesEnde, T001A3_A514LocNroFone, T001A3_A510LocCodEmai, T001A3_A508LocCampo1L
               }
               , new Object[] {
               T001A4_A922UndCod, T001A4_A925UndNomComp, T001A4_A926UndNomSigl, T001A4_A924UndIndTomb, T001A4_A921UndCampo1L
               }
               , new Object[] {
               T001A5_A922UndCod, T001A5_A925UndNomComp, T001A5_A926UndNomSigl, T001A5_A924UndIndTomb, T001A5_A921UndCampo1L
               }
               , new Object[] {
               T001A6_A922UndCod, T001A6_A925UndNomComp, T001A6_A926UndNomSigl, T001A6_A924UndIndTomb, T001A6_A921UndCampo1L
               }
               , new Object[] {
               T001A7_A922UndCod
               }
               , new Object[] {
               T001A8_A922UndCod
               }
               , new Object[] {
               T001A9_A922UndCod
               }
               , new Object[] {
               T001A10_A922UndCod, T001A10_A925UndNomComp, T001A10_A926UndNomSigl, T001A10_A924UndIndTomb, T001A10_A921UndCampo1L
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001A14_A364EptNroSequ, T001A14_A359EpiNroTomb
               }
               , new Object[] {
               T001A15_A922UndCod, T001A15_A883TiuCod
               }
               , new Object[] {
               T001A16_A968UsuCod, T001A16_A922UndCod
               }
               , new Object[] {
               T001A17_A922UndCod, T001A17_A509LocCod
               }
               , new Object[] {
               T001A18_A922UndCod
               }
               , new Object[] {
               T001A19_A922UndCod, T001A19_A509LocCod, T001A19_A512LocNom, T001A19_A513LocNomResp, T001A19_A511LocDesEnde, T001A19_A514LocNroFone, T001A19_A510LocCodEmai, T001A19_A508LocCampo1L
               }
               , new Object[] {
               T001A20_A922UndCod, T001A20_A509LocCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001A24_A258DocNro, T001A24_A922UndCod, T001A24_A281DoeNroSequ
               }
               , new Object[] {
               T001A25_A922UndCod, T001A25_A509LocCod
               }
            }
         );
      }
}
}
