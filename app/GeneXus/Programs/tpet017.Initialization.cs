/*
 * Handles server-side field validation requests for a web form and sets up the handler's state and
 * data access. Valid_Aexnroexer and Valid_Forcod copy posted values into the record fields and run
 * screen loading or a database lookup. When AnyError is set, they blank the fields that depend on
 * it, then write a positional JSON array of formatted values to the response through the shared
 * isValidOutput collection. initialize resets every string, date and buffer field and builds
 * pr_default, whose cursor slots fill the one-row T005F buffer arrays that Valid_Forcod reads
 * after execute. cleanup flushes output, closes the cursor slots listed in CloseOpenCursors, and
 * closes connections only when IsMain is set.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class tpet017 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Takes twelve positional parameters that map one-to-one onto record fields in declaration
      /// order, so the caller must send them in exactly this order. After the fields are set, it
      /// runs the screen-loading steps and answers with a JSON array. The client reads that array
      /// by position, so any change to the number or order of isValidOutput.Add calls below changes
      /// what the client sees.
      /// </summary>
      public void Valid_Aexnroexer( int GX_Parm1 ,
                                    string GX_Parm2 ,
                                    DateTime GX_Parm3 ,
                                    DateTime GX_Parm4 ,
                                    short GX_Parm5 ,
                                    DateTime GX_Parm6 ,
                                    decimal GX_Parm7 ,
                                    short GX_Parm8 ,
                                    string GX_Parm9 ,
                                    GXCombobox cmbGX_Parm10 ,
                                    string GX_Parm11 ,
                                    int GX_Parm12 )
      {
         // Assignments follow parameter order; GX_Parm10 is a combobox control rather than a plain
         // value, and it replaces the handler's own cmbAexIndVige reference.
         A57AssNro = GX_Parm1;
         A11AexNroExer = GX_Parm2;
         A6AexDatAssi = GX_Parm3;
         A8AexDatInic = GX_Parm4;
         A12AexQtdMese = GX_Parm5;
         A7AexDatFimR = GX_Parm6;
         A14AexValTota = GX_Parm7;
         A13AexQtdParc = GX_Parm8;
         A10AexNroAuto = GX_Parm9;
         cmbAexIndVige = cmbGX_Parm10;
         // The field takes its value from the posted combobox, and the value is written straight
         // back, so the control and A9AexIndVige hold the same value before the screen steps run.
         A9AexIndVige = cmbAexIndVige.CurrentValue;
         cmbAexIndVige.CurrentValue = A9AexIndVige;
         A5AexCampo1L = GX_Parm11;
         A433ForCod = GX_Parm12;
         context.wbHandled = 1;
         // AfterKeyLoadScreen, Draw and dynload_actions run only after every posted value has been
         // stored, so they work on the key and field values from this request.
         AfterKeyLoadScreen( ) ;
         Draw();
         dynload_actions( ) ;
         // If any step flagged an error, the fields that come from related data are cleared, so
         // the response sends blanks in their positions instead of values left over from earlier
         // work. n683PrdCod is reset together with A683PrdCod.
         if ( AnyError == 1 )
         {
            A53AssIndCanc = "";
            A58AssNroExer = "";
            A652PerNro = 0;
            A642PerDesAbre = "";
            A683PrdCod = "";
            n683PrdCod = false;
            A684PrdDes = "";
            A444ForNomComp = "";
            A449ForNroFone = "";
         }
         // The array starts with the record's own fields. Dates use the 99/99/9999 picture and
         // numbers go through NToC with a fixed length, decimal count and "." separator, then
         // LTrim. For example, A14AexValTota = 1234.5 with length 10 and 2 decimals formats as
         // "1234.50" once the leading padding is trimmed. Strings are right-trimmed.
         isValidOutput.Add(context.localUtil.Format(A6AexDatAssi, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A8AexDatInic, "99/99/9999"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A12AexQtdMese), 3, 0, ".", "")));
         isValidOutput.Add(context.localUtil.Format(A7AexDatFimR, "99/99/9999"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A14AexValTota, 10, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A13AexQtdParc), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A10AexNroAuto));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ".", "")));
         // The combobox value is set again just before the control itself is added, so the
         // serialized control carries A9AexIndVige.
         cmbAexIndVige.CurrentValue = A9AexIndVige;
         isValidOutput.Add(cmbAexIndVige);
         isValidOutput.Add(StringUtil.RTrim( A5AexCampo1L));
         // The related-data fields follow. They are blank here whenever AnyError was 1, because of
         // the clearing above.
         isValidOutput.Add(StringUtil.RTrim( A53AssIndCanc));
         isValidOutput.Add(StringUtil.RTrim( A58AssNroExer));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A642PerDesAbre));
         isValidOutput.Add(StringUtil.RTrim( A683PrdCod));
         isValidOutput.Add(StringUtil.RTrim( A684PrdDes));
         isValidOutput.Add(StringUtil.RTrim( A444ForNomComp));
         isValidOutput.Add(StringUtil.RTrim( A449ForNroFone));
         // After Gx_mode come the Z copies of each field. These are formatted differently from the
         // A values: dates go through DToC with a "/" separator instead of the picture, and most
         // numbers are passed "," as the separator argument.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z11AexNroExer));
         isValidOutput.Add(context.localUtil.DToC( Z6AexDatAssi, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z8AexDatInic, 0, "/"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z12AexQtdMese), 3, 0, ",", "")));
         isValidOutput.Add(context.localUtil.DToC( Z7AexDatFimR, 0, "/"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z14AexValTota, 10, 2, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z13AexQtdParc), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z10AexNroAuto));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z9AexIndVige));
         isValidOutput.Add(StringUtil.RTrim( Z5AexCampo1L));
         isValidOutput.Add(StringUtil.RTrim( Z53AssIndCanc));
         isValidOutput.Add(StringUtil.RTrim( Z58AssNroExer));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z642PerDesAbre));
         isValidOutput.Add(StringUtil.RTrim( Z683PrdCod));
         isValidOutput.Add(StringUtil.RTrim( Z684PrdDes));
         isValidOutput.Add(StringUtil.RTrim( Z444ForNomComp));
         isValidOutput.Add(StringUtil.RTrim( Z449ForNroFone));
         // The three button enabled states and the message list close the array. The message list
         // is serialized as JavaScript source, so messages added during this request travel with
         // the values.
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The whole collection goes out as one JSON string appended to the web response; this is
         // the method's only output.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up A433ForCod through cursor slot 21 and fills A444ForNomComp and A449ForNroFone
      /// from the row found. The posted name and phone are only a starting point: they are
      /// overwritten on success and blanked on error. The reply is a three-item JSON array.
      /// </summary>
      public void Valid_Forcod( int GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 )
      {
         A433ForCod = GX_Parm1;
         A444ForNomComp = GX_Parm2;
         A449ForNroFone = GX_Parm3;
         /* Using cursor T005F23 */
         pr_default.execute(21, new Object[] {A433ForCod});
         // A status of 101 from this slot produces the "Não existe 'Fornecedores'." message with
         // id ForeignKeyNotFound on FORCOD. It also sets AnyError and moves focus to the ForCod
         // edit control.
         if ( (pr_default.getStatus(21) == 101) )
         {
            GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
            AnyError = 1;
            GX_FocusControl = edtForCod_Internalname;
         }
         // Row 0 of the buffers is copied only when AnyError is 0. AnyError is not reset in this
         // method, so an error set before the call also skips the copy and later blanks the
         // fields.
         if ( (0==AnyError) )
         {
            A444ForNomComp = T005F23_A444ForNomComp[0];
            A449ForNroFone = T005F23_A449ForNroFone[0];
         }
         // The slot is closed whether or not a row was found, and before dynload_actions runs.
         pr_default.close(21);
         dynload_actions( ) ;
         // On error the name and phone are blanked so the client gets empty values rather than the
         // posted ones.
         if ( AnyError == 1 )
         {
            A444ForNomComp = "";
            A449ForNroFone = "";
         }
         // The reply order is name, phone, then the message list; the client reads these by
         // position.
         isValidOutput.Add(StringUtil.RTrim( A444ForNomComp));
         isValidOutput.Add(StringUtil.RTrim( A449ForNroFone));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Order matters here: buffered output is flushed first, then cursor slots are closed, and
      /// database connections are closed only when this handler is the main program.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes a fixed set of seven cursor slots by number. A slot not listed here is not closed
      /// by cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(25);
         pr_default.close(13);
         pr_default.close(12);
         pr_default.close(18);
         pr_default.close(19);
         pr_default.close(20);
         pr_default.close(21);
      }

      /// <summary>
      /// Must run before either validation method, because both use isValidOutput and Valid_Forcod
      /// uses pr_default and the T005F23 buffers created here. Strings start as "", dates as
      /// DateTime.MinValue, and Form and isValidOutput are new instances.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A683PrdCod = "";
         A9AexIndVige = "";
         PreviousTooltip = "";
         PreviousCaption = "";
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
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         A642PerDesAbre = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         A684PrdDes = "";
         lblTextblock6_Jsonclick = "";
         A53AssIndCanc = "";
         lblTextblock7_Jsonclick = "";
         A58AssNroExer = "";
         lblTextblock8_Jsonclick = "";
         A11AexNroExer = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         A6AexDatAssi = DateTime.MinValue;
         lblTextblock10_Jsonclick = "";
         A8AexDatInic = DateTime.MinValue;
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         A7AexDatFimR = DateTime.MinValue;
         GXt_char1 = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         A10AexNroAuto = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         A444ForNomComp = "";
         lblTextblock18_Jsonclick = "";
         A449ForNroFone = "";
         lblTextblock19_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         A5AexCampo1L = "";
         // The Z copies are reset to the same empty values as their A counterparts, so a fresh
         // handler sends blank Z values in the validation reply.
         Z11AexNroExer = "";
         Z6AexDatAssi = DateTime.MinValue;
         Z8AexDatInic = DateTime.MinValue;
         Z7AexDatFimR = DateTime.MinValue;
         Z10AexNroAuto = "";
         Z9AexIndVige = "";
         Z5AexCampo1L = "";
         Gx_mode = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         Z53AssIndCanc = "";
         Z58AssNroExer = "";
         Z642PerDesAbre = "";
         Z683PrdCod = "";
         Z684PrdDes = "";
         Z444ForNomComp = "";
         Z449ForNroFone = "";
         // Each T005F buffer is a one-element array: one slot per result column, holding a single
         // row. String buffers start as {""}, numeric buffers start at zero, and the n683PrdCod
         // buffers are booleans paired with the A683PrdCod column.
         T005F8_A11AexNroExer = new string[] {""} ;
         T005F8_A642PerDesAbre = new string[] {""} ;
         T005F8_A684PrdDes = new string[] {""} ;
         T005F8_A53AssIndCanc = new string[] {""} ;
         T005F8_A58AssNroExer = new string[] {""} ;
         T005F8_A6AexDatAssi = new DateTime[] {DateTime.MinValue} ;
         T005F8_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T005F8_A12AexQtdMese = new short[1] ;
         T005F8_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T005F8_A14AexValTota = new decimal[1] ;
         T005F8_A13AexQtdParc = new short[1] ;
         T005F8_A10AexNroAuto = new string[] {""} ;
         T005F8_A444ForNomComp = new string[] {""} ;
         T005F8_A449ForNroFone = new string[] {""} ;
         T005F8_A9AexIndVige = new string[] {""} ;
         T005F8_A5AexCampo1L = new string[] {""} ;
         T005F8_A57AssNro = new int[1] ;
         T005F8_A652PerNro = new int[1] ;
         T005F8_A683PrdCod = new string[] {""} ;
         T005F8_n683PrdCod = new bool[] {false} ;
         T005F8_A433ForCod = new int[1] ;
         T005F4_A53AssIndCanc = new string[] {""} ;
         T005F4_A58AssNroExer = new string[] {""} ;
         T005F4_A652PerNro = new int[1] ;
         T005F5_A642PerDesAbre = new string[] {""} ;
         T005F5_A683PrdCod = new string[] {""} ;
         T005F5_n683PrdCod = new bool[] {false} ;
         T005F6_A684PrdDes = new string[] {""} ;
         T005F7_A444ForNomComp = new string[] {""} ;
         T005F7_A449ForNroFone = new string[] {""} ;
         T005F9_A53AssIndCanc = new string[] {""} ;
         T005F9_A58AssNroExer = new string[] {""} ;
         T005F9_A652PerNro = new int[1] ;
         T005F10_A642PerDesAbre = new string[] {""} ;
         T005F10_A683PrdCod = new string[] {""} ;
         T005F10_n683PrdCod = new bool[] {false} ;
         T005F11_A684PrdDes = new string[] {""} ;
         T005F12_A444ForNomComp = new string[] {""} ;
         T005F12_A449ForNroFone = new string[] {""} ;
         T005F13_A57AssNro = new int[1] ;
         T005F13_A11AexNroExer = new string[] {""} ;
         // T005F2, T005F3 and T005F16 share the same twelve-column layout, in the same column
         // order, as the record fields set in Valid_Aexnroexer.
         T005F2_A11AexNroExer = new string[] {""} ;
         T005F2_A6AexDatAssi = new DateTime[] {DateTime.MinValue} ;
         T005F2_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T005F2_A12AexQtdMese = new short[1] ;
         T005F2_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T005F2_A14AexValTota = new decimal[1] ;
         T005F2_A13AexQtdParc = new short[1] ;
         T005F2_A10AexNroAuto = new string[] {""} ;
         T005F2_A9AexIndVige = new string[] {""} ;
         T005F2_A5AexCampo1L = new string[] {""} ;
         T005F2_A57AssNro = new int[1] ;
         T005F2_A433ForCod = new int[1] ;
         T005F3_A11AexNroExer = new string[] {""} ;
         T005F3_A6AexDatAssi = new DateTime[] {DateTime.MinValue} ;
         T005F3_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T005F3_A12AexQtdMese = new short[1] ;
         T005F3_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T005F3_A14AexValTota = new decimal[1] ;
         T005F3_A13AexQtdParc = new short[1] ;
         T005F3_A10AexNroAuto = new string[] {""} ;
         T005F3_A9AexIndVige = new string[] {""} ;
         T005F3_A5AexCampo1L = new string[] {""} ;
         T005F3_A57AssNro = new int[1] ;
         T005F3_A433ForCod = new int[1] ;
         sMode113 = "";
         T005F14_A57AssNro = new int[1] ;
         T005F14_A11AexNroExer = new string[] {""} ;
         T005F15_A57AssNro = new int[1] ;
         T005F15_A11AexNroExer = new string[] {""} ;
         T005F16_A11AexNroExer = new string[] {""} ;
         T005F16_A6AexDatAssi = new DateTime[] {DateTime.MinValue} ;
         T005F16_A8AexDatInic = new DateTime[] {DateTime.MinValue} ;
         T005F16_A12AexQtdMese = new short[1] ;
         T005F16_A7AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         T005F16_A14AexValTota = new decimal[1] ;
         T005F16_A13AexQtdParc = new short[1] ;
         T005F16_A10AexNroAuto = new string[] {""} ;
         T005F16_A9AexIndVige = new string[] {""} ;
         T005F16_A5AexCampo1L = new string[] {""} ;
         T005F16_A57AssNro = new int[1] ;
         T005F16_A433ForCod = new int[1] ;
         T005F20_A53AssIndCanc = new string[] {""} ;
         T005F20_A58AssNroExer = new string[] {""} ;
         T005F20_A652PerNro = new int[1] ;
         T005F21_A642PerDesAbre = new string[] {""} ;
         T005F21_A683PrdCod = new string[] {""} ;
         T005F21_n683PrdCod = new bool[] {false} ;
         T005F22_A684PrdDes = new string[] {""} ;
         T005F23_A444ForNomComp = new string[] {""} ;
         T005F23_A449ForNroFone = new string[] {""} ;
         T005F24_A57AssNro = new int[1] ;
         T005F24_A11AexNroExer = new string[] {""} ;
         T005F24_A31AsfNroSequ = new short[1] ;
         T005F24_A34AsfTipFasc = new string[] {""} ;
         T005F25_A57AssNro = new int[1] ;
         T005F25_A11AexNroExer = new string[] {""} ;
         T005F25_A41AspNroParc = new short[1] ;
         T005F26_A57AssNro = new int[1] ;
         T005F26_A11AexNroExer = new string[] {""} ;
         T005F26_A97CctCod = new string[] {""} ;
         T005F27_A57AssNro = new int[1] ;
         T005F27_A11AexNroExer = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         GXt_char3 = "";
         GXt_char2 = "";
         // This single collection is shared by both validation methods, which append to it and
         // then serialize it into the response.
         isValidOutput = new GxUnknownObjectCollection();
         // The outer array's position is the cursor slot number used in execute, getStatus and
         // close. Slot 0 reads into T005F2 and slot 21 into T005F23, so slot N uses the T005F
         // buffers numbered N+2. Slots 15 to 17 have empty arrays because they return no columns.
         // Inside each array, the buffers must stay in the column order the tpet017__default
         // cursor definition yields, or values land in the wrong fields.
         pr_default = new DataStoreProvider(context, new tpet017__default(),
            new Object[][] {
                new Object[] {
               T005F2_A11AexNroExer, T005F2_A6AexDatAssi, T005F2_A8AexDatInic, T005F2_A12AexQtdMese, T005F2_A7AexDatFimR, T005F2_A14AexValTota, T005F2_A13AexQtdParc, T005F2_A10AexNroAuto, T005F2_A9AexIndVige, T005F2_A5AexCampo1L,
               T005F2_A57AssNro, T005F2_A433ForCod
               }
               , new Object[] {
               T005F3_A11AexNroExer, T005F3_A6AexDatAssi, T005F3_A8AexDatInic, T005F3_A12AexQtdMese, T005F3_A7AexDatFimR, T005F3_A14AexValTota, T005F3_A13AexQtdParc, T005F3_A10AexNroAuto, T005F3_A9AexIndVige, T005F3_A5AexCampo1L,
               T005F3_A57AssNro, T005F3_A433ForCod
               }
               , new Object[] {
               T005F4_A53AssIndCanc, T005F4_A58AssNroExer, T005F4_A652PerNro
               }
               , new Object[] {
               T005F5_A642PerDesAbre, T005F5_A683PrdCod, T005F5_n683PrdCod
               }
               , new Object[] {
               T005F6_A684PrdDes
               }
               , new Object[] {
               T005F7_A444ForNomComp, T005F7_A449ForNroFone
               }
               , new Object[] {
               T005F8_A11AexNroExer, T005F8_A642PerDesAbre, T005F8_A684PrdDes, T005F8_A53AssIndCanc, T005F8_A58AssNroExer, T005F8_A6AexDatAssi, T005F8_A8AexDatInic, T005F8_A12AexQtdMese, T005F8_A7AexDatFimR, T005F8_A14AexValTota,
               T005F8_A13AexQtdParc, T005F8_A10AexNroAuto, T005F8_A444ForNomComp, T005F8_A449ForNroFone, T005F8_A9AexIndVige, T005F8_A5AexCampo1L, T005F8_A57AssNro, T005F8_A652PerNro, T005F8_A683PrdCod, T005F8_n683PrdCod,
               T005F8_A433ForCod
               }
               , new Object[] {
               T005F9_A53AssIndCanc, T005F9_A58AssNroExer, T005F9_A652PerNro
               }
               , new Object[] {
               T005F10_A642PerDesAbre, T005F10_A683PrdCod, T005F10_n683PrdCod
               }
               , new Object[] {
               T005F11_A684PrdDes
               }
               , new Object[] {
               T005F12_A444ForNomComp, T005F12_A449ForNroFone
               }
               , new Object[] {
               T005F13_A57AssNro, T005F13_A11AexNroExer
               }
               , new Object[] {
               T005F14_A57AssNro, T005F14_A11AexNroExer
               }
               , new Object[] {
               T005F15_A57AssNro, T005F15_A11AexNroExer
               }
               , new Object[] {
               T005F16_A11AexNroExer, T005F16_A6AexDatAssi, T005F16_A8AexDatInic, T005F16_A12AexQtdMese, T005F16_A7AexDatFimR, T005F16_A14AexValTota, T005F16_A13AexQtdParc, T005F16_A10AexNroAuto, T005F16_A9AexIndVige, T005F16_A5AexCampo1L,
               T005F16_A57AssNro, T005F16_A433ForCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T005F20_A53AssIndCanc, T005F20_A58AssNroExer, T005F20_A652PerNro
               }
               , new Object[] {
               T005F21_A642PerDesAbre, T005F21_A683PrdCod, T005F21_n683PrdCod
               }
               , new Object[] {
               T005F22_A684PrdDes
               }
               , new Object[] {
               T005F23_A444ForNomComp, T005F23_A449ForNroFone
               }
               , new Object[] {
               T005F24_A57AssNro, T005F24_A11AexNroExer, T005F24_A31AsfNroSequ, T005F24_A34AsfTipFasc
               }
               , new Object[] {
               T005F25_A57AssNro, T005F25_A11AexNroExer, T005F25_A41AspNroParc
               }
               , new Object[] {
               T005F26_A57AssNro, T005F26_A11AexNroExer, T005F26_A97CctCod
               }
               , new Object[] {
               T005F27_A57AssNro, T005F27_A11AexNroExer
               }
            }
         );
      }
	}

}
