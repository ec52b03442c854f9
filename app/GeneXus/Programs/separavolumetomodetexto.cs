/*
 * Splits a free-text volume description into a volume number and a tomo number. The text is
 * lowercased and trimmed, and "v." and commas are removed. It is then scanned one character at a
 * time: digits collect in a buffer, and each "t" makes S111 store the buffer under the current
 * kind and then switches the kind to tomo. A last S111 call after the loop stores any trailing
 * digits. execute returns both values through out parameters, and executeUdp returns the tomo.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class separavolumetomodetexto : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and sets IsMain, so cleanup closes that context's
      /// connections.
      /// </summary>
      public separavolumetomodetexto( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public separavolumetomodetexto( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmDscConteudo ,
                           out string aP1_ParmNroVolume ,
                           out string aP2_ParmNroTomo )
      {
         this.AV8ParmDscConteudo = aP0_ParmDscConteudo;
         this.AV9ParmNroVolume = "" ;
         this.AV10ParmNroTomo = "" ;
         initialize();
         executePrivate();
         aP1_ParmNroVolume=this.AV9ParmNroVolume;
         aP2_ParmNroTomo=this.AV10ParmNroTomo;
      }

      public string executeUdp( string aP0_ParmDscConteudo ,
                                out string aP1_ParmNroVolume )
      {
         execute(aP0_ParmDscConteudo, out aP1_ParmNroVolume, out aP2_ParmNroTomo);
         return AV10ParmNroTomo ;
      }

      public void executeSubmit( string aP0_ParmDscConteudo ,
                                 out string aP1_ParmNroVolume ,
                                 out string aP2_ParmNroTomo )
      {
         separavolumetomodetexto objseparavolumetomodetexto;
         objseparavolumetomodetexto = new separavolumetomodetexto();
         objseparavolumetomodetexto.AV8ParmDscConteudo = aP0_ParmDscConteudo;
         objseparavolumetomodetexto.AV9ParmNroVolume = "" ;
         objseparavolumetomodetexto.AV10ParmNroTomo = "" ;
         objseparavolumetomodetexto.context.SetSubmitInitialConfig(context);
         objseparavolumetomodetexto.initialize();
         // The queued run works on the new instance, whose context takes the submit configuration
         // from this one.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objseparavolumetomodetexto);
         aP1_ParmNroVolume=this.AV9ParmNroVolume;
         aP2_ParmNroTomo=this.AV10ParmNroTomo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((separavolumetomodetexto)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Example: "V. 3, t. 2" becomes "3 t. 2". The "3" is stored as the volume at the "t", and
         // the trailing "2" is stored as the tomo by the final flush.
         AV11DscConteudoTrabalho = StringUtil.Trim( StringUtil.Lower( AV8ParmDscConteudo));
         AV11DscConteudoTrabalho = StringUtil.StringReplace( AV11DscConteudoTrabalho, "v.", "");
         AV11DscConteudoTrabalho = StringUtil.StringReplace( AV11DscConteudoTrabalho, ",", "");
         AV11DscConteudoTrabalho = StringUtil.Trim( AV11DscConteudoTrabalho);
         AV9ParmNroVolume = "";
         AV10ParmNroTomo = "";
         AV12Tamanho = (short)(StringUtil.Len( AV11DscConteudoTrabalho));
         AV18TipoVariavel = "Volume";
         // Positions run from 1 through the length.
         AV14i = 1;
         while ( AV14i <= AV12Tamanho )
         {
            AV15Caracter = StringUtil.Substring( AV11DscConteudoTrabalho, AV14i, 1);
            // Letters other than "t", spaces and dots are skipped without a flush, so digits on
            // both sides of them join into one number.
            if ( ( StringUtil.StrCmp(AV15Caracter, "0") >= 0 ) && ( StringUtil.StrCmp(AV15Caracter, "9") <= 0 ) )
            {
               AV17ValTextoFormacao = StringUtil.Trim( AV17ValTextoFormacao) + AV15Caracter;
            }
            else if ( StringUtil.StrCmp(AV15Caracter, "t") == 0 )
            {
               /* Execute user subroutine: 'SALVAVARIAVEL' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               // After the first "t" the kind stays tomo, so any later digit group can only
               // overwrite the tomo.
               AV18TipoVariavel = "Tomo";
            }
            AV14i = (short)(AV14i+1);
         }
         /* Execute user subroutine: 'SALVAVARIAVEL' */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Stores the buffer only when it is non-empty and short enough: up to 4 characters for a
      /// volume, up to 3 for a tomo. Longer numbers are dropped, so "12345 t 7" gives an empty
      /// volume and tomo "7".
      /// </summary>
      protected void S111( )
      {
         /* 'SALVAVARIAVEL' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ValTextoFormacao)) )
         {
            if ( StringUtil.StrCmp(AV18TipoVariavel, "Volume") == 0 )
            {
               if ( ! ( StringUtil.Len( StringUtil.Trim( AV17ValTextoFormacao)) > 4 ) )
               {
                  AV9ParmNroVolume = StringUtil.Trim( AV17ValTextoFormacao);
               }
            }
            if ( StringUtil.StrCmp(AV18TipoVariavel, "Tomo") == 0 )
            {
               if ( ! ( StringUtil.Len( StringUtil.Trim( AV17ValTextoFormacao)) > 3 ) )
               {
                  AV10ParmNroTomo = StringUtil.Trim( AV17ValTextoFormacao);
               }
            }
         }
         // The buffer is cleared even when nothing was stored, so the next digits start a new
         // number.
         AV17ValTextoFormacao = "";
      }

      public override void cleanup( )
      {
         // exitApplication runs for both main and nested use; only the connection closing depends
         // on IsMain.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The buffer must start empty, because digits are appended to it and S111 only clears it
         // after a flush.
         AV11DscConteudoTrabalho = "";
         AV18TipoVariavel = "";
         AV15Caracter = "";
         AV17ValTextoFormacao = "";
         context.Gx_err = 0;
      }

      private short AV12Tamanho ;
      private short AV14i ;
      private string AV8ParmDscConteudo ;
      private string AV10ParmNroTomo ;
      private string AV11DscConteudoTrabalho ;
      private string AV9ParmNroVolume ;
      private string AV18TipoVariavel ;
      private string AV15Caracter ;
      private string AV17ValTextoFormacao ;
      private bool returnInSub ;
      private string aP1_ParmNroVolume ;
      private string aP2_ParmNroTomo ;
   }

}
