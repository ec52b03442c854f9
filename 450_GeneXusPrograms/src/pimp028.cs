/*
 * Finds the rows of T0076 whose VncCodOrig equals the origin code joined with the user code. It
 * returns the VncValCont of the first row, by VncNro, whose VncCodExte names an image type.
 * pimp028__default holds the single cursor P00GM2 and maps its parameter and result columns.
 * pimp028 runs that cursor through a DataStoreProvider, which copies each fetched row into the
 * one-element P00GM2_ arrays created in initialize. When no row matches, or no matching row has an
 * image extension, the photo result is an empty string.
 */
using GeneXus.Core.genexus.common.modules.models;
using GeneXus.Core.genexus.common.modules;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.modules.utilities;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Programs.usercontrols;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Core.genexus.common.types;
using GeneXus.Core.genexus.common.types.expression;
using GeneXus.Core.genexus.common.types.expression.operators;
using GeneXus.Core.genexus.common.types.expression.operators.based;
using GeneXus.Date;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Data.ADOProvider;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer.GXPrinterFactory;
using GeneXus.Printer;
using GeneXus.Printer.Fonts;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using GeneXus.Encryption;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class pimp028__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def is static, so the cursor definition is built by the first getCursors call and then
      /// shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position 0 in this array is the cursor number used by pr_default.execute, getStatus,
         // readNext and close, and by the case labels in getResults and setParameters.
         return new Cursor[] {new ForEachCursor(def[0]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GM2 ;
            prmP00GM2 = new Object[] {
            new Object[] {"AV8VncCodO",OracleDbType.Char,15,0}
            } ;
            // ORDER BY VncNro decides which image wins when one code has several: the lowest
            // number with an image extension is taken.
            def= new CursorDef[] {
                new CursorDef("P00GM2", "SELECT VncCodOrig, VncNomArqu, VncCodExte, VncNro, VncValCont FROM T0076 WHERE VncCodOrig = :AV8VncCodO ORDER BY VncCodOrig, VncNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GM2,1, 0,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each value goes to buf[n][0], where buf holds the arrays given to the
               // DataStoreProvider in pimp028.initialize. That list's order (code, flag, name,
               // flag, extension, flag, number, value, flag) must match these indices; VncNro has
               // no null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 100) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 10) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4) ;
                  ((string[]) buf[7])[0] = rslt.getBLOBFile(5, rslt.getString(3, 10), rslt.getString(2, 100)) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  // Column 5 was read with getBLOBFile, which is passed the row's extension
                  // (column 3) and file name (column 2), read again; the string it returns is what
                  // the procedure later treats as VncValCont.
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
                  // The key is bound by position to the one placeholder, as a Char parameter
                  // declared with length 15 in cursorDefinitions.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

   public class pimp028 : GXProcedure
   {
      public pimp028( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public pimp028( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Both constructors take the "Default" data store from the context, so the cursor always
         // runs against that store.
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_SiglaOrigem ,
                           ref string aP1_UsbCod ,
                           ref string aP2_Foto )
      {
         // All three ref arguments are copied back afterwards, but executePrivate changes only the
         // photo.
         this.AV12SiglaO = aP0_SiglaOrigem;
         this.AV11UsbCod = aP1_UsbCod;
         this.AV9Foto = aP2_Foto;
         initialize();
         executePrivate();
         aP0_SiglaOrigem=this.AV12SiglaO;
         aP1_UsbCod=this.AV11UsbCod;
         aP2_Foto=this.AV9Foto;
      }

      public void executeSubmit( ref string aP0_SiglaOrigem ,
                                 ref string aP1_UsbCod ,
                                 ref string aP2_Foto )
      {
         pimp028 objpimp028;
         objpimp028 = new pimp028();
         objpimp028.AV12SiglaO = aP0_SiglaOrigem;
         objpimp028.AV11UsbCod = aP1_UsbCod;
         objpimp028.AV9Foto = aP2_Foto;
         objpimp028.initialize();
         // The lookup runs on a pool thread for a fresh instance, so this call returns before the
         // query has run.
         System.Threading.ThreadPool.QueueUserWorkItem( new WaitCallback( objpimp028.executePrivateCatch ) );
         aP0_SiglaOrigem=this.AV12SiglaO;
         aP1_UsbCod=this.AV11UsbCod;
         aP2_Foto=this.AV9Foto;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // The key is a plain concatenation with no separator: origin "AB" and user code "00042"
         // give "AB00042".
         AV8VncCodO = AV12SiglaO + AV11UsbCod;
         // Cleared first, so a call with no image row returns "" and not the photo value that was
         // passed in.
         AV9Foto = "";
         /* Using cursor P00GM2 */
         pr_default.execute(0, new Object[] {AV8VncCodO});
         // execute opened the cursor and fetched the first row; the loop runs until getStatus
         // reports 101, which it treats as no rows left.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The current row is copied out of the buffers, because readNext overwrites them.
            A628VncCod = P00GM2_A628VncCod[0];
            n628VncCod = P00GM2_n628VncCod[0];
            A630VncNom = P00GM2_A630VncNom[0];
            n630VncNom = P00GM2_n630VncNom[0];
            A631VncCod = P00GM2_A631VncCod[0];
            n631VncCod = P00GM2_n631VncCod[0];
            A633VncNro = P00GM2_A633VncNro[0];
            A629VncVal = P00GM2_A629VncVal[0];
            n629VncVal = P00GM2_n629VncVal[0];
            // The extension is upper-cased and loses its trailing blanks, so a padded "jpg"
            // matches "JPG". For rows with VncNro 1 "PDF", 2 "jpg" and 3 "PNG", the loop stops at
            // row 2 and returns its value.
            if ( ( StringUtil.Upper( A631VncCod).TrimEnd(' ') == "JPEG".TrimEnd(' ') ) ||
                 ( StringUtil.Upper( A631VncCod).TrimEnd(' ') == "JPG".TrimEnd(' ') ) ||
                 ( StringUtil.Upper( A631VncCod).TrimEnd(' ') == "GIF".TrimEnd(' ') ) ||
                 ( StringUtil.Upper( A631VncCod).TrimEnd(' ') == "BMP".TrimEnd(' ') ) ||
                 ( StringUtil.Upper( A631VncCod).TrimEnd(' ') == "PNG".TrimEnd(' ') ) )
            {
               AV9Foto = A629VncVal;
               // break skips readNext; the close below runs on both ways out of the loop.
               break;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV12SiglaO = (string)(AV12SiglaO);
         this.AV11UsbCod = (string)(AV11UsbCod);
         this.AV9Foto = (string)(AV9Foto);
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV8VncCodO = "";
         scmdbuf = "";
         P00GM2_A628VncCod = new string[] {""} ;
         P00GM2_n628VncCod = new bool[] {false} ;
         P00GM2_A630VncNom = new string[] {""} ;
         P00GM2_n630VncNom = new bool[] {false} ;
         P00GM2_A631VncCod = new string[] {""} ;
         P00GM2_n631VncCod = new bool[] {false} ;
         P00GM2_A633VncNro = new int[1] ;
         P00GM2_A629VncVal = new string[] {""} ;
         P00GM2_n629VncVal = new bool[] {false} ;
         A628VncCod = "";
         n628VncCod = false;
         A630VncNom = "";
         n630VncNom = false;
         A631VncCod = "";
         n631VncCod = false;
         A633VncNro = 0;
         A629VncVal = "";
         n629VncVal = false;
         // The provider gets this helper and the buffer arrays in the order that getResults writes
         // them. A new column means changing the SELECT, getResults and this list together.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimp028__default(),
            new Object[][] {
                new Object[] {
               P00GM2_A628VncCod, P00GM2_n628VncCod, P00GM2_A630VncNom, P00GM2_n630VncNom, P00GM2_A631VncCod, P00GM2_n631VncCod, P00GM2_A633VncNro, P00GM2_A629VncVal, P00GM2_n629VncVal
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A633VncNro ;
      private string AV12SiglaO ;
      private string AV11UsbCod ;
      private string AV8VncCodO ;
      private string scmdbuf ;
      private string A628VncCod ;
      private string A630VncNom ;
      private string A631VncCod ;
      private string A629VncVal ;
      private bool n628VncCod ;
      private bool n630VncNom ;
      private bool n631VncCod ;
      private bool n629VncVal ;
      private string AV9Foto ;
      private string aP0_SiglaOrigem ;
      private string aP1_UsbCod ;
      private string aP2_Foto ;
      private IDataReader P00GM2 ;
      private IDataStoreProvider pr_default ;
      private string[] P00GM2_A628VncCod ;
      private bool[] P00GM2_n628VncCod ;
      private string[] P00GM2_A630VncNom ;
      private bool[] P00GM2_n630VncNom ;
      private string[] P00GM2_A631VncCod ;
      private bool[] P00GM2_n631VncCod ;
      private int[] P00GM2_A633VncNro ;
      private string[] P00GM2_A629VncVal ;
      private bool[] P00GM2_n629VncVal ;
      private IGxDataStore dsDefault ;
   }

}
