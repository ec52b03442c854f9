/*
 * Removes leading punctuation, symbols and spaces from a string, and leading digits as well when
 * the flag is set, trimming the result before and after. The execute path copies the flag and the
 * by-reference string into fields, calls initialize, and runs executePrivate. executePrivate
 * repeatedly drops the first character while it is in the removable set, then the result is copied
 * back to the caller. executeUdp returns the processed field instead, and executeSubmit queues the
 * work for a fresh instance on a thread-pool thread.
 */
namespace GeneXus.Programs {
   using GeneXus.Application;
   using GeneXus.Controller;
   using GeneXus.Data.NTier;
   using GeneXus.Data;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Data.ADO;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Utils;
   using System;
   using System.Threading;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Xml.Serialization;
   using GeneXus.Programs;
   public class eliminacaracterespecialdoiniciodastring : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and sets IsMain, so cleanup will also close
      /// the database connections that this context opens.
      /// </summary>
      public eliminacaracterespecialdoiniciodastring( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public eliminacaracterespecialdoiniciodastring( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( bool aP0_ParmIndRetiraNumeros ,
                           ref String aP1_ParmValString )
      {
         this.AV13ParmIndRetiraNumeros = aP0_ParmIndRetiraNumeros;
         this.AV8ParmValString = aP1_ParmValString;
         initialize();
         executePrivate();
         // Written back only after executePrivate finishes, so the caller sees the fully stripped
         // and trimmed string.
         aP1_ParmValString=this.AV8ParmValString;
      }

      public String executeUdp( bool aP0_ParmIndRetiraNumeros )
      {
         execute(aP0_ParmIndRetiraNumeros, ref aP1_ParmValString);
         return AV8ParmValString ;
      }

      public void executeSubmit( bool aP0_ParmIndRetiraNumeros ,
                                 ref String aP1_ParmValString )
      {
         eliminacaracterespecialdoiniciodastring objeliminacaracterespecialdoiniciodastring;
         // A separate instance holds the parameters and state, so the pool thread does not share
         // fields with this object.
         objeliminacaracterespecialdoiniciodastring = new eliminacaracterespecialdoiniciodastring();
         objeliminacaracterespecialdoiniciodastring.AV13ParmIndRetiraNumeros = aP0_ParmIndRetiraNumeros;
         objeliminacaracterespecialdoiniciodastring.AV8ParmValString = aP1_ParmValString;
         objeliminacaracterespecialdoiniciodastring.context.SetSubmitInitialConfig(context);
         objeliminacaracterespecialdoiniciodastring.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objeliminacaracterespecialdoiniciodastring);
         aP1_ParmValString=this.AV8ParmValString;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((eliminacaracterespecialdoiniciodastring)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Loops until the string is empty or its first character is to be kept. Example with the
      /// flag false: " ,.abc " trims to ",.abc", then drops "," and "." and stops at "a", giving
      /// "abc". With the flag true, "1.5" loses "1", ".", "5" and ends as "".
      /// </summary>
      void executePrivate( )
      {
         AV9PodeSair = false;
         while ( ( AV9PodeSair == false ) )
         {
            // Trimming on every pass removes spaces exposed by the previous removal, so ", abc"
            // becomes "abc" rather than " abc".
            AV8ParmValString = StringUtil.Trim( AV8ParmValString);
            AV10Tamanho = (short)(StringUtil.Len( AV8ParmValString));
            AV11Caracter = StringUtil.Substring( AV8ParmValString, 1, 1);
            // An empty string, either given or reached by stripping, ends the loop and yields "".
            if ( ( AV10Tamanho == 0 ) )
            {
               AV9PodeSair = true;
            }
            else
            {
               // Any character outside this set, such as a letter, leaves the string unchanged
               // from here on unless the digit rule below applies.
               if ( ( StringUtil.StrCmp(AV11Caracter, ",") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ".") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ";") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ":") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "'") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "\"") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "!") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "?") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "%") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "*") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "(") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ")") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "-") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "\\") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "|") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ",") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "[") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "]") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "{") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "}") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "@") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "#") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "¨") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "=") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "<") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ">") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "+") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "^") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, " ") == 0 ) )
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  if ( AV13ParmIndRetiraNumeros )
                  {
                     // Compares the one-character string against "0" and "9" to test for a single
                     // decimal digit.
                     if ( ( StringUtil.StrCmp(AV11Caracter, "0") >= 0 ) && ( StringUtil.StrCmp(AV11Caracter, "9") <= 0 ) )
                     {
                        /* Execute user subroutine: S111 */
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     else
                     {
                        // The first non-removable character ends the loop, so removable characters
                        // later in the string are kept.
                        AV9PodeSair = true;
                     }
                  }
                  else
                  {
                     AV9PodeSair = true;
                  }
               }
            }
         }
         AV8ParmValString = StringUtil.Trim( AV8ParmValString);
         cleanup();
      }

      /// <summary>
      /// Drops the first character using the 1-based Substring: from position 2, taking one less
      /// than the current length. Example: "abc" with length 3 becomes length 2 and "bc".
      /// </summary>
      protected void S111( )
      {
         AV10Tamanho -= 1;
         AV8ParmValString = StringUtil.Substring( AV8ParmValString, 2, (int)(AV10Tamanho));
      }

      /// <summary>
      /// Closes connections only for a standalone run, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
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

      /// <summary>
      /// Called before executePrivate in both execute and executeSubmit, resetting the current
      /// character and the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV11Caracter = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current string length, updated by S111 and recomputed on each loop pass.
      /// </summary>
      private short AV10Tamanho ;
      private String AV8ParmValString ;
      private String AV11Caracter ;
      private bool AV13ParmIndRetiraNumeros ;
      /// <summary>
      /// Loop exit flag, set when the string is empty or its first character is kept.
      /// </summary>
      private bool AV9PodeSair ;
      private bool returnInSub ;
      private String aP1_ParmValString ;
   }

}
