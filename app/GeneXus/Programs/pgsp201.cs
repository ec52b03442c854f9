/*
 * Builds a Portuguese sentence summing up the positive and negative vote counts of one document.
 * executePrivate runs cursor 0 of pgsp201__default, which selects both counts from T0008 for the
 * given DocNro, and the provider fills the two one-slot arrays set up in initialize. Only the
 * first row is read. The counts then decide between a fixed no-votes text and a sentence with
 * singular or plural wording for each count.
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
   /// Describes the votes of the readers on a document (DocQtdPosi and DocQtdNega of T0008), e.g. "3 avaliações positivas e 1 negativa". No vote gives "Nenhuma avaliação".
   /// </summary>
   public class pgsp201 : GXProcedure
   {
      public pgsp201( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp201( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_DocNro,
                           out string aP1_DscAvaliacoes )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9DscAvaliacoes = "";
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_DscAvaliacoes=this.AV9DscAvaliacoes;
      }

      void executePrivate( )
      {
         // Zeroed first so that a DocNro with no row in T0008 is reported the same way as a
         // document with no votes.
         AV10QtdPosi = 0;
         AV11QtdNega = 0;
         /* Using cursor P02012 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV10QtdPosi = P02012_A263DocQtdPosi[0];
            AV11QtdNega = P02012_A262DocQtdNega[0];
            // Stops after the first row, so the loop only serves to test whether a row exists and
            // to copy it.
            if (true) break;
         }
         pr_default.close(0);
         if ( ( AV10QtdPosi == 0 ) && ( AV11QtdNega == 0 ) )
         {
            AV9DscAvaliacoes = "Nenhuma avaliação";
         }
         else
         {
            // Each count is formatted with width 6 and no decimals, then trimmed, and only a count
            // of exactly 1 picks the singular word. For example, 1 positive and 0 negative gives
            // "1 avaliação positiva e 0 negativas", since zero takes the plural.
            AV9DscAvaliacoes = StringUtil.Trim( StringUtil.Str( (decimal)(AV10QtdPosi), 6, 0)) + ((AV10QtdPosi==1) ? " avaliação positiva e " : " avaliações positivas e ") + StringUtil.Trim( StringUtil.Str( (decimal)(AV11QtdNega), 6, 0)) + ((AV11QtdNega==1) ? " negativa" : " negativas");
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
         P02012_A263DocQtdPosi = new int[1] ;
         P02012_A262DocQtdNega = new int[1] ;
         pr_default = new DataStoreProvider(context, new pgsp201__default(),
            new Object[][] {
                new Object[] {
               P02012_A263DocQtdPosi, P02012_A262DocQtdNega
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private string AV9DscAvaliacoes ;
      private int AV10QtdPosi ;
      private int AV11QtdNega ;
      private int[] P02012_A263DocQtdPosi ;
      private int[] P02012_A262DocQtdNega ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Reads the vote counts of one document.
   /// </summary>
   public class pgsp201__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static and built only on the first call, so every instance shares the same
         // cursor definition.
         if ( def == null )
         {
            Object[] prmP02012;
            prmP02012 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0)
            };
            def = new CursorDef[] {
                 new CursorDef("P02012", "SELECT DocQtdPosi, DocQtdNega FROM T0008 WHERE DocNro = :AV8DocNro ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02012, 1, GxCacheFrequency.OFF ,false,true )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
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
                  // The only parameter is the document number passed from executePrivate, cast
                  // back to int.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
