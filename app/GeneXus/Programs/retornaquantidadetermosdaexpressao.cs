/*
 * Counts the blank-separated words in a string without touching the database. execute stores the
 * text and initialize clears the work string. executePrivate trims the text and walks it one
 * character at a time, keeping a flag that says whether the scan is inside a word. Each step from
 * outside a word to inside one adds one to the count. executeUdp returns the same count as a
 * value.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns how many terms (words separated by blanks) an expression has; repeated blanks count as
   /// one separator, and an empty expression has none.
   /// </summary>
   public class retornaquantidadetermosdaexpressao : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and sets the theme; IsMain true makes cleanup close
      /// connections.
      /// </summary>
      public retornaquantidadetermosdaexpressao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open.
      /// </summary>
      public retornaquantidadetermosdaexpressao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( string aP0_ParmExpressao ,
                           out int aP1_ParmQtdTermos )
      {
         this.AV8ParmExpressao = aP0_ParmExpressao;
         this.AV9ParmQtdTermos = 0 ;
         initialize();
         executePrivate();
         aP1_ParmQtdTermos=this.AV9ParmQtdTermos;
      }

      public int executeUdp( string aP0_ParmExpressao )
      {
         execute(aP0_ParmExpressao, out aP1_ParmQtdTermos);
         return AV9ParmQtdTermos ;
      }

      void executePrivate( )
      {
         AV9ParmQtdTermos = 0;
         // Trimming drops leading and trailing blanks, so the scan starts and ends on word
         // characters.
         AV10TextoAuxiliar = StringUtil.Trim( AV8ParmExpressao);
         AV11IndDentroDeTermo = false;
         // Positions are 1-based, as the loop bound Len and Substring use them here.
         AV12i = 1;
         // Example: "  ab  c " trims to "ab  c"; the flag turns on at a (count 1), off at the
         // blanks, on at c (count 2). Only the space character separates words.
         while ( AV12i <= StringUtil.Len( AV10TextoAuxiliar) )
         {
            // A term starts at each non-blank character that follows a blank (or the start).
            if ( StringUtil.StrCmp(StringUtil.Substring( AV10TextoAuxiliar, AV12i, 1), " ") == 0 )
            {
               AV11IndDentroDeTermo = false;
            }
            else if ( ! AV11IndDentroDeTermo )
            {
               AV11IndDentroDeTermo = true;
               AV9ParmQtdTermos = (int)(AV9ParmQtdTermos+1);
            }
            AV12i = (int)(AV12i+1);
         }
         cleanup();
      }

      /// <summary>
      /// The procedure opens no cursor, so cleanup only closes connections when main and exits.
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

      public override void initialize( )
      {
         // Cleared before executePrivate assigns the trimmed text.
         AV10TextoAuxiliar = "";
         context.Gx_err = 0;
      }

      private string AV8ParmExpressao ;
      private int AV9ParmQtdTermos ;
      private int aP1_ParmQtdTermos ;
      private string AV10TextoAuxiliar ;
      private bool AV11IndDentroDeTermo ;
      private int AV12i ;
      private IGxDataStore dsDefault ;
   }


}
