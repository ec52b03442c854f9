/*
 * Looks up one section by workplace number and section number in T0090 through cursor P03522 and
 * reports whether it exists. execute copies the arguments into fields, and initialize creates the
 * one-element buffers and the data store provider. executePrivate then runs the query, reads at
 * most the first row and calls cleanup. garnorex352__default holds the SQL, binds both numbers by
 * position and fills the buffers in the order the provider was given them.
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
   /// Checks that a section (sublotação, T0090) exists in a workplace: TemErro "N" and its name when
   /// it does; TemErro "S" and the message when it does not.
   /// </summary>
   public class garnorex352 : GXProcedure
   {
      public garnorex352( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex352( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // The data store is taken from the caller's context, and with IsMain false, cleanup
         // leaves that context's connections open.
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_LtrNro ,
                           short aP1_SltNro ,
                           out string aP2_TemErro ,
                           ref string aP3_MsgErro ,
                           out string aP4_SltNom )
      {
         this.AV8LtrNro = aP0_LtrNro;
         this.AV11SltNro = aP1_SltNro;
         this.AV90TemErro = "" ;
         // MsgErro is passed by reference and is only replaced when the section is absent; on
         // success the caller's value comes back unchanged.
         this.AV9MsgErro = aP3_MsgErro;
         this.AV10SltNom = "" ;
         initialize();
         executePrivate();
         aP2_TemErro=this.AV90TemErro;
         aP3_MsgErro=this.AV9MsgErro;
         aP4_SltNom=this.AV10SltNom;
      }

      void executePrivate( )
      {
         AV90TemErro = "N";
         AV91IndEncontrou = false;
         /* Using cursor P03522 */
         pr_default.execute(0, new Object[] {AV8LtrNro, AV11SltNro});
         // Status 101 means end of data; the break after the first row makes this a single lookup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV91IndEncontrou = true;
            // The trimmed name is taken from the buffer getResults filled.
            AV10SltNom = StringUtil.Trim( P03522_A916SltNom[0]);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         if ( ! AV91IndEncontrou )
         {
            AV90TemErro = "S";
            AV10SltNom = "";
            // Both numbers are padded by Str and then trimmed, so section 3 of workplace 12 gives
            // "Sublotação 3 da lotação 12 não cadastrada".
            AV9MsgErro = "Sublotação " + StringUtil.Trim( StringUtil.Str( (decimal)(AV11SltNro), 4, 0)) + " da lotação " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8LtrNro), 5, 0)) + " não cadastrada";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Connections are closed only when this procedure made its own context.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         P03522_A937LtrNro = new int[1] ;
         P03522_A939SltNro = new short[1] ;
         P03522_A916SltNom = new string[] {""} ;
         // The buffer order must match getResults: workplace number, then section number, then
         // name.
         pr_default = new DataStoreProvider(context, new garnorex352__default(),
            new Object[][] {
               new Object[] {
               P03522_A937LtrNro, P03522_A939SltNro, P03522_A916SltNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8LtrNro ;
      private short AV11SltNro ;
      private string AV90TemErro ;
      private string AV9MsgErro ;
      private string AV10SltNom ;
      private string aP2_TemErro ;
      private string aP3_MsgErro ;
      private string aP4_SltNom ;
      private bool AV91IndEncontrou ;
      private int[] P03522_A937LtrNro ;
      private short[] P03522_A939SltNro ;
      private string[] P03522_A916SltNom ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex352__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP03522;
            prmP03522 = new Object[] {
            new Object[] {"AV8LtrNro",GXType.Int32,5,0},
            new Object[] {"AV11SltNro",GXType.Int16,4,0}
            };
            // Both key columns are matched by equality, so only rows of that workplace with that
            // section number come back.
            def = new CursorDef[] {
                new CursorDef("P03522", "SELECT LtrNro, SltNro, SltNom FROM T0090 WHERE LtrNro = :AV8LtrNro and SltNro = :AV11SltNro ORDER BY LtrNro, SltNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03522,1, GxCacheFrequency.OFF,false,true )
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
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 50) ;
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
                  // Position 1 is the workplace and position 2 the section, in placeholder order;
                  // parms must hold a boxed int and then a boxed short, or the casts throw.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
