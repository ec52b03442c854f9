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
   /// Web component of the document page quariren093 (tab of the reservation queue, W0038 and its English twin
   /// W0102): the open reservations (Abt020, ResIndCanc "A") of a document for one volume, in the order of the
   /// queue (ResNroSeq), with their request date and the date they hold until. The reader of each reservation is
   /// named only to an operator (ParmTipOperador "O"); a reader sees the places of the queue alone. Called by its
   /// URL (quariren097.aspx?DocNro,NroVolume,TidIndModoPublicacao,ParmTipOperador) it renders the same queue as a
   /// page of its own.
   /// </summary>
   public class quariren097 : GXWebComponent, IRequiresSessionState
   {
      public quariren097( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public quariren097( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro ,
                           int aP1_NroVolume ,
                           String aP2_TidIndModoPublicacao ,
                           String aP3_ParmTipOperador )
      {
         this.AV6DocNro = aP0_DocNro;
         this.AV7NroVolume = aP1_NroVolume;
         this.AV8TidIndModoPublicacao = aP2_TidIndModoPublicacao;
         this.AV9ParmTipOperador = aP3_ParmTipOperador;
         nGotPars = 1;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The page of its own: the document, the volume, the publication mode and the kind of user come as the
      /// URL parameters.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         if ( nGotPars == 0 )
         {
            AV6DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AV7NroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AV8TidIndModoPublicacao = GetNextPar( );
            AV9ParmTipOperador = GetNextPar( );
         }
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Fila de reservas") ;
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
      /// Takes its place in the page (prefix) and its values: {prefix, "", DocNro, NroVolume,
      /// TidIndModoPublicacao, ParmTipOperador}.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         sPrefix = (String)obj[0];
         sSFPrefix = (String)obj[1];
         AV6DocNro = Convert.ToInt32(obj[2]);
         AV7NroVolume = Convert.ToInt32(obj[3]);
         AV8TidIndModoPublicacao = (String)obj[4];
         AV9ParmTipOperador = (String)obj[5];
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
         sPrefix = sPPrefix + sPSFPrefix;
         AV6DocNro = (int)(NumberUtil.Val( cgiGet( sPrefix+"vDOCNRO"), "."));
         AV7NroVolume = (int)(NumberUtil.Val( cgiGet( sPrefix+"vNROVOLUME"), "."));
         AV8TidIndModoPublicacao = cgiGet( sPrefix+"vTIDINDMODOPUBLICACAO");
         AV9ParmTipOperador = cgiGet( sPrefix+"vPARMTIPOPERADOR");
         componentstart();
      }

      /// <summary>
      /// Reads the open reservations of the document and volume, first in the queue first (at most 50).
      /// </summary>
      public override void componentstart( )
      {
         AV10QtdReservas = 0;
         /* Using cursor H06Q72 */
         pr_default.execute(0, new Object[] {AV6DocNro, AV7NroVolume});
         while ( (pr_default.getStatus(0) != 101) && ( AV10QtdReservas < 50 ) )
         {
            AV11ResDatSoli[AV10QtdReservas] = H06Q72_A723ResDatSoli[0];
            AV12ResDatVali[AV10QtdReservas] = H06Q72_A724ResDatVali[0];
            AV13UsbNom[AV10QtdReservas] = StringUtil.Trim( H06Q72_A1016UsbNom[0]);
            AV10QtdReservas = (short)(AV10QtdReservas+1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// A table with one row a reservation: its place, the request date, the date it holds until and, for an
      /// operator, the reader; a line of text when the queue is empty.
      /// </summary>
      public override void componentdraw( )
      {
         context.WriteHtmlText( "<div id=\""+sPrefix+"FILARESERVAS\" class=\"Table\">") ;
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6DocNro), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNROVOLUME", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7NroVolume), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vTIDINDMODOPUBLICACAO", StringUtil.RTrim( AV8TidIndModoPublicacao));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARMTIPOPERADOR", StringUtil.RTrim( AV9ParmTipOperador));
         if ( AV10QtdReservas == 0 )
         {
            context.WriteHtmlText( "<p class=\"TextBlock\">") ;
            context.SendWebValue( "Não há reservas para este documento.") ;
            context.WriteHtmlTextNl( "</p></div>") ;
            return;
         }
         AV14IndMostraLeitor = (StringUtil.StrCmp(StringUtil.Trim( AV9ParmTipOperador), "O")==0);
         context.WriteHtmlText( "<table class=\"Grid\"><tr><th>Posição</th><th>Data da reserva</th><th>Válida até</th>") ;
         if ( AV14IndMostraLeitor )
         {
            context.WriteHtmlText( "<th>Leitor</th>") ;
         }
         context.WriteHtmlTextNl( "</tr>") ;
         AV15i = 0;
         while ( AV15i < AV10QtdReservas )
         {
            context.WriteHtmlText( "<tr><td>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV15i+1), 4, 0))+"º</td><td>") ;
            context.SendWebValue( context.localUtil.DToC( AV11ResDatSoli[AV15i], 2, "/")) ;
            context.WriteHtmlText( "</td><td>") ;
            context.SendWebValue( context.localUtil.DToC( AV12ResDatVali[AV15i], 2, "/")) ;
            context.WriteHtmlText( "</td>") ;
            if ( AV14IndMostraLeitor )
            {
               context.WriteHtmlText( "<td>") ;
               context.SendWebValue( AV13UsbNom[AV15i]) ;
               context.WriteHtmlText( "</td>") ;
            }
            context.WriteHtmlTextNl( "</tr>") ;
            AV15i = (short)(AV15i+1);
         }
         context.WriteHtmlTextNl( "</table></div>") ;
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
         AV8TidIndModoPublicacao = "";
         AV9ParmTipOperador = "";
         AV11ResDatSoli = new DateTime[50];
         AV12ResDatVali = new DateTime[50];
         AV13UsbNom = new String[50];
         H06Q72_A723ResDatSoli = new DateTime[] {DateTime.MinValue} ;
         H06Q72_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
         H06Q72_A1016UsbNom = new String[] {""} ;
         pr_default = new DataStoreProvider(context, new quariren097__default(),
            new Object[][] {
                new Object[] {
               H06Q72_A723ResDatSoli, H06Q72_A724ResDatVali, H06Q72_A1016UsbNom
               }
            }
         );
      }

      private short nGotPars ;
      private short AV10QtdReservas ;
      private short AV15i ;
      private int AV6DocNro ;
      private int AV7NroVolume ;
      private bool AV14IndMostraLeitor ;
      private String sPrefix ;
      private String sSFPrefix ;
      private String AV8TidIndModoPublicacao ;
      private String AV9ParmTipOperador ;
      private DateTime[] AV11ResDatSoli ;
      private DateTime[] AV12ResDatVali ;
      private String[] AV13UsbNom ;
      private DateTime[] H06Q72_A723ResDatSoli ;
      private DateTime[] H06Q72_A724ResDatVali ;
      private String[] H06Q72_A1016UsbNom ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The open reservations of a document and volume, with the name of their reader.
   /// </summary>
   public class quariren097__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH06Q72;
            prmH06Q72 = new Object[] {
            new ParDef("AV6DocNro",GXType.Int32,6,0) ,
            new ParDef("AV7NroVolume",GXType.Int32,6,0)
            };
            def = new CursorDef[] {
                 new CursorDef("H06Q72", "SELECT T1.ResDatSoli, T1.ResDatVali, T2.UsbNom FROM (Abt020 T1 LEFT JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE T1.DocNro = :AV6DocNro and T1.ResNroVolu = :AV7NroVolume and T1.ResIndCanc = 'A' ORDER BY T1.DocNro, T1.ResNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH06Q72, 50, GxCacheFrequency.OFF ,false,false )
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
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 100);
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
