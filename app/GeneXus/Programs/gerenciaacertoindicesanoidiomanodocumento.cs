/*
 * Walks the T0008 rows whose DocNro lies between the two numbers given, both ends included, in
 * ascending order, and rebuilds two derived values for each one through other procedures. For each
 * row it reads the 260 $c content with pmap023, keeps the first line of a 30-character wrap of it
 * and passes that to pmap076. It then gets a language code from retornaidiomadedocumento and
 * writes it with gravacampoidiomanodocumento. Every called procedure receives this procedure's
 * context, and the helper class below supplies the one SELECT that drives the loop.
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
   /// Refreshes the year and language indexes of the documents whose numbers lie in the range given (its callers
   /// pass one number as both ends, after a record is saved, imported or copied), as pmap079 does when tag 260 $c
   /// or 041 $a of a document is saved: the publication date text is the first line of the document's 260 $c,
   /// wrapped at 30 characters (pmap076), and the language is the one the document's own fields give
   /// (retornaidiomadedocumento, stored by gravacampoidiomanodocumento).
   /// </summary>
   public class gerenciaacertoindicesanoidiomanodocumento : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and marks itself main, so cleanup
      /// later closes the connections it opened.
      /// </summary>
      public gerenciaacertoindicesanoidiomanodocumento( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves its connections open for the caller
      /// to close.
      /// </summary>
      public gerenciaacertoindicesanoidiomanodocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both bounds are inclusive, so passing one number twice processes just that document; if
      /// the start exceeds the end the SELECT returns no rows and nothing is changed.
      /// </summary>
      public void execute( int aP0_DocNroInicial ,
                           int aP1_DocNroFinal )
      {
         this.AV8DocNroInicial = aP0_DocNroInicial;
         this.AV9DocNroFinal = aP1_DocNroFinal;
         // initialize must run first because it creates the cursor provider and the result buffer
         // that ExecuteImpl reads.
         initialize();
         ExecuteImpl();
      }

      void ExecuteImpl( )
      {
         // Opens cursor 0 (P01GA2) with the two bounds; setParameters binds them by position to
         // the >= and <= conditions.
         pr_default.execute(0, new Object[] {AV8DocNroInicial, AV9DocNroFinal});
         // Status 101 is the provider's end-of-data signal, so the body runs once per matching
         // DocNro and not at all on an empty range.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the number out of the shared one-element buffer before readNext overwrites it
            // with the next row.
            AV10DocNro = P01GA2_A5DocNro[0];
            // The tag and subfield are set again on every pass because they go to pmap023 by ref
            // and may come back changed.
            AV11DicNroEtiq = "260";
            AV12DisCodSubc = "c";
            new pmap023(context ).execute( ref  AV10DocNro, ref  AV11DicNroEtiq, ref  AV12DisCodSubc, out  AV13ValConteudo, out  AV14DisTipEntidade, out  AV15CodEntidade) ;
            AV16DscDataPublicacao = LVCharUtil.GetLineWrap(AV13ValConteudo, 1, 30);
            new pmap076(context ).execute(  AV10DocNro,  AV16DscDataPublicacao) ;
            // The code comes back through the out parameter and is written to the same document by
            // the next call.
            new retornaidiomadedocumento(context ).execute(  AV10DocNro, out  AV17IdiCod) ;
            new gravacampoidiomanodocumento(context ).execute(  AV10DocNro,  AV17IdiCod) ;
            // Fetches the next row into the buffer; the status test at the top of the loop then
            // decides whether to go on.
            pr_default.readNext(0);
         }
         // Closes the cursor once the range is exhausted, before cleanup ends the procedure.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context (IsMain), then ends the
      /// procedure.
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
         AV11DicNroEtiq = "";
         AV12DisCodSubc = "";
         AV13ValConteudo = "";
         AV14DisTipEntidade = "";
         AV15CodEntidade = "";
         AV16DscDataPublicacao = "";
         AV17IdiCod = "";
         // One-element array that getResults fills with the DocNro of the current row; the
         // provider gets it as the buffer for cursor 0.
         P01GA2_A5DocNro = new int[1] ;
         pr_default = new DataStoreProvider(context, new gerenciaacertoindicesanoidiomanodocumento__default(),
            new Object[][] {
                new Object[] {
               P01GA2_A5DocNro
               }
            }
         );
         // Clears the context's error code before any work starts.
         context.Gx_err = 0;
      }

      private int AV8DocNroInicial ;
      private int AV9DocNroFinal ;
      private int AV10DocNro ;
      private string AV11DicNroEtiq ;
      private string AV12DisCodSubc ;
      private string AV13ValConteudo ;
      private string AV14DisTipEntidade ;
      private string AV15CodEntidade ;
      private string AV16DscDataPublicacao ;
      private string AV17IdiCod ;
      private IDataStoreProvider pr_default ;
      private int[] P01GA2_A5DocNro ;
   }

   /// <summary>
   /// Supplies the SQL, parameter types and row mapping for the procedure's single cursor.
   /// </summary>
   public class gerenciaacertoindicesanoidiomanodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01GA2;
            prmP01GA2 = new Object[] {
            new Object[] {"AV8DocNroInicial",GXType.Int32,6,0} ,
            new Object[] {"AV9DocNroFinal",GXType.Int32,6,0}
            };
            // The bounds are declared as 6-digit Int32 parameters and bound by position in
            // setParameters.
            def= new CursorDef[] {
             new CursorDef("P01GA2", "SELECT DocNro FROM T0008 WHERE DocNro >= :AV8DocNroInicial and DocNro <= :AV9DocNroFinal ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01GA2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 of the result, DocNro, goes into the buffer the procedure reads.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Position 1 takes the lower bound and position 2 the upper, matching the order
                  // of the parms array built in ExecuteImpl.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
