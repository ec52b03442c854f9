/*
 * Server-side field validators for a web form, each reached with the posted values of one field
 * and its related fields. Every Valid_ method copies those values into the form's shared attribute
 * fields and runs dynload_actions. It then writes a JSON array of refreshed values plus the
 * message list to the response. The lookup validators first run a numbered cursor to confirm that
 * the referenced row exists and to fetch its description. A missing row adds a message, sets
 * AnyError and moves focus to the field, and the description outputs are then sent blank. cleanup
 * flushes output and closes cursors, and also closes connections when IsMain.
 */
using GeneXus.Cryptography;
using GeneXus.Search;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class tabt064 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reloads the record screen from eight posted key and data values through
      /// AfterKeyLoadScreen, Draw and dynload_actions, then returns a positional JSON array. It
      /// holds the current values, Gx_mode, the Z-prefixed old values, the grid, three button
      /// states and the messages, so the client must read them in this exact order.
      /// </summary>
      public void Valid_Docnro( short GX_Parm1 ,
                                int GX_Parm2 ,
                                short GX_Parm3 ,
                                short GX_Parm4 ,
                                int GX_Parm5 ,
                                string GX_Parm6 ,
                                short GX_Parm7 ,
                                string GX_Parm8 )
      {
         A316DvoNroTomo = GX_Parm1;
         A317DvoNroVolu = GX_Parm2;
         A281DoeNroSequ = GX_Parm3;
         A922UndCod = GX_Parm4;
         A258DocNro = GX_Parm5;
         A234DocCodAssu = GX_Parm6;
         A264DocQtdVolu = GX_Parm7;
         A863TidCod = GX_Parm8;
         context.wbHandled = 1;
         AfterKeyLoadScreen();
         Draw();
         dynload_actions( ) ;
         // On any error the two document-type descriptions are cleared, so the response carries no
         // description for a type that failed to load.
         if ( AnyError == 1 )
         {
            A868TidDes = "";
            A872TidIndNroT = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A234DocCodAssu));
         // LTrim strips the left padding NToC adds to fill the width, so a quantity of 7 formatted
         // to width 3 as "  7" is sent as "7".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A264DocQtdVolu), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A863TidCod));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // These Z values use "," as decimal separator where the others use "."; with 0 decimals
         // no separator appears, so the output is the same.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z234DocCodAssu));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z868TidDes));
         isValidOutput.Add(StringUtil.RTrim( Z872TidIndNroT));
         // The grid container and the enabled flags of the get, enter and check buttons let the
         // client redraw them after the reload.
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up the document type code in cursor 22 and returns its description and the
      /// T001H24_A872TidIndNroT value, or blanks on failure.
      /// </summary>
      public void Valid_Tidcod( string GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 )
      {
         A863TidCod = GX_Parm1;
         A868TidDes = GX_Parm2;
         A872TidIndNroT = GX_Parm3;
         /* Using cursor T001H24 */
         pr_default.execute(22, new Object[] {A863TidCod});
         // Status 101 from the cursor is treated as no matching row, which is a foreign-key error
         // for this field.
         if ( (pr_default.getStatus(22) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         // The fetched columns are copied only while AnyError is 0, so an error already set
         // earlier in the request also stops the copy.
         if ( AnyError == 0 )
         {
            A868TidDes = T001H24_A868TidDes[0];
            A872TidIndNroT = T001H24_A872TidIndNroT[0];
         }
         // The cursor is closed here after its single read; CloseOpenCursors closes the same
         // number again during cleanup.
         pr_default.close(22);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A868TidDes = "";
            A872TidIndNroT = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Same lookup pattern for the acquisition type: cursor 46 keyed by A899TpaCod, returning
      /// A900TpaDes.
      /// </summary>
      public void Valid_Tpacod( string GX_Parm1 ,
                                string GX_Parm2 )
      {
         A899TpaCod = GX_Parm1;
         A900TpaDes = GX_Parm2;
         /* Using cursor T001H48 */
         pr_default.execute(46, new Object[] {A899TpaCod});
         if ( (pr_default.getStatus(46) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de aquisição'.", "ForeignKeyNotFound", 1, "TPACOD");
            AnyError = 1;
            GX_FocusControl = edtTpaCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A900TpaDes = T001H48_A900TpaDes[0];
         }
         pr_default.close(46);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A900TpaDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A900TpaDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// The location key has two parts, the unit code and the location code, and both go to cursor
      /// 47; a location code matches only within its unit.
      /// </summary>
      public void Valid_Loccod( short GX_Parm1 ,
                                short GX_Parm2 ,
                                string GX_Parm3 )
      {
         A922UndCod = GX_Parm1;
         A509LocCod = GX_Parm2;
         A512LocNom = GX_Parm3;
         /* Using cursor T001H49 */
         pr_default.execute(47, new Object[] {A922UndCod, A509LocCod});
         if ( (pr_default.getStatus(47) == 101) )
         {
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A512LocNom = T001H49_A512LocNom[0];
         }
         pr_default.close(47);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A512LocNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A512LocNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the supplier reference through cursor 48, which receives the null flag ahead of
      /// the code.
      /// </summary>
      public void Valid_Forcod( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A433ForCod = GX_Parm1;
         // The posted code is marked as not null, even when it is 0, before it is passed to the
         // cursor.
         n433ForCod = false;
         A444ForNomComp = GX_Parm2;
         /* Using cursor T001H50 */
         pr_default.execute(48, new Object[] {n433ForCod, A433ForCod});
         if ( (pr_default.getStatus(48) == 101) )
         {
            // A code of 0 with no matching row adds no message and sets no error, so an empty
            // supplier passes validation; any other unmatched code fails.
            if ( ! ( (0==A433ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A444ForNomComp = T001H50_A444ForNomComp[0];
         }
         pr_default.close(48);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A444ForNomComp = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A444ForNomComp));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Same lookup pattern for the loan category: cursor 59 keyed by A79CaeCod, returning
      /// A84CaeNom.
      /// </summary>
      public void Valid_Caecod( short GX_Parm1 ,
                                string GX_Parm2 )
      {
         A79CaeCod = GX_Parm1;
         A84CaeNom = GX_Parm2;
         /* Using cursor T001H61 */
         pr_default.execute(59, new Object[] {A79CaeCod});
         if ( (pr_default.getStatus(59) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A84CaeNom = T001H61_A84CaeNom[0];
         }
         pr_default.close(59);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A84CaeNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A84CaeNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Flushes buffered output before closing cursors; the connections are closed only when this
      /// handler is the main program.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes ten cursor numbers, among them 22, 46, 47, 48 and 59 used by the validators above,
      /// so none stays open after the request.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(64);
         pr_default.close(59);
         pr_default.close(52);
         pr_default.close(47);
         pr_default.close(46);
         pr_default.close(48);
         pr_default.close(37);
         pr_default.close(17);
         pr_default.close(16);
         pr_default.close(22);
      }
   }

}
