/*
 * Finds the cover image for a link origin code by querying table T0076 through the cursor in
 * retornaconteudoblobdacapadeumdocumento__default and returning the content of the first matching
 * row. The SQL keeps only rows of that origin whose extension, lowered and trimmed, is jpg, jpeg,
 * png, gif or bmp and whose content is not null, ordered by link number. initialize binds four
 * one-slot arrays as the cursor's buffers. executePrivate reads at most one row and closes the
 * cursor before cleanup.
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
   /// Returns the cover image of a document or item (its link origin code, as "D123"): the stored file of its first link (T0076) whose file is an image (jpg, jpeg, png, gif or bmp). Nothing found gives "".
   /// </summary>
   public class retornaconteudoblobdacapadeumdocumento : GXProcedure
   {
      public retornaconteudoblobdacapadeumdocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconteudoblobdacapadeumdocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CodOrigemVinculo,
                           ref string aP1_VncValConteudo )
      {
         // Both parameters are ref, but the incoming content value is discarded, since
         // executePrivate clears it before the query.
         this.AV8CodOrigem = aP0_CodOrigemVinculo;
         this.AV9VncValConteudo = aP1_VncValConteudo;
         initialize();
         executePrivate();
         // The origin code goes back unchanged; only the content may differ.
         aP0_CodOrigemVinculo=this.AV8CodOrigem;
         aP1_VncValConteudo=this.AV9VncValConteudo;
      }

      void executePrivate( )
      {
         // Starts empty so that an origin with no image link returns ""; status 101 at the first
         // read means no row matched.
         AV9VncValConteudo = "";
         /* Using cursor P06C02 */
         pr_default.execute(0, new Object[] {AV8CodOrigem});
         // The loop body runs at most once: the break keeps the first row, which by the ORDER BY
         // has the lowest VncNro among that origin's image links.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9VncValConteudo = P06C02_A1044VncValCont[0];
            if (true) break;
         }
         pr_default.close(0);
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
         P06C02_A194VncNro = new int[1] ;
         P06C02_A1043VncNomArqu = new string[] {""} ;
         P06C02_A1041VncCodExte = new string[] {""} ;
         P06C02_A1044VncValCont = new string[] {""} ;
         // The array order sets buf[0] to buf[3] in getResults: number, file name, extension,
         // content.
         pr_default = new DataStoreProvider(context, new retornaconteudoblobdacapadeumdocumento__default(),
            new Object[][] {
                new Object[] {
               P06C02_A194VncNro, P06C02_A1043VncNomArqu, P06C02_A1041VncCodExte, P06C02_A1044VncValCont
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8CodOrigem ;
      private string AV9VncValConteudo ;
      private int[] P06C02_A194VncNro ;
      private string[] P06C02_A1043VncNomArqu ;
      private string[] P06C02_A1041VncCodExte ;
      private string[] P06C02_A1044VncValCont ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The first image file linked to an origin.
   /// </summary>
   public class retornaconteudoblobdacapadeumdocumento__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the definition is made by the first call and shared by all instances.
         if ( def == null )
         {
            Object[] prmP06C02;
            prmP06C02 = new Object[] {
            new ParDef("AV8CodOrigem",GXType.Char,20,0)
            };
            def = new CursorDef[] {
                 new CursorDef("P06C02", "SELECT VncNro, VncNomArqu, VncCodExte, VncValCont FROM T0076 WHERE VncCodOrig = :AV8CodOrigem and LOWER(TRIM(VncCodExte)) IN ('jpg', 'jpeg', 'png', 'gif', 'bmp') and VncValCont IS NOT NULL ORDER BY VncCodOrig, VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06C02, 1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((string[]) buf[3])[0] = rslt.getBLOBFile(4, rslt.getString(3, 10), rslt.getString(2, 250));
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
                  // parms[0] is AV8CodOrigem from executePrivate.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
