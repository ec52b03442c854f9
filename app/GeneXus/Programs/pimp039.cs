/*
 * Hands a text to pimp040 while it ends in a line feed (10) or carriage return (13), and returns
 * the last text produced. Each pass reads the final character, copies the current text to the
 * output, and calls pimp040 and loops again only when that character is CR or LF. Text with no
 * trailing CR or LF comes back unchanged after a single pass.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
    public class pimp039 : GXProcedure
    {
      public pimp039( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public pimp039( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The input is passed by value and left unchanged. The result comes back through the out
      /// parameter.
      /// </summary>
      public void execute( string aP0_TxtOrigem ,
                           out string aP1_TxtDestino )
      {
         this.AV10TxtOrigem = aP0_TxtOrigem;
         this.AV12TxtDestino = "" ;
         initialize();
         executePrivate();
         aP1_TxtDestino=this.AV12TxtDestino;
      }

      public string executeUdp( string aP0_TxtOrigem )
      {
         this.AV10TxtOrigem = aP0_TxtOrigem;
         this.AV12TxtDestino = "" ;
         initialize();
         executePrivate();
         aP1_TxtDestino=this.AV12TxtDestino;
         return AV12TxtDestino ;
      }

      /// <summary>
      /// Queues the work on a new instance on a thread-pool thread and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( string aP0_TxtOrigem ,
                                 out string aP1_TxtDestino )
      {
         pimp039 objpimp039;
         objpimp039 = new pimp039();
         objpimp039.AV10TxtOrigem = aP0_TxtOrigem;
         objpimp039.AV12TxtDestino = "" ;
         objpimp039.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpimp039.executePrivateCatch ));
         aP1_TxtDestino=this.AV12TxtDestino;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Works on a copy, so AV10TxtOrigem keeps the caller's text.
         AV14TxtAux = AV10TxtOrigem;
         AV9IndTemChrControle = "S";
         while ( StringUtil.StrCmp(AV9IndTemChrControle, "S") == 0 )
         {
            AV11Tamanho = (short)(StringUtil.Len( AV14TxtAux));
            // Positions start at 1, so this takes the last character. For "AB\r\n" the length is 4
            // and the result is "\n".
            AV8FimTexto = StringUtil.Substring( AV14TxtAux, AV11Tamanho, 1);
            // The output is set before the check, so when the text does not end in CR or LF the
            // current text is what gets returned.
            AV12TxtDestino = AV14TxtAux;
            AV9IndTemChrControle = "N";
            if ( ( StringUtil.StrCmp(AV8FimTexto, StringUtil.Chr( 10)) == 0 ) || ( StringUtil.StrCmp(AV8FimTexto, StringUtil.Chr( 13)) == 0 ) )
            {
               // The loop goes on with pimp040's result and stops only when that result's last
               // character is neither CR nor LF.
               new pimp040(context ).execute(  AV14TxtAux, out  AV12TxtDestino) ;
               AV14TxtAux = AV12TxtDestino;
               AV9IndTemChrControle = "S";
            }
         }
         cleanup();
      }

      /// <summary>
      /// IsMain decides whether the connections are closed here or left to the caller's context.
      /// </summary>
      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV14TxtAux = "";
         AV9IndTemChrControle = "";
         AV8FimTexto = "";
         context.Gx_err = 0;
      }

      private short AV11Tamanho ;
      private string AV10TxtOrigem ;
      private string AV12TxtDestino ;
      private string AV14TxtAux ;
      private string AV9IndTemChrControle ;
      private string AV8FimTexto ;
      private string aP1_TxtDestino ;
   }

}
