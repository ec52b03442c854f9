/*
 * Reads one reader's name, e-mail and CPF through cursor P06R02 and sets the out flag when any of
 * them is blank or zero. The query replaces nulls with an empty text or zero, so a null column
 * counts as missing, just like a blank one. Only the first fetched row is checked. When no row
 * comes back, the flag keeps the false that execute sets before the query.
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
   /// Tells whether a reader must review his essential registration data before logging in: true when his name, e-mail or CPF is missing in Emt011. An unknown reader gives false (the login checks report that).
   /// </summary>
   public class indicasedeverevisardadosessenciais : GXProcedure
   {
      public indicasedeverevisardadosessenciais( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public indicasedeverevisardadosessenciais( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UsbCod,
                           out bool aP1_IndDeveRevisar )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV9IndDeveRevisar = false;
         initialize();
         executePrivate();
         aP1_IndDeveRevisar=this.AV9IndDeveRevisar;
      }

      void executePrivate( )
      {
         /* Using cursor P06R02 */
         pr_default.execute(0, new Object[] {AV8UsbCod});
         // Status 101 means no row, and the body then never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The texts are right-trimmed first, so a name or e-mail of only spaces counts as
            // empty: '   ' trims to '' and sets the flag. A CPF of 0 comes from a null column as
            // well as from a stored zero.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( P06R02_A147UsbNom[0])) || String.IsNullOrEmpty(StringUtil.RTrim( P06R02_A941UsbEndElet[0])) || ( P06R02_A58UsbNroCPF[0] == 0 ) )
            {
               AV9IndDeveRevisar = true;
            }
            // Leaves after the first row, whatever the check gave.
            if (true) break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only a context this instance created is closed.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         P06R02_A70UsbCod = new string[] {""} ;
         P06R02_A147UsbNom = new string[] {""} ;
         P06R02_A941UsbEndElet = new string[] {""} ;
         P06R02_A58UsbNroCPF = new long[1] ;
         // The single buffer list follows the column order that getResults fills for cursor 0.
         pr_default = new DataStoreProvider(context, new indicasedeverevisardadosessenciais__default(),
            new Object[][] {
                new Object[] {
               P06R02_A70UsbCod, P06R02_A147UsbNom, P06R02_A941UsbEndElet, P06R02_A58UsbNroCPF
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private bool AV9IndDeveRevisar ;
      private string[] P06R02_A70UsbCod ;
      private string[] P06R02_A147UsbNom ;
      private string[] P06R02_A941UsbEndElet ;
      private long[] P06R02_A58UsbNroCPF ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The essential data of one reader.
   /// </summary>
   public class indicasedeverevisardadosessenciais__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the definition is built once for all instances.
         if ( def == null )
         {
            Object[] prmP06R02;
            // The reader code is Char of length 14, the same width getResults uses to read UsbCod.
            prmP06R02 = new Object[] {
            new ParDef("AV8UsbCod",GXType.Char,14,0)
            };
            // COALESCE turns a null name, e-mail or CPF into '' or 0, which the caller then treats
            // as missing.
            def = new CursorDef[] {
                 new CursorDef("P06R02", "SELECT UsbCod, COALESCE(UsbNom, ''), COALESCE(UsbEndElet, ''), COALESCE(UsbNroCPF, 0) FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06R02, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The texts are read with fixed widths of 14, 35 and 100; the caller trims trailing
               // spaces before testing them.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The only parameter is the reader code.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
