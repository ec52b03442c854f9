/*
 * Works out the next reader code by reading UsbCod values from Emt011, longest trimmed codes first
 * and, within the same length, in descending order. executePrivate reads rows until Val gives a
 * positive number, adds one and formats the result as a trimmed string. execute and executeUdp
 * hand the result back through an out parameter or as a return value. initialize links the cursor
 * to a one-element string buffer, which getResults fills with up to 14 characters. The standalone
 * constructor creates its own context and sets the theme, while the other constructor shares the
 * caller's context.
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
   /// Returns the code for a new reader under automatic sequential numbering: the highest numeric
   /// reader code plus one, written without padding (like the reader screen does). "1" when there is
   /// no reader yet.
   /// </summary>
   public class garnorex370 : GXProcedure
   {
      /// <summary>
      /// Standalone use creates the context and loads the data stores. IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public garnorex370( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context. IsMain false leaves the connections to the caller.
      /// </summary>
      public garnorex370( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( out string aP0_UsbCod )
      {
         this.AV8UsbCod = "" ;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV8UsbCod;
      }

      /// <summary>
      /// The field aP0_UsbCod receives the out value only to satisfy the signature. The return
      /// value is AV8UsbCod, which holds the same code.
      /// </summary>
      public string executeUdp(  )
      {
         execute(out aP0_UsbCod);
         return AV8UsbCod ;
      }

      void executePrivate( )
      {
         // With no rows the value stays 0, so the code produced is 1.
         AV9CodLeitor = 0;
         /* Using cursor P03702 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A52UsbCod = P03702_A52UsbCod[0];
            // Longer codes first, then descending: the first numeric one is the highest number; codes
            // that are not numbers are passed over.
            AV9CodLeitor = (long)(NumberUtil.Val( StringUtil.Trim( A52UsbCod), "."));
            // A value of 0 or less keeps the loop reading. If no row ever gives a positive value,
            // the value from the last row read is the one incremented.
            if ( AV9CodLeitor > 0 )
            {
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Example: with codes "120", "99" and "7", the first row read is "120", so 120 becomes
         // 121.
         AV9CodLeitor = (long)(AV9CodLeitor+1);
         // Width 14 matches the 14 characters read in getResults. Trim removes Str's left padding,
         // so the result is "121" and not a padded string.
         AV8UsbCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV9CodLeitor), 14, 0));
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
         A52UsbCod = "";
         P03702_A52UsbCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new garnorex370__default(),
            new Object[][] {
               new Object[] {
               P03702_A52UsbCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private string aP0_UsbCod ;
      private long AV9CodLeitor ;
      private string A52UsbCod ;
      private string[] P03702_A52UsbCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex370__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP03702;
            // The query takes no parameters, which is why setParameters has no cases.
            prmP03702 = new Object[] {

            };
            // For codes made only of digits, sorting by length first and then descending puts the
            // largest number first. Compared as text alone, "99" would sort above "120".
            def = new CursorDef[] {
                new CursorDef("P03702", "SELECT UsbCod FROM Emt011 ORDER BY LENGTH(TRIM(UsbCod)) DESC, UsbCod DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03702,100, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads column 1 as a string of at most 14 characters into slot 0.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

   }

}
