/*
 * Turns text with ¥ marks into HTML bold tags and emits grid rows. S124 rewrites AV185TextoCheio,
 * swapping each pair of ¥ marks for <b> and </b>. S134 adds one "Assuntos: " header row the first
 * time the previous tag starts with "6". Before that header, it calls S114 to emit a row holding a
 * fixed marker string, but only if the 5xx rows were shown. E218G2 lets the refresh body run once
 * per request by way of gx_refresh_fired.
 */
using System;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class elneria : GXDataArea, IRequiresSessionState
   {
      protected void S124( )
      {
         /* 'REMOVE* VEZES' Routine */
         AV184TextoAux = "";
         AssignAttri("", false, "AV184TextoAux", AV184TextoAux);
         AV178Tam = (short)(StringUtil.Len( AV185TextoCheio));
         // NovoTam tracks the length of TextoAux so each Substring keeps the whole built text
         // before appending.
         AV126NovoTam = 0;
         AV219VezNrUm = "S";
         AV62g = 1;
         while ( AV62g <= AV178Tam )
         {
            AV9Caracter = StringUtil.Substring( AV185TextoCheio, AV62g, 1);
            AssignAttri("", false, "AV9Caracter", AV9Caracter);
            if ( StringUtil.StrCmp(AV9Caracter, "¥") == 0 )
            {
               // The marks alternate: a ¥ opens bold and the next one closes it, setting VezNrUm
               // back to "S".
               if ( StringUtil.StrCmp(AV219VezNrUm, "S") == 0 )
               {
                  AV219VezNrUm = "N";
                  AV184TextoAux = StringUtil.Substring( AV184TextoAux, 1, AV126NovoTam) + "<b>";
                  AssignAttri("", false, "AV184TextoAux", AV184TextoAux);
                  // Together with the shared +1 below, this adds 3 for "<b>". For example, "a¥b¥"
                  // gives lengths 1, 4, 5 and 9, producing "a<b>b</b>".
                  AV126NovoTam = (short)(AV126NovoTam+2);
               }
               else
               {
                  AV219VezNrUm = "S";
                  AV184TextoAux = StringUtil.Substring( AV184TextoAux, 1, AV126NovoTam) + "</b>";
                  AssignAttri("", false, "AV184TextoAux", AV184TextoAux);
                  // Together with the shared +1 below, this adds 4 for "</b>".
                  AV126NovoTam = (short)(AV126NovoTam+3);
               }
            }
            else
            {
               AV184TextoAux = StringUtil.Substring( AV184TextoAux, 1, AV126NovoTam) + AV9Caracter;
               AssignAttri("", false, "AV184TextoAux", AV184TextoAux);
            }
            AV126NovoTam = (short)(AV126NovoTam+1);
            AV62g = (int)(AV62g+1);
         }
         // An odd number of ¥ marks leaves the last <b> without a closing tag.
         AV185TextoCheio = AV184TextoAux;
         AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
      }

      protected void S134( )
      {
         /* 'ANALISAPENDENTELIN6' Routine */
         if ( StringUtil.StrCmp(StringUtil.Substring( AV58EtiqAnt, 1, 1), "6") == 0 )
         {
            // IndMostrou6xx makes the header row appear once; it stays "S" until something else
            // resets it.
            if ( StringUtil.StrCmp(AV84IndMostrou6xx, "N") == 0 )
            {
               AV84IndMostrou6xx = "S";
               AssignAttri("", false, "AV84IndMostrou6xx", AV84IndMostrou6xx);
               if ( StringUtil.StrCmp(AV83IndMostrou5xx, "S") == 0 )
               {
                  /* Execute user subroutine: 'FECHALINHA' */
                  S114 ();
                  // Leaves S134 early if returnInSub is set once the closing row has been sent.
                  if (returnInSub) return;
               }
               // The trimmed line-break value comes first, so the header starts on a new line.
               AV105Linha = StringUtil.Trim( AV209ValQuebraLinha) + "Assuntos: ";
               if ( wbStart != -1 )
               {
                  wbStart = 35;
               }
               /* Execute user subroutine: 'DO DATA SECTION ATTRIBUTES' */
               sendrow_353( ) ;
               sendsecurityrow_353( ) ;
            }
         }
      }

      protected void S114( )
      {
         /* 'FECHALINHA' Routine */
         AV105Linha = "¨¨¨";
         if ( wbStart != -1 )
         {
            wbStart = 35;
         }
         /* Execute user subroutine: 'DO DATA SECTION ATTRIBUTES' */
         sendrow_353( ) ;
         sendsecurityrow_353( ) ;
      }

      protected void E218G2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            // A second refresh in the same cycle does nothing once the flag is set.
            return  ;
         }
         gx_refresh_fired = true;
      }
   }

}
