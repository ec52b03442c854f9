/*
 * Handles the form's server-side field checks, fills its combo boxes with default values, and
 * reloads related records after a key is entered. Each XC_ handler optionally runs a procedure,
 * pushes the changed values to the client with AssignAttri, and writes a bracketed reply with the
 * values, a comma and 101. XC_37_447 decides whether to write a history entry by comparing the
 * current A-prefixed fields with O-prefixed fields held on the instance. AfterKeyLoadScreen runs
 * four lookups in a fixed order, because the second lookup depends on the first. The Is*
 * predicates test the shared Gx_mode string.
 */
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Web;
namespace GeneXus.Programs {
   public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Unlike XC_37_447, this always calls garnorex301, with no comparison against the O-prefixed
      /// values.
      /// </summary>
      protected void XC_36_447( string AV21HstTipEntidade ,
                                string AV19HstCodEntidade ,
                                string AV48UsuCodCorr ,
                                string Gx_mode ,
                                string AV20HstCodEstacao ,
                                short A16UndCod ,
                                short A17DoeNroSequ ,
                                int A22DvoNroVolu ,
                                int A27DvoNroTomb )
      {
         // garnorex301 can rewrite any of these eight values through ref, so it runs before the
         // AssignAttri calls and the reply that report them.
         new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
         AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
         AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
         AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
         AssignAttri("", false, "Gx_mode", Gx_mode);
         AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
         AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
         AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
         AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
         // The reply is a nested array of quoted, JS-escaped strings followed by 101. For example,
         // type "D", code "12", user "ab", mode "UPD", station "3", unit 7, sequence 15 and volume
         // 2 give [["D","12","ab","UPD","3","7","15","2"],101]. RTrim strips trailing blanks from
         // the text values, and NToC with LTrim prints the numbers without padding.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV21HstTipEntidade))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV19HstCodEntidade))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV48UsuCodCorr))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_mode))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV20HstCodEstacao))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// The parameters past A27DvoNroTomb are used only in the comparisons. The reply carries the
      /// same eight values in the same order as XC_36_447, so the client can read both replies the
      /// same way.
      /// </summary>
      protected void XC_37_447( string AV21HstTipEntidade ,
                                string AV19HstCodEntidade ,
                                string AV48UsuCodCorr ,
                                string Gx_mode ,
                                string AV20HstCodEstacao ,
                                short A16UndCod ,
                                short A17DoeNroSequ ,
                                int A22DvoNroVolu ,
                                int A27DvoNroTomb ,
                                DateTime A28DvoDatEfet ,
                                short A24CaeCod ,
                                short A546DvoIndSitu ,
                                DateTime A542DvoDatbaix )
      {
         // The checks form one else-if chain, so garnorex301 runs at most once per call. That holds
         // even when several of effective date, location, status, discharge date and inventory
         // number changed together. Each O-prefixed field is the value its A-prefixed counterpart
         // is compared with. If nothing differs, no history entry is written, but the reply is
         // still sent.
         if ( ( A28DvoDatEfet != O28DvoDatEfet ) )
         {
            // garnorex301 takes every argument by ref, so its outputs overwrite these locals. The
            // AssignAttri calls and the reply below must come after it so that the changed values
            // reach the client.
            new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
            AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
            AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
            AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
            AssignAttri("", false, "Gx_mode", Gx_mode);
            AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
         }
         else
         {
            // This check is reached only when A28DvoDatEfet equals O28DvoDatEfet. If the date and
            // A24CaeCod both changed, the entry is written by the first branch and this one is
            // skipped.
            if ( A24CaeCod != O24CaeCod )
            {
               new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
               AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
               AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
               AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
               AssignAttri("", false, "Gx_mode", Gx_mode);
               AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
               AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
            }
            else
            {
               if ( A546DvoIndSitu != O546DvoIndSitu )
               {
                  new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
                  AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
                  AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
                  AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
                  AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                  AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                  AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
               }
               else
               {
                  if ( A542DvoDatbaix != O542DvoDatbaix )
                  {
                     new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
                     AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
                     AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
                     AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
                     AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                     AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                     AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
                  }
                  else
                  {
                     // The inventory number is compared last, so a change to it is logged only
                     // when the date, A24CaeCod, status and discharge date all match their
                     // O-prefixed values.
                     if ( A27DvoNroTomb != O27DvoNroTomb )
                     {
                        new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV48UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
                        AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
                        AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
                        AssignAttri("", false, "AV48UsuCodCorr", AV48UsuCodCorr);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
                        AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                        AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                        AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
                     }
                  }
               }
            }
         }
         // The reply is built from the locals after the chain. When no branch ran, it echoes the
         // caller's values unchanged.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV21HstTipEntidade))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV19HstCodEntidade))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV48UsuCodCorr))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_mode))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV20HstCodEstacao))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\","+
                    "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Calls gravaindicadormodificacaoemdocumento with the document number and the fixed flag
      /// "S". The reply has an empty value list, [[],101], because nothing on the form changes.
      /// </summary>
      protected void XC_38_447( int A5DocNro )
      {
         new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      /// <summary>
      /// Has the same body as XC_38_447: the same procedure call with "S" and the same empty reply.
      /// </summary>
      protected void XC_39_447( int A5DocNro )
      {
         new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      protected void XC_40_447( short A16UndCod ,
                                string AV24IndAssumeTomboLivre ,
                                int A27DvoNroTomb ,
                                short A546DvoIndSitu ,
                                string A946TidIndNroT )
      {
         // A number is assigned only when all four tests pass: the number is still 0, the status
         // is neither 1 ("A receber") nor 3 ("Ausência de publicação"), and A946TidIndNroT is "S".
         // For example, number 0, status 2 and "S" fetch a number, while number 0 with status 3
         // keeps 0.
         if ( ( A27DvoNroTomb == 0 ) && ( A546DvoIndSitu != 1 ) && ( A546DvoIndSitu != 3 ) && ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) )
         {
            // garnorex106 fills A27DvoNroTomb through out, using the unit code and
            // AV24IndAssumeTomboLivre. AssignAttri then sends the new value to the client,
            // formatted to at most 9 digits with no decimals.
            new garnorex106(context ).execute(  A16UndCod, out  A27DvoNroTomb,  AV24IndAssumeTomboLivre) ;
            AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         // The reply always carries A27DvoNroTomb. It is the new number when the condition held,
         // otherwise the value the caller sent. A number of 0 gives [["0"],101].
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\"") ;
         AddString( "]") ;
         AddString( ",") ;
         AddString( "101") ;
         AddString( "]") ;
      }

      protected void init_web_controls( )
      {
         // Each combo gets its name, empty tags and a fixed list of code/label pairs. The code is
         // what is stored in the matching attribute.
         cmbTidIndNroT.Name = "TIDINDNROT";
         cmbTidIndNroT.WebTags = "";
         cmbTidIndNroT.addItem("S", "Possui número do tombo", 0);
         cmbTidIndNroT.addItem("N", "Não possui número do tombo", 0);
         if ( cmbTidIndNroT.ItemCount > 0 )
         {
            // The current A946TidIndNroT is passed through getValidValue, and the result is sent
            // to the client. A988DitTipFasc follows the same steps below.
            A946TidIndNroT = cmbTidIndNroT.getValidValue(A946TidIndNroT);
            AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
         }
         cmbDitTipFasc.Name = "DITTIPFASC";
         cmbDitTipFasc.WebTags = "";
         cmbDitTipFasc.addItem("N", "Normal", 0);
         cmbDitTipFasc.addItem("E", "Especial", 0);
         cmbDitTipFasc.addItem("S", "Suplementar", 0);
         cmbDitTipFasc.addItem("I", "Índice", 0);
         if ( cmbDitTipFasc.ItemCount > 0 )
         {
            A488DitTipFasc = cmbDitTipFasc.getValidValue(A488DitTipFasc);
            AssignAttri("", false, "A488DitTipFasc", A488DitTipFasc);
         }
         cmbDvoIndSitu.Name = "DVOINDSITU";
         cmbDvoIndSitu.WebTags = "";
         cmbDvoIndSitu.addItem("1", "A receber", 0);
         cmbDvoIndSitu.addItem("2", "Recebido", 0);
         cmbDvoIndSitu.addItem("3", "Ausência de publicação", 0);
         cmbDvoIndSitu.addItem("4", "Descartado", 0);
         cmbDvoIndSitu.addItem("5", "Duplicado", 0);
         cmbDvoIndSitu.addItem("6", "Extraviado", 0);
         cmbDvoIndSitu.addItem("9", "Outra", 0);
         if ( cmbDvoIndSitu.ItemCount > 0 )
         {
            // A status of 0 means none was set, so it defaults to 2 ("Recebido"). Str with length
            // 1 fits every one-digit code offered above.
            if ( (0==A546DvoIndSitu) )
            {
               A546DvoIndSitu = 2;
               AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
            }
         }
         cmbDvoTipSitu.Name = "DVOTIPSITU";
         cmbDvoTipSitu.WebTags = "";
         cmbDvoTipSitu.addItem("T", "Em trânsito", 0);
         cmbDvoTipSitu.addItem("O", "Outra unidade", 0);
         cmbDvoTipSitu.addItem("G", "Na origem", 0);
         if ( cmbDvoTipSitu.ItemCount > 0 )
         {
            // A blank or all-space A34DvoTipSitu defaults to "G" ("Na origem"). n34DvoTipSitu is
            // cleared at the same time it is set.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A34DvoTipSitu)) )
            {
               A34DvoTipSitu = "G";
               n34DvoTipSitu = false;
               AssignAttri("", false, "A34DvoTipSitu", A34DvoTipSitu);
            }
         }
      }

      protected void AfterKeyLoadScreen( )
      {
         // Resets IsConfirmed to 0 on every key load and reports it to the client before the
         // lookups run.
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         /* Using cursor T004426 */
         pr_default.execute(24, new Object[] {A5DocNro});
         // Status 101 from a cursor is treated as "no row". The message is queued and AnyError is
         // set, but execution goes on, so all four lookups run and the first error does not stop
         // the later ones.
         if ( (pr_default.getStatus(24) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A1TidCod = T004426_A1TidCod[0];
         AssignAttri("", false, "A1TidCod", A1TidCod);
         A9PerNro = T004426_A9PerNro[0];
         n9PerNro = T004426_n9PerNro[0];
         // Cursor 24 must run before cursor 25, because cursor 25 is keyed by the A1TidCod just
         // read here. Each cursor is closed before the next one opens.
         pr_default.close(24);
         /* Using cursor T004427 */
         pr_default.execute(25, new Object[] {A1TidCod});
         if ( (pr_default.getStatus(25) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A942TidDes = T004427_A942TidDes[0];
         AssignAttri("", false, "A942TidDes", A942TidDes);
         A946TidIndNroT = T004427_A946TidIndNroT[0];
         AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
         A945TidIndModo = T004427_A945TidIndModo[0];
         pr_default.close(25);
         /* Using cursor T004428 */
         pr_default.execute(26, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
         if ( (pr_default.getStatus(26) == 101) )
         {
            GX_msglist.addItem("Não existe 'Exemplares'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         // These fields from the copy lookup, keyed by document, unit and sequence, are set on the
         // instance only. They are not sent to the client through AssignAttri.
         A21DoeNroAssi = T004428_A21DoeNroAssi[0];
         A521DoeCodCent = T004428_A521DoeCodCent[0];
         A532DoeQtdReno = T004428_A532DoeQtdReno[0];
         A18ForCod = T004428_A18ForCod[0];
         n18ForCod = T004428_n18ForCod[0];
         pr_default.close(26);
         /* Using cursor T004429 */
         pr_default.execute(27, new Object[] {A5DocNro, A22DvoNroVolu});
         if ( (pr_default.getStatus(27) == 101) )
         {
            GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         A487DitNroVolu = T004429_A487DitNroVolu[0];
         AssignAttri("", false, "A487DitNroVolu", A487DitNroVolu);
         A105DitDatPubl = T004429_A105DitDatPubl[0];
         // The publication date is sent to the client formatted with the mask "99/99/9999".
         AssignAttri("", false, "A105DitDatPubl", context.localUtil.Format(A105DitDatPubl, "99/99/9999"));
         A489DitValExte = T004429_A489DitValExte[0];
         AssignAttri("", false, "A489DitValExte", A489DitValExte);
         A483DitAnoEdic = T004429_A483DitAnoEdic[0];
         AssignAttri("", false, "A483DitAnoEdic", A483DitAnoEdic);
         A488DitTipFasc = T004429_A488DitTipFasc[0];
         AssignAttri("", false, "A488DitTipFasc", A488DitTipFasc);
         A486DitNroTomo = T004429_A486DitNroTomo[0];
         A485DitNroEdic = T004429_A485DitNroEdic[0];
         AssignAttri("", false, "A485DitNroEdic", A485DitNroEdic);
         pr_default.close(27);
         // Focus moves to the effective-date field once the related records are loaded.
         GX_FocusControl = edtDvoDatEfet_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal runs before standaloneModal, and both run after the lookups, so they
         // see the reloaded values.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each of the four predicates compares Gx_mode with one literal: "INS", "DLT", "UPD" or
      /// "DSP". Any other mode string makes all four return false.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }
   }

}
