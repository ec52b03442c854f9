/*
 * Checks whether some reader other than a given one already has a given accent-free name.
 * executePrivate sets the answer to "S", then queries Emt011 for rows with that UsbNomSemA and a
 * different UsbCod. It turns the answer to "N" on the first row it gets. The helper
 * garnorex151__default holds the query and binds the name, then the code. It copies each row's two
 * columns into the one-element buffers registered by initialize.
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
   /// Looks for another reader with the same name (without accents, UsbNomSemA), leaving out the given
   /// reader code. IndOk is "S" when none is found and "N" when one is.
   /// </summary>
   public class garnorex151 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context, and IsMain makes cleanup close the
      /// connections.
      /// </summary>
      public garnorex151( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public garnorex151( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The code and the name come back unchanged; only aP2_IndOk carries a result, and its
      /// incoming value is overwritten.
      /// </summary>
      public void execute( ref string aP0_CodLeitorADesconsiderar ,
                           ref string aP1_UsbNomSemAcento ,
                           ref string aP2_IndOk )
      {
         this.AV9CodLeitorADesconsiderar = aP0_CodLeitorADesconsiderar;
         this.AV10UsbNomSemAcento = aP1_UsbNomSemAcento;
         this.AV8IndOk = aP2_IndOk;
         initialize();
         executePrivate();
         aP0_CodLeitorADesconsiderar=this.AV9CodLeitorADesconsiderar;
         aP1_UsbNomSemAcento=this.AV10UsbNomSemAcento;
         aP2_IndOk=this.AV8IndOk;
      }

      void executePrivate( )
      {
         // This default holds when the query returns no row, for example for a name that only the
         // excluded reader has.
         AV8IndOk = "S";
         /* Using cursor P08152 */
         pr_default.execute(0, new Object[] {AV10UsbNomSemAcento, AV9CodLeitorADesconsiderar});
         // A status other than 101 means a row was fetched. The body runs at most once, because it
         // breaks after the first row and one match decides the answer.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The reader being edited is left out by the query, so saving it again does not match itself.
            AV8IndOk = "N";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // The cursor is closed on both paths, whether the loop broke after a match or found
         // nothing.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// There is no commit here, since the procedure only reads.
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
         // One-element buffers filled in place by getResults. Their order in the array below must
         // match buf[0] and buf[1] there.
         P08152_A52UsbCod = new string[] {""} ;
         P08152_A56UsbNomSemA = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new garnorex151__default(),
            new Object[][] {
               new Object[] {
               P08152_A52UsbCod, P08152_A56UsbNomSemA
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV9CodLeitorADesconsiderar ;
      private string AV10UsbNomSemAcento ;
      private string AV8IndOk ;
      private string aP0_CodLeitorADesconsiderar ;
      private string aP1_UsbNomSemAcento ;
      private string aP2_IndOk ;
      private string[] P08152_A52UsbCod ;
      private string[] P08152_A56UsbNomSemA ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex151__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP08152;
            prmP08152 = new Object[] {
            new Object[] {"AV10UsbNomSemAcento",GXType.Char,35,0},
            new Object[] {"AV9CodLeitorADesconsiderar",GXType.Char,14,0}
            };
            // Parameter 1 is the name (Char, 35) and parameter 2 is the excluded code (Char, 14),
            // the same order as the placeholders and as setParameters.
            def = new CursorDef[] {
                new CursorDef("P08152", "SELECT UsbCod, UsbNomSemA FROM Emt011 WHERE (UsbNomSemA = :AV10UsbNomSemAcento) AND (UsbCod <> :AV9CodLeitorADesconsiderar) ORDER BY UsbNomSemA ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP08152,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads UsbCod as 14 characters and UsbNomSemA as 35. The values are stored, but
               // executePrivate only tests whether a row came.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 35) ;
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
                  // The name is bound first and the excluded code second, to match the placeholder
                  // order in the statement.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
         }
      }

   }

}
