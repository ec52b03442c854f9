/*
 * Decides whether one document passes a series of content filters held in parallel arrays, one
 * entry per filter. executePrivate walks the entries from the starting index up to the count and
 * turns each content into an uppercase LIKE pattern. For each entry it runs the single cursor of
 * pmip080__default against MAT012 for that document, field sequence and subfield sequence. The
 * first filter without a matching row sets the result to "N" and stops the walk. The arrays are
 * used 1-based, so entry i reads element i-1.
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
   /// Applies the content filters of the collection listing to a document: for each filter from the
   /// given one on (field, subfield, content; a content may hold % wildcards), the document must have
   /// that subfield with a matching value (case ignored). Returns "S" when all match, else "N".
   /// </summary>
   public class pmip080 : GXProcedure
   {
      public pmip080( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pmip080( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The starting index must be at least 1, and the count must not exceed the array lengths,
      /// because element AV1i-1 is read. A start above the count runs no filter and returns "S".
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short[] aP1_Vt3NroSeqCampo ,
                           short[] aP2_Vt3NroSeqSubcampo ,
                           string[] aP3_Vt3TipEntidade ,
                           string[] aP4_Vt3ValConteudo ,
                           int aP5_QtdCampos ,
                           short aP6_iCampoInicial ,
                           out string aP7_RegAceito )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVVt3NroSeqCampo = aP1_Vt3NroSeqCampo;
         this.AVVt3NroSeqSubcampo = aP2_Vt3NroSeqSubcampo;
         this.AVVt3TipEntidade = aP3_Vt3TipEntidade;
         this.AVVt3ValConteudo = aP4_Vt3ValConteudo;
         this.AVQtdCampos = aP5_QtdCampos;
         this.AViCampoInicial = aP6_iCampoInicial;
         this.AVRegAceito = "";
         initialize();
         executePrivate();
         aP7_RegAceito=this.AVRegAceito;
      }

      void executePrivate( )
      {
         // The result starts as "S", so an empty range of filters accepts the document.
         AVRegAceito = "S";
         AV1i = AViCampoInicial;
         // The walk stops as soon as one filter fails, so the remaining filters are not queried.
         while ( ( AV1i <= AVQtdCampos ) && ( StringUtil.StrCmp(AVRegAceito, "S") == 0 ) )
         {
            // The content is uppercased, and the SQL uppercases ScdValRecu too, so letter case
            // never affects the match.
            AV3Padrao = StringUtil.Upper( StringUtil.Trim( AVVt3ValConteudo[AV1i-1]));
            // A "%" is added at either end when missing, so the content matches anywhere in the
            // value. For example, "abc" becomes "%ABC%" and "ab%cd" becomes "%AB%CD%". Empty
            // content becomes "%", which accepts any value in that subfield.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV3Padrao, 1, 1), "%") != 0 )
            {
               AV3Padrao = "%" + AV3Padrao;
            }
            if ( StringUtil.StrCmp(StringUtil.Substring( AV3Padrao, StringUtil.Len( AV3Padrao), 1), "%") != 0 )
            {
               AV3Padrao = AV3Padrao + "%";
            }
            // The flag is reset for each filter, so a match on an earlier filter cannot carry
            // over.
            AV2Achou = false;
            /* Using cursor P08001 */
            pr_default.execute(0, new Object[] {AVDocNro, AVVt3NroSeqCampo[AV1i-1], AVVt3NroSeqSubcampo[AV1i-1], AV3Padrao});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // One matching row is enough, so the loop ends after the first.
               AV2Achou = true;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(0);
            if ( ! AV2Achou )
            {
               AVRegAceito = "N";
            }
            AV1i = (int)(AV1i+1);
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
         // Buffer for the DocNro column of cursor 0. Its value is never needed beyond the row
         // existing.
         P08001_DocNro = new int[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmip080__default(),
            new Object[][] {
                new Object[] {
               P08001_DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private short[] AVVt3NroSeqCampo ;
      private short[] AVVt3NroSeqSubcampo ;
      private string[] AVVt3TipEntidade ;
      private string[] AVVt3ValConteudo ;
      private int AVQtdCampos ;
      private short AViCampoInicial ;
      private string AVRegAceito ;
      private int AV1i ;
      private bool AV2Achou ;
      private string AV3Padrao ;
      private IDataStoreProvider pr_default ;
      private int[] P08001_DocNro ;
   }

   public class pmip080__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP08001 ;
            prmP08001 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0} ,
            new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
            new Object[] {"ScdNroSeqS",GXType.Int16,4,0} ,
            new Object[] {"Padrao",GXType.VarChar,100,0}
            } ;
            // The placeholders appear in the order DocNro, CedNroSeqC, ScdNroSeqS, Padrao, the
            // same order as the argument array passed from executePrivate.
            def= new CursorDef[] {
                new CursorDef("P08001", "SELECT DocNro FROM MAT012 WHERE DocNro = :DocNro and CedNroSeqC = :CedNroSeqC and ScdNroSeqS = :ScdNroSeqS and UPPER(ScdValRecu) LIKE :Padrao ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP08001,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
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
                  // The arguments are bound by position, with types matching the prmP08001
                  // declarations: int, short, short, string.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
         }
      }

   }

}
