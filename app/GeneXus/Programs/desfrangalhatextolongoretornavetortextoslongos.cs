/*
 * Cuts a text into the pieces between occurrences of a separator in one left-to-right pass.
 * execute copies the inputs into fields and runs executePrivate, which fills a 250-slot array and
 * a count. execute then copies those fields into its out parameters. Two 1-based positions carry
 * the scan from piece to piece: where the current piece starts, and where the next separator match
 * begins.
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
   /// Splits a long text at each occurrence of a separator and returns the parts in a vector of 250
   /// entries with their count; two separators in a row give an empty part. More than 250 parts is an
   /// error: TemErro is "S", the message says so and the vector keeps the first 250.
   /// </summary>
   public class desfrangalhatextolongoretornavetortextoslongos : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and IsMain true makes cleanup
      /// close that context's connections.
      /// </summary>
      public desfrangalhatextolongoretornavetortextoslongos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false makes cleanup leave the caller's connections
      /// open.
      /// </summary>
      public desfrangalhatextolongoretornavetortextoslongos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( string aP0_ParmTextoLongo ,
                           string aP1_ParmSeparador ,
                           out string[] aP2_VetTextosLongos ,
                           out int aP3_QtdTextosLongos ,
                           out string aP4_TemErro ,
                           out string aP5_Gx_msg )
      {
         this.AV8ParmTextoLongo = aP0_ParmTextoLongo;
         this.AV9ParmSeparador = aP1_ParmSeparador;
         // The outputs are reset here and set again by executePrivate; the out parameters are
         // filled only after executePrivate returns.
         this.AV10VetTextosLongos = null ;
         this.AV11QtdTextosLongos = 0 ;
         this.AV12TemErro = "" ;
         this.AV13Gx_msg = "" ;
         initialize();
         executePrivate();
         aP2_VetTextosLongos=this.AV10VetTextosLongos;
         aP3_QtdTextosLongos=this.AV11QtdTextosLongos;
         aP4_TemErro=this.AV12TemErro;
         aP5_Gx_msg=this.AV13Gx_msg;
      }

      void executePrivate( )
      {
         // All 250 slots start as empty strings, so slots past the count read as "" rather than
         // null.
         AV10VetTextosLongos = new string[250] ;
         for ( GX_I = 1 ; GX_I <= 250 ; GX_I++ )
         {
            AV10VetTextosLongos[GX_I-1] = "";
         }
         AV11QtdTextosLongos = 0;
         AV12TemErro = "N";
         AV13Gx_msg = "";
         // An empty text has no parts at all.
         if ( String.IsNullOrEmpty(AV8ParmTextoLongo) )
         {
            // Returning here leaves the count at 0 and TemErro at "N".
            this.cleanup();
            if (true) return;
         }
         // A match position of 0 means no separator at or after AV14Inicio.
         AV14Inicio = 1;
         AV15Posicao = StringUtil.StringSearch( AV8ParmTextoLongo, AV9ParmSeparador, AV14Inicio);
         while ( true )
         {
            // The limit is tested before the count grows. A 250th piece is still stored, and the
            // error fires only when a 251st would be needed.
            if ( AV11QtdTextosLongos == 250 )
            {
               AV12TemErro = "S";
               AV13Gx_msg = "O texto tem mais de 250 partes separadas por \"" + AV9ParmSeparador + "\"";
               if (true) break;
            }
            AV11QtdTextosLongos = (int)(AV11QtdTextosLongos+1);
            // With no further match, or an empty separator, the rest of the text is the last
            // piece. For "a;;b" split on ";", this is "b", from position 4 with length 4-4+1 = 1.
            // A trailing separator makes this last piece empty.
            if ( ( AV15Posicao == 0 ) || String.IsNullOrEmpty(AV9ParmSeparador) )
            {
               AV10VetTextosLongos[AV11QtdTextosLongos-1] = StringUtil.Substring( AV8ParmTextoLongo, AV14Inicio, StringUtil.Len( AV8ParmTextoLongo)-AV14Inicio+1);
               if (true) break;
            }
            // The piece ends just before the separator. For "a;;b", the first pass takes length
            // 2-1 = 1 ("a"). The second starts at 3 with the separator also at 3, so it takes
            // length 0, an empty piece.
            AV10VetTextosLongos[AV11QtdTextosLongos-1] = StringUtil.Substring( AV8ParmTextoLongo, AV14Inicio, AV15Posicao-AV14Inicio);
            // Skips the whole separator, so a separator of several characters is passed over in
            // one step.
            AV14Inicio = (int)(AV15Posicao+StringUtil.Len( AV9ParmSeparador));
            AV15Posicao = StringUtil.StringSearch( AV8ParmTextoLongo, AV9ParmSeparador, AV14Inicio);
         }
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
         context.Gx_err = 0;
      }

      private string AV8ParmTextoLongo ;
      private string AV9ParmSeparador ;
      private string[] AV10VetTextosLongos ;
      private int AV11QtdTextosLongos ;
      private string AV12TemErro ;
      private string AV13Gx_msg ;
      private string[] aP2_VetTextosLongos ;
      private int aP3_QtdTextosLongos ;
      private string aP4_TemErro ;
      private string aP5_Gx_msg ;
      private int GX_I ;
      private int AV14Inicio ;
      private int AV15Posicao ;
      private IGxDataStore dsDefault ;
   }


}
