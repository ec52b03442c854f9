/*
 * Splits a string on "*" one character at a time. executePrivate gathers characters into a piece,
 * and the routine S111 closes that piece. If the piece holds text and the vector has room, S111
 * converts it into the next vector slot, then empties it. S111 is called at every "*" and once
 * more after the loop, so a final number with no closing "*" is kept too.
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
   /// Splits a list of numbers each closed by "*" (as "12*5*7*") into the caller's vector and returns how many there are. Empty pieces are skipped; numbers beyond the vector are dropped.
   /// </summary>
   public class pgsp214 : GXProcedure
   {
      public pgsp214( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp214( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_RolNumeros,
                           ref int[] aP1_VetNumero,
                           ref int aP2_QtdNumeros )
      {
         this.AV8RolNumeros = aP0_RolNumeros;
         this.AV9VetNumero = aP1_VetNumero;
         this.AV10QtdNumeros = aP2_QtdNumeros;
         initialize();
         executePrivate();
         aP0_RolNumeros=this.AV8RolNumeros;
         aP1_VetNumero=this.AV9VetNumero;
         aP2_QtdNumeros=this.AV10QtdNumeros;
      }

      void executePrivate( )
      {
         // The count always starts at 0, whatever the caller passed in. Slots beyond the new count
         // keep their old contents.
         AV10QtdNumeros = 0;
         AV11Pedaco = "";
         AV12i = 1;
         // Positions are 1-based, as StringUtil.Substring expects.
         while ( AV12i <= StringUtil.Len( AV8RolNumeros) )
         {
            AV13Caracter = StringUtil.Substring( AV8RolNumeros, AV12i, 1);
            if ( StringUtil.StrCmp(AV13Caracter, "*") == 0 )
            {
               S111 ();
            }
            else
            {
               AV11Pedaco = AV11Pedaco + AV13Caracter;
            }
            AV12i = (int)(AV12i+1);
         }
         // Example: "12*5**7" gives the pieces "12", "5", "" and "7". The empty piece is skipped,
         // so the vector starts 12, 5, 7 and the count is 3.
         S111 ();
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
         AV11Pedaco = "";
         AV13Caracter = "";
         context.Gx_err = 0;
      }

      private string AV8RolNumeros ;
      private int[] AV9VetNumero ;
      private int AV10QtdNumeros ;
      private string AV11Pedaco ;
      private int AV12i ;
      private string AV13Caracter ;

      /// <summary>
      /// Stores only when the trimmed piece is not empty and the vector has room. Length is read
      /// only in that case, so a null vector fails only once a number must be stored.
      /// </summary>
      protected void S111( )
      {
         /* 'FECHA NUMERO' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.Trim( AV11Pedaco)) && ( AV10QtdNumeros < AV9VetNumero.Length ) )
         {
            AV10QtdNumeros = (int)(AV10QtdNumeros+1);
            // The text is read as a number with "." as the decimal separator, then cast to int.
            AV9VetNumero[AV10QtdNumeros-1] = (int)(NumberUtil.Val( StringUtil.Trim( AV11Pedaco), "."));
         }
         // Emptied even when the piece was skipped, so skipped text never joins the next number.
         AV11Pedaco = "";
      }
   }


}
