using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// Web component of the general web test page htweb1: it takes the origin typed on that page
   /// (bound to its field _ORIGEM) and shows it under the prefix the page gives it.
   /// </summary>
   public class htweb2 : GXWebComponent
   {
      public htweb2( )
      {
         context = new GxContext( ) ;
         IsMain = true;
      }

      public htweb2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public override void componentprepare( Object[] obj )
      {
         sPrefix = (String)obj[0];
         sSFPrefix = (String)obj[1];
         AV1Origem = (String)obj[2];
      }

      public override void componentbind( Object[] obj )
      {
         sCtrlAV1Origem = (String)obj[0];
      }

      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         /* The origin comes back with the page's post, from the field it is bound to. */
         if ( StringUtil.Len( sCtrlAV1Origem) > 0 )
         {
            AV1Origem = cgiGet( sCtrlAV1Origem);
         }
      }

      public override void componentdraw( )
      {
         context.WriteHtmlText( "<span id=\""+sPrefix+"ORIGEM\">") ;
         context.WriteHtmlText( "Origem: "+System.Net.WebUtility.HtmlEncode( StringUtil.RTrim( AV1Origem))) ;
         context.WriteHtmlText( "</span>") ;
      }

      public override void initialize( )
      {
         sPrefix = "";
         sSFPrefix = "";
         sCtrlAV1Origem = "";
         AV1Origem = "";
      }

      protected String sPrefix ;
      protected String sSFPrefix ;
      protected String sCtrlAV1Origem ;
      protected String AV1Origem ;
   }

}
