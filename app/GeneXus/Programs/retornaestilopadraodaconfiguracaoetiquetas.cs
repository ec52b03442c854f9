/*
 * Reads the configuration stored under the key CONFETQLOM and returns one piece of it. pgsp019
 * returns the raw content, and desfrangalhaconfiguracoesetiquetaslombadabarras splits it into
 * twenty-six string outputs. Only one of them, AV38A18, becomes the result. No cursor is opened
 * here, so cleanup only closes connections, and only for a standalone call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the label style of the default label configuration (setting CONFETQLOM), as split by the label configuration splitter.
   /// </summary>
   public class retornaestilopadraodaconfiguracaoetiquetas : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context.
      /// </summary>
      public retornaestilopadraodaconfiguracaoetiquetas( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry that shares the caller's context.
      /// </summary>
      public retornaestilopadraodaconfiguracaoetiquetas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_IndEstilo )
      {
         // The output is cleared first, and then initialize empties every working variable.
         this.AV8IndEstilo = "";
         initialize();
         ExecuteImpl();
         aP0_IndEstilo=this.AV8IndEstilo;
      }

      void ExecuteImpl( )
      {
         // The key goes through GXt_char1 because pgsp019 takes it by reference, and a literal
         // cannot be passed as ref.
         GXt_char1 = "CONFETQLOM";
         // The content comes back in AV9CfgValConteudo, which is also passed by reference.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV9CfgValConteudo) ;
         // All twenty-six outputs must be received even though only one is used, because the
         // splitter's signature fixes their positions.
         new desfrangalhaconfiguracoesetiquetaslombadabarras(context ).execute(  AV9CfgValConteudo, out  AV20A0, out  AV21A1, out  AV22A2, out  AV23A3, out  AV24A4, out  AV25A5, out  AV26A6, out  AV27A7, out  AV28A8, out  AV29A9, out  AV30A10, out  AV31A11, out  AV32A12, out  AV33A13, out  AV34A14, out  AV35A15, out  AV36A16, out  AV37A17, out  AV38A18, out  AV39A19, out  AV40A20, out  AV41A21, out  AV42A22, out  AV43A23, out  AV44A24, out  AV45A25) ;
         // AV38A18 holds position 18 when counting from 0 (AV20A0 is position 0), which is the
         // nineteenth output.
         AV8IndEstilo = AV38A18;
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

      /// <summary>
      /// Every string starts out empty, so none is null when it reaches the two calls.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         AV9CfgValConteudo = "";
         AV20A0 = "";
         AV21A1 = "";
         AV22A2 = "";
         AV23A3 = "";
         AV24A4 = "";
         AV25A5 = "";
         AV26A6 = "";
         AV27A7 = "";
         AV28A8 = "";
         AV29A9 = "";
         AV30A10 = "";
         AV31A11 = "";
         AV32A12 = "";
         AV33A13 = "";
         AV34A14 = "";
         AV35A15 = "";
         AV36A16 = "";
         AV37A17 = "";
         AV38A18 = "";
         AV39A19 = "";
         AV40A20 = "";
         AV41A21 = "";
         AV42A22 = "";
         AV43A23 = "";
         AV44A24 = "";
         AV45A25 = "";
         context.Gx_err = 0;
      }

      private string AV8IndEstilo ;
      private string GXt_char1 ;
      private string AV9CfgValConteudo ;
      private string AV20A0 ;
      private string AV21A1 ;
      private string AV22A2 ;
      private string AV23A3 ;
      private string AV24A4 ;
      private string AV25A5 ;
      private string AV26A6 ;
      private string AV27A7 ;
      private string AV28A8 ;
      private string AV29A9 ;
      private string AV30A10 ;
      private string AV31A11 ;
      private string AV32A12 ;
      private string AV33A13 ;
      private string AV34A14 ;
      private string AV35A15 ;
      private string AV36A16 ;
      private string AV37A17 ;
      private string AV38A18 ;
      private string AV39A19 ;
      private string AV40A20 ;
      private string AV41A21 ;
      private string AV42A22 ;
      private string AV43A23 ;
      private string AV44A24 ;
      private string AV45A25 ;
      private string aP0_IndEstilo ;
   }

}
