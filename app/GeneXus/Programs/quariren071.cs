/*
 * Builds and renders a MARC-style view of one document's catalogue record. componentstart first
 * fetches the document's dictionary code, then each field repetition with its tag and indicators,
 * and for each repetition its subfields, whose text comes from pmap025. The lines are kept in
 * three parallel 500-slot arrays counted by AV12QtdLinhas, which componentdraw writes as an HTML
 * table along with hidden fields that carry the three inputs. As a page of its own, webExecute
 * reads the inputs from the URL, wraps the output in an html document and closes the connections.
 * initialize must run before componentstart, since it allocates the arrays and the data store
 * provider whose buffers the queries fill.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Web component of the document page quariren093 (tab of the MARC record, W0046 and its English twin W0110,
   /// shown for a whole document only): the catalogue record of the document in MARC form, one line a field
   /// repetition (MAT011) in the order of the tags of the dictionary of its material type (MAT001), with its
   /// two indicators and its subfields (MAT012, codes of MAT002) as "$a text", the text being the one of the
   /// entity each subfield points to (pmap025). Called by its URL
   /// (quariren071.aspx?DocNro,TidIndModoPublicacao,UndCodSele) it renders the same record as a page of its own.
   /// </summary>
   public class quariren071 : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Standalone use: this instance owns a new context, so IsMain is set and cleanup will close
      /// its connections.
      /// </summary>
      public quariren071( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Embedded use: the caller's context is shared, and with IsMain false cleanup leaves its
      /// connections open.
      /// </summary>
      public quariren071( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Setting nGotPars to 1 keeps webExecute from overwriting these values with URL parameters.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           String aP1_TidIndModoPublicacao ,
                           int aP2_UndCodSele )
      {
         this.AV6DocNro = aP0_DocNro;
         this.AV7TidIndModoPublicacao = aP1_TidIndModoPublicacao;
         this.AV8UndCodSele = aP2_UndCodSele;
         nGotPars = 1;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The page of its own: the document, its publication mode and the unit come as the URL parameters.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         // Runs only when execute did not supply the values. They are read from the URL in the
         // fixed order DocNro, publication mode, unit; NumberUtil.Val parses the numbers with '.'
         // as the decimal point, and the cast to int drops any fraction.
         if ( nGotPars == 0 )
         {
            AV6DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AV7TidIndModoPublicacao = GetNextPar( );
            AV8UndCodSele = (int)(NumberUtil.Val( GetNextPar( ), "."));
         }
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "MARC") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.WriteHtmlTextNl( "</head>") ;
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         // Lines are built before drawing, since componentdraw only reads the arrays and the
         // count.
         componentstart();
         componentdraw();
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
         cleanup();
      }

      /// <summary>
      /// Takes its place in the page (prefix) and its values: {prefix, "", DocNro, TidIndModoPublicacao, UndCodSele}.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         // obj must hold at least five entries in this order; Convert.ToInt32 accepts the numbers
         // boxed as int or as numeric strings.
         sPrefix = (String)obj[0];
         sSFPrefix = (String)obj[1];
         AV6DocNro = Convert.ToInt32(obj[2]);
         AV7TidIndModoPublicacao = (String)obj[3];
         AV8UndCodSele = Convert.ToInt32(obj[4]);
      }

      public override void componentbind( Object[] obj )
      {
      }

      /// <summary>
      /// On a post of the page the values come back from the hidden fields the drawing left.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         // The two prefixes are joined so the names match the hidden fields componentdraw wrote
         // with the same prefix.
         sPrefix = sPPrefix + sPSFPrefix;
         AV6DocNro = (int)(NumberUtil.Val( cgiGet( sPrefix+"vDOCNRO"), "."));
         AV7TidIndModoPublicacao = cgiGet( sPrefix+"vTIDINDMODOPUBLICACAO");
         AV8UndCodSele = (int)(NumberUtil.Val( cgiGet( sPrefix+"vUNDCODSELE"), "."));
         // The record is rebuilt from the database on every post; only the three inputs travel in
         // the page.
         componentstart();
      }

      /// <summary>
      /// Builds the lines of the record: the dictionary of the document's material type, then each field
      /// repetition of the document itself (item 0, article 0) with its subfields.
      /// </summary>
      public override void componentstart( )
      {
         // Both values are reset so a repeated call starts from an empty list.
         AV12QtdLinhas = 0;
         AV9TidCodDici = "";
         /* Using cursor H07102 */
         pr_default.execute(0, new Object[] {AV6DocNro});
         // Only the first row is used, since the break leaves the loop after one value; if the
         // document has no row, the code keeps the value set above.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9TidCodDici = H07102_A1040TidCodDici[0];
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor H07103 */
         pr_default.execute(1, new Object[] {AV9TidCodDici, AV6DocNro});
         // Rows arrive ordered by tag, then by repetition. The 500 bound equals the array size set
         // in initialize, so a record with 620 repetitions shows only its first 500 and leaves the
         // rest unread.
         while ( (pr_default.getStatus(1) != 101) && ( AV12QtdLinhas < 500 ) )
         {
            // The sequence and repetition numbers are kept in variables because the inner query
            // below needs them as parameters.
            AV10CedNroSeqC = H07103_A699CedNroSeqC[0];
            AV11CedNroRepC = H07103_A700CedNroRepC[0];
            AV13Etiqueta[AV12QtdLinhas] = StringUtil.Trim( H07103_A696DicNroEtiq[0]);
            // Each indicator is trimmed and padded to one character with '_', so a blank first
            // indicator and a '4' second one give '_4'.
            AV14Indicadores[AV12QtdLinhas] = StringUtil.PadR( StringUtil.Trim( H07103_A1141CedVal1Ind[0]), 1, "_") + StringUtil.PadR( StringUtil.Trim( H07103_A1142CedVal2Ind[0]), 1, "_");
            AV15Subcampos[AV12QtdLinhas] = "";
            /* Using cursor H07104 */
            pr_default.execute(2, new Object[] {AV9TidCodDici, AV6DocNro, AV10CedNroSeqC, AV11CedNroRepC});
            while ( (pr_default.getStatus(2) != 101) )
            {
               // Turns the subfield's entity type and code into the text shown after its code.
               new pmap025(context ).execute(  H07104_A703ScdTipEnti[0],  H07104_A704ScdCodEnti[0], out  AV16Conteudo) ;
               // Appends ' $code text' and trims, which drops the leading blank of the first
               // subfield. Code a with 'Title' gives '$a Title', and then code b with 'Sub' gives
               // '$a Title $b Sub'.
               AV15Subcampos[AV12QtdLinhas] = StringUtil.Trim( AV15Subcampos[AV12QtdLinhas] + " $" + StringUtil.Trim( H07104_A705DisCodSubc[0]) + " " + StringUtil.Trim( AV16Conteudo));
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // The count advances only after a line is complete, so it equals the number of filled
            // slots.
            AV12QtdLinhas = (short)(AV12QtdLinhas+1);
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// A table with one row a field: tag, indicators (a blank one shown as "_") and subfields; a line of text
      /// when the document has no record.
      /// </summary>
      public override void componentdraw( )
      {
         context.WriteHtmlText( "<div id=\""+sPrefix+"MARC\" class=\"Table\">") ;
         // The hidden fields are written before anything else, so they exist whether or not the
         // table is drawn; componentprocess reads them back by these names.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6DocNro), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vTIDINDMODOPUBLICACAO", StringUtil.RTrim( AV7TidIndModoPublicacao));
         GxWebStd.gx_hidden_field( context, sPrefix+"vUNDCODSELE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8UndCodSele), 4, 0, ".", "")));
         // When no field repetition was found, a message replaces the table.
         if ( AV12QtdLinhas == 0 )
         {
            context.WriteHtmlText( "<p class=\"TextBlock\">") ;
            context.SendWebValue( "Registro MARC não disponível.") ;
            context.WriteHtmlTextNl( "</p></div>") ;
            return;
         }
         context.WriteHtmlTextNl( "<table class=\"Grid\">") ;
         AV17i = 0;
         // Writes one row per built line, in the order componentstart stored them.
         while ( AV17i < AV12QtdLinhas )
         {
            context.WriteHtmlText( "<tr><td>") ;
            context.SendWebValue( AV13Etiqueta[AV17i]) ;
            context.WriteHtmlText( "</td><td>") ;
            context.SendWebValue( AV14Indicadores[AV17i]) ;
            context.WriteHtmlText( "</td><td>") ;
            context.SendWebValue( AV15Subcampos[AV17i]) ;
            context.WriteHtmlTextNl( "</td></tr>") ;
            AV17i = (short)(AV17i+1);
         }
         context.WriteHtmlTextNl( "</table></div>") ;
      }

      public override void cleanup( )
      {
         // Only the owner of the context closes its connections; an embedded instance leaves that
         // to its host.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         sPrefix = "";
         sSFPrefix = "";
         AV7TidIndModoPublicacao = "";
         AV9TidCodDici = "";
         AV16Conteudo = "";
         // Capacity of 500 lines; the loop bound in componentstart must stay equal to this.
         AV13Etiqueta = new String[500];
         AV14Indicadores = new String[500];
         AV15Subcampos = new String[500];
         H07102_A1040TidCodDici = new String[] {""} ;
         H07103_A699CedNroSeqC = new short[1] ;
         H07103_A700CedNroRepC = new short[1] ;
         H07103_A1141CedVal1Ind = new String[] {""} ;
         H07103_A1142CedVal2Ind = new String[] {""} ;
         H07103_A696DicNroEtiq = new String[] {""} ;
         H07104_A703ScdTipEnti = new String[] {""} ;
         H07104_A704ScdCodEnti = new String[] {""} ;
         H07104_A705DisCodSubc = new String[] {""} ;
         // Each inner array lists the result buffers of one cursor, in the order its getResults
         // case fills them. The provider refills these same arrays row by row, which is why
         // componentstart always reads index 0.
         pr_default = new DataStoreProvider(context, new quariren071__default(),
            new Object[][] {
                new Object[] {
               H07102_A1040TidCodDici
               }
               , new Object[] {
               H07103_A699CedNroSeqC, H07103_A700CedNroRepC, H07103_A1141CedVal1Ind, H07103_A1142CedVal2Ind, H07103_A696DicNroEtiq
               }
               , new Object[] {
               H07104_A703ScdTipEnti, H07104_A704ScdCodEnti, H07104_A705DisCodSubc
               }
            }
         );
      }

      private short nGotPars ;
      private short AV10CedNroSeqC ;
      private short AV11CedNroRepC ;
      /// <summary>
      /// Number of built lines, and also the next free slot in the three line arrays.
      /// </summary>
      private short AV12QtdLinhas ;
      private short AV17i ;
      private int AV6DocNro ;
      private int AV8UndCodSele ;
      private String sPrefix ;
      private String sSFPrefix ;
      private String AV7TidIndModoPublicacao ;
      private String AV9TidCodDici ;
      private String AV16Conteudo ;
      private String[] AV13Etiqueta ;
      private String[] AV14Indicadores ;
      private String[] AV15Subcampos ;
      private String[] H07102_A1040TidCodDici ;
      private short[] H07103_A699CedNroSeqC ;
      private short[] H07103_A700CedNroRepC ;
      private String[] H07103_A1141CedVal1Ind ;
      private String[] H07103_A1142CedVal2Ind ;
      private String[] H07103_A696DicNroEtiq ;
      private String[] H07104_A703ScdTipEnti ;
      private String[] H07104_A704ScdCodEnti ;
      private String[] H07104_A705DisCodSubc ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The dictionary of a document's material type, the field repetitions of the document with their tags, and
   /// the subfields of one repetition with their codes.
   /// </summary>
   public class quariren071__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// componentstart uses cursor numbers 0, 1 and 2, which index def in this order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
       };
      }

      /// <summary>
      /// Built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH07102;
            prmH07102 = new Object[] {
            new ParDef("AV6DocNro",GXType.Int32,6,0)
            };
            Object[] prmH07103;
            prmH07103 = new Object[] {
            new ParDef("AV9TidCodDici",GXType.Char,3,0) ,
            new ParDef("AV6DocNro",GXType.Int32,6,0)
            };
            Object[] prmH07104;
            prmH07104 = new Object[] {
            new ParDef("AV9TidCodDici",GXType.Char,3,0) ,
            new ParDef("AV6DocNro",GXType.Int32,6,0) ,
            new ParDef("AV10CedNroSeqC",GXType.Int16,4,0) ,
            new ParDef("AV11CedNroRepC",GXType.Int16,4,0)
            };
            // H07104 narrows MAT012 to the one field sequence and repetition given, and joins
            // MAT002 on the same dictionary code, so the inner join leaves out any subfield
            // without a dictionary entry. Subfields come ordered by their sequence and then their
            // repetition.
            def = new CursorDef[] {
                 new CursorDef("H07102", "SELECT T2.TidCodDici FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV6DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH07102, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H07103", "SELECT T1.CedNroSeqC, T1.CedNroRepC, T1.CedVal1Ind, T1.CedVal2Ind, T2.DicNroEtiq FROM (MAT011 T1 INNER JOIN MAT001 T2 ON T2.DicTipMate = :AV9TidCodDici AND T2.DicNroSequ = T1.CedNroSeqC) WHERE T1.DocNro = :AV6DocNro and T1.CedNroItem = 0 and T1.CedNroArti = 0 ORDER BY T2.DicNroEtiq, T1.CedNroRepC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH07103, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H07104", "SELECT T1.ScdTipEnti, T1.ScdCodEnti, T2.DisCodSubc FROM (MAT012 T1 INNER JOIN MAT002 T2 ON T2.DicTipMate = :AV9TidCodDici AND T2.DicNroSequ = T1.CedNroSeqC AND T2.DisNroSequ = T1.ScdNroSeqS) WHERE T1.DocNro = :AV6DocNro and T1.CedNroItem = 0 and T1.CedNroArti = 0 and T1.CedNroSeqC = :AV10CedNroSeqC and T1.CedNroRepC = :AV11CedNroRepC ORDER BY T1.ScdNroSeqS, T1.ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH07104, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Fills the buffers registered in quariren071.initialize, in column order; the columns of
      /// cursors 1 and 2 are read with getVarchar and have no null flags.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  ((String[]) buf[3])[0] = rslt.getVarchar(4);
                  ((String[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
               case 2 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  // Two values, both from componentstart: the dictionary code, then the document
                  // number.
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 2 :
                  // Four positional values: dictionary code, document, field sequence and field
                  // repetition, the last two cast to short to match the Int16 ParDefs.
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
         }
      }

   }

}
