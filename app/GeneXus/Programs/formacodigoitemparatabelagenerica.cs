/*
 * Turns five item numbers into one fixed-width key string. execute copies the inputs into fields,
 * executePrivate pads and joins them, and cleanup closes connections only when this instance built
 * its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Builds the key text of an item (document, unit, copy, item, tome) under which the generic table
   /// and the entity complements keep item data: the five numbers zero-padded to 6, 3, 4, 6 and 2
   /// digits and joined, so the same item always gives the same key.
   /// </summary>
   public class formacodigoitemparatabelagenerica : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates its own context and loads the data stores, and
      /// IsMain true makes cleanup close the connections at the end.
      /// </summary>
      public formacodigoitemparatabelagenerica( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Called from another program: it shares that program's context, and IsMain false keeps
      /// cleanup from closing connections the caller still needs.
      /// </summary>
      public formacodigoitemparatabelagenerica( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output is written only after executePrivate has built the key, so a caller always gets
      /// a fresh key and never the value of an earlier call.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           int aP3_DvoNroVolu ,
                           short aP4_DvoNroTomo ,
                           out string aP5_CodItem )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVUndCod = aP1_UndCod;
         this.AVDoeNroSequ = aP2_DoeNroSequ;
         this.AVDvoNroVolu = aP3_DvoNroVolu;
         this.AVDvoNroTomo = aP4_DvoNroTomo;
         this.AVCodItem = "";
         initialize();
         executePrivate();
         aP5_CodItem=this.AVCodItem;
      }

      void executePrivate( )
      {
         // Str right-aligns each number, Trim drops those spaces, and PadL refills the width with
         // zeros. Document 123, unit 5, copy 1, item 42 and tome 3 give
         // "000123"+"005"+"0001"+"000042"+"03" = "000123005000100004203", which is 6+3+4+6+2 = 21
         // characters.
         AVCodItem = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AVDocNro), 6, 0)), 6, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AVUndCod), 3, 0)), 3, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AVDoeNroSequ), 4, 0)), 4, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AVDvoNroVolu), 6, 0)), 6, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AVDvoNroTomo), 2, 0)), 2, "0");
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
         // Clears the context error code before the key is built.
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private short AVUndCod ;
      private short AVDoeNroSequ ;
      private int AVDvoNroVolu ;
      private short AVDvoNroTomo ;
      private string AVCodItem ;
   }

}
