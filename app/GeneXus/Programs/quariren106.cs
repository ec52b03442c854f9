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
   /// Web component of the document page quariren093 (tab of the social networks, W0070 and its English twin
   /// W0134): the links of one document item to its Facebook pages (T0062 addresses containing "facebook."),
   /// each one opening in a new window under its description. The page shows this tab only when
   /// retornaindicadorseexistevinculofacebook finds such a link. Called by its URL
   /// (quariren106.aspx?DocNro,NroVolume) it renders the same list as a page of its own.
   /// </summary>
   public class quariren106 : GXWebComponent, IRequiresSessionState
   {
      public quariren106( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public quariren106( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro ,
                           int aP1_NroVolume )
      {
         this.AV6DocNro = aP0_DocNro;
         this.AV7NroVolume = aP1_NroVolume;
         nGotPars = 1;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The page of its own: the document and the item come as the two URL parameters.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         if ( nGotPars == 0 )
         {
            AV6DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AV7NroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
         }
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Redes sociais") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.WriteHtmlTextNl( "</head>") ;
         context.WriteHtmlTextNl( "<body class=\"Form\">") ;
         componentstart();
         componentdraw();
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
         cleanup();
      }

      /// <summary>
      /// Takes its place in the page (prefix) and the document item: {prefix, "", DocNro, NroVolume}.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         sPrefix = (String)obj[0];
         sSFPrefix = (String)obj[1];
         AV6DocNro = Convert.ToInt32(obj[2]);
         AV7NroVolume = Convert.ToInt32(obj[3]);
      }

      public override void componentbind( Object[] obj )
      {
      }

      /// <summary>
      /// On a post of the page the document item comes back from the hidden fields the drawing left.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         AV6DocNro = (int)(NumberUtil.Val( cgiGet( sPrefix+"vDOCNRO"), "."));
         AV7NroVolume = (int)(NumberUtil.Val( cgiGet( sPrefix+"vNROVOLUME"), "."));
         componentstart();
      }

      /// <summary>
      /// Reads the item's Facebook links, in the order of their numbers.
      /// </summary>
      public override void componentstart( )
      {
         AV8QtdLinks = 0;
         /* Using cursor H06R02 */
         pr_default.execute(0, new Object[] {AV6DocNro, AV7NroVolume});
         while ( (pr_default.getStatus(0) != 101) && ( AV8QtdLinks < 10 ) )
         {
            AV9DscURL[AV8QtdLinks] = StringUtil.Trim( H06R02_A2059DviDscURL[0]);
            AV10DesVinc[AV8QtdLinks] = StringUtil.Trim( H06R02_A1064DviDesVinc[0]);
            AV8QtdLinks = (short)(AV8QtdLinks+1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// One line a link: the description (else the address itself) as a link that opens a new window.
      /// </summary>
      public override void componentdraw( )
      {
         context.WriteHtmlText( "<div id=\""+sPrefix+"REDESSOCIAIS\" class=\"Table\">") ;
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6DocNro), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNROVOLUME", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7NroVolume), 6, 0, ".", "")));
         AV11i = 0;
         while ( AV11i < AV8QtdLinks )
         {
            context.WriteHtmlText( "<p class=\"TextBlock\"><a href=\"") ;
            context.SendWebValue( AV9DscURL[AV11i]) ;
            context.WriteHtmlText( "\" target=\"_blank\">") ;
            context.SendWebValue( ((StringUtil.StrCmp(AV10DesVinc[AV11i], "")==0) ? AV9DscURL[AV11i] : AV10DesVinc[AV11i])) ;
            context.WriteHtmlTextNl( "</a></p>") ;
            AV11i = (short)(AV11i+1);
         }
         context.WriteHtmlTextNl( "</div>") ;
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         sPrefix = "";
         sSFPrefix = "";
         AV9DscURL = new String[10];
         AV10DesVinc = new String[10];
         H06R02_A2059DviDscURL = new String[] {""} ;
         H06R02_A1064DviDesVinc = new String[] {""} ;
         pr_default = new DataStoreProvider(context, new quariren106__default(),
            new Object[][] {
                new Object[] {
               H06R02_A2059DviDscURL, H06R02_A1064DviDesVinc
               }
            }
         );
      }

      private short nGotPars ;
      private short AV8QtdLinks ;
      private short AV11i ;
      private int AV6DocNro ;
      private int AV7NroVolume ;
      private String sPrefix ;
      private String sSFPrefix ;
      private String[] AV9DscURL ;
      private String[] AV10DesVinc ;
      private String[] H06R02_A2059DviDscURL ;
      private String[] H06R02_A1064DviDesVinc ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The Facebook links of one document item.
   /// </summary>
   public class quariren106__default : DataStoreHelperBase, IDataStoreHelper
   {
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
         if ( def == null )
         {
            Object[] prmH06R02;
            prmH06R02 = new Object[] {
            new ParDef("AV6DocNro",GXType.Int32,6,0) ,
            new ParDef("AV7NroVolume",GXType.Int32,6,0)
            };
            def = new CursorDef[] {
                 new CursorDef("H06R02", "SELECT DviDscURL, DviDesVinc FROM T0062 WHERE DocNro = :AV6DocNro and DviNroItem = :AV7NroVolume and LOWER(DviDscURL) LIKE '%facebook.%' ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH06R02, 10, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 250);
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
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
