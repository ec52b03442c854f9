/*
 * Removes stop words from a search's term list in place and returns the shorter count. execute
 * copies its three ref arguments into fields, resets the lookup flag, and runs executePrivate.
 * executePrivate compacts both vectors in one pass, asks verificasestopwordexiste about each term
 * that is not exact, and then blanks the tail. cleanup closes the data connections only when the
 * procedure built its own context.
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
   /// Removes the stop words (T0095, application "P" of the search) from the terms of a search
   /// expression: the remaining terms and their exact-term flags move up in both vectors, the freed
   /// entries are cleared and the count is lowered. A term asked for as exact ("S") is kept even when
   /// it is a stop word.
   /// </summary>
   public class eliminastopwords : GXProcedure
   {
      /// <summary>
      /// The standalone constructor builds its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes the connections.
      /// </summary>
      public eliminastopwords( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public eliminastopwords( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Only array references are copied into the fields. The caller's arrays are therefore edited
      /// in place, and the count comes back through the ref argument.
      /// </summary>
      public void execute( ref string[] aP0_TabPalavE1 ,
                           ref string[] aP1_TabTermoExato ,
                           ref short aP2_QtdTermos )
      {
         this.AV8TabPalavE1 = aP0_TabPalavE1;
         this.AV9TabTermoExato = aP1_TabTermoExato;
         this.AV10QtdTermos = aP2_QtdTermos;
         initialize();
         executePrivate();
         aP0_TabPalavE1=this.AV8TabPalavE1;
         aP1_TabTermoExato=this.AV9TabTermoExato;
         aP2_QtdTermos=this.AV10QtdTermos;
      }

      void executePrivate( )
      {
         // Two cursors move over the 1-based terms: AV12i reads and AV11QtdMantidos writes. Writes
         // never pass reads, so no kept term is overwritten before it is read. For example, with
         // [A, the, B] where "the" is a stop word, the kept terms become A and B, the count
         // becomes 2, and entry 3 is cleared.
         AV11QtdMantidos = 0;
         AV12i = 1;
         while ( AV12i <= AV10QtdTermos )
         {
            // The flag is reset for each term so that an exact term, which skips the lookup,
            // cannot inherit the previous term's result.
            AV13IndExiste = "N";
            if ( StringUtil.StrCmp(AV9TabTermoExato[AV12i-1], "S") != 0 )
            {
               // The word is trimmed and uppercased before the lookup under application "P". A
               // result of "S" drops the term.
               new verificasestopwordexiste(context ).execute(  "P",  StringUtil.Upper( StringUtil.Trim( AV8TabPalavE1[AV12i-1])), out  AV13IndExiste) ;
            }
            if ( StringUtil.StrCmp(AV13IndExiste, "S") != 0 )
            {
               AV11QtdMantidos = (short)(AV11QtdMantidos+1);
               AV8TabPalavE1[AV11QtdMantidos-1] = AV8TabPalavE1[AV12i-1];
               AV9TabTermoExato[AV11QtdMantidos-1] = AV9TabTermoExato[AV12i-1];
            }
            AV12i = (short)(AV12i+1);
         }
         // Clears the entries from kept+1 up to the old count, so everything past the new count
         // holds "".
         AV12i = (short)(AV11QtdMantidos+1);
         while ( AV12i <= AV10QtdTermos )
         {
            AV8TabPalavE1[AV12i-1] = "";
            AV9TabTermoExato[AV12i-1] = "";
            AV12i = (short)(AV12i+1);
         }
         // A count of zero or less runs neither loop and returns 0.
         AV10QtdTermos = AV11QtdMantidos;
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
         AV13IndExiste = "";
         context.Gx_err = 0;
      }

      private string[] AV8TabPalavE1 ;
      private string[] AV9TabTermoExato ;
      private short AV10QtdTermos ;
      private string[] aP0_TabPalavE1 ;
      private string[] aP1_TabTermoExato ;
      private short aP2_QtdTermos ;
      private short AV11QtdMantidos ;
      private short AV12i ;
      private string AV13IndExiste ;
      private IGxDataStore dsDefault ;
   }


}
