/*
 * Checks whether any link row of one document item has an address mentioning Facebook. execute
 * stores the document number and the item number, and initialize creates the provider.
 * executePrivate opens the cursor with both numbers, sets "S" as soon as a first row exists, then
 * closes it and runs cleanup. executeUdp wraps execute so callers can use the answer as a return
 * value. The helper class holds the query, which does the address matching itself, and binds the
 * two numbers in order.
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
   /// Tells whether a document item has a link to a Facebook page among its links (T0062 addresses containing "facebook."): "S" or "N". The document page shows the social network panel only then.
   /// </summary>
   public class retornaindicadorseexistevinculofacebook : GXProcedure
   {
      public retornaindicadorseexistevinculofacebook( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaindicadorseexistevinculofacebook( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro,
                           int aP1_NroVolume,
                           out string aP2_IndExiste )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9NroVolume = aP1_NroVolume;
         this.AV10IndExiste = "";
         initialize();
         executePrivate();
         aP2_IndExiste=this.AV10IndExiste;
      }

      /// <summary>
      /// Same work as execute; only the way the result comes back differs.
      /// </summary>
      public string executeUdp( int aP0_DocNro, int aP1_NroVolume )
      {
         string aP2_IndExiste;
         execute(aP0_DocNro, aP1_NroVolume, out aP2_IndExiste);
         return aP2_IndExiste ;
      }

      void executePrivate( )
      {
         // Answer when the cursor yields nothing, for example an item whose links all point to
         // other sites.
         AV10IndExiste = "N";
         /* Using cursor P06F02 */
         pr_default.execute(0, new Object[] {AV8DocNro, AV9NroVolume});
         // Existence is all that counts: the first row sets "S" and the break stops the read
         // there.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV10IndExiste = "S";
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure created its own context.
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
         // One slot for the link number the cursor returns; it must stay first in the list below
         // because getResults writes buf[0].
         P06F02_A36DviNroVinc = new short[1] ;
         pr_default = new DataStoreProvider(context, new retornaindicadorseexistevinculofacebook__default(),
            new Object[][] {
                new Object[] {
               P06F02_A36DviNroVinc
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9NroVolume ;
      private string AV10IndExiste ;
      private short[] P06F02_A36DviNroVinc ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The first Facebook link of a document item.
   /// </summary>
   public class retornaindicadorseexistevinculofacebook__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static and built on first use, so every instance shares one definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP06F02;
            prmP06F02 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0),
            new ParDef("AV9NroVolume",GXType.Int32,6,0)
            };
            // LOWER makes the match ignore case, so an address written in capitals still matches,
            // and the surrounding % signs let "facebook." appear anywhere in the address.
            def = new CursorDef[] {
                 new CursorDef("P06F02", "SELECT DviNroVinc FROM T0062 WHERE DocNro = :AV8DocNro and DviNroItem = :AV9NroVolume and LOWER(DviDscURL) LIKE '%facebook.%' ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06F02, 1, GxCacheFrequency.OFF ,false,true )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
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
                  // Parameter 1 is the document number and parameter 2 the item number, the order
                  // of the placeholders in the SQL and of the values executePrivate passes.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
