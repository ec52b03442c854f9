/*
 * Looks up the type code of the document with cursor P01YI2 and asks pmip096 for that type's
 * settings. When the returned rental value is above zero, it builds a history text and hands it,
 * with the loan fields, to garnorex094. execute copies its six arguments into fields, initialize
 * builds the cursor provider and its buffers, and ExecuteImpl reads both, so initialize must run
 * first. The helper class at the end holds the SQL, binds the document number and copies each
 * fetched row into the buffers it shares with the procedure.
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
   /// On a loan, charges the rental fee of the document type when it has one: the fee read from the type's settings goes to the
   /// patron's receivables as type 7 (rental), dated on the loan date and naming the copy.
   /// </summary>
   public class checargravartaxalocacao : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: it creates its own context and default data store and sets
      /// IsMain, so cleanup also closes the connections.
      /// </summary>
      public checargravartaxalocacao( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context and leaves IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public checargravartaxalocacao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_DocNro ,
                           int aP1_NroTombo ,
                           short aP2_UndCod ,
                           string aP3_UsbCod ,
                           DateTime aP4_DatRetirada ,
                           string aP5_UsuCodCorr )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9NroTombo = aP1_NroTombo;
         this.AV10UndCod = aP2_UndCod;
         this.AV11UsbCod = aP3_UsbCod;
         this.AV12DatRetirada = aP4_DatRetirada;
         this.AV13UsuCodCorr = aP5_UsuCodCorr;
         // initialize resets the work fields and creates pr_default, and ExecuteImpl depends on
         // both.
         initialize();
         ExecuteImpl();
      }

      void ExecuteImpl( )
      {
         // The document number is the only bound value; a status of 101 after execute means no row
         // came back, and then nothing is charged.
         pr_default.execute(0, new Object[] {AV8DocNro});
         if ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P01YI2_A1TidCod[0];
            // Zeroed before the call so that, if the value comes back unchanged, the test below
            // fails and no charge is written.
            AV14TidValLocacao = 0;
            new pmip096(context ).execute(  A1TidCod,  "SEPARA", ref  AV15TidIndExibirUrl, ref  AV16TidCod1CampoAExibir, ref  AV17TidCod2CampoAExibir, ref  AV18TidTipColunaChamada, ref  AV14TidValLocacao) ;
            // Only a positive value is charged; a zero or negative value ends the run with no
            // write.
            if ( AV14TidValLocacao > Convert.ToDecimal( 0 ) )
            {
               // Example: copy 1234 gives "Locação do tombo 1234"; Str pads the number to 9 places
               // and Trim drops the leading spaces.
               AV19DscHistorico = "Locação do tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9NroTombo), 9, 0));
               // The remaining arguments are set here before the call: receipt type 7, sequence 0,
               // the expected return equal to the loan date, daily value 0 and location 0.
               AV20CrcTipReceita = 7;
               AV21CrcNroSeq = 0;
               AV22DatDevPrevista = AV12DatRetirada;
               AV23ValDiario = 0;
               AV24LocCod = 0;
               // Every argument except the last is passed by reference, so the callee may change
               // these fields; nothing reads them after the call.
               new garnorex094(context ).execute( ref  AV10UndCod, ref  AV12DatRetirada, ref  AV11UsbCod, ref  AV14TidValLocacao, ref  AV19DscHistorico, ref  AV20CrcTipReceita, ref  AV21CrcNroSeq, ref  AV22DatDevPrevista, ref  AV23ValDiario, ref  AV9NroTombo, ref  AV24LocCod,  AV13UsuCodCorr) ;
            }
         }
         // The cursor is closed whether or not a row was found, and cleanup then ends the run.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context (IsMain);
      /// exitApplication runs in both cases.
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

      /// <summary>
      /// Gives every work field a known empty value and registers P01YI2_A5DocNro and
      /// P01YI2_A1TidCod as the result buffers of cursor 0, in the order getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         A1TidCod = "";
         AV15TidIndExibirUrl = "";
         AV16TidCod1CampoAExibir = "";
         AV17TidCod2CampoAExibir = "";
         AV18TidTipColunaChamada = "";
         AV19DscHistorico = "";
         AV22DatDevPrevista = DateTime.MinValue;
         P01YI2_A5DocNro = new int[1] ;
         P01YI2_A1TidCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new checargravartaxalocacao__default(),
            new Object[][] {
                new Object[] {
               P01YI2_A5DocNro, P01YI2_A1TidCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9NroTombo ;
      private short AV10UndCod ;
      private string AV11UsbCod ;
      private DateTime AV12DatRetirada ;
      private string AV13UsuCodCorr ;
      private int A5DocNro ;
      private string A1TidCod ;
      private decimal AV14TidValLocacao ;
      private string AV15TidIndExibirUrl ;
      private string AV16TidCod1CampoAExibir ;
      private string AV17TidCod2CampoAExibir ;
      private string AV18TidTipColunaChamada ;
      private string AV19DscHistorico ;
      private short AV20CrcTipReceita ;
      private int AV21CrcNroSeq ;
      private DateTime AV22DatDevPrevista ;
      private decimal AV23ValDiario ;
      private short AV24LocCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01YI2_A5DocNro ;
      private string[] P01YI2_A1TidCod ;
   }

   /// <summary>
   /// Holds the procedure's single SQL statement and moves values between it and the procedure's
   /// buffers.
   /// </summary>
   public class checargravartaxalocacao__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are static, so they are built on the first getCursors call and then
         // shared by every instance.
         if ( def == null )
         {
            Object[] prmP01YI2;
            prmP01YI2 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01YI2", "SELECT DocNro, TidCod FROM T0008 WHERE DocNro = :AV8DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YI2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf: column 1 goes to the document number and column 2, read
      /// as 3 characters, to the type code; only index 0 of each array is used.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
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
                  // The boxed value must be an int, because the procedure passes AV8DocNro.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
