/*
 * Chooses the punctuation character that goes before a subfield, given a tag string and a subfield
 * code. Each entry point copies the inputs into fields, initializes and runs executePrivate.
 * executePrivate starts from ";", overrides it through a chain of independent if statements and
 * then calls cleanup. The result reaches the caller through an out parameter or, in executeUdp, as
 * the return value. There is no database access, though the stand-alone constructor still loads
 * the data stores.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Programs;
using System;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public class pmap082 : GXProcedure
   {
      public pmap082( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmap082( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_DicNroEtiqueta ,
                           String aP1_DisCodSubcampo ,
                           out String aP2_ValCaracterPrefixo )
      {
         this.AV8DicNroEtiqueta = aP0_DicNroEtiqueta;
         this.AV9DisCodSubcampo = aP1_DisCodSubcampo;
         this.AV10ValCaracterPrefixo = "" ;
         initialize();
         executePrivate();
         aP2_ValCaracterPrefixo=this.AV10ValCaracterPrefixo;
      }

      public String executeUdp( String aP0_DicNroEtiqueta ,
                                String aP1_DisCodSubcampo )
      {
         execute(aP0_DicNroEtiqueta, aP1_DisCodSubcampo, out aP2_ValCaracterPrefixo);
         return AV10ValCaracterPrefixo ;
      }

      /// <summary>
      /// Runs on a separate instance queued to the thread pool; an exception there goes to the
      /// event log through executePrivateCatch.
      /// </summary>
      public void executeSubmit( String aP0_DicNroEtiqueta ,
                                 String aP1_DisCodSubcampo ,
                                 out String aP2_ValCaracterPrefixo )
      {
         pmap082 objpmap082;
         objpmap082 = new pmap082();
         objpmap082.AV8DicNroEtiqueta = aP0_DicNroEtiqueta;
         objpmap082.AV9DisCodSubcampo = aP1_DisCodSubcampo;
         objpmap082.AV10ValCaracterPrefixo = "" ;
         objpmap082.context.SetSubmitInitialConfig(context);
         objpmap082.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objpmap082);
         aP2_ValCaracterPrefixo=this.AV10ValCaracterPrefixo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap082)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // This is the result when no rule matches, for example tag "245" with subfield "x", or
         // any tag not listed below.
         AV10ValCaracterPrefixo = ";";
         if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "090") == 0 )
         {
            AV10ValCaracterPrefixo = " ";
         }
         // StrCmp compares text, so these are string ranges. For three-digit tags that matches
         // numeric order: "110" and "705" give ".", while "120" does not.
         if ( ( StringUtil.StrCmp(AV8DicNroEtiqueta, "100") >= 0 && StringUtil.StrCmp(AV8DicNroEtiqueta, "119") <= 0 ) || ( StringUtil.StrCmp(AV8DicNroEtiqueta, "700") >= 0 && StringUtil.StrCmp(AV8DicNroEtiqueta, "719") <= 0 ) )
         {
            AV10ValCaracterPrefixo = ".";
         }
         // The tag ranges in this method do not overlap, so at most one block changes the value.
         // For tag "245", subfields a and h give a space, b gives ":", c gives "/", p gives ".",
         // and any other subfield keeps ";".
         if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "245") == 0 )
         {
            if ( StringUtil.StrCmp(AV9DisCodSubcampo, "a") == 0 )
            {
               AV10ValCaracterPrefixo = " ";
            }
            else
            {
               if ( StringUtil.StrCmp(AV9DisCodSubcampo, "b") == 0 )
               {
                  AV10ValCaracterPrefixo = ":";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV9DisCodSubcampo, "c") == 0 )
                  {
                     AV10ValCaracterPrefixo = "/";
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV9DisCodSubcampo, "p") == 0 )
                     {
                        AV10ValCaracterPrefixo = ".";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV9DisCodSubcampo, "h") == 0 )
                        {
                           AV10ValCaracterPrefixo = " ";
                        }
                     }
                  }
               }
            }
         }
         // Tags 260 and 300 use the same mapping: a gives a space, b gives ":", c gives ",", and
         // other subfields keep ";".
         if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "260") == 0 )
         {
            if ( StringUtil.StrCmp(AV9DisCodSubcampo, "a") == 0 )
            {
               AV10ValCaracterPrefixo = " ";
            }
            else
            {
               if ( StringUtil.StrCmp(AV9DisCodSubcampo, "b") == 0 )
               {
                  AV10ValCaracterPrefixo = ":";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV9DisCodSubcampo, "c") == 0 )
                  {
                     AV10ValCaracterPrefixo = ",";
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "300") == 0 )
         {
            if ( StringUtil.StrCmp(AV9DisCodSubcampo, "a") == 0 )
            {
               AV10ValCaracterPrefixo = " ";
            }
            else
            {
               if ( StringUtil.StrCmp(AV9DisCodSubcampo, "b") == 0 )
               {
                  AV10ValCaracterPrefixo = ":";
               }
               else
               {
                  if ( StringUtil.StrCmp(AV9DisCodSubcampo, "c") == 0 )
                  {
                     AV10ValCaracterPrefixo = ",";
                  }
               }
            }
         }
         // Every tag from 600 to 689 gives "-" whatever the subfield; for example, tag "650" with
         // subfield "a" gives "-".
         if ( StringUtil.StrCmp(AV8DicNroEtiqueta, "600") >= 0 && StringUtil.StrCmp(AV8DicNroEtiqueta, "689") <= 0 )
         {
            AV10ValCaracterPrefixo = "-";
         }
         // Runs at the end of every run and closes connections only for a stand-alone instance.
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
         context.Gx_err = 0;
      }

      private String AV8DicNroEtiqueta ;
      private String AV9DisCodSubcampo ;
      private String AV10ValCaracterPrefixo ;
      private String aP2_ValCaracterPrefixo ;
   }
}
