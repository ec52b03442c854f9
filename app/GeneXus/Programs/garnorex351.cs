/*
 * Looks up one workplace by number in T0089 through cursor P03512 and reports whether it exists.
 * execute copies the arguments into fields, and initialize creates the one-element result buffers
 * and the data store provider. executePrivate then runs the query, reads at most the first row and
 * calls cleanup. The nested garnorex351__default class holds the SQL, binds the number and fills
 * the buffers in the order the provider was given them.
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
   /// Checks that a workplace (lotação, T0089) exists: TemErro "N" and its name when it does; TemErro
   /// "S" and the message when it does not.
   /// </summary>
   public class garnorex351 : GXProcedure
   {
      public garnorex351( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // The default data store comes from the context this constructor created; the other
         // constructor takes it from the caller's context.
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex351( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_LtrNro ,
                           out string aP1_TemErro ,
                           ref string aP2_MsgErro ,
                           out string aP3_LtrNom )
      {
         this.AV8LtrNro = aP0_LtrNro;
         this.AV90TemErro = "" ;
         // MsgErro is passed by reference and is only overwritten when the workplace is absent, so
         // on success the caller gets back whatever it passed in.
         this.AV9MsgErro = aP2_MsgErro;
         this.AV10LtrNom = "" ;
         initialize();
         executePrivate();
         aP1_TemErro=this.AV90TemErro;
         aP2_MsgErro=this.AV9MsgErro;
         aP3_LtrNom=this.AV10LtrNom;
      }

      void executePrivate( )
      {
         AV90TemErro = "N";
         AV91IndEncontrou = false;
         /* Using cursor P03512 */
         pr_default.execute(0, new Object[] {AV8LtrNro});
         // Status 101 means no more rows; the body runs at most once because it breaks straight
         // after the first row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV91IndEncontrou = true;
            // The name is read from the buffer getResults filled and trimmed of padding.
            AV10LtrNom = StringUtil.Trim( P03512_A231LtrNom[0]);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         if ( ! AV91IndEncontrou )
         {
            AV90TemErro = "S";
            AV10LtrNom = "";
            // Str pads the number to 5 characters and Trim removes the padding, so workplace 12
            // gives "Lotação 12 não cadastrada".
            AV9MsgErro = "Lotação " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8LtrNro), 5, 0)) + " não cadastrada";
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
         P03512_A937LtrNro = new int[1] ;
         P03512_A231LtrNom = new string[] {""} ;
         // The buffer order here must match the buf indexes in getResults: number first, name
         // second.
         pr_default = new DataStoreProvider(context, new garnorex351__default(),
            new Object[][] {
               new Object[] {
               P03512_A937LtrNro, P03512_A231LtrNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8LtrNro ;
      private string AV90TemErro ;
      private string AV9MsgErro ;
      private string AV10LtrNom ;
      private string aP1_TemErro ;
      private string aP2_MsgErro ;
      private string aP3_LtrNom ;
      private bool AV91IndEncontrou ;
      private int[] P03512_A937LtrNro ;
      private string[] P03512_A231LtrNom ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex351__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP03512;
            prmP03512 = new Object[] {
            new Object[] {"AV8LtrNro",GXType.Int32,5,0}
            };
            // This is cursor 0 of the provider; its single parameter binds to :AV8LtrNro.
            def = new CursorDef[] {
                new CursorDef("P03512", "SELECT LtrNro, LtrNom FROM T0089 WHERE LtrNro = :AV8LtrNro ORDER BY LtrNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03512,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The name column is read as a string of up to 50 characters into buf[1].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 50) ;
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
