/*
 * Removes a fixed set of punctuation and symbol characters from one string passed by reference,
 * and returns the result trimmed. execute copies the argument into a field, resets the working
 * fields through initialize, runs the character loop in executePrivate, and writes the field back
 * to the argument. executeSubmit runs the same loop on a thread-pool copy instead. For example,
 * "R$ 1.234,56" becomes "R$ 123456": the period and comma are dropped, while "$" and the space are
 * not in the list and stay.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class eliminacaracterespecialdastring : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds its own context and loads the data stores; IsMain true
      /// makes cleanup close that context's connections.
      /// </summary>
      public eliminacaracterespecialdastring( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Construction inside a caller's context; IsMain false makes cleanup leave the shared
      /// connections open.
      /// </summary>
      public eliminacaracterespecialdastring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_ParmValString )
      {
         this.AV8ParmValString = aP0_ParmValString;
         initialize();
         executePrivate();
         aP0_ParmValString=this.AV8ParmValString;
      }

      public string executeUdp( )
      {
         execute(ref aP0_ParmValString);
         return AV8ParmValString ;
      }

      public void executeSubmit( ref string aP0_ParmValString )
      {
         eliminacaracterespecialdastring objeliminacaracterespecialdastring;
         objeliminacaracterespecialdastring = new eliminacaracterespecialdastring();
         objeliminacaracterespecialdastring.AV8ParmValString = aP0_ParmValString;
         objeliminacaracterespecialdastring.context.SetSubmitInitialConfig(context);
         objeliminacaracterespecialdastring.initialize();
         // The queued run works on a separate instance, so the value written back to the argument
         // next is this instance's field, not the background result.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objeliminacaracterespecialdastring);
         aP0_ParmValString=this.AV8ParmValString;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((eliminacaracterespecialdastring)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are logged under "Design" rather than thrown,
            // since no caller waits on that thread.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV13ValStringEntrada = StringUtil.Trim( AV8ParmValString);
         // The loop bound is this length, while characters are read from the trimmed copy by
         // position, starting at 1.
         AV10TamanhoEntrada = (short)(StringUtil.Len( AV8ParmValString));
         AV15ValStringSaida = "";
         AV16TamanhoSaida = 0;
         AV14i = 1;
         while ( AV14i <= AV10TamanhoEntrada )
         {
            AV11Caracter = StringUtil.Substring( AV13ValStringEntrada, AV14i, 1);
            // A character equal to any listed symbol is skipped; every other character, including
            // digits, spaces and accented letters, goes to the output.
            if ( ( StringUtil.StrCmp(AV11Caracter, ",") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ".") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ";") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ":") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "'") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "\"") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "!") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "?") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "%") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "*") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "(") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ")") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "-") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "/") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "\\") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "|") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ",") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "[") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "]") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "{") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "}") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "@") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "#") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "¨") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "=") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "<") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, ">") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "+") == 0 ) || ( StringUtil.StrCmp(AV11Caracter, "^") == 0 ) )
            {
            }
            else
            {
               // Keeps the output built so far, whose length AV16TamanhoSaida tracks, and appends
               // the current character.
               AV15ValStringSaida = StringUtil.Substring( AV15ValStringSaida, 1, AV16TamanhoSaida) + AV11Caracter;
               AV16TamanhoSaida = (short)(AV16TamanhoSaida+1);
            }
            AV14i = (short)(AV14i+1);
         }
         // Trimming again removes spaces left at the ends by removed symbols: "- x" loses the "-"
         // to give " x", which becomes "x".
         AV8ParmValString = StringUtil.Trim( AV15ValStringSaida);
         cleanup();
      }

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

      public override void initialize( )
      {
         AV13ValStringEntrada = "";
         AV15ValStringSaida = "";
         AV11Caracter = "";
         context.Gx_err = 0;
      }

      private short AV10TamanhoEntrada ;
      private short AV16TamanhoSaida ;
      private short AV14i ;
      private string AV8ParmValString ;
      private string AV13ValStringEntrada ;
      private string AV15ValStringSaida ;
      private string AV11Caracter ;
      private string aP0_ParmValString ;
   }

}
