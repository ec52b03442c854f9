/*
 * Checks whether a patron has an open loan item for the same document on a copy other than the
 * given one. ExecuteImpl runs one select cursor with the patron code, the document number and the
 * copy to exclude. It reads at most one copy number and turns the result into a flag and a
 * message. garnorex031__default holds the SQL and binds the three values in that order.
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
   /// Tells whether the patron still holds another copy of the same document (any copy number other than the one given) and names it.
   /// </summary>
   public class garnorex031 : GXProcedure
   {
      /// <summary>
      /// Top-level entry with its own context; IsMain true makes cleanup close the connections.
      /// </summary>
      public garnorex031( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs on the caller's context and leaves its connections open.
      /// </summary>
      public garnorex031( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both out arguments are set to empty before initialize, so they are definitely assigned.
      /// ExecuteImpl then resets them to "N" and empty unless it finds a row.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           int aP1_DvoNroVolume ,
                           short aP2_DvoNroTomo ,
                           int aP3_NroTombo ,
                           string aP4_UsbCod ,
                           out string aP5_IndPossuiOutroItem ,
                           out string aP6_DscMensagem )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9DvoNroVolume = aP1_DvoNroVolume;
         this.AV10DvoNroTomo = aP2_DvoNroTomo;
         this.AV11NroTombo = aP3_NroTombo;
         this.AV12UsbCod = aP4_UsbCod;
         this.AV13IndPossuiOutroItem = "";
         this.AV14DscMensagem = "";
         initialize();
         ExecuteImpl();
         aP5_IndPossuiOutroItem=this.AV13IndPossuiOutroItem;
         aP6_DscMensagem=this.AV14DscMensagem;
      }

      void ExecuteImpl( )
      {
         AV13IndPossuiOutroItem = "N";
         AV14DscMensagem = "";
         // Argument order (patron, document, copy to exclude) matches the placeholders bound in
         // setParameters case 0.
         pr_default.execute(0, new Object[] {AV12UsbCod, AV8DocNro, AV11NroTombo});
         // Status 101 means no other open item exists, so the flag stays "N" and the message stays
         // empty.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A63EpiNroTomb = P01XS2_A63EpiNroTomb[0];
            AV13IndPossuiOutroItem = "S";
            // Str pads the copy number to 9 places and Trim removes the padding. Example: a patron
            // holds copies 1500 and 1720 of the same document and the call passes 1500; the query
            // skips 1500, and the message ends "tombo 1720.".
            AV14DscMensagem = "Leitor possui outro exemplar deste documento emprestado: tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0)) + ".";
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
         P01XS2_A63EpiNroTomb = new int[1] ;
         pr_default = new DataStoreProvider(context, new garnorex031__default(),
            new Object[][] {
                new Object[] {
               P01XS2_A63EpiNroTomb
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9DvoNroVolume ;
      private short AV10DvoNroTomo ;
      private int AV11NroTombo ;
      private string AV12UsbCod ;
      private string AV13IndPossuiOutroItem ;
      private string AV14DscMensagem ;
      private int A63EpiNroTomb ;
      private string aP5_IndPossuiOutroItem ;
      private string aP6_DscMensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XS2_A63EpiNroTomb ;
   }

   public class garnorex031__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, built on first use and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XS2;
            prmP01XS2 = new Object[] {
            new Object[] {"AV12UsbCod",GXType.NChar,14,0} ,
            new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV11NroTombo",GXType.Int32,9,0}
            };
            // Only items with EpiIndDevo 'N' count. ORDER BY with LIMIT 1 reports the lowest other
            // copy number when several are out.
            def= new CursorDef[] {
             new CursorDef("P01XS2", "SELECT EpiNroTomb FROM Abt019 WHERE (EpiCodBibU = :AV12UsbCod and DocNro = :AV8DocNro and EpiIndDevo = 'N') AND (EpiNroTomb <> :AV11NroTombo) ORDER BY EpiNroTomb LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XS2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The single column is the copy number, read into the one-element buffer from
               // initialize.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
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
                  // The patron code is bound as a character value, matching its NChar 14
                  // descriptor.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
         }
      }

   }

}
