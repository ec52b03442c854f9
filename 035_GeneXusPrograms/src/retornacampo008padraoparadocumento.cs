/*
 * Builds the default fixed-length MARC field 008 string for one document from its database row.
 * The helper class declares one cursor that reads the document together with its document type
 * (inner join) and its language (left join) by document number. initialize binds that cursor's
 * result buffers to the P007A2 arrays, and executePrivate copies them into the A fields before it
 * assembles the string from the insertion date, the type's mode and material code, and the
 * language code. When no row matches, including a document whose type has no row, the result stays
 * "".
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class retornacampo008padraoparadocumento : GXProcedure
   {
      public retornacampo008padraoparadocumento( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // The data store is fetched in both constructors because the cursor runs on the "Default"
         // store.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornacampo008padraoparadocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroDocumento ,
                           out string aP1_ParmValCampo008Padrao )
      {
         this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV9ParmValCampo008Padrao = "" ;
         initialize();
         executePrivate();
         aP1_ParmValCampo008Padrao=this.AV9ParmValCampo008Padrao;
      }

      public string executeUdp( int aP0_ParmNroDocumento )
      {
         execute(aP0_ParmNroDocumento, out aP1_ParmValCampo008Padrao);
         return AV9ParmValCampo008Padrao ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 out string aP1_ParmValCampo008Padrao )
      {
         retornacampo008padraoparadocumento objretornacampo008padraoparadocumento;
         objretornacampo008padraoparadocumento = new retornacampo008padraoparadocumento();
         objretornacampo008padraoparadocumento.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         objretornacampo008padraoparadocumento.AV9ParmValCampo008Padrao = "" ;
         objretornacampo008padraoparadocumento.context.SetSubmitInitialConfig(context);
         objretornacampo008padraoparadocumento.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornacampo008padraoparadocumento);
         aP1_ParmValCampo008Padrao=this.AV9ParmValCampo008Padrao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornacampo008padraoparadocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // The result is cleared first so that a document number with no matching row returns an
         // empty string.
         AV9ParmValCampo008Padrao = "";
         /* Using cursor P007A2 */
         pr_default.execute(0, new Object[] {AV8ParmNroDocumento});
         // The break at the end of the body means only the first row is ever used, even though the
         // cursor is a for-each cursor.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P007A2_A1TidCod[0];
            A2IdiCod = P007A2_A2IdiCod[0];
            n2IdiCod = P007A2_n2IdiCod[0];
            A5DocNro = P007A2_A5DocNro[0];
            A10DocDatInse = P007A2_A10DocDatInse[0];
            A945TidIndModo = P007A2_A945TidIndModo[0];
            A667IdiCodMarc = P007A2_A667IdiCodMarc[0];
            A940TidCodMate = P007A2_A940TidCodMate[0];
            A945TidIndModo = P007A2_A945TidIndModo[0];
            A940TidCodMate = P007A2_A940TidCodMate[0];
            A667IdiCodMarc = P007A2_A667IdiCodMarc[0];
            // A missing insertion date arrives as DateTime.MinValue, and today's date, set in
            // initialize, is used in its place, so Gx_date must be filled before executePrivate
            // runs.
            if ( (DateTime.MinValue==A10DocDatInse) )
            {
               AV10DatInsercao = Gx_date;
            }
            else
            {
               AV10DatInsercao = A10DocDatInse;
            }
            // pgsp087 turns the date into the string that opens the 008 value, and its length is
            // decided there.
            new pgsp087(context ).execute(  AV10DatInsercao, out  AV11DatEntradaAmd) ;
            AV17CodLugarPublicacao = "   ";
            // Mode "S" selects status "c" with periodicity "z" and regularity "u"; any other mode
            // gives status "s" and two blanks. The two indicators are only placed into the value
            // when the material code is "PER".
            if ( StringUtil.StrCmp(A945TidIndModo, "S") == 0 )
            {
               AV12TipDataStatus = "c";
               AV15IndPeriodicidade = "z";
               AV16IndRegularidade = "u";
            }
            else
            {
               AV12TipDataStatus = "s";
               AV15IndPeriodicidade = " ";
               AV16IndRegularidade = " ";
            }
            AV13Data1 = "    ";
            AV14Data2 = "    ";
            // The code is padded with three spaces and cut to its first three characters, so a
            // short or empty language code still fills exactly three positions. Example: "pt"
            // becomes "pt " and "" becomes three spaces.
            AV18CodIdiomaMarc = StringUtil.Substring( StringUtil.Concat( A667IdiCodMarc, "   ", ""), 1, 3);
            // Either branch yields 17 characters: the two indicators plus 15 bars for "PER", or 17
            // bars otherwise.
            if ( StringUtil.StrCmp(A940TidCodMate, "PER") == 0 )
            {
               AV20ParteVariavelChr17 = AV15IndPeriodicidade+AV16IndRegularidade+"|||||||||||||||";
            }
            else
            {
               AV20ParteVariavelChr17 = "|||||||||||||||||";
            }
            // After the date string come 34 fixed characters: status 1, two dates of 4 each, place
            // 3, variable part 17, language 3 and "#d". Example with mode "S", material "PER" and
            // language "por": date string, then "c", 8 spaces, 3 spaces, "zu" with 15 bars, then
            // "por#d".
            AV9ParmValCampo008Padrao = AV11DatEntradaAmd+AV12TipDataStatus+AV13Data1+AV14Data2+AV17CodLugarPublicacao+AV20ParteVariavelChr17+AV18CodIdiomaMarc+"#d";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed after the loop whether or not a row was read.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "" ;
         // Each buffer is a one-element array that the data store overwrites per row; their order
         // here has to match the buffer indexes used in getResults.
         P007A2_A1TidCod = new string[] {""} ;
         P007A2_A2IdiCod = new string[] {""} ;
         P007A2_n2IdiCod = new bool[] {false} ;
         P007A2_A5DocNro = new int[1] ;
         P007A2_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         P007A2_A945TidIndModo = new string[] {""} ;
         P007A2_A667IdiCodMarc = new string[] {""} ;
         P007A2_A940TidCodMate = new string[] {""} ;
         A1TidCod = "";
         A2IdiCod = "";
         A10DocDatInse = (DateTime)(DateTime.MinValue);
         A945TidIndModo = "";
         A667IdiCodMarc = "";
         A940TidCodMate = "";
         AV10DatInsercao = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV11DatEntradaAmd = "";
         AV17CodLugarPublicacao = "";
         AV12TipDataStatus = "";
         AV15IndPeriodicidade = "";
         AV16IndRegularidade = "";
         AV13Data1 = "";
         AV14Data2 = "";
         AV18CodIdiomaMarc = "";
         AV20ParteVariavelChr17 = "";
         // The provider is created after the buffers exist because it receives these very array
         // references.
         pr_default = new DataStoreProvider(context, new retornacampo008padraoparadocumento__default(),
            new Object[][] {
                new Object[] {
               P007A2_A1TidCod, P007A2_A2IdiCod, P007A2_n2IdiCod, P007A2_A5DocNro, P007A2_A10DocDatInse, P007A2_A945TidIndModo, P007A2_A667IdiCodMarc, P007A2_A940TidCodMate
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private int AV8ParmNroDocumento ;
      private int A5DocNro ;
      private string AV9ParmValCampo008Padrao ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A2IdiCod ;
      private string A945TidIndModo ;
      private string A667IdiCodMarc ;
      private string A940TidCodMate ;
      private string AV11DatEntradaAmd ;
      private string AV17CodLugarPublicacao ;
      private string AV12TipDataStatus ;
      private string AV15IndPeriodicidade ;
      private string AV16IndRegularidade ;
      private string AV13Data1 ;
      private string AV14Data2 ;
      private string AV18CodIdiomaMarc ;
      private string AV20ParteVariavelChr17 ;
      private DateTime A10DocDatInse ;
      private DateTime AV10DatInsercao ;
      private DateTime Gx_date ;
      private bool n2IdiCod ;
      private IGxDataStore dsDefault ;
      private string[] P007A2_A1TidCod ;
      private string[] P007A2_A2IdiCod ;
      private bool[] P007A2_n2IdiCod ;
      private int[] P007A2_A5DocNro ;
      private DateTime[] P007A2_A10DocDatInse ;
      private string[] P007A2_A945TidIndModo ;
      private string[] P007A2_A667IdiCodMarc ;
      private string[] P007A2_A940TidCodMate ;
      private IDataStoreProvider pr_default ;
      private string aP1_ParmValCampo008Padrao ;
   }

   /// <summary>
   /// Holds the SQL text and the column mapping for the single cursor that executePrivate runs.
   /// </summary>
   public class retornacampo008padraoparadocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static and built once on first use, then shared by every instance of
      /// the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP007A2;
          // The cursor has one Int32 parameter, bound from the document number in setParameters.
          prmP007A2 = new Object[] {
          new Object[] {"AV8ParmNroDocumento",GXType.Int32,6,0}
          };
          def= new CursorDef[] {
              new CursorDef("P007A2", "SELECT T1.TidCod, T1.IdiCod, T1.DocNro, T1.DocDatInse, T2.TidIndModo, T3.IdiCodMarc, T2.TidCodMate FROM ((T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN T0002 T3 ON T3.IdiCod = T1.IdiCod) WHERE T1.DocNro = :AV8ParmNroDocumento ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007A2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      /// <summary>
      /// Copies one row into the buffers; SQL columns are 1-based in SELECT order while buffer
      /// indexes are 0-based, and buffer 2 records whether the language column was null.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 1);
                  ((string[]) buf[6])[0] = rslt.getString(6, 3);
                  ((string[]) buf[7])[0] = rslt.getString(7, 3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Parameter 1 is the document number, the only value passed to
                  // pr_default.execute.
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

   }

}
