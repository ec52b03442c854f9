/*
 * Finds a reader in Emt011 by code and, through an inner join, reads the TiuIndPode flag of the
 * reader's type in Emt010. The answer starts as "N" and becomes "S" when the first joined row has
 * a flag other than "N". The __default helper binds the code as a 14-character fixed string. It
 * fills three buffers: the code, the flag, and a null marker for the flag. initialize registers
 * these buffers with the provider in that same order.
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
   /// Tells whether the type of a reader (TiuIndPode of Emt010) lets him change his password on the web: "S" or "N"; an unknown reader gives "N".
   /// </summary>
   public class retornaindicadorparamudarsenhadetipodeleitor : GXProcedure
   {
      public retornaindicadorparamudarsenhadetipodeleitor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside the caller's context; with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public retornaindicadorparamudarsenhadetipodeleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UsbCod,
                           out string aP1_IndPodeMudarSenha )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV9IndPode = "";
         initialize();
         executePrivate();
         aP1_IndPodeMudarSenha=this.AV9IndPode;
      }

      void executePrivate( )
      {
         // Stays "N" when the code matches no reader, or when the reader's type has no Emt010 row,
         // since the inner join then returns nothing.
         AV9IndPode = "N";
         /* Using cursor P06P02 */
         pr_default.execute(0, new Object[] {AV8UsbCod});
         // Any status other than 101 means a row came back; the break below limits this to one
         // pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The test is "not N", not "equals S": a flag that trims to empty, or is any other
            // letter, yields "S". For example, "N" gives "N", while " " and "X" both give "S".
            if ( StringUtil.StrCmp(StringUtil.Trim( P06P02_A1023TiuIndPode[0]), "N") != 0 )
            {
               AV9IndPode = "S";
            }
            if (true) break;
         }
         // The cursor is closed here in every case, whether or not a row was read.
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
         // The order here, code then flag then null marker, must match buf[0], buf[1] and buf[2]
         // in the helper's getResults.
         P06P02_A70UsbCod = new string[] {""} ;
         P06P02_A1023TiuIndPode = new string[] {""} ;
         P06P02_n1023TiuIndPode = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new retornaindicadorparamudarsenhadetipodeleitor__default(),
            new Object[][] {
                new Object[] {
               P06P02_A70UsbCod, P06P02_A1023TiuIndPode, P06P02_n1023TiuIndPode
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string AV9IndPode ;
      private string[] P06P02_A70UsbCod ;
      private string[] P06P02_A1023TiuIndPode ;
      private bool[] P06P02_n1023TiuIndPode ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The password-change flag of the type of one reader.
   /// </summary>
   public class retornaindicadorparamudarsenhadetipodeleitor__default : DataStoreHelperBase, IDataStoreHelper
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
            // The reader code is declared as Char of 14, matching the 14-character width read back
            // in getResults.
            Object[] prmP06P02;
            prmP06P02 = new Object[] {
            new ParDef("AV8UsbCod",GXType.Char,14,0)
            };
            // The ORDER BY sorts on the same column the WHERE fixes, so it matters only if a
            // reader code has several rows.
            def = new CursorDef[] {
                 new CursorDef("P06P02", "SELECT T1.UsbCod, T2.TiuIndPode FROM (Emt011 T1 INNER JOIN Emt010 T2 ON T2.TiuCod = T1.TiuCod) WHERE T1.UsbCod = :AV8UsbCod ORDER BY T1.UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP06P02, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The flag is read as one fixed character, and wasNull(2) records whether the
               // database held NULL for it.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                  // The code must be passed as a string; the cast throws on any other boxed type.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
